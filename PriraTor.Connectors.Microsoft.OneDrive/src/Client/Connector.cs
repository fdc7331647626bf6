/*
 * Connects the host to OneDrive. It registers action providers and defines connection settings
 * with their editor events, and it builds a connected IOneDriveClient on demand. CreateClient
 * loads the settings, picks OAuth client credentials from the registration mode, and chooses an
 * authorisation provider and a token store. It then opens a ClientSession and connects
 * synchronously. The _store session data is created on first use and shared by later CreateClient
 * calls. In the settings editor, the OAuth registration choice shows or hides the custom
 * credential fields, and the sign-in browse button runs the interactive login and writes the
 * serialized token into the AuthorisationToken setting.
 */
namespace PriraTor.Connectors.Microsoft.OneDrive.Client
{
    using System;
    using Microsoft.OneDrive.Library;
    using Sdk.Client;
    using Sdk.Client.Actions;
    using Sdk.Core;
    using Sdk.OAuth;
    using Sdk.UI;

    public partial class Connector : IConnector
    {
        /// <summary>
        /// Created by the first CreateClient call with that call's OAuthClient, then reused, so
        /// every later MemoryTokenStore shares the same session data.
        /// </summary>
        private SessionData _store;
            
        public string Id { get; } = "Microsoft.OneDrive";

        public string DisplayName { get; } = "Microsoft OneDrive";

        public string Description { get; } = "Microsoft OneDrive Connector";

        public string DocumentationPath => null;

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each factory passes this connector to its provider. Three different providers are
            // registered under IKfiBrowse.
            actions.RegsiterType<IJobImportDocument, Actions.JobImportDocumentProvider>(() => new Actions.JobImportDocumentProvider(this));
            actions.RegsiterType<IJobImportDocuments, Actions.JobImportDocumentsProvider>(() => new Actions.JobImportDocumentsProvider(this));
            actions.RegsiterType<IJobOutputDocument, Actions.JobOutputDocumentProvider>(() => new Actions.JobOutputDocumentProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseUploadModeProvider>(() => new Actions.KfiBrowseUploadModeProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseFolderProvider>(() => new Actions.KfiBrowseFolderProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseDocumentProvider>(() => new Actions.KfiBrowseDocumentProvider(this));
            actions.RegsiterType<IRoutingImportDocuments, Actions.RoutingImportDocumentsProvider>(() => new Actions.RoutingImportDocumentsProvider(this));
            actions.RegsiterType<IRoutingOutputDocument, Actions.RoutingOutputDocumentProvider>(() => new Actions.RoutingOutputDocumentProvider(this));
            actions.RegsiterType<IUploadDocument, Actions.UploadDocumentProvider>(() => new Actions.UploadDocumentProvider(this));
        }

        /// <summary>
        /// Hooks the editor events before the definitions are added, then returns whatever
        /// Settings.SettingDefinitions returns (true as shown).
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.SettingBrowsing += OnBrowseSetting;
            setting_definitions.InitialisedForEdit += OnInitialiseSettings;
            setting_definitions.SettingChanging += OnSettingChanging;

            return Settings.SettingDefinitions(context, setting_definitions);
        }

        /// <summary>
        /// Heartbeat, Load and Unload do no work and report success; all connection setup happens
        /// per call in CreateClient.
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

        /// <summary>
        /// Returns true only when the client connected. On false, client is null if a step failed
        /// before construction, or holds an unconnected OneDriveClient if ConnectAsync failed.
        /// Exceptions are not passed on: they are logged and shown to the user, and false is
        /// returned.
        /// </summary>
        internal bool CreateClient(IContext context, ISettings connection_settings, out IOneDriveClient client)
        {
            client = null;

            try
            {
                var settings = new Settings();
                settings.Load(connection_settings);

                OAuthClient oauth_client;
                // Inbuilt uses the constant application registration and redirect URL; Custom
                // takes id, secret and redirect from the settings. Both request the same scopes.
                // Any other value returns false without logging anything.
                switch (settings.OAuthRegistration)
                {
                    case Settings.INBUILT:
                        oauth_client = new OAuthClient()
                        {
                            ClientId = OneDriveConstants.CLIENT_ID,
                            ClientSecret = OneDriveConstants.CLIENT_SECRET,
                            RedirectUri = new Uri(OneDriveConstants.REDIRECT_URL),
                            Scope = OneDriveConstants.SCOPES,
                        };
                        break;

                    case Settings.CUSTOM:
                        oauth_client = new OAuthClient()
                        {
                            ClientId = settings.ClientId,
                            ClientSecret = settings.ClientSecret,
                            RedirectUri = settings.RedirectUri,
                            Scope = OneDriveConstants.SCOPES,
                        };
                        break;

                    default:
                        return false;
                }

                if (_store == null)
                {
                    _store = new SessionData(oauth_client, null);
                }

                // Both factories can throw: for an unknown or unsupported authorisation type, for
                // Implicit in the background, or for a service run with no stored token. The catch
                // below turns that into a logged false.
                var authorisationProvider = AuthorisationProviderFactory(context, settings.AuthorisationType);
                var token_store = TokenStoreFactory(context, connection_settings, _store);
                SafeWindowHandle parent_window = null;

                // The owner window becomes the login parent unless it is a Form whose
                // InvokeRequired is true, meaning this call runs off its UI thread; then
                // parent_window stays null. Example: a Form owner reached from a worker thread
                // gives null, while a non-Form owner always gives a handle.
                if (!(context.OwnerWindow is System.Windows.Forms.Form owner_window) || !owner_window.InvokeRequired)
                {
                    parent_window = SafeWindowHandle.FromWindow(context.OwnerWindow);
                }

                context.LogDebugMessage(LogLevel.Debug2, $"Creating session: ClientId='{oauth_client.ClientId}'");

                var session = new ClientSession(context, oauth_client, token_store, authorisationProvider, parent_window, settings.FormPosition);

                client = new OneDriveClient(context, session, true);

                // Blocks on the async connect; GetAwaiter().GetResult() rethrows the original
                // exception, not an AggregateException, so the catch logs the real message.
                var result = client.ConnectAsync().GetAwaiter().GetResult();
                if (result.Success)
                {
                    context.LogDebugMessage(LogLevel.Debug2, $"Connection successful");
                    return true;
                }

                // A failed connect is logged as a warning and shown to the user, then falls
                // through to return false.
                context.LogDebugMessage(LogLevel.Warning, $"Unable to connect to Microsoft OneDrive. Status: {result.ErrorMessage}");
                context.LogUserErrorMessage($"CreateClient Ex: {result.ErrorMessage}");
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"CreateClient Ex: {ex.Message}");
            }

            return false;
        }

