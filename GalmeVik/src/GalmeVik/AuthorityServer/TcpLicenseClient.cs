/*
 * Puts the TCP license server protocol behind ILicenseClient. Each public call opens its own
 * NetLicense, initialises it with the host and port of ServerUri, sends one command and turns the
 * outcome into an ApiResult. The NetLicense is disposed when the call returns, so calls share
 * nothing but the constructor's values. DiscoverWebServerUrl runs on top of GetServerInfo, whose
 * reply lines are parsed by ParseServerInfo. Disposing this client only sets a flag.
 */
using System;
using System.Linq;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Client.Tcp;
using PriraTor.AuthorityServer.Contracts.Models;
using GalmeVik.Common;

namespace GalmeVik.AuthorityServer
{
    internal class TcpLicenseClient : ILicenseClient, IDisposable
    {
        public Uri ServerUri { get; }
        public string TenantId { get; }

        /// <summary>
        /// Copies the base address and tenant id from the options. Every command later reads Host
        /// and Port from ServerUri, so the options need a base address.
        /// </summary>
        public TcpLicenseClient(AuthorityServerEndpointOptions options)
        {
            ServerUri = options.BaseAddress;
            TenantId = options.TenantId;
        }

        /// <summary>
        /// Get information about the Authority Server
        /// </summary>
        /// <returns></returns>
        public ApiResult<LicenseServerInfo> GetServerInfo()
        {
            using (var nl = new NetLicense())
            {
                if (nl.Initialise(ServerUri.Host, ServerUri.Port))
                {
                    if (nl.GetServerInfo())
                    {
                        return ApiResult.Ok<LicenseServerInfo>(ParseServerInfo(nl.CommandParameters));
                    }

                    // The raw received text is added to the error description, so the reply that
                    // failed shows up in the message.
                    return ApiResult.Error<LicenseServerInfo>(nl.ErrorDescription + " ReceivedText=" + nl.ReceivedText);
                }

                return ApiResult.Error<LicenseServerInfo>(nl.ErrorDescription);
            }
        }

        /// <summary>
        /// Get the license key string plus the server name that the license key is stored on
        /// </summary>
        public ApiResult<LicenseKey> GetFile()
        {
            using (var nl = new NetLicense())
            {
                if (nl.Initialise(ServerUri.Host, ServerUri.Port))
                {
                    if (nl.GetFile())
                    {
                        // The reply must carry at least two parameters: the key text first, then
                        // the server name. Anything shorter, including an empty reply, is reported
                        // as no license being available.
                        if (ArrayUtil.Length(nl.CommandParameters) > 1)
                        {
                            return ApiResult.Ok<LicenseKey>(
                                new LicenseKey
                                {
                                    Text = nl.CommandParameters[0],
                                    ServerName = nl.CommandParameters[1],
                                }
                            );
                        }

                        return ApiResult.Error<LicenseKey>($"No licenses are currently available from the license server");
                    }

                    return ApiResult.Error<LicenseKey>(nl.ErrorDescription);
                }

                return ApiResult.Error<LicenseKey>(nl.ErrorDescription);
            }
        }

        public ApiResult GrabLicense(string network_key)
        {
            using (var nl = new NetLicense())
            {
                if (nl.Initialise(ServerUri.Host, ServerUri.Port))
                {
                    if (nl.GrabLicense(network_key))
                    {
                        return ApiResult.Ok();
                    }
                }

                // A failed Initialise and a failed command both end here, and both report
                // nl.ErrorDescription.
                return ApiResult.Error(nl.ErrorDescription);
            }
        }

        public ApiResult RenewLicense()
        {
            using (var nl = new NetLicense())
            {
                if (nl.Initialise(ServerUri.Host, ServerUri.Port))
                {
                    // A license is renewed by sending a heartbeat command.
                    if (nl.HeartBeat())
                    {
                        return ApiResult.Ok();
                    }
                }

                return ApiResult.Error(nl.ErrorDescription);
            }
        }

        public ApiResult ReleaseLicense()
        {
            using (var nl = new NetLicense())
            {
                if (nl.Initialise(ServerUri.Host, ServerUri.Port))
                {
                    if (nl.ReleaseLicense())
                    {
                        return ApiResult.Ok();
                    }
                }

                return ApiResult.Error(nl.ErrorDescription);
            }
        }

        /// <summary>
        /// Return the HTTP/HTTPS web server's URL from license server
        /// </summary>
        public ApiResult<Uri> DiscoverWebServerUrl()
        {
            var response = GetServerInfo();
            if (response.Success)
            {
                var server_info = response.Value;
                if (server_info.WebServerPort.HasValue)
                {
                    return ApiResult.Ok<Uri>(new UriBuilder
                    {
                        Scheme = server_info.WebServerScheme ?? Uri.UriSchemeHttp,
                        Host = ServerUri.Host,
                        Port = server_info.WebServerPort.Value
                    }.Uri);
                }

                return ApiResult.Error<Uri>($"The version of Authority Server in use is too old to support HTTP web server. Please upgrade to a newer version to access this functionality.");
            }

            return ApiResult.Error<Uri>(response.ErrorMessage);
        }

        private static LicenseServerInfo ParseServerInfo(string[] command_parameters)
        {
            var server_info = new LicenseServerInfo();

            if (command_parameters != null)
            {
                foreach (string item in command_parameters)
                {
                    // Each item is split at its first colon only, so a value may itself contain
                    // colons. For example, "Server Data Path: C:\Data" gives the name "Server Data
                    // Path" and the value "C:\Data". An item with no colon has a null value.
                    var tokens = item.Split(new[] { ':' }, 2);
                    string name = tokens.ElementAtOrDefault(0).Trim();
                    string value = tokens.ElementAtOrDefault(1)?.Trim();

                    // Names are matched case-insensitively after trimming. Names not listed here
                    // are ignored, and those fields keep their defaults.
                    switch (name.ToLowerInvariant())
                    {
                        case "server name":
                            server_info.ServerName = value;
                            break;

                        case "server data path":
                            server_info.ServerDataPath = value;
                            break;

                        case "pool data path":
                            server_info.PoolDataPath = value;
                            break;

                        case "log file":
                            server_info.LogFile = value;
                            break;

                        case "license server port":
                            // int.Parse throws when the value is missing or not a number. Nothing
                            // here catches that exception, so it propagates out of GetServerInfo
                            // and DiscoverWebServerUrl.
                            server_info.LicenseServerPort = int.Parse(value);
                            break;

                        case "web server scheme":
                            server_info.WebServerScheme = value;
                            break;

                        case "web server port":
                            server_info.WebServerPort = int.Parse(value);
                            break;
                    }
                }
            }

            return server_info;
        }

        #region IDisposable implementation
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Nothing is released here, because each call creates and disposes its own NetLicense.
        /// Dispose only records that the client has been disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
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
