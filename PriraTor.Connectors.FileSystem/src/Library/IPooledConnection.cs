/*
 * Disposable handle pairing a network connection with its share parameters; UploadDocument
 * disposes it after use.
 */
using PriraTor.Connectors.FileSystem.Library.Models;
using System;

namespace PriraTor.Connectors.FileSystem.Library
{
    public interface IPooledConnection : IDisposable
    {
        NetworkConnection Connection { get; }
        NetworkShareParameters Parameters { get; }
    }
}
