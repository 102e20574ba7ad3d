/*
 * Defines an exception for a coupon that does not apply to the carrier; the parameterless form
 * uses the translated default, and the other two forms keep the caller's text unchanged.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponNoTransportistaException : Exception
    {
        public ErrorCuponNoTransportistaException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_NO_TRANSPORTISTA")) { }
        public ErrorCuponNoTransportistaException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponNoTransportistaException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
