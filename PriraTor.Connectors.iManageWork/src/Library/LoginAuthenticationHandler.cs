/*
 * Holds one session token for every request that shares this handler. AuthenticateAsync signs in
 * under a lock when no token is held, then writes the token into the request's X-Auth-Token
 * header. LoginAsync sends the user name and password as a JSON LoginRequest and takes the token
 * from the LoginResponse. Invalidate drops the token, so the next AuthenticateAsync signs in
 * again.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// Signs in to the server's session endpoint with a user name and password (PUT
    /// api/v1/session/login) and sends the X-Auth-Token it answers with on every request. The token
    /// is kept until the server refuses it.
    /// </summary>
    public class LoginAuthenticationHandler : AuthenticationHandler
    {
        private readonly Uri _serviceUrl;
        private readonly IContextBase _context;
        private readonly string _userName;
        private readonly string _password;
        /// <summary>
        /// Only one caller holds this at a time, so concurrent requests that find no token wait
        /// here and reuse the token the first one stored instead of each signing in.
        /// </summary>
        private readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);
        private string _token;

        public LoginAuthenticationHandler(Uri service_url, IContextBase context, string user_name, string password)
        {
            _serviceUrl = service_url;
            _context = context;
            _userName = user_name;
            _password = password;
        }

        public override async Task AuthenticateAsync(HttpClient http_client, HttpRequestMessage request, CancellationToken cancellation_token)
        {
            // A cancelled wait throws before the try, so Release is not called for a lock that was
            // never taken.
            await _lock.WaitAsync(cancellation_token).ConfigureAwait(false);
            try
            {
                if (_token == null)
                    _token = await LoginAsync(http_client, cancellation_token).ConfigureAwait(false);
            }
            finally
            {
                _lock.Release();
            }
            // Headers.Add appends to an existing value, so the old token is removed first and a
            // request sent a second time carries only the current token.
            request.Headers.Remove("X-Auth-Token");
            request.Headers.Add("X-Auth-Token", _token);
        }

        public override void Invalidate()
        {
            _token = null;
        }

        private async Task<string> LoginAsync(HttpClient http_client, CancellationToken cancellation_token)
        {
            _context.LogDebugMessage(LogLevel.Trace, "Signing in: UserId='" + _userName + "'");
            var body = JsonConvert.SerializeObject(new LoginRequest { UserId = _userName, Password = _password });
            using (var request = new HttpRequestMessage(HttpMethod.Put, new Uri(_serviceUrl, "api/v1/session/login")) { Content = new StringContent(body, Encoding.UTF8, "application/json") })
            using (var response = await http_client.SendAsync(request, cancellation_token).ConfigureAwait(false))
            {
                // The body is read before the status check so a failure can carry the server's
                // text in its exception.
                var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    throw BaseRestClient.CreateApiException(response, text);

                var login = JsonConvert.DeserializeObject<LoginResponse>(text);
                // Covers a body that deserializes to null as well as a missing or empty token,
                // failing the sign-in rather than storing an empty token.
                if (string.IsNullOrEmpty(login?.XAuthToken))
                    throw new Exception("The server's sign-in answer holds no token");
                return login.XAuthToken;
            }
        }
    }
}
