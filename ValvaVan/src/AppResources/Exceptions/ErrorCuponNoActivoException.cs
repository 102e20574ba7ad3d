/*
 * Defines an exception for an inactive coupon; the parameterless form uses the translated default
 * message, and the other two forms keep the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponNoActivoException : Exception
    {
        public ErrorCuponNoActivoException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_NO_ACTIVO")) { }
        public ErrorCuponNoActivoException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponNoActivoException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
