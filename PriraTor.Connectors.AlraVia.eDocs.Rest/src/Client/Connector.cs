/*
 * Registers the eDOCS actions, declares the connection settings and builds connected REST clients
 * for the action providers. Each provider receives this connector and calls GetOrCreateClient with
 * the current connection settings before it does any work. Heartbeat, Load and Unload do no work
 * and report Success.
 */
using System;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Actions;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Client
{
    public class Connector : IConnector
    {
        #region Private Constants

        private const string SERVICE_URL = "ServiceUrl";
        private const string LIBRARY = "Library";
        private const string USER_ID = "UserId";
        private const string PASSWORD = "Password";
        #endregion
        #region IConnector Overrides

        public string Id => "AlraVia.eDocs.Rest";

        public string DisplayName => "AlraVia eDOCS (REST API)";

        public string Description => "Connector for AlraVia eDOCS DM REST API";

        public string DocumentationPath =>  "PriraTor eDOCS (REST API) User Guide.pdf";

        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each factory passes this connector so the provider can create clients. Two providers
            // register under IKfiBrowse.
            actions.RegsiterType<IJobImportDocument, JobImportDocumentProvider>(() => new JobImportDocumentProvider(this));
            actions.RegsiterType<IKfiBrowse, ColumnValueBrowseProvider>(() => new ColumnValueBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, FolderBrowseProvider>(() => new FolderBrowseProvider(this));
            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // The URL is not validated here; GetOrCreateClient checks it when connecting. The User
            // ID default is a placeholder that is resolved at connect time.
            setting_definitions.AddTextSetting(SERVICE_URL, "Service URL", "The base address of the eDOCS DM REST API (i.e. http://edocs:8000/).", ConnectorTextBoxValidations.None);
            setting_definitions.AddTextSetting(LIBRARY, LIBRARY, "Enter the name of the eDocs DM Library");
            setting_definitions.AddTextSetting(USER_ID, "User ID", "Enter the User ID to access the eDocs DM Library", ConnectorTextBoxValidations.None, "<<(Operator Name)>>");
            setting_definitions.AddPasswordSetting(PASSWORD, PASSWORD, "Enter the password to access the eDocs DM Library");

            return true;
        }

        #endregion
        #region Internal Functions

        /// <summary>
        /// Each call validates the settings, builds a new client, connects and returns it. On false
        /// the client is null and the reason has already been logged and shown to the user.
        /// </summary>
        internal bool GetOrCreateClient(IContext context, ISettings connection_settings, out EdocsClient client)
        {
            client = null;

            try
            {
                // Only absolute URLs pass. Anything else is reported and stops the connection.
                if (!Uri.TryCreate(connection_settings[SERVICE_URL].Value.NonNull(), UriKind.Absolute, out Uri service_url))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Service URL is not valid.");
                    context.LogUserErrorMessage("Service URL is not valid.");
                    return false;
                }

                if (string.IsNullOrEmpty(connection_settings[LIBRARY].Value))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Library name is required.");
                    context.LogUserErrorMessage("Library name is required.");
                    return false;
                }

                var connect_data = new ConnectData();
                connect_data.Library = connection_settings[LIBRARY].Value;
                // Placeholders are resolved in the user ID, and the password resolution also
                // includes secure placeholders.
                connect_data.UserId = context.ReplacePlaceholders(connection_settings[USER_ID].Value);
                connect_data.Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new ReplacePlaceholderOptions() { IncludeSecurePlaceholders = true });

                var config = new ClientConfiguration(new Uri(service_url.ToString().TrimEnd('/') + "/edocsapi/v1.0/"));
                client = new EdocsClient(config);

                context.LogDebugMessage(LogLevel.Trace, "Connecting to server");
                // Connects to the named library with the resolved credentials. Any exception lands
                // in the catch below.
                var response = client.ConnectPostAsync(connect_data.Library, connect_data).GetAwaiter().GetResult();
                context.LogDebugMessage(LogLevel.Trace, $"Connected to library {connect_data.Library}");

                // The response headers are applied to the client, and the response is kept as
                // ConnectionInfo, whose Library and UserId the providers use in later calls.
                client.SetHeaders(response.Headers);
                client.ConnectionInfo = response;
                
                return true;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                // Clears the client so a half-set-up one is never returned to the caller.
                client = null;
                return false;
            }
        }
        #endregion
    }
}
