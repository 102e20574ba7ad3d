/*
 * Defines an exception for a failed FTP upload; the parameterless form takes its translated
 * default message, and the other two forms keep the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorSubidaFtpException : Exception
    {
        public ErrorSubidaFtpException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_SUBIDA_FTP")) { }
        public ErrorSubidaFtpException(String Mensaje) : base(Mensaje) { }
        public ErrorSubidaFtpException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
