/*
 * Plugs an iManage Work REST connector into the PriraTor connector SDK. It registers action
 * providers, defines the connection settings and their visibility rules, runs an OAuth sign-in
 * when the token setting is browsed, and builds REST clients. Providers are built with a reference
 * to this connector. CreateClient loads Settings from the given settings, picks a login or OAuth
 * authentication handler, and then builds a V1, V2 or Cloud client by connector version. OAuth
 * session data lives in a dictionary that Load creates and Unload clears, so Load must run before
 * any OAuth handler is built.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriraTor.Connectors.iManageWork.Client
{
    /// <summary>
    /// The metadata properties are fixed strings; the only mutable state is the OAuth session
    /// cache.
    /// </summary>
    public class Connector : IConnector
    {
        public string Id { get; } = "iManage.Work.Rest";
        public string DisplayName { get; } = "iManage Work (REST API)";
        public string Description { get; } = "iManage Work REST API Connector";
        public string DocumentationPath { get; } = "PriraTor iManage Work (REST API) User Guide.pdf";

        /// <summary>
        /// OAuth session data keyed by client and authorisation type, so handlers built for an
        /// equal key share one SessionData. It is null until Load and emptied by Unload.
        /// </summary>
        private Dictionary<SessionKey, SessionData> _sessions;

        /// <summary>
        /// Each registration supplies a factory that builds the provider around this connector
        /// instance. Several browse providers share the IKfiBrowse type, one per browse kind.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegsiterType<IJobImportDocument, Actions.JobImportDocumentProvider>(() => new Actions.JobImportDocumentProvider(this));
            actions.RegsiterType<IJobOutputDocument, Actions.JobOutputDocumentProvider>(() => new Actions.JobOutputDocumentProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseFilesProvider>(() => new Actions.KfiBrowseFilesProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseFolderProvider>(() => new Actions.KfiBrowseFolderProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseLookupProvider>(() => new Actions.KfiBrowseLookupProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseMetadataClassesProvider>(() => new Actions.KfiBrowseMetadataClassesProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseMetadataCustomProvider>(() => new Actions.KfiBrowseMetadataCustomProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseMetadataSubClassesProvider>(() => new Actions.KfiBrowseMetadataSubClassesProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiBrowseMetadataUsersProvider>(() => new Actions.KfiBrowseMetadataUsersProvider(this));
            actions.RegsiterType<IUploadDocument, Actions.UploadDocumentProvider>(() => new Actions.UploadDocumentProvider(this));
            actions.RegsiterType<IValidation, Actions.CustomAttributeValidationProvider>(() => new Actions.CustomAttributeValidationProvider(this));
        }

        /// <summary>
        /// The browse handler is attached to the same settings collection before Settings adds its
        /// definitions and its own edit-time handlers.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.SettingBrowsing += OnSettingBrowsing;
            return Settings.SettingDefinitions(context, connection_settings);
        }

        /// <summary>
        /// Runs the interactive OAuth sign-in when the OAuth Sign-In setting's browse button is
        /// pressed; browse events for any other setting do nothing here.
        /// </summary>
        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                if (e.CurrentSetting.Id == Settings.AUTHORISATION_TOKEN)
                {
                    // Reads e.ActionSettings, the values currently in the panel, so a client ID or
                    // redirect URI just typed is used without saving first. Load throws on a
                    // malformed URL, which the catch below reports.
                    var settings = new Settings();
                    settings.Load(e.Context, e.ActionSettings);

                    var oauth_client = new OAuthClient()
                    {
                        ClientId = settings.ClientId,
                        ClientSecret = settings.ClientSecret,
                        RedirectUri = settings.RedirectUri,
                        Scope = new string[] { "user" },
                    };

                    // This throws for the Implicit grant in routing mode or as a service, and the
                    // catch reports that to the user.
                    var authorisation_provider = AuthorisationProviderFactory(e.Context, settings);
                    var token_store = new SettingTokenStore(e.Context, settings.AuthorisationToken);
                    // Here the owner handle is taken without the thread check that
                    // CreateOAuthAuthenticationHandler performs.
                    var owner_window = SafeWindowHandle.FromWindow(e.Context.OwnerWindow);

                    // Task.Run starts the async login on a thread-pool thread, where its awaits
                    // have no UI synchronization context to return to. GetResult then blocks this
                    // handler until a token arrives, and rethrows a failure as the original
                    // exception rather than an AggregateException.
                    var token = System.Threading.Tasks.Task.Run(() => OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(e.Context, oauth_client, authorisation_provider, owner_window, settings.AuthorisationFormPosition)).GetAwaiter().GetResult();

                    // A non-empty value stored here makes TokenStoreFactory choose
                    // SettingTokenStore for later clients.
                    e.NewValue = TokenSerializer.Serialize(token);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown to the user, and NewValue is not
                // assigned.
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage("OnSettingBrowsing Ex: " + ex.Message);
            }
        }

        /// <summary>
        /// Picks the OAuth endpoints from the connector version and builds a provider for the
        /// configured grant type, refusing the Implicit grant where no user can interact.
        /// </summary>
        private IAuthorizationProvider AuthorisationProviderFactory(IContext context, Settings settings)
        {
            AuthorizationServer GetAuthServer()
            {
                if (settings.ConnectorVersion == ConnectorVersions.Options.Cloud)
                {
                    return new AuthorizationServer(new Uri(Constants.CLOUD_AUTHORISATION_ENDPOINT), new Uri(Constants.CLOUD_TOKEN_ENDPOINT));
                }
                else
                {
                    // Endpoints are resolved relative to ServiceUrl with standard Uri rules. With
                    // a base path "/work/", the authorize endpoint becomes
                    // "/work/login/oauth2/authorize"; with "/work" and no trailing slash, the last
                    // segment is replaced, giving "/login/oauth2/authorize".
                    return new AuthorizationServer(new Uri(settings.ServiceUrl, "login/oauth2/authorize"), new Uri(settings.ServiceUrl, "login/oauth2/access_token"));
                }
            }

            // Implicit is rejected only in routing mode or when running as a service; every other
            // grant type goes straight to the SDK factory.
            if (settings.AuthorisationType == GrantTypes.Implicit)
            {
                if (context.RoutingMode || context.RunningAsService)
                {
                    throw new Exception("Authorisation type 'Implicit' is not supported when using this connector in a background service, please switch to Authorization Code and sign-in.");
                }
            }

            return AuthorizationProviderFactory.Create(settings.AuthorisationType, GetAuthServer());
        }

        /// <summary>
        /// Decides where OAuth tokens persist. As a service, a stored token is required up front,
        /// since no sign-in can happen there. In routing mode, as a service, or whenever a token
        /// was already saved by sign-in, tokens go through the AuthorisationToken setting;
        /// otherwise they live only in the shared in-memory session data. For example, desktop use
        /// before any sign-in gets a MemoryTokenStore, and the same settings after a sign-in get a
        /// SettingTokenStore.
        /// </summary>
        private ITokenStore TokenStoreFactory(IContext context, Settings settings, SessionData session_data)
        {
            if (context.RunningAsService)
            {
                if (string.IsNullOrEmpty(settings.AuthorisationToken.Value))
                {
                    throw new Exception("No authorisation token found. OAuth Sign-In must be performed in the connection settings panel before this connector can be used in a background service.");
                }
            }

            if (context.RoutingMode || context.RunningAsService || string.IsNullOrEmpty(settings.AuthorisationToken.Value) == false)
            {
                context.LogDebugMessage(LogLevel.Debug, "Creating SettingTokenStore");
                return new SettingTokenStore(context, settings.AuthorisationToken);
            }
            else
            {
                context.LogDebugMessage(LogLevel.Debug, "Creating MemoryTokenStore");
                return new MemoryTokenStore(context, session_data);
            }
        }

        /// <summary>
        /// Builds the username and password handler. Placeholders in both values are expanded
        /// through the context first; only the password expansion includes secure placeholders.
        /// </summary>
        private LoginAuthenticationHandler CreateLoginAuthenticationHandler(IContext context, Settings settings)
        {
            var user_name = context.ReplacePlaceholders(settings.UserName);
            var password = context.ReplacePlaceholders(settings.Password, new ReplacePlaceholderOptions() { IncludeSecurePlaceholders = true });

            return new LoginAuthenticationHandler(settings.ServiceUrl, context, user_name, password);
        }

        /// <summary>
        /// Builds an OAuth handler in four steps: find or create session data for this client and
        /// grant, pick the authorisation provider, pick the token store, and wrap them in a
        /// ClientSession. It uses _sessions directly, so Load must already have run.
        /// </summary>
        private OAuthAuthenticationHandler CreateOAuthAuthenticationHandler(IContext context, Settings settings)
        {
            var oauth_client = new OAuthClient()
            {
                ClientId = settings.ClientId,
                ClientSecret = settings.ClientSecret,
                RedirectUri = settings.RedirectUri,
                Scope = new string[] { "user" },
            };

            // The key combines the client with the raw authorisation-type text, so changing either
            // one yields a separate session entry.
            var session_key = new SessionKey(oauth_client, settings.AuthorisationTypeValue);

            // The first request for a key stores fresh session data; later calls with an equal key
            // reuse it, and with it any tokens a MemoryTokenStore keeps there.
            if (_sessions.TryGetValue(session_key, out SessionData session_data))
            {
                context.LogDebugMessage(LogLevel.Trace, string.Format("Found existing session data: Key='{0}'", session_key));
            }
            else
            {
                context.LogDebugMessage(LogLevel.Trace, string.Format("Creating new session data: Key='{0}'", session_key));
                session_data = new SessionData(oauth_client, null);
                _sessions.Add(session_key, session_data);
            }

            // The provider and store are built on every call, and only the session data is shared.
            // Either call can throw, and CreateClient catches that.
            var authorisation_provider = AuthorisationProviderFactory(context, settings);
            var token_store = TokenStoreFactory(context, settings, session_data);
            // An owner handle is taken only when OwnerWindow isn't a Form, or is a Form that may
            // be accessed on this thread (InvokeRequired false). Called from another thread,
            // ClientSession gets the default handle.
            var owner_window = default(SafeWindowHandle);
            var owner_form = context.OwnerWindow as Form;
            if (owner_form == default(Form) || owner_form.InvokeRequired == false)
            {
                owner_window = SafeWindowHandle.FromWindow(context.OwnerWindow);
            }

            context.LogDebugMessage(LogLevel.Trace, "Creating session: ClientId='" + oauth_client.ClientId + "'");
            var session = new ClientSession(context, oauth_client, token_store, authorisation_provider, owner_window, settings.AuthorisationFormPosition);
            return new OAuthAuthenticationHandler(context, session);
        }

        /// <summary>
        /// Builds a REST client from the stored connection settings. It returns true with the
        /// client, or false after logging the exception and reporting it to the user. max_results
        /// is passed unchanged to the client. A non-empty override_library_id replaces the
        /// configured library ID for V2 and Cloud and is ignored for V1.
        /// </summary>
        internal bool CreateClient(IContext context, ISettings connection_settings, out IRestClient client, int max_results = 0, string override_library_id = null)
        {
            AuthenticationHandler GetAuthHandler(Settings auth_settings)
            {
                // Any authentication type other than OAuth, including an unrecognized enum value,
                // falls to the login handler.
                switch (auth_settings.AuthenticationType)
                {
                    case AuthenticationTypes.Options.OAuth:
                        return CreateOAuthAuthenticationHandler(context, auth_settings);
                    case AuthenticationTypes.Options.Login:
                    default:
                        return CreateLoginAuthenticationHandler(context, auth_settings);
                }
            }

            // The out parameter is assigned first so it is set on every path, including an early
            // failure.
            client = default;
            try
            {
                var settings = new Settings();
                settings.Load(context, connection_settings);

                // The handler is created before the client, so a setup failure such as a missing
                // service token is raised here and caught below.
                var auth_handler = GetAuthHandler(settings);

                switch (settings.ConnectorVersion)
                {
                    case ConnectorVersions.Options.V1:
                        client = new RestClientV1(settings.ServiceUrl, context, auth_handler, max_results);
                        break;
                    case ConnectorVersions.Options.V2:
                        // For example, an override "X" wins over a configured library "Y", while a
                        // null or empty override falls back to "Y".
                        var v2_library_id = string.IsNullOrEmpty(override_library_id) == false ? override_library_id : settings.LibraryId;
                        client = new RestClientV2(settings.ServiceUrl, context, auth_handler, settings.CustomerId, v2_library_id, max_results);
                        break;
                    case ConnectorVersions.Options.Cloud:
                        var cloud_library_id = string.IsNullOrEmpty(override_library_id) == false ? override_library_id : settings.LibraryId;
                        client = new RestClientCloud(settings.ServiceUrl, context, auth_handler, settings.CustomerId, cloud_library_id, max_results);
                        break;
                }

                return true;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("CreateClient Ex: " + ex.Message);

                // Disposes any client already assigned before returning false; callers should act
                // on the return value, not on client.
                client?.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Reports success without contacting the server.
        /// </summary>
        public ActionResult Heartbeat(IContext context) => ActionResult.Success;

        public ActionResult Load(IContext context)
        {
            // Creates the session cache that CreateOAuthAuthenticationHandler depends on.
            _sessions = new Dictionary<SessionKey, SessionData>();
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            // Drops all cached OAuth session data; the null check lets Unload run without a prior
            // Load.
            _sessions?.Clear();
            return ActionResult.Success;
        }

        /// <summary>
        /// Typed view of the connection settings, plus the static definitions and visibility rules
        /// for the settings panel. The constants are setting IDs shared by the definition, lookup
        /// and visibility code.
        /// </summary>
        internal class Settings
        {
            internal const string SERVICE_URL = "SERVICE_URL";
            internal const string AUTHENTICATION_TYPE = "AuthenticationType";
            internal const string CONNECTOR_VERSION = "ConnectorVersion";
            internal const string CUSTOMER_ID = "CustomerId";
            internal const string LIBRARY_ID = "LibraryId";
            internal const string USER_NAME = "USER_NAME";
            internal const string PASSWORD = "PASSWORD";
            internal const string CLIENT_ID = "ClientId";
            internal const string CLIENT_SECRET = "ClientSecret";
            internal const string REDIRECT_URI = "RedirectUri";
            internal const string AUTHORISATION_TYPE = "AuthorisationType";
            internal const string AUTHORISATION_TOKEN = "AuthorisationToken";
            internal const string AUTHORISATION_FORM_POSITION = "AuthorisationFormPosition";

            /// <summary>
            /// Only Load fills these properties. Values outside the branches that apply keep their
            /// defaults, for example CustomerId under V1 and every OAuth property under Login.
            /// </summary>
            public Uri ServiceUrl { get; private set; }
            public AuthenticationTypes.Options AuthenticationType { get; private set; }
            public ConnectorVersions.Options ConnectorVersion { get; private set; }
            public string CustomerId { get; private set; }
            public string LibraryId { get; private set; }
            public string UserName { get; private set; }
            public string Password { get; private set; }
            public string ClientId { get; private set; }
            public string ClientSecret { get; private set; }
            public Uri RedirectUri { get; private set; }
            public GrantTypes AuthorisationType { get; private set; }
            public string AuthorisationTypeValue { get; private set; }
            public ISetting AuthorisationToken { get; private set; }
            public ISetting AuthorisationFormPosition { get; private set; }

            /// <summary>
            /// Reads and validates the settings in dependency order. The version comes first,
            /// because it decides where the service URL comes from and whether customer and library
            /// IDs are read. Next comes the authentication type, which decides whether OAuth values
            /// are read. Throws ArgumentException for a malformed service or redirect URI.
            /// </summary>
            public void Load(IContext context, ISettings action_settings)
            {
                ConnectorVersion = ConnectorVersions.Parse(action_settings[CONNECTOR_VERSION].Value);
                // Cloud ignores the SERVICE_URL setting and uses the fixed cloud root, so a blank
                // Service URL passes there; the other versions need an absolute URL in the
                // setting.
                var service_url = ConnectorVersion == ConnectorVersions.Options.Cloud ? Constants.CLOUD_ROOT_URL : action_settings[SERVICE_URL].Value;
                if (Uri.TryCreate(service_url, UriKind.Absolute, out var url) == false)
                {
                    throw new ArgumentException("Service URL is not formatted correctly: Value=" + service_url);
                }
                ServiceUrl = url;

                if (ConnectorVersion != ConnectorVersions.Options.V1)
                {
                    CustomerId = action_settings[CUSTOMER_ID].Value;
                    LibraryId = action_settings[LIBRARY_ID].Value;
                }

                AuthenticationType = AuthenticationTypes.Parse(action_settings[AUTHENTICATION_TYPE].Value);
                // Username and password are read for every authentication type, including OAuth,
                // where they are hidden.
                UserName = action_settings[USER_NAME].Value;
                Password = action_settings[PASSWORD].Value;

                if (AuthenticationType == AuthenticationTypes.Options.OAuth)
                {
                    ClientId = action_settings[CLIENT_ID].Value;
                    ClientSecret = action_settings[CLIENT_SECRET].Value;
                    var redirect_uri_value = action_settings[REDIRECT_URI].Value;
                    if (Uri.TryCreate(redirect_uri_value, UriKind.Absolute, out var redirectUri) == false)
                    {
                        throw new ArgumentException($"Redirect URI is not formatted correctly: Value={redirect_uri_value}");
                    }
                    RedirectUri = redirectUri;
                    // The raw text is kept alongside the parsed grant because the session key in
                    // CreateOAuthAuthenticationHandler is built from the text.
                    AuthorisationTypeValue = action_settings[AUTHORISATION_TYPE].Value;
                    AuthorisationType = AuthorisationTypes.Parse(AuthorisationTypeValue);
                    // The token and form-position settings are stored as the ISetting objects
                    // themselves, which are handed on to SettingTokenStore and ClientSession.
                    AuthorisationToken = action_settings[AUTHORISATION_TOKEN];
                    AuthorisationFormPosition = action_settings[AUTHORISATION_FORM_POSITION];
                }
            }

            /// <summary>
            /// Declares every setting in panel order with its defaults (V1, Login, Implicit). It
            /// then hooks the static handlers that keep visibility in step with the chosen version
            /// and authentication type.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings connection_settings)
            {
                connection_settings.AddListSetting(CONNECTOR_VERSION,
                                                   "Connector API Version",
                                                   "The API version of the connector to use, default is V1.",
                                                   ConnectorEditModes.Create,
                                                   "V1",
                                                   ConnectorVersions.CONNECTOR_VERSIONS);

                connection_settings.AddTextSetting(SERVICE_URL,
                                                   "Service URL",
                                                   "Service URL for iManage Work Server");

                connection_settings.AddListSetting(AUTHENTICATION_TYPE,
                                                   "Authentication Type",
                                                   "The type of authentication to use, default is Login.",
                                                   ConnectorEditModes.Create,
                                                   "Login",
                                                   AuthenticationTypes.AUTHENTICATION_TYPES);

                connection_settings.AddTextSetting(CUSTOMER_ID,
                                                   "Customer ID",
                                                   "The Customer ID for the iManage Work Cloud Account");

                connection_settings.AddTextSetting(LIBRARY_ID,
                                                 "Library ID",
                                                 "The Library ID for the iManage Work Cloud Account");

                connection_settings.AddTextSetting(USER_NAME,
                                                   "Username",
                                                   "Username for iManage Work Server Account");

                connection_settings.AddPasswordSetting(PASSWORD,
                                                       "Password",
                                                       "Password for iManage Work Server Account");

                connection_settings.AddTextSetting(CLIENT_ID,
                                                   "Client ID",
                                                   "Client ID of the application registered on the iManage Work Server");

                connection_settings.AddPasswordSetting(CLIENT_SECRET,
                                                       "Client Secret",
                                                       "Secret for the application registered on the iManage Work Server");

                connection_settings.AddTextSetting(REDIRECT_URI,
                                                   "Redirect URI",
                                                   "Redirect URI of the application registered on the iManage Work Server");

                connection_settings.AddListSetting(AUTHORISATION_TYPE,
                                                   "Authorisation Type",
                                                   "The OAuth authorisation type to use, default is Implicit. Only use Authorization Code for background tasks (such as Routing) where UI interaction is not possible",
                                                   ConnectorEditModes.Create,
                                                   "Implicit",
                                                   AuthorisationTypes.AUTHORISATION_TYPES);

                // A browse setting with edit mode None; its value comes from the sign-in run by
                // the connector's OnSettingBrowsing handler.
                connection_settings.AddBrowseSetting(AUTHORISATION_TOKEN,
                                                     "OAuth Sign-In",
                                                     "Sign-in and store authorisation token. User will be prompted to login again once authorisation expires (except for when running PriraTor Server).",
                                                     ConnectorBrowseButtons.Ellipsis,
                                                     ConnectorEditModes.None
                                                     );

                // UpdateAuthSettingsVisibility always hides this setting; it holds the sign-in
                // form's size and position rather than user input.
                connection_settings.AddTextSetting(AUTHORISATION_FORM_POSITION,
                                                   "Authorisation Form Position",
                                                   "Stores the Authorisation Form size and position");

                connection_settings.InitialisedForEdit += OnInitialiseSettings;
                connection_settings.SettingChanging += OnSettingChanging;

                return true;
            }

            /// <summary>
            /// Uses the incoming NewValue, so visibility switches as the user changes a list,
            /// before the change is stored.
            /// </summary>
            private static void OnSettingChanging(object sender, SettingChangingEventArgs e)
            {
                if (e.CurrentSetting.Id == AUTHENTICATION_TYPE)
                {
                    UpdateAuthSettingsVisibility(e.NewValue, e.ActionSettings);
                }

                if (e.CurrentSetting.Id == CONNECTOR_VERSION)
                {
                    UpdateVersionSettingsVisibility(e.NewValue, e.ActionSettings);
                }
            }

            private static void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
            {
                // Applies both rule sets once when the panel opens, so the shown fields match the
                // saved version and authentication type.
                UpdateAuthSettingsVisibility(e.ActionSettings[AUTHENTICATION_TYPE].Value, e.ActionSettings);
                UpdateVersionSettingsVisibility(e.ActionSettings[CONNECTOR_VERSION].Value, e.ActionSettings);
            }

            /// <summary>
            /// Shows the credential settings of the chosen authentication type and hides the other
            /// set. Matching is on the exact option text. An unknown value returns without changing
            /// the credential settings, but the form-position setting has already been hidden.
            /// </summary>
            private static void UpdateAuthSettingsVisibility(string authentication_type, ISettings connection_settings)
            {
                connection_settings[AUTHORISATION_FORM_POSITION].Visible = false;

                switch (authentication_type)
                {
                    case "Login":
                        connection_settings[USER_NAME].Visible = true;
                        connection_settings[PASSWORD].Visible = true;
                        connection_settings[CLIENT_ID].Visible = false;
                        connection_settings[CLIENT_SECRET].Visible = false;
                        connection_settings[REDIRECT_URI].Visible = false;
                        connection_settings[AUTHORISATION_TYPE].Visible = false;
                        connection_settings[AUTHORISATION_TOKEN].Visible = false;
                        break;
                    case "OAuth":
                        connection_settings[USER_NAME].Visible = false;
                        connection_settings[PASSWORD].Visible = false;
                        connection_settings[CLIENT_ID].Visible = true;
                        connection_settings[CLIENT_SECRET].Visible = true;
                        connection_settings[REDIRECT_URI].Visible = true;
                        connection_settings[AUTHORISATION_TYPE].Visible = true;
                        connection_settings[AUTHORISATION_TOKEN].Visible = true;
                        break;
                    default:
                        return;
                }
            }

            /// <summary>
            /// Service URL is hidden only for Cloud, which uses a fixed root. Customer and library
            /// IDs show for V2 and Cloud, matching what Load reads. Unknown text leaves visibility
            /// unchanged.
            /// </summary>
            private static void UpdateVersionSettingsVisibility(string version, ISettings connection_settings)
            {
                switch (version)
                {
                    case "V1":
                        connection_settings[SERVICE_URL].Visible = true;
                        connection_settings[CUSTOMER_ID].Visible = false;
                        connection_settings[LIBRARY_ID].Visible = false;
                        break;
                    case "V2":
                        connection_settings[SERVICE_URL].Visible = true;
                        connection_settings[CUSTOMER_ID].Visible = true;
                        connection_settings[LIBRARY_ID].Visible = true;
                        break;
                    case "Cloud":
                        connection_settings[SERVICE_URL].Visible = false;
                        connection_settings[CUSTOMER_ID].Visible = true;
                        connection_settings[LIBRARY_ID].Visible = true;
                        break;
                    default:
                        return;
                }
            }
        }
    }
}
