using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// Signs the REST client's requests: Authenticate adds the credentials to a request, and
    /// Invalidate drops them after the server refused them, so the next Authenticate obtains new
    /// ones.
    /// </summary>
    public abstract class AuthenticationHandler : IDisposable
    {
        public abstract Task AuthenticateAsync(HttpClient http_client, HttpRequestMessage request, CancellationToken cancellation_token);

        public abstract void Invalidate();

        public virtual void Dispose()
        {
        }
    }
}
