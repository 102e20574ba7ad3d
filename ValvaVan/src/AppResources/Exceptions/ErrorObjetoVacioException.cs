/*
 * Defines an exception for an empty object; the parameterless form takes a translated default
 * message by key, and the other forms use the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorObjetoVacioException : Exception
    {
        public ErrorObjetoVacioException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_SELECCION_VACIA")) { }
        public ErrorObjetoVacioException(String Mensaje) : base(Mensaje) { }
        public ErrorObjetoVacioException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
