/*
 * Names the DocuShare connector for the host, declares its connection settings, registers its
 * action providers, and builds connected WebClient instances for them. Each provider receives this
 * Connector and calls CreateClient. CreateClient reads the same setting keys that
 * SettingDefinitions declares. Heartbeat, Load and Unload do no work and report success.
 */
using PriraTor.Connectors.DocuShare.Client.Actions;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;

namespace PriraTor.Connectors.DocuShare.Client {
    public class Connector : IConnector{
        public string Id { get; } = "DocuShare";

        public string DisplayName { get; } = "DocuShare";

        public string Description { get; } = "DocuShare Connector";

        public string DocumentationPath { get; } = @"DocuShare Connector User Guide.pdf";

        /// <summary>
        /// These keys both declare the settings in SettingDefinitions and read them in
        /// CreateClient, so the two stay matched.
        /// </summary>
        private const string SERVER = "Server";
        private const string DOMAIN = "Domain";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string PROXY_ADDRESS = "ProxyAddress";

        public void RegisterActions(IContext context, IConnectorActions actions) {
            
            // Each factory passes this Connector to a new provider so the provider can call
            // CreateClient. Three providers are registered under the same IKfiBrowse interface.
            actions.RegsiterType<IJobImportDocument, Actions.JobImportDocumentProvider>(() => { return new Actions.JobImportDocumentProvider(this); });
            actions.RegsiterType<IJobOutputDocument, JobOutputDocumentProvider>(() => { return new JobOutputDocumentProvider(this); });
            actions.RegsiterType<IKfiBrowse, Actions.DocumentAndCollectionBrowseProvider>(() => { return new Actions.DocumentAndCollectionBrowseProvider(this); });
            actions.RegsiterType<IKfiBrowse, Actions.ObjectQueryLookupProvider>(() => { return new Actions.ObjectQueryLookupProvider(this); });
            actions.RegsiterType<IKfiBrowse, Actions.PropertyMenuItemLookupProvider>(() => { return new Actions.PropertyMenuItemLookupProvider(this); });
            actions.RegsiterType<IUploadDocument, Actions.UploadDocumentProvider>(() => { return new Actions.UploadDocumentProvider(this); });

        }

        /// <summary>
        /// Password is declared with AddPasswordSetting rather than as plain text. The Username
        /// hint tells users a blank name brings up the logon prompt.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions) {
            setting_definitions.AddTextSetting(SERVER, SERVER, "Select the DocuShare server to connect to");
            setting_definitions.AddTextSetting(DOMAIN, DOMAIN, "Specify the domain");
            setting_definitions.AddTextSetting(USERNAME, USERNAME, "Specify the DocuShare Logon name, or leave blank to display the Logon prompt");
            setting_definitions.AddPasswordSetting(PASSWORD, PASSWORD, "Specify the Logon password");
            setting_definitions.AddTextSetting(PROXY_ADDRESS, "Proxy Address", "Use a proxy server to connect to the DocuShare Server");
            return true;
        }

        /// <summary>
        /// Returns Success without contacting the server, so it says nothing about whether the
        /// connection works.
        /// </summary>
        ActionResult IConnector.Heartbeat(IContext context) {
            return ActionResult.Success;
        }

        ActionResult IConnector.Load(IContext context) {
            return ActionResult.Success;
        }

        ActionResult IConnector.Unload(IContext context) {
            return ActionResult.Success;
        }

        /// <summary>
        /// Returns true only when Connect reports Success. When Connect fails, client is still set
        /// to an unconnected WebClient; when an exception is thrown before that, client stays null.
        /// Callers should use client only after a true result.
        /// </summary>
        internal bool CreateClient(IContext context, ISettings connection_settings, out WebClient client) {
            client = null;
            try {
                // An empty or null Domain falls back to "DocuShare". The other values are copied
                // from the settings unchanged.
                ConnectionParams connectionParams = new ConnectionParams {
                    Server           = connection_settings[SERVER].Value,
                    Domain           = (string.IsNullOrEmpty(connection_settings[DOMAIN].Value) ?
                                        "DocuShare" :
                                        connection_settings[DOMAIN].Value
                                        ),
                    Username         = connection_settings[USERNAME].Value,
                    Password         = connection_settings[PASSWORD].Value,
                    ProxyAddress     = connection_settings[PROXY_ADDRESS].Value
                };
                client = new WebClient(context);
                ConnectStatus con_status = client.Connect(connectionParams);
                if (con_status == ConnectStatus.Success) {
                    context.LogDebugMessage(LogLevel.Trace, "Connection successful");
                    return true;
                } else {
                    // A failed status is logged only as a warning, with no user message; callers
                    // such as ImportDocument then return Failure.
                    context.LogDebugMessage(LogLevel.Warning, $"Unable to connect to DocuShare. Status: {con_status}");
                    return false;
                }
            } catch (Exception ex) {
                // Exceptions from reading settings, creating the client or connecting are logged
                // and shown to the user, and the method returns false.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("CreateClient Ex: " + ex.Message);
                return false;
            }
        }
    }
}
