/*
 * Wraps one logged-in ECM client together with the pool it belongs to and the parameters used to
 * log it in, so callers can borrow it and hand it back. Create builds the client through the
 * supplied factory and logs in. It wraps the client only when login succeeds; otherwise it
 * disposes the client and throws a PooledConnectionException carrying the login error. Dispose
 * returns the wrapper to the pool while the pool is alive, and falls back to Close, which disposes
 * the client, once the pool itself is disposed. After Close, Instance and Parameters throw
 * ObjectDisposedException.
 */
using PriraTor.Connectors.Sdk.Core;
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    /// <summary>
    /// Carries the login error text from Create. ErrorMessage holds the same string that is passed
    /// to the base Exception message.
    /// </summary>
    class PooledConnectionException : Exception
    {
        public string ErrorMessage { get; }

        public PooledConnectionException(string error_message = "")
            : base(error_message)
        {
            ErrorMessage = error_message;
        }
    }

    class PooledConnection : IPooledConnection
    {
        private readonly ConnectionPool _pool;
        private readonly IEcmClient _connection;
        private readonly ConnectionParams _parameters;
        /// <summary>
        /// Both timestamps are set once in the constructor from local time, so a wrapper built at
        /// 10:00 reports an ExpiresAt of 10:15. Nothing in this class acts on them.
        /// </summary>
        private readonly DateTime _createdAt;
        private readonly DateTime _expiresAt;

        private ILogger _logger;
        private bool _isDisposed;

        public PooledConnection(ILogger logger,
                                ConnectionPool pool, 
                                IEcmClient connection,
                                ConnectionParams parameters)
        {
            if (pool == null)
            {
                throw new ArgumentNullException(nameof(pool));
            }

            if (connection == null)
            {
                throw new ArgumentNullException(nameof(connection));
            }

            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            _pool = pool;
            _connection = connection;
            _parameters = parameters;

            _createdAt = DateTime.Now;
            _expiresAt = _createdAt + TimeSpan.FromMinutes(15);

            // Assigned through the property rather than the field so that the wrapped client
            // receives the same logger.
            Logger = logger;
        }


        public static PooledConnection Create(ILogger logger, 
            ConnectionPool pool, ConnectionParams parameters, 
            ClientFactoryDelegate client_factory)
        {
            if (pool == null)
            {
                throw new ArgumentNullException(nameof(pool));
            }

            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            IEcmClient connection = client_factory(logger);

            EcmClientResult login_result = connection.Login(parameters);
            if (login_result.Success)
            {
                return new PooledConnection(logger, pool, connection, parameters);
            }

            // Disposing before the throw keeps a client that failed to log in from being left
            // open.
            connection.Dispose();
            throw new PooledConnectionException(login_result.ErrorMessage);
        }

        public ILogger Logger
        {
            get
            {
                return _logger;
            }

            set
            {
                _logger = value;
                // Keeps the client's logger in step with the wrapper's, so reassigning Logger also
                // redirects the client's output.
                _connection.Logger = value;
            }
        }

        public IEcmClient Instance
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("PooledConnection");
                }

                return _connection;
            }
        }

        public ConnectionParams Parameters
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("PooledConnection");
                }

                return _parameters;
            }
        }

        public bool IsInUse { get; set; }

        /// <summary>
        /// A second call does nothing because _isDisposed is already set. Exceptions from disposing
        /// the client are swallowed, so the wrapper is still marked disposed.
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

        /// <summary>
        /// This does not set _isDisposed; only Close does. A wrapper released to a live pool
        /// therefore keeps answering Instance and Parameters.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_pool.IsDisposed)
                {
                    Close();
                    return;
                }

                _pool.Release(this);
            }
        }
    }
}
