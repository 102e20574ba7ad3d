/*
 * Defines an exception for a coupon whose minimum amount is not met; only the parameterless form
 * looks up translated text, and the others use the caller's message as given.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponImporteMinimoException : Exception
    {
        public ErrorCuponImporteMinimoException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_IMPORTE_MINIMO")) { }
        public ErrorCuponImporteMinimoException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponImporteMinimoException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
