/*
 * Defines an exception for text input that fails validation, with fixed Spanish messages built
 * from a field name and optionally its value, alongside forms that use translated default text.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorValidacionTextoException : Exception
    {
        public ErrorValidacionTextoException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION")) { }
        /// <summary>
        /// The message quotes strCampo in single quotes and includes nothing from strValor.
        /// </summary>
        public ErrorValidacionTextoException(String strValor, String strCampo) : base("Datos incorrectos. El campo '" + strCampo + "' no puede contener números ni caracteres especiales") { }
        /// <summary>
        /// blRequired only selects this overload; the text does not depend on its value, and it
        /// names strCampo unquoted and ends with strValor.
        /// </summary>
        public ErrorValidacionTextoException(String strValor, String strCampo, Boolean blRequired) : base("Datos incorrectos.El campo " + strCampo + " no puede contener números ni caracteres especiales, ni puede estar vacío. Valor: " + strValor) { }
        /// <summary>
        /// Like the other single-string forms, this puts the translated default text, then ": ", in
        /// front of the caller's detail.
        /// </summary>
        public ErrorValidacionTextoException(String Mensaje) : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION") + ": " + Mensaje) { }
        public ErrorValidacionTextoException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
