/*
 * Defines an exception for a connection failure; both the parameterless and single-string forms
 * start from the translated default text, and the nested form uses only the caller's message.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorConexionException : Exception
    {
        public ErrorConexionException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CONEXION")) { }

        /// <summary>
        /// For the detail "host down", the message is the translated default, then " : ", then
        /// "host down".
        /// </summary>
        public ErrorConexionException(String Mensaje) : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CONEXION") + " : " + Mensaje) { }

        public ErrorConexionException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
