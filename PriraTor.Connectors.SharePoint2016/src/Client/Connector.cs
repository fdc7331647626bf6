/*
 * Connects PriraTor to SharePoint. It registers the import, output, browse and upload action
 * providers, declares the connection settings, and turns saved settings into a SharePointClient
 * through ConnectionManager. OAuth has two halves: the sign-in browse button runs an interactive
 * Azure AD login and stores the serialized token in the AuthorisationToken setting, and connection
 * creation builds a ClientSession whose token store is either that setting or in-memory session
 * data. Session data is cached per resolved site URL in _sessions, which Load creates and Unload
 * clears, so Load must run before any OAuth connection is parsed.
 */
using System;
using System.Collections.Generic;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2016.Library;
using PriraTor.Connectors.Sdk.OAuth;
using System.Windows.Forms;

using PriraTor.Connectors.SharePoint2016.Client.Actions;

namespace PriraTor.Connectors.SharePoint2016.Client
{
    internal class Connector : IConnector
    {
        /// <summary>
        /// Setting ids are used both to declare each setting and to read it back by indexer, so
        /// each must match across SettingDefinitions, OnSettingBrowsing and
        /// ParseConnectionSettings.
        /// </summary>
        private const string SITE_URL = "Site";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string DOMAIN = "Domain";
        private const string AUTHENTICATION_METHOD = "AuthenticationMethod";
        private const string AUTHORISATION_TOKEN = "AuthorisationToken";
        private const string AUTHORISATION_FORM_POSITION = "AuthorisationFormPosition";
        /// <summary>
        /// Authentication list entries: the chosen entry is saved as text and matched against these
        /// constants in ParseConnectionSettings, so renaming one changes which branch a saved value
        /// reaches.
        /// </summary>
        private const string DEFAULT_AUTHENTICATION = "Default";
        private const string SHAREPOINT_ONLINE_AUTHENTICATION = "SharePoint Online Credentials";
        private const string SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION = "SharePoint Online Credentials (Legacy)";
        private const string CLAIMS_BASED_AUTHENTICATION = "Claims-based";
        private const string OAUTH_AUTHENTICATION = "OAuth";

        public string Id { get; } = "Microsoft.SharePoint.2016";
        public string DisplayName { get; } = "SharePoint 2016";
        public string Description { get; } = "SharePoint 2016 Connector";
        /// <summary>
        /// The order here is the order offered in the Authentication Method list, and
        /// DEFAULT_AUTHENTICATION is also passed as its initial selection.
        /// </summary>
        private readonly string[] AUTHENTICATION_METHODS = new[] { DEFAULT_AUTHENTICATION, SHAREPOINT_ONLINE_AUTHENTICATION, SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION, CLAIMS_BASED_AUTHENTICATION, OAUTH_AUTHENTICATION };
        public string DocumentationPath { get; }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each factory closes over this connector, so every provider instance is handed this
            // same connector object.
            actions.RegsiterType<IJobImportDocument, JobImportDocumentProvider>(() => new JobImportDocumentProvider(this));
            actions.RegsiterType<IJobOutputDocument, JobOutputDocumentProvider>(() => new JobOutputDocumentProvider(this));
            actions.RegsiterType<IKfiBrowse, KfiBrowseProvider>(() => new KfiBrowseProvider(this));
            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        /// <summary>
        /// Declares the settings in display order, wires the OAuth sign-in button and returns true
        /// unconditionally.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(SITE_URL, "SharePoint Site URL", "The URL (or server name) of the SharePoint site to connect to", ConnectorTextBoxValidations.None, "", "", "");
            connection_settings.AddTextSetting(USERNAME, USERNAME, "Username on the server (leave blank to use local credentials)", ConnectorTextBoxValidations.None, "", "", "");
            connection_settings.AddPasswordSetting(PASSWORD, PASSWORD, "Password on the server (leave blank to use local credentials)", "", "", "");
            connection_settings.AddTextSetting(DOMAIN, DOMAIN, "Domain of the server (leave blank to use local credentials)", ConnectorTextBoxValidations.None, "", "", "");
            connection_settings.AddListSetting(AUTHENTICATION_METHOD, "Authentication Method", "Select the authentication method required for this connection. SharePoint Online Credentials can only be used with SharePoint Online sites that have legacy authentication enabled.", ConnectorEditModes.Existing, DEFAULT_AUTHENTICATION, AUTHENTICATION_METHODS, "", "");
            // Its value is set only through OnSettingBrowsing, which writes the serialized token
            // into it.
            connection_settings.AddBrowseSetting(AUTHORISATION_TOKEN, "OAuth Sign-In", "Sign-in and store authorisation token. User will be prompted to login again once authorisation expires (except for when running PriraTor Server).", ConnectorBrowseButtons.None, ConnectorEditModes.None, "", "", "");
            connection_settings.AddTextSetting(AUTHORISATION_FORM_POSITION, "Authorisation Form Position", "Stores the Authorisation Form size and position", ConnectorTextBoxValidations.None, "", "", "");

