/*
 * Connects the host SDK to the iManage Work REST API. It registers the action providers, declares
 * the connection settings and builds an authenticated REST client from those settings on demand.
 * Each provider gets this connector so it can call CreateClient. CreateClient loads settings into
 * a Settings instance, picks a login or OAuth authentication handler, then builds a V1, V2 or
 * Cloud client, and turns failures into status codes instead of throwing.
 * InteractiveAuthorisationParameters tells the host whether an OAuth2 step is needed first, and
 * CheckUserAuth uses CreateClient plus one API call to test the credentials. The connector holds
 * no connection state of its own, so every operation reads its settings again.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Service.Actions;
using System;
using System.Net;

namespace PriraTor.Connectors.iManageWork.Service
{
    /// <summary>
    /// Implementation of the <see cref="IConnector"/> interface to provide integration with the iManage Document Management System.
    /// </summary>
    internal class Connector : IConnector, IDisposable
    {
        public string Id { get; } = "iManage.Work.Rest";
        public string DisplayName { get; } = "iManage Work (REST API)";
        public string Description { get; } = "iManage Work REST API Connector";

        /// <summary>
        /// Every factory lambda captures this connector, so a provider built later can call back
        /// into CreateClient. Several providers share the ILookup or ISearch interface and are told
        /// apart by their concrete type argument.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegsiterType<Sdk.Service.Actions.IBrowse, DocumentAndFolderBrowseProvider>(() => new DocumentAndFolderBrowseProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.IDownload, DownloadProvider>(() => new DownloadProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, LookupCustomAttributes>(() => new LookupCustomAttributes(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, LookupDocumentClassesProvider>(() => new LookupDocumentClassesProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, SearchCustomAttributesProvider>(() => new SearchCustomAttributesProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, SearchDocumentClassesProvider>(() => new SearchDocumentClassesProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, SearchDocumentsProvider>(() => new SearchDocumentsProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, SearchFoldersProvider>(() => new SearchFoldersProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, SearchUsersProvider>(() => new SearchUsersProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, SearchWorkspacesProvider>(() => new SearchWorkspacesProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.IUpload, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        /// <summary>
        /// Delegates to the static Settings.SettingDefinitions, so the declared keys and the keys
        /// read by Settings.Load come from the same constants.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            return Settings.SettingDefinitions(context, connection_settings);
        }

        /// <summary>
        /// Typed view of one settings collection, filled only by Load. Any property that Load skips
        /// for the chosen version or authentication type stays null or at its default.
        /// </summary>
        internal class Settings
        {
            /// <summary>
            /// These key strings are used both when declaring settings and when reading them, so
            /// changing one changes both sides together.
            /// </summary>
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
            /// <summary>
            /// Keeps the raw setting text beside the parsed AuthorisationType, for OAuth
            /// configurations only.
            /// </summary>
            public string AuthorisationTypeValue { get; private set; }

            /// <summary>
            /// ConnectorVersion must be parsed first, because it decides where the service URL
            /// comes from and whether the customer and library IDs are read at all.
            /// </summary>
            public void Load(IContext context, ISettings action_settings)
            {
                ConnectorVersion = ConnectorVersions.Parse(action_settings[CONNECTOR_VERSION].Value);

                // For Cloud the configured SERVICE_URL is ignored and the fixed cloud root is
                // used. For V1 and V2 the user-supplied value is used.
                var service_url = ConnectorVersion == ConnectorVersions.Options.Cloud ? Constants.CLOUD_ROOT_URL : action_settings[SERVICE_URL].Value;
                // A relative or malformed URL fails here with an ArgumentException. CreateClient
                // catches that and reports it as StatusCodes.Error with this message.
                if (!Uri.TryCreate(service_url, UriKind.Absolute, out var service_uri))
                {
                    throw new ArgumentException("Service URL is not formatted correctly: Value=" + service_url);
                }

                ServiceUrl = service_uri;

                // V1 leaves CustomerId and LibraryId null. V2 and Cloud read both, and
                // CreateClient passes them to the versioned client constructors.
                if (ConnectorVersion != ConnectorVersions.Options.V1)
                {
                    CustomerId = action_settings[CUSTOMER_ID].Value;
                    LibraryId = action_settings[LIBRARY_ID].Value;
                }

                AuthenticationType = AuthenticationTypes.Parse(action_settings[AUTHENTICATION_TYPE].Value);
                // The username and password are read for every authentication type, even though
                // only the login handler uses them.
                UserName = action_settings[USER_NAME].Value;
                Password = action_settings[PASSWORD].Value;

                // ClientId, ClientSecret, RedirectUri and the grant type are filled only for
                // OAuth. Under Login they stay null or default.
                if (AuthenticationType == AuthenticationTypes.Options.OAuth)
                {
                    ClientId = action_settings[CLIENT_ID].Value;
                    ClientSecret = action_settings[CLIENT_SECRET].Value;

                    var redirect_uri_value = action_settings[REDIRECT_URI].Value;
                    if (!Uri.TryCreate(redirect_uri_value, UriKind.Absolute, out var redirect_uri))
                    {
                        throw new ArgumentException(string.Format("Redirect URI is not formatted correctly: Value={0}", redirect_uri_value));
                    }

                    RedirectUri = redirect_uri;
                    AuthorisationTypeValue = action_settings[AUTHORISATION_TYPE].Value;
                    // The parse result is a GrantTypes value, which
                    // InteractiveAuthorisationParameters later maps to the SDK's OAuth2GrantTypes.
                    AuthorisationType = AuthorisationTypes.Parse(AuthorisationTypeValue);
                }
            }

            /// <summary>
            /// Declares every setting whatever version or authentication type is chosen. The list
            /// defaults are V1, Login and Implicit. It always returns true.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings connection_settings)
            {
                connection_settings.AddListSetting(CONNECTOR_VERSION, "Connector API Version", "The API version of the connector to use, default is V1.", ConnectorVersions.Options.V1.ToString(), ConnectorVersions.CONNECTOR_VERSIONS);
                connection_settings.AddTextSetting(SERVICE_URL, "Service URL", "Service URL for iManage Work Server");
                connection_settings.AddListSetting(AUTHENTICATION_TYPE, "Authentication Type", "The type of authentication to use, default is Login.", AuthenticationTypes.Options.Login.ToString(), AuthenticationTypes.AUTHENTICATION_TYPES);
                connection_settings.AddTextSetting(CUSTOMER_ID, "Customer ID", "The Customer ID for the iManage Work Cloud Account");
                connection_settings.AddTextSetting(LIBRARY_ID, "Library ID", "The Library ID for the iManage Work Cloud Account");
                connection_settings.AddTextSetting(USER_NAME, "Username", "Username for iManage Work Server Account");
                connection_settings.AddPasswordSetting(PASSWORD, "Password", "Password for iManage Work Server Account");
                connection_settings.AddTextSetting(CLIENT_ID, "Client ID", "Client ID of the application registered on the iManage Work Server");
                connection_settings.AddPasswordSetting(CLIENT_SECRET, "Client Secret", "Secret for the application registered on the iManage Work Server");
                connection_settings.AddTextSetting(REDIRECT_URI, "Redirect URI", "Redirect URI of the application registered on the iManage Work Server");
                connection_settings.AddListSetting(AUTHORISATION_TYPE, "Authorisation Type", "The OAuth authorisation type to use, default is Implicit. Only use Authorization Code for background tasks (such as Routing) where UI interaction is not possible", GrantTypes.Implicit.ToString(), AuthorisationTypes.AUTHORISATION_TYPES);
                return true;
            }
        }

        /// <summary>
        /// Builds a handler that authenticates against ServiceUrl with the stored username and
        /// password.
        /// </summary>
        private LoginAuthenticationHandler CreateLoginAuthenticationHandler(IContext context, Settings settings)
        {
            var authHandler = new LoginAuthenticationHandler(settings.ServiceUrl, context, settings.UserName, settings.Password);

            return authHandler;
        }

        /// <summary>
        /// The OAuth handler gets its tokens from the host-supplied client_authorisation through
        /// ServiceTokenStore. The client secret is not given to it, and the "user" scope matches
        /// the one sent to the host in InteractiveAuthorisationParameters.
        /// </summary>
        private OAuthAuthenticationHandler CreateOAuthAuthenticationHandler(IContext context, Settings settings, ClientAuthorisation client_authorisation)
        {
            OAuthClient oauth_client = new OAuthClient()
            {
                ClientId = settings.ClientId,
                RedirectUri = settings.RedirectUri,
                Scope = new[] { "user" }
            };

            var token_store = new ServiceTokenStore(client_authorisation);
            var session = new ServiceSession(context, oauth_client, token_store);
            var auth_handler = new OAuthAuthenticationHandler(context, session);

            return auth_handler;
        }

        /// <summary>
        /// Returns a status code and hands back the client through an out parameter. max_results is
        /// passed unchanged to whichever client is built. A non-empty override_library_id replaces
        /// the configured library for V2 and Cloud, while V1 never receives a library ID.
        /// </summary>
        internal StatusCodes CreateClient(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, out IRestClient client, out string error_message, int max_results = 0, string override_library_id = null)
        {
            // Both out parameters are set before anything can throw, so every return path leaves
            // them defined.
            client = null;
            error_message = null;
            // Tells the finally block whether construction finished. Until it is set, any handler
            // or client created so far is disposed on exit.
            var client_created = false;
            AuthenticationHandler authHandler = null;

            try
            {
                var settings = new Settings();
                settings.Load(context, connection_settings);

                // For OAuth the host must already have finished an OAuth2 authorisation that holds
                // an access token. Without one this returns Unauthorised with a message and makes
                // no network call or handler.
                if (settings.AuthenticationType == AuthenticationTypes.Options.OAuth)
                {
                    if ((client_authorisation.Type != InteractiveAuthorisationTypes.OAuth2) || string.IsNullOrEmpty(client_authorisation.OAuth?.AccessToken))
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Client requires OAuth authorisation");
                        error_message = "Client requires OAuth authorisation";

                        return StatusCodes.Unauthorised;
                    }
                }

                // A local function that captures context and client_authorisation. Any
                // authentication type other than OAuth falls through to the login handler.
                AuthenticationHandler GetAuthHandler(Settings auth_settings)
                {
                    switch (auth_settings.AuthenticationType)
                    {
                        case AuthenticationTypes.Options.Login:
                            return CreateLoginAuthenticationHandler(context, auth_settings);

                        case AuthenticationTypes.Options.OAuth:
                            return CreateOAuthAuthenticationHandler(context, auth_settings, client_authorisation);
                    }

                    return CreateLoginAuthenticationHandler(context, auth_settings);
                }

                authHandler = GetAuthHandler(settings);

                try
                {
                    // The client constructors run inside this inner try so an AggregateException
                    // they raise can be unwrapped before the outer catch filters see it.
                    switch (settings.ConnectorVersion)
                    {
                        case ConnectorVersions.Options.V1:
                            client = new RestClientV1(settings.ServiceUrl, context, authHandler, max_results);
                            break;

                        case ConnectorVersions.Options.V2:
                            var library_id_v2 = !string.IsNullOrEmpty(override_library_id) ? override_library_id : settings.LibraryId;
                            client = new RestClientV2(settings.ServiceUrl, context, authHandler, settings.CustomerId, library_id_v2, max_results);
                            break;

                        case ConnectorVersions.Options.Cloud:
                            var library_id_cloud = !string.IsNullOrEmpty(override_library_id) ? override_library_id : settings.LibraryId;
                            client = new RestClientCloud(settings.ServiceUrl, context, authHandler, settings.CustomerId, library_id_cloud, max_results);
                            break;
                    }
                    // Set only after a constructor returns. From this point the finally block
                    // leaves the handler and client alone, and the caller owns the client.
                    client_created = true;

                    return StatusCodes.Success;
                }
                catch (AggregateException ex)
                {
                    // Flattening and taking the first inner exception exposes a wrapped
                    // ApiException, so the status-code filters below can match it instead of the
                    // generic catch.
                    throw ex.Flatten().InnerException;
                }
            }
            catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Unauthorized)
            {
                // HTTP 401 and 403 both map to StatusCodes.Unauthorised, with the API's message
                // passed back to the caller.
                context.LogException(LogLevel.Error, ex);
                error_message = ex.Message;

                return StatusCodes.Unauthorised;
            }
            catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Forbidden)
            {
                context.LogException(LogLevel.Error, ex);
                error_message = ex.Message;

                return StatusCodes.Unauthorised;
            }
            catch (Exception ex)
            {
                // Everything else, including ArgumentException from Settings.Load, becomes
                // StatusCodes.Error carrying the exception message.
                context.LogException(LogLevel.Error, ex);
                error_message = ex.Message;

                return StatusCodes.Error;
            }
            finally
            {
                // On any early return or exception the partly built objects are released. On
                // success the caller must dispose the client, as CheckUserAuth does.
                if (!client_created)
                {
                    authHandler?.Dispose();
                    client?.Dispose();
                }
            }
        }

        /// <summary>
        /// Unlike CreateClient, this method does not catch exceptions, so a malformed URL or an
        /// unsupported grant type propagates to the host. It otherwise always returns true.
        /// </summary>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            var settings = new Settings();
            settings.Load(context, connection_settings);

            switch (settings.AuthenticationType)
            {
                case AuthenticationTypes.Options.Login:
                    // None tells the host that no interactive step is needed before calling
                    // CreateClient.
                    authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
                    break;

                case AuthenticationTypes.Options.OAuth:
                    // The endpoints depend on the connector version, so they are computed from the
                    // loaded settings rather than configured directly.
                    var oauth_endpoints = CalculateOAuthEndpoints(settings);
                    var authorization_endpoint_uri = oauth_endpoints.AuthorizationEndpointUri;
                    var token_endpoint_uri = oauth_endpoints.TokenEndpointUri;

                    authorisation_parameters.Type = InteractiveAuthorisationTypes.OAuth2;
                    authorisation_parameters.OAuth2 = new OAuth2AuthorisationParameters();
                    authorisation_parameters.OAuth2.AuthorizationEndpointUri = authorization_endpoint_uri;
                    authorisation_parameters.OAuth2.TokenEndpointUri = token_endpoint_uri;
                    authorisation_parameters.OAuth2.RedirectUri = settings.RedirectUri;
                    authorisation_parameters.OAuth2.ClientId = settings.ClientId;
                    // The host receives the client secret, along with both endpoints, so it can
                    // carry out the token exchange itself.
                    authorisation_parameters.OAuth2.ClientSecret = settings.ClientSecret;
                    authorisation_parameters.OAuth2.GrantType = ConvertGrantTypes(settings.AuthorisationType);
                    authorisation_parameters.OAuth2.Scope = "user";

                    // A local function. Only Implicit and AuthorizationCode are mapped, and any
                    // other grant value throws.
                    OAuth2GrantTypes ConvertGrantTypes(GrantTypes grant_type)
                    {
                        switch (grant_type)
                        {
                            case GrantTypes.Implicit:
                                return OAuth2GrantTypes.Implicit;

                            case GrantTypes.AuthorizationCode:
                                return OAuth2GrantTypes.AuthorizationCode;

                            default:
                                throw new Exception(string.Format("OAuth Authorisation method '{0}' is not supported", grant_type));
                        }
                    }
                    break;
            }

            return true;
        }

        internal static (Uri AuthorizationEndpointUri, Uri TokenEndpointUri) CalculateOAuthEndpoints(Settings auth_settings)
        {
            if (auth_settings.ConnectorVersion == ConnectorVersions.Options.Cloud)
            {
                return (new Uri(Constants.CLOUD_AUTHORISATION_ENDPOINT), new Uri(Constants.CLOUD_TOKEN_ENDPOINT));
            }

            return (new Uri(auth_settings.ServiceUrl, "login/oauth2/authorize"), new Uri(auth_settings.ServiceUrl, "login/oauth2/access_token"));
        }

        /// <summary>
        /// Checks the credentials by building a client and making one real API call. Failures map
        /// to the same status codes as in CreateClient.
        /// </summary>
        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
        {
            IRestClient client = null;

            try
            {
                // A non-success status here has already been logged by CreateClient, so its
                // message is passed straight back.
                var status = CreateClient(context, connection_settings, client_authorisation, out client, out var error_message);

                if (status != StatusCodes.Success)
                {
                    return new ActionResult(status, error_message);
                }

                try
                {
                    // The classes call is used only as an authenticated probe. Its result is
                    // discarded, and only whether it throws matters.
                    var user_info = client.GetClassesAsync().GetAwaiter().GetResult();
                }
                catch (AggregateException ex)
                {
                    // Unwraps the exception so a 401 or 403 from the probe reaches the
                    // Unauthorised handlers below.
                    throw ex.Flatten().InnerException;
                }

                return new ActionResult(StatusCodes.Success);
            }
            catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Unauthorized)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Unauthorised, ex.Message);
            }
            catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Forbidden)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Unauthorised, ex.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                // The client is disposed on every path. It is null if CreateClient failed, which
                // CreateClient has already cleaned up.
                client?.Dispose();
            }
        }

        /// <summary>
        /// Reports the connector as alive unconditionally, without contacting the server.
        /// </summary>
        public bool Heartbeat(IContext context)
        {
            return true;
        }

        public bool Load(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Dispose currently releases nothing, so unloading always succeeds.
        /// </summary>
        public bool Unload(IContext context)
        {
            Dispose();
            return true;
        }

        public void Dispose()
        {
        }
    }
}
