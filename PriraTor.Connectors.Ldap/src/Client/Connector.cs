/*
 * Defines the LDAP connector: it declares the connection settings, registers KfiBrowseProvider as
 * the browse action, and turns stored settings into a ConnectionSettings for the search code.
 * KfiBrowseProvider calls ParseConnectionSettings at the start of each browse. The remaining
 * lifecycle and value methods return Success without doing anything.
 */
#define _DIAGNOSTICS_

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Ldap.Library;
using System.DirectoryServices;
using System;
using PriraTor.Connectors.Sdk.Extensions;

namespace PriraTor.Connectors.Ldap.Client
{
	class Connector : Sdk.Client.IConnector
	{
		public string Id { get; } = "LDAP";

		public string DisplayName { get; } = "LDAP";

		public string Description { get; } = "LDAP";

		public string DocumentationPath { get; }

		// Connector Setting Names
		const string HOST = "Host";
		const string BASE_DN = "BaseDN";
		const string AUTHENTICATION_TYPE = "AuthenticationType";
		const string USERNAME = "Username";
		const string PASSWORD = "Password";

		public void RegisterActions(IContext context, IConnectorActions actions)
		{
			// The factory lambda builds a fresh KfiBrowseProvider whenever it is invoked.
			actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseProvider>(() => (new Actions.KfiBrowseProvider()));
		}

		public bool SettingDefinitions(IContext context, ISettings connection_settings)
		{
			connection_settings.AddTextSetting(
				HOST, 
				HOST, 
				tooltip: "LDAP Host and Port Number (e.g.www.openldap.org:389)",
				default_value: "www.openldap.org:389");
			connection_settings.AddTextSetting(
				BASE_DN, 
				"Base DN", 
				tooltip: "LDAP Base DN (e,g ou=People,dc=OPENLDAP,dc=org)",
				default_value: "ou=People,dc=OPENLDAP,dc=org");
			// Lookup values come from AuthenticationTypeNames, and ParseConnectionSettings maps
			// the chosen name back through the same class.
			connection_settings.AddListSetting(
				AUTHENTICATION_TYPE,
				"Authentication Type",
				"",
				edit_mode: ConnectorEditModes.ReadOnly, 
				default_value: "Secure", 
				lookup_values: AuthenticationTypeNames.GetNames());
			connection_settings.AddTextSetting(
				USERNAME, 
				USERNAME, 
				tooltip: "Enter the usename used to log on to the LDAP server. Leave this field blank to login using the current windows domain logon");
			// If the username is left blank, ParseConnectionSettings discards this password as
			// well.
			connection_settings.AddPasswordSetting(
				PASSWORD,
				PASSWORD,
				tooltip: "Enter the password used to log on to the LDAP server. Leave this field blank to login using the current windows domain logon");

			return true;
		}

		internal static ConnectionSettings ParseConnectionSettings(IContext context, ISettings settings)
		{
			var result = new ConnectionSettings();

			result.LdapPath = LdapFunctions.BuildLdapPath(settings[HOST].Value, settings[BASE_DN].Value);
			result.AuthenticationType = AuthenticationTypeNames.ToAuthenticationType(settings[AUTHENTICATION_TYPE].Value);
			result.Username = context.ReplacePlaceholders(settings[USERNAME].Value);
			// Only the password lookup includes secure placeholders.
			result.Password = context.ReplacePlaceholders(settings[PASSWORD].Value, new ReplacePlaceholderOptions { IncludeSecurePlaceholders = true });

			// The check runs after placeholder replacement, so a username placeholder that
			// resolves to empty also falls back to the current Windows logon.
			if (string.IsNullOrEmpty(result.Username))
			{
				// Connecting to an LDAP server without passing a username and password is only supported with secure authentication (i.e. no AuthenticationTypes.None authentication type) 
				if(result.AuthenticationType == AuthenticationTypes.None)
				{
					context.LogDebugMessage(LogLevel.Info, "Username is required for basic authentication, forcing secure authentication to impersonate the current Windows user");
					result.AuthenticationType = AuthenticationTypes.Secure;
				}

				// Null credentials are handed to DirectoryEntry so it binds as the current Windows
				// user; a password entered without a username is dropped too.
				result.Username = null;
				result.Password = null;
			}

			return result;
		}

		public ActionResult ConnectorValue(IContext context, string value_name, string system_value)
		{
			return ActionResult.Success;
		}

		public ActionResult ConnectorValueEx(IContext context, IExtendedParameters parameters_in, IExtendedParameters values_out)
		{
			return ActionResult.Success;
		}

		public ActionResult Heartbeat(IContext context)
		{
			return ActionResult.Success;
		}

		public ActionResult RecentDocumentProperties(IContext context, IDocumentReferenceCollection document_references)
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
	}
}
