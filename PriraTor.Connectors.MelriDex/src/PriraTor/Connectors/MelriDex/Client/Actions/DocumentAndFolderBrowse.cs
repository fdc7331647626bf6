/*
 * Lets a user pick a document or folder path from the remote store through ChooseFolder_Form and
 * hands that path back as a string field value. SettingDefinitions registers a root folder, two
 * selection checkboxes and a hidden form-position setting, and hooks OnSettingBrowsing so the root
 * folder itself can be picked in a folders-only dialog. At run time ShowBrowseDialog gets a client
 * from the connector and builds the dialog options from the field settings. On OK it replaces
 * display_values with the chosen path and empties hidden_values. Both paths dispose the client
 * they obtain, and they log exceptions and turn them into a cancel or a Failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
    [ActionDescriptor("DocumentAndFolderBrowse", "Browse for Document or Folder", Description = "Browse for a document or folder.")]
    internal class DocumentAndFolderBrowse : IKfiBrowse
    {
        /// <summary>
        /// Setting ids: SettingDefinitions registers under these keys and ShowBrowseDialog reads
        /// the same keys back from kfi_field_settings, so both sides must stay in step.
        /// </summary>
        private const string ROOT_FOLDER = "RootFolder";
        private const string CAN_SELECT_DOCUMENT = "CanSelectDocument";
        private const string CAN_SELECT_FOLDER = "CanSelectFolder";
        private const string BROWSE_FORM_POSITION = "BrowseFormPosition";

        /// <summary>
        /// Source of clients for every dialog; the constructor rejects null, so later calls can use
        /// it without checks.
        /// </summary>
        private readonly ConnectorBase _connector;
        
        public DocumentAndFolderBrowse(ConnectorBase connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddBrowseSetting(ROOT_FOLDER, "Root Folder", "Sets the root folder of the Browse Folder dialog.", ConnectorBrowseButtons.BrowseFolder);
            setting_definitions.AddCheckBoxSetting(CAN_SELECT_DOCUMENT, "Can Select Document", "Allow user to select documents",
                "true", "false", true);
            setting_definitions.AddCheckBoxSetting(CAN_SELECT_FOLDER, "Can Select Folder", "Allow user to select folders",
                "true", "false", true);
            setting_definitions.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position");
            // The position setting is kept out of view and is only handed to
            // DialogHelper.ShowDialog together with the dialog.
            setting_definitions[BROWSE_FORM_POSITION].Visible = false;

            // Browse-button clicks on these settings are routed to OnSettingBrowsing; the handler
            // is attached each time definitions are built.
            setting_definitions.SettingBrowsing += OnSettingBrowsing;
            return true;
        }

        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                // The client comes from the connection settings carried by the event; any
                // non-success result cancels the edit instead of throwing.
                var (result, client) = _connector.GetOrCreateClient(e.Context, e.ConnectionSettings);
                if (result != ActionResult.Success)
                {
                    e.Cancel = true;
                    return;
                }

                using (client)
                {
                    // Only the root folder setting gets a dialog; any other setting falls through
                    // to the cancel below.
                    if (e.CurrentSetting.Id == ROOT_FOLDER)
                    {
                        // The options allow folders only and use an empty root path, independent
                        // of the value currently stored in the setting.
                        var options = new ChooseFolderDialogOptions
                        {
                            CanSelectDocument = false,
                            CanSelectFolder = true,
                            FilterFileTypes = null,
                            RootFolderPath = "",
                            ForAssociations = false,
                        };

                        using (var dialog = new ChooseFolder_Form(e.Context, client, options))
                        {
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                // Returning here skips the cancel below, so a confirmed choice is
                                // the only way the new value is kept.
                                e.NewValue = dialog.SelectedPath;
                                return;
                            }
                        }
                    }
                    // Reached when the dialog is dismissed without OK or when another setting
                    // raised the event.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged at Info and its message is shown to the user; the edit
                // is then cancelled.
                e.Context.LogException(LogLevel.Info, ex);
                e.Context.LogUserErrorMessage(ex.Message);
                e.Cancel = true;
            }
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // No hidden data, which matches ShowBrowseDialog clearing hidden_values.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // The value is a path, so the field is typed as a string.
            field_type = KfiFieldTypes.String;
            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                var (result, client) = _connector.GetOrCreateClient(context, connection_settings);
                if (result != ActionResult.Success)
                {
                    // A failed client result is passed back to the caller unchanged.
                    return result;
                }

                using (client)
                {
                    // The checkboxes limit which kinds of items can be chosen, and placeholders in
                    // the stored root folder are expanded through the context before browsing
                    // starts.
                    var options = new ChooseFolderDialogOptions
                    {
                        CanSelectDocument = kfi_field_settings[CAN_SELECT_DOCUMENT].Checked,
                        CanSelectFolder = kfi_field_settings[CAN_SELECT_FOLDER].Checked,
                        FilterFileTypes = null,
                        RootFolderPath = context.ReplacePlaceholders(kfi_field_settings[ROOT_FOLDER].Value),
                        ForAssociations = false,
                    };

                    context.LogDebugMessage(LogLevel.Trace, "Root Path = " + options.RootFolderPath);

                    using (var dialog = new ChooseFolder_Form(context, client, options))
                    {
                        // The hidden position setting, the owner window and CenterOwner are all
                        // passed to DialogHelper, which shows the dialog.
                        var form_setting = kfi_field_settings[BROWSE_FORM_POSITION];
                        if (DialogHelper.ShowDialog(context, dialog, form_setting, context.OwnerWindow,
                                WindowStartupLocation.CenterOwner) == DialogResult.OK)
                        {
                            // display_values ends up holding exactly one entry, the selected path,
                            // whatever it held before.
                            display_values.Clear();
                            display_values.Add(dialog.SelectedPath);
                            hidden_values.Clear();
                            return ActionResult.Success;
                        }
                    }
                }
                // A non-OK dialog yields Cancel and leaves both lists untouched.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Info, ex);
                context.LogUserErrorMessage(ex.Message);
                // Errors become Failure after logging; display_values and hidden_values are not
                // modified on this path unless the exception came after they were cleared.
                return ActionResult.Failure;
            }
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }
    }
}
