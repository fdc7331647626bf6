/*
 * Connects a host's connector SDK to Office 365 Outlook through OAuth. It registers the action
 * providers, defines the connection settings and reacts to settings-editor events. When a client
 * is needed, CreateClient loads a Settings snapshot and builds the OAuth client and scopes from
 * it. It then reuses or creates session data in the shared _sessions dictionary, picks a token
 * store and an authorisation provider, and connects synchronously. Load must run before
 * CreateClient, because the dictionary only exists after Load. The editor handlers toggle field
 * visibility and perform interactive sign-in or open the admin-consent page.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Actions;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client
{
    public class Connector : IConnector
    {
        public string Id { get; } = "Microsoft.Office365.Outlook";
        public string DisplayName { get; } = "Microsoft Office365 Outlook";
        public string Description { get; } = "Microsoft Office365 Outlook Connector";
        public string DocumentationPath { get; } = "PriraTor Microsoft Office 365 Connector User Guide.pdf";
        
        /// <summary>
        /// Keyed by client id, client secret and authorisation type, so connections that match on
        /// all three share one SessionData. It stays null until Load runs, so a CreateClient call
        /// before Load fails inside its try block and returns false.
        /// </summary>
        private Dictionary<SessionKey, SessionData> _sessions;

        /// <summary>
        /// Each factory lambda hands the new provider this connector instance.
        /// AppendEmailFileToMailboxOutput serves both the job output and the routing output
        /// interfaces.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegsiterType<IJobImportDocuments, JobImportDocumentsProvider>(() => new JobImportDocumentsProvider(this));
            actions.RegsiterType<IJobOutputDocument, AppendEmailFileToMailboxOutput>(() => new AppendEmailFileToMailboxOutput(this));
            actions.RegsiterType<IRoutingImportDocuments, RoutingImportDocumentsProvider>(() => new RoutingImportDocumentsProvider(this));
            actions.RegsiterType<IRoutingOutputDocument, AppendEmailFileToMailboxOutput>(() => new AppendEmailFileToMailboxOutput(this));
            actions.RegsiterType<IUploadDocument, AppendEmailFileToMailboxUpload>(() => new AppendEmailFileToMailboxUpload(this));
        }

        /// <summary>
        /// Subscribes the editor handlers, then delegates the definitions to
        /// Settings.SettingDefinitions and returns its result, which is true in the shown code.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.SettingBrowsing += OnBrowseSetting;
            setting_definitions.InitialisedForEdit += OnInitialiseSettings;
            setting_definitions.SettingChanging += OnSettingChanging;

            return Settings.SettingDefinitions(context, setting_definitions);
        }

        ActionResult IConnector.Heartbeat(IContext context)
        {
            // Reports success without contacting the service.
            return ActionResult.Success;
        }

        ActionResult IConnector.Load(IContext context)
        {
            // A fresh dictionary replaces any sessions left from an earlier load.
            _sessions = new Dictionary<SessionKey, SessionData>();

            return ActionResult.Success;
        }

        ActionResult IConnector.Unload(IContext context)
        {
            // The null-conditional lets Unload run even if Load never did.
            _sessions?.Clear();

            return ActionResult.Success;
        }
        
        /// <summary>
        /// Client Credentials always gets the application scopes, whatever the registration.
        /// Otherwise the two shared-mailbox registrations get the shared-mailbox scopes. For
        /// example, Custom (Shared Mailbox) with Authorization Code gives SHARED_MAILBOX_SCOPES,
        /// while Inbuilt with Client Credentials gives ApplicationScopes.
        /// </summary>
        private string[] DetermineRequiredOAuthScopes(Settings settings)
        {
            if (settings.AuthorisationType == Settings.CLIENT_CREDENTIALS)
            {
                return OutlookConstants.ApplicationScopes;
            }

            return settings.OAuthRegistration == Settings.INBUILT_SHARED_MAILBOX || settings.OAuthRegistration == Settings.CUSTOM_SHARED_MAILBOX
                ? OutlookConstants.SHARED_MAILBOX_SCOPES
                : OutlookConstants.SCOPES;
        }

        /// <summary>
        /// Inbuilt registrations take id, secret and redirect from OutlookConstants, and custom
        /// ones take the user-entered values. The redirect was already parsed into a Uri by
        /// Settings.Load.
        /// </summary>
        private OAuthClient GetOAuthClientFromSettings(Settings settings)
        {
            switch (settings.OAuthRegistration)
            {
                case Settings.INBUILT:
                case Settings.INBUILT_SHARED_MAILBOX:
                    return new OAuthClient
                    {
                        ClientId = OutlookConstants.CLIENT_ID, 
                        ClientSecret = OutlookConstants.CLIENT_SECRET, 
                        RedirectUri = new Uri(OutlookConstants.REDIRECT_URL), 
                        Scope = DetermineRequiredOAuthScopes(settings)
                    };
                case Settings.CUSTOM:
                case Settings.CUSTOM_SHARED_MAILBOX:
                    return new OAuthClient
                    {
                        ClientId = settings.ClientId, 
                        ClientSecret = settings.ClientSecret, 
                        RedirectUri = settings.RedirectUri, 
                        Scope = DetermineRequiredOAuthScopes(settings)
                    };
                default:
                    // Reached for any registration string outside the four constants. CreateClient
                    // and OnBrowseSetting both catch it and log it.
                    throw new NotSupportedException($"OAuth Registration Type '{settings.OAuthRegistration}' is not supported");
            }
        }

        /// <summary>
        /// Only Client Credentials maps to Application permissions. Every other value, including an
        /// unrecognised one, falls to Delegated.
        /// </summary>
        private PermissionTypes PermissionTypeFromSettings(Settings settings)
        {
            switch (settings.AuthorisationType)
            {
                case Settings.CLIENT_CREDENTIALS:
                    return PermissionTypes.Application;
                case Settings.AUTHORIZATION_CODE:
                case Settings.IMPLICIT:
                default:
                    return PermissionTypes.Delegated;
            }
        }
       
        private SessionData GetOrAddSessionData(ILogger logger, OAuthClient oauth_client, string authorisation_type)
        {
            // The key uses the OAuth client's values, so for inbuilt registrations the constants
            // from OutlookConstants form part of it.
            var key = new SessionKey(oauth_client.ClientId, oauth_client.ClientSecret, authorisation_type);

            if (_sessions.TryGetValue(key, out var session_data))
            {
                // Only the key's hash code is logged, not its id or secret values.
                logger.LogDebugMessage(LogLevel.Trace, $"Found existing session data: Key='{key.GetHashCode()}'");
                return session_data;
            }

            logger.LogDebugMessage(LogLevel.Trace, $"Creating new session data: Key='{key.GetHashCode()}'");
            session_data = new SessionData(oauth_client, null);
            _sessions.Add(key, session_data);
            return session_data;
        }

        /// <summary>
        /// Returns true only when ConnectAsync reports success. On a failed connection, client has
        /// already been assigned, so callers must rely on the return value rather than on client
        /// being null.
        /// </summary>
        internal bool CreateClient(IContext context, ISettings connection_settings, out IOutlookClient client)
        {
            client = null;
            
            try
             {
                var settings = new Settings();

                // Throws if the redirect URI setting is empty or not an absolute URI, even for
                // inbuilt registrations, because Load always parses it. The exception is caught
                // below.
                settings.Load(connection_settings);

                OAuthClient oauth_client = GetOAuthClientFromSettings(settings);
                SessionData session_data = GetOrAddSessionData(context, oauth_client, settings.AuthorisationType);
                // Throws in routing or service mode when no token is stored and the authorisation
                // type needs one.
                ITokenStore token_store = TokenStoreFactory(context, connection_settings, session_data);
                SafeWindowHandle owner_window = null;
                // The owner handle is only taken when the owner is not a Form or the call is
                // already on that form's thread. Otherwise owner_window stays null and the session
                // gets no owner window.
                var isFormInvokeRequired = context.OwnerWindow is Form ownerForm && ownerForm.InvokeRequired;
                if (!isFormInvokeRequired)
                {
                    owner_window = SafeWindowHandle.FromWindow(context.OwnerWindow);
                }

                PermissionTypes permission_type = PermissionTypeFromSettings(settings);

                // Throws for Implicit in routing or service mode, and for an unknown authorisation
                // type.
                var authorisationProvider = AuthorisationProviderFactory(context, settings);

                context.LogDebugMessage(LogLevel.Trace, $"Creating session: ClientId='{oauth_client.ClientId}'");
                var session = new ClientSession(context, 
                    oauth_client, 
                    token_store, 
                    authorisationProvider, 
                    owner_window,
                    settings.FormPosition);

                client = new OutlookClient(context, session, permission_type);

                // Blocks on ConnectAsync run on the thread pool. An exception thrown by it arrives
                // here wrapped in an AggregateException, and the catch logs that wrapper's message
                // with inner exceptions turned off.
                var result = System.Threading.Tasks.Task.Run<ClientResult>(client.ConnectAsync).Result;

                if (result.Success)
                {
                    context.LogDebugMessage(LogLevel.Trace, "Connection successful");
                    return true;
                }

                // A failed result logs both a warning and a user error, then falls through to
                // return false.
                context.LogDebugMessage(LogLevel.Warning, $"Unable to connect to Microsoft Office 365 Outlook. Status: {result.ErrorMessage}");
                context.LogUserErrorMessage($"CreateClient Ex: {result.ErrorMessage}");
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, log_inner_exceptions: false);
                context.LogUserErrorMessage($"CreateClient Ex: {ex.Message}");
            }

            return false;
        }

        private IAuthorizationProvider AuthorisationProviderFactory(IContext context, Settings settings)
        {
            // TenantId is null when the setting was blank (see Settings.Load), and the endpoint
            // builder receives it as given.
            var builder = new AzureAdEndpointBuilder(settings.TenantId);

            switch (settings.AuthorisationType)
            {
                case Settings.AUTHORIZATION_CODE:
                    return new AzureAuthorisationCodeFlow(builder.GetAuthorisationEndpoint(), builder.GetTokenEndpoint(), settings.TenantId);
                case Settings.CLIENT_CREDENTIALS:
                    return new AzureClientCredentialsFlow(builder.GetTokenEndpoint(), settings.TenantId);
                case Settings.IMPLICIT:
                    // Implicit is refused in routing or service mode before any provider is built.
                    if (context.RoutingMode || context.RunningAsService)
                    {
                        throw new Exception("Authorisation type 'Implicit' is not supported when using this connector in a background service, please switch to Authorization Code and sign-in.");
                    }

                    var authorization_server = new AuthorizationServer(
                        builder.GetAuthorisationEndpoint(),
                        builder.GetTokenEndpoint());

                    // Unlike the other two types, Implicit uses the SDK's generic provider factory
                    // rather than an Azure-specific flow.
                    return AuthorizationProviderFactory.Create(
                        GrantTypes.Implicit,
                        authorization_server);
                default:
                    throw new Exception($"Authorisation Type '{settings.AuthorisationType}' is not valid");
            }
        }

        /// <summary>
        /// Reads the raw setting rather than a Settings snapshot. Only Client Credentials can run
        /// in the background without a stored token.
        /// </summary>
        private static bool PersistedTokenRequiredForBackgroundService(ISettings connection_settings)
        {
            if (connection_settings[Settings.AUTHORISATION_TYPE].Value == Settings.CLIENT_CREDENTIALS)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A non-empty AUTHORISATION_TOKEN setting always gives a SettingTokenStore over that
        /// setting. An empty one gives a MemoryTokenStore over the shared session data, except in
        /// routing or service mode. For example, routing with Authorization Code and no token
        /// throws, while routing with Client Credentials and no token gets a MemoryTokenStore.
        /// </summary>
        private ITokenStore TokenStoreFactory(IContext context, ISettings connection_settings, SessionData session_data)
        {
            var setting = connection_settings[Settings.AUTHORISATION_TOKEN];

            if (string.IsNullOrEmpty(setting.Value))
            {
                if ((context.RoutingMode || context.RunningAsService) && 
                    PersistedTokenRequiredForBackgroundService(connection_settings))
                {
                    throw new Exception("No authorisation token found. OAuth Sign-In must be performed in the connection settings panel before this connector can be used in a background service.");
                }

                context.LogDebugMessage(LogLevel.Debug, $"Creating MemoryTokenStore");
                return new MemoryTokenStore(context, session_data);
            }

            context.LogDebugMessage(LogLevel.Debug, $"Creating SettingTokenStore");
            return new SettingTokenStore(context, setting);
        }

        /// <summary>
        /// Uses e.NewValue because the setting still holds its old value at this point. Settings
        /// with other ids are ignored.
        /// </summary>
        private void OnSettingChanging(object sender, SettingChangingEventArgs e)
        {
            switch (e.CurrentSetting.Id)
            {
                case Settings.OAUTH_REGISTRATION:
                    {
                        UpdateAuthSettingsVisibility(e.NewValue, e.ActionSettings);
                        break;
                    }
                case Settings.OAUTH_REGISTRATION_TYPE:
                    {
                        UpdateRegistrationTypeVisibility(e.NewValue, e.ActionSettings);
                        break;
                    }
                case Settings.AUTHORISATION_TYPE:
                    {
                        UpdateAuthorisationTokenVisibility(e.NewValue, e.ActionSettings);
                        break;
                    }
            }
        }

        private void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
        {
            // Registration visibility runs first and may show the tenant field. The following call
            // then sets tenant visibility again from the registration type, unless the
            // registration is inbuilt.
            string oauth_registration = e.ActionSettings[Settings.OAUTH_REGISTRATION].Value;
            UpdateAuthSettingsVisibility(oauth_registration, e.ActionSettings);
            if (oauth_registration != Settings.INBUILT && oauth_registration != Settings.INBUILT_SHARED_MAILBOX)
                UpdateRegistrationTypeVisibility(e.ActionSettings[Settings.OAUTH_REGISTRATION_TYPE].Value, e.ActionSettings);
            // Token visibility depends only on the authorisation type, so its place in this
            // sequence does not matter.
            UpdateAuthorisationTokenVisibility(e.ActionSettings[Settings.AUTHORISATION_TYPE].Value, e.ActionSettings);
        }

        /// <summary>
        /// The value passed here is the OAuth registration, despite the parameter name. Inbuilt
        /// registrations hide every custom field, including tenant. Custom ones show them and
        /// re-derive tenant visibility from the current registration type. An unrecognised value
        /// leaves visibility untouched.
        /// </summary>
        private static void UpdateAuthSettingsVisibility(string authentication_type, ISettings connection_settings)
        {
            switch (authentication_type)
            {
                case Settings.INBUILT:
                case Settings.INBUILT_SHARED_MAILBOX:
                {
                    connection_settings[Settings.CLIENT_ID].Visible = false;
                    connection_settings[Settings.CLIENT_SECRET].Visible = false;
                    connection_settings[Settings.REDIRECT_URI].Visible = false;
                    connection_settings[Settings.OAUTH_REGISTRATION_TYPE].Visible = false;
                    connection_settings[Settings.TENANT_ID].Visible = false;
                    break;
                }
                case Settings.CUSTOM:
                case Settings.CUSTOM_SHARED_MAILBOX:
                {
                    connection_settings[Settings.CLIENT_ID].Visible = true;
                    connection_settings[Settings.CLIENT_SECRET].Visible = true;
                    connection_settings[Settings.REDIRECT_URI].Visible = true;
                    connection_settings[Settings.OAUTH_REGISTRATION_TYPE].Visible = true;
                    UpdateRegistrationTypeVisibility(connection_settings[Settings.OAUTH_REGISTRATION_TYPE].Value, connection_settings);
                    break;
                }
            }
        }

        private static void UpdateRegistrationTypeVisibility(string authentication_type, ISettings connection_settings)
        {
            // Any value other than the two tenancy constants leaves the tenant field's visibility
            // as it was.
            switch (authentication_type)
            {
                case Settings.MULTI_TENANT: { connection_settings[Settings.TENANT_ID].Visible = false; break; }
                case Settings.SINGLE_TENANT: { connection_settings[Settings.TENANT_ID].Visible = true; break; }
            }
        }

        private static void UpdateAuthorisationTokenVisibility(string authorisation_type, ISettings connection_settings)
        {
            // Hidden only for Client Credentials, the one type that
            // PersistedTokenRequiredForBackgroundService exempts from needing a stored token.
            connection_settings[Settings.AUTHORISATION_TOKEN].Visible = authorisation_type != Settings.CLIENT_CREDENTIALS;
        }

        /// <summary>
        /// Handles the custom browse buttons. On any exception the error is logged and shown, and
        /// e.NewValue is not assigned.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                var id = e.CurrentSetting.Id;
                switch (id)
                {
                    case Settings.AUTHORISATION_TOKEN:
                        {
                            var settings = new Settings();
                            // Loading validates the redirect URI first, so an invalid URI aborts
                            // sign-in before any window opens.
                            settings.Load(e.ActionSettings);

                            OAuthClient oauth_client = GetOAuthClientFromSettings(settings);
                            IAuthorizationProvider authorisationProvider = AuthorisationProviderFactory(e.Context, settings);
                            
                            // The store wraps the very setting being browsed, so the sign-in works
                            // against whatever value it currently holds.
                            var token_store = new SettingTokenStore(e.Context, e.ActionSettings[Settings.AUTHORISATION_TOKEN]);
                            var ownerWindow = SafeWindowHandle.FromWindow(e.Context.OwnerWindow);

                            // Blocks until the user finishes the login window, then serialises the
                            // token as the setting's new value. Once that value is non-empty,
                            // TokenStoreFactory chooses a SettingTokenStore for later connections.
                            Token token = System.Threading.Tasks.Task.Run(() => OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(
                                e.Context, oauth_client, authorisationProvider, ownerWindow, settings.FormPosition)).Result;
                            
                            e.NewValue = TokenSerializer.Serialize(token);

                            break;
                        }
                    case Settings.ADMIN_CONSENT:
                    {
                        var settings = new Settings();
                        settings.Load(e.ActionSettings);

                        OAuthClient oauth_client = GetOAuthClientFromSettings(settings);

                        var builder = new AzureAdEndpointBuilder(settings.TenantId);

                        // The consent URL is built from the tenant (null when blank) and the OAuth
                        // client from the current editor values.
                        Uri admin_consent_url = builder.GetAdminConsentUrl(oauth_client);

                        e.Context.LogDebugMessage(LogLevel.Trace, $"Opening admin consent url '{admin_consent_url}' in default web browser");
                        // Passes the URL string to Process.Start and also stores it as the
                        // setting's value.
                        Process.Start(admin_consent_url.ToString());
                        e.NewValue = admin_consent_url.ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex, log_inner_exceptions: false);
                e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
            }
        }

        /// <summary>
        /// Holds the setting ids, the allowed list values and one loaded snapshot of a connection's
        /// settings. Stored values are compared to these constants with ==, so changing any value
        /// string stops existing saved settings from matching it.
        /// </summary>
        private class Settings
        {
            /// <summary>
            /// Allowed values offered by the three list settings defined below.
            /// </summary>
            private static readonly string[] REGISTRATION_TYPES = { SINGLE_TENANT, MULTI_TENANT};
            private static readonly string[] AUTHORISATION_TYPES = { AUTHORIZATION_CODE, CLIENT_CREDENTIALS, IMPLICIT };
            private static readonly string[] OAUTH_REGISTRATIONS = {INBUILT, INBUILT_SHARED_MAILBOX, CUSTOM, CUSTOM_SHARED_MAILBOX};

            public const string OAUTH_REGISTRATION = "OAuthRegistration";
            public const string OAUTH_REGISTRATION_TYPE = "OAuthRegistrationType";
            public const string TENANT_ID = "TenantId";
            public const string CLIENT_ID = "ClientId"; 
            public const string CLIENT_SECRET = "ClientSecret"; 
            public const string REDIRECT_URI = "RedirectUri";
            public const string AUTHORISATION_TYPE = "AuthorisationType";
            public const string AUTHORISATION_TOKEN = "AuthorisationToken";
            public const string ADMIN_CONSENT = "AdminConsent";
            public const string SINGLE_TENANT = "Single Tenant";
            public const string MULTI_TENANT = "Multi Tenant";
            public const string IMPLICIT = "Implicit";
            public const string AUTHORIZATION_CODE = "Authorization Code";
            public const string CLIENT_CREDENTIALS = "Client Credentials";
            public const string INBUILT = "Inbuilt";
            public const string INBUILT_SHARED_MAILBOX = "Inbuilt (Shared Mailbox)";
            public const string CUSTOM = "Custom";
            public const string CUSTOM_SHARED_MAILBOX = "Custom (Shared Mailbox)";

            /// <summary>
            /// Private because only SettingDefinitions and Load use it, and it is hidden in the
            /// editor.
            /// </summary>
            private const string FORM_POSITION = "FormPosition";

            public string OAuthRegistration { get; private set; }
            public string OAuthRegistrationType { get; private set; }
            public string TenantId { get; private set; }
            public string ClientId { get; private set; }
            public string ClientSecret { get; private set; }
            public Uri RedirectUri { get; private set; }
            public string AuthorisationType { get; private set; }
            public string AuthorisationToken { get; private set; }
            /// <summary>
            /// Kept as the setting itself rather than its value, so the session and login window
            /// receive the setting object directly.
            /// </summary>
            public ISetting FormPosition { get; private set; }

            /// <summary>
            /// Reads every setting by id, so each id must have been defined or the indexer lookup
            /// is relied on for missing ones. A blank tenant becomes null. The redirect URI is
            /// always parsed, and a relative or empty value throws.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                OAuthRegistration = action_settings[OAUTH_REGISTRATION].Value;
                OAuthRegistrationType = action_settings[OAUTH_REGISTRATION_TYPE].Value;
                string tenant_id = action_settings[TENANT_ID].Value;
                TenantId = string.IsNullOrEmpty(tenant_id) ? null : tenant_id;
                ClientId = action_settings[CLIENT_ID].Value; 
                ClientSecret = action_settings[CLIENT_SECRET].Value;
                RedirectUri = new Uri(action_settings[REDIRECT_URI].Value);
                AuthorisationType = action_settings[AUTHORISATION_TYPE].Value;
                AuthorisationToken = action_settings[AUTHORISATION_TOKEN].Value;
                FormPosition = action_settings[FORM_POSITION];
            }

            /// <summary>
            /// Defaults are Inbuilt registration, Multi Tenant, Authorization Code and the constant
            /// redirect URL, so a new connection needs no custom fields. The form-position setting
            /// is defined but hidden. The method always returns true.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                setting_definitions.AddListSetting(OAUTH_REGISTRATION, "OAuth Registration", "OAuth Registration for the connection to use. A custom registration is required if a different Redirect Uri is needed.", ConnectorEditModes.ReadOnly, INBUILT, OAUTH_REGISTRATIONS);
                setting_definitions.AddListSetting(OAUTH_REGISTRATION_TYPE, "OAuth Registration Type", "OAuth Registration Type is for defining which type of Tenancy is configured for the Azure AD registration.", ConnectorEditModes.ReadOnly, MULTI_TENANT, REGISTRATION_TYPES);

                setting_definitions.AddTextSetting(TENANT_ID, "Tenant ID", "Tenant ID of the OAuth application registered for Office 365 Outlook. This is only required for Single Tenant Azure AD registration");
                setting_definitions.AddTextSetting(CLIENT_ID, "Client ID", "Client ID of the OAuth application registered for Office 365 Outlook");
                setting_definitions.AddPasswordSetting(CLIENT_SECRET, "Client Secret", "Client Secret of the OAuth application registered for Office 365 Outlook");
                setting_definitions.AddTextSetting(REDIRECT_URI, "Redirect URI", "Redirect URI (localhost only)", default_value: OutlookConstants.REDIRECT_URL);
                setting_definitions.AddListSetting(AUTHORISATION_TYPE, "Authorisation Type", "The OAuth authorisation type to use. Use Authorization Code for background tasks (such as Routing) where UI interaction is not possible", ConnectorEditModes.ReadOnly, AUTHORIZATION_CODE, AUTHORISATION_TYPES);
                setting_definitions.AddBrowseSetting(AUTHORISATION_TOKEN, "OAuth Sign-In", "Sign-in and store authorisation token. User will be prompted to login again once authorisation expires (except for when running PriraTor Server).", ConnectorBrowseButtons.CustomBrowseButton);
                setting_definitions.AddBrowseSetting(ADMIN_CONSENT, "Admin Consent", "Request admin consent for application.", browse_button_type: ConnectorBrowseButtons.CustomBrowseButton, edit_mode: ConnectorEditModes.None);

                setting_definitions.AddTextSetting(FORM_POSITION, "Authorisation Form Position", "Stores the Authorisation Form size and position");
                // Hidden right after creation so the stored form geometry is kept but never shown
                // for editing.
                setting_definitions[FORM_POSITION].Visible = false;

                return true;
            }
        }
    }
}
