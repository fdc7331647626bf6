/*
 * Keeps a reference-counted pool of network share connections, so uploads to the same share log on
 * to it once. Open hands out a PooledConnection that wraps the pooled NetworkConnection and raises
 * its count. Each Dispose lowers the count, and the connection is disposed when the count reaches
 * zero. The static _pool, locked on itself, is the state every instance shares. A caller without a
 * share gets an instance with no connection, and its Dispose does nothing.
 */
using PriraTor.Connectors.FileSystem.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.FileSystem.Library
{
    /// <summary>
    /// Network share connections shared by the uploads that use the same share: the share is logged on to by
    /// the first user and its connection cancelled when the last one disposes its <see cref="IPooledConnection"/>.
    /// Without a share (local folders) nothing is connected.
    /// </summary>
    internal class PooledConnection : IPooledConnection
    {
        /// <summary>
        /// Share keys compare case-insensitively, and each count change stores a new tuple rather
        /// than changing the old one.
        /// </summary>
        private static readonly Dictionary<string, Tuple<NetworkConnection, int>> _pool = new Dictionary<string, Tuple<NetworkConnection, int>>(StringComparer.OrdinalIgnoreCase);
        private bool _disposed;

        public NetworkConnection Connection { get; }
        public NetworkShareParameters Parameters { get; }

        private PooledConnection(NetworkShareParameters parameters, NetworkConnection connection)
        {
            Parameters = parameters;
            Connection = connection;
        }

        public static IPooledConnection Open(ILogger logger, NetworkShareParameters parameters)
        {
            if (string.IsNullOrEmpty(parameters?.Share))
                return new PooledConnection(parameters, null);

            lock (_pool)
            {
                // A share already in the pool is reused whatever credential this caller brings.
                if (_pool.TryGetValue(parameters.Share, out var entry))
                {
                    _pool[parameters.Share] = Tuple.Create(entry.Item1, entry.Item2 + 1);
                    return new PooledConnection(parameters, entry.Item1);
                }

                var connection = new NetworkConnection(parameters);
                // If Connect throws, no entry is added and the caller gets the exception.
                connection.Connect(logger);
                _pool.Add(parameters.Share, Tuple.Create(connection, 1));
                return new PooledConnection(parameters, connection);
            }
        }

        public void Dispose()
        {
            // A second Dispose, or one on an instance without a connection, leaves the pool
            // untouched.
            if (_disposed || Connection == null)
                return;
            _disposed = true;

            lock (_pool)
            {
                var entry = _pool[Parameters.Share];
                if (entry.Item2 > 1)
                {
                    _pool[Parameters.Share] = Tuple.Create(entry.Item1, entry.Item2 - 1);
                    return;
                }

                _pool.Remove(Parameters.Share);
                entry.Item1.Dispose();
            }
        }
    }
}
