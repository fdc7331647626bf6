/*
 * Tracks the current authentication state for one set of parameters: the token and its optional
 * expiry. ClientBase reads this state to decide when to authenticate and writes it after each
 * attempt.
 */
using System;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    public class Session
    {
        public Session(SessionParameters session_parameters)
        {
            SessionParameters = session_parameters ?? throw new ArgumentNullException(nameof(session_parameters));
        }

        public SessionParameters SessionParameters { get; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Any non-empty token counts as authenticated, whether or not it has expired.
        /// </summary>
        public bool IsAuthenticated => !string.IsNullOrEmpty(AuthenticationToken);

        public DateTime? ExpiryTime { get; set; }

        /// <summary>
        /// Compares against local time. A null expiry never counts as expired.
        /// </summary>
        public bool HasExpired => ExpiryTime.HasValue && ExpiryTime.Value < DateTime.Now;

        public void Invalidate()
        {
            AuthenticationToken = null;
            ExpiryTime = null;
        }
    }
}
