/*
 * Defines an exception for a coupon used outside its allowed dates, with a translated default
 * message, a plain-text form, a nested form and a key-based form.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponFueraDeFechaException : Exception
    {
        public ErrorCuponFueraDeFechaException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_FUERA_FECHA")) { }
        public ErrorCuponFueraDeFechaException(String Mensaje) : base(Mensaje) { }
        /// <summary>
        /// The second argument is a translation key, not text; the message is extra followed
        /// directly by that key's translated text, with no separator between them.
        /// </summary>
        public ErrorCuponFueraDeFechaException(String extra, String Mensaje) : base(extra + CTranslateExceptions.messageText(Mensaje)) { }
        public ErrorCuponFueraDeFechaException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
