/*
 * Browses containers through a saved record search chosen while the field is configured.
 * SettingDefinitions adds the multi-select checkbox and a browse setting for the saved search. It
 * also hooks SettingBrowsing, so browsing that setting opens the proxy's saved-search picker and
 * stores the chosen search's name. DoBrowse then passes the stored name to the container-by-query
 * dialog and returns the picked container's number.
 */
using System;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    [ActionDescriptor("BrowseContainersByQuery", "Browse Containers by Query", 
        Description = "Browse for a Container by Query.")]

    // ReSharper disable once UnusedMember.Global
    internal class KfiContainersByQueryBrowseProvider : KfiBaseBrowseProvider
    {
        public KfiContainersByQueryBrowseProvider(Connector connector) : base(connector)
        {
        }

        private const string ALLOW_MULTI_SELECT_PARAM_ID = "AllowMultiSelect";
        /// <summary>
        /// Holds the saved search name written by OnBrowseSettings and read back unchanged by
        /// DoBrowse.
        /// </summary>
        private const string SAVED_SEARCH_PARAM_ID = "SavedSearch";

        public override bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            kfi_field_settings.AddCheckBoxSetting(
                ALLOW_MULTI_SELECT_PARAM_ID,
                "Allow Multiple Selections",
                "Allow multiple selections when browsing containers or records",
                "True",
                "False",
                true
            );

            kfi_field_settings.AddBrowseSetting(
                SAVED_SEARCH_PARAM_ID,
                "Saved Search",
                "Specify the name of the saved search to use when browsing containers by query");

            // The handler does not check which setting raised the event, so every browse request
            // on these field settings opens the saved-search picker.
            kfi_field_settings.SettingBrowsing += OnBrowseSettings;

            return true;
        }

        private void OnBrowseSettings(object sender, SettingBrowsingEventArgs e)
        {
            // A failed connect cancels the edit before the try block. Every later path releases
            // the connection in the outer finally.
            if (!_connector.GetConnection(e.Context, e.ConnectionSettings, out var connection, out var status_message))
            {
                e.Context.LogUserErrorMessage($"Connect failed - {status_message}");
                e.Cancel = true;
                return;
            }

            try
            {
                var proxy = connection.ClientProxy;

                try
                {
                    // The proxy window is forced forward before the picker opens. The inner
                    // finally restores the owner window and flushes proxy logs even when the
                    // picker throws.
                    ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                    var result = proxy.BrowseRecordSearches(e.Context.OwnerWindow.Handle);
                    
                    // A null picker result cancels the edit instead of storing an empty name.
                    if (result != null)
                    {
                        e.NewValue = result.Name;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                finally
                {
                    FormUtil.SetForegroundWindow(e.Context.OwnerWindow.Handle);
                    ProxyUtil.ProcessLogMessages(e.Context, proxy);
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage($"Show browse dialog exception - {ex.Message}");
                e.Cancel = true;
            }
            finally
            {
                _connector.ReleaseConnection(e.Context, connection);
            }
        }

        protected override ActionResult DoBrowse(IContext context, ISettings kfi_field_settings, Connection connection, string field_value, ref string return_value, ref bool allow_update_prompt, ref string update_prompt_message)
        {
            // Used as stored, without placeholder expansion, unlike the record type name in the
            // classification browse provider.
            var saved_search = kfi_field_settings[SAVED_SEARCH_PARAM_ID].Value;
            var result = connection.ClientProxy.BrowseContainersByQuery(saved_search, context.OwnerWindow.Handle);

            // A null result from the dialog maps to Cancel, leaving return_value and the prompt
            // values untouched.
            if (result == null)
            {
                return ActionResult.Cancel;
            }

            return_value = result.Number;
            update_prompt_message = "Existing Container Value Detected";
            allow_update_prompt = kfi_field_settings[ALLOW_MULTI_SELECT_PARAM_ID].Checked;

            return ActionResult.Success;
        }
    }
}
