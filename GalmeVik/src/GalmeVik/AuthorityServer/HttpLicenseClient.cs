/*
 * Serves licensing over HTTP: each license operation builds a request from this machine's,
 * domain's and user's names plus the current local time. It sends the request through one shared
 * LicensingClient, blocks for the answer and returns an ApiResult, turning exceptions into error
 * results. GetServerInfo instead uses a fresh ServerClient per call against the same base address.
 * The licensing client is made in the constructor and released by Dispose, so calls that use it
 * should not follow Dispose.
 */
using System;
using System.Linq;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.Models;
using PriraTor.AuthorityServer.Contracts.Request;
using GalmeVik.Common;
using Models = PriraTor.Models;
using GalmeVik.Extensions;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// Uses the RESTful Http licensing client
    /// </summary>
    internal class HttpLicenseClient :
        ILicenseClient,
        IDisposable
    {
        /// <summary>
        /// Reused by GetFile, GrabLicense, ReleaseLicense and RenewLicense; disposed only through
        /// Dispose.
        /// </summary>
        private readonly LicensingClient _client;
        /// <summary>
        /// Timeout shared by the licensing client and the per-call server-info client.
        /// </summary>
        private const int TIMEOUT_SECONDS = 30;

        /// <summary>
        /// Gets the Authority Server URI
        /// </summary>
        public Uri ServerUri { get; }

        public string TenantId { get; }

        /// <summary>
        /// options is not checked here; CreateLicenseClient rejects null and unconfigured options
        /// before reaching this constructor.
        /// </summary>
        public HttpLicenseClient(AuthorityServerEndpointOptions options)
        {
            ServerUri = options.BaseAddress;
            TenantId = options.TenantId;
            _client = new LicensingClient(options.ToClientOptions(TIMEOUT_SECONDS));
        }

        /// <summary>
        /// GetAwaiter().GetResult() rethrows the task's own exception instead of an
        /// AggregateException. That is why GetFile can catch TaskCanceledException and
        /// HttpRequestException directly.
        /// </summary>
        protected TResponse RunTask<TResponse>(Func<System.Threading.Tasks.Task<TResponse>> func)
        {
            return System.Threading.Tasks.Task.Run(func).GetAwaiter().GetResult();
        }

        /// <summary>
        /// No network call is made, because licensing and the web API share the same base address.
        /// </summary>
        public ApiResult<Uri> DiscoverWebServerUrl()
        {
            // The Web API URL is the server URI
            return ApiResult.Ok(ServerUri);
        }

        public ApiResult<LicenseKey> GetFile()
        {
            try
            {
                // ConnectedSince and LastCheck both get the local time of this call; the other
                // request methods build the same identity fields again.
                var request = new LicensingGetFileRequest
                {
                    ComputerName = Environment.MachineName,
                    DomainName = Environment.UserDomainName,
                    UserName = Environment.UserName,
                    ConnectedSince = DateTime.Now,
                    LastCheck = DateTime.Now
                };

                var result = RunTask(() => _client.GetFileAsync(request));
                return result;
            }
            catch (System.Threading.Tasks.TaskCanceledException tc_exception)
            {
                // This is usually a client timeout
                if (tc_exception.InnerException != null)
                {
                    var message = string.Join(", ", tc_exception.FlattenInnerExceptions().Select(e => e.Message));
                    MireTo.DebugMessage($"GetFile failed with exception '{message}'", Models.MessageSeverity.InfoNormal);
                    return ApiResult.Error<LicenseKey>(message);
                }
                else
                {
                    MireTo.DebugMessage($"GetFile timed-out waiting for a response", Models.MessageSeverity.InfoNormal);
                    return ApiResult.Error<LicenseKey>("timed-out waiting for a response");
                }
            }
            catch (System.Net.Http.HttpRequestException httpex)
            {
                // Connection failures are logged at InfoNormal with joined messages rather than
                // through DebugError.
                var message = string.Join(", ", httpex.FlattenInnerExceptions().Select(e => e.Message));
                MireTo.DebugMessage($"GetFile failed with exception(s) '{message}'", Models.MessageSeverity.InfoNormal);
                return ApiResult.Error<LicenseKey>(message);
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
                return ApiResult.Error<LicenseKey>(exp.Message);
            }
        }

        public ApiResult<LicenseServerInfo> GetServerInfo()
        {
            try
            {
                var endpoint_options = new HttpClientOptions
                {
                    BaseAddress = ServerUri,
                    TenantId = TenantId,
                    Timeout = TimeSpan.FromSeconds(TIMEOUT_SECONDS)
                };

                // A new ServerClient is made and disposed on each call, separate from _client,
                // with the same base address, tenant and timeout.
                using (var server_client = new ServerClient(endpoint_options))
                {
                    var result = RunTask(() => server_client.GetServerInfoAsync());

                    if (result.Success)
                    {
                        var info = new LicenseServerInfo()
                        {
                            ServerName = result.Value.ServerName,
                            LicenseServerPort = ServerUri.Port,
                            WebServerScheme = ServerUri.Scheme,
                            WebServerPort = ServerUri.Port
                        };

                        return ApiResult.Ok(info);
                    }
                    else
                    {
                        return ApiResult.Error<LicenseServerInfo>(result.ErrorMessage);
                    }
                }
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
                return ApiResult.Error<LicenseServerInfo>(exp.Message);
            }
        }

        public ApiResult GrabLicense(string network_key)
        {
            try
            {
                // Same identity fields as the other requests, plus the network key passed through
                // unchanged.
                var request = new LicensingGrabRequest
                {
                    ComputerName = Environment.MachineName,
                    DomainName = Environment.UserDomainName,
                    UserName = Environment.UserName,
                    ConnectedSince = DateTime.Now,
                    LastCheck = DateTime.Now,
                    NetworkKey = network_key
                };

                var result = RunTask(() => _client.GrabLicenseAsync(request));

                // Only Success and ErrorMessage carry over into the returned ApiResult.
                if (result.Success)
                {
                    return ApiResult.Ok();
                }
                else
                {
                    return ApiResult.Error(result.ErrorMessage);
                }
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
                return ApiResult.Error(exp.Message);
            }
        }

        public ApiResult ReleaseLicense()
        {
            try
            {
                var request = new LicensingReleaseRequest
                {
                    ComputerName = Environment.MachineName,
                    DomainName = Environment.UserDomainName,
                    UserName = Environment.UserName,
                    ConnectedSince = DateTime.Now,
                    LastCheck = DateTime.Now
                };

                var result = RunTask(() => _client.ReleaseLicenseAsync(request));
                return result;
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
                return ApiResult.Error(exp.Message);
            }
        }

        public ApiResult RenewLicense()
        {
            try
            {
                // Renewal sends a heartbeat; as in GrabLicense, only success or the error message
                // is passed back.
                var request = new LicensingHeartbeatRequest
                {
                    ComputerName = Environment.MachineName,
                    DomainName = Environment.UserDomainName,
                    UserName = Environment.UserName,
                    ConnectedSince = DateTime.Now,
                    LastCheck = DateTime.Now
                };

                var result = RunTask(() => _client.HeartbeatAsync(request));

                if (result.Success)
                {
                    return ApiResult.Ok();
                }
                else
                {
                    return ApiResult.Error(result.ErrorMessage);
                }
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
                return ApiResult.Error(exp.Message);
            }
        }

        #region IDisposable Support

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// IsDisposed makes a second Dispose a no-op; _client is disposed only when disposing is
        /// true, and the flag is set either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    _client.Dispose();
                }
                IsDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
