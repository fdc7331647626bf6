using PriraTor.Connectors.Sdk.Core;
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    /// <summary>
    /// Provides access to a single IEcmClient instance.
    /// </summary>
    internal interface IPooledConnection : IDisposable
    {
        /// <summary>
        /// Gets the underlying IEcmClient instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        IEcmClient Instance { get; }

        /// <summary>
        /// Gets this connection's parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        ConnectionParams Parameters { get; }
    }
}
