/*
 * Connects the host's connector framework to a VelviNix ECM repository over CMIS. The host reads
 * the setting definitions, registers the action providers, each built with a reference back to
 * this instance, and calls CheckUserAuth to test credentials. Providers and the auth check get
 * connections through CreateConnection, which lazily builds one shared connection pool and
 * acquires from it using the Server, Repository, Username and Password settings. The pool is the
 * only shared state, and Unload or Dispose releases it once.
 */
using System;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.Service
{
    public class CmisConnector : IConnector, IDisposable
    {
        /// <summary>
        /// Shared by every provider through CreateConnection; stays null until the first connection
        /// is requested.
        /// </summary>
        private ConnectionPool _connectionPool;
        /// <summary>
        /// Set once by Dispose(bool); it stops the pool from being created afterwards and makes
        /// repeated disposal a no-op.
        /// </summary>
        private bool _isDisposed;

        public string Id { get; } = "VelviNix.Ecm.Cmis";

        public string DisplayName { get; } = "VelviNix ECM (CMIS)";

        public string Description { get; } = "VelviNix ECM CMIS Connector";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each registration takes a factory that passes this connector in, so every provider
            // reaches the shared pool through CreateConnection. Several providers are registered
            // under the same ILookup or ISearch interface with distinct implementation types.
            actions.RegsiterType<Sdk.Service.Actions.IDownload, Actions.DownloadProvider>(() => new Actions.DownloadProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, Actions.CallSiteLookupProvider>(() => new Actions.CallSiteLookupProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, Actions.CallTypeLookupProvider>(() => new Actions.CallTypeLookupProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, Actions.ClassificationLookupProvider>(() => new Actions.ClassificationLookupProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, Actions.ObjectPropertyLookupProvider>(() => new Actions.ObjectPropertyLookupProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, Actions.ViewLookupProvider>(() => new Actions.ViewLookupProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, Actions.QuickAddProfileLookupProvider>(() => new Actions.QuickAddProfileLookupProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, Actions.DocumentSearchProvider>(() => new Actions.DocumentSearchProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, Actions.IndexSearchProvider>(() => new Actions.IndexSearchProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, Actions.UserAndGroupSearchProvider>(() => new Actions.UserAndGroupSearchProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.IUpload, Actions.UploadDocumentProvider>(() => new Actions.UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return ConnectionSettings.SettingDefinitions(context, setting_definitions);
        }

        /// <summary>
        /// Passed to the pool as a delegate, so client construction is left to the pool and every
        /// client it builds is the CMIS implementation.
        /// </summary>
        private IEcmClient MakeLibraryClient(ILogger logger)
        {
            logger.LogDebugMessage(LogLevel.Trace, "Initialising CMIS client");
            return new Library.CMIS.EcmClient(logger);
        }

        /// <summary>
        /// Acquire failures are logged and reported as Error with a null
        /// connection.
        /// </summary>
        internal StatusCodes CreateConnection(IContext context, ISettings connection_settings, out IPooledConnection connection)
        {
            connection = null;

            try
            {
                // Any exception from reading the settings skips the inner try and reaches the
                // outer catch, which logs the full exception and returns Error.
                var connection_params = ConnectionSettings.ReadSettings(context, connection_settings);
                // The pool is created lazily on first use and never after disposal; once disposed,
                // Acquire below runs against a null pool and the exception is reported as
                // Error.
                if (_connectionPool == null && !_isDisposed)
                {
                    // Fixed cap handed to the pool; it is not read from the connection settings.
                    var max_pool_size = 50;
                    context.LogDebugMessage(LogLevel.Trace, $"Creating connection pool: MaxSize={max_pool_size}");
                    _connectionPool = new ConnectionPool(max_pool_size, MakeLibraryClient);
                }

                try
                {
                    // Only PooledConnectionException is handled here, logging just its message;
                    // any other exception from Acquire reaches the outer catch.
                    connection = _connectionPool.Acquire(context, connection_params);
                }
                catch (PooledConnectionException pce)
                {
                    context.LogDebugMessage(LogLevel.Error, "Unable to connect to VelviNix ECM. Status: " + pce.Message);
                    return StatusCodes.Error;
                }

                context.LogDebugMessage(LogLevel.Trace, "Connection successful");
                return StatusCodes.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogDebugMessage(LogLevel.Error, "CreateConnection Ex: " + ex.Message);
            }
            return StatusCodes.Error;
        }

        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
        {
            // Any other authorisation type is refused before a connection is attempted.
            if (client_authorisation.Type != InteractiveAuthorisationTypes.None)
            {
                context.LogDebugMessage(LogLevel.Error, "Interactive authorisation is not supported");
                return new ActionResult(StatusCodes.Error, "Not supported");
            }

            IPooledConnection connection = null;
            try
            {
                var create_result = CreateConnection(context, connection_settings, out connection);
                // CreateConnection leaves the connection null on failure, so the null check is the
                // success test.
                if (connection == null)
                    return new ActionResult(StatusCodes.Error, "Unable to connect");

                // Check whether the connection is valid by attempting a trivial request:
                var result = connection.Instance.GetClasses();
                // On this path create_result is Success, because CreateConnection only leaves a
                // non-null connection when Acquire returned without throwing.
                if (result.Success)
                    return new ActionResult(create_result);
                else
                    return new ActionResult(StatusCodes.Error, result.ErrorMessage);
            }
            finally
            {
                // Runs whether GetClasses succeeds, fails or throws, so the connection acquired
                // for the test is always disposed.
                if (connection != null)
                    connection.Dispose();
            }
        }

        /// <summary>
        /// Always reports healthy without contacting the server.
        /// </summary>
        public bool Heartbeat(IContext context)
        {
            return true;
        }

        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            // Always reports None, the only type CheckUserAuth accepts.
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
            return true;
        }

        public bool Load(IContext context)
        {
            return true;
        }

        public bool Unload(IContext context)
        {
            // Releases the pool; a later Dispose call does nothing because of the _isDisposed
            // guard.
            Dispose();
            return true;
        }

        /// <summary>
        /// The pool is disposed only when disposing is true, but the instance is marked disposed
        /// either way, so the body runs at most once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    if (_connectionPool != null)
                        _connectionPool.Dispose();
                }
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private static class ConnectionSettings
        {
            /// <summary>
            /// The same keys define the settings and read them back, so each setting stays aligned
            /// between SettingDefinitions and ReadSettings.
            /// </summary>
            private const string SERVER = "Server";
            private const string REPOSITORY = "Repository";
            private const string USERNAME = "Username";
            private const string PASSWORD = "Password";

            public static ConnectionParams ReadSettings(IContext context, ISettings connection_settings)
            {
                // The authentication method is always Default; only the four text values come from
                // the settings.
                return new ConnectionParams()
                {
                    Server = connection_settings[SERVER].Value,
                    Repository = connection_settings[REPOSITORY].Value,
                    AuthMethod = AuthenticationMethods.Default,
                    Username = connection_settings[USERNAME].Value,
                    Password = connection_settings[PASSWORD].Value
                };
            }

            public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                setting_definitions.AddTextSetting(SERVER, "Server", "The URL of the VelviNix ECM server to connect to");
                setting_definitions.AddTextSetting(REPOSITORY, "Repository", "Enter the ID of the repository to connect to when using the CMIS connector");
                setting_definitions.AddTextSetting(USERNAME, "Username", "Username on the server");
                // Password is a password-type setting with an empty default; the other three are
                // plain text settings.
                setting_definitions.AddPasswordSetting(PASSWORD, "Password", "Specify the Logon password", "");

                return true;
            }
        }
    }
}
