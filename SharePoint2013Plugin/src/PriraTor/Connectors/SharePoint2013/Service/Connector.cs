using System;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Service.Actions;

namespace PriraTor.Connectors.SharePoint2013.Service
{
    /// <summary>
    /// Connector for SharePoint 2013 sites.
    /// </summary>
    internal class Connector : IConnector
    {
        // Setting definitions
        private const string SITE_URL = "SiteUrl";
        /// <summary>
        /// Setting keys double as lookup keys in ParseSettingDefinitions, so changing one here
        /// orphans values already stored under the old key.
        /// </summary>
        private const string DOMAIN = "Domain";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string AUTHENTICATION_METHOD = "AuthenticationMethod";
        private const string DEFAULT_AUTHENTICATION = "Default";
        /// <summary>
        /// These display strings are persisted as the setting value and matched by the switch, so
        /// renaming one breaks existing saved connections, which would then fall back to Default.
        /// </summary>
        private const string SHAREPOINT_ONLINE_AUTHENTICATION = "SharePoint Online Credentials";
        private const string SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION = "SharePoint Online Credentials (Legacy)";
        private const string CLAIMS_BASED_AUTHENTICATION = "Claims-based";
        /// <summary>
        /// Order here is the order shown in the list setting, and every entry must match a case
        /// label in ParseSettingDefinitions or it silently maps to Default.
        /// </summary>
        private readonly string[] AUTHENTICATION_METHODS = { DEFAULT_AUTHENTICATION, SHAREPOINT_ONLINE_AUTHENTICATION, SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION, CLAIMS_BASED_AUTHENTICATION };

        /// <summary>
        /// Identity of the connector.  This must be unique per connector.
        /// </summary>
        public string Id { get; } = $"Microsoft.SharePoint.2013";

        /// <summary>
        /// Displayed to the user in the connection configuration screen.
        /// </summary>
        public string DisplayName { get; } = $"SharePoint 2013";

        /// <summary>
        /// This description is displayed to the user in the connection configuration screen.
        /// </summary>
        public string Description { get; } = $"SharePoint 2013";

        /// <summary>
        /// Registers the actions that this connector implements.
        /// </summary>
        /// <param name="context">Provides context with the calling application</param>
        /// <param name="actions">The collection the supported actions are registered with.</param>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each provider receives this connector so it can open its own connection through
            // CreateConnection.
            actions.RegsiterType<IDownload, DocumentDownloadProvider>(() => new DocumentDownloadProvider(this));
            actions.RegsiterType<IBrowse, DocumentAndFolderBrowseProvider>(() => new DocumentAndFolderBrowseProvider(this));
            actions.RegsiterType<ISearch, DocumentAndFolderSearchProvider>(() => new DocumentAndFolderSearchProvider(this));
            // Two providers are registered for ISearch, one for documents and folders and one for
            // users and groups; each factory creates a fresh provider bound to this connector.
            actions.RegsiterType<ISearch, UserAndGroupSearchProvider>(() => new UserAndGroupSearchProvider(this));
            actions.RegsiterType<IUpload, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        /// <summary>
        /// Defines settings required by this connector.
        /// They are displayed in the configuration section of the connection screen.
        /// </summary>
        /// <param name="context">Provides context with the calling application.</param>
        /// <param name="connection_settings">The collection the settings are added to.</param>
        /// <returns>true</returns>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(SITE_URL, "SharePoint Site URL", "The URL of the SharePoint site to connect to");
            connection_settings.AddTextSetting(DOMAIN, DOMAIN, "Domain of the server");
            connection_settings.AddTextSetting(USERNAME, USERNAME, "Username on the server");
            connection_settings.AddPasswordSetting(PASSWORD, PASSWORD, "Password on the server");
            // Default is preselected, so a new connection uses Default authentication unless the
            // user picks another method.
            connection_settings.AddListSetting(AUTHENTICATION_METHOD, "Authentication Method", "Select the authentication method required for this connection. SharePoint Online Credentials can only be used with SharePoint Online sites that have legacy authentication enabled.", DEFAULT_AUTHENTICATION, AUTHENTICATION_METHODS);

            return true;
        }

