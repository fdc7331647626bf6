/*
 * Provides one shared SessionManager, created by Lazy on first request with its default
 * thread-safe initialisation.
 */
using System;

namespace PriraTor.Connectors.RaisersEdge.Common
{
    internal static class SessionManagerFactory
    {
        internal static SessionManager GetInstance()
        {
            return _instance.Value;
        }

        private static Lazy<SessionManager> _instance = new Lazy<SessionManager>();
    }
}