            connection_settings.SettingBrowsing += this.OnSettingBrowsing;
            // Form position is hidden because it holds the login window's size and position rather
            // than user input, yet it is still passed to the login window as a setting.
            connection_settings[AUTHORISATION_FORM_POSITION].Visible = false;

            return true;
        }

        /// <summary>
        /// Any exception from parsing, such as a service run with OAuth and no stored token, or
        /// from ConnectionManager is logged and shown to the user. The method then returns false
        /// with connection null instead of throwing.
        /// </summary>
        public bool CreateConnection(IContext context, ISettings connection_settings, out SharePointClient connection)
        {
            connection = null;

            try
            {
                ConnectionSettings pd_connection_settings = this.ParseConnectionSettings(context, connection_settings);
                connection = ConnectionManager.Create(context, pd_connection_settings);

                return true;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Acts only on the OAuth Sign-In setting and ignores browsing on every other setting.
        /// </summary>
        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                if (e.CurrentSetting.Id == AUTHORISATION_TOKEN)
                {
                    // Placeholders are resolved first so the scope is derived from the real site
                    // URL, not the template text.
                    var site_url = e.Context.ReplacePlaceholders(e.ConnectionSettings[SITE_URL].Value);

                    // The scopes are the OpenID scopes plus the application default scope for the
                    // site, the same set ParseConnectionSettings builds for the OAuth case.
                    var scopes = new List<string>();
                    scopes.AddRange(SPConstants.OPENID_SCOPES);
                    scopes.Add(AzureADAuthorisationProvider.GetApplicationDefaultScopeFromUrl(site_url));

                    var oauth_client = new OAuthClient
                    {
                        ClientId = SPConstants.CLIENT_ID,
                        ClientSecret = SPConstants.CLIENT_SECRET,
                        RedirectUri = new Uri(SPConstants.REDIRECT_URL),
                        Scope = scopes,
                    };

                    var token_store_setting = e.ConnectionSettings[AUTHORISATION_TOKEN];
                    var form_position = e.ConnectionSettings[AUTHORISATION_FORM_POSITION];
                    
                    var authorisation_provider = new AzureADAuthorisationProvider();
                    var store = new SettingTokenStore(e.Context, token_store_setting);

                    var owner_window = SafeWindowHandle.FromWindow(e.Context.OwnerWindow);

                    // The async login runs as a thread-pool task and this void handler blocks
                    // until it finishes. The resulting token is serialized and handed back through
                    // e.NewValue.
                    var access_token = System.Threading.Tasks.Task.Run(() => OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(e.Context, oauth_client, authorisation_provider, owner_window, form_position)).GetAwaiter().GetResult();
                    e.NewValue = TokenSerializer.Serialize(access_token);
                }
            }
            catch (Exception ex)
            {
                // A failed login is logged and reported, and e.NewValue is left untouched.
                e.Context.LogException(LogLevel.Error, ex, false);
                e.Context.LogUserErrorMessage("OnSettingBrowsing Ex: " + ex.Message);
            }
        }
        /// <summary>
        /// Chooses where OAuth tokens live. A service run with an empty token cannot prompt, so it
        /// fails. Routing mode, a service run or any stored token uses the setting itself. Only an
        /// interactive run with an empty setting gets a memory store built on the per-site session
        /// data. For example, a desktop run with a blank AuthorisationToken gets a
        /// MemoryTokenStore, and the same run after sign-in gets a SettingTokenStore.
        /// </summary>
        private static ITokenStore TokenStoreFactory(IContext context, ISetting authorisation_token, SessionData session_data)
        {
            // Based on the context, use SettingTokenStore or MemoryTokenStore
            if (context.RunningAsService && string.IsNullOrEmpty(authorisation_token.Value))
            {
                // Authorisation token is empty and we are running as a service
                // We can't perform an interactive login
                throw new Exception("No authorisation token found. OAuth Sign-In must be performed in the connection settings panel before this connector can be used in a background service.");
            }
            else if (context.RoutingMode || context.RunningAsService || !string.IsNullOrEmpty(authorisation_token.Value))
            {
                context.LogDebugMessage(LogLevel.Debug2, "Creating SettingTokenStore");

                // If we are in routing mode, the setting should have the updated access token for sub-connectors
                // If we are running as a service, also store the setting (the service instance doesn't have a session)
                // If the authorisation token is not empty, load it
                return new SettingTokenStore(context, authorisation_token);
            }
            else
            {
                context.LogDebugMessage(LogLevel.Debug2, "Creating MemoryTokenStore");

                return new MemoryTokenStore(context, session_data);
            }
        }

