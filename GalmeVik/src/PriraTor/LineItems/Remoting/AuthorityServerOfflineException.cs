/*
 * Wraps a caught exception under a fixed authority-server-offline message.
 */
using System;

namespace PriraTor.LineItems.Remoting
{
    public class AuthorityServerOfflineException : Exception
    {
        /// <summary>
        /// Passes ex as the inner exception, preserving the underlying cause.
        /// </summary>
        public AuthorityServerOfflineException(Exception ex)
            : base("Authority Server is offline.", ex)
        {
        }
    }
}
