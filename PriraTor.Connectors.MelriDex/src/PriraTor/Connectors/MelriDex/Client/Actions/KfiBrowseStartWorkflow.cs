/*
 * Lets a user pick a workflow and turns its start request into a single serialized text value for
 * a field. SettingDefinitions registers a browsable folder-path setting and a hidden position
 * setting, and hooks the settings browse event so that a folder picker can fill in the path.
 * ShowBrowseDialog later reads that path, normalizes it, and opens the workflow chooser scoped to
 * it. It then writes the chosen workflow's serialized start properties into display_values. Both
 * handlers get a client from the connector on each call and dispose it once their dialog has
 * closed.
 */
using PriraTor.Connectors.MelriDex.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
    [ActionDescriptor("StartWorkflow", "Start a Workflow", Description = "Build a start workflow request for upload.")]
    internal class KfiBrowseStartWorkflow : IKfiBrowse
    {
        //
        // Browse Settings
        //
        const string FOLDER_PATH = "FolderPath";
        /// <summary>
        /// Key of the setting that is passed to DialogHelper.ShowDialog as the workflow chooser's
        /// position setting.
        /// </summary>
        const string WORKFLOW_FORM_POSITION = "WorkflowFormPosition";
        //
        // Connector
        //
        private readonly ConnectorBase _connector;

        //
        // Constructor
        //
        public KfiBrowseStartWorkflow(
            ConnectorBase connector)
        {
            // Every handler gets its client through this connector, so it is required up front.
            _connector = connector ?? throw new ArgumentNullException("connector");
        }

        //
        // SettingDefinitions
        //
        public bool SettingDefinitions(
            IContext context,
            ISettings setting_definitions)
        {

            // Add settings for Browsing
            setting_definitions.AddBrowseSetting(FOLDER_PATH, "Folder Path", "Sets the folder path for determining available workflow definitions.");
            setting_definitions.AddTextSetting(WORKFLOW_FORM_POSITION, "Workflow Form Position");

            // Hidden from the settings UI; the setting is only handed to DialogHelper in
            // ShowBrowseDialog.
            setting_definitions[WORKFLOW_FORM_POSITION].Visible = false;

            // Hook event handlers
            setting_definitions.SettingBrowsing += OnSettingBrowsing;

            return true;

        }

        //
        // OnSettingBrowsing
        //
        private void OnSettingBrowsing(
            object sender,
            SettingBrowsingEventArgs e)
        {
            try
            {
                // If no client can be had, the browse is cancelled and the setting keeps its old
                // value.
                var (result, client) = _connector.GetOrCreateClient(e.Context, e.ConnectionSettings);

                if (result != ActionResult.Success)
                {
                    e.Cancel = true;
                    return;
                }

                // Disposes the client on every exit, including the early return after a successful
                // pick.
                using (client)
                {
                    // Only the folder-path setting gets a picker. Any other setting id, or a
                    // picker closed without OK, falls through to the cancel below.
                    if (e.CurrentSetting.Id == FOLDER_PATH)
                    {
                        // The picker options allow folders only, so the selected path is a folder
                        // path.
                        using (var browse_form = new UI.Forms.ChooseFolder_Form(e.Context, client, new UI.Forms.ChooseFolderDialogOptions()
                        {
                            CanSelectDocument = false,
                            CanSelectFolder = true,
                            FilterFileTypes = null,
                            RootFolderPath = "",
                            ForAssociations = false
                        }))
                        {
                            if (browse_form.ShowDialog() == DialogResult.OK)
                            {
                                e.NewValue = browse_form.SelectedPath;
                                return;
                            }
                        }
                    }

                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and shown to the user, and the browse is cancelled instead
                // of the exception escaping the event.
                e.Context.LogException(Sdk.Core.LogLevel.Error, ex);
                e.Context.LogUserErrorMessage(ex.Message);
                e.Cancel = true;
            }
        }

        //
        // FieldReturnsHiddenData
        //
        public ActionResult FieldReturnsHiddenData(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            out bool returns_hidden_data)
        {
            // Nothing is placed in hidden_values, so the field carries display data only.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        //
        // GetKfiFieldType
        //
        public ActionResult GetKfiFieldType(
             IContext context,
             ISettings connection_settings,
             ISettings kfi_field_settings,
             out KfiFieldTypes field_type)
        {
            // The field value is the serialized start-properties text written by ShowBrowseDialog.
            field_type = KfiFieldTypes.FullText;
            return ActionResult.Success;
        }

        //
        // ShowBrowseDialog
        //
        public ActionResult ShowBrowseDialog(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            List<string> display_values,
            List<string> hidden_values)
        {
            try
            {
                var (result, client) = _connector.GetOrCreateClient(context, connection_settings);

                // A connector failure is passed back unchanged.
                if (result != ActionResult.Success)
                    return result;

                using (client)
                {
                    // Placeholders are resolved before normalizing, and a null result becomes
                    // empty. For example, "\Finance\Invoices\" becomes "Finance/Invoices" after
                    // the two steps below.
                    string path = (context.ReplacePlaceholders(kfi_field_settings[FOLDER_PATH].Value) ?? "");
                    path = path.Replace("\\", "/");
                    path = path.Trim('/');

                    context.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Folder Path: " + path);

                    // This also rejects a value made only of slashes: "//" trims to nothing.
                    if (String.IsNullOrWhiteSpace(path))
                    {
                        context.LogDebugMessage(Sdk.Core.LogLevel.Warning, "Unable to browse workflows, a library path is required");
                        context.LogUserErrorMessage("Unable to browse workflows, a library path is required.");
                        return ActionResult.Error;
                    }

                    using (var chooseForm = new UI.Forms.CreateFlow_Form(context, client, "Select a Workflow"))
                    {
                        chooseForm.FolderPath = path;
                        // The first path segment is used as the domain name, so "Finance/Invoices"
                        // gives "Finance". Split always returns at least one element, so First
                        // cannot throw here.
                        chooseForm.DomainName = path.Split('/').First();

                        var workflow_form = kfi_field_settings[WORKFLOW_FORM_POSITION];

                        // Passes the hidden position setting along with the chooser, centred on
                        // the owner window.
                        var dialogResult = DialogHelper.ShowDialog(context,
                                                                chooseForm,
                                                                workflow_form,
                                                                context.OwnerWindow,
                                                                WindowStartupLocation.CenterOwner,
                                                                default(Rectangle),
                                                                null,
                                                                null);

                        // Any result other than OK counts as a cancel and leaves display_values
                        // untouched.
                        if (dialogResult != DialogResult.OK)
                            return ActionResult.Cancel;

                        var flow_details = chooseForm.GetFlowStartProperties();
                        // Replaces any earlier value, so the field holds exactly one serialized
                        // entry.
                        display_values.Clear();
                        display_values.Add(FlowStartPropertiesSerialiser.Serialise(flow_details));
                        return ActionResult.Success;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as Error rather than thrown to the caller.
                context.LogException(Sdk.Core.LogLevel.Error, ex);
                context.LogUserErrorMessage($"Create workflow failed. Error={ex.Message}");
                return ActionResult.Error;
            }
        }

        #region Not Supported
        //
        // GetFieldValues
        //
        public ActionResult GetFieldValues(
             IContext context,
             ISettings connection_settings,
             ISettings kfi_field_settings,
             List<string> display_values,
             List<string> hidden_values)
        {
            // Field values come only from the browse dialog; any call to this method throws.
            throw new NotSupportedException();
        }
        #endregion
    }
}
