/*
 * Registers the LDAP connector with the host SDK. It maps the lookup and search action interfaces
 * to their provider classes and declares the connection settings. ParseConnectionSettings converts
 * those settings into the ConnectionSettings object that both providers build on each call. The
 * remaining lifecycle and authorisation members return fixed success values.
 */
using System;
using PriraTor.Connectors.Ldap.Library;
using PriraTor.Connectors.Ldap.Service.Actions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Ldap.Service
{
    class Connector : IConnector
    {
        /// <summary>
        /// Keys shared by SettingDefinitions and ParseConnectionSettings; both must use the same
        /// strings.
        /// </summary>
        const string HOST = "Host";
        const string BASE_DN = "BaseDN";
        const string AUTHENTICATION_TYPE = "AuthenticationType";
        const string USERNAME = "Username";
        const string PASSWORD = "Password";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each registration pairs an action interface with a factory lambda that creates a new
            // provider every time it is invoked.
            actions.RegsiterType<Sdk.Service.Actions.ILookup, EntryLookupProvider>(() => new EntryLookupProvider());
            actions.RegsiterType<Sdk.Service.Actions.ISearch, EntrySearchProvider>(() => new EntrySearchProvider());
        }

        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(HOST, HOST, "LDAP Host and Port Number (e.g.www.openldap.org:389)",
                TextBoxValidations.None, "www.openldap.org:389");
            connection_settings.AddTextSetting(BASE_DN, "Base DN", "LDAP Base DN (e,g ou=People,dc=OPENLDAP,dc=org)", TextBoxValidations.None,
                "ou=People,dc=OPENLDAP,dc=org");
            // Secure is the default; the choices come from AuthenticationTypeNames.GetNames, and
            // the selected name is mapped back by ToAuthenticationType in ParseConnectionSettings.
            connection_settings.AddListSetting(AUTHENTICATION_TYPE, "Authentication Type", "", "Secure",
                AuthenticationTypeNames.GetNames());
            connection_settings.AddTextSetting(USERNAME, USERNAME,
                "Enter the usename used to log on to the LDAP server. Leave this field blank to login using the current windows domain logon",
                TextBoxValidations.None, "");
            connection_settings.AddPasswordSetting(PASSWORD, PASSWORD,
                "Enter the password used to log on to the LDAP server. Leave this field blank to login using the current windows domain logon", "");
            return true;
        }

        /// <summary>
        /// Host and base DN are combined into one path by BuildLdapPath. Username and password are
        /// copied unchanged, so the blank-means-current-logon behaviour described in the help text
        /// is left to the code that consumes ConnectionSettings.
        /// </summary>
        internal static ConnectionSettings ParseConnectionSettings(ISettings settings)
        {
            ConnectionSettings connectionSettings = new ConnectionSettings
            {
                LdapPath = LdapFunctions.BuildLdapPath(settings[HOST].Value, settings[BASE_DN].Value),
                AuthenticationType = AuthenticationTypeNames.ToAuthenticationType(settings[AUTHENTICATION_TYPE].Value),
                Username = settings[USERNAME].Value,
                Password = settings[PASSWORD].Value
            };

            return connectionSettings;
        }

        /// <summary>
        /// Use this method to return False if your Connector becomes disconnected from the repository.
        /// </summary>
        /// <param name="context"></param>
        /// <returns>True if still connected</returns>
        public bool Heartbeat(IContext context)
        {
            // Always reports connected, because the connector holds no connection state to lose.
            return true;
        }

        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings,
            Sdk.Service.Authorisation.InteractiveAuthorisationParameters authorisation_parameters)
        {
            // No interactive step is offered; credentials come from the connection settings.
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
            return true;
        }

        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation)
        {
            // Always succeeds without contacting the server, so bad credentials only show up when
            // a search runs.
            return new ActionResult(StatusCodes.Success, null);
        }

        public bool Load(IContext context)
        {
            return true;
        }

        public bool Unload(IContext context)
        {
            return true;
        }

        /// <summary>
        /// The Id, the display name and the description are all the fixed string LDAP.
        /// </summary>
        public string Id { get; } = "LDAP";
        public string DisplayName { get; } = "LDAP";
        public string Description { get; } = "LDAP";
    }
}
