using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.MelriDex.Library;
using System;

namespace PriraTor.Connectors.MelriDex.Service
{
    /// <summary>
    /// Pooled Connection class
    /// </summary>
    /// <seealso cref="PriraTor.Connectors.MelriDex.Service.IPooledConnection" />
    internal class PooledConnection : IPooledConnection
    {
        private readonly ConnectionPool _pool;
        private readonly ServiceClient _connection;
        private readonly Session _session;
        private readonly SessionParameters _parameters;
        private ILogger _logger;

        public PooledConnection(ILogger logger, ConnectionPool pool, ServiceClient connection, Session session, SessionParameters parameters)
        {
            this._pool = pool ?? throw new ArgumentNullException("pool");
            this._connection = connection ?? throw new ArgumentNullException("connection");
            this._session = session ?? throw new ArgumentNullException("session");
            this._parameters = parameters ?? throw new ArgumentNullException("parameters");
            this.CreatedAt = DateTime.Now;
            // Fixed lifetime from creation. Reusing the connection does not extend it.
            this.ExpiresAt = this.CreatedAt.AddMinutes(15);
            this.Logger = logger;
        }

        /// <summary>
        /// Create a pooled connection with a new session and service client.
        /// </summary>
        public static PooledConnection Create(ILogger logger, ConnectionPool pool, SessionParameters parameters)
        {
            if (pool == null)
            {
                throw new ArgumentNullException("pool");
            }

            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }

            var session = new Session(parameters);
            var connection = new ServiceClient(logger, session, null);

            return new PooledConnection(logger, pool, connection, session, parameters);
        }

        /// <summary>
        /// Logger context
        /// </summary>
        public ILogger Logger
        {
            get
            {
                return this._logger;
            }
            set
            {
                this._logger = value;
                this._connection.Logger = value;
            }
        }

        /// <summary>
        /// Gets the instance of the MelriDex Library Service Client connector.
        /// </summary>
        public ServiceClient Instance
        {
            get
            {
                if (this.IsDisposed)
                {
                    throw new ObjectDisposedException("PooledConnection");
                }

                return this._connection;
            }
        }

        /// <summary>
        /// Returns the authenticated session.
        /// </summary>
        public Session Session
        {
            get
            {
                if (this.IsDisposed)
                {
                    throw new ObjectDisposedException("PooledConnection");
                }

                return this._session;
            }
        }

        /// <summary>
        /// Returns the session parameters used to create the session
        /// </summary>
        public SessionParameters Parameters
        {
            get
            {
                if (this.IsDisposed)
                {
                    throw new ObjectDisposedException("PooledConnection");
                }

                return this._parameters;
            }
        }

        /// <summary>
        /// Whether the connection is currently in use
        /// </summary>
        public bool IsInUse { get; set; }

        /// <summary>
        /// Close the connection
        /// </summary>
        public void Close()
        {
            if (this.IsDisposed == false)
            {
                try
                {
                    this._connection.Dispose();
                }
                catch { }
                finally
                {
                    this.IsDisposed = true;
                }
            }
        }


        /// <summary>
        /// The creation time stamp
        /// </summary>
        public DateTime CreatedAt { get; }

        /// <summary>
        /// The security token expiry timestamp
        /// </summary>
        public DateTime ExpiresAt { get; }

        /// <summary>
        /// Whether the connection is still active
        /// </summary>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Dispose the connection
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Returns the connection to the pool and frees its slot. It only closes the connection
        /// when the pool itself has been disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (this._pool.IsDisposed == true)
                {
                    this.Close();
                    return;
                }

                this._pool.Release(this);
            }
        }
    }
}
