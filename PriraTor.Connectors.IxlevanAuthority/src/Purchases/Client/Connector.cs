/*
 * Declares the connection settings for a REST API, registers the actions this connector offers,
 * and builds typed API clients from the saved settings. SettingDefinitions adds the settings and
 * hooks the editor events, so only the fields for the chosen authentication type are visible.
 * CreateApiClient copies the settings into a ClientConfiguration and reuses the cached Session
 * while that configuration stays equal. It then creates the client by reflection with an
 * ApiConfiguration. Each registered action factory passes this connector instance into the action
 * it creates.
 */
using Ixlevan.Authority.WebApi;
using PriraTor.Connectors.IxlevanAuthority.Library;
using PriraTor.Connectors.IxlevanAuthority.Purchases.Client.Actions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;

namespace PriraTor.Connectors.IxlevanAuthority.Purchases.Client
{
    public class Connector : IConnector
    {
        public string Id { get; } = "Ixlevan.Authority.Purchases";
        public string DisplayName { get; } = "Ixlevan Authority Purchases";
        public string Description { get; } = "Provides purchase invoice functionality for Ixlevan Authority 6.11 or higher (requires REST API)";
        public string DocumentationPath { get; } = "PriraTor Ixlevan Authority Purchases User Guide.pdf";

        /// <summary>
        /// Setting keys. The same constant declares a setting and later looks up its value in
        /// CreateApiClient and UpdateSettingsVisibility, so both uses change together if a key is
        /// renamed.
        /// </summary>
        private const string API_BASE_URL = "ApiBaseUrl";
        private const string AUTHENTICATION_TYPE = "AuthenticationType";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string CLIENT_ID = "ClientId";
        private const string AUTHORISATION_URL = "AuthorisationUrl";
        private const string REDIRECT_URL = "RedirectUrl";
        /// <summary>
        /// Choices for the authentication list. The selected value is matched against LOGIN and
        /// OAUTH in both switch statements. Declaring the field above those constants still works
        /// because const values are fixed at compile time.
        /// </summary>
        private readonly string[] AUTHENTICATION_TYPES = new[] { LOGIN, OAUTH };
        private const string LOGIN = "Login";
        private const string OAUTH = "OAuth";
        

        /// <summary>
        /// Session kept across CreateApiClient calls. Clients created from equal settings share it,
        /// and a change in settings replaces it.
        /// </summary>
        private Session _session;

        /// <summary>
        /// Declares all seven settings and always returns true. Username and password are stored
        /// raw here; placeholder replacement happens only when a client is created.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(API_BASE_URL, "API Base URL", "The Ixlevan Authority 6.11 (or higher) API base URL.", ConnectorTextBoxValidations.None, "http://apiserver.example:32302/", string.Empty, string.Empty);
            connection_settings.AddListSetting(AUTHENTICATION_TYPE, "Authentication Type", "The type of authentication to use, default is Login.", ConnectorEditModes.Select, LOGIN, AUTHENTICATION_TYPES, string.Empty, string.Empty);
            connection_settings.AddTextSetting(USERNAME, USERNAME, "The login username. Leave blank to show a login prompt.", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            connection_settings.AddPasswordSetting(PASSWORD, PASSWORD, "The login password.", string.Empty, string.Empty, string.Empty);
            connection_settings.AddTextSetting(CLIENT_ID, "Client ID", "The OAuth Client ID. For example, prirator_client.", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            connection_settings.AddTextSetting(AUTHORISATION_URL, "Authorisation URL", "The OAuth Authorisation URL. For example, http://apiserver.example:32092/core/connect/authorize.", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
            connection_settings.AddTextSetting(REDIRECT_URL, "Redirect URL", "The OAuth Redirect URL. For example, http://localhost:5000/.", ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);

            // Both handlers feed UpdateSettingsVisibility. The first applies the saved
            // authentication type when the editor opens. The second applies the incoming value
            // while the type is being changed.
            connection_settings.InitialisedForEdit += OnInitialiseSettings;
            connection_settings.SettingChanging += OnSettingChanging;

            return true;
        }

        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }
        
        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Two implementations are registered under IKfiBrowse. Every factory creates a new
            // action object that holds this connector.
            actions.RegsiterType<IKfiBrowse, DefaultKfiBrowse>(() => new DefaultKfiBrowse(this));
            actions.RegsiterType<IKfiBrowse, ModuleParametersLookup>(() => new ModuleParametersLookup(this));
            actions.RegsiterType<IValidation, Validation>(() => new Validation(this));
            actions.RegsiterType<IUploadDocument, PurchaseInvoiceUpload>(() => new PurchaseInvoiceUpload(this));
            actions.RegsiterType<ITableQuery, PurchaseOrderLinesTableQuery>(() => new PurchaseOrderLinesTableQuery(this));
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }

