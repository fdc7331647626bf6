/*
 * Declares the connector's settings, registers its action types, and gives actions a service
 * client tied to one cached Session per connector instance. GetOrCreateClient reads the settings,
 * resolves placeholders and builds SessionParameters. If those parameters match the cached
 * Session's, that Session is reused; otherwise CloseSession disconnects the old one and a new
 * Session replaces it. The _session field is the only state kept between calls, and eight of the
 * nine action factories receive this instance so they can call GetOrCreateClient. Heartbeat, Load
 * and Unload just report success.
 */
using System;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Client
{
    public abstract class ConnectorBase : IConnector
    {
        private const string HOST = "Host";
        private const string AUTHENTICATION_TYPE = "AuthenticationType";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string IMPERSONATE_USER = "ImpersonateUser";

        /// <summary>
        /// Null until the first successful GetOrCreateClient, then replaced whenever the resolved
        /// connection parameters differ from the cached ones.
        /// </summary>
        private Session _session;

        /// <summary>
        /// Built from the enum member names so the listed values match the case labels of the
        /// switch in GetOrCreateClient.
        /// </summary>
        private static readonly string[] AUTHENTICATION_TYPES = { nameof(AuthenticationTypes.Credentials), nameof(AuthenticationTypes.Windows) };

        private const string CREDENTIALS_AUTHENTICATION_TYPE = nameof(AuthenticationTypes.Credentials);
        private const string WINDOWS_AUTHENTICATION_TYPE = nameof(AuthenticationTypes.Windows);

        public abstract string Id { get; }

        public abstract string DisplayName { get; }

        public abstract string Description { get; }

        public abstract string DocumentationPath { get; }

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
            // Each registration supplies a factory delegate rather than an instance, and passing
            // this lets the action reach GetOrCreateClient; several actions share the IKfiBrowse
            // interface.
            actions.RegsiterType<Sdk.Client.Actions.IJobImportDocument, Client.Actions.JobImportDocument>(() => new Client.Actions.JobImportDocument(this)); ;
            actions.RegsiterType<Sdk.Client.Actions.IJobOutputDocument, Client.Actions.JobOutputDocument>(() => new Client.Actions.JobOutputDocument(this)); ;
            actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, Client.Actions.KfiBrowseAssociateDocuments>(() => new Client.Actions.KfiBrowseAssociateDocuments(this));
            actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, Client.Actions.KfiBrowseDocumentTypes>(() => new Client.Actions.KfiBrowseDocumentTypes(this));
            actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, Client.Actions.KfiBrowseFieldOptions>(() => new Client.Actions.KfiBrowseFieldOptions(this));
            actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, Client.Actions.DocumentAndFolderBrowse>(() => new Client.Actions.DocumentAndFolderBrowse(this));
            // Constructed without the connector, so this action has no route to the cached
            // session.
            actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, Client.Actions.KfiBrowseImportance>(() => new Client.Actions.KfiBrowseImportance());
            actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, Client.Actions.KfiBrowseStartWorkflow>(() => new Client.Actions.KfiBrowseStartWorkflow(this));
            actions.RegsiterType<Sdk.Client.Actions.IUploadDocument, Client.Actions.UploadDocument>(() => new Client.Actions.UploadDocument(this));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(HOST, HOST, $"The {DisplayName} Server Url.", ConnectorTextBoxValidations.None);

            // Credentials is the default value, chosen from AUTHENTICATION_TYPES.
            setting_definitions.AddListSetting(AUTHENTICATION_TYPE, "Authentication Type", "The authentication type",
                ConnectorEditModes.ReadOnly, CREDENTIALS_AUTHENTICATION_TYPE, AUTHENTICATION_TYPES);

            setting_definitions.AddTextSetting(USERNAME, USERNAME, $"The {DisplayName} server logon username.", ConnectorTextBoxValidations.None);
            setting_definitions.AddPasswordSetting(PASSWORD, PASSWORD, "The logon username's respective password.");
            setting_definitions.AddTextSetting(IMPERSONATE_USER, "Impersonate User", "The user to impersonate.", ConnectorTextBoxValidations.None);

            return true;
        }

        /// <summary>
        /// Disconnects only a session that holds a ticket, blocking on DisconnectAsync. Any
        /// exception is logged and not rethrown, so replacing a session in GetOrCreateClient goes
        /// ahead even if the old one could not be closed.
        /// </summary>
        private void CloseSession(IContext context)
        {
            try
            {
                if (_session != null && _session.IsAuthenticated)
                {
                    using (var client = new ServiceClient(context, _session))
                    {
                        client.DisconnectAsync().GetAwaiter().GetResult();
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
            }
        }


        /// <summary>
        /// Returns a Failure result with a null client on any error; on success a new ServiceClient
        /// is built on every call, even when the session is reused.
        /// </summary>
        internal (ActionResult Result, ServiceClient Client) GetOrCreateClient(IContext context, ISettings connection_settings)
        {
            try
            {
                // The host must parse as an absolute URI, so a value such as "server/app" with no
                // scheme fails here and is reported to both the debug log and the user.
                if (!Uri.TryCreate(connection_settings[HOST].Value, UriKind.Absolute, out Uri host))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Host is not a valid URI: " + connection_settings[HOST].Value);
                    context.LogUserErrorMessage("Host is not a valid URI: " + connection_settings[HOST].Value);
                    return (ActionResult.Failure, null);
                }

                var session_parameters = new SessionParameters();
                session_parameters.ServiceBaseUrl = host;

                // Any value other than Windows, including empty or unrecognised text, falls
                // through to Credentials.
                switch (connection_settings[AUTHENTICATION_TYPE].Value)
                {
                    case WINDOWS_AUTHENTICATION_TYPE:
                        session_parameters.AuthenticationType = AuthenticationTypes.Windows;
                        break;
                    case CREDENTIALS_AUTHENTICATION_TYPE:
                    default:
                        session_parameters.AuthenticationType = AuthenticationTypes.Credentials;
                        break;
                }

                // Placeholders are resolved on each call, and only the password may use secure
                // placeholders.
                session_parameters.UserName = context.ReplacePlaceholders(connection_settings[USERNAME].Value);
                session_parameters.Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new ReplacePlaceholderOptions { IncludeSecurePlaceholders = true });
                session_parameters.ImpersonateUser = context.ReplacePlaceholders(connection_settings[IMPERSONATE_USER].Value);

                LoginPromptCredentialsProvider credentials_provider = null;
                ServiceClient cvm_client = null;

                // A login prompt is needed only for Credentials authentication when both user name
                // and impersonated user are empty. In routing or service mode the call fails
                // instead of creating the prompt.
                if (session_parameters.AuthenticationType == AuthenticationTypes.Credentials &&
                    String.IsNullOrEmpty(session_parameters.UserName) && String.IsNullOrEmpty(session_parameters.ImpersonateUser))
                {
                    if (context.RoutingMode || context.RunningAsService)
                    {
                        context.LogDebugMessage(LogLevel.Warning, "Username is required");
                        context.LogUserErrorMessage("Username is required.");
                        return (ActionResult.Failure, cvm_client);
                    }

                    credentials_provider = new LoginPromptCredentialsProvider(context);
                }

                // Equality is decided by SessionParameters.AreEqual, so an existing ticket
                // survives across calls with unchanged settings.
                if (_session != null && SessionParameters.AreEqual(session_parameters, _session.SessionParameters))
                {
                    context.LogDebugMessage(LogLevel.Info, "Reusing existing session");
                    if (credentials_provider != null)
                    {
                        // The credentials already held by the session are handed to the new prompt
                        // provider.
                        credentials_provider.Credentials = _session.Credentials;
                    }
                    cvm_client = new ServiceClient(context, _session, credentials_provider);
                    return (ActionResult.Success, cvm_client);
                }
                else
                {
                    // The old session is disconnected before being dropped. The new Session starts
                    // without a ticket, so IsAuthenticated is false until a ticket is set.
                    CloseSession(context);

                    // The log line includes URL, authentication type and user name but not the
                    // password.
                    context.LogDebugMessage(LogLevel.Info, $"Creating new session: ServiceBaseUrl='{session_parameters.ServiceBaseUrl}', AuthenticationType={session_parameters.AuthenticationType}, Username={session_parameters.UserName}");

                    _session = new Session(session_parameters);

                    cvm_client = new ServiceClient(context, _session, credentials_provider);
                    return (ActionResult.Success, cvm_client);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a settings lookup, becomes a Failure with a
                // null client, and its message is shown to the user.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return (ActionResult.Failure, null);
            }
        }


        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }
    }
}
