/*
 * Supplies Microsoft Graph requests with credentials: each call asks the session given at
 * construction for a token, with no way to cancel that wait, and sets it as a Bearer Authorization
 * header, replacing any header the request already had.
 */
using PriraTor.Connectors.Sdk.OAuth;
using Microsoft.Graph;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    class AuthenticationProvider : IAuthenticationProvider
    {
        public ISession Session { get; private set; }

        public AuthenticationProvider(ISession session)
        {
            Session = session;
        }

        public async Task AuthenticateRequestAsync(System.Net.Http.HttpRequestMessage request)
        {
            var token = await Session.GetTokenAsync(default(System.Threading.CancellationToken)).ConfigureAwait(false);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }
    }
}
