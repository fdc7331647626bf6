/*
 * Builds HttpClient instances for subclasses from one ISession. Each call to CreateHttpClientAsync
 * asks the session for an access token, sets it as a Bearer authorization header and uses the
 * session's API base URL. The nested handler passes each outgoing request's method and URI to the
 * session's log callback before sending it.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Ixlevan.Authority.WebApi
{
    public class HttpClientBase
    {
        private readonly ISession _session;

        public HttpClientBase(ISession session)
        {
            _session = session;
        }

        protected async Task<HttpClient> CreateHttpClientAsync(CancellationToken cancellation_token)
        {
            // The token is requested from the session on every call, so each client carries
            // whatever token the session returns at creation time.
            var accessToken = await _session.GetAccessToken(cancellation_token).ConfigureAwait(continueOnCapturedContext: false);

            // Passing true makes the client dispose this handler when the client is disposed, so
            // the caller owns and disposes the returned client.
            return new HttpClient(new ClientHandler(_session), true)
            {
                BaseAddress = _session.ApiBaseUrl,
                DefaultRequestHeaders =
                {
                    Authorization = new AuthenticationHeaderValue("Bearer", accessToken),
                }
            };
        }

        class ClientHandler
            : HttpClientHandler
        {
            private readonly ISession _session;

            public ClientHandler(ISession session)
            {
                _session = session ?? throw new System.ArgumentNullException(nameof(session));
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
            {
                _session.LogMessageCallback($"{request.Method} '{request.RequestUri}'");

                return base.SendAsync(request, cancellation_token);
            }
        }
    }
}
