/*
 * Hands out pooled Content Server connections and reuses an idle connection whose session
 * parameters match the request. A semaphore sized to the pool caps how many callers hold a
 * connection at once, and a lock guards the shared list. Acquire waits for a slot, then under the
 * lock purges stale idle connections and either reuses a match or creates a new one, evicting an
 * idle connection when the list is full. Each successful Acquire needs one matching Release to
 * return its slot, while a failed Acquire returns the slot itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.Sdk.Core;

// ReSharper disable RedundantNameQualifier

namespace PriraTor.Connectors.AlraVia.ContentServer.Service
{
    /// <summary>
    /// Pools AlraVia OTCS Content Server connections to be reused when possible
    /// Connections are kept for a period of time before they expire
    /// </summary>
    internal class ConnectionPool : IDisposable
    {
        /// <summary>
        /// Holds both in-use and idle connections; Acquire keeps it at no more than _size entries
        /// by evicting an idle entry before adding.
        /// </summary>
        private readonly IList<PooledConnection> _connections;
        private readonly int _size;
        private readonly object _locker;
        private readonly Semaphore _sync;

        /// <summary>
        /// Instantiates a new connection pool with the given size
        /// </summary>
        public ConnectionPool(int size)
        {
            _connections = new List<PooledConnection>();
            _size = size;
            _locker = new object();
            // Initial and maximum counts are both the pool size, so size must be at least one or
            // the semaphore constructor throws.
            _sync = new Semaphore(_size, _size);
        }

        /// <summary>
        /// Acquire the next connection from the pool
        /// </summary>
        public IPooledConnection Acquire(ILogger context, SessionParameters parameters)
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException("Connection pool is disposed");
            }

            // Blocks with no timeout until a slot is free, and takes the slot before the lock so
            // waiting threads never hold _locker.
            _sync.WaitOne();

            try
            {
                lock (_locker)
                {
                    // CleanupConnections locks _locker again, which is allowed because Monitor
                    // locks are re-entrant on the same thread.
                    CleanupConnections(context);

                    //is connection available?
                    if (SelectAvailableConnection(parameters, out PooledConnection connection))
                    {
                        connection.IsInUse = true;
                        // Rebinds the reused connection's logger so its messages go to the current
                        // caller's context.
                        connection.Instance.Logger = context;

                        var p = connection.Parameters;
                        context.LogDebugMessage(LogLevel.Debug, $"Using existing connection: Server={p.ServerAddress} UserName={p.Username}");

                        return connection;
                    }

                    // With size 3 and three idle connections holding other parameters, the first
                    // idle one is closed to make room; the exception is reached only when every
                    // listed connection is marked in use.
                    if (_connections.Count >= _size)
                    {
                        if (DropNextInactiveConnection() == false)
                        {
                            throw new Exception("Connection Pool has no available connections");
                        }
                    }

                    connection = PooledConnection.Create(context, this, parameters);
                    connection.IsInUse = true;
                    _connections.Add(connection);

                    context.LogDebugMessage(LogLevel.Debug, $"Added new connection. Count={_connections.Count}");

                    return connection;
                }
            }
            catch
            {
                // Any failure hands the slot back before rethrowing; on success the slot stays
                // taken until Release.
                _sync.Release();
                throw;
            }
        }

        /// <summary>
        /// Releases a connection back to the pool for reuse
        /// </summary>
        public void Release(PooledConnection connection)
        {
            // A disposed connection is removed so it is never handed out again; the lock is taken
            // only in that case.
            if (connection.IsDisposed)
            {
                lock(_locker)
                {
                    _connections.Remove(connection);
                }
            }

            connection.IsInUse = false;
            _sync.Release();
        }

        /// <summary>
        /// Selects a connection available for use (not expired, active login session)
        /// </summary>
        private bool SelectAvailableConnection(SessionParameters session_parameters, out PooledConnection connection)
        {
            // The first idle connection in list order whose parameters are EqualTo the request
            // wins.
            foreach (var c in _connections)
            {
                if (c.IsInUse == false && session_parameters.EqualTo(c.Parameters))
                {
                    connection = c;
                    connection.IsInUse = true;   //mark as used
                    return true;
                }
            }

            connection = null;
            return false;
        }

        /// <summary>
        /// Drops the next inactive connection (not in use) and closes its session
        /// </summary>
        private bool DropNextInactiveConnection()
        {
            // Iterates over a copy because removing from the list during a foreach over it would
            // throw; the first idle entry in list order is evicted.
            foreach (var c in new List<PooledConnection>(_connections))
            {
                if (c.IsInUse == false)
                {
                    c.Close();
                    _connections.Remove(c);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Drops connections that are no longer active
        /// </summary>
        public void CleanupConnections(ILogger context)
        {
            //remove closed connections
            lock(_locker)
            {
                // Copy allows removal inside the loop; only idle connections are checked, so
                // in-use ones are never closed here.
                var connections = new List<PooledConnection>(_connections);

                foreach (var c in connections)
                {
                    if (c.IsInUse == false)
                    {

                        var valid = true;

                        // If any check throws, valid stays true and the connection is kept for a
                        // later pass.
                        try
                        {
                            // Compares local time against ExpiresAt.
                            if (c.IsDisposed || DateTime.Now > c.ExpiresAt)
                            {
                                valid = false;
                            }
                            else if (c.Session.IsAuthenticated == false)
                            {
                                valid = false;
                            }
                        }
                        catch (Exception exception)
                        {
                            context.LogException(LogLevel.Error, exception, false);
                        }

                        if (valid == false)
                        {
                            try
                            {
                                // Removed before Close so a failing Close still drops it from the
                                // pool.
                                _connections.Remove(c);

                                context.LogDebugMessage(LogLevel.Debug, $"Removed connection. Count={_connections.Count}");

                                c.Close();
                            }
                            catch (Exception exception)
                            {
                                context.LogException(LogLevel.Error, exception, false);
                            }
                        }
                    }
                }
            }
        }

#region Dispose

        public bool IsDisposed { get; private set; }

        protected virtual void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }

            // Set first so repeated Dispose calls return early and later Acquire calls throw.
            IsDisposed = true;

            if (disposing)
            {
                lock (_locker)
                {
                    foreach (var c in new List<PooledConnection>(_connections))
                    {
                        try
                        {
                            // Errors are swallowed so one failing connection does not stop the
                            // rest from being disposed.
                            c.Dispose();
                        }
                        catch
                        {
                        }
                    }
                }

                _sync.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

#endregion
    }
}
