using System;

namespace PriraTor.AuthorityServer.Client
{
    /// <summary>
    /// Where an Authority Server client connects: the server's address, the tenant it acts for and how long a request may take.
    /// </summary>
    public class HttpClientOptions
    {
        public static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(30);

        public HttpClientOptions()
        {
        }

        public HttpClientOptions(Uri base_address, string tenant_id, TimeSpan timeout)
        {
            BaseAddress = base_address;
            TenantId = tenant_id;
            Timeout = timeout;
        }

        /// <param name="requestTimeout">Seconds.</param>
        public HttpClientOptions(Uri base_address, string tenant_id, int requestTimeout)
            : this(base_address, tenant_id, TimeSpan.FromSeconds(requestTimeout))
        {
        }

        /// <param name="requestTimeout">Seconds.</param>
        public HttpClientOptions(string base_address, string tenant_id, int requestTimeout)
            : this(string.IsNullOrEmpty(base_address) ? null : new Uri(base_address), tenant_id, TimeSpan.FromSeconds(requestTimeout))
        {
        }

        public Uri BaseAddress { get; set; }

        public string TenantId { get; set; }

        public TimeSpan Timeout { get; set; } = DefaultTimeout;
    }
}
