using PriraTor.Connectors.AlraVia.ContentServer.Library.Cws;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    internal static class SessionExtensions
    {
        /// <summary>
        /// Sets the authentication token.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="authentication">The authentication.</param>
        public static void SetAuthenticationToken(this Session session, ConvertableAuthenticationToken authentication)
        {
            // A null wrapper clears the stored token.
            session.AuthenticationToken = authentication?.AuthenticationToken;
        }

        /// <summary>
        /// Get authentication token from session
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public static ConvertableAuthenticationToken GetAuthenticationToken(this Session session)
        {
            // An empty stored token counts the same as none, so callers only ever get a wrapper
            // holding a real value or null.
            if (!string.IsNullOrEmpty(session.AuthenticationToken))
                return new ConvertableAuthenticationToken { AuthenticationToken = session.AuthenticationToken };
            return null;
        }
    }
}
