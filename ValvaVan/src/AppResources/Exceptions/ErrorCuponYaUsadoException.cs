/*
 * Defines an exception for a coupon that was already used; the parameterless form uses the
 * translated default message, and the other two forms keep the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponYaUsadoException : Exception
    {
        public ErrorCuponYaUsadoException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_YA_USADO")) { }
        public ErrorCuponYaUsadoException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponYaUsadoException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
