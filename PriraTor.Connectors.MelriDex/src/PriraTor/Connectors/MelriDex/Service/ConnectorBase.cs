/*
 * Implements the connector contract shared by the concrete connectors. It declares the connection
 * settings, registers the browse, search, lookup and upload actions, and turns saved settings into
 * SessionParameters for a lazily created pool of 50 connections. GetOrCreateConnection returns a
 * status tuple instead of throwing, and the caller disposes the returned connection to hand it
 * back to the pool. CheckUserAuth tests the settings with one library call, and Unload disposes
 * the pool if one was ever created.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.Service.Actions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;

namespace PriraTor.Connectors.MelriDex.Service
{
    /// <summary>
    /// MeldabexConnector Connector interface
    /// </summary>
    /// <seealso cref="PriraTor.Connectors.Sdk.Service.IConnector" />
    public abstract class ConnectorBase : IConnector
    {
        /// <summary>
        /// The connection pool used for this connector
        /// </summary>
        private readonly Lazy<ConnectionPool> _connectionPool = new Lazy<ConnectionPool>(() => new ConnectionPool(50));


        /// <summary>
        /// Supplied by each concrete connector; DisplayName is also spliced into the setting
        /// descriptions.
        /// </summary>
        public abstract string Id { get; }
        public abstract string DisplayName { get; }
        public abstract string Description { get; }


        #region Setting Keys

        /// <summary>
        /// Keys used both to declare settings and to read them back in GetOrCreateConnection, so
        /// both uses must change together.
        /// </summary>
        private const string HOST = "Host";
        private const string AUTHENTICATION_TYPE = "AuthenticationType";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string IMPERSONATE_USER = "ImpersonateUser";

        /// <summary>
        /// Option values of the AuthenticationType list; the switch in GetOrCreateConnection
        /// matches these exact strings.
        /// </summary>
        private const string CREDENTIALS_AUTHENTICATION_TYPE = "Credentials";
        private const string WINDOWS_AUTHENTICATION_TYPE = "Windows";

        private static readonly string[] AUTHENTICATION_TYPES = new[]
        {
            CREDENTIALS_AUTHENTICATION_TYPE,
            WINDOWS_AUTHENTICATION_TYPE
        };

        #endregion

        /// <summary>
        /// Always reports healthy; no connection is tested.
        /// </summary>
        public bool Heartbeat(IContext context)
        {
            return true;
        }

        public bool Load(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Register the supported action types
        /// </summary>
        /// <param name="context"></param>
        /// <param name="actions"></param>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each registration supplies a factory that builds the action around this connector.
            // ISearch and ILookup are each registered twice, with separate types for documents and
            // folders and for field options.
            actions.RegsiterType<IBrowse, DocumentAndFolderBrowse>(() => new DocumentAndFolderBrowse(this));

            actions.RegsiterType<ISearch, DocumentAndFolderSearch>(() => new DocumentAndFolderSearch(this));

            actions.RegsiterType<ILookup, DocumentTypeLookup>(() => new DocumentTypeLookup(this));

            actions.RegsiterType<ISearch, FieldOptionSearch>(() => new FieldOptionSearch(this));
            actions.RegsiterType<ILookup, FieldOptionLookup>(() => new FieldOptionLookup(this));

            actions.RegsiterType<IUpload, UploadDocument>(() => new UploadDocument(this));
        }

        /// <summary>
        /// Define the connection settings
        /// </summary>
        /// <param name="context"></param>
        /// <param name="setting_definitions"></param>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(ConnectorBase.HOST, ConnectorBase.HOST, "The " + this.DisplayName + " Server Url.");
            // List setting that defaults to Credentials and offers the two values above as
            // choices.
            setting_definitions.AddListSetting(ConnectorBase.AUTHENTICATION_TYPE, "Authentication Type", "The authentication type", ConnectorBase.CREDENTIALS_AUTHENTICATION_TYPE, AUTHENTICATION_TYPES);
            setting_definitions.AddTextSetting(ConnectorBase.USERNAME, ConnectorBase.USERNAME, "The " + this.DisplayName + " server logon username.");
            setting_definitions.AddPasswordSetting(ConnectorBase.PASSWORD, ConnectorBase.PASSWORD, "The logon username's respective password.");
            setting_definitions.AddTextSetting(ConnectorBase.IMPERSONATE_USER, "Impersonate User", "The user to impersonate.");
            return true;
        }

        /// <summary>
        /// Get the existing connection from the pool or create a new one
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="connection_settings"></param>
        /// <returns></returns>
        internal (StatusCodes status, IPooledConnection cn, string msg) GetOrCreateConnection(ILogger logger, ISettings connection_settings)
        {
            try
            {
                // Host must parse as an absolute URI; a value such as dms/api with no scheme fails
                // and is returned as an Error result with no connection.
                if (Uri.TryCreate(connection_settings[ConnectorBase.HOST].Value, UriKind.Absolute, out Uri host_uri) == false)
                {
                    logger.LogDebugMessage(LogLevel.Warning, "Host is not a valid URI: " + connection_settings[ConnectorBase.HOST].Value);
                    return (StatusCodes.Error, null, "Host is not a valid URI: " + connection_settings[ConnectorBase.HOST].Value);
                }

                var connection_parameters = new SessionParameters();
                connection_parameters.ServiceBaseUrl = host_uri;

                // Any value other than the two known names, including an empty or null one, falls
                // back to Credentials.
                switch (connection_settings[ConnectorBase.AUTHENTICATION_TYPE].Value)
                {
                    case ConnectorBase.CREDENTIALS_AUTHENTICATION_TYPE:
                        connection_parameters.AuthenticationType = AuthenticationTypes.Credentials;
                        break;
                    case ConnectorBase.WINDOWS_AUTHENTICATION_TYPE:
                        connection_parameters.AuthenticationType = AuthenticationTypes.Windows;
                        break;
                    default:
                        connection_parameters.AuthenticationType = AuthenticationTypes.Credentials;
                        break;
                }

                connection_parameters.UserName = connection_settings[USERNAME].Value;
                connection_parameters.Password = connection_settings[PASSWORD].Value;
                connection_parameters.ImpersonateUser = connection_settings[IMPERSONATE_USER].Value;

                // Credentials authentication needs a username or a user to impersonate, while
                // Windows authentication passes with both empty; the password is not checked here.
                if (connection_parameters.AuthenticationType == AuthenticationTypes.Credentials && string.IsNullOrEmpty(connection_parameters.UserName) && string.IsNullOrEmpty(connection_parameters.ImpersonateUser))
                {
                    logger.LogDebugMessage(LogLevel.Warning, "Username is required");
                    return (StatusCodes.Error, null, "Username is required.");
                }

                // May block until the pool has a free slot. Exceptions from here or above, such as
                // the pool's no-available-connections error or ObjectDisposedException after
                // Unload, are logged and returned as Error with their message.
                var connection = this._connectionPool.Value.Acquire(logger, connection_parameters);
                return (StatusCodes.Success, connection, null);
            }
            catch (Exception exc)
            {
                logger.LogException(LogLevel.Error, exc);
                return (StatusCodes.Error, null, exc.Message);
            }
        }


        #region Interactive Authenticate

        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            // No interactive flow; credentials come only from the connection settings.
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
            return true;
        }

        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
        {
            try
            {
                // Checks the settings end to end: builds or reuses a pooled connection and makes
                // one library-nodes request.
                var(status, cn, msg) = GetOrCreateConnection(context, connection_settings);
                if (status != StatusCodes.Success)
                {
                    return new ActionResult(status, msg);
                }

                // Disposing hands the connection back to the pool on every path out of this block.
                using (cn)
                {
                    // Waits synchronously on the async call; a failed result passes its status
                    // code and message through unchanged.
                    var result = cn.Instance.GetLibraryNodesAsync().GetAwaiter().GetResult();
                    if (result.Success == false)
                    {
                        return new ActionResult(result.StatusCode, result.ErrorMessage);
                    }
                    return new ActionResult(StatusCodes.Success);
                }
            }
            catch (Exception exc)
            {
                context.LogException(LogLevel.Error, exc);
                return new ActionResult(StatusCodes.Error, exc.Message);
            }
        }

        #endregion


        /// <summary>
        /// Unload the connection
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool Unload(IContext context)
        {
            try
            {
                // Checking IsValueCreated avoids building a pool only to dispose it. The Lazy
                // keeps the disposed pool afterwards, so a later Acquire throws
                // ObjectDisposedException, which GetOrCreateConnection turns into an Error result.
                if (this._connectionPool.IsValueCreated == true)
                {
                    if (this._connectionPool.Value.IsDisposed == false)
                    {
                        this._connectionPool.Value.Dispose();
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                context.LogException(LogLevel.Error, exc);
                return false;
            }
        }
    }
}
