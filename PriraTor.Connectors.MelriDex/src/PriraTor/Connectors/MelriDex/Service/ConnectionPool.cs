/*
 * Keeps a bounded, reusable set of library sessions matched by their session parameters. A
 * semaphore sized to the pool caps how many connections can be out at once. Acquire takes a slot,
 * then under the lock prunes stale idle connections and reuses an idle one with equal parameters
 * or creates a new one. The slot is given back only by Release, which PooledConnection.Dispose
 * calls. Once the pool is disposed, Acquire refuses new calls and connections disposed afterwards
 * close themselves instead of coming back.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.MelriDex.Library;
using System;
using System.Collections.Generic;
using System.Threading;

namespace PriraTor.Connectors.MelriDex.Service
{
    /// <summary>
    /// Connection Pool class
    /// </summary>
    internal class ConnectionPool : IDisposable
    {
        /// <summary>
        /// Every connection the pool owns, idle or in use; the list itself is changed only under
        /// _locker.
        /// </summary>
        private readonly IList<PooledConnection> _connections;
        private readonly int _size;
        private readonly object _locker;
        private readonly Semaphore _sync;

        public ConnectionPool(int size)
        {
            this._connections = new List<PooledConnection>();
            this._size = size;
            this._locker = new object();
            // Initial and maximum count both equal the pool size, so with size 50 the fifty-first
            // concurrent Acquire blocks until some Release.
            this._sync = new Semaphore(this._size, this._size);
        }

        public IPooledConnection Acquire(ILogger context, SessionParameters parameters)
        {
            if (this.IsDisposed)
            {
                throw new ObjectDisposedException("Connection pool is disposed");
            }

            // Waits with no timeout for a free slot; on success the slot stays taken by the
            // returned connection.
            this._sync.WaitOne();
            try
            {
                lock (this._locker)
                {
                    // Runs inside the lock already held; the nested lock in CleanupConnections
                    // re-enters because Monitor locks are reentrant for the same thread.
                    this.CleanupConnections(context);

                    PooledConnection connection;
                    if (this.SelectAvailableConnection(parameters, out connection))
                    {
                        // SelectAvailableConnection already marked it in use; the logger is
                        // switched so the reused client logs to this caller.
                        connection.IsInUse = true;
                        connection.Instance.Logger = context;

                        var session_parameters = connection.Parameters;
                        context.LogDebugMessage(LogLevel.Trace, string.Format("Using existing connection: Server={0} UserName={1}", session_parameters.ServiceBaseUrl, session_parameters.UserName));
                        return connection;
                    }

                    // When the pool is full, the first idle connection is closed to make room, so
                    // with size 50 and 50 connections held the count stays at 50. With none idle
                    // this throws, and the catch below returns the slot.
                    if (this._connections.Count >= this._size && this.DropNextInactiveConnection() == false)
                    {
                        throw new Exception("Connection Pool has no available connections");
                    }

                    connection = PooledConnection.Create(context, this, parameters);
                    connection.IsInUse = true;
                    this._connections.Add(connection);
                    context.LogDebugMessage(LogLevel.Trace, string.Format("Added new connection. Count={0}", this._connections.Count));
                    return connection;
                }
            }
            catch
            {
                // Gives back the slot taken above whenever no connection is handed out, so a
                // failed create does not permanently shrink capacity.
                this._sync.Release();
                throw;
            }
        }

        public void Release(PooledConnection connection)
        {
            // A connection that was closed while out is dropped from the list rather than offered
            // again.
            if (connection.IsDisposed == true)
            {
                lock (this._locker)
                {
                    this._connections.Remove(connection);
                }
            }
            connection.IsInUse = false;
            this._sync.Release();
        }

        /// <summary>
        /// Returns the first idle connection whose parameters SessionParameters.AreEqual matches
        /// and marks it in use; called from Acquire under _locker.
        /// </summary>
        private bool SelectAvailableConnection(SessionParameters session_parameters, out PooledConnection connection)
        {
            foreach (var c in this._connections)
            {
                if (c.IsInUse == false && SessionParameters.AreEqual(session_parameters, c.Parameters) == true)
                {
                    connection = c;
                    connection.IsInUse = true;
                    return true;
                }
            }
            connection = null;
            return false;
        }

        /// <summary>
        /// Closes and removes the first idle connection in list order, or returns false when all
        /// are in use; called under _locker.
        /// </summary>
        private bool DropNextInactiveConnection()
        {
            // copy list to avoid modify collection exception
            var connections = new List<PooledConnection>(this._connections);

            foreach (var connection in connections)
            {
                if (connection.IsInUse == false)
                {
                    connection.Close();
                    this._connections.Remove(connection);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Removes and closes idle connections that are disposed, past ExpiresAt (15 minutes after
        /// creation in PooledConnection) or no longer authenticated; connections in use are left
        /// alone.
        /// </summary>
        public void CleanupConnections(ILogger context)
        {
            lock (this._locker)
            {
                // copy list to avoid modify collection exception
                var connections = new List<PooledConnection>(this._connections);

                foreach (var connection in connections)
                {
                    if (connection.IsInUse == false)
                    {
                        bool valid = true;

                        // If a check throws, the error is logged and valid stays true, so the
                        // connection is kept for now.
                        try
                        {
                            if (connection.IsDisposed || DateTime.Now > connection.ExpiresAt)
                            {
                                valid = false;
                            }
                            else if (connection.Session.IsAuthenticated == false)
                            {
                                valid = false;
                            }
                        }
                        catch (Exception exc)
                        {
                            context.LogException(LogLevel.Error, exc);
                        }

                        if (valid == false)
                        {
                            try
                            {
                                // Removed before Close, so even if Close throws the connection is
                                // already out of the pool.
                                this._connections.Remove(connection);
                                context.LogDebugMessage(LogLevel.Trace, string.Format("Removed connection. Count={0}", this._connections.Count));
                                connection.Close();
                            }
                            catch (Exception exc)
                            {
                                context.LogException(LogLevel.Error, exc);
                            }
                        }
                    }
                }
            }
        }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Disposes the pooled connections, then the semaphore.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.IsDisposed == false)
            {
                // Set before disposing connections, because PooledConnection.Dispose sees the pool
                // disposed and closes itself instead of calling Release.
                this.IsDisposed = true;
                if (disposing == true)
                {
                    List<PooledConnection> connections;
                    lock (this._locker)
                    {
                        // Copied under the lock and disposed outside it; each failure is swallowed
                        // so one connection cannot stop the rest.
                        connections = new List<PooledConnection>(this._connections);
                    }
                    foreach (var connection in connections)
                    {
                        try
                        {
                            connection.Dispose();
                        }
                        catch { }
                    }

                    this._sync.Dispose();
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
