/*
 * Lets a user pick a classification through the client proxy's browse dialog, optionally limited
 * to those usable for creating records of a chosen record type. The record type setting is filled
 * by a second dialog, raised from the SettingBrowsing event, which stores the picked type's name.
 * DoBrowse later expands placeholders in that name and returns the chosen classification's title.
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
    [ActionDescriptor("BrowseClassifications", "Browse Classifications", Description = "Browse for a Classification.")]

    // ReSharper disable once UnusedMember.Global
    internal class KfiClassificationsBrowseProvider : KfiBaseBrowseProvider
    {
        public KfiClassificationsBrowseProvider(Connector connector) : base(connector)
        {
        }

        private const string RECORD_TYPE_NAME = "RecordTypeName";

        public override bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            kfi_field_settings.AddBrowseSetting(RECORD_TYPE_NAME, "Record Type",
                "Only allow selection of classification that can be used for record creation of the specified type");

            // The handler is attached each time settings are defined. It receives browse requests
            // for this field's settings but acts only for the record type setting.
            kfi_field_settings.SettingBrowsing += OnBrowseSettings;

            return true;
        }

        private void OnBrowseSettings(object sender, SettingBrowsingEventArgs e)
        {
            // A connection is taken even when the request is for another setting. It is released
            // in the finally block on every path after this check.
            if (!_connector.GetConnection(e.Context, e.ConnectionSettings, out var connection, out var status_message))
            {
                e.Context.LogUserErrorMessage($"Connect failed - {status_message}");
                e.Cancel = true;
                return;
            }

            try
            {
                var proxy = connection.ClientProxy;

                if (e.CurrentSetting.Id == RECORD_TYPE_NAME)
                {
                    IRecordTypeInfo record_type = null;

                    try
                    {
                        ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                        record_type = proxy.BrowseRecordTypes(RecordTypeFilters.None, e.Context.OwnerWindow.Handle);
                    }
                    finally
                    {
                        // Runs even if the dialog throws, so focus returns to the owner window and
                        // proxy log messages are flushed before the outer catch cancels the edit.
                        FormUtil.SetForegroundWindow(e.Context.OwnerWindow.Handle);
                        ProxyUtil.ProcessLogMessages(e.Context, proxy);
                    }

                    // A null result cancels the edit instead of writing an empty name.
                    if (record_type != null)
                    {
                        e.NewValue = record_type.Name;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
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
            // The stored name may contain <<...>> placeholders, which are resolved from the
            // current context at browse time.
            var record_type_name = context.ReplacePlaceholders(kfi_field_settings[RECORD_TYPE_NAME].Value);

            var result =
                connection.ClientProxy.BrowseClassifications(context.OwnerWindow.Handle, record_type_name);

            // A null result from the dialog becomes Cancel. allow_update_prompt and
            // update_prompt_message are left as passed in.
            if (result == null)
            {
                return ActionResult.Cancel;
            }

            return_value = result.Title;

            return ActionResult.Success;
        }
    }
}
