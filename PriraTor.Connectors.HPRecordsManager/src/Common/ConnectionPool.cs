using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace PriraTor.Connectors.HPRecordsManager.Common
{
    /// <summary>
    /// Pool of connections keyed by their parameters. A connection is either in the available list
    /// (idle, reusable) or the in-use list (handed out), and their combined count never grows past
    /// MaxSize through this class.
    /// </summary>
    internal class ConnectionPool : IDisposable
    {
        private readonly object _syncObject = new object();
        private bool _isDisposed = false;
        private readonly List<Connection> _availableConnections = new List<Connection>();
        private readonly List<Connection> _inUseConnections = new List<Connection>();

        public int MaxSize { get; }
        public TimeSpan ConnectionTimeout { get; }

        /// <summary>
        /// A negative timeout passes the zero check; with a negative value every idle connection
        /// counts as expired on the next Cleanup.
        /// </summary>
        public ConnectionPool(int max_pool_size, TimeSpan connection_timeout)
        {
            if (max_pool_size < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(max_pool_size), "Value must be greater than 0");
            }

            if (connection_timeout == TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException(nameof(connection_timeout), "Value must be greater than 0");
            }

            this.MaxSize = max_pool_size;
            this.ConnectionTimeout = connection_timeout;
        }

        /// <summary>
        /// Counts idle and handed-out connections together, so it is the figure compared against
        /// MaxSize.
        /// </summary>
        public int CurrentSize
        {
            get
            {
                lock (_syncObject)
                {
                    return _availableConnections.Count + _inUseConnections.Count;
                }
            }
        }

        /// <summary>
        /// Acquires a connection from the pool.
        /// 
        /// Keeps trying until the specified timeout has elapsed.
        /// </summary>
        public Connection Acquire(IContextBase context, ConnectionParameters connection_params, TimeSpan timeout)
        {
            Connection connection = null;
            var stopWatch = Stopwatch.StartNew();
            // Polls rather than waits: a failed attempt only means the pool is full of in-use
            // connections, so it spins and retries until one is released or the timeout passes. A
            // timeout of zero still allows one attempt before throwing.
            while (!TryAcquire(context, connection_params, out connection))
            {
                Thread.SpinWait(1000);
                if (stopWatch.Elapsed > timeout)
                {
                    throw new TimeoutException("Acquire connection from pool timed-out");
                }
            }
            return connection;
        }

        /// <summary>
        /// Returns false only when the pool is at MaxSize with nothing idle. Errors from creating
        /// or opening a connection are thrown, not turned into false, so Acquire stops retrying on
        /// them.
        /// </summary>
        private bool TryAcquire(IContextBase context, ConnectionParameters connection_params, out Connection connection)
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException("ConnectionPool");
            }

            Connection connectionToDispose = null;

            try
            {
                // First try and resuse a connection from the available pool
                lock (_syncObject)
                {
                    // Expired and already disposed idle connections are dropped first, so the
                    // match loop below only sees live candidates and CurrentSize reflects the
                    // space that is really free.
                    Cleanup(context);

                    // Iterates over a copy because matching entries are removed from the list
                    // inside the loop.
                    foreach (var available_connection in new List<Connection>(_availableConnections))
                    {
                        if (available_connection.ConnectionParameters.IsMatch(connection_params))
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Acquiring connection '{available_connection.Id}' from pool");
                            _availableConnections.Remove(available_connection);

                            // Check that the re-used connection is still connected
                            if (available_connection.IsOpen(context))
                            {
                                _inUseConnections.Add(available_connection);
                                connection = available_connection;
                                return true;
                            }
                            else
                            {
                                // OK, so the re-used connection wasn't open, so lets kill it and try the next one
                                DisposeConnection(context, available_connection);
                            }
                        }
                    }

                    // Under the limit a fresh connection is created. It is added to the in-use
                    // list while still inside the lock, so a concurrent caller sees the slot as
                    // taken before the slow Open below runs.
                    if (this.CurrentSize < this.MaxSize)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Creating new connection");
                        connection = Connection.Create(context, connection_params);

                        context.LogDebugMessage(LogLevel.Trace, $"Adding connection to pool: Id='{connection.Id}' DatabaseId='{connection_params.DatabaseId}' ImpersonateLogin='{connection_params.ImpersonateLogin}' SdkBitness='{connection_params.SdkBitness}'");
                        _inUseConnections.Add(connection);

                        context.LogDebugMessage(LogLevel.Trace, $"Connection pool size = {this.CurrentSize}");
                    }
                    else
                    {
                        // At the limit with idle connections that don't match these parameters,
                        // the oldest idle one is evicted to make room. It is only disposed in the
                        // finally block, outside the lock.
                        if (_availableConnections.Count > 0)
                        {
                            // Remove the connection from the availbale pool - we are going to dispose it below
                            connectionToDispose = _availableConnections.First();

                            context.LogDebugMessage(LogLevel.Trace, $"Dropping connection {connectionToDispose.Id} from pool");
                            _availableConnections.RemoveAt(0);

                            context.LogDebugMessage(LogLevel.Trace, "Creating new connection");
                            connection = Connection.Create(context, connection_params);

                            context.LogDebugMessage(LogLevel.Trace, $"Adding connection to pool: Id='{ connection.Id }' DatabaseId='{ connection_params.DatabaseId }' ImpersonateLogin='{ connection_params.ImpersonateLogin}' SdkBitness='{ connection_params.SdkBitness }'");
                            _inUseConnections.Add(connection);

                            context.LogDebugMessage(LogLevel.Trace, $"Connection pool size = {this.CurrentSize}");

                        }
                        else
                        {
                            // Every slot is in use, so the caller has to wait for a Release.
                            connection = null;
                            return false;
                        }
                    }
                }

                // If we got this far then we have a new connection on our hands that needs connecting / opening
                try
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Opening connection '{connection.Id}'");
                    connection.Open(context);

                    return true;
                }
                catch // Exception being re-thrown
                {
                    // Something went wrong establishing the connection or starting the SDK proxies:
                    // 1) Remove it from the tracking list
                    // 2) Rethrow the exception
                    // 
                    // This is important to prevent re-using a broken connection and potentially leaking connection objects
                    lock (_syncObject)
                    {
                        _inUseConnections.Remove(connection);
                        DisposeConnection(context, connection);
                    }

                    throw;
                }
            }
            finally
            {
                // This runs on both success and failure, so the evicted connection is disposed
                // even if creating or opening its replacement throws.
                if (connectionToDispose != null)
                {
                    DisposeConnection(context, connectionToDispose);
                }
            }
        }

        /// <summary>
        /// Returns a connection to the idle list and refreshes its LastAccessedTime, which restarts
        /// its expiry clock. After the pool is disposed, a returned connection is disposed instead
        /// of being kept.
        /// </summary>
        public void Release(IContextBase context, Connection connection)
        {
            if (IsDisposed)
            {
                DisposeConnection(context, connection);
                return;
            }

            lock (_syncObject)
            {
                // A connection that isn't tracked as in use, for example one returned twice or
                // after Clear, is disposed instead of being added to the idle list. That keeps the
                // pool from ever holding an entry more than once.
                if (!_inUseConnections.Remove(connection))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Connection {connection.Id} not found in pool");
                    DisposeConnection(context, connection);
                }

                if (!connection.IsDisposed)
                {
                    connection.LastAccessedTime = DateTime.Now;

                    context.LogDebugMessage(LogLevel.Trace, $"Releasing connection {connection.Id} to pool");
                    _availableConnections.Add(connection);
                }
            }
        }

        /// <summary>
        /// Removes idle connections that are disposed or unused for longer than ConnectionTimeout.
        /// In-use connections are never touched here.
        /// </summary>
        public void Cleanup(IContextBase context)
        {
            List<Connection> connectionsToDispose = null;

            lock (_syncObject)
            {
                connectionsToDispose = _availableConnections.Where(connection => connection.IsDisposed || connection.HasExpired(this.ConnectionTimeout)).ToList();
                foreach (var connection in connectionsToDispose)
                {
                    if (connection.IsDisposed)
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Removing disposed connection {connection.Id} from pool");
                        _availableConnections.Remove(connection);
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Removing expired connection {connection.Id} from pool");
                        _availableConnections.Remove(connection);
                    }
                }

                context.LogDebugMessage(LogLevel.Trace, $"Connection pool size = {this.CurrentSize}");
            }

            // If we hold the lock for the whole Cleanup execution, the Connection Pool might (not sure) lock up if the dispose of a connection tries to acquire/release a connection to the connection pool
            // This why we clean up the connection pool first and then dispose the connections
            foreach (var connection in connectionsToDispose)
            {
                // it might be that the connection was disposed after it was added to the connectionsToDispose but before we dispose it now
                if (!connection.IsDisposed)
                {
                    DisposeConnection(context, connection);
                }
            }
        }

        /// <summary>
        /// Disposal errors are logged and swallowed, so one failing connection can't abort a
        /// cleanup loop.
        /// </summary>
        private void DisposeConnection(IContextBase context, Connection connection)
        {
            try
            {
                context?.LogDebugMessage(LogLevel.Trace, $"Disposing connection {connection.Id}");
                connection.Dispose();
            }
            catch (Exception ex)
            {
                context?.LogException(LogLevel.Warning, ex, false);
            }
        }

        /// <summary>
        /// Only idle connections are disposed here. In-use ones are just forgotten, and when they
        /// are later released, Release disposes them as not found.
        /// </summary>
        public void Clear(IContextBase context)
        {
            List<Connection> allConnections = null;
            lock (_syncObject)
            {
                allConnections = new List<Connection>(_availableConnections);

                // Clear out pool
                _availableConnections.Clear();
                _inUseConnections.Clear();
            }

            foreach (var connection in allConnections)
            {
                DisposeConnection(context, connection);
            }
        }

        public bool IsDisposed => _isDisposed;

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // There should not be any inuse connections at this point, only drop some available ones
                    Clear(null);
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
