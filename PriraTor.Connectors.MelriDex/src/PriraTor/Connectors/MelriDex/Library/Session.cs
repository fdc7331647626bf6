/*
 * Holds one connection's fixed parameters plus its changing login state: the credentials in use
 * and the ticket from the server. Credentials start from the parameters' user name and password,
 * GetCredentials may replace them from a provider, and Invalidate clears them when a provider is
 * given. The ticket is set by SetAuthTicket and cleared by Invalidate, and whether it is non-empty
 * defines IsAuthenticated.
 */
using System;
using System.Net;

namespace PriraTor.Connectors.MelriDex.Library
{
    public class Session : ISession
    {
        public SessionParameters SessionParameters { get; }

        public NetworkCredential Credentials { get; private set; }

        public string AuthenticationTicket { get; private set; }

        public Uri ServiceBaseUrl => SessionParameters.ServiceBaseUrl;

        public AuthenticationTypes AuthenticationType => SessionParameters.AuthenticationType;

        public string ImpersonateUser => SessionParameters.ImpersonateUser;

        public TimeSpan Timeout => SessionParameters.Timeout;

        public bool IsAuthenticated => !String.IsNullOrEmpty(AuthenticationTicket);


        public Session(SessionParameters session_parameters)
        {
            SessionParameters = session_parameters ?? throw new ArgumentNullException(nameof(session_parameters));
            // If both user name and password are empty, Credentials stays null until a provider
            // supplies some.
            if (!String.IsNullOrEmpty(SessionParameters.UserName) || !String.IsNullOrEmpty(SessionParameters.Password))
            {
                Credentials = new NetworkCredential(SessionParameters.UserName, SessionParameters.Password);
            }
        }

        public NetworkCredential GetCredentials(ICredentialsProvider credentials_provider)
        {
            if (credentials_provider != null)
            {
                // With a provider, the provider is asked on every call and its answer overwrites
                // the stored credentials.
                Credentials = credentials_provider.GetCredentials();
            }

            return Credentials;
        }

        public void Invalidate(ICredentialsProvider credentials_provider)
        {
            // The ticket is always cleared. Credentials are cleared only when a provider is
            // present, because otherwise the constructor is their only source and nothing could
            // supply them again.
            AuthenticationTicket = null;
            if (credentials_provider != null)
            {
                credentials_provider.Invalidate();
                Credentials = null;
            }
        }

        public void SetAuthTicket(string authentication_ticket)
        {
            AuthenticationTicket = authentication_ticket;
        }
    }
}
