/*
 * Defines an exception for a coupon that does not apply to the customer; only the parameterless
 * form uses translated text, and the others keep the caller's message.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponNoClienteException : Exception
    {
        public ErrorCuponNoClienteException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_NO_CLIENTE")) { }
        public ErrorCuponNoClienteException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponNoClienteException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