        /// <summary>
        /// Both grant types use the same fixed authorisation and token endpoints. Implicit is
        /// refused when routing or running as a service, and the exception text tells the user to
        /// switch to Authorization Code and sign in.
        /// </summary>
        private IAuthorizationProvider AuthorisationProviderFactory(IContext context, string authorisation_type)
        {
            var authorizationServer = new AuthorizationServer(
                new Uri(OneDriveConstants.AUTHORISATION_ENDPOINT),
                new Uri(OneDriveConstants.TOKEN_ENDPOINT));

            switch (authorisation_type)
            {
                case Settings.AUTHORIZATION_CODE:
                    return AuthorizationProviderFactory.Create(GrantTypes.AuthorizationCode, authorizationServer);

                case Settings.IMPLICIT:
                    if (context.RoutingMode || context.RunningAsService)
                    {
                        throw new Exception($"Authorisation type 'Implicit' is not supported when using this connector in a background service, please switch to Authorization Code and sign-in.");
                    }

                    return AuthorizationProviderFactory.Create(GrantTypes.Implicit, authorizationServer);

                default:
                    // The type must match a constant string exactly, including the space in
                    // "Authorization Code".
                    throw new Exception($"Authorisation Type '{authorisation_type}' is not valid");
            }
        }

        /// <summary>
        /// A service run must already hold a token in the AuthorisationToken setting, or this
        /// throws. The token is kept in that setting when routing, when running as a service, or
        /// when one is already stored; otherwise it is kept in memory in the shared session data.
        /// Example: desktop use with no routing and an empty token gives MemoryTokenStore, and the
        /// same with a stored token gives SettingTokenStore.
        /// </summary>
        private ITokenStore TokenStoreFactory(IContext context,
            ISettings connection_settings,
            SessionData session_data)
        {
            if (context.RunningAsService && string.IsNullOrEmpty(connection_settings[Settings.AUTHORISATION_TOKEN].Value))
            {
                throw new Exception("No authorisation token found. OAuth Sign-In must be performed in the connection settings panel before this connector can be used in a background service.");
            }

            if (context.RoutingMode || context.RunningAsService || !string.IsNullOrEmpty(connection_settings[Settings.AUTHORISATION_TOKEN].Value))
            {
                context.LogDebugMessage(LogLevel.Trace, $"Creating SettingTokenStore");
                return new SettingTokenStore(context, connection_settings[Settings.AUTHORISATION_TOKEN]);
            }

            context.LogDebugMessage(LogLevel.Trace, $"Creating MemoryTokenStore");
            return new MemoryTokenStore(context, session_data);
        }

