/*
 * Turns the SharePoint connection settings into a configured client connection for the host's
 * action providers. SettingDefinitions declares the settings and subscribes OnSettingBrowsing,
 * which runs the interactive OAuth sign-in and stores the serialised token in a setting.
 * CreateConnection passes the setting values through ParseConnectionSettings. For OAuth, that
 * method builds a ClientSession from a per-site SessionData kept in _sessions and a token store
 * that TokenStoreFactory picks. Load must run before any OAuth connection is parsed, because
 * _sessions is only created there; Unload empties it.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.SharePoint2013.Client.Actions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PriraTor.Connectors.SharePoint2013.Client
{
    /// <summary>
    /// Host-facing connector; the registered action providers hold a reference to it so they can
    /// call CreateConnection.
    /// </summary>
    internal class Connector : IConnector
    {
        #region Supported Connection Settings
        private const string SITE_URL = "Site";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string DOMAIN = "Domain";
        private const string AUTHENTICATION_METHOD = "AuthenticationMethod";

        private const string AUTHORISATION_TOKEN = "AuthorisationToken";
        private const string AUTHORISATION_FORM_POSITION = "AuthorisationFormPosition";

        /// <summary>
        /// Entries match the *_AUTHENTICATION constants below, so whatever the list setting stores
        /// can be matched by the switch in ParseConnectionSettings.
        /// </summary>
        private readonly string[] AUTHENTICATION_METHODS = new string[]
            {"Default", "SharePoint Online Credentials", "SharePoint Online Credentials (Legacy)", "Claims-based", "OAuth"};

        private const string DEFAULT_AUTHENTICATION = "Default";
        private const string SHAREPOINT_ONLINE_AUTHENTICATION = "SharePoint Online Credentials";
        private const string SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION = "SharePoint Online Credentials (Legacy)";
        private const string CLAIMS_BASED_AUTHENTICATION = "Claims-based";
        private const string OAUTH_AUTHENTICATION = "OAuth";
        #endregion

        public string Id => "Microsoft.SharePoint.2013";
        public string DisplayName => "SharePoint 2013";
        public string Description => "SharePoint 2013 Connector";
        public string DocumentationPath { get;  }

        /// <summary>
        /// OAuth session data keyed by the placeholder-resolved site URL, so connections to the
        /// same site within one Load/Unload cycle share one SessionData.
        /// </summary>
        private Dictionary<string, SessionData> _sessions;

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each provider is created through a factory given this connector, so providers are
            // built on demand rather than here.
            actions.RegsiterType<Sdk.Client.Actions.IJobImportDocument, JobImportDocumentProvider>(() => new JobImportDocumentProvider(this));
            actions.RegsiterType<Sdk.Client.Actions.IJobOutputDocument, JobOutputDocumentProvider>(() => new JobOutputDocumentProvider(this));
            actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseProvider>(() => new KfiBrowseProvider(this));
            actions.RegsiterType<Sdk.Client.Actions.IUploadDocument, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            #region Supported Connection Settings

            connection_settings.AddTextSetting(SITE_URL, "SharePoint Site URL", "The URL (or server name) of the SharePoint site to connect to", ConnectorTextBoxValidations.None);
            connection_settings.AddTextSetting(USERNAME, USERNAME, "Username on the server (leave blank to use local credentials)", ConnectorTextBoxValidations.None);
            // The password is the only value whose secure placeholders are resolved, in
            // ParseConnectionSettings.
            connection_settings.AddPasswordSetting(PASSWORD, PASSWORD, "Password on the server (leave blank to use local credentials)");
            connection_settings.AddTextSetting(DOMAIN, DOMAIN, "Domain of the server (leave blank to use local credentials)", ConnectorTextBoxValidations.None);
            connection_settings.AddListSetting(AUTHENTICATION_METHOD, "Authentication Method", "Select the authentication method required for this connection. SharePoint Online Credentials can only be used with SharePoint Online sites that have legacy authentication enabled.",
                ConnectorEditModes.None, DEFAULT_AUTHENTICATION, AUTHENTICATION_METHODS);
            // Read-only from the user's side; its value is filled only by OnSettingBrowsing
            // through e.NewValue.
            connection_settings.AddBrowseSetting(AUTHORISATION_TOKEN, "OAuth Sign-In", "Sign-in and store authorisation token. User will be prompted to login again once authorisation expires (except for when running PriraTor Server).", ConnectorBrowseButtons.Button, ConnectorEditModes.ReadOnly, "");
            connection_settings.AddTextSetting(AUTHORISATION_FORM_POSITION, "Authorisation Form Position", "Stores the Authorisation Form size and position", ConnectorTextBoxValidations.None);

            // Every call to this method adds another subscription of the same handler to the
            // settings object it is given.
            connection_settings.SettingBrowsing += OnSettingBrowsing;
            // Hidden because it only holds the login window's size and position, which the OAuth
            // login code reads and writes.
            connection_settings[AUTHORISATION_FORM_POSITION].Visible = false;
            #endregion
            return true;
        }

        #region Connection Methods

        /// <summary>
        /// Can be called by actions to create a connection to the initiator using the connection setting values.
        /// </summary>
        public bool CreateConnection(IContext context, ISettings connection_settings, out SharePointClient connection)
        {
            // Callers get null in connection whenever false is returned.
            connection = null;

            try
            {
                // Exceptions from parsing, for example a site URL the OAuth scope helper or Uri
                // cannot handle, land in the same catch as connection failures.
                ConnectionSettings settings = ParseConnectionSettings(context, connection_settings);
                connection = ConnectionManager.Create(context, settings);
                
                return true;
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e);
                // The full exception goes to the log while the user sees only its message, and the
                // method returns false instead of rethrowing.
                context.LogUserErrorMessage(e.Message);
                return false;
            }
        }
        #endregion

        #region Connector Event Handlers
        /// <summary>
        /// Occurs when user clicks "Browse" on an OAuth setting. Shows the OAuth authorisation browser window and sets
        /// the "value" property of the currrent setting to a serialised OAuth access token.
        /// </summary>
        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                // Browse clicks on any other setting are ignored and leave its value unchanged.
                if (e.CurrentSetting.Id == AUTHORISATION_TOKEN)
                {
                    // Uses the current site URL from the same settings panel, so the scope matches
                    // the site even before the settings are saved.
                    string uri = e.Context.ReplacePlaceholders(e.ConnectionSettings[SITE_URL].Value);

                    // build list of scopes for all applications OpenID and the application default scope of current site
                    List<string> scopes = new List<string>();
                    scopes.AddRange(SPConstants.OPENID_SCOPES);
                    // The scope list is the OpenID scopes plus the default scope derived from the
                    // site URL; ParseConnectionSettings builds the same list so the token fits the
                    // session.
                    scopes.Add(AzureADAuthorisationProvider.GetApplicationDefaultScopeFromUrl(uri));

                    OAuthClient oauth_client = new OAuthClient
                    {
                        ClientId = SPConstants.CLIENT_ID,
                        ClientSecret = SPConstants.CLIENT_SECRET,
                        RedirectUri = new Uri(SPConstants.REDIRECT_URL),
                        Scope = scopes
                    };

                    ISetting token_setting = e.ConnectionSettings[AUTHORISATION_TOKEN];
                    ISetting form_position = e.ConnectionSettings[AUTHORISATION_FORM_POSITION];

                    AzureADAuthorisationProvider authorisation_provider = new AzureADAuthorisationProvider();
                    SettingTokenStore token_store = new SettingTokenStore(e.Context, token_setting);
                    
                    // The owner handle is taken here on the calling thread, before the work moves
                    // to the thread pool.
                    SafeWindowHandle owner_window = SafeWindowHandle.FromWindow(e.Context.OwnerWindow);
                    // Task.Run starts the async login on the thread pool, so its continuations do
                    // not need the thread that GetResult blocks until the user finishes signing
                    // in.
                    Token access_token = Task.Run(() =>
                            OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(e.Context, oauth_client, authorisation_provider, owner_window, form_position))
                        .GetAwaiter().GetResult();

                    // Only reached when the login returns; on any exception the setting's value is
                    // left as it was.
                    e.NewValue = TokenSerializer.Serialize(access_token);
                }
            }
            catch (Exception ex)
            {
                // Failures, including a cancelled or failed login, are logged and reported instead
                // of propagating into the settings UI.
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage("OnSettingBrowsing Ex: " + ex.Message);
            }
        }
        #endregion

        #region Util methods
        /// <summary>
        /// Picks where the OAuth token lives: the persistent setting or the in-memory session data.
        /// </summary>
        private static ITokenStore TokenStoreFactory(IContext context, ISetting authorisation_token, SessionData session_data)
        {
            // A background service cannot show a login window, so an empty stored token is an
            // error there rather than a prompt.
            if (context.RunningAsService && string.IsNullOrEmpty(authorisation_token.Value))
            {
                throw new Exception("No authorisation token found. OAuth Sign-In must be performed in the connection settings panel before this connector can be used in a background service.");
            }
            else if (context.RoutingMode || context.RunningAsService ||  !string.IsNullOrEmpty(authorisation_token.Value))
            {
                // Routing mode, service mode, or a token already present all read and write the
                // stored setting.
                context.LogDebugMessage(LogLevel.Debug, "Creating SettingTokenStore");
                return new SettingTokenStore(context, authorisation_token);
            }
            else
            {
                // Interactive use with no stored token keeps the token only in the shared
                // SessionData for this site, so it is lost on Unload.
                context.LogDebugMessage(LogLevel.Debug, "Creating MemoryTokenStore");
                return new MemoryTokenStore(context, session_data);
            }
        }

        private ConnectionSettings ParseConnectionSettings(IContext context, ISettings connection_settings)
        {
            ConnectionSettings settings = new ConnectionSettings();
            settings.SiteUrl = context.ReplacePlaceholders(connection_settings[SITE_URL].Value);
            settings.Domain = context.ReplacePlaceholders(connection_settings[DOMAIN].Value);
            settings.Username = context.ReplacePlaceholders(connection_settings[USERNAME].Value);
            // Only the password resolves secure placeholders; the other values use the default
            // options.
            settings.Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new ReplacePlaceholderOptions { IncludeSecurePlaceholders = true });

            switch (connection_settings[AUTHENTICATION_METHOD].Value)
            {
                // The default label shares a branch with unknown values, so an empty or
                // unrecognised method falls back to Default authentication.
                case DEFAULT_AUTHENTICATION:
                default:
                    settings.AuthenticationMethod = AuthenticationMethods.Default;
                    break;
                case SHAREPOINT_ONLINE_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.SharepointOnlineAuthentication;
                    break;
                case SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.SharepointOnlineLegacyAuthentication;
                    break;
                case CLAIMS_BASED_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.ClaimsBased;
                    break;
                case OAUTH_AUTHENTICATION:
                    // Same scope list as in OnSettingBrowsing, here built from the
                    // placeholder-resolved SiteUrl.
                    List<string> scopes = new List<string>();
                    scopes.AddRange(SPConstants.OPENID_SCOPES);
                    scopes.Add(AzureADAuthorisationProvider.GetApplicationDefaultScopeFromUrl(settings.SiteUrl));

                    OAuthClient oauth_client = new OAuthClient
                    {
                        ClientId = SPConstants.CLIENT_ID,
                        ClientSecret = SPConstants.CLIENT_SECRET,
                        RedirectUri = new Uri(SPConstants.REDIRECT_URL),
                        Scope = scopes
                    };

                    // The lookup is keyed by the exact resolved URL string, so URLs that differ
                    // only in case or a trailing slash get separate sessions.
                    if (!_sessions.TryGetValue(settings.SiteUrl, out var oauth_session_data))
                    {
                        // if not existing session then create a new data store with a null access token
                        context.LogDebugMessage(LogLevel.Trace, $"Creating new session data: Key='{settings.SiteUrl}'");
                        oauth_session_data = new SessionData(oauth_client, null);
                        _sessions.Add(settings.SiteUrl, oauth_session_data);
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Found existing session data: Key='{settings.SiteUrl}'");
                    }

                    ISetting token_setting = connection_settings[AUTHORISATION_TOKEN];
                    // May throw when running as a service with no token; CreateConnection catches
                    // that and returns false.
                    ITokenStore oauth_token_store = TokenStoreFactory(context, token_setting, oauth_session_data);

                    SafeWindowHandle owner_window = null;
                    // When the owner is a Form and the calling thread is not its UI thread,
                    // owner_window stays null and no owner handle is taken from the form.
                    if (!(context.OwnerWindow is Form owner_form && owner_form.InvokeRequired))
                    {
                        owner_window = SafeWindowHandle.FromWindow(context.OwnerWindow);
                    }

                    context.LogDebugMessage(LogLevel.Trace, $"Creating session: ClientId='{oauth_client.ClientId}'");
                    AzureADAuthorisationProvider authorisation_provider = new AzureADAuthorisationProvider();

                    ISetting form_position = connection_settings[AUTHORISATION_FORM_POSITION];

                    // Login prompts and token refresh happen through this session later, not while
                    // settings are parsed.
                    ClientSession oauth_session = new ClientSession(context, oauth_client, oauth_token_store, authorisation_provider, owner_window, form_position);
                    settings.AuthenticationMethod = AuthenticationMethods.OAuth;
                    settings.OAuthSession = oauth_session;
                    break;
            }

            return settings;
        }
        #endregion

        #region IPlugin Implementation
        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            // Creating the dictionary here starts every load with no cached sessions.
            _sessions = new Dictionary<string, SessionData>();
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            // The null-conditional call makes Unload do nothing if Load never ran.
            _sessions?.Clear();
            return ActionResult.Success;
        }
        #endregion
    }
}
