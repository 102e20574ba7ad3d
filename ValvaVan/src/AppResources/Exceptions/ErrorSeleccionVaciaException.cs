/*
 * Defines an exception for an empty selection; the parameterless form takes a translated default
 * message by key, and the string and nested forms use the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorSeleccionVaciaException : Exception
    {
        public ErrorSeleccionVaciaException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_OBJETO_VACIO")) { }
        public ErrorSeleccionVaciaException(String Mensaje) : base(Mensaje) { }
        public ErrorSeleccionVaciaException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
