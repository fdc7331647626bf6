/*
 * Entry point of the DocuWare connector. It declares the connection settings (authentication
 * method, service URL, organisation, username, password) and registers the two action providers,
 * each of which is given this connector. CreateClient turns the connection settings into a
 * logged-in RestClient for those providers, prompting for credentials in one case. Load, Unload
 * and Heartbeat return true, and the explicit IConnector versions at the end convert that bool
 * into an ActionResult.
 */
using PriraTor.Connectors.DocuWare.Client.Actions;
using PriraTor.Connectors.DocuWare.Library;
using PriraTor.Connectors.DocuWare.Library.Exceptions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuWare.Client
{
    public class Connector : IConnector
    {
        /// <summary>
        /// These IDs are declared in SettingDefinitions and indexed in CreateClient, so both places
        /// must use the same strings.
        /// </summary>
        private const string AUTH_METHOD = "AuthMethod";
        private const string SERVICE_URL = "ServiceUrl";
        private const string ORGANISATION = "Organisation";
        private const string USER_NAME = "UserName";
        private const string PASSWORD = "Password";

        private const string DOCUWARE_AUTHENTICATION = "DocuWare";
        private const string WINDOWS_AUTHENTICATION = "Windows";

        /// <summary>
        /// These names are the only values AuthMethodFromName accepts; any other stored value makes
        /// CreateClient throw ArgumentException.
        /// </summary>
        private readonly string[] AUTHENTICATION_METHODS = new string[]
        {
            DOCUWARE_AUTHENTICATION, WINDOWS_AUTHENTICATION
        };

        public string Id { get; } = "DocuWare";
        public string DisplayName { get; } = "DocuWare (Platform Services)";
        public string Description { get; } = "DocuWare (Platform Services) Connector";

        public string DocumentationPath { get; } = "PriraTor DocuWare User Guide.pdf";

        public bool Heartbeat(IContext context)
        {
            return true;
        }

        public bool Load(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Each factory passes this connector so the provider can call CreateClient; a new provider
        /// instance is made on every factory call.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegsiterType<IKfiBrowse, SelectListBrowseProvider>(
                () => { return new SelectListBrowseProvider(this); });

            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(
                () => { return new UploadDocumentProvider(this); });
        }

        /// <summary>
        /// Declares the five settings that CreateClient reads by ID, and returns true
        /// unconditionally.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // The method is picked from the list (ReadOnly gives a fixed drop-down) and defaults
            // to Windows; DocuWare credentials are prompted for when that method is picked.
            setting_definitions.AddListSetting(
                AUTH_METHOD,
                "Authentication Method",
                "Select the AuthenticationMethod to be used for this connection.",
                ConnectorEditModes.ReadOnly,
                WINDOWS_AUTHENTICATION, AUTHENTICATION_METHODS, "", "");

            // Server/Service URL Setting
            setting_definitions.AddTextSetting(
            SERVICE_URL,
            "Service URL",
            "Enter the name of the DocuWare server to be used for this connection. If using the Platform Services connector enter the serice URL instead (i.e. http://youserver/DocuWare/Platform/).",
            ConnectorTextBoxValidations.None,
            "", "", "");

            // Organisation Setting
            setting_definitions.AddTextSetting(
            ORGANISATION,
            ORGANISATION,
            "The name of the organisation the DocuWare server for this connection is licensed against.",
            ConnectorTextBoxValidations.None,
            "", "", "");

            // Username Setting
            setting_definitions.AddTextSetting(
            USER_NAME,
            "Username",
            "Enter the logon username. Note: only applicable when using the DocuWare Authentication method.",
            ConnectorTextBoxValidations.None,
            "", "", "");

            // Password Setting
            setting_definitions.AddPasswordSetting(
            PASSWORD,
            PASSWORD,
            "Enter the logon password. Note: only applicable when using the DocuWare Authentication method.",
            "", "", "");

            return true;
        }

        public bool Unload(IContext context)
        {
            return true;
        }

        #region Helpers

        /// <summary>
        /// The caller owns the returned client and must dispose it, as both providers do with
        /// using.
        /// </summary>
        internal RestClient CreateClient(IContext context, ISettings connection_settings)
        {
            // AuthMethodFromName runs first, so an unknown method name fails before any dialog is
            // shown or login attempted.
            var conn = new Library.Models.ConnectionParams
            {
                AuthMethod = AuthMethodFromName(connection_settings[AUTH_METHOD].Value),
                ServiceUrl = connection_settings[SERVICE_URL].Value,
                Organisation = connection_settings[ORGANISATION].Value,
                Username = connection_settings[USER_NAME].Value,
                Password = connection_settings[PASSWORD].Value
            };

            // Only DocuWare authentication with a blank username opens the prompt; a stored
            // username with an empty password is sent as is, and Windows authentication never
            // prompts.
            if (conn.AuthMethod == Library.Models.AuthMethods.DocuWareAuthentication && string.IsNullOrEmpty(conn.Username))
            {
                using (var dialog = new Forms.Logon_Dialog())
                {
                    // The dialog starts empty every time, and the credentials entered are used for
                    // this client only, without being written back to the settings.
                    dialog.Username = "";
                    dialog.Password = "";

                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        conn.Username = dialog.Username;
                        conn.Password = dialog.Password;
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Info, "User cancelled logon dialog.");
                        // Callers catch this exception to report Failure or cancel the browse
                        // rather than log an error.
                        throw new System.OperationCanceledException();
                    }
                }
            }
            // The client logs through the context's own debug and exception loggers.
            var client = new RestClient(context.LogDebugMessage, context.LogException);
            try
            {
                client.Login(conn);
                context.LogDebugMessage(LogLevel.Info, "Connection successful");
                return client;
            }
            catch
            {
                // A failed login disposes the client before rethrowing, so no half-open client is
                // leaked and the caller's catch blocks see the original exception.
                client.Dispose();
                throw;
            }
        }

        private Library.Models.AuthMethods AuthMethodFromName(string name)
        {
            switch (name)
            {
                case WINDOWS_AUTHENTICATION: return Library.Models.AuthMethods.WindowsAuthentication;
                case DOCUWARE_AUTHENTICATION: return Library.Models.AuthMethods.DocuWareAuthentication;
                // The match is exact and case-sensitive, so a stored value of "windows" in
                // lowercase lands here.
                default: throw new System.ArgumentException("Unknown authentication method: " + name, "AuthMethodFromName");
            }
        }

        #endregion

        ActionResult IConnector.Heartbeat(IContext context)
        {
            // Because Heartbeat, Load and Unload return true, these explicit versions give
            // Success.
            return Heartbeat(context) ? ActionResult.Success : ActionResult.Failure;
        }

        ActionResult IConnector.Load(IContext context)
        {
            return Load(context) ? ActionResult.Success : ActionResult.Failure;
        }

        ActionResult IConnector.Unload(IContext context)
        {
            return Unload(context) ? ActionResult.Success : ActionResult.Failure;
        }
    }
}
