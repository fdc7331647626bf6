using PriraTor.Connectors.FileSystem.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PriraTor.Connectors.FileSystem.Library
{
    /// <summary>
    /// Implements a disposable network share connection.
    /// </summary>
    /// <seealso cref="IDisposable" />
    public class NetworkConnection : IDisposable
    {
        /// <summary>
        /// Connects to a network share.
        /// </summary>
        /// <param name="netResource">The network share details and related configuration.</param>
        /// <param name="password">The password to use for connecting to the network share.</param>
        /// <param name="username">The username to use for connecting to the network share.</param>
        /// <param name="flags">The flags to use for connecting to the network share.</param>
        /// <returns>0 if the connection was made; otherwise a <see cref="int"/> representation of a <see cref="Win32Exception"/> error code.</returns>
        [DllImport("mpr.dll")]
        private static extern int WNetAddConnection2(NetResource netResource, string password, string username, int flags);
        
        /// <summary>
        /// Cancels a connection to a network share.
        /// </summary>
        /// <param name="name">The name of the network share.</param>
        /// <param name="flags">The flags to use for canceling the connection to the network share.</param>
        /// <param name="force">If set to <c>true</c>, the connection file handles should be forcefully closed.</param>
        /// <returns>0 if the connection was cancelled; otherwise a <see cref="int"/> representation of a <see cref="Win32Exception"/> error code.</returns>
        [DllImport("mpr.dll")]
        private static extern int WNetCancelConnection2(string name, int flags, bool force);

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="NetworkConnection"/> is connected.
        /// </summary>
        /// <value>
        /// <c>true</c> if connected; otherwise, <c>false</c>.
        /// </value>
        public bool IsConnected { get; set; }

        /// <summary>
        /// Gets the network share.
        /// </summary>
        /// <value>
        /// The network share.
        /// </value>
        public NetworkShareParameters NetworkShare { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkConnection"/> class.
        /// </summary>
        /// <param name="network_share">The network share settings to use for connecting.</param>
        public NetworkConnection(NetworkShareParameters network_share)
        {
            this.NetworkShare = network_share;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="NetworkConnection"/> is reclaimed by garbage collection.
        /// </summary>
        ~NetworkConnection() 
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Connects to a network share.
        /// </summary>
        /// <param name="logger">The logging interface.</param>
        /// <exception cref="Win32Exception"></exception>
        public void Connect(ILogger logger)
        {
            NetResource netResource = new NetResource
            {
                Scope = ResourceScope.GlobalNetwork,
                ResourceType = ResourceType.Disk,
                DisplayType = ResourceDisplaytype.Share,
                RemoteName = this.NetworkShare.Share,
            };

            string credential = string.IsNullOrEmpty(this.NetworkShare.Credential?.Domain) ? this.NetworkShare.Credential?.UserName : this.NetworkShare.Credential?.Domain + "\\" + this.NetworkShare.Credential?.UserName;
            // A flags value of 0 keeps the connection out of the user profile, so it is not
            // restored at the next logon.
            var results = WNetAddConnection2(netResource, this.NetworkShare.Credential?.Password, credential, 0);

            // Only a connection this call opened counts as connected, so Dispose never cancels a
            // connection that another user of the share opened (code 1219).
            this.IsConnected = results == 0;

            switch (results)
            {
                case 0:
                    break;
                //1219: Multiple connections to a server or shared resource by the same user, using more than one user name, are not allowed. Disconnect all previous connections to the server or shared resource and try again.
                case 1219:
                    logger.LogDebugMessage(LogLevel.Trace, $"Using the existing Windows connection to network share '{this.NetworkShare.Share}' with credential {credential}");
                    break;
                default:
                    throw new Win32Exception(results);
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup is done, so the finalizer does not need to run.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources;
        /// <c>false</c> to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // From the finalizer (disposing false) the connection is left open. Only an explicit
            // Dispose() cancels it.
            if (disposing && this.IsConnected)
            {
                // Passing force as true closes files still open on the share. The return code is
                // ignored, so a failed cancel does not throw.
                NetworkConnection.WNetCancelConnection2(this.NetworkShare.Share, 0, true);
            }

            // Clearing the flag makes a second Dispose call do nothing.
            this.IsConnected = false;
        }
    }
}
