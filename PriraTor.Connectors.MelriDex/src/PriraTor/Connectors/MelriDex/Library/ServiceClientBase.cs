/*
 * Wraps a generated SOAP client for the server's srv.asmx endpoint, with a binding chosen from the
 * session's URL scheme and authentication type. The SOAP client is created once in the constructor
 * and released by Dispose. EnsureAuthenticatedAsync checks the session for a ticket and, if there
 * is none, calls AuthenticateUserAsync. That method makes one of three SOAP calls (user login,
 * ticket for an impersonated user, or Windows login), reads the XML reply and stores the ticket on
 * the session. A failed login invalidates the session together with the credentials provider.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Library
{
    public class ServiceClientBase : IDisposable
    {
        private const string SERVICE_URL_SUFFIX = "/srv.asmx";

        /// <summary>
        /// Logger and session are required; with no credentials provider, credentials come only
        /// from the session's parameters.
        /// </summary>
        public ServiceClientBase(ILogger logger, ISession session, ICredentialsProvider credentials_provider = null)
        {
            Logger = logger ?? throw new ArgumentNullException(nameof(logger));
            Session = session ?? throw new ArgumentNullException(nameof(session));
            CredentialsProvider = credentials_provider;
            // Must follow the Session assignment, because CreateClient reads its URL,
            // authentication type and timeout.
            Client = CreateClient();
        }

        public ILogger Logger { get; set; }

        public ISession Session { get; }

        public ICredentialsProvider CredentialsProvider { get; }

        internal WebServicesApi.srvSoapClient Client { get; }

        private WebServicesApi.srvSoapClient CreateClient()
        {
            BasicHttpBinding binding;
            // HTTPS always uses Transport security. Plain HTTP uses TransportCredentialOnly only
            // for Windows authentication, so Windows credentials can be sent, and None otherwise.
            if (Session.ServiceBaseUrl.Scheme == Uri.UriSchemeHttps)
            {
                binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            }
            else
            {
                binding = new BasicHttpBinding(Session.AuthenticationType == AuthenticationTypes.Windows ? BasicHttpSecurityMode.TransportCredentialOnly : BasicHttpSecurityMode.None);
            }

            binding.OpenTimeout = Session.Timeout;
            // Limits are raised to Int32.MaxValue so large responses are not rejected by the WCF
            // default of 65536 bytes.
            binding.MaxBufferSize = Int32.MaxValue;
            binding.MaxReceivedMessageSize = 2147483647L;
            if (Session.AuthenticationType == AuthenticationTypes.Windows)
            {
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            }

            var url = Session.ServiceBaseUrl.ToString().TrimEnd('/') + SERVICE_URL_SUFFIX;
            var endpoint = new EndpointAddress(url);

            var client = new WebServicesApi.srvSoapClient(binding, endpoint);

            return client;
        }

        /// <summary>
        /// Returns Ok at once when the session already holds a ticket, without checking it with the
        /// server. On failure the ticket is cleared and, if a provider exists, its cached
        /// credentials too, so the next attempt fetches them again.
        /// </summary>
        public async Task<ClientResult> EnsureAuthenticatedAsync()
        {
            if (!Session.IsAuthenticated)
            {
                var authenticationResult = await AuthenticateUserAsync().ConfigureAwait(continueOnCapturedContext: false);
                if (!authenticationResult.Success)
                {
                    Session.Invalidate(CredentialsProvider);
                    return authenticationResult;
                }
            }

            return ClientResult.Ok();
        }

        private async Task<ClientResult> AuthenticateUserAsync()
        {
            XElement authParams = null;
            switch (Session.AuthenticationType)
            {
                case AuthenticationTypes.Credentials:
                    // With a provider, this replaces the session's stored credentials with
                    // whatever the provider returns.
                    var credentials = Session.GetCredentials(CredentialsProvider);
                    // Impersonation takes priority: whenever ImpersonateUser is non-empty, the
                    // ticket request is used instead of a user-name login.
                    if (!String.IsNullOrEmpty(Session.ImpersonateUser))
                    {
                        Logger.LogDebugMessage(LogLevel.Info, "Creating ticket for user " + Session.ImpersonateUser);
                        // The request takes the password first and the user to impersonate second.
                        authParams = (await Client.CreateTicketforUserAsync(
                                          new WebServicesApi.CreateTicketforUserRequest(credentials.Password, Session.ImpersonateUser))
                                                  .ConfigureAwait(continueOnCapturedContext: false))
                                     .CreateTicketforUserResult;
                    }
                    else
                    {
                        Logger.LogDebugMessage(LogLevel.Info, "Authenticating user " + credentials.UserName);
                        authParams = (await Client.AuthenticateUserAsync(
                                        new WebServicesApi.AuthenticateUserRequest(credentials.UserName, credentials.Password))
                                                  .ConfigureAwait(continueOnCapturedContext: false))
                                     .AuthenticateUserResult;
                    }

                    break;

                case AuthenticationTypes.Windows:
                    // Uses the process identity's default network credentials, and the request
                    // sends empty language and oldTicket values.
                    Client.ClientCredentials.Windows.ClientCredential = CredentialCache.DefaultNetworkCredentials;
                    authParams = (await Client.AuthenticateUserViaWindowsAsync(
                        new WebServicesApi.AuthenticateUserViaWindowsRequest { language = "", oldTicket = "" }).ConfigureAwait(continueOnCapturedContext: false)).AuthenticateUserViaWindowsResult;
                    break;
            }

            // The reply's "success" attribute goes through Boolean.Parse, so it must read "true"
            // or "false" in any letter case; a missing attribute or other text throws to the
            // caller.
            var success = Boolean.Parse(authParams.Attribute("success").Value);

            if (success)
            {
                Logger.LogDebugMessage(LogLevel.Trace, "Reading authentication ticket from response");
                // Storing a non-empty ticket is what makes Session.IsAuthenticated true.
                Session.SetAuthTicket(authParams.Attribute("ticket").Value);
                return ClientResult.Ok();
            }

            // The server's error text goes into an Unauthorised result, which leads
            // EnsureAuthenticatedAsync to invalidate the session.
            var error = authParams.Attribute("error").Value;
            Logger.LogDebugMessage(LogLevel.Warning, $"Authentication failed. Error = {error}");
            return ClientResult.Unauthorised($"Authentication failed. Error = {error}");
        }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// IsDisposed makes repeated calls harmless, and only a call with disposing true releases
        /// the SOAP client.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    ((IDisposable)Client).Dispose();
                }

                IsDisposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
