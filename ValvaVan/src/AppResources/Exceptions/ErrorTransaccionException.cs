/*
 * Defines an exception for a failed transaction; both the parameterless and single-string forms
 * begin with the translated default, and the nested form uses only the caller's message.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorTransaccionException : Exception
    {
        public ErrorTransaccionException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION")) { }
        /// <summary>
        /// For the detail "rollback", the message is the translated default, then ": ", then
        /// "rollback".
        /// </summary>
        public ErrorTransaccionException(String Mensaje) : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION") + ": " + Mensaje) { }
        public ErrorTransaccionException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
