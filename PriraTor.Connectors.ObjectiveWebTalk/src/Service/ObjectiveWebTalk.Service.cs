/*
 * Plugs the Objective WebTalk connector into the SDK host. It registers the browse, download and
 * search providers, declares the connection settings a user fills in, and turns those settings
 * into sessions held by one SessionManager. Load must run before any session call, because it
 * creates the manager that GetOrCreateSession and Heartbeat use. Unload closes every session and
 * drops the manager, so a later Load starts with an empty pool. CheckUserAuth checks credentials
 * only by getting or creating a session from the current settings, and reports any failure as
 * Unauthorised.
 */
using PriraTor.Connectors.ObjectiveWebTalk;
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.ObjectiveWebTalk.Service.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Linq;
using System.ServiceModel;

namespace PriraTor.Connectors.ObjectiveWebTalk.Service
{
    internal class Connector : IConnector
    {
        /// <summary>
        /// Keys under which each connection setting is stored. GetOrCreateSession reads the values
        /// back by these same keys, so renaming one changes both the setting and its lookup.
        /// </summary>
        private const string SERVER_URL = "ServerUrl";
        private const string AUTH_TYPE = "AuthenticationType";
        private const string DOMAIN = "Domain";
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";

        /// <summary>
        /// Display names offered in the authentication list. GetAuthenticationTypeFromName maps
        /// exactly these strings back to CredentialTypes, so any name added here also needs a case
        /// there.
        /// </summary>
        private const string BASIC = "Basic";
        private const string WINDOWS = "Windows";

        private static readonly string[] AUTH_TYPES = new string[]
        {
            BASIC,
            WINDOWS,
        };

        /// <summary>
        /// Created by Load and set back to null by Unload, so it is null outside that window.
        /// </summary>
        private SessionManager _sessionManager;

        public string Id { get; } = "Objective.WebTalk";
        public string Description { get; } = "Objective WebTalk";
        public string DisplayName { get; } = "Objective WebTalk";

        public void RegisterActions( IContext context, IConnectorActions actions )
        {
            // Each registration supplies a factory that passes in this connector, so every
            // provider reaches sessions through GetOrCreateSession.
            actions.RegsiterType<IBrowse, DocumentAndFolderBrowseProvider>( () => new DocumentAndFolderBrowseProvider( this ) );
            actions.RegsiterType<IDownload, DocumentDownloadProvider>( () => new DocumentDownloadProvider( this ) );
            actions.RegsiterType<ISearch, ObjectSearchProvider>( () => new ObjectSearchProvider( this ) );
        }

        public bool SettingDefinitions( IContext context, ISettings connection_settings )
        {
            // Service endpoints are later resolved relative to this URL.
            connection_settings.AddTextSetting( SERVER_URL, @"Server URL", @"Enter the Objective Webtalk server URL (i.e. https://objective.local:8443/)" );
            // Basic is preselected, and only the two names in AUTH_TYPES can be chosen.
            connection_settings.AddListSetting( AUTH_TYPE, @"Authentication Type", $@"Select an authentication type", BASIC, AUTH_TYPES );
            connection_settings.AddTextSetting( DOMAIN, DOMAIN, $@"Enter the domain" );
            connection_settings.AddTextSetting( USERNAME, USERNAME, $@"Enter the username" );
            connection_settings.AddPasswordSetting( PASSWORD, PASSWORD, $@"Enter the password" );

            return true;
        }

        /// <summary>
        /// Gets or creates a new session.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connection_settings">The connection settings.</param>
        /// <param name="session">The session.</param>
        /// <param name="error_message">The error message.</param>
        internal bool GetOrCreateSession( IContext context, ISettings connection_settings, out ObjectiveSession session, out string error_message )
        {
            // Parsing happens outside the session manager's own try block. A malformed or relative
            // URL (UriFormatException) or an unknown authentication name therefore throws out of
            // this method instead of returning false.
            var settings = new ConnectionSettings();

            settings.ServerUrl = new Uri( connection_settings[ SERVER_URL ].Value );
            settings.CredentialType = GetAuthenticationTypeFromName( connection_settings[ AUTH_TYPE ].Value );
            settings.Domain = connection_settings[ DOMAIN ].Value;
            settings.UserName = connection_settings[ USERNAME ].Value;
            settings.Password = connection_settings[ PASSWORD ].Value;

            // Settings that match a cached session reuse it instead of opening a new one. A match
            // needs the same URL and type, the same domain and user name ignoring case, and the
            // same password with case.
            return _sessionManager.GetSession( context, settings, out session, out error_message );
        }

        /// <summary>
        /// Gets the authentication type from the friendly name.
        /// </summary>
        /// <param name="auth_type_name">The authentication type name.</param>
        /// <exception cref="Exception"></exception>
        private static CredentialTypes GetAuthenticationTypeFromName( string auth_type_name )
        {
            switch ( auth_type_name )
            {
                case BASIC: return CredentialTypes.Basic;
                case WINDOWS: return CredentialTypes.Windows;
                // Reached for any value outside AUTH_TYPES, including a null value.
                default: throw new Exception( $@"Authentication type '{auth_type_name}' is not supported" );
            }
        }

        public bool Heartbeat( IContext context )
        {
            // Needs Load to have run first, since _sessionManager is only set there. The method
            // returns true whatever the manager does.
            _sessionManager.RemoveExpired( context );

            return true;
        }

        public bool InteractiveAuthorisationParameters( IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters )
        {
            // No interactive sign-in is used; credentials come only from the stored connection
            // settings.
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
            return true;
        }

        public ActionResult CheckUserAuth( IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation )
        {
            try
            {
                // client_authorisation is not consulted. Success means a session was found or
                // created for these settings, and that session stays cached in the manager.
                if ( GetOrCreateSession( context, connection_settings, out ObjectiveSession session, out string error_message ) )
                {
                    return new ActionResult( StatusCodes.Success );
                }
                else
                {
                    return new ActionResult( StatusCodes.Unauthorised, error_message );
                }
            }
            catch ( Exception e )
            {
                // Exceptions from parsing the settings in GetOrCreateSession land here and are
                // reported as Unauthorised with their message.
                context.LogException( LogLevel.Error, e, false );
                return new ActionResult( StatusCodes.Unauthorised, e.Message );
            }
        }


        public bool Load( IContext context )
        {
            try
            {
                // Repeated Load calls keep the existing manager and its sessions.
                if ( _sessionManager == null )
                {
                    context.LogDebugMessage( LogLevel.Debug, @"Creating SessionManager" );

                    _sessionManager = new SessionManager();
                }

                return true;
            }
            catch ( Exception e )
            {
                context.LogDebugMessage( LogLevel.Error, e.TargetSite.Name + " Ex: " + e.Message );
                return false;
            }
        }


        public bool Unload( IContext context )
        {
            try
            {
                if ( _sessionManager != null )
                {
                    context.LogDebugMessage( LogLevel.Debug, @"Removing sessions" );

                    // Close failures are logged inside RemoveAll rather than thrown. The manager
                    // is then dropped, so the next Load starts fresh.
                    _sessionManager.RemoveAll( context );
                    _sessionManager = null;
                }

                return true;
            }
            catch ( Exception e )
            {
                context.LogDebugMessage( LogLevel.Error, e.TargetSite.Name + " Ex: " + e.Message );
                return false;
            }
        }
    }
}
