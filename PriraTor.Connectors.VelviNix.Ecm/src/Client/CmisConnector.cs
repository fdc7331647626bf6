/*
 * Declares a connector that plugs VelviNix ECM into the SDK by overriding BaseConnector hooks and
 * implementing IConnector. RegisterActions binds each action interface to a provider factory built
 * around this connector instance. SettingDefinitions declares six connection settings and
 * subscribes a browse handler, and ReadConnectionSettings maps the stored values back into
 * ConnectionParams under the same keys. When the user browses the settings-file setting, the
 * handler asks the connector for a client built from the current connection settings, shows the
 * ECM settings form, and stores the chosen path as the new value. MakeLibraryClient supplies a
 * fresh EcmClient to the base class.
 */
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Client.Actions;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.CMIS;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;

namespace PriraTor.Connectors.VelviNix.Ecm.Client
{
    public class CmisConnector : BaseConnector, IConnector
    {
        /// <summary>
        /// The Id and DisplayName differ from DasConnector's, which is what tells the two
        /// connectors apart.
        /// </summary>
        public string Id { get; } = "VelviNix.Ecm.Cmis";
        public string DisplayName { get; } = "VelviNix ECM (CMIS)";
        public string Description { get; } = "VelviNix ECM CMIS Connector";

        public string DocumentationPath => "PriraTor VelviNix ECM User Guide.pdf";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each lambda creates a new provider bound to this connector only when the SDK asks
            // for one; IKfiBrowse is registered nine times with different providers, and unlike
            // DasConnector this list has the two quick-add profile providers and no
            // CreateTaskProvider.
            actions.RegsiterType<IJobImportDocument, JobImportDocumentProvider>(() => new JobImportDocumentProvider(this));
            actions.RegsiterType<IJobOutputDocument, JobOutputDocumentProvider>(() => new JobOutputDocumentProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseQuickAddProfileProvider>(() => new ChooseQuickAddProfileProvider(this));
            actions.RegsiterType<IKfiBrowse, AddNoteProvider>(() => new AddNoteProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseClassProvider>(() => new ChooseClassProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseGroupProvider>(() => new ChooseGroupProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseCallSiteProvider>(() => new ChooseCallSiteProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseCallTypeProvider>(() => new ChooseCallTypeProvider(this));
            actions.RegsiterType<IKfiBrowse, ObjectLookupProvider>(() => new ObjectLookupProvider(this));
            actions.RegsiterType<IKfiBrowse, SearchIndexProvider>(() => new SearchIndexProvider(this));
            actions.RegsiterType<IKfiBrowse, QueryQuickAddProfile>(() => new QueryQuickAddProfile(this));
            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        /// <summary>
        /// Passes this connector down so the browse handler can create a client; unlike
        /// DasConnector, no EcmSettingsFormSettings definitions are added here.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions) =>
            ConnectionSettings.SettingDefinitions(context, setting_definitions, this);

        private protected override PriraTor.Connectors.VelviNix.Ecm.Library.ConnectionParams ReadConnectionSettings(IContext context, ISettings connection_settings) => 
            ConnectionSettings.ReadSettings(context, connection_settings);

        /// <summary>
        /// Returns a new client on every call; nothing is cached at this level.
        /// </summary>
        private protected override IEcmClient MakeLibraryClient(ILogger logger)
        {
            logger.LogDebugMessage(LogLevel.Debug, "Initialising CMIS client");
            return new EcmClient(logger);
        }

        /// <summary>
        /// The key constants are shared by SettingDefinitions and ReadSettings, so a key must be
        /// changed in both places or stored values stop being read back.
        /// </summary>
        private static class ConnectionSettings
        {
            private const string SERVER = "Server";
            private const string REPOSITORY = "Repository";
            private const string AUTHENTICATION_METHOD = "AuthenticationMethod";
            private const string USERNAME = "Username";
            private const string PASSWORD = "Password";
            /// <summary>
            /// The stored key is "DocumentSchemaFile" even though the constant and label speak of a
            /// settings file; existing saved connections use this key.
            /// </summary>
            private const string SETTINGS_FILE = "DocumentSchemaFile";

            private const string DEFAULT_AUTHENTICATION = "Default";
            private const string CLAIMS_AUTHENTICATION = "Claims-based";
            /// <summary>
            /// The order of this array is the order of the choices offered in the authentication
            /// list setting.
            /// </summary>
            private static readonly string[] AUTH_METHODS = { DEFAULT_AUTHENTICATION, CLAIMS_AUTHENTICATION };

            /// <summary>
            /// AuthMethod is ClaimsBased only for an exact, case-sensitive match with
            /// "Claims-based"; an empty value or "claims-based" falls back to Default. Username and
            /// password pass through placeholder replacement, with secure placeholders also allowed
            /// for the password; server, repository and settings path are used as stored.
            /// </summary>
            public static ConnectionParams ReadSettings(IContext context, ISettings connection_settings) => new ConnectionParams
            {
                Server = connection_settings[SERVER].Value,
                Repository = connection_settings[REPOSITORY].Value,
                AuthMethod = connection_settings[AUTHENTICATION_METHOD].Value == CLAIMS_AUTHENTICATION ? AuthenticationMethods.ClaimsBased : AuthenticationMethods.Default,
                Username = context.ReplacePlaceholders(connection_settings[USERNAME].Value),
                Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new ReplacePlaceholderOptions { IncludeSecurePlaceholders = true }),
                SettingsPath = connection_settings[SETTINGS_FILE].Value
            };

            /// <summary>
            /// Every call subscribes one more handler to SettingBrowsing on the object passed in,
            /// and the method returns true unconditionally.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings setting_definitions, CmisConnector connector)
            {
                setting_definitions.AddTextSetting(SERVER, "Server", "The URL of the VelviNix ECM server to connect to");
                setting_definitions.AddTextSetting(REPOSITORY, "Repository", "Enter the ID of the repository to connect to when using the CMIS connector");
                // Default is the initial selection, and the choices are limited to AUTH_METHODS.
                setting_definitions.AddListSetting(AUTHENTICATION_METHOD, "Authentication Method", "The authentication method to use when connecting to the server. Use 'Claims-based' if your are wanting to connect T1 Cloud using the SAML login method", ConnectorEditModes.ReadOnly, DEFAULT_AUTHENTICATION, AUTH_METHODS);
                setting_definitions.AddTextSetting(USERNAME, "Username", "Username on the server");
                setting_definitions.AddPasswordSetting(PASSWORD, "Password", "Specify the Logon password");
                setting_definitions.AddBrowseSetting(SETTINGS_FILE, "ECM Settings File", "The path of the ECM settings file, use the browse button to edit the settings or select a different file");

                // The lambda captures this connector so that the static handler can later create a
                // client from the browsed connection's settings.
                setting_definitions.SettingBrowsing += (sender, e) => OnBrowseSetting(sender, e, connector);

                return true;
            }

            /// <summary>
            /// Only the settings-file setting is handled; browse events for any other setting are
            /// left as they are, with neither NewValue nor Cancel set.
            /// </summary>
            private static void OnBrowseSetting(object sender, SettingBrowsingEventArgs e, BaseConnector client_factory)
            {
                if (e.CurrentSetting.Id == SETTINGS_FILE)
                    OnBrowseEcmSettingsFile(sender, e, client_factory);
            }

            /// <summary>
            /// The parameter is typed as BaseConnector because the handler only needs CreateClient
            /// from it.
            /// </summary>
            private static void OnBrowseEcmSettingsFile(object sender, SettingBrowsingEventArgs e, BaseConnector client_factory)
            {
                var action_settings = new EcmSettingsFormSettings(e.ActionSettings);

                // If no client can be created, the browse is cancelled before any form is shown.
                if (!client_factory.CreateClient(e.Context, e.ConnectionSettings, false, out var Client))
                {
                    e.Cancel = true;
                    return;
                }

                // The form starts from the current setting value, and the using block disposes it
                // even if ShowForm throws.
                using (var form = new EcmSettings_Form(e.Context, Client, action_settings, e.CurrentSetting.Value))
                {
                    e.Context.LogDebugMessage(LogLevel.Debug, "Showing ECM Settings form");

                    // Only an OK result writes NewValue; any other dialog result cancels the
                    // browse.
                    if (form.ShowForm() == DialogResult.OK)
                    {
                        e.NewValue = form.SettingsFilePath;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
    }
}
