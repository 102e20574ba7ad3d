using ValvaVan.AppResources.Exceptions.Translates;
using System;

namespace ValvaVan.AppResources.Exceptions
{
    /// <summary>
    /// The three-argument overload leaves strValor out of the message, so only the field name is
    /// shown, never the wrong value.
    /// </summary>
    [Serializable]
    class ErrorValidacionTelefonoException : Exception
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public ErrorValidacionTelefonoException()
            : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION")) { }

        /// <summary>
        /// Error de teléfono erroneo.
        /// </summary>
        /// <param name="strValor">valor erroneo</param>
        /// <param name="strCampo">campo al que se intentó asignar</param>
        public ErrorValidacionTelefonoException(string strValor, string strCampo)
            : base("Error en el campo " + strCampo + ". El valor '" + strValor + "' no es un número de teléfono válido.")
        { }

        /// <summary>
        /// Error de teléfono erroneo o vacío.
        /// </summary>
        /// <param name="strValor">valor erroneo</param>
        /// <param name="strCampo">campo al que se intentó asignar</param>
        /// <param name="blvalido">Este parámetro se ignora</param>
        public ErrorValidacionTelefonoException(string strValor, string strCampo, bool blvalido)
            : base("Error en el campo " + strCampo + ". El campo debe contener un número de teléfono válido y no puede estar vacío.")
        { }

        /// <summary>
        /// Mensaje is appended to the translated generic text after ": ", so it needs no prefix of
        /// its own.
        /// </summary>
        public ErrorValidacionTelefonoException(string Mensaje)
            : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION") + ": " + Mensaje) { }

        /// <summary>
        /// No translated prefix here: Mensaje is passed unchanged and anidada becomes
        /// InnerException.
        /// </summary>
        public ErrorValidacionTelefonoException(string Mensaje, Exception anidada)
            : base(Mensaje, anidada) { }
    }
}
