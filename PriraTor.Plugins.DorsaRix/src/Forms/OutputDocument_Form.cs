/*
 * Collects upload settings for one local file and sends it to a server folder through the
 * connection's IXConnector, applying metadata, property sets, retention and an optional workflow.
 * ShowOutputDocumentForm must run first: it stores the connection and paths, fills the type lists
 * once, then shows the dialog modally. On Load the name and extension come from the local file,
 * and unless Re-Use is ticked ResetForm restores the default folder. Changing the folder text
 * re-parses it and reloads the available property sets. Choosing a document type loads that type's
 * property set, and Submit uploads the content first and the metadata second.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using PriraTor.Plugins.DorsaRix.Controls;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix.Forms
{  
    internal partial class OutputDocument_Form : Form
    {
        #region Constants
        /// <summary>
        /// Separator used to split the server path typed into or chosen for the upload folder.
        /// </summary>
        private const string FOLDER_PATH_DELIMITER = "\\";
        private const string MODULE_NAME = "OutputDocument_Form";
        #endregion ' Constants

        #region Fields

        /// <summary>
        /// Set by each ShowOutputDocumentForm call before the dialog opens; every handler, logger
        /// call and server call goes through it.
        /// </summary>
        private Connection_Class _connection;

        /// <summary>
        /// Created lazily by the WorkflowDialog property and kept for the life of this form, so the
        /// same workflow dialog is reused across submissions.
        /// </summary>
        private CreateFlow_Form _workflowListDialog;
        /// <summary>
        /// Local file being uploaded; Load and UpdateOutputPath take the default name and extension
        /// from it.
        /// </summary>
        private string _documentPath;

        private string _defaultUploadPath;

        /// <summary>
        /// Folder and domain derived by UpdateOutputPath from the upload path;
        /// Workflow_Button_Click passes them to the workflow dialog.
        /// </summary>
        private string _currentFolderPath;
        private string _currentDomainName;
        /// <summary>
        /// Hidden id returned by the workflow dialog; it is only used if the workflow name box is
        /// not empty at submit time.
        /// </summary>
        private string _workflowIdString;

        /// <summary>
        /// Guards InitialiseControls so document types are added to the combo only on the first
        /// show; a reused form would otherwise list them twice.
        /// </summary>
        private bool _isInitialised;

        #endregion " Fields

        #region Construstors
        internal OutputDocument_Form()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Methods

        internal DialogResult ShowOutputDocumentForm(Connection_Class connection, string document_path,
            string default_upload_path)
        {
            // These assignments must come before ShowDialog, because the Load handler that
            // ShowDialog raises reads the document path and default upload path.
            _connection = connection;

            _documentPath = document_path;
            _defaultUploadPath = default_upload_path;

            if (!_isInitialised)
            {
                _connection.PluginLogger.LogInfoNormal("Setting up form for first use");
                InitialiseControls();
                _isInitialised = true;
            }

            var selectedAction = ShowDialog();

            return selectedAction;
        }

        /// <summary>
        /// Prepares the combos from server data. Index 0 of the document type combo is the
        /// "Generic" item from the designer, so server types start at index 1.
        /// </summary>
        private void InitialiseControls()
        {

            try
            {
                Submit_Button.Enabled = false;
                DocumentType_Combo.DisplayMember = "TypeName";
                PropertySetType_Combo.DisplayMember = "Caption";

                UploadPath_Label.Text = string.Format("{0} folder:", _connection.PluginName);

                _connection.PluginLogger.LogInfoNormal("Retrieving Document Types");

                DocumentType_Class[] document_types;
                // A failed lookup is only logged; the code continues and adds whatever the out
                // array holds.
                if (!_connection.IXConnector.GetDocumentTypes(out document_types))
                {
                    _connection.PluginLogger.LogWarnNormal(_connection.IXConnector.LastErrorMessage);
                }

                DocumentType_Combo.Items.AddRange(document_types);

                // Selecting index 0 raises DocumentType_Combo_SelectedIndexChanged, whose Generic
                // branch disables the custom property set controls.
                DocumentType_Combo.SelectedIndex = 0;
                Retention_Combo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                _connection.PluginLogger.LogWarnSevere("SetupForm Exception: " + ex.Message);

                MessageBox.Show("InitialiseControls Exception: " + ex.Message);
            }
        }

        #endregion

        #region Event Handlers

        private void OutputDocument_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Paired with LoadFormSettings in the Shown handler, so layout settings saved here are
            // restored the next time the dialog is shown.
            _connection.PluginSettings.SaveFormSettings(  PriraTor.PluginUtils.Common.SettingStores.PluginJob, this);
        }

        /// <summary>
        /// Adds an extra property set chosen from PropertySetType_Combo, which UpdateOutputPath
        /// fills for the current domain. The nothing-to-add case is skipped when the combo is
        /// empty.
        /// </summary>
        private void AddPropertySet_Button_Click(object sender, EventArgs e)
        {
            if (PropertySetType_Combo.Items.Count > 0)
            {
                PropertySet_Class property_set;
                bool success =
                    _connection.IXConnector.GetPropertySetDefinition(((PropertySet_Class) PropertySetType_Combo.SelectedItem).Name,
                        out property_set);

                if (success)
                {
                    var property_set_control = 
                        new PropertySet_Control(_connection, property_set, false, _connection.IXConnector);

                    // Adding to the flow panel raises ControlAdded, which makes the Property Sets
                    // group visible.
                    PropertySets_FlowPanel.Controls.Add(property_set_control);
                }
                else
                {
                    MessageBox.Show("GetPropertySet Error: " + _connection.IXConnector.LastErrorMessage);
                }               
            }            
        }

        private void PropertySets_FlowPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            DisplayPropertySetFrame();
        }

        /// <summary>
        /// The completion date and retention choice can only be edited while the document is marked
        /// complete.
        /// </summary>
        private void CompletedDocument_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CompletionDate_DatePicker.Enabled = CompletedDocument_CheckBox.Checked;
            Retention_Combo.Enabled = CompletedDocument_CheckBox.Checked;
        }

        private void Reset_Button_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void PropertySets_FlowPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            DisplayPropertySetFrame();
        }

        private void Workflow_Button_Click(object sender, EventArgs e)
        {
            // The folder and domain must be copied in before each show, because the dialog is
            // reused and the upload path may have changed since last time.
            WorkflowDialog.FolderPath = _currentFolderPath;
            WorkflowDialog.DomainName = _currentDomainName;

            if (WorkflowDialog.ShowDialog() == DialogResult.OK)
            {
                WorkflowName_TextBox.Text = WorkflowDialog.GetValuesOut();

                _workflowIdString = WorkflowDialog.GetHiddenValuesOut();                
            }
            else
            {
                // Cancelling clears both the visible name and the hidden id, so no workflow is
                // started on submit.
                WorkflowName_TextBox.Text = "";
                _workflowIdString = "";
            }
        }

        private void OutputDocument_Form_Load(object sender, EventArgs e)
        {
            Name_Text.Text = Path.GetFileNameWithoutExtension(_documentPath);
            FileExtension_Label.Text = Path.GetExtension(_documentPath);

            // When Re-Use is ticked, the previous folder and settings are kept; otherwise
            // ResetForm sets the default path, which also triggers UpdateOutputPath through
            // TextChanged.
            if (!ReUseFolder_Check.Checked)
            {
                ResetForm();
            }
            DisplayPropertySetFrame();
        }

        private void OutputDocument_Form_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so saved form settings are applied on top of the values Load and
            // ResetForm set.
            _connection.PluginSettings.LoadFormSettings(PriraTor.PluginUtils.Common.SettingStores.PluginJob, this);
            Name_Text.Focus();
        }

        private void Browse_Button_Click(object sender, EventArgs e)
        {
            // The browse dialog filters on the bare extension, so ".pdf" becomes "pdf".
            string extension = FileExtension_Label.Text.Replace(".", "");

            var props = new ChooseFolderProperties_Struct();
            props.CanSelectDocument = true;
            props.CanSelectFolder = true;
            props.FilterFileTypes = new[] { extension };
            props.RootFolderPath = "";
            props.ForAssociations = false;

            // The using statement covers the following if without braces, so the browse dialog is
            // disposed after its result is read.
            using (var browse_dialog = new ChooseFolder_Form(_connection.IXConnector, props, _connection ))
            
            if (browse_dialog.ShowDialog() == DialogResult.OK)
            {
                UploadPath_Text.Text = browse_dialog.SelectedPath;
            }            
        }

        private void UploadDocument_Button_Click(object sender, EventArgs e)
        {
            UploadDocument();
        }

        private void OutputDocument_Form_Resize(object sender, EventArgs e)
        {
            DisplayPropertySetFrame();
            // Limits the property set area to the form height less 100 pixels; for a 610-pixel
            // form the group can grow to 510.
            PropertySets_GroupBox.MaximumSize = new Size(350, Height - 100);
        }

        /// <summary>
        /// Builds the upload request from the controls, uploads the file content, then applies
        /// metadata under the name the server reports. Any exception, including a missing mandatory
        /// field, is logged and shown, and the dialog stays open.
        /// </summary>
        private void UploadDocument()
        {

            Cursor.Current = Cursors.WaitCursor;
            UseWaitCursor = true;

            try
            {
                var upload_properties = new UploadDocumentProperties_Class();
                var field_values_builder = new FieldValuesBuilder_Class();

                if (PropertySets_FlowPanel.Controls.Count > 0)
                {
                    IEnumerator enumerator = PropertySets_FlowPanel.Controls.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            var current = (PropertySet_Control) enumerator.Current;

                            // Each PropertySet_Control is expected to hold its field controls
                            // inside its first child control.
                            foreach (PropertySetField_Control propertySetField in (current.Controls[0].Controls))
                            {
                                // The first required field found empty aborts the whole submit
                                // before anything is sent to the server.
                                if (propertySetField.Value.Required  && (string.IsNullOrEmpty(propertySetField.Value.Value )))
                                {
                                    throw new Exception("The " + current.Value.Caption +" Property Set Field \"" 
                                        + propertySetField.Value.Caption + "\" is mandatory." );
                                }
                                    
                                field_values_builder.AddPropertySetField(current.Value.Name,
                                    0, propertySetField.Value.FieldName,
                                    propertySetField.Value.Value);
                            }
                        }
                    }
                    finally
                    {
                        var disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }                            

                upload_properties.PropertySets = field_values_builder.PropertySets;
                // Server document name is the edited name plus the shown extension, for example
                // "Report" and ".pdf" give "Report.pdf".
                upload_properties.DocumentName = Path.ChangeExtension(Name_Text.Text, FileExtension_Label.Text);
                upload_properties.Description = Description_Text.Text ;
               
                // Index 0 is "Generic", so a document type id is only sent when a server type is
                // selected.
                if (DocumentType_Combo.SelectedIndex > 0)
                {
                    var document_type = (DocumentType_Class) DocumentType_Combo.SelectedItem;
                    upload_properties.DocumentTypeID = document_type.TypeID ;
                }

                upload_properties.PercentComplete =  (CompletedDocument_CheckBox.Checked) ? 100 : 0;
                upload_properties.CompletionDate = CompletionDate_DatePicker.Value ;
                upload_properties.RetentionStatus = Retention_Combo.SelectedIndex;
                upload_properties.RetentionDate = DateTime.Now;

                // Retention index 0 ("No Retention") and 1 ("Forever") pass through as the status.
                // Any other entry becomes status 2 with a date that many years ahead: "7 Years" at
                // index 8 splits to "7", giving status 2 and now plus 7 years.
                if ((upload_properties.RetentionStatus != 0) && (upload_properties.RetentionStatus != 1))
                {

                    upload_properties.RetentionStatus = 2;
                    var selected_time = ((string) Retention_Combo.SelectedItem).Split(' ')[0];
                    upload_properties.RetentionDate = ((DateTime) upload_properties.RetentionDate).AddYears(
                        int.Parse(selected_time));
                }

                if (!string.IsNullOrEmpty(WorkflowName_TextBox.Text))
                {
                    upload_properties.Workflow = new FlowStartProperties_Class (_workflowIdString ); 
                }      

                bool upload_successful = false;


                _connection.PluginLogger.LogInfoNormal( "Uploading file content to server");

                string upload_filename = Path.Combine(UploadPath_Text.Text, upload_properties.DocumentName);

                int uploaded_document_id = 0;
                string uploaded_filename = "";


                // Uploads the content first; the server can return a different file name and the
                // new document id through the out parameters.
                if (_connection.IXConnector.UploadFile(_documentPath, upload_filename, upload_properties.VersionComments, 
                                                       AllowVersionControl_CheckBox.Checked, out uploaded_document_id, out uploaded_filename ))
                {

                    _connection.PluginLogger.LogInfoNormal( "Upload file content successful");

                    _connection.PluginLogger.LogInfoNormal("Applying metadata to document");
 
                    // If the server stored the file under another name, the metadata step must
                    // target that name, so both the path and DocumentName are replaced.
                    if  ((!string.IsNullOrEmpty(uploaded_filename) ) && (upload_properties.DocumentName !=  uploaded_filename))
                    {
                        upload_filename = Path.Combine(UploadPath_Text.Text, uploaded_filename);
                        upload_properties.DocumentName = uploaded_filename  ;
                    }                   

                    if (_connection.IXConnector.UploadDocument(upload_filename, upload_properties))
                    {

                        _connection.PluginLogger.LogInfoNormal( "Upload successful");

                        // LastDocumentID is only set once both the content and the metadata steps
                        // succeed.
                        _connection.LastDocumentID = uploaded_document_id;
                        upload_successful = true;
                    }

                }


                if (upload_successful)
                {
                    // Setting DialogResult to OK before Close lets ShowOutputDocumentForm return
                    // OK to its caller.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    string error_message = _connection.IXConnector.LastErrorMessage;
                    _connection.PluginLogger.LogUserErrorMessage(error_message );

                    MessageBox.Show(error_message);
                }

            }
            catch( Exception ex )
            {
                _connection.PluginLogger.LogWarnNormal(ex.Message);
                MessageBox.Show(ex.Message);
            }


            // Runs after both success and failure, because exceptions are caught above.
            Cursor = Cursors.Default;
            UseWaitCursor = false;
        }

        private void OutputPath_Text_TextChanged(object sender, EventArgs e)
        {
            UpdateOutputPath();
        }


        /// <summary>
        /// Every change first removes the current property set controls. A server type then loads
        /// its own property set from the server, with the form disabled during the call; "Generic"
        /// at index 0 also disables the extra property set controls.
        /// </summary>
        private void DocumentType_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DocumentType_Combo.SelectedIndex != 0)
            {
                Cursor = Cursors.WaitCursor;
                UseWaitCursor = true;
                Enabled = false;

                PropertySetType_label.Enabled = true;
                PropertySetType_Combo.Enabled = true;
                AddPropertySet_Button.Enabled = true;

                PropertySets_FlowPanel.AutoSize = false;
                PropertySets_FlowPanel.Width = 350;
                // Controls are disposed from the end backwards, since disposing a control removes
                // it from the collection and shifts later indexes.
                for (int i = PropertySets_FlowPanel.Controls.Count - 1; i >= 0; i--)
                {
                    PropertySets_FlowPanel.Controls[i].Dispose();
                }
                PropertySets_FlowPanel.Controls.Clear();

                PropertySet_Class property_set;

                var selected_document_type = (DocumentType_Class) DocumentType_Combo.SelectedItem;

                var success = _connection.IXConnector.GetPropertySetDefinition(selected_document_type.PropertySetName, out property_set);

                if (success)
                {
                    var property_set_control = 
                        new PropertySet_Control(_connection, property_set, true, _connection.IXConnector );
                    
                    // Raises ControlAdded, which shows the Property Sets group.
                    PropertySets_FlowPanel.Controls.Add(property_set_control);

                }
                else
                {
                    _connection.PluginLogger.LogUserErrorMessage("Unable to retrieve property set");                    
                }

                PropertySets_FlowPanel.AutoSize = true;
                Enabled = true;
                UseWaitCursor = false;
                Cursor = Cursors.Default;
            }
            else
            {
                PropertySetType_label.Enabled = false;
                PropertySetType_Combo.Enabled = false;
                AddPropertySet_Button.Enabled = false;

                for (int i = PropertySets_FlowPanel.Controls.Count - 1; i >= 0; i--)
                {
                    PropertySets_FlowPanel.Controls[i].Dispose();
                }
                PropertySets_FlowPanel.Controls.Clear();
            }
        }

        #endregion

        #region Non - Event method
        /// <summary>
        /// Submit is enabled only while a path is present. A path ending in the delimiter is
        /// treated as a folder, for example "Dom\Docs\" gives domain "Dom" and folder "Dom\Docs\",
        /// and the name stays editable. Any other path is taken as an existing document, for
        /// example "Dom\Docs\A.pdf" gives name "A", extension ".pdf", folder "Dom\Docs", and the
        /// name is locked.
        /// </summary>
        private void UpdateOutputPath()
        {
            Submit_Button.Enabled = (!string.IsNullOrEmpty(UploadPath_Text.Text ));
            
            _currentDomainName = "";
            _currentFolderPath = "";

            if (!string.IsNullOrEmpty(UploadPath_Text.Text))
            {

                PropertySet_Class[] propertySets; 

                var folder_path = UploadPath_Text.Text;

                string[] folder_sections = folder_path.Split(
                        new[] { FOLDER_PATH_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);

                if (folder_path.EndsWith(FOLDER_PATH_DELIMITER))
                {
                    FileExtension_Label.Text = Path.GetExtension(_documentPath);
                    Name_Text.Text = Path.GetFileNameWithoutExtension(_documentPath );

                    Name_Text.Enabled = true;
                         
                    WorkflowDialog.FolderPath = folder_path;
                    _currentDomainName = folder_sections[0];
                    _currentFolderPath = folder_path;
                }
                else
                {
                    FileExtension_Label.Text = Path.GetExtension(folder_path );
                    Name_Text.Text = Path.GetFileNameWithoutExtension(folder_path);
                    Name_Text.Enabled = false;
                    _currentDomainName = folder_sections[0];
                    _currentFolderPath = Path.GetDirectoryName(folder_path);                                       
                }

                _connection.PluginLogger.LogInfoNormal( "Getting property set definitions");

                // The domain for the property set lookup is the text before the first backslash or
                // forward slash.
                var domain_name = folder_path.Split(new[]{'\\','/'})[0];

                var success = _connection.IXConnector.GetPropertySetDefinitions(domain_name, out propertySets );

                if (success)
                {

                    // The list is cleared even when the server returns null, so sets from a
                    // previous domain are not offered.
                    PropertySetType_Combo.Items.Clear();
                    if (propertySets != null)
                    {
                        PropertySetType_Combo.Items.AddRange(propertySets);
                        PropertySetType_Combo.SelectedIndex = 0;
                    }

                }
                else
                {
                    _connection.PluginLogger.LogWarnNormal(_connection.IXConnector.LastErrorMessage);
                }




            }
        }

        /// <summary>
        /// Called from Load, Resize and the flow panel's add and remove events, so the Property
        /// Sets group is shown exactly when it has at least one control.
        /// </summary>
        private void DisplayPropertySetFrame()
        {
            PropertySets_GroupBox.Visible = (PropertySets_FlowPanel.Controls.Count > 0);            
        }

        private void ResetForm()
        {
            _connection.PluginLogger.LogInfoNormal( "Resetting Form.");

            for (int i = PropertySets_FlowPanel.Controls.Count - 1; i >= 0; i--)
            {
                PropertySets_FlowPanel.Controls[i].Dispose();
            }
            PropertySets_FlowPanel.Controls.Clear();

            // Assigning the path raises TextChanged, which recalculates the name, extension,
            // domain and property set list.
            UploadPath_Text.Text = _defaultUploadPath ;

            WorkflowName_TextBox.Text = "";

            Description_Text.Text = "";
                                    
            Keywords_Text.Text = "";
                                   
            CompletionDate_DatePicker.Value = DateTime.Now;
            ReUseFolder_Check.Checked = false;
            CompletedDocument_CheckBox.Checked = false;
            // Raises DocumentType_Combo_SelectedIndexChanged only if the index actually changes.
            // The property set controls are already removed above in either case.
            DocumentType_Combo.SelectedIndex = 0;
            Retention_Combo.SelectedIndex = 0;
            AllowVersionControl_CheckBox.Checked = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Builds the workflow dialog with the current connection on first use and returns the same
        /// instance afterwards.
        /// </summary>
        private CreateFlow_Form WorkflowDialog
        {
            get
            {
                if (_workflowListDialog == null)
                {
                    _workflowListDialog = new CreateFlow_Form(_connection, "Select a workflow"); 
                }

                return _workflowListDialog;
            }
        }
        #endregion
    }
}
