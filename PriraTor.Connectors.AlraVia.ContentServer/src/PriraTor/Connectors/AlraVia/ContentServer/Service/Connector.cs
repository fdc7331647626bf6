/*
 * Lets a host SDK drive a content server: the class declares the settings the user fills in,
 * registers the action classes, and turns a saved settings bag into an authenticated connection.
 * CreateClientAsync checks the settings, maps the list choices to enums, applies any endpoint
 * suffix overrides, and takes a connection from one lazily built pool that every call on this
 * instance shares. It authenticates that connection only when its session is not already
 * authenticated. CheckUserAuth uses it synchronously to test a login. Unload disposes the pool if
 * it was ever built.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Service.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.ContentServer.Service
{
    /// <summary>
    /// Each registered action is built with a reference to this instance, so the settings keys and
    /// pool here are reached through the same connector.
    /// </summary>
    public class Connector : IConnector
    {
        /// <summary>
        /// Keys for the stored settings; SettingDefinitions declares them and CreateClientAsync
        /// reads by the same strings, so both sides must change together.
        /// </summary>
        private const string SERVER_ADDRESS = "ServerAddress";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string IMPERSONATE_USER = "ImpersonateUser";
        private const string AUTHENTICATION_MODE = "AuthenticationMode";
        private const string OTDS_SERVICE_URL = "OTDSServiceUrl";
        private const string SERVER_VERSION = "ServerVersion";
        private const string USE_RECORDS_MANAGEMENT = "UseRecordsManagement";
        private const string USE_SECURITY_CLEARANCE = "UseSecurityClearance";

        /// <summary>
        /// Optional overrides; a null or empty value leaves whatever default SessionParameters
        /// already holds for that endpoint.
        /// </summary>
        private const string AUTHENTICATION_ENDPOINT_SUFFIX = "AuthenticationEndpointSuffix";
        private const string DIRECTORY_SERVICES_ENDPOINT_SUFFIX = "OTDirectoryServicesEndpointSuffix";
        private const string CONTENT_SERVICE_ENDPOINT_SUFFIX = "ContentServiceEndpointSuffix";
        private const string DOCUMENT_MANAGEMENT_ENDPOINT_SUFFIX = "DocumentManagementEndpointSuffix";
        private const string MEMBER_SERVICE_ENDPOINT_SUFFIX = "MemberServiceEndpointSuffix";
        private const string WORKFLOW_SERVICE_ENDPOINT_SUFFIX = "WorkflowServiceEndpointSuffix";
        private const string RECORDS_MANAGEMENT_ENDPOINT_SUFFIX = "RecordsManagementEndpointSuffix";
        private const string SECURITY_CLEARANCE_ENDPOINT_SUFFIX = "SecurityManagementEndpointSuffix";

        /// <summary>
        /// These display strings are also the stored values that AuthenticationTypeFromName
        /// switches on, so editing the text changes which saved values are accepted.
        /// </summary>
        private const string CREDENTIALS_AUTHENTICATION = "Credentials";
        private const string WINDOWS_AUTHENTICATION = "Windows Authentication";
        private const string ALRAVIA_DIRECTORY_SERVICES_AUTHENTICATION = "AlraVia Directory Services";
        private readonly string[] AUTHENTICATION_TYPES = new[] { CREDENTIALS_AUTHENTICATION, WINDOWS_AUTHENTICATION, ALRAVIA_DIRECTORY_SERVICES_AUTHENTICATION };
        /// <summary>
        /// ServerVersionFromName maps "V10.0" to EnterpriseWebServices and "V10.5" to
        /// ContentWebServices; any other stored value throws.
        /// </summary>
        private const string SERVER_VERSION_100 = "V10.0";
        private const string SERVER_VERSION_105 = "V10.5";
        private readonly string[] SERVER_VERSIONS = new[] { SERVER_VERSION_100, SERVER_VERSION_105 };

        /// <summary>
        /// The thread-safe Lazy builds one pool even if several first calls race, and defers
        /// building it until CreateClientAsync first needs it, which is what lets Unload skip
        /// disposal when no connection was ever made.
        /// </summary>
        readonly Lazy<ConnectionPool> _connectionPool = new Lazy<ConnectionPool>(() => new ConnectionPool(50), true);

        public string Id
        {
            get { return @"AlraVia.ContentServer"; }
        }

        public string DisplayName
        {
            get { return @"AlraVia Content Server"; }
        }

        public string Description
        {
            get { return @"Connector for AlraVia Content Server using Content Web Services"; }
        }

        /// <summary>
        /// Always reports healthy without contacting the server.
        /// </summary>
        public bool Heartbeat(IContext context)
        {
            return true;
        }

        /// <summary>
        /// No setup is needed at load because the pool is created on first use.
        /// </summary>
        public bool Load(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Each factory closes over this connector, so every action instance created by the host
        /// gets the same connector.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegsiterType<Sdk.Service.Actions.ILookup, LookupCategoryAttributeValues>(() => new LookupCategoryAttributeValues(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, LookupSecurityLevels>(() => new LookupSecurityLevels(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, LookupSupplementalMarkings>(() => new LookupSupplementalMarkings(this));
            actions.RegsiterType<Sdk.Service.Actions.IBrowse, BrowseClassifications>(() => new BrowseClassifications(this));
            actions.RegsiterType<Sdk.Service.Actions.IBrowse, BrowseDocumentsAndFolders>(() => new BrowseDocumentsAndFolders(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, SearchUsersAndGroups>(() => new SearchUsersAndGroups(this));
            actions.RegsiterType<Sdk.Service.Actions.IUpload, UploadDocument>(() => new UploadDocument(this));
        }

        /// <summary>
        /// Defaults here are Credentials for the authentication mode and V10.5 for the server
        /// version; the endpoint suffix fields are meant to be left blank unless an override is
        /// needed.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(SERVER_ADDRESS, @"Server Address", @"Specify the IP address or name of the server.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(USERNAME, @"User Name", @"Specify the logon name to be used for connecting to the server, or leave blank to prompt for logon credentials.", TextBoxValidations.None);
            setting_definitions.AddPasswordSetting(PASSWORD, @"Password", @"Specify the logon password to be used for connecting to the server.");
            setting_definitions.AddTextSetting(IMPERSONATE_USER, @"Impersonate User", @"Impersonate another user.", TextBoxValidations.None);
            setting_definitions.AddListSetting(AUTHENTICATION_MODE, @"Authentication Mode", @"Select the mode to use when authenticating with the server.", CREDENTIALS_AUTHENTICATION, AUTHENTICATION_TYPES);
            setting_definitions.AddTextSetting(OTDS_SERVICE_URL, @"OTDS Service Url", @"Enter the AlraVia Directory Services host and port (i.e. http://localhost:8080/) or service url (i.e. http://localhost:8080/otdsws/services/Authentication).", TextBoxValidations.None);
            setting_definitions.AddListSetting(SERVER_VERSION, @"Server Version", @"Select the version of the server.", SERVER_VERSION_105, SERVER_VERSIONS);
            setting_definitions.AddCheckBoxSetting(USE_RECORDS_MANAGEMENT, @"Records Management", @"Enable Records Management module support.", CheckedValues.@true, CheckedValues.@false, true);
            setting_definitions.AddCheckBoxSetting(USE_SECURITY_CLEARANCE, @"Security Clearance", @"Enable Security Clearance module support.", CheckedValues.@true, CheckedValues.@false, true);
            setting_definitions.AddTextSetting(AUTHENTICATION_ENDPOINT_SUFFIX, @"Authentication Endpoint Suffix", @"Override the Authentication endpoint suffix, or leave blank to use the default.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(DIRECTORY_SERVICES_ENDPOINT_SUFFIX, @"AlraVia Directory Services Endpoint Suffix", @"Override the Directory Services endpoint suffix, or leave blank to use the default.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(CONTENT_SERVICE_ENDPOINT_SUFFIX, @"Content Service Endpoint Suffix", @"Override the Content Service endpoint suffix, or leave blank to use the default.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(DOCUMENT_MANAGEMENT_ENDPOINT_SUFFIX, @"Document Management Endpoint Suffix", @"Override the Document Management endpoint suffix, or leave blank to use the default.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(MEMBER_SERVICE_ENDPOINT_SUFFIX, @"Member Service Endpoint Suffix", @"Override the Member Service endpoint suffix, or leave blank to use the default.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(WORKFLOW_SERVICE_ENDPOINT_SUFFIX, @"Workflow Service Endpoint Suffix", @"Override the Workflow Service endpoint suffix, or leave blank to use the default.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(RECORDS_MANAGEMENT_ENDPOINT_SUFFIX, @"Records Management Endpoint Suffix", @"Override the Records Management endpoint suffix, or leave blank to use the default.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(SECURITY_CLEARANCE_ENDPOINT_SUFFIX, @"Security Clearance Endpoint Suffix", @"Override the Security Clearance endpoint suffix, or leave blank to use the default.", TextBoxValidations.None);
            return true;
        }

        /// <summary>
        /// On success the caller owns the returned connection and must dispose it, as CheckUserAuth
        /// does with using; on any failure the connection is null and the message explains why.
        /// </summary>
        internal async Task<(StatusCodes StatusCode, IPooledConnection Connection, string Message)> CreateClientAsync(ILogger logger, ISettings connection_settings)
        {
            IPooledConnection connection = null;
            try
            {
                // An unrecognised version throws NotSupportedException here, which the catch below
                // turns into Forbidden with the exception message.
                var server_version = ServerVersionFromName(connection_settings[SERVER_VERSION].Value);

                if (!Uri.TryCreate(connection_settings[SERVER_ADDRESS].Value ?? "", UriKind.Absolute, out Uri server_addres))
                {
                    logger.LogDebugMessage(LogLevel.Warning, $"A valid Server Address is required. Value='{connection_settings[SERVER_ADDRESS].Value}'");
                    return (StatusCodes.Forbidden, null, $"A valid Server Address is required. Value='{connection_settings[SERVER_ADDRESS].Value}'");
                }

                // Username and password are copied for every mode, including Windows, where no
                // check below requires them.
                var session_parameters = new SessionParameters(server_version)
                {
                    ServerAddress = server_addres,
                    AuthenticationType = AuthenticationTypeFromName(connection_settings[AUTHENTICATION_MODE].Value),
                    Username = connection_settings[USERNAME].Value,
                    Password = connection_settings[PASSWORD].Value,
                    ImpersonateUser = connection_settings[IMPERSONATE_USER].Value,
                    UseRecordsManagement = connection_settings[USE_RECORDS_MANAGEMENT].Checked,
                    UseSecurityClearance = connection_settings[USE_SECURITY_CLEARANCE].Checked
                };

                // Each suffix is set only when non-empty, so saving a blank field restores the
                // default rather than writing an empty suffix.
                if (!string.IsNullOrEmpty(connection_settings[AUTHENTICATION_ENDPOINT_SUFFIX].Value))
                {
                    session_parameters.AuthenticationEndpointSuffix = connection_settings[AUTHENTICATION_ENDPOINT_SUFFIX].Value;
                }
                if (!string.IsNullOrEmpty(connection_settings[DIRECTORY_SERVICES_ENDPOINT_SUFFIX].Value))
                {
                    session_parameters.OTDirectoryServicesEndpointSuffix = connection_settings[DIRECTORY_SERVICES_ENDPOINT_SUFFIX].Value;
                }
                if (!string.IsNullOrEmpty(connection_settings[CONTENT_SERVICE_ENDPOINT_SUFFIX].Value))
                {
                    session_parameters.ContentServiceEndpointSuffix = connection_settings[CONTENT_SERVICE_ENDPOINT_SUFFIX].Value;
                }
                if (!string.IsNullOrEmpty(connection_settings[DOCUMENT_MANAGEMENT_ENDPOINT_SUFFIX].Value))
                {
                    session_parameters.DocumentManagementEndpointSuffix = connection_settings[DOCUMENT_MANAGEMENT_ENDPOINT_SUFFIX].Value;
                }
                if (!string.IsNullOrEmpty(connection_settings[MEMBER_SERVICE_ENDPOINT_SUFFIX].Value))
                {
                    session_parameters.MemberServiceEndpointSuffix = connection_settings[MEMBER_SERVICE_ENDPOINT_SUFFIX].Value;
                }
                if (!string.IsNullOrEmpty(connection_settings[WORKFLOW_SERVICE_ENDPOINT_SUFFIX].Value))
                {
                    session_parameters.WorkflowServiceEndpointSuffix = connection_settings[WORKFLOW_SERVICE_ENDPOINT_SUFFIX].Value;
                }
                if (!string.IsNullOrEmpty(connection_settings[RECORDS_MANAGEMENT_ENDPOINT_SUFFIX].Value))
                {
                    session_parameters.RecordsManagementEndpointSuffix = connection_settings[RECORDS_MANAGEMENT_ENDPOINT_SUFFIX].Value;
                }
                if (!string.IsNullOrEmpty(connection_settings[SECURITY_CLEARANCE_ENDPOINT_SUFFIX].Value))
                {
                    session_parameters.SecurityClearanceEndpointSuffix = connection_settings[SECURITY_CLEARANCE_ENDPOINT_SUFFIX].Value;
                }

                // Windows mode needs no further check; Credentials needs a user name; Directory
                // Services needs an absolute service URL, and there a missing user name switches
                // to a login prompt instead of failing.
                switch (session_parameters.AuthenticationType)
                {
                    case AuthenticationTypes.Credentials:
                        if (string.IsNullOrEmpty(session_parameters.Username))
                        {
                            logger.LogDebugMessage(LogLevel.Warning, "Username is required");
                            return (StatusCodes.Forbidden, null, "Username is required.");
                        }
                        break;
                    // The service URL setting is read only in this mode, so an invalid value there
                    // is ignored for the other modes.
                    case AuthenticationTypes.AlraViaDirectoryServices:
                        if (!Uri.TryCreate(connection_settings[OTDS_SERVICE_URL].Value ?? "", UriKind.Absolute, out Uri otds_service_uri))
                        {
                            logger.LogDebugMessage(LogLevel.Warning, $"A valid Serice Url is required for AlraVia Directory Services. Value='{connection_settings[OTDS_SERVICE_URL].Value}'");
                            return (StatusCodes.Forbidden, null, $"A valid Serice Url is required for AlraVia Directory Services. Value='{connection_settings[OTDS_SERVICE_URL].Value}'");
                        }
                        session_parameters.OtdsServiceUrl = otds_service_uri;
                        // For example, with an empty user name and a valid URL, UseLoginPrompt
                        // becomes true and validation still succeeds.
                        session_parameters.UseLoginPrompt = string.IsNullOrEmpty(session_parameters.Username);
                        break;
                }

                // Get client from pool or create one
                connection = _connectionPool.Value.Acquire(logger, session_parameters);
                // Authenticate if necessary
                if (!connection.Instance.Session.IsAuthenticated)
                {
                    // A connection from the pool may already have an authenticated session, in
                    // which case this whole block is skipped; otherwise a new handler is built
                    // from the same session parameters.
                    var client = connection.Instance;
                    var authenticator = new Library.Cws.AuthenticationHandler(logger, session_parameters);
                    var authentication_result = await authenticator.AuthenticateAsync().ConfigureAwait(false);
                    if (authentication_result.Success)
                    {
                        // Storing the token and expiry on the connection's session is what lets a
                        // later pass find IsAuthenticated already true.
                        client.Session.AuthenticationToken = authentication_result.Value.AuthenticationToken;
                        client.Session.ExpiryTime = authentication_result.Value.SessionExpiryDate;
                    }
                    else
                    {
                        // The session is invalidated before the connection is disposed, and null
                        // is returned, so the caller never receives an unauthenticated connection;
                        // the status code comes from the authentication result itself.
                        client.Session.Invalidate();
                        connection.Dispose();
                        return (authentication_result.StatusCode, null, "Connect failed. Error = " + authentication_result.ErrorMessage);
                    }
                }

                return (StatusCodes.Success, connection, null);
            }
            catch (Exception ex)
            {
                // Any exception, including an unsupported version or mode from the mapping
                // helpers, is logged, any acquired connection is disposed, and the result is
                // Forbidden.
                logger.LogException(LogLevel.Error, ex);
                connection?.Dispose();
                return (StatusCodes.Forbidden, null, ex.Message);
            }
        }

        /// <summary>
        /// Maps the stored version text to the enum CreateClientAsync passes to the
        /// SessionParameters constructor.
        /// </summary>
        private static ServerVersions ServerVersionFromName(string input_value)
        {
            switch (input_value)
            {
                case SERVER_VERSION_100: return ServerVersions.EnterpriseWebServices;
                case SERVER_VERSION_105: return ServerVersions.ContentWebServices;
                default: throw new NotSupportedException("Server version " + input_value + " not supported.");
            }
        }

        /// <summary>
        /// A null or unknown value falls to default and throws, which CreateClientAsync reports as
        /// Forbidden.
        /// </summary>
        private static AuthenticationTypes AuthenticationTypeFromName(string input_value)
        {
            switch (input_value)
            {
                case CREDENTIALS_AUTHENTICATION: return AuthenticationTypes.Credentials;
                case WINDOWS_AUTHENTICATION: return AuthenticationTypes.Windows;
                case ALRAVIA_DIRECTORY_SERVICES_AUTHENTICATION: return AuthenticationTypes.AlraViaDirectoryServices;
                default: throw new NotSupportedException("Authentication type " + input_value + " not supported.");
            }
        }

        /// <summary>
        /// No interactive flow is offered; login prompting for Directory Services is handled
        /// through UseLoginPrompt in CreateClientAsync instead.
        /// </summary>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
            return true;
        }

        /// <summary>
        /// Tests the stored settings by connecting and fetching the current user, blocking on both
        /// async calls; context is passed where CreateClientAsync expects a logger.
        /// </summary>
        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
        {
            try
            {
                (var status_code, var connection, var status_message) = CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();
                // Validation or authentication failures are passed straight back with the status
                // and message CreateClientAsync produced.
                if (status_code != StatusCodes.Success)
                {
                    return new ActionResult(status_code, status_message);
                }

                // The using disposes the connection whether the user lookup succeeds or fails.
                using (connection)
                {
                    var response = connection.Instance.GetCurrentUserAsync().GetAwaiter().GetResult();
                    // A connection can authenticate and still fail here, so the current-user call
                    // is what confirms the login works end to end.
                    if (!response.Success)
                    {
                        return new ActionResult(response.StatusCode, response.ErrorMessage);
                    }
                    return new ActionResult(StatusCodes.Success);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the blocking calls are logged and reported as Forbidden with the
                // exception message.
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Forbidden, ex.Message);
            }
        }

        /// <summary>
        /// Returns false only when disposing the pool throws; the exception is logged first.
        /// </summary>
        public bool Unload(IContext context)
        {
            try
            {
                // Dispose of connection pool
                if (_connectionPool.IsValueCreated && !_connectionPool.Value.IsDisposed)
                {
                    _connectionPool.Value.Dispose();
                }
                return true;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return false;
            }
        }
    }
}
