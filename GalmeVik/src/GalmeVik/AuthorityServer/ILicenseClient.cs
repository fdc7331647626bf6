using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.Models;
using System;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// Disposable because it owns a connection to the server.
    /// </summary>
    internal interface ILicenseClient : IDisposable
    {
        Uri ServerUri { get; }
        string TenantId { get; }

        /// <summary>
        /// Retreive information about the Authority Server and progress since the last call
        /// </summary>
        ApiResult<LicenseServerInfo> GetServerInfo();

        /// <summary>
        /// Retrieve a key file to fulfil a limited encumbered license
        /// </summary>
        ApiResult<LicenseKey> GetFile();

        /// <summary>
        /// Attempt to grab a new ConcurrentLicenseGuid (generate if null) against the device fingerprint
        /// </summary>
        ApiResult GrabLicense(string network_key);

        /// <summary>
        /// Attempt to renew the current license instance against the device fingerprint
        /// </summary>
        ApiResult RenewLicense();

        /// <summary>
        /// Attempt to release the current license against the device fingerprint
        /// </summary>
        ApiResult ReleaseLicense();

        /// <summary>
        /// Attempts to discover the server via the server given
        /// </summary>
        ApiResult<Uri> DiscoverWebServerUrl();
    }
}
