/*
 * Runs a modal dialog where the user picks an object type, then one of that type's auto-start
 * workflows, plus a slip owner, title prefix and comment, and hands the choices back through out
 * parameters. ShowObjectiveWorkflowBrowseForm stores the handler and type list, then SetupForm
 * fills the object type and owner lists before the dialog opens. A change of object type reloads
 * the workflow list through the handler. A change of workflow turns the slip controls and Save on
 * or off. Save copies the selections into the member fields, and the caller reads them out only
 * when the dialog ends with OK.
 */
using System;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;

namespace BelbeRio.Forms
{
    partial class WorkflowBrowse_Form : PriraTor.PluginUtils.Forms.BaseForm
    {
        #region Private Member Data()

        //Member Data associated with inserting into an Objective Workflow
        private string _workflowId = "";
        private string _workflowName = "";
        private string _slipOwnerId = "";
        private string _slipOwnerName = "";
        private string _slipNamePrefix = "";
        private string _slipComment = "";
        private string _slipStartDate = "";

        //Local data
        private string[] _workflowObjectTypes;
        /// <summary>
        /// Parallel arrays: entry i holds the id and display name of SlipOwner_ComboBox item i.
        /// SetupForm gives them one entry, the current user.
        /// </summary>
        private string[] _slipOwnerIds;
        private string[] _slipOwnerNames;
        private BelbeRio.Objective.Objective_Class _objectiveHandler;
        /// <summary>
        /// Parallel to the Workflow_ComboBox items, so a selected index of 2 gives the id of the
        /// third workflow. Each object type change replaces it.
        /// </summary>
        private string[] _workflowIds;
        #endregion
        #region Construction

        /// <summary>
        /// The base form takes the settings and logger, and _pluginLogger comes from it.
        /// </summary>
        internal WorkflowBrowse_Form(PriraTor.PluginUtils.Common.PluginSettings settings,
                                     PluginLogger logger)
            : base(settings, logger)
        {
            InitializeComponent();
        }

        #endregion
        #region Interface

