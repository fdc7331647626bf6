// Stands in for the licensing client of the Authority Server (the concurrent licence server), which is outside code not
// held here. This stand-in always refuses: it hands out no licence file and grants, renews or releases no licence, so
// the application's concurrent licence check stays in force and its own handling of a refusal is what runs.
using System;
using System.Net;
using System.Threading.Tasks;
using PriraTor.AuthorityServer.Contracts.Models;
using PriraTor.AuthorityServer.Contracts.Request;

namespace PriraTor.AuthorityServer.Client
{
    public class LicensingClient : IDisposable
    {
        public const string REFUSED_MESSAGE = "The license server refused the request";

        public LicensingClient(HttpClientOptions options)
        {
            Options = options ?? throw new ArgumentNullException(nameof(options));
        }

        public HttpClientOptions Options { get; }

        public Task<ApiResult<LicenseKey>> GetFileAsync(LicensingGetFileRequest request) => Task.FromResult(Refused<LicenseKey>());

        public Task<ApiResult> GrabLicenseAsync(LicensingGrabRequest request) => Task.FromResult<ApiResult>(Refused<object>());

        public Task<ApiResult> ReleaseLicenseAsync(LicensingReleaseRequest request) => Task.FromResult<ApiResult>(Refused<object>());

        public Task<ApiResult> HeartbeatAsync(LicensingHeartbeatRequest request) => Task.FromResult<ApiResult>(Refused<object>());

        private static ApiResult<T> Refused<T>()
        {
            var result = ApiResult.Error<T>(REFUSED_MESSAGE);
            result.HttpStatusCode = HttpStatusCode.Forbidden;
            return result;
        }

        public void Dispose()
        {
        }
    }
}
