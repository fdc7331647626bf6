/*
 * Connects the host to The Raiser's Edge. It registers browse and upload action factories,
 * declares three connection settings, and turns those settings into a session through a shared
 * session manager. Load must run before GetOrCreateSession, Heartbeat or Unload, because it is the
 * only place the manager reference is assigned. Heartbeat trims expired sessions, and Unload
 * clears and disposes the manager.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.RaisersEdge.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.RaisersEdge.Client.Actions;
using PriraTor.Connectors.RaisersEdge.Library;

namespace PriraTor.Connectors.RaisersEdge.Client
{
    public class Connector : IConnector
    {
        /// <summary>
        /// These keys serve both as setting identifiers and as lookup keys in GetOrCreateSession,
        /// so renaming one changes both places together.
        /// </summary>
        private const string USERNAME = "Username";
        private const string PASSWORD = "Password";
        private const string DATABASE_NUMBER = "DatabaseNumber";

        /// <summary>
        /// Stays null until Load assigns it.
        /// </summary>
        private SessionManager _sessionManager;

        public string Id { get; } = "RaisersEdge";
        public string DisplayName { get; } = "Raiser's Edge";
        public string Description { get; } = "Provides KFI browse and Upload functionality for The Raiser's Edge";
        public string DocumentationPath { get; } = "PriraTor_Raisers_Edge_User_Guide.pdf";

        public void RegisterActions( IContext context, IConnectorActions actions )
        {
            // Register the KFI Browse Actions
            actions.RegsiterType<IKfiBrowse, KfiBrowseAppealPackages>( () => new KfiBrowseAppealPackages( this ) );
            // Each registration passes a factory lambda that builds a new action bound to this
            // connector, giving the action access to GetOrCreateSession.
            actions.RegsiterType<IKfiBrowse, KfiBrowseAppeals>( () => new KfiBrowseAppeals( this ) );
            actions.RegsiterType<IKfiBrowse, KfiBrowseCampaigns>( () => new KfiBrowseCampaigns( this ) );
            actions.RegsiterType<IKfiBrowse, KfiBrowseCodeTableEntries>( () => new KfiBrowseCodeTableEntries( this ) );
            actions.RegsiterType<IKfiBrowse, KfiBrowseConstituents>( () => new KfiBrowseConstituents( this ) );
            actions.RegsiterType<IKfiBrowse, KfiBrowseFunds>( () => new KfiBrowseFunds( this ) );
            actions.RegsiterType<IKfiBrowse, KfiBrowseLookupValues>( () => new KfiBrowseLookupValues( this ) );

            // Register the Upload Document Actions
            actions.RegsiterType<IUploadDocument, GiftBatchUploadProvider>( () => new GiftBatchUploadProvider( this ) );
            actions.RegsiterType<IUploadDocument, BasicGiftBatchUploadProvider>( () => new BasicGiftBatchUploadProvider( this ) );
            actions.RegsiterType<IUploadDocument, ConstituentUploadProvider>( () => new ConstituentUploadProvider( this ) );
            actions.RegsiterType<IUploadDocument, BasicConstituentUploadProvider>( () => new BasicConstituentUploadProvider( this ) );
        }

        /// <summary>
        /// Always returns true after adding the username, password and database number settings.
        /// </summary>
        public bool SettingDefinitions( IContext context, ISettings connection_settings )
        {
            connection_settings.AddTextSetting( USERNAME, USERNAME,
                "Enter the username to use when connecting to the RE database, or leave blank to prompt for a login." );

            connection_settings.AddPasswordSetting( PASSWORD, PASSWORD,
                "Enter the password to use when connecting to the RE database, or leave this and the username blank to prompt for a login." );

            // The Integer validation applies only in the text box, so GetOrCreateSession still
            // parses the stored value and rejects blank or invalid text.
            connection_settings.AddTextSetting( DATABASE_NUMBER, "Database Number",
                "Enter the number of the database to connect to, this is usually 1.\n\nNote: the sample database is 50.",
                ConnectorTextBoxValidations.Integer );

            return true;
        }

        /// <summary>
        /// Returns false without contacting the manager when the database number does not parse.
        /// Otherwise it builds credentials and returns the manager's result along with its session.
        /// </summary>
        internal bool GetOrCreateSession( IContext context, ISettings connection_settings, out RESession session )
        {
            // Assigned first so the out parameter is defined on the early-return path.
            session = null;

            // ensure we can parse the database number first
            if ( !int.TryParse( connection_settings[ DATABASE_NUMBER ].Value, out int database_number ) )
            {
                context.LogDebugMessage( LogLevel.Error, "A valid database number is required to connect to Raiser's Edge" );
                // The same text goes to the debug log and to the user.
                context.LogUserErrorMessage( "A valid database number is required to connect to Raiser's Edge" );

                return false;
            }

            // Placeholders are expanded in both values, but only the password lookup includes
            // secure placeholders.
            ConnectionSettings credentials = new ConnectionSettings(
                context.ReplacePlaceholders( connection_settings[ USERNAME ].Value ),
                context.ReplacePlaceholders( connection_settings[ PASSWORD ].Value, new ReplacePlaceholderOptions() { IncludeSecurePlaceholders = true } ),
                database_number );

            // Reuse or creation of the session is left to the session manager.
            return _sessionManager.GetSession( context, credentials, out session );
        }

        /// <summary>
        /// Reports success whatever the cleanup does.
        /// </summary>
        public ActionResult Heartbeat( IContext context )
        {
            // remove any expired aged out sessions
            _sessionManager.RemoveExpired( context );

            // we always send alive from this connector
            return ActionResult.Success;
        }

        /// <summary>
        /// The manager comes from a factory rather than being constructed here, so other code using
        /// the factory can share the same sessions.
        /// </summary>
        public ActionResult Load( IContext context )
        {
            // Obtain a reference to the singleton session manager
            _sessionManager = SessionManagerFactory.GetInstance();

            return ActionResult.Success;
        }

        /// <summary>
        /// Sessions are removed before the manager is disposed so that each one is handed to
        /// disposal while the manager is still usable.
        /// </summary>
        public ActionResult Unload( IContext context )
        {
            // remove all of the sessions and place them into dispose
            _sessionManager.RemoveAll( context );

            // dispose of the session list and release all resources
            _sessionManager.Dispose();

            return ActionResult.Success;
        }
    }
}
