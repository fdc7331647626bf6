/*
 * Acts as the connector entry point. Load creates a single connection pool, and RegisterActions
 * wires the browse, download, search and upload providers, each given a reference back to this
 * instance. Providers borrow connections through GetConnection and return them through
 * ReleaseConnection. Connection parameters come from a required database ID and an optional
 * impersonation login, and always request 32-bit bitness. Heartbeat cleans up the pool and Unload
 * disposes it, so GetConnection can only succeed after Load; before that it fails with the caught
 * exception's message.
 */
using System;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.HPRecordsManager.Service.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Service
{
    class Connector : PriraTor.Connectors.Sdk.Service.IConnector
    {
        /// <summary>
        /// Pool limits passed to the ConnectionPool constructor in Load: at most 50 connections and
        /// a two-minute connection timeout.
        /// </summary>
        const int CONNECTION_POOL_MAX_SIZE = 50;
        readonly TimeSpan CONNECTION_TIMEOUT = TimeSpan.FromMinutes(2);

        const string DATABASE_PARAM_ID = "DatabaseId";
        const string IMPERSONATE_LOGIN = "ImpersonateLogin";
        ConnectionPool ConnectionPool { get; set; }

        /// <summary>
        /// Each registration takes a factory that captures this, so every provider instance shares
        /// this connector's pool. Two ISearch providers are registered.
        /// </summary>
        public void RegisterActions(PriraTor.Connectors.Sdk.Service.IContext context, PriraTor.Connectors.Sdk.Service.IConnectorActions actions)
        {
            // Browse provider
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.IBrowse, RecordBrowseProvider>(() => new RecordBrowseProvider(this));

            // Download provider
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.IDownload, RecordDownloadProvider>(() => new RecordDownloadProvider(this));

            // Search providers
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.ISearch, LocationSearchProvider>(() => new LocationSearchProvider(this));
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.ISearch, RecordSearchProvider>(() => new RecordSearchProvider(this));

            // Upload providers
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.IUpload, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(DATABASE_PARAM_ID, "Database ID", 
                                               "Enter the ID of the Database you want to login to (e.g. 45, TD, PD)");
            connection_settings.AddTextSetting(IMPERSONATE_LOGIN, "Impersonate Login", 
                                               "Enter the login name to impersonate when connecting to the database, or leave blank if impersonation is not required");
            return true;
        }

        /// <summary>
        /// The null-conditional makes a heartbeat before Load a no-op that returns true. A cleanup
        /// exception is logged and reported as false instead of being thrown.
        /// </summary>
        public bool Heartbeat(IContext context)
        {
            try
            {
                // Cleanup the connection pool
                ConnectionPool?.Cleanup(context);
                return true;
            }
            catch (Exception x)
            {
                context.LogException(LogLevel.Error, x);
                return false;
            }
        }        

        /// <summary>
        /// Both out values are set first, so callers always see null and an empty string on
        /// failure. A blank or whitespace database ID fails before the pool is touched. Acquire is
        /// given a 20-second timeout, and any exception from it, including a null pool before Load,
        /// is logged and its message returned.
        /// </summary>
        internal bool GetConnection(IContext context, ISettings connection_settings, out Connection connection, out string error_message)
        {
            connection = null;
            error_message = "";

            try
            {
                // Get connection settings
                var database = connection_settings[DATABASE_PARAM_ID].Value;
                var impersonate_login = connection_settings[IMPERSONATE_LOGIN].Value;
                if (string.IsNullOrWhiteSpace(database))
                {
                    error_message = "Database ID is required.";
                    return false;
                }

                // A blank impersonation login is passed through as it stands.
                var parameters = new ConnectionParameters(database, impersonate_login, SdkBitnesses.Force32Bit);
               
                // Aquire connection
                connection = ConnectionPool.Acquire(context, parameters, TimeSpan.FromSeconds(20));

                return true;
            }
            catch(Exception x)
            {
                context.LogException(LogLevel.Error, x);

                error_message = x.Message;
                return false;
            }
        }

        /// <summary>
        /// Exceptions are logged and swallowed, so callers can run this in finally blocks without a
        /// release failure hiding their own result or exception.
        /// </summary>
        internal void ReleaseConnection(IContext context, Connection connection)
        {
            // Release connection back to pool
            try
            {
                ConnectionPool.Release(context, connection);
            }
            catch(Exception x)
            {
                context.LogException(LogLevel.Error, x);
            }
        }

        public string Id { get; } = "HP.RecordsManager";        
        public string DisplayName { get; } = "Micro Focus Content Manager";
        public string Description { get; } = "Connector for Micro Focus Content Manager";

        /// <summary>
        /// No interactive authorisation step is offered; the connection settings alone are used.
        /// </summary>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
            return true;
        }

        /// <summary>
        /// Credentials are checked by acquiring a connection for these settings and releasing it at
        /// once. Success means only that the pool could supply a connection.
        /// </summary>
        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
        {
            try
            {
                // Get connection settings
                Connection connection;
                string error_message;
                if (!GetConnection(context, connection_settings, out connection, out error_message))
                {
                    return new ActionResult(Sdk.Service.StatusCodes.Error, error_message);
                }

                // Release connection back to pool
                ReleaseConnection(context, connection);

                return new ActionResult(Sdk.Service.StatusCodes.Success, null);
            }
            catch (Exception x)
            {
                context.LogException(LogLevel.Error, x);

                return new ActionResult(Sdk.Service.StatusCodes.Error, x.Message);
            }
        }

        /// <summary>
        /// Must run before any other call that uses the pool, since ConnectionPool stays null until
        /// this assignment.
        /// </summary>
        public bool Load(Sdk.Service.IContext context)
        {
            context.LogDebugMessage(LogLevel.Trace, $"Creating connection pool: MaxSize={CONNECTION_POOL_MAX_SIZE} ConnectionTimeout={CONNECTION_TIMEOUT}");
            ConnectionPool = new ConnectionPool(CONNECTION_POOL_MAX_SIZE, this.CONNECTION_TIMEOUT);

            return true;
        }

        /// <summary>
        /// Disposes the pool only if Load created one.
        /// </summary>
        public bool Unload(IContext context)
        {
            ConnectionPool?.Dispose();
            return true;
        }
    }
}
