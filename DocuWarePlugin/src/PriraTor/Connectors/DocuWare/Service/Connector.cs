/*
 * Defines the DocuWare connector: its identity, its connection settings, and the registration of
 * the lookup and upload actions. Each action is built with this instance so it can call
 * CreateClient. CreateClient copies the connection settings into ConnectionParams and maps the
 * method name to AuthMethods. It then logs in a RestClient wired to the context's logging and
 * hands the open client to the caller, who must dispose it. The lifecycle and authorisation
 * members do no work and report success, and interactive authorisation is turned off.
 */
using System;
using PriraTor.Connectors.DocuWare.Library;
using PriraTor.Connectors.DocuWare.Service.Actions;
using PriraTor.Connectors.DocuWare.Library.Models;
using PriraTor.Connectors.DocuWare.Library.Exceptions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.DocuWare.Service
{
    internal class Connector : IConnector
    {
        public string Id { get; } = "DocuWare";

        public string DisplayName { get; } = "DocuWare (Platform Services)";

        public string Description { get; } = "DocuWare (Platform Services) Connector";
        
        /// <summary>
        /// The order of this array sets the order of the choices in the authentication list
        /// setting.
        /// </summary>
        private readonly string[] AUTHENTICATION_METHODS = new string[] { DOCUWARE_AUTHENTICATION, WINDOWS_AUTHENTICATION };
        private const string AUTH_METHOD = "AuthMethod";
        private const string SERVICE_URL = "ServiceUrl";
        private const string ORGANISATION = "Organisation";
        private const string USER_NAME = "UserName";
        private const string PASSWORD = "Password";
        /// <summary>
        /// These names serve both as list values and as the cases matched in AuthMethodFromName, so
        /// changing one changes what the switch accepts.
        /// </summary>
        private const string DOCUWARE_AUTHENTICATION = "DocuWare";
        private const string WINDOWS_AUTHENTICATION = "Windows";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // The factories capture this connector, so every provider they create shares it to
            // build clients.
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.ILookup, SelectListLookupProvider>(() => new SelectListLookupProvider(this));
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.IUpload, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Windows authentication is preselected as the default choice.
            setting_definitions.AddListSetting(AUTH_METHOD, "Authentication Method",
                "Select the AuthenticationMethod to be used for this connection.", WINDOWS_AUTHENTICATION,
                AUTHENTICATION_METHODS);
            setting_definitions.AddTextSetting(SERVICE_URL, "Service URL",
                "Enter the name of the DocuWare server to be used for this connection. If using the Platform Services connector enter the serice URL instead (i.e. http://youserver/DocuWare/Platform/).");
            setting_definitions.AddTextSetting(ORGANISATION, ORGANISATION,
                "The name of the organisation the DocuWare server for this connection is licensed against.");
            setting_definitions.AddTextSetting(USER_NAME, "Username",
                "Enter the logon username. Note: only applicable when using the DocuWare Authentication method.");
            setting_definitions.AddPasswordSetting(PASSWORD, PASSWORD,
                "Enter the logon password. Note: only applicable when using the DocuWare Authentication method.");

            return true;
        }
        
        /// <summary>
        /// Returns a logged-in client owned by the caller. If Login throws, the client is disposed
        /// and the exception is rethrown unchanged, so no half-open client escapes.
        /// </summary>
        internal RestClient CreateClient(IContext context, ISettings connection_settings)
        {
            // Values are copied without validation, and the user name and password are passed even
            // when Windows authentication is chosen.
            ConnectionParams connet_params = new ConnectionParams
            {
                AuthMethod = AuthMethodFromName(connection_settings[AUTH_METHOD].Value),
                ServiceUrl = connection_settings[SERVICE_URL].Value,
                Organisation = connection_settings[ORGANISATION].Value,
                Username = connection_settings[USER_NAME].Value,
                Password = connection_settings[PASSWORD].Value
            };

            // The client logs through the context's own debug and exception callbacks.
            RestClient client = new RestClient(context.LogDebugMessage, context.LogException);
            try
            {
                client.Login(connet_params);
                context.LogDebugMessage(LogLevel.Info, "Connection successful");
                return client;
            }
            catch
            {
                client.Dispose();
                throw;
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive: "Windows" maps to WindowsAuthentication, while
        /// "windows" or an empty value throws.
        /// </summary>
        private AuthMethods AuthMethodFromName(string name)
        {
            switch (name)
            {
                case WINDOWS_AUTHENTICATION:
                    return AuthMethods.WindowsAuthentication;
                case DOCUWARE_AUTHENTICATION:
                    return AuthMethods.DocuWareAuthentication;
                default:
                    // The second argument is the ArgumentException parameter name, set here to
                    // this method's name.
                    throw new ArgumentException($"Unknown authentication method: {name}", "AuthMethodFromName");
            }
        }
        
        /// <summary>
        /// Returns a default ActionResult without looking at the settings or the client
        /// authorisation.
        /// </summary>
        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
        {
            return new ActionResult();
        }

        public bool Heartbeat(IContext context)
        {
            return true;
        }

        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings,
            InteractiveAuthorisationParameters authorisation_parameters)
        {
            // Setting the type to None means no interactive authorisation step is offered.
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
            return true;
        }

        /// <summary>
        /// Load, Unload and Heartbeat hold no state and always report success.
        /// </summary>
        public bool Load(IContext context)
        {
            return true;
        }

        public bool Unload(IContext context)
        {
            return true;
        }
    }
}
