/*
 * Registers the connector's action providers with the host, defines its three connection settings
 * (database ID, SDK bitness and impersonate login), and owns a pool of database connections. Load
 * creates the pool. GetConnection validates the settings and acquires a connection from the pool,
 * ReleaseConnection returns it, Heartbeat asks the pool to clean up, and Unload disposes it.
 * Before Load runs the pool is null, so Heartbeat and Unload do nothing, while GetConnection fails
 * on the null pool and reports the exception message. Browsing the database setting opens a
 * separate, unpooled connection to list the available databases, then lets the user pick one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client
{
    /// <summary>
    /// Every provider factory below passes this same instance, so each provider is built around
    /// this one connector.
    /// </summary>
    internal class Connector : IConnector
    {
        public Connector()
        {
        }

        public string Id { get; } = "HP.RecordsManager";

        public string DisplayName { get; } = "Micro Focus Content Manager";

        public string Description { get; } = "Connector for Micro Focus Content Manager";

        public string DocumentationPath { get; } = "PriraTor_HPE_Content_Manager_User_Guide.pdf";

        /// <summary>
        /// Each registration supplies a factory lambda rather than an instance, so providers are
        /// only constructed when the host invokes the factory. Many providers share the IKfiBrowse
        /// interface and are told apart by their concrete type.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // input actions
            actions.RegsiterType<IJobImportDocument, Actions.JobImportDocumentProvider>(() => new Actions.JobImportDocumentProvider(this));
            actions.RegsiterType<IJobOutputDocument, Actions.JobOutputDocumentProvider>(() => new Actions.JobOutputDocumentProvider(this));

            // browse actions
            actions.RegsiterType<IKfiBrowse, Actions.KfiClassificationsBrowseProvider>(() => new Actions.KfiClassificationsBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiContainerRecordUiBrowseProvider>(() => new Actions.KfiContainerRecordUiBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiContainersBrowseProvider>(() => new Actions.KfiContainersBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiContainersByClassificationBrowseProvider>(() => new Actions.KfiContainersByClassificationBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiContainersByQueryBrowseProvider>(() => new Actions.KfiContainersByQueryBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiLocationsBrowseProvider>(() => new Actions.KfiLocationsBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiLookupQueryProvider>(() => new Actions.KfiLookupQueryProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiLookupSetItemsBrowseProvider>(() => new Actions.KfiLookupSetItemsBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiRecordActionsBrowseProvider>(() => new Actions.KfiRecordActionsBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiRecordTypesBrowseProvider>(() => new Actions.KfiRecordTypesBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiRecordsBrowseProvider>(() => new Actions.KfiRecordsBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiRecordsByQueryBrowseProvider>(() => new Actions.KfiRecordsByQueryBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiRetentionSchedulesBrowseProvider>(() => new Actions.KfiRetentionSchedulesBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiSecurityCaveatsBrowseProvider>(() => new Actions.KfiSecurityCaveatsBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiSecurityLevelsBrowseProvider>(() => new Actions.KfiSecurityLevelsBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.KfiWorkflowTemplatesBrowseProvider>(() => new Actions.KfiWorkflowTemplatesBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.EditRecordPropertiesBrowseProvider>(() => new Actions.EditRecordPropertiesBrowseProvider(this));
            actions.RegsiterType<IKfiBrowse, Actions.ClassificationLookupProvider>(() => new Actions.ClassificationLookupProvider(this));

            // output actions
            actions.RegsiterType<IUploadDocument, Actions.UploadDocumentProvider>(() => new Actions.UploadDocumentProvider(this));
        }

        /// <summary>
        /// Always returns true. The browse handler is attached here, so database browsing only
        /// works on settings objects that have been passed through this method.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            // Database ID
            connection_settings.AddBrowseSetting(DATABASE_PARAM_ID, "Database ID", "Enter the ID of the Database you want to login to (e.g. 45, TD, PD)", ConnectorBrowseButtons.Text, ConnectorEditModes.None, "");

            // force 32-bit or 64-bit
            connection_settings.AddListSetting(SDK_BITNESS_PARAM_ID, "SDK Bitness", "Select the bitness of TRIM SDK that is installed, or leave as Auto Detect", ConnectorEditModes.ReadOnly, AUTO_DETECT, SDK_BITNESSES);

            // impersonate login
            connection_settings.AddTextSetting(IMPERSONATE_LOGIN, "Impersonate Login", "Enter the login name to impersonate when connecting to the database, or leave blank if impersonation is not required", ConnectorTextBoxValidations.None, "");

            // wire up event handler
            connection_settings.SettingBrowsing += OnBrowseSetting;
            return true;
        }

        /// <summary>
        /// Maps a stored display string to the enum by exact, case-sensitive match. Anything else,
        /// including null or empty, falls back to AutoDetect. For example, "64-bit" gives
        /// Force64Bit, while "64 Bit" gives AutoDetect.
        /// </summary>
        private static SdkBitnesses SdkBitnessFromName(string input_value)
        {
            switch (input_value)
            {
                case AUTO_DETECT:
                    return SdkBitnesses.AutoDetect;
                case FORCE_32BIT:
                    return SdkBitnesses.Force32Bit;
                case FORCE_64BIT:
                    return SdkBitnesses.Force64Bit;
                default:
                    return SdkBitnesses.AutoDetect;
            }
        }

        /// <summary>
        /// Only the database setting is handled; a browse on any other setting leaves the event
        /// untouched. The bitness is read from the current settings so that the database list is
        /// fetched with the SDK the user selected.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                // get current parameters
                var id_database = e.ConnectionSettings[DATABASE_PARAM_ID].Value;
                var sdk_bitness = SdkBitnessFromName(e.ConnectionSettings[SDK_BITNESS_PARAM_ID].Value);

                if (e.CurrentSetting.Id == DATABASE_PARAM_ID)
                {
                    // If listing fails, the error is logged for the user but e.Cancel is not set.
                    if (GetDatabases(e.Context, sdk_bitness, out var names, out var databases, out var error_message))
                    {
                        IEnumerable<int> selected_index = null;

                        if (!string.IsNullOrEmpty(e.CurrentSetting.Value))
                        {
                            // Preselects the current value using a case-insensitive match under
                            // the current culture, so "td" highlights "TD". If nothing matches, no
                            // row is preselected.
                            var index = databases.ToList().FindIndex(id => string.Equals(id, e.CurrentSetting.Value, StringComparison.CurrentCultureIgnoreCase));
                            if (index > -1)
                                selected_index = new[] { index };
                        }

                        // names is what the user sees, while databases holds the IDs at the same
                        // positions. selected_index is reused as the out parameter receiving the
                        // user's choice.
                        if (e.Context.FormTools.ShowChooseFromListForm("Database IDs", "Select a database", names, selected_index, false, out selected_index, "", e.Context.OwnerWindow) == ActionResult.Success)
                        {
                            // The first chosen index is looked up in the ID array, which relies on
                            // the names and IDs arrays being aligned.
                            e.NewValue = databases[selected_index.First()];
                        }
                        else
                        {
                            // Any result other than Success marks the browse as cancelled.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Context.LogUserErrorMessage("Get databases failed - " + error_message);
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the log and a short message goes to the user. The
                // browse is then cancelled.
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage("Browse databases exception - " + ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Passed to the pool in Load together with the maximum size.
        /// </summary>
        private readonly TimeSpan CONNECTION_TIMEOUT = TimeSpan.FromMinutes(20);

        /// <summary>
        /// The ?. makes this a successful no-op before Load. Any exception from Cleanup is logged
        /// and turned into Failure instead of propagating.
        /// </summary>
        public ActionResult Heartbeat(IContext context)
        {
            try
            {
                ConnectionPool?.Cleanup(context);

                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Never throws. On success, connection holds a pooled connection and ReleaseConnection is
        /// the matching call that hands it back. On failure, connection stays null and
        /// error_message explains why: either the database ID is missing or the exception message.
        /// </summary>
        internal bool GetConnection(IContext context, ISettings connection_settings, out Connection connection, out string error_message)
        {
            connection = null;
            error_message = "";

            try
            {
                // get current parameters
                var id_database = connection_settings[DATABASE_PARAM_ID].Value;
                var sdk_bitness = SdkBitnessFromName(connection_settings[SDK_BITNESS_PARAM_ID].Value);
                var login_as = connection_settings[IMPERSONATE_LOGIN].Value;

                // validate
                if (string.IsNullOrWhiteSpace(id_database))
                {
                    error_message = "Database ID is required.";
                    return false;
                }

                // replace placeholders?
                if (!string.IsNullOrEmpty(login_as) && login_as.Contains("<<"))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Replacing placeholders in Impersonate Login value '{login_as}'");
                    login_as = context.ReplacePlaceholders(login_as);
                }

                // create the parameters
                var parameters = new ConnectionParameters(id_database, login_as, sdk_bitness);

                // checkout a new connection
                connection = ConnectionPool.Acquire(context, parameters, TimeSpan.FromSeconds(20));

                return true;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                error_message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Errors are logged and swallowed, so a failed release never interrupts the caller's
        /// cleanup path.
        /// </summary>
        internal void ReleaseConnection(IContext context, Connection connection)
        {
            try
            {
                ConnectionPool.Release(context, connection);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Uses a short-lived connection built directly with Connection.Create rather than one from
        /// the pool. It passes null database and login and disposes the connection at the end of
        /// the using block. The outputs start as empty arrays and false, so the caller gets these
        /// if Create throws.
        /// </summary>
        private static bool GetDatabases(IContext context, SdkBitnesses sdk_bitness, out string[] names, out string[] ids, out string error_message)
        {
            var success = false;
            names = new string[0];
            ids = new string[0];
            error_message = "";

            try
            {
                // create the parameters
                var parameters = new ConnectionParameters(null, null, sdk_bitness);

                using (var connection = Connection.Create(context, parameters))
                {
                    // The proxy is captured before the call so the finally block can forward its
                    // log messages even when GetDatabases throws.
                    var proxy = connection.ClientProxy;

                    try
                    {
                        success = connection.ClientProxy.GetDatabases(out names, out ids, out error_message);
                    }
                    finally
                    {
                        ProxyUtil.ProcessLogMessages(context, proxy);
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Builds a pool holding at most 10 connections with the 20-minute timeout. GetConnection
        /// depends on this having run.
        /// </summary>
        public ActionResult Load(IContext context)
        {
            context.LogDebugMessage(LogLevel.Info, $"Creating connection pool: MaxSize={CONNECTION_POOL_MAX_SIZE} ConnectionTimeout={CONNECTION_TIMEOUT}");
            ConnectionPool = new ConnectionPool(CONNECTION_POOL_MAX_SIZE, CONNECTION_TIMEOUT);
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            // Safe to call without a prior Load because of the ?. operator.
            ConnectionPool?.Dispose();
            return ActionResult.Success;
        }

        private ConnectionPool ConnectionPool { get; set; }

        private const int CONNECTION_POOL_MAX_SIZE = 10;

        /// <summary>
        /// These keys index connection_settings both in SettingDefinitions and wherever the values
        /// are read back, so each pair must stay identical.
        /// </summary>
        private const string DATABASE_PARAM_ID = "DatabaseId";
        private const string SDK_BITNESS_PARAM_ID = "SdkBitness";
        private const string IMPERSONATE_LOGIN = "ImpersonateLogin";

        /// <summary>
        /// These display strings are also the stored setting values and the switch labels in
        /// SdkBitnessFromName, so changing one changes how saved settings map to an enum.
        /// </summary>
        private const string AUTO_DETECT = "Auto Detect";
        private const string FORCE_32BIT = "32-bit";
        private const string FORCE_64BIT = "64-bit";

        private static string[] SDK_BITNESSES = new string[] { AUTO_DETECT, FORCE_32BIT, FORCE_64BIT };
    }
}