        /// <summary>
        /// Every out value is an empty string unless the dialog ends with OK. If SetupForm fails,
        /// the dialog is never shown and the result stays Abort.
        /// </summary>
        internal DialogResult ShowObjectiveWorkflowBrowseForm(string[] workflow_object_types,
                                                               BelbeRio.Objective.Objective_Class objective_handler,
                                                               out string workflow_id, out string workflow_name,
                                                               out string slip_owner_id, out string slip_owner_name,
                                                               out string slip_name_prefix, out string slip_comment, out string slip_start_date)
        {
            // Abort is the result when setup fails, so the caller can tell that apart from Cancel,
            // which the Cancel button returns.
            DialogResult result = DialogResult.Abort;

            _objectiveHandler = objective_handler;
            _workflowObjectTypes = workflow_object_types;

            workflow_id = "";
            workflow_name = "";
            slip_owner_id = "";
            slip_owner_name = "";
            slip_name_prefix = "";
            slip_comment = "";
            slip_start_date = "";

            if (SetupForm())
            {
                _pluginLogger.LogInfoNormal("Showing Objective Workflow Browse Form");
                result = ShowDialog();
            }
            // Results are copied only on OK, so a cancelled dialog never returns partly filled
            // values.
            if (result == DialogResult.OK)
            {
                workflow_id = _workflowId;
                workflow_name = _workflowName;
                slip_owner_id = _slipOwnerId;
                slip_owner_name = _slipOwnerName;
                slip_name_prefix = _slipNamePrefix;
                slip_comment = _slipComment;
                slip_start_date = _slipStartDate;
            }
            _pluginLogger.LogInfoNormal("Closing Objective Workflow Browse Form. Result={0}", result);

            return result;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Returns false when no object types were given or any step throws, and the exception is
        /// logged. The finally block restores the cursor on every path.
        /// </summary>
        private bool SetupForm()
        {
            try
            {
                //Set the wait cursor
                FormUtil.SetWaitCursor(this);

                bool form_ok = true;

                _pluginLogger.LogInfoNormal("Fetching workflows");
                Text = string.Format("{0} - Insert Objective Workflow Item", "PriraTor");

                // ArrayUtil.Length is used in place of the Length property, so a null type list
                // falls into the else branch.
                if (ArrayUtil.Length(_workflowObjectTypes) > 0)
                {
                    _pluginLogger.LogInfoNormal("Setting up workflow lists");

                    //Workflow Object Type
                    PriraTor.PluginUtils.Common.FormUtil.FillComboBox(ObjectType_ComboBox, _workflowObjectTypes);
                    // Selects the first object type so that the workflow list can be filled from
                    // it when the selection changes.
                    PriraTor.PluginUtils.Common.FormUtil.SafeComboBoxTextSelect(ObjectType_ComboBox, _workflowObjectTypes[0], "");

                    // The owner list has a single entry, the handler's current user, shown by the
                    // name the handler looks up for that id.
                    _slipOwnerIds = new string[1];
                    _slipOwnerNames = new string[1];
                    _slipOwnerIds[0] = _objectiveHandler.CurrentUserID;
                    _slipOwnerNames[0] = _objectiveHandler.GetObjectNameUsingID(_objectiveHandler.CurrentUserID, true);
                    PriraTor.PluginUtils.Common.FormUtil.FillComboBox(SlipOwner_ComboBox, _slipOwnerNames);
                }
                else
                {
                    // Setup stops here, and the caller gets Abort without the dialog appearing.
                    _pluginLogger.LogUserErrorMessage("Unable to setup workflow form. Please specify Workflow Object Types for this KFI Field.");
                    form_ok = false;
                }
                return form_ok;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                //Set the default cursor
                FormUtil.SetDefaultCursor(this);
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// The title prefix is overwritten with the type name on each change, so text the user
        /// typed is replaced.
        /// </summary>
        private void ObjectType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Update the title prefix, use the Object Type
            SlipTitlePrefix_TextBox.Text = ObjectType_ComboBox.Text;
            UpdateWorkflowComboBox();
        }
        private void Workflow_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableSlipControls();
        }
        private void Save_Button_Click(object sender, EventArgs e)
        {
            //Load all the data required
            try
            {
                //Set the wait cursor
                FormUtil.SetWaitCursor(this);

                _workflowId = "";
                _workflowName = "";
                _slipOwnerName = "";
                _slipNamePrefix = "";
                _slipComment = "";
                _slipStartDate = "";

                // The workflow index picks the id from _workflowIds, which holds one id per combo
                // item. Nothing is saved without a selected workflow.
                if (this.Workflow_ComboBox.SelectedIndex > -1)
                {
                    //Workflow ID
                    _workflowId = _workflowIds[Workflow_ComboBox.SelectedIndex];
                    //Workflow Name
                    _workflowName = Workflow_ComboBox.Text;

                    //Slip Owner
                    if (this.SlipOwner_ComboBox.SelectedIndex > -1)
                    {
                        // The owner is taken only when an owner is selected. With one list entry,
                        // index 0 gives the current user.
                        _slipOwnerId = _slipOwnerIds[SlipOwner_ComboBox.SelectedIndex];
                        _slipOwnerName = SlipOwner_ComboBox.Text;
                    }
                    //Slip Name Prefix
                    _slipNamePrefix = this.SlipTitlePrefix_TextBox.Text;
                    //Slip Comment
                    _slipComment = this.SlipComment_TextBox.Text;
                    //Slip Start Date
                    _slipStartDate = "";

                    // Setting DialogResult to OK makes ShowDialog return OK, so the interface
                    // method copies the fields out.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // The dialog stays open so the user can pick a workflow and press Save again.
                    _pluginLogger.LogUserErrorMessage("Please select a Workflow");
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                //Set the default cursor
                FormUtil.SetDefaultCursor(this);
            }
        }

        #endregion
        /// <summary>
        /// Rebuilds the workflow list for the current object type. The type name is turned into an
        /// id by the handler, which then returns parallel name and id arrays. If the call returns
        /// false or gives no names, the list stays empty.
        /// </summary>
        private void UpdateWorkflowComboBox()
        {
            try
            {
                //Set the wait cursor
                FormUtil.SetWaitCursor(this);

                Workflow_ComboBox.Items.Clear();
                string object_type_name = ObjectType_ComboBox.Text;
                string object_type_id = _objectiveHandler.GetObjectTypeIdByName(object_type_name);

                string[] workflow_names;
                // _workflowIds is written here by the out parameter, so it is replaced in the same
                // step that yields the names shown in the combo.
                if (_objectiveHandler.GetAutoStartWorkflows(object_type_id, out workflow_names, out _workflowIds))
                {
                    if (ArrayUtil.Length(workflow_names) > 0)
                    {
                        PriraTor.PluginUtils.Common.FormUtil.FillComboBox(Workflow_ComboBox, workflow_names);
                        PriraTor.PluginUtils.Common.FormUtil.SafeComboBoxTextSelect(Workflow_ComboBox, workflow_names[0], "");
                    }
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                //Set the default cursor
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// The owner, prefix and comment groups and the Save button are enabled only while a
        /// workflow is selected. This keeps Save_Button_Click from running with an index of -1
        /// through the button.
        /// </summary>
        private void EnableSlipControls()
        {
            //Other controls enable only when we have a workflow defined
            bool workflow_defined = (this.Workflow_ComboBox.SelectedIndex > -1);

            this.ChangeSlipOwner_GroupBox.Enabled = workflow_defined;
            this.AddSlipTitlePrefix_GroupBox.Enabled = workflow_defined;
            this.AddSlipComment_GroupBox.Enabled = workflow_defined;

            //Enable the save button - depends on what the user has selected..
            this.Save_Button.Enabled = workflow_defined;
        }
    }
}
