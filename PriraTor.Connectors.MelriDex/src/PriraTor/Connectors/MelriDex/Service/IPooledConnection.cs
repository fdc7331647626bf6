/*
 * Disposable pooled handle pairing a ServiceClient instance with its SessionParameters.
 */
using System;
using PriraTor.Connectors.MelriDex.Library;

namespace PriraTor.Connectors.MelriDex.Service
{
    internal interface IPooledConnection : IDisposable
    {
        ServiceClient Instance { get; }
        SessionParameters Parameters { get; }
    }
}
