/*
 * Holds an authority server's base address and tenant ID, and converts them into HttpClientOptions
 * with a timeout. A null or empty URL string leaves BaseAddress null. IsConfigured then reports
 * false, so the options object can be built first and checked before any client is made from it.
 */
using System;

using PriraTor.AuthorityServer.Client;

namespace GalmeVik.AuthorityServer {
    public class AuthorityServerEndpointOptions {
        public Uri BaseAddress { get; }
        public string TenantId { get; }

        public AuthorityServerEndpointOptions(string server_url, string tenant_id) {

            // Allowing this check to return null is valid so that the job / authority server options object can be constructed and then assigned later
            BaseAddress = string.IsNullOrEmpty(server_url) ? null : new Uri(server_url);
            TenantId = tenant_id;
        }

        public AuthorityServerEndpointOptions(Uri server_url, string tenant_id) {
            BaseAddress = server_url;
            TenantId = tenant_id;
        }

    }

    internal static class AuthorityServerEndpointOptionsExtensions {
        /// <summary>
        /// The timeout is given in seconds and converted with TimeSpan.FromSeconds, so
        /// timeout_seconds = 30 gives a 30-second client timeout.
        /// </summary>
        public static HttpClientOptions ToClientOptions(this AuthorityServerEndpointOptions options, int timeout_seconds = 5) {
            return new HttpClientOptions(options.BaseAddress, options.TenantId, TimeSpan.FromSeconds(timeout_seconds));
        }

        public static HttpClientOptions ToClientOptions(this AuthorityServerEndpointOptions options, TimeSpan timeout ) {
            return new HttpClientOptions(options.BaseAddress, options.TenantId, timeout);
        }

        public static bool IsConfigured(this AuthorityServerEndpointOptions options) {
            // Null options and options without an address both count as not configured.
            return options?.BaseAddress != null;
        }
    }
}
