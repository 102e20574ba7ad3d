/*
 * Defines an exception for a timeout; the parameterless form takes a translated default message,
 * and the other two forms keep the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorTimeoutException : Exception
    {
        public ErrorTimeoutException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TIMEOUT")) { }
        public ErrorTimeoutException(String Mensaje) : base(Mensaje) { }
        public ErrorTimeoutException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
