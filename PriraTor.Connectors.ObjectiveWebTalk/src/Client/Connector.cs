/*
 * Connects the host SDK to an Objective WebTalk server. It declares the connection settings,
 * registers import actions that call back into this instance, and builds authenticated sessions on
 * demand. Load creates one SessionManager, Heartbeat prunes expired sessions, and Unload removes
 * every session and drops the manager, so GetOrCreateSession and Heartbeat depend on Load having
 * run first. GetOrCreateSession turns the stored setting values into ConnectionSettings. When no
 * username is configured and the type is not pass-through, it prompts through a login form and
 * caches the entered credentials on this instance for later calls.
 */
using PriraTor.Connectors.ObjectiveWebTalk.Client.Actions;
using PriraTor.Connectors.ObjectiveWebTalk.Forms;
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.Sdk;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Windows.Forms;

namespace PriraTor.Connectors.ObjectiveWebTalk.Client
{
    internal class Connector : IConnector
    {
        private const string SERVER_URL = "ServerUrl";
        private const string AUTH_TYPE = "AuthenticationType";
        private const string DOMAIN = "Domain";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";

        private const string BASIC = "Basic";
        private const string WINDOWS = "Windows";
        private const string WINDOWS_PASSTHROUGH = "Windows (Single Sign-On)";
        /// <summary>
        /// The order here is the order of choices offered in the list setting. Each entry must
        /// match a case in GetAuthenticationTypeFromName, or selecting it throws.
        /// </summary>
        private static readonly string[] AUTH_TYPES = new string[] { BASIC, WINDOWS, WINDOWS_PASSTHROUGH };

        public Connector()
        {
        }

        private SessionManager _sessionManager;
        /// <summary>
        /// Credentials typed into the login prompt are kept here across calls, so the user is asked
        /// only once until a session attempt with them fails.
        /// </summary>
        private string _currentUserName;
        private string _currentPassword;

        public string DocumentationPath { get; }

        public string Id { get; } = "Objective.WebTalk";
        public string Description { get; } = "Objective WebTalk";
        public string DisplayName { get; } = "Objective WebTalk";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each factory passes this connector so the providers can reach GetOrCreateSession.
            // BulkImportDocuments serves two action interfaces, and each registration has its own
            // factory.
            actions.RegsiterType<Sdk.Client.Actions.IJobImportDocument, JobImportDocumentProvider>(() => { return new JobImportDocumentProvider(this); });
            actions.RegsiterType<Sdk.Client.Actions.IJobImportDocuments, BulkImportDocuments>(() => { return new BulkImportDocuments(this); });
            actions.RegsiterType<Sdk.Client.Actions.IRoutingImportDocuments, BulkImportDocuments>(() => { return new BulkImportDocuments(this); });
        }

        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(SERVER_URL, "Server URL", "Enter the Objective Webtalk server URL (i.e. https://objective.local:8443/)", ConnectorTextBoxValidations.None);
            // Defaults to Basic.
            connection_settings.AddListSetting(AUTH_TYPE, "Authentication Type", "Select an authentication type, use Windows (Single Sign-On) to pass-through the current Windows user credentials", ConnectorEditModes.ReadOnly, BASIC, AUTH_TYPES);
            connection_settings.AddTextSetting(DOMAIN, DOMAIN, "Enter the domain");
            connection_settings.AddTextSetting(USERNAME, USERNAME, "Enter the username");
            connection_settings.AddPasswordSetting(PASSWORD, PASSWORD, "Enter the password");
            return true;
        }

        /// <summary>
        /// Matching is exact and case-sensitive against the display strings, so "Windows (Single
        /// Sign-On)" must arrive verbatim.
        /// </summary>
        private static CredentialTypes GetAuthenticationTypeFromName(string auth_type_name)
        {
            switch (auth_type_name)
            {
                case BASIC:
                    return CredentialTypes.Basic;
                case WINDOWS:
                    return CredentialTypes.Windows;
                case WINDOWS_PASSTHROUGH:
                    return CredentialTypes.WindowsPassThrough;
                default:
                    throw new Exception($"Authentication type '{auth_type_name}' is not supported");
            }
        }

        internal ActionResult GetOrCreateSession(IContext context, ISettings connection_settings, out ObjectiveSession session, out string error_message)
        {
            // Assigned first so every failure return leaves session null. An invalid URL or an
            // unknown authentication type throws from the initializer below rather than returning
            // a failure result.
            session = null;

            ConnectionSettings settings = new ConnectionSettings()
            {
                ServerUrl = new Uri(connection_settings[SERVER_URL].Value),
                CredentialType = GetAuthenticationTypeFromName(connection_settings[AUTH_TYPE].Value),
                Domain = context.ReplacePlaceholders(connection_settings[DOMAIN].Value),
                UserName = context.ReplacePlaceholders(connection_settings[USERNAME].Value),
                Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new ReplacePlaceholderOptions() { IncludeSecurePlaceholders = true })
            };

            // Pass-through sends the current Windows identity, so it never needs a username. A
            // non-empty configured username also skips the prompt and uses the configured
            // password.
            if (settings.CredentialType != CredentialTypes.WindowsPassThrough && string.IsNullOrEmpty(settings.UserName))
            {
                // Contexts that forbid user-input dialogs fail here instead of blocking on a form.
                if (!context.AcceptableDialogs.HasFlag(DialogFilter.UserInput))
                {
                    context.LogDebugMessage(LogLevel.Info, "Cannot prompt for credentials in the current context");
                    error_message = "Cannot prompt for credentials in the current context";
                    return ActionResult.Failure;
                }

                // A cached username means an earlier prompt succeeded, so the dialog is skipped
                // and the cached pair is reused.
                if (string.IsNullOrEmpty(_currentUserName))
                {
                    using (Login_Form login = new Login_Form())
                    {
                        if (login.ShowDialog(context, ref _currentUserName, ref _currentPassword) != DialogResult.OK)
                        {
                            context.LogDebugMessage(LogLevel.Debug, "User cancelled login prompt");
                            error_message = "User cancelled login prompt";
                            return ActionResult.Cancel;
                        }
                    }
                }

                // Prompted values replace both fields, including any password resolved from
                // settings.
                settings.UserName = _currentUserName;
                settings.Password = _currentPassword;

                if (_sessionManager.GetSession(context, settings, out session, out error_message))
                    return ActionResult.Success;

                // Clearing the cache forces a fresh prompt on the next call, for example after a
                // mistyped password.
                _currentUserName = null;
                _currentPassword = null;

                return ActionResult.Failure;
            }
            else
            {
                if (_sessionManager.GetSession(context, settings, out session, out error_message))
                    return ActionResult.Success;

                return ActionResult.Failure;
            }
        }

        public ActionResult Heartbeat(IContext context)
        {
            // Relies on _sessionManager, which exists only between Load and Unload.
            _sessionManager.RemoveExpired(context);
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            try
            {
                // The null check lets Load run repeatedly without discarding sessions that are
                // already open.
                if (_sessionManager == null)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Creating SessionManager");
                    _sessionManager = new SessionManager();
                }

                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the name of the throwing method and turned into a
                // failure result rather than rethrown.
                context.LogDebugMessage(LogLevel.Error, ex.TargetSite.Name + " Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }

        public ActionResult Unload(IContext context)
        {
            try
            {
                if (_sessionManager != null)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Removing sessions");
                    _sessionManager.RemoveAll(context);
                    // Nulling the field lets a later Load build a fresh manager.
                    _sessionManager = null;
                }

                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogDebugMessage(LogLevel.Error, ex.TargetSite.Name + " Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }
    }
}
