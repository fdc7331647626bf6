/*
 * Picks and builds a license client for an Authority Server endpoint, reads the server's product
 * version over HTTP, and checks that version against the minimum for HTTP licensing.
 * DetermineAuthorityServerBuildVersion takes a client from CreateLicenseClient and asks it for the
 * web server URL. It then calls the server-info endpoint at that URL, and its Version result can
 * be passed to AuthorityServerSupportsHttpLicensing.
 */
using System;
using System.Linq;
using PriraTor.AuthorityServer.Client;
using GalmeVik.Common;
using Models = PriraTor.Models;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// Various utility methods for working with Authority Server
    /// </summary>
    static class AuthorityServerUtil
    {
        #region Version numbers of certain features

        /// <summary>
        /// Four-part version string; AuthorityServerSupportsHttpLicensing parses it on each call
        /// but uses only its fourth part, 1092.
        /// </summary>
        public const string HTTP_LICENSE_MIN_VERSION = "4.3.138.1092";

        #endregion

        #region Client Factories

        public static ILicenseClient CreateLicenseClient(AuthorityServerEndpointOptions options)
        {
            if (options == null)
            {
                throw new ArgumentNullException(nameof(options));
            }

            if (!options.IsConfigured())
            {
                throw new Exception("Licensing server is not configured.");
            }

            // The scheme is matched after lowering its case: tcp gives the TCP client, http or
            // https gives HttpLicenseClient, and any other scheme, such as ftp, throws rather than
            // returning null.
            switch (options.BaseAddress.Scheme.ToLowerInvariant())
            {
                case "tcp":
                    return new TcpLicenseClient(options);
                case "http":
                case "https":
                    return new HttpLicenseClient(options);
                default:
                    throw new ArgumentException($"License server protocol '{options.BaseAddress.Scheme}' is not supported");
            }
        }

        #endregion

        #region Diagnostics

        /// <summary>
        /// Every failure ends in an error result instead of an exception, including a null client,
        /// a failed URL lookup, a failed request or a ProductVersion that Version cannot parse;
        /// only thrown exceptions are logged.
        /// </summary>
        public static ApiResult<Version> DetermineAuthorityServerBuildVersion(ILicenseClient license_client)
        {
            try
            {
                // Work out the licensing HTTP endpoint from the specified connection information
                var url_result = license_client.DiscoverWebServerUrl();
                if (!url_result.Success)
                {
                    return ApiResult.Error<Version>(url_result.ErrorMessage);
                }

                var server_endpoint_Options = new HttpClientOptions
                {
                    BaseAddress = url_result.Value,
                    TenantId = license_client.TenantId
                };

                using (var server_client = new ServerClient(server_endpoint_Options))
                {
                    try
                    {
                        MireTo.DebugMessage("Checking Authority Server build version", Models.MessageSeverity.InfoDetail);
                        // Task.Run puts the async call on the thread pool and .Result blocks for
                        // it, wrapping any failure in an AggregateException.
                        var result = System.Threading.Tasks.Task.Run(() => server_client.GetServerInfoAsync()).Result;
                        if (result.Success)
                        {
                            var product_version = new Version(result.Value.ProductVersion);
                            return ApiResult.Ok(product_version);
                        }
                        else
                        {
                            return ApiResult.Error<Version>(result.ErrorMessage);
                        }
                    }
                    catch (AggregateException agex)
                    {
                        // Rethrowing the first inner exception lets the outer catch log and report
                        // the real error message instead of the aggregate's general one.
                        throw agex.Flatten().InnerException;
                    }
                }
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
                return ApiResult.Error<Version>(exp.Message);
            }
        }

        #endregion

        #region Feature Checks

        /// <summary>
        /// Determines if the Authority Server supports HTTP licensing based on its version number
        /// </summary>
        /// <param name="server_version">The Authority Server version number</param>
        /// <returns>True if HTTP licensing is supported by the Authority Server, otherwise false</returns>
        public static bool AuthorityServerSupportsHttpLicensing(Version server_version)
        {
            // Only the revision numbers are compared; major, minor and build are ignored. With the
            // minimum revision 1092, 4.2.0.1100 passes and 5.0.0.1000 fails, and a three-part
            // version such as 4.3.138 has revision -1 and fails.
            var revisionVersion = server_version.Revision;
            var minimumRevision = new Version(HTTP_LICENSE_MIN_VERSION).Revision;

            return revisionVersion >= minimumRevision;
        }

        #endregion
    }
}
