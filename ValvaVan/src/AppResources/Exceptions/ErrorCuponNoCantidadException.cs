/*
 * Defines an exception for a coupon quantity problem; the parameterless form uses the translated
 * default message, and the other two forms keep the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponNoCantidadException : Exception
    {
        public ErrorCuponNoCantidadException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_NO_CANTIDAD")) { }
        public ErrorCuponNoCantidadException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponNoCantidadException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
