using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// Sends the OAuth session's access token (signing in or refreshing through the session when
    /// it has none) as the X-Auth-Token of every request.
    /// </summary>
    public class OAuthAuthenticationHandler : AuthenticationHandler
    {
        private readonly IContextBase _context;
        private readonly ISession _session;

        public OAuthAuthenticationHandler(IContextBase context, ISession session)
        {
            _context = context;
            _session = session;
        }

        public override async Task AuthenticateAsync(HttpClient http_client, HttpRequestMessage request, CancellationToken cancellation_token)
        {
            var token = await _session.GetTokenAsync(cancellation_token).ConfigureAwait(false);
            request.Headers.Remove("X-Auth-Token");
            request.Headers.Add("X-Auth-Token", token);
        }

        public override void Invalidate()
        {
            _context.LogDebugMessage(LogLevel.Debug, "Access token refused, invalidating the session");
            _session.Invalidate();
        }
    }
}
