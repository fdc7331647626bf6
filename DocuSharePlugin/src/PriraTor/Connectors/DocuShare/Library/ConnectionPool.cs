/*
 * Keeps a bounded set of reusable DocuShare web client connections that callers share. Acquire
 * waits on a semaphore sized to the pool, then under a lock prunes stale idle entries and reuses
 * an idle one with matching parameters. Failing that, it evicts an idle entry to make room and
 * connects a new one. Disposing a PooledConnection hands it back through Release, which frees the
 * semaphore slot; once the pool itself is disposed, disposing a connection closes its client
 * instead. Each successful Acquire must be paired with one Dispose of the returned connection, or
 * its slot is never given back.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuShare.Library
{
    /// <summary>
    /// Wraps one connected IWebClient with the parameters used to open it, an in-use flag that the
    /// pool reads and writes, and a fixed lifetime.
    /// </summary>
    internal class PooledConnection : IPooledConnection
    {
        private readonly ConnectionPool _pool;
        private readonly IWebClient _connection;
        private readonly ConnectionParams _parameters;
        private readonly DateTime _createdAt;
        private readonly DateTime _expiresAt;
        private IContextBase _context;
        private bool _isDisposed;

        /// <summary>
        /// context is not null-checked here, but assigning Context dereferences it, so a null
        /// context throws NullReferenceException.
        /// </summary>
        public PooledConnection(IContextBase context, ConnectionPool pool, IWebClient connection, ConnectionParams parameters)
        {
            if (pool == null)
                throw new ArgumentNullException("pool");

            if (connection == null)
                throw new ArgumentNullException("connection");

            if (parameters == null)
                throw new ArgumentNullException("parameters");

            _pool = pool;
            _connection = connection;
            _parameters = parameters;
            _createdAt = DateTime.Now;
            // The lifetime is fixed at creation in local time: a connection made at 10:00 expires
            // at 10:15, and the first CleanupConnections pass after that removes it if it is idle.
            _expiresAt = _createdAt.AddMinutes(15);
            Context = context;
        }

        public static PooledConnection Create(IContextBase context, ConnectionPool pool, ConnectionParams parameters)
        {
            if (pool == null)
                throw new ArgumentNullException("pool");

            if (parameters == null)
                throw new ArgumentNullException("parameters");

            // The client is kept only when Connect reports Success. Any other status disposes it
            // and carries the status out in the exception.
            var webClient = new WebClient(context);
            var status = webClient.Connect(parameters);
            if (status == ConnectStatus.Success)
                return new PooledConnection(context, pool, webClient, parameters);

            webClient.Dispose();
            throw new PooledConnectionException(status, "Unable to connect to DocuShare");
        }

        public IContextBase Context
        {
            get
            {
                return _context;
            }
            // Each new context rewires the client's logging callbacks, so log output from a reused
            // connection goes to the caller that currently holds it.
            set
            {
                _context = value;

                _connection.LoggerCallback = value.LogDebugMessage;
                _connection.ExceptionLoggerCallback = value.LogException;
            }
            
        }
        
        public IWebClient Instance
        {
            get
            {
                // Access after Close throws ObjectDisposedException rather than handing out a
                // disposed client.
                if (_isDisposed)
                    throw new ObjectDisposedException("PooledConnection");

                return _connection;
            }
        }

        public ConnectionParams Parameters
        {
            get
            {
                if (_isDisposed)
                    throw new ObjectDisposedException("PooledConnection");

                return _parameters;
            }
        }

        /// <summary>
        /// Set by the pool when the connection is handed out and cleared by Release; it is what
        /// stops other callers from being given this connection.
        /// </summary>
        public bool IsInUse { get; set; }

        /// <summary>
        /// Disposes the client at most once and swallows any error from it, so pool cleanup can
        /// carry on; afterwards Instance and Parameters throw.
        /// </summary>
        public void Close()
        {
            if (!_isDisposed)
            {
                try
                {
                    _connection.Dispose();
                }
                catch
                {
                    // ignored
                }
                _isDisposed = true;
            }
        }

        public DateTime CreatedAt => _createdAt;

        public DateTime ExpiresAt => _expiresAt;

        public bool IsDisposed => _isDisposed;

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// While the pool is alive, disposing does not close the client but returns the connection
        /// to the pool for reuse; only after the pool is disposed is the client closed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free Resources == Return to queue
                if (_pool.IsDisposed)
                {
                    Close();
                }
                else
                {
                    _pool.Release(this);
                }
            }
        }
    }

    /// <summary>
    /// The size bounds both the number of stored connections and, through the semaphore, how many
    /// connections are handed out at once.
    /// </summary>
    class ConnectionPool : IDisposable
    {
        private readonly IList<PooledConnection> _connections;
        private readonly int _size;

        private readonly object _locker;
        private readonly Semaphore _sync;
        private bool _isDisposed;

        public ConnectionPool(int size)
        {
            _connections = new List<PooledConnection>();
            _size = size;
            _locker = new object();
            _sync = new Semaphore(_size, _size);
        }

        public IPooledConnection Acquire(IContextBase context, ConnectionParams parameters)
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException("Connection pool is disposed");
            }

            // Blocks with no timeout until a slot is free; after a successful return the slot
            // stays taken until Release gives it back.
            _sync.WaitOne();

            try
            {
                lock (_locker)
                {
                    // Monitor locks are reentrant, so CleanupConnections taking the same lock
                    // again from inside this block does not deadlock.
                    CleanupConnections(context);

                    // Select available connection already in pool for same parameters
                    if (SelectAvailableConnection(parameters, out PooledConnection connection))
                    {
                        connection.IsInUse = true;
                        connection.Context = context;
                        context.LogDebugMessage(LogLevel.Debug, $"Using existing connection: Server={connection.Instance.ServerUrl} UserID={connection.Instance.LoggedInUserName}");
                        return connection;
                    }

                    // New Connection
                    if (_connections.Count >= _size)
                    {
                        // List is full, so attempt to but can drop next inactive connection
                        if (!DropNextInactiveConnection())
                        {
                            throw new Exception("Connection Pool has no available connections");
                        }
                    }

                    // Allowed room, so add new connection to pool
                    connection = PooledConnection.Create(context, this, parameters);
                    connection.IsInUse = true;
                    _connections.Add(connection);

                    context.LogDebugMessage(LogLevel.Debug, $"Added new connection. Count={_connections.Count}");
                    return connection;
                }
            }
            catch
            {
                _sync.Release();
                throw;
            }
        }

        /// <summary>
        /// Called from PooledConnection.Dispose. A closed connection is dropped from the list so it
        /// cannot be selected again; in every case the flag is cleared and one semaphore slot is
        /// given back.
        /// </summary>
        public void Release(PooledConnection connection)
        {
            if (connection.IsDisposed)
            {
                lock (_locker)
                {
                    // Non usable, so remove from pool
                    _connections.Remove(connection);
                }
            }
            connection.IsInUse = false;
            _sync.Release();
        }

        /// <summary>
        /// Try and find an existing connection that is free and has the same parameters as required
        /// </summary>
        private bool SelectAvailableConnection(ConnectionParams connection_parameters, out PooledConnection connection)
        {
            foreach (var entry in _connections)
            {
                if (!entry.IsInUse && connection_parameters.EqualTo(entry.Parameters))
                {
                    // Assign
                    connection = entry;
                    connection.IsInUse = true;
                    return true;
                }
            }

            connection = null;
            return false;
        }

        /// <summary>
        /// Iterates a copy because it removes from the live list; it evicts the first idle entry in
        /// list order and closes its client.
        /// </summary>
        private bool DropNextInactiveConnection()
        {
            foreach (var connection in new List<PooledConnection>(_connections))
            {
                if (!connection.IsInUse)
                {
                    connection.Close();
                    _connections.Remove(connection);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only idle entries are examined, so connections in use are never closed here; the lock is
        /// the same one Acquire already holds when it calls this.
        /// </summary>
        public void CleanupConnections(IContextBase context)
        {
            lock (_locker)
            {
                foreach (var connection in new List<PooledConnection>(_connections))
                {
                    if (!connection.IsInUse)
                    {
                        // Entries for which a check sets drop to false are removed and closed
                        // below; if a check throws, the error is logged, drop stays true and the
                        // entry is kept.
                        var drop = true;
                        try
                        {
                            connection.Context = context; // Update current context
                            // IsDisposed is tested before Instance is read, because Instance
                            // throws on a disposed connection.
                            if (connection.IsDisposed || DateTime.Now > connection.ExpiresAt)
                            {
                                drop = false;
                            }
                            else if (!connection.Instance.IsConnected)
                            {
                                drop = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            context.LogException(LogLevel.Error, ex, false);
                        }

                        if (!drop)
                        {
                            try
                            {
                                // Removal comes before Close, so even a failing Close leaves the
                                // entry out of the list.
                                _connections.Remove(connection);
                                context.LogDebugMessage(LogLevel.Debug, $"Removed connection. Count={_connections.Count}");
                                connection.Close();
                            }
                            catch (Exception ex)
                            {
                                context.LogException(LogLevel.Error, ex, false);
                            }
                        }
                    }
                }
            }


        }


        public bool IsDisposed => _isDisposed;
        
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // The flag is set before the connections are disposed, so each
                // PooledConnection.Dispose sees the pool as disposed and closes its client instead
                // of calling Release.
                _isDisposed = true;
                if (disposing)
                {
                    // Cleanup
                    foreach (var connection in _connections)
                    {
                        try
                        {
                            connection.Dispose();
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                    _sync.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

    }

}
