/*
 * Defines an exception for a failed query; the single-string form puts the translated default in
 * front of the caller's detail, and the nested form keeps the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorConsultaException : Exception
    {
        public ErrorConsultaException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CONSULTA")) { }
        /// <summary>
        /// Separator is ": " here, with no space before the colon.
        /// </summary>
        public ErrorConsultaException(String Mensaje) : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CONSULTA") + ": " + Mensaje) { }
        public ErrorConsultaException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
