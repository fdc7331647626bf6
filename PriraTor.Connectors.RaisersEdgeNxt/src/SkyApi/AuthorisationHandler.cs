/*
 * Message handler that adds the subscription key and a bearer token to every outgoing request,
 * logs the method and URI, then passes the request on to the standard HTTP handler.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi
{
    internal class AuthorisationHandler : HttpClientHandler
    {
        private readonly IContextBase _context;
        private readonly ISession _session;
        private readonly string _subscriptionKey;


        public AuthorisationHandler(IContextBase context, ISession session, string subscription_key)
        {
            _context = context;
            _session = session;
            _subscriptionKey = subscription_key;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The token is asked for on each send rather than stored, so each request uses
            // whatever token the session returns at that moment.
            var token = await _session.GetTokenAsync(cancellationToken);

            // Add the authorization headers
            request.Headers.Add("bb-api-subscription-key", _subscriptionKey);
            request.Headers.Add("Authorization", $"bearer {token}");

            _context.LogDebugMessage(LogLevel.Debug2, $"{request.Method} {request.RequestUri}");

            return await base.SendAsync(request, cancellationToken);
        }
    }
}
