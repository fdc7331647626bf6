using System;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Cws;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.AlraVia.ContentServer.Service
{
    /// <summary>
    /// Represents a pooled connection to AlraVia Content Server, composed of a <see cref="ContentServerClient"/> instance and <see cref="Session"/> object.
    /// </summary>
    internal class PooledConnection : IPooledConnection
    {
        private readonly ConnectionPool _pool;
        private readonly ContentServerClient _connection;
        private readonly Session _session;
        private readonly SessionParameters _parameters;
        private ILogger _logger;

        /// <summary>
        /// Constructs a new instance of the <see cref="PooledConnection"/> class.
        /// </summary>
        /// <param name="logger">The <see cref="ILogger"/>.</param>
        /// <param name="pool">The <see cref="ConnectionPool"/> that is responsible for this connection instance.</param>
        /// <param name="connection">The <see cref="ContentServerClient"/> instance.</param>
        /// <param name="session">The <see cref="Session"/> object associated with the client.</param>
        /// <param name="parameters">The <see cref="SessionParameters"/> associated with the session.</param>
        public PooledConnection(ILogger logger, ConnectionPool pool, ContentServerClient connection, Session session, SessionParameters parameters)
        {
            _pool = pool ?? throw new ArgumentNullException(nameof(pool));
            _connection = connection ?? throw new ArgumentNullException(nameof(connection));
            _session = session ?? throw new ArgumentNullException(nameof(session));
            _parameters = parameters ?? throw new ArgumentNullException(nameof(parameters));

            CreatedAt = DateTime.Now;
            // Connections expire a fixed 15 minutes after creation, for example created at 10:00
            // and expiring at 10:15. ExpiresAt is never moved by use, so a busy connection still
            // ages out on schedule.
            ExpiresAt = CreatedAt.AddMinutes(15);
            Logger = logger;
        }

        /// <summary>
        /// Creates a new instance of <see cref="PooledConnection"/> from the provided <see cref="SessionParameters"/>.
        /// </summary>
        /// <param name="logger">The logger to use for logging.</param>
        /// <param name="pool">The <see cref="ConnectionPool"/> that is responsible for this connection instance.</param>
        /// <param name="parameters">The <see cref="SessionParameters"/> associated with the session.</param>
        public static PooledConnection Create(ILogger logger, ConnectionPool pool, SessionParameters parameters)
        {
            if (pool == null) throw new ArgumentNullException(nameof(pool));
            if (parameters == null) throw new ArgumentNullException(nameof(parameters));

            var session = new Session(parameters);
            var connection = new ContentServerClient(logger, session);

            return new PooledConnection(logger, pool, connection, session, parameters);
        }

        public PriraTor.Connectors.Sdk.Core.ILogger Logger
        {
            get => _logger;
            set
            {
                _logger = value;
                // The wrapped client gets the same logger, so setting this property keeps both in
                // step. The constructor assigns through this setter, and it depends on _connection
                // already being set above.
                _connection.Logger = value;
            }
        }

        public ContentServerClient Instance
        {
            get
            {
                if (IsDisposed) throw new ObjectDisposedException(nameof(PooledConnection));

                // Create a new instance of the client that reflects the session and service instance
                return new ContentServerClient(_logger, _session);
            }
        }

        /// <summary>
        /// Gets the AlraVia Content Server <see cref="Session"/> object.
        /// </summary>
        public Session Session
        {
            get
            {
                if (IsDisposed) throw new ObjectDisposedException(nameof(PooledConnection));
                return _session;
            }
        }

        /// <summary>
        /// Gets the <see cref="SessionParameters"/>.
        /// </summary>
        public SessionParameters Parameters
        {
            get
            {
                if (IsDisposed) throw new ObjectDisposedException(nameof(PooledConnection));
                return _parameters;
            }
        }

        /// <summary>
        /// Gets the time at which the connection was created.
        /// </summary>
        public DateTime CreatedAt { get; }

        /// <summary>
        /// Gets the time at which the connection expires.
        /// </summary>
        public DateTime ExpiresAt { get; }
        
        /// <summary>
        /// Gets a boolean value indicating whether the connection is in use.
        /// </summary>
        public bool IsInUse { get; set; }

        /// <summary>
        /// Gets a boolean value indicating whether the connection is disposed.
        /// </summary>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public void Close()
        {
            // Close only acts the first time; repeated calls do nothing. Session is read here
            // before IsDisposed is set, so its disposed check passes.
            if (IsDisposed == false)
            {
                try
                {
                    // Any failure to invalidate the session is swallowed, so Close never throws.
                    // The connection is still marked disposed afterwards.
                    Session.Invalidate();
                }
                catch
                {
                }
                IsDisposed = true;
            }
        }

        /// <summary>
        /// Releases or disposes/closes the connection.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases or disposes/closes the connection.
        /// </summary>
        /// <param name="disposing">A boolean value indicating whether to release or dispose the connection.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // If the owning pool has already been disposed there is nowhere to return to, so
                // the session is closed for good. Otherwise Dispose only hands the connection back
                // to the pool and leaves the session open for reuse.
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
}