        private void OnSettingChanging(object sender, SettingChangingEventArgs e)
        {
            // Uses the incoming NewValue so that visibility follows the value being chosen.
            if (e.CurrentSetting.Id == Settings.OAUTH_REGISTRATION)
            {
                UpdateAuthSettingsVisibility(e.NewValue, e.ActionSettings);
            }
        }

        private void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
        {
            // Applies visibility once from the stored value when the editor opens, so the fields
            // match before any change is made.
            UpdateAuthSettingsVisibility(e.ActionSettings[Settings.OAUTH_REGISTRATION].Value, e.ActionSettings);
        }

        /// <summary>
        /// Inbuilt hides the three custom credential fields and Custom shows them; any other value
        /// leaves visibility unchanged.
        /// </summary>
        private static void UpdateAuthSettingsVisibility(string authentication_type, ISettings connection_settings)
        {
            switch (authentication_type)
            {
                case Settings.INBUILT:
                    connection_settings[Settings.CLIENT_ID].Visible =
                    connection_settings[Settings.CLIENT_SECRET].Visible =
                    connection_settings[Settings.REDIRECT_URI].Visible = false;
                    break;

                case Settings.CUSTOM:
                    connection_settings[Settings.CLIENT_ID].Visible =
                    connection_settings[Settings.CLIENT_SECRET].Visible =
                    connection_settings[Settings.REDIRECT_URI].Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Acts only on the AuthorisationToken browse button. Unlike CreateClient, it always takes
        /// the parent window from OwnerWindow. An unknown registration cancels the browse. Any
        /// exception, including Implicit refused in the background, is logged and shown, and
        /// NewValue is left unset.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                if (e.CurrentSetting.Id == Settings.AUTHORISATION_TOKEN)
                {
                    var settings = new Settings();
                    settings.Load(e.ActionSettings);

                    OAuthClient oauth_client;
                    switch (settings.OAuthRegistration)
                    {
                        case Settings.INBUILT:
                            oauth_client = new OAuthClient()
                            {
                                ClientId = OneDriveConstants.CLIENT_ID,
                                ClientSecret = OneDriveConstants.CLIENT_SECRET,
                                RedirectUri = new Uri(OneDriveConstants.REDIRECT_URL),
                                Scope = OneDriveConstants.SCOPES,
                            };
                            break;

                        case Settings.CUSTOM:
                            oauth_client = new OAuthClient()
                            {
                                ClientId = settings.ClientId,
                                ClientSecret = settings.ClientSecret,
                                RedirectUri = settings.RedirectUri,
                                Scope = OneDriveConstants.SCOPES,
                            };
                            break;

                        default:
                            e.Cancel = true;
                            return;
                    }

                    var authorisationProvider = AuthorisationProviderFactory(e.Context, settings.AuthorisationType);
                    var token_store = new SettingTokenStore(e.Context, e.ActionSettings[Settings.AUTHORISATION_TOKEN]);
                    var parent_window = SafeWindowHandle.FromWindow(e.Context.OwnerWindow);
                    // Shows the login window and blocks until it returns a token.
                    var token = OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(e.Context, oauth_client, authorisationProvider, parent_window, settings.FormPosition).GetAwaiter().GetResult();

                    // This serialized string is the value TokenStoreFactory checks for emptiness
                    // and hands, as this setting, to SettingTokenStore.
                    e.NewValue = TokenSerializer.Serialize(token);
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
            }
        }
    }
}
