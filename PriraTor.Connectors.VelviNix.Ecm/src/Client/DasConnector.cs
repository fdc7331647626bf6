/*
 * Declares the second connector in this family, built on BaseConnector and IConnector like
 * CmisConnector but with a smaller connection model: only server, username, password and the
 * settings file. There is no repository or authentication choice, and every connection is read
 * with the Default authentication method. SettingDefinitions also adds the EcmSettingsFormSettings
 * definitions next to the connection settings. The browse flow for the settings file is the same
 * as CmisConnector's: create a client from the current connection settings, show the ECM settings
 * form, and store the chosen path.
 */
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Client.Actions;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.DAS;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;

namespace PriraTor.Connectors.VelviNix.Ecm.Client
{
    public class DasConnector : BaseConnector, IConnector
    {
        public string Id { get; } = "VelviNix.Ecm.Das";
        public string DisplayName { get; } = "VelviNix ECM (DAS)";
        public string Description { get; } = "VelviNix ECM DAS Connector";

        public string DocumentationPath => "PriraTor VelviNix ECM User Guide.pdf";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Eight providers share the IKfiBrowse registration; this set includes
            // CreateTaskProvider and has no quick-add profile providers.
            actions.RegsiterType<IJobImportDocument, JobImportDocumentProvider>(() => new JobImportDocumentProvider(this));
            actions.RegsiterType<IJobOutputDocument, JobOutputDocumentProvider>(() => new JobOutputDocumentProvider(this));
            actions.RegsiterType<IKfiBrowse, AddNoteProvider>(() => new AddNoteProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseClassProvider>(() => new ChooseClassProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseGroupProvider>(() => new ChooseGroupProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseCallSiteProvider>(() => new ChooseCallSiteProvider(this));
            actions.RegsiterType<IKfiBrowse, ChooseCallTypeProvider>(() => new ChooseCallTypeProvider(this));
            actions.RegsiterType<IKfiBrowse, CreateTaskProvider>(() => new CreateTaskProvider(this));
            actions.RegsiterType<IKfiBrowse, ObjectLookupProvider>(() => new ObjectLookupProvider(this));
            actions.RegsiterType<IKfiBrowse, SearchIndexProvider>(() => new SearchIndexProvider(this));
            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        /// <summary>
        /// Because of the short-circuit &amp;&amp;, the EcmSettingsFormSettings definitions are
        /// added only after the connection settings return true, and the result is true only when
        /// both calls succeed.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions) => 
            ConnectionSettings.SettingDefinitions(context, setting_definitions, this) &&
            EcmSettingsFormSettings.SettingDefinitions(context, setting_definitions);

        private protected override ConnectionParams ReadConnectionSettings(IContext context, ISettings connection_settings) => 
            ConnectionSettings.ReadSettings(context, connection_settings);

        /// <summary>
        /// A new EcmClient is created for every call, after a debug log entry.
        /// </summary>
        private protected override IEcmClient MakeLibraryClient(ILogger logger)
        {
            logger.LogDebugMessage(LogLevel.Debug, "Initialising DAS client");
            return new EcmClient(logger);
        }

        /// <summary>
        /// The key constants here must match the keys that ReadSettings uses; "DocumentSchemaFile"
        /// is the stored key for the settings file.
        /// </summary>
        private static class ConnectionSettings
        {
            private const string SERVER = "Server";
            private const string USERNAME = "Username";
            private const string PASSWORD = "Password";
            private const string SETTINGS_FILE = "DocumentSchemaFile";

            /// <summary>
            /// AuthMethod is fixed to Default whatever is stored, and Repository is never set, so
            /// it keeps whatever default ConnectionParams gives it. The password placeholders
            /// include secure ones, while the username uses plain replacement.
            /// </summary>
            public static ConnectionParams ReadSettings(IContext context, ISettings connection_settings) => new ConnectionParams
            {
                Server = connection_settings[SERVER].Value,
                AuthMethod = AuthenticationMethods.Default,
                Username = context.ReplacePlaceholders(connection_settings[USERNAME].Value),
                Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new ReplacePlaceholderOptions { IncludeSecurePlaceholders = true }),
                SettingsPath = connection_settings[SETTINGS_FILE].Value
            };

            /// <summary>
            /// Declares four settings, attaches the browse handler with this connector captured,
            /// and returns true unconditionally; each call adds another handler.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings setting_definitions, DasConnector connector)
            {
                setting_definitions.AddTextSetting(SERVER, "Server", "The URL of the VelviNix ECM server to connect to");
                setting_definitions.AddTextSetting(USERNAME, "Username", "Username on the server");
                setting_definitions.AddPasswordSetting(PASSWORD, "Password", "Specify the Logon password");
                setting_definitions.AddBrowseSetting(SETTINGS_FILE, "ECM Settings File", "The path of the ECM settings file, use the browse button to edit the settings or select a different file");

                setting_definitions.SettingBrowsing += (sender, e) => OnBrowseSetting(sender, e, connector);

                return true;
            }

            private static void OnBrowseSetting(object sender, SettingBrowsingEventArgs e, BaseConnector client_factory)
            {
                // Browse requests for any setting other than the settings file are ignored.
                if (e.CurrentSetting.Id == SETTINGS_FILE)
                    OnBrowseEcmSettingsFile(sender, e, client_factory);
            }

            private static void OnBrowseEcmSettingsFile(object sender, SettingBrowsingEventArgs e, BaseConnector client_factory)
            {
                var action_settings = new EcmSettingsFormSettings(e.ActionSettings);

                // If client creation fails, the browse is cancelled and the form is never shown.
                if (!client_factory.CreateClient(e.Context, e.ConnectionSettings, false, out var Client))
                {
                    e.Cancel = true;
                    return;
                }

                using (var form = new EcmSettings_Form(e.Context, Client, action_settings, e.CurrentSetting.Value))
                {
                    e.Context.LogDebugMessage(LogLevel.Debug, "Showing ECM Settings form");

                    // A result other than OK leaves the setting unchanged by cancelling the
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