        /// <summary>
        /// Fills api_client and returns true on success. Any exception is logged and shown to the
        /// user, and the method then returns false with api_client left null. TClient needs a
        /// public constructor that takes a single ApiConfiguration, because that is the only
        /// argument passed to Activator.CreateInstance.
        /// </summary>
        internal bool CreateApiClient<TClient>(IContext context, ISettings connection_settings, out TClient api_client)
            where TClient : HttpClientBase
        {
            api_client = null;

            try
            {
                ClientConfiguration client = new ClientConfiguration();

                client.ApiBaseUrl = connection_settings[API_BASE_URL].Value;

                // A stored value matching neither option sets no credentials and leaves
                // AuthenticationType at its default.
                switch (connection_settings[AUTHENTICATION_TYPE].Value)
                {
                    case LOGIN:

                        client.AuthenticationType = AuthenticationTypes.Login;
                        client.Login.Username = context.ReplacePlaceholders(connection_settings[USERNAME].Value);
                        // Only the password resolves secure placeholders; the username uses the
                        // default options. The three OAuth values below are read literally, with
                        // no placeholder replacement.
                        client.Login.Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new ReplacePlaceholderOptions() { IncludeSecurePlaceholders = true });
                        break;

                    case OAUTH:

                        client.AuthenticationType = AuthenticationTypes.OAuth;
                        client.OAuth.ClientId = connection_settings[CLIENT_ID].Value;
                        client.OAuth.AuthorizationUrl = connection_settings[AUTHORISATION_URL].Value;
                        client.OAuth.RedirectUrl = connection_settings[REDIRECT_URL].Value;
                        break;
                }

                // If the new configuration equals the cached one, the existing session is kept and
                // only its context is switched to this call. Any difference starts a fresh
                // session.
                if (_session != null && _session.Client.Equals(client))
                {
                    _session.Context = context;
                }
                else
                {
                    _session = new Session();
                    _session.Context = context;
                    _session.Client = client;
                }

                // The client receives both the configuration and the shared session through this
                // object.
                ApiConfiguration api_configuration = new ApiConfiguration();
                api_configuration.Client = client;
                api_configuration.Session = _session;

                context.LogDebugMessage(LogLevel.Debug, $"Creating {typeof(TClient).Name}");

                api_client = Activator.CreateInstance(typeof(TClient), new object[] { api_configuration }) as TClient;

                return true;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"CreateApiClient Ex: {ex.Message}");

                return false;
            }
        }

        private void OnSettingChanging(object sender, SettingChangingEventArgs e)
        {
            if (e.CurrentSetting.Id == AUTHENTICATION_TYPE)
            {
                UpdateSettingsVisibility(e.NewValue, e.ActionSettings);
            }
        }

        private void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
        {
            UpdateSettingsVisibility(e.ActionSettings[AUTHENTICATION_TYPE].Value, e.ActionSettings);
        }

        /// <summary>
        /// Login shows username and password and hides the three OAuth fields; OAuth does the
        /// reverse. Any other value leaves visibility unchanged.
        /// </summary>
        private static void UpdateSettingsVisibility(string authentication_type, ISettings connection_settings)
        {
            switch (authentication_type)
            {
                case LOGIN:
                    connection_settings[USERNAME].Visible = true;
                    connection_settings[PASSWORD].Visible = true;
                    connection_settings[CLIENT_ID].Visible = false;
                    connection_settings[AUTHORISATION_URL].Visible = false;
                    connection_settings[REDIRECT_URL].Visible = false;
                    break;

                case OAUTH:
                    connection_settings[USERNAME].Visible = false;
                    connection_settings[PASSWORD].Visible = false;
                    connection_settings[CLIENT_ID].Visible = true;
                    connection_settings[AUTHORISATION_URL].Visible = true;
                    connection_settings[REDIRECT_URL].Visible = true;
                    break;
            }
        }
    }
}
