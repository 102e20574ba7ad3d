/*
 * Defines an exception for a coupon that fails its restrictions; the parameterless form looks up
 * the translated default message, and the string and nested forms use the caller's text as given.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponNoCumpleRestriccionesException : Exception
    {
        public ErrorCuponNoCumpleRestriccionesException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_NO_CUMPLE_RESTRICCIONES")) { }
        public ErrorCuponNoCumpleRestriccionesException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponNoCumpleRestriccionesException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
