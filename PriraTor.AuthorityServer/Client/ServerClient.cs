/*
 * Fetches the server's name and product details with a GET of api/server/info.
 */
using System.Threading.Tasks;
using PriraTor.AuthorityServer.Contracts.Models;

namespace PriraTor.AuthorityServer.Client
{
    /// <summary>
    /// Asks the Authority Server about itself.
    /// </summary>
    public class ServerClient : AuthorityServerClient
    {
        public ServerClient(HttpClientOptions options) : base(options)
        {
        }

        public Task<ApiResult<ServerInfo>> GetServerInfoAsync() => GetAsync<ServerInfo>("api/server/info");
    }
}
