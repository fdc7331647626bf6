/*
 * Defines a browse action that picks a record through a saved search, plus a browse handler for
 * the Saved Search setting itself. SettingDefinitions registers the settings and subscribes
 * OnBrowseSettings to SettingBrowsing. That handler opens its own connection, shows the
 * saved-searches dialog and writes the chosen name into the event's NewValue. DoBrowse later
 * passes the stored saved search name to BrowseRecordsByQuery and returns the chosen record's
 * number.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    [ActionDescriptor("BrowseRecordsByQuery", "Browse Records by Query", Description = "Browse for a Record by Query.")]
    class KfiRecordsByQueryBrowseProvider : KfiBaseBrowseProvider
    {
        #region Constants

        private const string ALLOW_MULTI_SELECT_PARAM_ID = "AllowMultiSelect";
        private const string SAVED_SEARCH_PARAM_ID = "SavedSearch";

        #endregion
        #region Constructor

        /// <summary>
        /// This will be called by the system to create the object. 
        /// </summary>
        public KfiRecordsByQueryBrowseProvider(Connector connector) : base(connector)
        {
        }

        #endregion

        #region Override Functions

        /// <summary>
        /// Setting Definitions are defined here.
        /// </summary>
        public override bool SettingDefinitions(IContext context,
            ISettings kfi_field_settings)
        {
            kfi_field_settings.AddCheckBoxSetting(ALLOW_MULTI_SELECT_PARAM_ID, "Allow Multiple Selections", "Allow multiple selections when browsing containers or records", "True", "False", true);
            kfi_field_settings.AddBrowseSetting(SAVED_SEARCH_PARAM_ID, "Saved Search", "Specify the name of the saved search to use when browsing containers by query");
            // Without this subscription nothing in this class responds when a setting is browsed,
            // including the Saved Search browse setting added above.
            kfi_field_settings.SettingBrowsing += OnBrowseSettings;
            return true;
        }

        private void OnBrowseSettings(object sender, SettingBrowsingEventArgs e)
        {
            // A setting browse happens outside DoBrowse, so the handler obtains its own connection
            // from _connector using the event's connection settings. On failure it logs the
            // reason, cancels and returns before the try, so there is no connection to release.
            if (!_connector.GetConnection(e.Context, e.ConnectionSettings, out Connection connection, out string reason))
            {
                e.Context.LogUserErrorMessage("Connect failed - " + reason);
                e.Cancel = true;
                return;
            }
            try
            {
                // Begin: Setup Client Proxy
                IRecordsManagerClient clientProxy = connection.ClientProxy;
                // The inner finally runs whether the dialog returns a value, returns null or
                // throws. It brings the owner window back to the front and forwards the proxy's
                // log messages, and only then does the outer catch see any exception.
                try
                {
                    ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                    var info = clientProxy.BrowseRecordSearches(e.Context.OwnerWindow.Handle);
                    // A null result is treated as the dialog being dismissed: the event is
                    // cancelled instead of NewValue being set.
                    if (info != null)
                    {
                        e.NewValue = info.Name;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                finally
                {
                    FormUtil.SetForegroundWindow(e.Context.OwnerWindow.Handle);
                    // Finally - Forward all the messages to the log window.
                    ProxyUtil.ProcessLogMessages(e.Context, clientProxy);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the browse is logged as a warning, reported to the user and
                // cancels the event. The outer finally then releases the connection on every path
                // that obtained one.
                e.Context.LogException(LogLevel.Warning, ex);
                e.Context.LogUserErrorMessage("Show browse dialog exception - " + ex.Message);
                e.Cancel = true;
            }
            finally
            {
                // BEGIN: Release Connection - Return connection to the connection pool
                _connector.ReleaseConnection(e.Context, connection);
                // END: Release Connection
            }
        }

        /// <summary>
        /// Sample Implementation of Browse Function.
        /// <param name="field_value">Indicates the value of the field</param>
        /// </summary>
        protected override ActionResult DoBrowse(IContext context,
            ISettings kfi_field_settings,
            Connection connection,
            string field_value,
            ref string return_value,
            ref bool allow_update_prompt,
            ref string update_prompt_message)
        {
            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);

            // Browse for the record
            var saved_search = kfi_field_settings[SAVED_SEARCH_PARAM_ID].Value;
            // The saved search name is read from the Saved Search setting exactly as stored,
            // whether or not OnBrowseSettings filled it.
            IRecordInfo info = connection.ClientProxy.BrowseRecordsByQuery(saved_search, context.OwnerWindow.Handle);
            if (info == null)
                return ActionResult.Cancel; // user might of pressed cancel

            return_value = info.Number;
            update_prompt_message = "Existing Record Value Detected";
            // The record number is returned in every case; only a checked Allow Multiple
            // Selections setting permits the update prompt, since comparing with true makes any
            // other value false.
            allow_update_prompt = kfi_field_settings[ALLOW_MULTI_SELECT_PARAM_ID].Checked == true;
            return ActionResult.UpdateField;
        }

        #endregion
    }
}
