/*
 * Defines an exception for a coupon that does not apply to the group; only the parameterless form
 * uses translated text, and the others keep the caller's message.
 */
using System;
using ValvaVan.AppResources.Exceptions.Translates;

namespace ValvaVan.AppResources.Exceptions
{
    [Serializable()]
    class ErrorCuponNoGrupoException : Exception
    {
        public ErrorCuponNoGrupoException() : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_CUPON_NO_GRUPO")) { }
        public ErrorCuponNoGrupoException(String Mensaje) : base(Mensaje) { }
        public ErrorCuponNoGrupoException(String Mensaje, Exception anidada) : base(Mensaje, anidada) { }
    }
}
