/*
 * Exception type that carries only a message and derives from ApplicationException.
 */
using System;


namespace ValvaVan.AppResources.Exceptions
{
    public class ErrorCryptoException : ApplicationException
    {
        public ErrorCryptoException(string msg)
            : base(msg)
        {

        }
    }
}
