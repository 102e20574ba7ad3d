/*
 * Defines an exception for a coupon product that was not found; the parameterless form looks up
 * the translated default message, and the string and nested forms pass the caller's text through
 * unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponProductoNoEncontradoException : Exception
    {
        public ErrorCuponProductoNoEncontradoException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_PRODUCTO_NO_ENCONTRADO")) { }
        public ErrorCuponProductoNoEncontradoException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponProductoNoEncontradoException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
