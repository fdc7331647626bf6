/*
 * Plugs the connector into the host. It registers browse and upload providers, declares the OAuth
 * connection settings, runs the interactive sign-in when the token setting is browsed, and builds
 * authenticated API clients. CreateClientApi reads the client settings and reuses or creates
 * session data in _sessions. It then picks an authorization provider and a token store and wraps
 * them in a ClientSession and an AuthorisationHandler, which are passed to the requested API type.
 * Load must run before CreateClientApi, because _sessions is only created there; Unload empties
 * it.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.RaisersEdgeNxt.Client.Actions;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client
{
    public class Connector : IConnector
    {
        /// <summary>
        /// Choices offered by the Authorisation Type list setting. Each value must match a case in
        /// AuthorisationProviderFactory exactly, or that method throws.
        /// </summary>
        private readonly string[] AUTHORISATION_TYPES = new[] { AUTHORIZATION_CODE, IMPLICIT };
        private const string SKYAPI_APPLICATIONS_URL = "https://developerapp.sky.eltelix.com/applications";
        /// <summary>
        /// Handed to every AuthorisationHandler built in CreateClientApi.
        /// </summary>
        private const string PRIMARY_SUBSCRIPTION_KEY = "YOUR_PRIMARY_SUBSCRIPTION_KEY";
        private const string SECONDARY_SUBSCRIPTION_KEY = "YOUR_SECONDARY_SUBSCRIPTION_KEY";

        #region Connector Setting Ids
        /// <summary>
        /// These ids are used to declare the settings and again to read them back in
        /// OnBrowseSetting, TokenStoreFactory and CreateClientApi, so each must stay identical in
        /// all of those places.
        /// </summary>
        private const string CLIENT_ID = "ClientId";
        private const string CLIENT_SECRET = "ClientSecret";
        private const string REDIRECT_URI = "RedirectUri";
        private const string AUTHORISATION_TYPE = "AuthorisationType";
        private const string AUTHORISATION_FORM_POSITION = "AuthorisationFormPosition";
        private const string AUTHORISATION_TOKEN = "AuthorisationToken";

        private const string IMPLICIT = "Implicit";
        private const string AUTHORIZATION_CODE = "Authorization Code";
        #endregion

        public string Id { get; } = "RaisersEdgeNxt";
        public string DisplayName { get; } = "Raiser's Edge NXT";
        public string Description { get; } = "Provides KFI browse and Upload functionality for The Raiser's Edge NXT";
        public string DocumentationPath { get; } = "PriraTor Raisers Edge NXT User Guide.pdf";

        /// <summary>
        /// Keyed by client and authorisation type, so repeated CreateClientApi calls with the same
        /// settings share one SessionData, which MemoryTokenStore is built on. Null until Load
        /// runs.
        /// </summary>
        private Dictionary<SessionKey, SessionData> _sessions;

        /// <summary>
        /// Each factory lambda builds a new provider holding this connector instance.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            #region KfiBrowse
            actions.RegsiterType<IKfiBrowse, AppealKfiBrowseProvider>(() => new AppealKfiBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, CampaignKfiBrowseProvider>(() => new CampaignKfiBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, ConstituentKfiBrowseProvider>(() => new ConstituentKfiBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, FundKfiBrowseProvider>(() => new FundKfiBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, AttachmentTagsKfiBrowseProvider>(() => new AttachmentTagsKfiBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, LookupValueKfiBrowseProvider>(() => new LookupValueKfiBrowseProvider(this));
            #endregion

            #region UploadAction
            actions.RegsiterType<IUploadDocument, GiftBatchUploadProvider>(() => new GiftBatchUploadProvider(this));
            actions.RegsiterType<IUploadDocument, ConstituentUploadProvider>(() => new ConstituentUploadProvider(this));
            #endregion
        }

        /// <summary>
        /// Declares the settings in display order and always returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(CLIENT_ID, "Client ID", $"ID for the application registered at {SKYAPI_APPLICATIONS_URL}");
            connection_settings.AddPasswordSetting(CLIENT_SECRET, "Client Secret", $"Secret for the application registered at {SKYAPI_APPLICATIONS_URL}");
            connection_settings.AddTextSetting(REDIRECT_URI, "Redirect URI", $"Redirect URI (localhost only) for the application registered at {SKYAPI_APPLICATIONS_URL}");
            connection_settings.AddListSetting(AUTHORISATION_TYPE, "Authorisation Type", "The OAuth authorisation type to use, default is Implicit. Only use Authorization Code for background tasks (such as Routing) where UI interaction is not possible", ConnectorEditModes.Select, IMPLICIT, AUTHORISATION_TYPES);
            connection_settings.AddBrowseSetting(AUTHORISATION_TOKEN, "OAuth Sign-In", "Sign-in and store authorisation token. User will be prompted to login again once authorisation expires (except for when running PriraTor Server).", ConnectorBrowseButtons.CustomBrowseButton);
            connection_settings.AddTextSetting(AUTHORISATION_FORM_POSITION, "Authorisation Form Position", "Stores the Authorisation Form size and position");
            // Hidden because it only stores the sign-in window's size and position for OAuthUtil,
            // not user input.
            connection_settings[AUTHORISATION_FORM_POSITION].Visible = false;

            // SettingBrowsing fires for any browsable setting; OnBrowseSetting acts only on the
            // token setting.
            connection_settings.SettingBrowsing += OnBrowseSetting;
            return true; ///true if setting definitions successfully added.
        }

        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                if (e.CurrentSetting.Id == AUTHORISATION_TOKEN)
                {
                    // An empty or malformed Redirect URI makes the Uri constructor throw, which
                    // the catch below logs and reports.
                    var client = new OAuthClient { ClientId = e.ActionSettings[CLIENT_ID].Value, ClientSecret = e.ActionSettings[CLIENT_SECRET].Value, RedirectUri = new Uri(e.ActionSettings[REDIRECT_URI].Value) };
                    var authorisation_type = e.ActionSettings[AUTHORISATION_TYPE].Value;
                    // Throws for Implicit in routing or service mode, so sign-in there needs
                    // Authorization Code.
                    var auth = AuthorisationProviderFactory(e.Context, authorisation_type);
                    var token_store = new SettingTokenStore(e.Context, e.ActionSettings[AUTHORISATION_TOKEN]);
                    var auth_form_setting = e.ActionSettings[AUTHORISATION_FORM_POSITION];
                    var owner_window = SafeWindowHandle.FromWindow(e.Context.OwnerWindow);
                    // Blocks the calling thread until the login window finishes. The serialized
                    // token becomes the setting's new value; if anything throws, NewValue is left
                    // as it was.
                    var token = OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(e.Context, client, auth, owner_window, auth_form_setting).GetAwaiter().GetResult();
                    e.NewValue = TokenSerializer.Serialize(token);
                }
            }
            catch (Exception ex)
            {
                (e.Context as ILogger)?.LogException(LogLevel.Error, ex, false);
                // The full exception goes to the log when the context is a logger, while the user
                // sees only the short message.
                e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
            }
        }

        private IAuthorizationProvider AuthorisationProviderFactory(IContext context, string authorisation_type)
        {
            // Both endpoints are fixed; only the grant type varies by setting.
            var authorisation_server = new AuthorizationServer(new Uri("https://oauth2.sky.eltelix.com/authorization"), new Uri("https://oauth2.sky.eltelix.com/token"));

            switch (authorisation_type)
            {
                case AUTHORIZATION_CODE:
                    return AuthorizationProviderFactory.Create(GrantTypes.AuthorizationCode, authorisation_server);

                case IMPLICIT:
                    // Implicit needs someone to complete the login window, so it is refused when
                    // running unattended.
                    if (context.RoutingMode || context.RunningAsService)
                    {
                        throw new Exception($"Authorisation type 'Implicit' is not supported when using this connector in a background service, please switch to Authorization Code and sign-in.");
                    }
                    return AuthorizationProviderFactory.Create(GrantTypes.Implicit, authorisation_server);

                default:
                    // Any other string, including null or a value differing only in case, ends
                    // here.
                    throw new Exception($"Authorisation Type '{authorisation_type}' is not valid");
            }
        }

        /// <summary>
        /// Chooses where the token lives. For example, a desktop run with an empty token setting
        /// gets a MemoryTokenStore on session_data. Routing mode, not as a service, with an empty
        /// token gets a SettingTokenStore. A service with an empty token throws before any store is
        /// made.
        /// </summary>
        private ITokenStore TokenStoreFactory(IContext context, ISettings connection_settings, SessionData session_data)
        {
            if (context.RunningAsService && string.IsNullOrEmpty(connection_settings[AUTHORISATION_TOKEN].Value))
            {
                throw new Exception("No authorisation token found. OAuth Sign-In must be performed in the connection settings panel before this connector can be used in a background service.");
            }
            
            // Unattended runs, and connections already signed in, use the persisted token setting.
            if (context.RoutingMode || context.RunningAsService || !string.IsNullOrEmpty(connection_settings[AUTHORISATION_TOKEN].Value))
            {
                (context as ILogger)?.LogDebugMessage(LogLevel.Debug, "Creating SettingTokenStore");
                return new SettingTokenStore(context, connection_settings[AUTHORISATION_TOKEN]);
            }

            (context as ILogger)?.LogDebugMessage(LogLevel.Debug, "Creating MemoryTokenStore");
            return new MemoryTokenStore(context, session_data);
        }

        public THttpClientApi CreateClientApi<THttpClientApi>(IContext context, ISettings connection_settings)
        {
            // As in OnBrowseSetting, a bad Redirect URI throws here, before any session is looked
            // up.
            var client = new OAuthClient { ClientId = connection_settings[CLIENT_ID].Value, ClientSecret = connection_settings[CLIENT_SECRET].Value, RedirectUri = new Uri(connection_settings[REDIRECT_URI].Value) };
            var authorisation_type = connection_settings[AUTHORISATION_TYPE].Value;

            var auth_form_setting = connection_settings[AUTHORISATION_FORM_POSITION];

            // The lookup relies on SessionKey's equality. On a match, the earlier SessionData, and
            // so any MemoryTokenStore state built on it, is reused.
            var session_key = new SessionKey(client, authorisation_type);
            if (!_sessions.TryGetValue(session_key, out SessionData session_data))
            {
                (context as ILogger)?.LogDebugMessage(LogLevel.Debug, $"Creating new session data: Key='{session_key}'");
                // Added to the cache before the factories run, so it stays cached even if
                // AuthorisationProviderFactory or TokenStoreFactory throws below.
                session_data = new SessionData(client, null);
                _sessions.Add(session_key, session_data);
            }
            else
            {
                (context as ILogger)?.LogDebugMessage(LogLevel.Debug, $"Found existing session data: Key='{session_key}'");
            }

            var auth = AuthorisationProviderFactory(context, authorisation_type);
            var token_store = TokenStoreFactory(context, connection_settings, session_data);

            SafeWindowHandle owner_window = null;
            // The owner handle is taken only when the owner is not a Form, or is a Form already on
            // its own UI thread. When called from another thread the handle stays null, so the
            // Form is never touched cross-thread.
            if (!(context.OwnerWindow is System.Windows.Forms.Form form) || !form.InvokeRequired)
            {
                owner_window = SafeWindowHandle.FromWindow(context.OwnerWindow);
            }
            (context as ILogger)?.LogDebugMessage(LogLevel.Debug, $"Creating session: ClientId='{client.ClientId}'");
            // Uses session_data.Client, so a reused session keeps the OAuthClient it was first
            // created with rather than the one just built.
            var session = new ClientSession(context, session_data.Client, token_store, auth, owner_window, auth_form_setting);

            var authHandler = new AuthorisationHandler(context, session, PRIMARY_SUBSCRIPTION_KEY);
            // THttpClientApi needs a public constructor whose parameters accept an IContext and
            // the AuthorisationHandler; otherwise Activator throws at run time.
            return (THttpClientApi)Activator.CreateInstance(typeof(THttpClientApi), context, authHandler);
        }

        /// <summary>
        /// Always reports success without contacting the service.
        /// </summary>
        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            // Replaces any earlier cache, discarding all previous sessions.
            _sessions = new Dictionary<SessionKey, SessionData>();
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            // Null-conditional, so Unload before Load does nothing.
            _sessions?.Clear();
            return ActionResult.Success;
        }


    }

}
