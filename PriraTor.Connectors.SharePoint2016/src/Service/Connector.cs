/*
 * Defines the SharePoint 2016 connector: the connection settings it asks for, the actions it
 * registers, and the factory that turns those settings into a SharePointClient. Every registered
 * action receives this instance and calls CreateConnection per request, so settings parsing lives
 * in one place. The authentication method is chosen from a list of display strings and mapped onto
 * AuthenticationMethods, with any unrecognised value falling back to Default. The heartbeat and
 * lifecycle hooks report success without doing work, and the credential check simply tries to open
 * a connection.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2016.Library;
using System;

namespace PriraTor.Connectors.SharePoint2016.Service
{
	internal class Connector : IConnector
	{
		/// <summary>
		/// Keys of the connection settings; ParseConnectionSettings reads the values back by these
		/// keys.
		/// </summary>
		private const string SITE_URL = "SiteUrl";
		private const string DOMAIN = "Domain";
		private const string USERNAME = "Username";
		private const string PASSWORD = "Password";
		private const string AUTHENTICATION_METHOD = "AuthenticationMethod";

		/// <summary>
		/// Display strings for the authentication list; ParseConnectionSettings matches on these
		/// exact values.
		/// </summary>
		private const string DEFAULT_AUTHENTICATION = "Default";
		private const string SHAREPOINT_ONLINE_AUTHENTICATION = "SharePoint Online Credentials";
		private const string SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION = "SharePoint Online Credentials (Legacy)";
		private const string CLAIMS_BASED_AUTHENTICATION = "Claims-based";

		private readonly string[] AUTHENTICATION_METHODS = new string[] { DEFAULT_AUTHENTICATION, SHAREPOINT_ONLINE_AUTHENTICATION, SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION, CLAIMS_BASED_AUTHENTICATION };

		#region IConnector implementation

		public string Id { get; } = "Microsoft.SharePoint.2016";

		public string DisplayName { get; } = "SharePoint 2016";

		public string Description { get; } = "SharePoint 2016";

		public void RegisterActions(IContext context, IConnectorActions actions)
		{
			// Each provider is created through a factory that hands it this connector. ISearch is
			// registered twice, once for documents and folders and once for users and groups.
			actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.IDownload, Actions.DocumentDownloadProvider>(() => new Actions.DocumentDownloadProvider(this));
			actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.IBrowse, Actions.DocumentAndFolderBrowseProvider>(() => new Actions.DocumentAndFolderBrowseProvider(this));
			actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.ISearch, Actions.DocumentAndFolderSearchProvider>(() => new Actions.DocumentAndFolderSearchProvider(this));
			actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.ISearch, Actions.UserAndGroupSearchProvider>(() => new Actions.UserAndGroupSearchProvider(this));
			actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.IUpload, Actions.UploadDocumentProvider>(() => new Actions.UploadDocumentProvider(this));
		}

		public bool SettingDefinitions(IContext context, ISettings connection_settings)
		{
			connection_settings.AddTextSetting(SITE_URL, "SharePoint Site URL", "The URL of the SharePoint site to connect to", TextBoxValidations.None, "");
			connection_settings.AddTextSetting(DOMAIN, DOMAIN, "Domain of the server", TextBoxValidations.None, "");
			connection_settings.AddTextSetting(USERNAME, USERNAME, "Username on the server", TextBoxValidations.None, "");
			connection_settings.AddPasswordSetting(PASSWORD, PASSWORD, "Password on the server", "");
			// Default is preselected; the password uses a password setting while the other
			// credentials are plain text.
			connection_settings.AddListSetting(AUTHENTICATION_METHOD, "Authentication Method", "Select the authentication method required for this connection. SharePoint Online Credentials can only be used with SharePoint Online sites that have legacy authentication enabled.", DEFAULT_AUTHENTICATION, AUTHENTICATION_METHODS);
			return true;
		}

		/// <summary>
		/// Returns a new client on every call; callers own it and dispose it with using.
		/// </summary>
		public SharePointClient CreateConnection(IContext context, ISettings connection_settings)
		{
			var settings = ParseConnectionSettings(connection_settings);
			return ConnectionManager.Create(context, settings);
		}

		private static ConnectionSettings ParseConnectionSettings(ISettings connection_settings)
		{
			ConnectionSettings settings = new ConnectionSettings();

			settings.SiteUrl = connection_settings[SITE_URL].Value;
			settings.Domain = connection_settings[DOMAIN].Value;
			settings.Username = connection_settings[USERNAME].Value;
			settings.Password = connection_settings[PASSWORD].Value;
			// The Default label shares the default branch, so a blank, null or unknown value also
			// maps to AuthenticationMethods.Default instead of failing.
			switch (connection_settings[AUTHENTICATION_METHOD].Value)
			{
				case DEFAULT_AUTHENTICATION:
				default:
					settings.AuthenticationMethod = AuthenticationMethods.Default;
					break;
				case SHAREPOINT_ONLINE_AUTHENTICATION:
					settings.AuthenticationMethod = AuthenticationMethods.SharePointOnlineCredentials;
					break;
				case SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION:
					settings.AuthenticationMethod = AuthenticationMethods.SharePointOnlineCredentialsLegacy;
					break;
				case CLAIMS_BASED_AUTHENTICATION:
					settings.AuthenticationMethod = AuthenticationMethods.ClaimsBased;
					break;
			}

			return settings;
		}

		/// <summary>
		/// Reports healthy without contacting SharePoint.
		/// </summary>
		public bool Heartbeat(IContext context)
		{
			return true;
		}

		public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
		{
			// No interactive sign-in is offered; credentials come only from the connection
			// settings.
			authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
			return true;
		}

		public ActionResult CheckUserAuth(IContext context,
			ISettings connection_settings,
			ClientAuthorisation client_authorisation)
		{
			try
			{
				// Opening a connection is the whole check: success means CreateConnection did not
				// throw, and the client is disposed at once.
				using (var client = CreateConnection(context, connection_settings))
				{
					return new ActionResult(StatusCodes.Success, null);
				}
			}
			catch (ConnectionException ex) when (ex.StatusCode == StatusCodes.Unauthorised)
			{
				// Only Unauthorised connection errors keep their status; other ConnectionException
				// codes fail the filter, fall through to the generic handler and become Error.
				context.LogException(LogLevel.Error, ex);
				return new ActionResult(StatusCodes.Unauthorised, ex.Message);
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				return new ActionResult(StatusCodes.Error, ex.Message);
			}
		}

		public bool Load(IContext context)
		{
			return true;
		}

		public bool Unload(IContext context)
		{
			return true;
		}

		#endregion IConnector implementation
	}
}
