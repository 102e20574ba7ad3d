/*
 * Defines an exception for a failed command: the parameterless form takes its message from
 * CTranslateExceptions by key, and the other forms pass the caller's text through unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorComandoException : Exception
    {
        public ErrorComandoException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_COMANDO")) { }
        public ErrorComandoException(String Mensaje) : base(Mensaje) { }
        public ErrorComandoException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
