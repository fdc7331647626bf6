/*
 * Disposable pooled handle exposing a ContentServerClient, which resolves from the Cws namespace,
 * and its SessionParameters.
 */
using System;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Cws;

namespace PriraTor.Connectors.AlraVia.ContentServer.Service
{
    internal interface IPooledConnection : IDisposable
    {
        ContentServerClient Instance { get; }
        Library.SessionParameters Parameters { get; }
    }
}
