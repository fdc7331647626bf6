/*
 * Connects the host to Office 365 Outlook over OAuth. It registers action providers that each
 * receive this instance, defines the connection settings and handles their edit events, and builds
 * a signed-in Outlook client on request. CreateClient reads the settings into the nested Settings
 * class, picks the inbuilt or custom OAuth registration, chooses an authorisation provider and a
 * token store, then connects synchronously. The sign-in button in the settings panel makes the
 * same registration choice, shows a login window and writes the serialized token into the
 * AuthorisationToken setting, which the setting-backed token store reads on later connections.
 */
using System;
using System.Net.Mime;
using System.Threading.Tasks;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client
{
	public class Connector : IConnector
	{
		/// <summary>
		/// The first CreateClient call that reaches this point creates it with that call's OAuth
		/// client, and later calls on this instance reuse it. It backs the in-memory token store.
		/// </summary>
		private SessionData _store;
		/// <summary>
		/// Each provider is built lazily with a reference to this connector so it can call
		/// CreateClient. One output class serves both job and routing outputs.
		/// </summary>
		public void RegisterActions(IContext context, IConnectorActions actions)
		{
			actions.RegsiterType<Sdk.Client.Actions.IJobImportDocuments, Actions.JobImportDocumentsProvider>(() => new Actions.JobImportDocumentsProvider(this));
			actions.RegsiterType<Sdk.Client.Actions.IJobOutputDocument, Actions.AppendEmailFileToMailboxOutput>(() => new Actions.AppendEmailFileToMailboxOutput(this));
			actions.RegsiterType<Sdk.Client.Actions.IRoutingImportDocuments, Actions.RoutingImportDocumentsProvider>(() => new Actions.RoutingImportDocumentsProvider(this));
			actions.RegsiterType<Sdk.Client.Actions.IRoutingOutputDocument, Actions.AppendEmailFileToMailboxOutput>(() => new Actions.AppendEmailFileToMailboxOutput(this));
			actions.RegsiterType<Sdk.Client.Actions.IUploadDocument, Actions.AppendEmailFileToMailboxUpload>(() => new Actions.AppendEmailFileToMailboxUpload(this));
		}

		/// <summary>
		/// Handlers are attached before the definitions are added, so the visibility updates and
		/// the sign-in browse apply to the settings added by Settings.SettingDefinitions, whose
		/// result is returned.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.SettingBrowsing += OnBrowseSetting;
			setting_definitions.InitialisedForEdit += OnInitialiseSettings;
			setting_definitions.SettingChanging += OnSettingChanging;

			return Settings.SettingDefinitions(context, setting_definitions);
		}

		/// <summary>
		/// Heartbeat, Load and Unload do no work and always report success.
		/// </summary>
		ActionResult IConnector.Heartbeat(IContext context)
		{
			return ActionResult.Success;
		}

		ActionResult IConnector.Load(IContext context)
		{
			return ActionResult.Success;
		}

		ActionResult IConnector.Unload(IContext context)
		{
			return ActionResult.Success;
		}

		public string Id { get; } = "Microsoft.Office365.Outlook";

		public string DisplayName { get; } = "Microsoft Office365 Outlook";

		public string Description { get; } = "Microsoft Office365 Outlook Connector";

		public string DocumentationPath { get; } = "PriraTor Microsoft Office 365 Connector User Guide.pdf";

		/// <summary>
		/// Returns true with a connected client, or false after logging. client stays null on an
		/// unknown registration or on an exception raised before it is built, but it is already set
		/// when ConnectAsync reports failure or throws.
		/// </summary>
		internal bool CreateClient(IContext context, ISettings connection_settings, out Library.IOutlookClient client)
		{
			client = null;
			try
			{
				var settings = new Settings();
				// Load throws when RedirectUri is not an absolute URI, even for the inbuilt
				// registration. The catch below turns that into a logged error and a false result.
				settings.Load(connection_settings);
				OAuthClient oauth_client = null;

				// Inbuilt takes the ID, secret and redirect from OutlookConstants, while Custom
				// takes the values the user entered. Both request the same scopes.
				switch (settings.OAuthRegistration)
				{
					case Settings.INBUILT:
						oauth_client = new OAuthClient
						{
							ClientId = OutlookConstants.CLIENT_ID,
							ClientSecret = OutlookConstants.CLIENT_SECRET,
							RedirectUri = new Uri(OutlookConstants.REDIRECT_URL),
							Scope = OutlookConstants.SCOPES
						};

						break;

					case Settings.CUSTOM:

						oauth_client = new OAuthClient
						{
							ClientId = settings.ClientId,
							ClientSecret = settings.ClientSecret,
							RedirectUri = settings.RedirectUri,
							Scope = OutlookConstants.SCOPES
						};

						break;

					// Any other registration value returns false without logging anything.
					default:
						return false;
				}

				if (_store == null)
				{
					_store = new SessionData(oauth_client, null);
				}

				// Both factories throw for unsupported combinations, such as Implicit in routing
				// mode. Their messages reach the user through the catch.
				var authorisation_provider = AuthorisationProviderFactory(context, settings.AuthorisationType);
				var token_store = TokenStoreFactory(context, connection_settings, _store);

				SafeWindowHandle owner_window = null;

				// A handle is taken only when the owner is not a Form, or when the current thread
				// is that Form's own UI thread. From any other thread owner_window stays null.
				if ((context.OwnerWindow as System.Windows.Forms.Form) == null || !((System.Windows.Forms.Form)context.OwnerWindow).InvokeRequired)
				{
					owner_window = SafeWindowHandle.FromWindow(context.OwnerWindow);
				}

				context.LogDebugMessage(Sdk.Core.LogLevel.Full, $"Creating session: ClientId='{oauth_client.ClientId}'");

				var session = new ClientSession(context, oauth_client, token_store, authorisation_provider, owner_window, settings.FormPosition);
				client = new OutlookClient(context, session, true);

				// Runs the async connect on the thread pool and blocks for its result. A thrown
				// exception arrives wrapped in an AggregateException and is handled by the catch.
				var result = Task.Run(client.ConnectAsync).Result;

				if (result.Success)
				{
					context.LogDebugMessage(Sdk.Core.LogLevel.Full, "Connection successful");

					return true;
				}
				context.LogDebugMessage(Sdk.Core.LogLevel.Warning, $"Unable to connect to Microsoft Office 365 Outlook. Status: {result.ErrorMessage}");
				context.LogUserErrorMessage($"CreateClient Ex: {result.ErrorMessage}");
			}
			catch (Exception ex)
			{
				context.LogException(Sdk.Core.LogLevel.Error, ex);
				context.LogUserErrorMessage($"CreateClient Ex: {ex.Message}");
			}

			return false;
		}

		/// <summary>
		/// The authorization server is used only by the Implicit branch. Implicit is rejected in
		/// routing mode or when running as a service. Any unknown type throws, and the message
		/// includes the value.
		/// </summary>
		private IAuthorizationProvider AuthorisationProviderFactory(IContext context, string authorisation_type)
		{
			var server = new AuthorizationServer(new Uri(OutlookConstants.AUTHORISATION_ENDPOINT), new Uri(OutlookConstants.TOKEN_ENDPOINT));
			switch (authorisation_type)
			{
				case Settings.AUTHORIZATION_CODE:
					return new AuthorisationProvider();

				case Settings.IMPLICIT:

					if (context.RoutingMode || context.RunningAsService)
					{
						throw new Exception("Authorisation type 'Implicit' is not supported when using this connector in a background service, please switch to Authorization Code and sign-in.");
					}

					return AuthorizationProviderFactory.Create(GrantTypes.Implicit, server);

				default:
					throw new Exception($"Authorisation Type '{authorisation_type}' is not valid");
			}
		}

		/// <summary>
		/// Chooses where tokens are kept. For example, routing mode with no service and an empty
		/// token gives a SettingTokenStore over the empty setting. Interactive use with an empty
		/// token gives a MemoryTokenStore over session_data, so tokens are held there rather than
		/// in the settings.
		/// </summary>
		private ITokenStore TokenStoreFactory(IContext context, ISettings connection_settings, SessionData session_data)
		{
			// A service has no sign-in step of its own here, so a saved token must exist before
			// anything else.
			if (context.RunningAsService && string.IsNullOrEmpty(connection_settings[Settings.AUTHORISATION_TOKEN].Value))
			{
				throw new Exception("No authorisation token found. OAuth Sign-In must be performed in the connection settings panel before this connector can be used in a background service.");
			}

			if (context.RoutingMode || context.RunningAsService || !string.IsNullOrEmpty(connection_settings[Settings.AUTHORISATION_TOKEN].Value))
			{
				context.LogDebugMessage(Sdk.Core.LogLevel.Debug, "Creating SettingTokenStore");
				return new SettingTokenStore(
					context,
					connection_settings[Settings.AUTHORISATION_TOKEN]);
			}
			else
			{
				context.LogDebugMessage(Sdk.Core.LogLevel.Debug, "Creating MemoryTokenStore");
				return new MemoryTokenStore(
					context,
					session_data);
			}
		}

		/// <summary>
		/// Only changes to the OAuth registration list affect visibility. NewValue is used because
		/// the setting still holds its old value while the change is in progress.
		/// </summary>
		private void OnSettingChanging(object sender, SettingChangingEventArgs e)
		{
			if (e.CurrentSetting.Id == Settings.OAUTH_REGISTRATION)
			{
				UpdateAuthSettingsVisibility(e.NewValue, e.ActionSettings);
			}
		}

		private void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
		{
			UpdateAuthSettingsVisibility(e.ActionSettings[Settings.OAUTH_REGISTRATION].Value, e.ActionSettings);
		}

		/// <summary>
		/// Custom shows the client ID, secret and redirect URI fields, and Inbuilt hides them. Any
		/// other value leaves their visibility as it was.
		/// </summary>
		private static void UpdateAuthSettingsVisibility(string authentication_type, ISettings connection_settings)
		{
			switch (authentication_type)
			{
				case Settings.CUSTOM:

					connection_settings[Settings.CLIENT_ID].Visible = true;
					connection_settings[Settings.CLIENT_SECRET].Visible = true;
					connection_settings[Settings.REDIRECT_URI].Visible = true;
					break;

				case Settings.INBUILT:
					connection_settings[Settings.CLIENT_ID].Visible = false;
					connection_settings[Settings.CLIENT_SECRET].Visible = false;
					connection_settings[Settings.REDIRECT_URI].Visible = false;
					break;
			}
		}

		/// <summary>
		/// Only the AuthorisationToken setting is handled, and other browse requests pass through
		/// untouched. On any exception the error is logged and NewValue is not assigned.
		/// </summary>
		private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
		{
			try
			{
				switch (e.CurrentSetting.Id)
				{
					case Settings.AUTHORISATION_TOKEN:

						var settings = new Settings();
						settings.Load(e.ActionSettings);
						OAuthClient oauth_client = null;

						switch (settings.OAuthRegistration)
						{
							case Settings.INBUILT:
								oauth_client = new OAuthClient
								{
									ClientId = OutlookConstants.CLIENT_ID,
									ClientSecret = OutlookConstants.CLIENT_SECRET,
									RedirectUri = new Uri(OutlookConstants.REDIRECT_URL),
									Scope = OutlookConstants.SCOPES
								};
								break;

							case Settings.CUSTOM:

								oauth_client = new OAuthClient
								{
									ClientId = settings.ClientId,
									ClientSecret = settings.ClientSecret,
									RedirectUri = settings.RedirectUri,
									Scope = OutlookConstants.SCOPES
								};
								break;

							// An unknown registration cancels the browse before any login window
							// opens.
							default:

								e.Cancel = true;
								return;
						}

						var authorisation_provider = AuthorisationProviderFactory(e.Context, settings.AuthorisationType);

						var store = new SettingTokenStore(e.Context, e.ActionSettings[Settings.AUTHORISATION_TOKEN]);
						var owner_window = SafeWindowHandle.FromWindow(e.Context.OwnerWindow);

						// Shows the login window for the chosen registration and blocks until the
						// token task finishes. The serialized token becomes the setting's new
						// value, which a SettingTokenStore built from this setting in CreateClient
						// reads.
						var token = Task.Run(() => OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(
														e.Context, oauth_client,
														authorisation_provider,
														owner_window, settings.FormPosition)).Result;

						e.NewValue = TokenSerializer.Serialize(token);
						break;
				}
			}
			catch (Exception ex)
			{
				e.Context.LogException(Sdk.Core.LogLevel.Error, ex);
				e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
			}
		}

		/// <summary>
		/// Typed view of the connection settings, plus the IDs and list values shared by the
		/// handlers above. Load must run before any property is read.
		/// </summary>
		private class Settings
		{
			public string OAuthRegistration { get; private set; }
			public string ClientId { get; private set; }
			public string ClientSecret { get; private set; }
			public Uri RedirectUri { get; private set; }
			public string AuthorisationType { get; private set; }
			public string AuthorisationToken { get; private set; }
			public ISetting FormPosition { get; private set; }

			public const string OAUTH_REGISTRATION = "OAuthRegistration";
			public const string CLIENT_ID = "ClientId";
			public const string CLIENT_SECRET = "ClientSecret";
			public const string REDIRECT_URI = "RedirectUri";
			public const string AUTHORISATION_TYPE = "AuthorisationType";
			public const string AUTHORISATION_TOKEN = "AuthorisationToken";

			public const string IMPLICIT = "Implicit";
			public const string AUTHORIZATION_CODE = "Authorization Code";
			public const string INBUILT = "Inbuilt";
			public const string CUSTOM = "Custom";

			private const string FORM_POSITION = "FormPosition";

			/// <summary>
			/// These arrays supply the list options. Their strings are the same constants the
			/// switches in the connector compare against, so changing one changes both.
			/// </summary>
			private static readonly string[] AUTHORISATION_TYPES = new [] { AUTHORIZATION_CODE, IMPLICIT };
			private static readonly string[] OAUTH_REGISTRATIONS = new[] { INBUILT, CUSTOM };

			/// <summary>
			/// Copies each value by its ID. FormPosition is kept as the ISetting itself rather than
			/// its value, and it is passed to the session and login window as that object.
			/// </summary>
			public void Load(ISettings action_settings)
			{
				OAuthRegistration = action_settings[OAUTH_REGISTRATION].Value;
				ClientId = action_settings[CLIENT_ID].Value;
				ClientSecret = action_settings[CLIENT_SECRET].Value;
				RedirectUri = new Uri(action_settings[REDIRECT_URI].Value);
				AuthorisationType = action_settings[AUTHORISATION_TYPE].Value;
				AuthorisationToken = action_settings[AUTHORISATION_TOKEN].Value;
				FormPosition = action_settings[FORM_POSITION];
			}

			/// <summary>
			/// Registers seven settings and always returns true. The visibility of the client ID,
			/// secret and redirect URI fields is then set by the initialise and changing handlers
			/// from the registration list, which defaults to Inbuilt.
			/// </summary>
			public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
			{
				setting_definitions.AddListSetting(
					Id: OAUTH_REGISTRATION,
					DisplayName: "OAuth Registration",
					Description: "OAuth Registration for the connection to use. A custom registration is required if a different Redirect Uri is needed.",
					Mode: ConnectorEditModes.Add | ConnectorEditModes.Update | ConnectorEditModes.Browse,
					SelectedValue: INBUILT,
					Values: OAUTH_REGISTRATIONS
					);

				setting_definitions.AddTextSetting(
						Id: CLIENT_ID,
						DisplayName: "Client ID",
						Description: "Client ID of the OAuth application registered for Office 365 Outlook",
						Validation: ConnectorTextBoxValidations.None,
						Value: "",
						MimeTypes: "",
						Paths: "");

				setting_definitions.AddTextSetting(
						Id: CLIENT_SECRET,
						DisplayName: "Client Secret",
						Description: "Client Secret of the OAuth application registered for Office 365 Outlook",
						Validation: ConnectorTextBoxValidations.None,
						Value: "",
						MimeTypes: "",
						Paths: ""
						);

				setting_definitions.AddTextSetting(
						Id: REDIRECT_URI,
						DisplayName: "Redirect URI",
						Description: "Redirect URI (localhost only)",
						Validation: ConnectorTextBoxValidations.None,
						Value: OutlookConstants.REDIRECT_URL,
						MimeTypes: "",
						Paths: ""
						);

				setting_definitions.AddListSetting(
					Id: AUTHORISATION_TYPE,
					DisplayName: "Authorisation Type",
					Description: "The OAuth authorisation type to use. Use Authorization Code for background tasks (such as Routing) where UI interaction is not possible",
					Mode: ConnectorEditModes.Add | ConnectorEditModes.Update | ConnectorEditModes.Browse,
					SelectedValue: AUTHORIZATION_CODE,
					Values: AUTHORISATION_TYPES
					);

				// The sign-in setting is editable only in Browse mode. Its value is the serialized
				// token written by OnBrowseSetting.
				setting_definitions.AddBrowseSetting(
						Id: AUTHORISATION_TOKEN,
						DisplayName: "OAuth Sign-In",
						Description: "Sign-in and store authorisation token. User will be prompted to login again once authorisation expires (except for when running PriraTor Server).",
						Buttons: ConnectorBrowseButtons.Edit,
						Mode: ConnectorEditModes.Browse,
						Value: "",
						MimeTypes: "",
						Paths: ""
						);

				setting_definitions.AddTextSetting(
						Id: FORM_POSITION,
						DisplayName: "Authorisation Form Position",
						Description: "Stores the Authorisation Form size and position",
						Validation: ConnectorTextBoxValidations.None,
						Value: "",
						MimeTypes: "",
						Paths: ""
						);

				// The form position is stored with the connection but kept hidden from the user.
				setting_definitions[FORM_POSITION].Visible = false;

				return true;
			}
		}
	}
}