        /// <summary>
        /// Creates the connection object used to communicate with the site.
        /// </summary>
        /// <param name="context">Provides context with the calling application.</param>
        /// <param name="connection_settings">Settings specified either at the connection level or the action level</param>
        /// <returns></returns>
        public SharePointClient CreateConnection(IContext context, ISettings connection_settings)
        {
            // Parse setting definitions into simpler collection
            var settings = ParseSettingDefinitions(connection_settings);

            // Create the connection using the connection manager
            var connection = ConnectionManager.Create(context, settings);

            return connection;
        }

        /// <summary>
        /// Parses the setting definitions into a simpler collection for the connection factory settings class
        /// </summary>
        /// <param name="connection_settings">Simple name / value pairs based on the setting definitions</param>
        /// <returns></returns>
        private static ConnectionSettings ParseSettingDefinitions(ISettings connection_settings)
        {
            // Each of these settings is read unconditionally, so all four must have been defined
            // by SettingDefinitions before a connection is created.
            var settings = new ConnectionSettings
            {
                SiteUrl = connection_settings[SITE_URL].Value,
                Domain = connection_settings[DOMAIN].Value,
                Username = connection_settings[USERNAME].Value,
                Password = connection_settings[PASSWORD].Value,
            };

            // Any value that matches none of the four labels, including an empty or missing
            // selection, falls through to Default, so a stored connection never fails here on an
            // unknown method name.
            switch (connection_settings[AUTHENTICATION_METHOD].Value)
            {
                // Default shares its block with the default label, so removing either label would
                // still leave unmatched values on Default authentication.
                case DEFAULT_AUTHENTICATION:
                default:
                    settings.AuthenticationMethod = AuthenticationMethods.Default;
                    break;

                case SHAREPOINT_ONLINE_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.SharePointOnlineStandardCredentials;
                    break;

                case SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.SharePointOnlineLegacyCredentials;
                    break;

                case CLAIMS_BASED_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.ClaimsBased;
                    break;
            }

            return settings;
        }

        /// <summary>
        /// Periodic callback.
        /// </summary>
        /// <param name="context">Provides context with the calling application.</param>
        /// <returns>true</returns>
        public bool Heartbeat(IContext context)
        {
            // There is no periodic work, so the heartbeat always reports success.
            return true;
        }

        /// <summary>
        /// Supplies the interactive authorisation parameters. This connector uses no interactive authorisation.
        /// </summary>
        /// <param name="context">Provides context with the calling application.</param>
        /// <param name="connection_settings">Settings specified either at the connection level or the action level</param>
        /// <param name="authorisation_parameters">
        /// Class that defines the values that the connector should use when performing an authorisation call.
        /// </param>
        /// <returns>return true to indicate that the method has completed and the parameter object is filled out</returns>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            // No interactive sign-in is offered; credentials come only from the stored connection
            // settings.
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;

            return true;
        }

        /// <summary>
        /// Checks whether the configured credentials can open a connection.
        /// </summary>
        /// <param name="context">Provides context with the calling application.</param>
        /// <param name="connection_settings">Settings specified either at the connection level or the action level</param>
        /// <param name="client_authorisation">Client authorisation details</param>
        /// <returns>A successful result if the connection could be opened.</returns>
        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
        {
            try
            {
                // Create and dispose connection. This will throw an exception if the authorisation fails.
                using (var connection = CreateConnection(context, connection_settings))
                { }

                return new ActionResult(StatusCodes.Success, null);
            }
            catch (ConnectionException ex) when (ex.StatusCode == StatusCodes.Forbidden)
            {
                // Log
                context.LogException(LogLevel.Warning, ex, false);

                // The exception message is returned so the configuration screen can show why
                // sign-in failed.
                return new ActionResult(StatusCodes.Forbidden, ex.Message);
            }
            catch (Exception ex)
            {
                // Log
                context.LogException(LogLevel.Warning, ex, false);

                return new ActionResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// Called when the connector is loaded.
        /// </summary>
        /// <param name="context">Provides context with the calling application.</param>
        /// <returns>true</returns>
        public bool Load(IContext context)
        {
            // Nothing is initialised on load; connections are created on demand.
            return true;
        }

        /// <summary>
        /// Called when the connector is unloaded.
        /// </summary>
        /// <param name="context">Provides context with the calling application.</param>
        /// <returns>true</returns>
        public bool Unload(IContext context)
        {
            return true;
        }
    }
}