        /// <summary>
        /// Session data per resolved site URL, created in Load and kept across CreateConnection
        /// calls for the same site.
        /// </summary>
        private Dictionary<string, SessionData> _sessions;

        /// <summary>
        /// Resolves placeholders in each raw value, and only the password also resolves secure
        /// placeholders. For OAuth it also builds the client, session data and token store, and can
        /// throw when no token store can be created.
        /// </summary>
        private ConnectionSettings ParseConnectionSettings(IContext context, ISettings connection_settings)
        {
            var settings = new ConnectionSettings
            {
                SiteUrl = context.ReplacePlaceholders(connection_settings[SITE_URL].Value),
                Domain = context.ReplacePlaceholders(connection_settings[DOMAIN].Value),
                Username = context.ReplacePlaceholders(connection_settings[USERNAME].Value),
                Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new ReplacePlaceholderOptions { IncludeSecurePlaceholders = true })
            };

            switch (connection_settings[AUTHENTICATION_METHOD].Value)
            {
                case SHAREPOINT_ONLINE_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.SharePointOnline;
                    break;
                case SHAREPOINT_ONLINE_LEGACY_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.SharePointOnlineLegacy;
                    break;
                case CLAIMS_BASED_AUTHENTICATION:
                    settings.AuthenticationMethod = AuthenticationMethods.ClaimsBased;
                    break;
                case OAUTH_AUTHENTICATION:
                    var scopes = new List<string>();
                    scopes.AddRange(SPConstants.OPENID_SCOPES);
                    scopes.Add(AzureADAuthorisationProvider.GetApplicationDefaultScopeFromUrl(settings.SiteUrl));
                    var oauth_client = new OAuthClient
                    {
                        ClientId = SPConstants.CLIENT_ID,
                        ClientSecret = SPConstants.CLIENT_SECRET,
                        RedirectUri = new Uri(SPConstants.REDIRECT_URL),
                        Scope = scopes
                    };

                    SessionData session_data;

                    // The key is the resolved URL, so connections whose placeholders resolve to
                    // the same site share one SessionData. The default comparer is case-sensitive,
                    // so URLs differing only in case get separate entries. The OAuthClient built
                    // above is stored only when the entry is new.
                    if (_sessions.TryGetValue(settings.SiteUrl, out session_data))
                    {
                        context.LogDebugMessage(LogLevel.Debug, $"Found existing session data: Key='{settings.SiteUrl}'");
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Debug, $"Creating new session data: Key='{settings.SiteUrl}'");
                        session_data = new SessionData(oauth_client, null);

                        _sessions.Add(settings.SiteUrl, session_data);
                    }

                    var token_store_setting = connection_settings[AUTHORISATION_TOKEN];
                    // Called after the session lookup so a memory store receives the shared
                    // session data; it throws for a service run without a stored token.
                    var token_store = TokenStoreFactory(context, token_store_setting, session_data);

                    SafeWindowHandle owner_window = null;
                    // The owner handle is taken only when the owner is not a Form, or is a Form
                    // owned by the current thread. When InvokeRequired is true the handle stays
                    // null rather than touching the form across threads.
                    if (!(context.OwnerWindow is Form form) || !form.InvokeRequired)
                    {
                        owner_window = SafeWindowHandle.FromWindow(context.OwnerWindow);
                    }

                    context.LogDebugMessage(LogLevel.Debug, $"Creating session: ClientId='{oauth_client.ClientId}'");

                    var authorisation_provider = new AzureADAuthorisationProvider();
                    var form_position = connection_settings[AUTHORISATION_FORM_POSITION];
                    var client_session = new ClientSession(context, oauth_client, token_store, authorisation_provider, owner_window, form_position);

                    settings.AuthenticationMethod = AuthenticationMethods.OAuth;
                    // ConnectionManager.Create receives this session through the settings object.
                    settings.OAuthSession = client_session;
                    break;
                // Any unmatched text, including the Default entry or an empty value, selects
                // default authentication.
                default:
                    settings.AuthenticationMethod = AuthenticationMethods.Default;
                    break;
            }

            return settings;
        }

        

        /// <summary>
        /// Reports success without contacting SharePoint.
        /// </summary>
        public ActionResult Heartbeat(IContext context) => ActionResult.Success;

        /// <summary>
        /// Creates a fresh session cache, discarding any from an earlier load; the OAuth case of
        /// ParseConnectionSettings needs it.
        /// </summary>
        public ActionResult Load(IContext context)
        {
            _sessions = new Dictionary<string, SessionData>();

            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            // The null-conditional makes Unload before Load do nothing; otherwise all cached
            // session data is dropped.
            _sessions?.Clear();

            return ActionResult.Success;
        }
    }
}
