/*
 * Defines a browse action that edits a list of workflows to start, using its own form instead of a
 * proxy dialog. The current field text is parsed into WorkflowStartInfo entries. These are handed
 * to the form by reference, together with defaults and location filters taken from the settings.
 * On OK the list, possibly changed, is formatted back into the field. Because the existing field
 * value is the form's input, allow_update_prompt is set to false before either exit path.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Forms;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    [ActionDescriptor("BrowseWorkflowTemplates", "Browse Workflow Templates", Description = "Browse for a Workflow Template.")]
    class KfiWorkflowTemplatesBrowseProvider : KfiLocationsBrowseProvider
    {
        #region Constants

        /// <summary>
        /// Setting keys; the location keys and their option values are the same as in the record
        /// action browse provider, and of these settings only the form position is hidden.
        /// </summary>
        private const string ALLOW_MULTI_SELECT_PARAM_ID = "AllowMultiSelect";
        private const string LOCATION_STATUS_PARAM_ID = "LocationStatus";
        private const string LOCATION_TYPE_PARAM_ID = "LocationType";
        private const string LOOKUP_SELECTION_PARAM_ID = "LookupSelection";
        private const string WORKFLOW_FORM_POSITION = "WorkflowFormPosition";
        private const string DEFAULT_WORKFLOW_NAME_PARAM_ID = "DefaultWorkflowName";
        private const string DEFAULT_WORKFLOW_TITLE_PARAM_ID = "DefaultWorkflowTitle";
        private const string DEFAULT_NEXT_ASSIGNEE_PARAM_ID = "DefaultNextAssignee";

        private const string LOCATION_STATUS_ACTIVE = "Active";
        private const string LOCATION_STATUS_INACTIVE = "Inactive";
        private const string LOCATION_STATUS_BOTH = "Both";

        private const string LOCATION_TYPE_INTERNAL = "Internal";
        private const string LOCATION_TYPE_EXTERNAL = "External";
        private const string LOCATION_TYPE_BOTH = "Both";

        private const string LOOKUP_SELECTION_ALL = "All";
        private const string LOOKUP_SELECTION_FAVOURITES = "Favourites";

        /// <summary>
        /// Each list setting's default (Both for status and type, All for lookup) is an entry of
        /// its own array.
        /// </summary>
        private static string[] LOCATION_STATUS_OPTIONS = new string[] { LOCATION_STATUS_ACTIVE, LOCATION_STATUS_INACTIVE, LOCATION_STATUS_BOTH };
        private static string[] LOCATION_TYPE_OPTIONS = new string[] { LOCATION_TYPE_INTERNAL, LOCATION_TYPE_EXTERNAL, LOCATION_TYPE_BOTH };
        private static readonly string[] LOOKUP_SELECTION_OPTIONS = new string[] { LOOKUP_SELECTION_ALL, LOOKUP_SELECTION_FAVOURITES };
        #endregion

        #region Constructor

        /// <summary>
        /// This will be called by the system to create the object. 
        /// </summary>
        public KfiWorkflowTemplatesBrowseProvider(Connector connector) : base(connector)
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
            // This checkbox feeds AllowMulti on the form rather than the update prompt, which is
            // what it controls in the record browse actions.
            kfi_field_settings.AddCheckBoxSetting(ALLOW_MULTI_SELECT_PARAM_ID, "Allow Multiple Selections", "Allow multiple selections when browsing containers or records", "True", "False", true);
            kfi_field_settings.AddListSetting(LOCATION_STATUS_PARAM_ID, "Location Status", "Select the status filter to use when browsing for locations", ConnectorEditModes.View, LOCATION_STATUS_BOTH, LOCATION_STATUS_OPTIONS);
            kfi_field_settings.AddListSetting(LOCATION_TYPE_PARAM_ID, "Location Type", "Select the type filter to use when browsing for locations", ConnectorEditModes.View, LOCATION_TYPE_BOTH, LOCATION_TYPE_OPTIONS);
            kfi_field_settings.AddListSetting(LOOKUP_SELECTION_PARAM_ID, "Lookup Selection", "The default selection to apply when browsing for locations", ConnectorEditModes.View, LOOKUP_SELECTION_ALL, LOOKUP_SELECTION_OPTIONS);
            // The three default text settings stay visible, so their values can be entered as the
            // form's initial name, title and next assignee. The position setting is hidden because
            // it holds form state.
            kfi_field_settings.AddTextSetting(WORKFLOW_FORM_POSITION, "Workflow Form Position", "Stores the workflow form position and size");
            kfi_field_settings.AddTextSetting(DEFAULT_WORKFLOW_NAME_PARAM_ID, "Default Workflow Name", "Enter the default workflow name to show on the Workflow Form");
            kfi_field_settings.AddTextSetting(DEFAULT_WORKFLOW_TITLE_PARAM_ID, "Default Workflow Title", "Enter the default slip title to show on the Workflow Form");
            kfi_field_settings.AddTextSetting(DEFAULT_NEXT_ASSIGNEE_PARAM_ID, "Default Next Assignee", "Enter the default next assignee to show on the Workflow Form");
            kfi_field_settings[WORKFLOW_FORM_POSITION].Visible = false;// this setting should not be visible
            return true;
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
            // Set before anything else so that both the Cancel and the UpdateField return leave
            // the prompt off; neither later path changes it.
            allow_update_prompt = false;
            using (var form = new Workflow_Form())
            {
                // PositionSetting receives the setting object itself, not its value. The three
                // default strings are passed as stored, even when empty.
                var settings = new WorkflowFormSettings()
                {
                    PositionSetting = kfi_field_settings[WORKFLOW_FORM_POSITION],
                    AllowMulti = kfi_field_settings[ALLOW_MULTI_SELECT_PARAM_ID].Checked == true,
                    DefaultWorkflowName = kfi_field_settings[DEFAULT_WORKFLOW_NAME_PARAM_ID].Value,
                    DefaultWorkflowTitle = kfi_field_settings[DEFAULT_WORKFLOW_TITLE_PARAM_ID].Value,
                    DefaultNextAssignee = kfi_field_settings[DEFAULT_NEXT_ASSIGNEE_PARAM_ID].Value,
                    LocationOptions = CreateLocationDialogOptions(kfi_field_settings)
                };
                // Parsing uses both the context and the proxy, and the form starts from the
                // workflows already held in the field rather than from an empty list.
                List<WorkflowStartInfo> workflows = WorkflowStartInfoParser.ParseAllFromString(context, connection.ClientProxy, field_value);

                // workflows is passed by ref, so the form may replace the list itself as well as
                // change its entries. The local variable is read again only after OK.
                var result = form.ShowDialog(connection.ClientProxy, context, settings, ref workflows, context.OwnerWindow);
                if (result == DialogResult.OK)
                {
                    // The whole list, unchanged entries included, is formatted into a single
                    // string that becomes the field value.
                    return_value = WorkflowStartInfoParser.FormatAllAsString(workflows);
                }
                else
                {
                    // Returning here skips the assignment to return_value, so the ref argument
                    // keeps the value it came in with.
                    return ActionResult.Cancel; // user might of pressed cancel
                }
            }
            // Reached only after OK, with return_value already holding the formatted list.
            return ActionResult.UpdateField;
        }

        #endregion
    }
}
