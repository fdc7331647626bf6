/*
 * Supplies the Microsoft Graph client with credentials: for every outgoing request it asks the
 * held session for a token and sets it as a Bearer Authorization header.
 */
namespace PriraTor.Connectors.Microsoft.OneDrive.Library
{
    using PriraTor.Connectors.Sdk.OAuth;
    using global::Microsoft.Graph;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;

    internal class AuthenticationProvider : IAuthenticationProvider
    {
        public ISession Session { get; private set; }

        public AuthenticationProvider(ISession session)
        {
            Session = session;
        }

        // Create an authorized request to the URI.
        public async Task AuthenticateRequestAsync(System.Net.Http.HttpRequestMessage request)
        {
            var auth_token = await Session.GetTokenAsync().ConfigureAwait(false);
            // Overwrites any Authorization header already on the request; this class keeps no copy
            // of the token between calls.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", auth_token);
        }
    }
}
