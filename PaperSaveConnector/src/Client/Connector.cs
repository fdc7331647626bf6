/*
 * Builds a PaperSave service session from four connection settings (URL, domain, username,
 * password) and caches it in a single field so later calls can reuse it. RegisterActions gives the
 * upload-document provider a reference back to this connector, which exposes GetOrCreateSession
 * and CloseSession to it. A cached session is reused only while its channel is not faulted and its
 * URL and credentials still match; otherwise it is closed or aborted and rebuilt. Unload closes
 * whatever session is cached.
 */
using System;
using System.ServiceModel;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PaperSaveConnector.Client.Actions;
using PaperSaveConnector.PaperSave;

namespace PaperSaveConnector.Client
{
    class Connector : IConnector
    {
        /// <summary>
        /// These ids link SettingDefinitions, which declares the settings, to GetOrCreateSession,
        /// which reads them back; both sides must use the same string.
        /// </summary>
        const string SERVICE_URL_PARAM_ID = "ServiceUrl";
        const string DOMAIN_PARAM_ID = "Domain";
        const string USERNAME_PARAM_ID = "Username";
        const string PASSWORD_PARAM_ID = "Password";
        /// <summary>
        /// The one session shared by every caller of this connector instance; null means none is
        /// open.
        /// </summary>
        private ServiceClient _session;
        public string Id { get; } = "PaperSave";
        public string DisplayName { get; } = "PaperSave";
        public string Description { get; } = "PaperSave";

        public string DocumentationPath { get; }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each provider the factory creates is bound to this same connector, so all of them
            // share its cached session.
            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(() =>
                new UploadDocumentProvider(this)
            );
        }

        /// <summary>
        /// Returns false with session set to null when the URL is invalid or creation throws, after
        /// logging a user-facing error; otherwise returns true with a live session.
        /// </summary>
        internal bool GetOrCreateSession(IContext context, ISettings connection_settings, out ServiceClient session)
        {
            // The URL must be absolute, so a relative value such as "papersave/service.svc" fails
            // here before any credential is read. Unlike the other three settings, it is not run
            // through ReplacePlaceholders.
            var validUrl = Uri.TryCreate(connection_settings[SERVICE_URL_PARAM_ID].Value, UriKind.Absolute, out Uri url);

            if (!validUrl)
            {
                context.LogDebugMessage(LogLevel.Warning,
                    $"Service URL is invalid: {connection_settings[SERVICE_URL_PARAM_ID].Value}");
                context.LogUserErrorMessage($"Service URL is invalid");
                session = null;
                return false;
            }

            Credentials cred = new Credentials()
            {
                Domain = context.ReplacePlaceholders(connection_settings[DOMAIN_PARAM_ID].Value),
                Username = context.ReplacePlaceholders(connection_settings[USERNAME_PARAM_ID].Value),
                Password = context.ReplacePlaceholders(connection_settings[PASSWORD_PARAM_ID].Value, new ReplacePlaceholderOptions { IncludeSecurePlaceholders = true })
            };

            // Check the session is already open
            if (_session != null && _session.GetServiceInternal().State != CommunicationState.Faulted)
            {
                // URLs are compared as case-insensitive strings. Credentials are compared with
                // Credentials.Equals, so what counts as a change depends on that type.
                if (String.Equals(url.ToString(), _session.Url.ToString(),
                        StringComparison.CurrentCultureIgnoreCase) &&
                    cred.Equals(_session.Credentials))
                {
                    context.LogDebugMessage(LogLevel.Trace,
                        $"Using existing session: ServiceUrl='{_session.Url}' Username='{_session.Credentials.Username}' Domain='{_session.Credentials.Domain}'");

                    session = _session;
                    // Repoints logging at the current caller's context instead of the context that
                    // created the session.
                    session.Logger = context;
                    return true;
                }

                // Credentials has changed
                CloseSession(context);
            }
            else if (_session != null)
            {
                // A faulted channel cannot be closed cleanly, so it is aborted before being replaced.
                _session.GetServiceInternal().Abort();
                _session = null;
            }

            // Reaching here means there is no reusable session, either because none existed or
            // because it was just closed or aborted.
            try
            {
                session = new ServiceClient(url, cred, context);
                _session = session;
                return true;
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e);
                context.LogUserErrorMessage("Creation session failed - " + e.Message);
                session = null;
                return false;
            }
        }

        /// <summary>
        /// Exceptions from Close are logged as warnings and not rethrown, so callers such as Unload
        /// still go on to report success.
        /// </summary>
        internal void CloseSession(IContext context)
        {
            try
            {
                if (_session != null)
                {
                    _session.Close();
                    _session = null;
                }
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Warning, e);
            }
        }

        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            // The password uses a password setting, unlike the three text settings.
            connection_settings.AddTextSetting(SERVICE_URL_PARAM_ID, "Service URL", "Enter the PaperSave Application Service URL (i.e. \"http://papersave/PaperSave Application Server/PaperSave Application Service.svc\")");
            connection_settings.AddTextSetting(DOMAIN_PARAM_ID, DOMAIN_PARAM_ID,"Enter the domain to use for this connection");
            connection_settings.AddTextSetting(USERNAME_PARAM_ID, USERNAME_PARAM_ID, "Enter the username to use for this connection");
            connection_settings.AddPasswordSetting(PASSWORD_PARAM_ID, PASSWORD_PARAM_ID, "Enter the password to use for this connection");
            return true;
        }

        /// <summary>
        /// Reports success without contacting the service or checking the cached session.
        /// </summary>
        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            CloseSession(context);
            return ActionResult.Success;
        }
    }
}
