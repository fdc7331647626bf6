/*
 * Shows a modal dialog in which a user files one output document into TRIM, either as a new record
 * or against an existing record picked from a list. The caller supplies the log, the TRIM proxy
 * and the legacy code once through Initialise. For each document it then calls the five-argument
 * ShowDialog, which loads the job settings into the boxes, prefills the list from previous
 * document references and blocks until the form closes. Searching, selection changes and all six
 * action buttons go through the one shared ITrimProxy. Each action button funnels into
 * OutputDocument, which saves the settings, hides the form while TRIM prompts run, and then either
 * closes with OK or shows the form again. After a successful output the new record's number and
 * URI are left in ProfiledRecordId and ProfiledRecordUri for the caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using PriraTor.Interfaces;
using PriraTor.Plugins.HP.TRIM.Interfaces;


namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// A modal profiling dialog. Call Initialise once, then ShowDialog for each document. The
    /// filing itself happens inside the dialog, and the result comes back through the properties.
    /// </summary>
    internal class Profile_Form : System.Windows.Forms.Form
    {
     
        /// <summary>
        /// Selects the branch in OutputDocument; each action button passes one value.
        /// </summary>
        private enum OutputMethod_Enum
        {
            /// <summary>
            /// The numbers are set explicitly, but inside this class the enum is only passed to
            /// OutputDocument and matched by name in its switch.
            /// </summary>
            NewRecord = 0,
            Revision = 1,
            Replace = 2,
            Rendition = 3,
            RelateTo = 4,
            RedactionOf = 5
        }

        //Class fields

        private ILegacyPluginCode _legacyPluginCode = null;

        /// <summary>
        /// Replaced on every ShowDialog call. LoadSettings copies it into the boxes, SaveSettings
        /// writes the boxes back and calls its Save, and the SettingsCode option builders in
        /// OutputDocument read from it.
        /// </summary>
        private ITrimJobSettings _jobSettings = null;

        /// <summary>
        /// Set only by Initialise. Every catch block in the form logs through it, as do the
        /// per-step messages in OutputDocument.
        /// </summary>
        private ILogging _debugLog = null;

        /// <summary>
        /// Set only by Initialise. Record lookups, browse prompts and filing calls all go through
        /// this one proxy, and most are followed by TrimConnector.ProcessTrimProxyLogMessages with
        /// this proxy and _debugLog.
        /// </summary>
        private ITrimProxy _trimProxy = null;

        /// <summary>
        /// This file is what gets sent to the proxy, and its extension decides whether Rendition is
        /// offered.
        /// </summary>
        private string _outputFilePath;

        /// <summary>
        /// Used as the owner when the form is shown again, and brought to the foreground after each
        /// prompt.
        /// </summary>
        private IntPtr _parentHandle;

        /// <summary>
        /// Set on each ShowDialog call. It is only passed on, together with _galvelorOcrText, to
        /// the SettingsCode option builders in OutputDocument.
        /// </summary>
        private bool _galvelorOcrPerformed;

        /// <summary>
        /// Passed unchanged to GetCreateRecordOptions or GetApplyRecordNotesOptions; this form
        /// never reads its content itself.
        /// </summary>
        private string _galvelorOcrText;

        /// <summary>
        /// Backing field for ProfiledRecordId. ShowDialog resets it to "", and OutputDocument sets
        /// it from the new record's Number only on a Success result.
        /// </summary>
        private string _profiledRecordId;

        /// <summary>
        /// Backing field for ProfiledRecordUri. ShowDialog resets it to 0, and OutputDocument sets
        /// it from the new record's Uri only on a Success result.
        /// </summary>
        private int _profiledRecordUri;

        private System.Windows.Forms.GroupBox NewRecord_GroupBox;

        private System.Windows.Forms.Button Cancel1_Button;

        private System.Windows.Forms.Button NewRecord_Button;

        private System.Windows.Forms.ToolTip toolTip1;

        private System.Windows.Forms.GroupBox ExistingRecord_GroupBox;

        private System.Windows.Forms.Button SearchRecords_Button;

        private System.Windows.Forms.Button AttachVersion_Button;

        private System.Windows.Forms.Button AttachRendition_Button;

        private System.Windows.Forms.Button ReplaceExisting_Button;

        private System.Windows.Forms.Button CreateRelationship_Button;

        private System.Windows.Forms.Button CreateRedaction_Button;

        private System.Windows.Forms.Button Cancel2_Button;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        private System.Windows.Forms.Label DefaultContainer_Label;

        private System.Windows.Forms.Label Title_Label;

        private System.Windows.Forms.Label UseValue_Label;

        private System.Windows.Forms.Label InField_Label;

        private System.Windows.Forms.CheckBox MakeRecord_CheckBox;

        private System.Windows.Forms.TextBox DefaultContainer_TextBox;

        private System.Windows.Forms.TableLayoutPanel Records_TableLayoutPanel;

        private System.Windows.Forms.Label Record_Label;

        private System.Windows.Forms.Label InheritSystemFields_Label;

        private System.Windows.Forms.Label InheritUserFields_Label;

        private System.Windows.Forms.TextBox DefaultTitle_TextBox;

        private System.Windows.Forms.TextBox UseValue_TextBox;

        private System.Windows.Forms.TextBox InField_TextBox;

        private System.Windows.Forms.TextBox Record_TextBox;

        private System.Windows.Forms.TextBox InheritSystemFields_TextBox;

        private System.Windows.Forms.TextBox InheritUserFields_TextBox;

        private System.Windows.Forms.ListView TrimRecords_ListView;

        private System.Windows.Forms.LinkLabel AdvancedOptions_LinkLabel;

        private System.Windows.Forms.GroupBox AdvancedOptions_GroupBox;

        private TableLayoutPanel AdvancedOptions_TableLayoutPanel;
        /// <summary>
        /// Holds the designer's ToolTip, which InitializeComponent creates with this container;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //Class properties

        public string ProfiledRecordId
        {
            get { return _profiledRecordId; }
            // The public setter lets a caller overwrite the value, but the next ShowDialog call
            // resets it regardless.
            set { _profiledRecordId = value; }
        }

        /// <summary>
        /// An Id of "" and a Uri of 0 mean no record was profiled. Read these only after ShowDialog
        /// returns true.
        /// </summary>
        public int ProfiledRecordUri
        {
            get { return _profiledRecordUri; }
            set { _profiledRecordUri = value; }
        }
        
        //Class methods

        internal Profile_Form()
        {
            // Builds the controls and wires every event handler. The proxy, the log and the job
            // settings stay null until Initialise and then ShowDialog set them.
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the three references and does no null checks. A later call replaces them for
        /// every following ShowDialog.
        /// </summary>
        internal void Initialise(ILogging debug_log, ITrimProxy trim_proxy, ILegacyPluginCode legacy_plugin_code)
        {
            _legacyPluginCode = legacy_plugin_code;

            _debugLog = debug_log;

            _trimProxy = trim_proxy;
        }

        /// <summary>
        /// Initialise must be called first, because the catch logs through _debugLog and SetupForm
        /// reads _jobSettings. This returns true only when the dialog closes with OK, which only a
        /// successful output sets. Any exception gives false.
        /// </summary>
        internal bool ShowDialog(IntPtr parent_handle, ITrimJobSettings job_settings, string file_path, bool galvelor_ocr_performed, string galvelor_ocr_text)
        {
            // Stays false unless the dialog ends with an OK result, and the catch below forces it
            // back to false.
            bool result = false;

            // Stored before SetupForm and LoadSettings run, because both read from these settings.
            _jobSettings = job_settings;

            // UpdateRecordButtons compares this path's extension, and every filing call in
            // OutputDocument receives the path itself.
            _outputFilePath = file_path;

            // Kept for the owner and foreground calls made later, while the dialog is open and
            // hidden.
            _parentHandle = parent_handle;

            _galvelorOcrPerformed = galvelor_ocr_performed;

            _galvelorOcrText = galvelor_ocr_text;

            // These are reset on each call so a cancelled dialog never reports the record from an
            // earlier document.
            _profiledRecordId = "";

            _profiledRecordUri = 0;

            try
            {
                // SetupForm must run before LoadSettings. It clears the list's columns and items,
                // so calling it afterwards would wipe the recent records that LoadSettings adds.
                SetupForm();

                // Also called on every ShowDialog, so each document starts from the saved
                // settings, not from edits left in the boxes by the previous document.
                LoadSettings();

                // With one argument this resolves to the inherited Form.ShowDialog(IWin32Window),
                // not to this five-argument method. It blocks until the form closes.
                this.ShowDialog(NativeWindow.FromHandle(parent_handle));

                // Only OutputDocument sets OK, and only on a Success result. The Cancel buttons
                // set Cancel, so a cancelled dialog returns false, as does one closed from the
                // title bar.
                result = (this.DialogResult == System.Windows.Forms.DialogResult.OK);
            }
            catch (Exception err)
            {
                // The message is logged at Critical, and the stack trace is logged separately at
                // Debug level.
                _debugLog.LogPluginMessage("ShowDialog Error: " + err.Message, PluginDebugLevel.Critical);
                _debugLog.LogPluginMessage("StackTrace: " + err.StackTrace, PluginDebugLevel.Debug);

                result = false;
            }

            return result;
        }

        /// <summary>
        /// If an exception stops this part way, boxes filled before it keep the new values and the
        /// rest keep their previous contents.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // Each box takes its job-setting value in turn, in the same order SaveSettings
                // writes them back. MakeRecord drives the Finalise Record check box.
                DefaultTitle_TextBox.Text = _jobSettings.DefaultTitle;
                DefaultContainer_TextBox.Text = _jobSettings.DefaultContainer;
                UseValue_TextBox.Text = _jobSettings.UseValue;
                InField_TextBox.Text = _jobSettings.InField;
                InheritSystemFields_TextBox.Text = _jobSettings.InheritSDFValues;
                InheritUserFields_TextBox.Text = _jobSettings.InheritUDFValues;
                MakeRecord_CheckBox.Checked = _jobSettings.MakeRecord;
                
                //Prevous document references to prefill the recent records list
                string previous = _jobSettings.PreviousDocumentReference;
                // An empty or missing previous-reference string leaves the list empty.
                if (!string.IsNullOrEmpty(previous))
                {
                    _debugLog.LogPluginMessage("Previous document references = " + previous, PluginDebugLevel.Advanced);
                    // Entries are joined by "|+|+|" and empty entries are dropped. So
                    // "A|+|+||+|+|B" and "A|+|+|B|+|+|" each give the two references "A" and "B".
                    // Each one goes through GetRecordNumberFromReferenceString before the number
                    // lookup.
                    string[] previous_refs = previous.Split(new string[] { "|+|+|" }, StringSplitOptions.RemoveEmptyEntries);
                    // Rows are added in the order the references appear in the string. Each
                    // AddRecordInfoToList call marks its new row as selected.
                    for (int i = 0; i < previous_refs.Length; i++)
                    {
                        string previous_ref = CommonFunctions.GetRecordNumberFromReferenceString(previous_refs[i]);
                        RecordInfo record_info = _trimProxy.GetRecordInfoByNumber(previous_ref);
                        // Every proxy call in this form is followed by
                        // ProcessTrimProxyLogMessages; keep that pairing when adding calls.
                        TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                        // A reference whose lookup returns null is skipped without any message, so
                        // stale entries simply leave fewer rows.
                        if (record_info != null)
                            AddRecordInfoToList(record_info);
                    }
                }
            }
            catch (Exception err)
            {
                // Catching here means ShowDialog still shows the form with whatever was loaded
                // before the failure. The stack trace goes to the log at Normal level.
                _debugLog.LogPluginMessage("LoadSettings Error: " + err.Message, PluginDebugLevel.Critical);
                _debugLog.LogPluginMessage("StackTrace: " + err.StackTrace, PluginDebugLevel.Normal);
            }
        }

        /// <summary>
        /// This runs before every output and again in FormClosing, so edits persist whether the
        /// user files, cancels or closes the window. PreviousDocumentReference is read in
        /// LoadSettings but never written here. Failures are only logged.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // The boxes are copied back field by field, mirroring LoadSettings, before Save
                // persists them.
                _jobSettings.DefaultTitle = DefaultTitle_TextBox.Text;
                _jobSettings.DefaultContainer = DefaultContainer_TextBox.Text;
                _jobSettings.UseValue = UseValue_TextBox.Text;
                _jobSettings.InField = InField_TextBox.Text;
                _jobSettings.InheritSDFValues = InheritSystemFields_TextBox.Text;
                _jobSettings.InheritUDFValues = InheritUserFields_TextBox.Text;
                _jobSettings.MakeRecord = MakeRecord_CheckBox.Checked;
                // If any assignment above throws, Save is not reached and the exception is only
                // logged.
                _jobSettings.Save();
            }
            catch (Exception err)
            {
                _debugLog.LogPluginMessage("SaveSettings Error: " + err.Message, PluginDebugLevel.Critical);
            }
        }

        private void SetupForm()
        {
            // The columns are rebuilt on each ShowDialog, so the list always starts with exactly
            // two: Record Number and Title.
            TrimRecords_ListView.Columns.Clear();
            // A width of -2 sizes each column to its header text until AddRecordInfoToList
            // re-measures them.
            TrimRecords_ListView.Columns.Add("Record Number", -2);
            TrimRecords_ListView.Columns.Add("Title", -2);
            // Clears the rows left from the previous document, since the same form instance is
            // shown again for each document.
            TrimRecords_ListView.Items.Clear();
            TrimRecords_ListView.FullRowSelect = true;
            // Single selection keeps SelectedItems.Count at 0 or 1, and UpdateRecordButtons and
            // OutputDocument both test for exactly 1.
            TrimRecords_ListView.MultiSelect = false;
            // Keeps the selected row highlighted while focus is in a text box or on a button.
            TrimRecords_ListView.HideSelection = false;

            // The buttons for existing records start disabled until a record is selected.
            AttachRendition_Button.Enabled = false;
            AttachVersion_Button.Enabled = false;
            ReplaceExisting_Button.Enabled = false;
            CreateRelationship_Button.Enabled = false;
            CreateRedaction_Button.Enabled = false;

            // Replace is hidden when the job setting is off, but UpdateRecordButtons still sets
            // its Enabled state.
            ReplaceExisting_Button.Visible = _jobSettings.ShowReplaceRecordButton;
        }

        /// <summary>
        /// Recomputes the Enabled state of the five existing-record buttons from the current
        /// selection and a fresh proxy lookup. It runs on every selection change and twice in each
        /// search: once after the list is cleared and once after a row is added.
        /// </summary>
        private void UpdateRecordButtons()
        {
            // All five flags start false and are applied together at the end. Every path,
            // including the one with no selection, therefore writes every button's Enabled state.
            bool enable_rendition = false;
            bool enable_version = false;
            bool enable_relationship = false;
            bool enable_redaction = false;
            bool enable_replace = false;

            // MultiSelect is off, so this count is 0 or 1. With no selection, or a URI the proxy
            // no longer resolves, every button below stays disabled.
            if (TrimRecords_ListView.SelectedItems.Count == 1)
            {
                // Tag must hold the boxed int URI set by AddRecordInfoToList; the unboxing cast
                // throws for any other type. The record is fetched again by URI on every selection
                // change, so the buttons follow what the proxy returns now rather than the values
                // stored in the row.
                int item_uri = (int)TrimRecords_ListView.SelectedItems[0].Tag;
                string item_number = TrimRecords_ListView.SelectedItems[0].Text;
                RecordInfo record_info = _trimProxy.GetRecordInfoByUri(item_uri);
                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                if(record_info != null)
                {
                    enable_version = true;
                    enable_redaction = true;
                    enable_relationship = true;

                    // Revision, Relate To and Redaction Of need only an existing record. Rendition
                    // and Replace also need the record to be electronic.
                    if (record_info.IsElectronic)
                    {
                        // For example, output "scan.PDF" gives ".PDF", then "PDF". That matches a
                        // record Extension of "pdf" case-insensitively, so Rendition is disabled;
                        // a "tif" record enables it. A file with no extension compares as "".
                        string outpufile_extension = Path.GetExtension(_outputFilePath);
                        // TrimStart removes every leading dot, not just the first.
                        // Path.GetExtension returns an empty string for a path with no extension.
                        outpufile_extension = outpufile_extension.TrimStart(new char[] { '.' });
                       
                        // Only allows renditions where the extension are considered different
                        enable_rendition = (string.Compare(record_info.Extension, outpufile_extension, true) != 0);

                        // Replace is enabled whatever the two extensions are, as long as the
                        // record is electronic.
                        enable_replace = true;
                    }
                } 
            }

            AttachRendition_Button.Enabled = enable_rendition;
            AttachVersion_Button.Enabled = enable_version;
            CreateRedaction_Button.Enabled = enable_redaction;
            CreateRelationship_Button.Enabled = enable_relationship;
            ReplaceExisting_Button.Enabled = enable_replace;
        }

        /// <summary>
        /// Rows are not checked for duplicates, so finding the same record twice lists it twice.
        /// Tag carries the int URI that UpdateRecordButtons and OutputDocument cast back.
        /// </summary>
        private void AddRecordInfoToList(RecordInfo record_info)
        {
            //ok, now stick it in our listview
            ListViewItem new_item = new ListViewItem(new string[] { record_info.Number, record_info.Title });
            new_item.Tag = record_info.Uri;
            // The new row is marked selected before it is added, so the action buttons can act on
            // it without another click.
            new_item.Selected = true;

            // Layout is suspended while the row is added and both columns are resized, then
            // resumed with a forced layout pass.
            TrimRecords_ListView.SuspendLayout();
            TrimRecords_ListView.Items.Add(new_item);
            // Column 0 is sized to its header and column 1 to the longest title, re-measured on
            // every add.
            TrimRecords_ListView.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.HeaderSize);
            TrimRecords_ListView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
            TrimRecords_ListView.ResumeLayout(true);
            // Moves focus from the record box or the Search TRIM button to the list.
            TrimRecords_ListView.Focus();
        }

        /// <summary>
        /// Leaves the list holding at most one record: either the one chosen in the TRIM browse
        /// dialog or the one matching the typed number.
        /// </summary>
        private void SearchForExistingRecord()
        {
            try
            {
                // The list is cleared and the buttons refreshed first, so a cancelled browse or a
                // failed lookup leaves an empty list with every button disabled. Any search also
                // drops the records prefilled by LoadSettings.
                TrimRecords_ListView.Items.Clear();
                UpdateRecordButtons();

                // Stays null when the browse is cancelled or the number is unknown, and that skips
                // the add below.
                RecordInfo record_info = null;

                // Only a truly empty box opens the browse dialog. Text made of spaces passes this
                // test and is trimmed to an empty record number for the lookup.
                if (Record_TextBox.Text == "")
                {
                    //if ('Record_TextBox' is empty) display the TRIM 'Select Record' dialog, list any supported electronic file types.
                    record_info = _trimProxy.BrowseRecords("*.tif,*.pdf,*.bmp,*.gif,*.jpg,*.jp2,*.png", this.Handle);
                }
                else
                {
                    //else get TRIM record by 'Record_TextBox' value

                    string record_number = Record_TextBox.Text.Trim();
                    record_info = _trimProxy.GetRecordInfoByNumber(record_number);
                    TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                    if (record_info == null)
                    {
                        // Only the typed-number path shows this box. A cancelled browse returns
                        // null silently.
                        MessageBox.Show("No TRIM Record found that matches the Record Number.", "Search Records Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _debugLog.LogPluginMessage("No TRIM Record found that matches the Record Number", PluginDebugLevel.Minimal);
                    }

                } //if ('Record_TextBox' is empty)

                //if we dont have a record, exit out
                if (record_info != null)
                {
                    // A found record is still refused when its record type has no electronic
                    // store, because every action on this form sends the output file.
                    bool ok_to_add = true;

                    //if we dont have a supporting electronic store, error and exit
                    if (!record_info.RecordType.HasElectronicStore)
                    {
                        MessageBox.Show("Record does not support electronic files.", "Search Records Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _debugLog.LogPluginMessage("Record does not support electronic files", PluginDebugLevel.Minimal);
                        // Clearing the flag skips the add, so the list stays empty and the buttons
                        // stay disabled from the earlier refresh.
                        ok_to_add = false;
                    }

                    if (ok_to_add)
                    {
                        //ok, now stick it in our listview
                        AddRecordInfoToList(record_info);

                        //enable buttons
                        UpdateRecordButtons();
                    }

                } //if (record_info != null)
            }
            catch (Exception err)
            {
                // Failures are logged at Minimal and not shown to the user, leaving the list as it
                // was cleared above.
                _debugLog.LogPluginMessage("SearchForExistingRecord Error: " + err.Message, PluginDebugLevel.Minimal);
            }
        }

        /// <summary>
        /// Runs one filing action for the current document and then decides whether the dialog
        /// closes or comes back. Only NewRecord works without a selected row; the other five need
        /// the selected record's URI.
        /// </summary>
        private void OutputDocument(OutputMethod_Enum method)
        {
            // The wait cursor is set on entry and reset at the end, after the catch, so it is
            // cleared on every path out of this method.
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Stays null for NewRecord. The other branches read its Uri inside the switch.
                RecordInfo selected_record_info = null;
                
                // Cleared when the selected URI no longer resolves. That skips the whole filing
                // block, and the form stays visible and unchanged.
                bool ok_to_continue = true;

                // Save the current profiling setttings
                SaveSettings();

                // SaveSettings above has to stay ahead of the switch. GetCreateRecordOptions and
                // GetApplyRecordNotesOptions read from _jobSettings, not from the text boxes, so
                // edits the user has not saved would be ignored.
                if (method != OutputMethod_Enum.NewRecord)
                {
                    // Obtain the UID of the selected record from the Records_ListView
                    if (TrimRecords_ListView.SelectedItems.Count == 1)
                    {
                        // Every button that leads here, apart from New Record, is enabled only
                        // while one row is selected, because UpdateRecordButtons disables them
                        // otherwise.
                        int item_uri = (int)TrimRecords_ListView.SelectedItems[0].Tag;
                        string item_number = TrimRecords_ListView.SelectedItems[0].Text;
                        // The record is fetched again by URI instead of reusing the row, so a
                        // record that no longer resolves since the search is caught here.
                        selected_record_info = _trimProxy.GetRecordInfoByUri(item_uri);
                        TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                        if (selected_record_info == null)
                        {
                            _debugLog.LogPluginMessage(String.Format("Parent record {0} is invalid",item_number), PluginDebugLevel.Critical);
                            MessageBox.Show(String.Format("Selected record {0} is invalid",item_number), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // No filing call is made and the form has not been hidden yet, so
                            // nothing needs to be shown again.
                            ok_to_continue = false;
                        }
                    }


                }

                if (ok_to_continue)
                {
                    // This starts as Cancelled so that every branch that stops early falls through
                    // to re-showing the form without an error box. Examples are a cancelled
                    // record-type prompt and a blank rendition description.
                    ActionResult action_result = ActionResult.Cancel;
                    // Filled by the proxy through ref. It becomes the text of the error box when
                    // the result is Error.
                    string result_msg = "";

                    // Each branch assigns only the options type it needs before using it, and
                    // neither variable is read after the switch.
                    CreateRecordOptions create_options;
                    ApplyRecordNotesOptions apply_options;
                    // Set through the out argument of each proxy filing call. On Success its
                    // Number and Uri become the profiled result.
                    RecordInfo new_record_info = null;

                    // Close ourselves so the user can work in TRIM windows
                    _debugLog.LogPluginMessage("Hiding Profile_Form", PluginDebugLevel.Advanced);
                    // From here on the form is hidden. The block after the switch either closes it
                    // on Success or shows it again, so a new branch must set action_result rather
                    // than return.
                    this.Hide();
                    // Brings the parent window forward while this form is hidden, before any TRIM
                    // prompt opens.
                    Form_Code.SetForegroundWindow(_parentHandle);

                    // There is no default case. An unlisted method keeps action_result at Cancel,
                    // so the form is simply shown again.
                    switch (method)
                    {
                        // This is the only create branch that passes URI 0 with
                        // RelationshipType.None, because it has no selected record.
                        case OutputMethod_Enum.NewRecord:
                            //create a new Trim Record
                            create_options = SettingsCode.GetCreateRecordOptions(_jobSettings, 0, RelationshipType.None, _galvelorOcrPerformed, _galvelorOcrText);
                            if (String.IsNullOrEmpty(create_options.RecordType))
                            {
                                //if we dont have a record type, prompt the user for a record type to use
                                _debugLog.LogPluginMessage("Prompting user for record type", PluginDebugLevel.Advanced);
                                // The record-type picker is parented to this form's handle even
                                // though the form is hidden at this point.
                                RecordTypeInfo record_type = _trimProxy.BrowseRecordTypes(this.Handle);
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                // Focus goes back to the parent window after the prompt, as it did
                                // after hiding the form.
                                Form_Code.SetForegroundWindow(_parentHandle);

                                if (record_type != null)
                                {
                                    _debugLog.LogPluginMessage("User select record type: " + record_type.Name, PluginDebugLevel.Advanced);
                                    // The chosen type's Name is stored in the options, and it is
                                    // also the record type that ReplacePlaceholders receives
                                    // below.
                                    create_options.RecordType = record_type.Name;
                                }
                                else
                                {
                                    _debugLog.LogPluginMessage("User cancelled browse record types", PluginDebugLevel.Minimal);
                                    ok_to_continue = false;
                                    action_result = ActionResult.Cancel;
                                }
                            }
                            if (ok_to_continue)
                            {
                                // Placeholders in the title are replaced only after the record
                                // type is settled, because the chosen RecordType is one of the
                                // inputs. Moving this above the prompt would pass an empty type.
                                create_options.DefaultTitle = SettingsCode.ReplacePlaceholders(_debugLog, _legacyPluginCode, create_options.DefaultTitle, create_options.DefaultContainer, create_options.RecordType, _trimProxy.CurrentUserID);

                                _debugLog.LogPluginMessage("Preforming output method: NewRecord", PluginDebugLevel.Advanced);
                                // CreateRecord returns an ActionResult directly, so the proxy's
                                // Success, Error or Cancel all flow into the block after the
                                // switch. The attach branches instead map a bool to Success or
                                // Error.
                                action_result = _trimProxy.CreateRecord(this.Handle, _outputFilePath, create_options, ref result_msg, out new_record_info);
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                            }
                            break;
                        // This branch follows the same steps as NewRecord and RelateTo; only the
                        // arguments to GetCreateRecordOptions differ. Here it gets the selected
                        // URI with NONE, RelateTo gets the selected URI with RELATEDTO, and
                        // NewRecord gets URI 0 with NONE. Keep the three branches in step.
                        case OutputMethod_Enum.RedactionOf:
                            //create a new Trim Record
                            create_options = SettingsCode.GetCreateRecordOptions(_jobSettings, selected_record_info.Uri, RelationshipType.None, _galvelorOcrPerformed, _galvelorOcrText);
                            if (String.IsNullOrEmpty(create_options.RecordType))
                            {
                                //if we dont have a record type, prompt the user for a record type to use
                                _debugLog.LogPluginMessage("Prompting user for record type", PluginDebugLevel.Advanced);
                                RecordTypeInfo record_type = _trimProxy.BrowseRecordTypes(this.Handle);
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                Form_Code.SetForegroundWindow(_parentHandle);

                                if (record_type != null)
                                {
                                    _debugLog.LogPluginMessage("User select record type: " + record_type.Name, PluginDebugLevel.Advanced);
                                    create_options.RecordType = record_type.Name;
                                }
                                else
                                {
                                    _debugLog.LogPluginMessage("User cancelled browse record types", PluginDebugLevel.Minimal);
                                    ok_to_continue = false;
                                    action_result = ActionResult.Cancel;
                                }
                            }
                            if (ok_to_continue)
                            {
                                create_options.DefaultTitle = SettingsCode.ReplacePlaceholders(_debugLog, _legacyPluginCode, create_options.DefaultTitle, create_options.DefaultContainer, create_options.RecordType, _trimProxy.CurrentUserID);

                                _debugLog.LogPluginMessage("Preforming output method: RedactionOf", PluginDebugLevel.Advanced);
                                action_result = _trimProxy.CreateRecord(this.Handle, _outputFilePath, create_options, ref result_msg, out new_record_info);
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                            }
                            break;
                        case OutputMethod_Enum.RelateTo:
                            //create a new Trim Record
                            create_options = SettingsCode.GetCreateRecordOptions(_jobSettings, selected_record_info.Uri, RelationshipType.RelatedTo, _galvelorOcrPerformed, _galvelorOcrText);
                            if (String.IsNullOrEmpty(create_options.RecordType))
                            {
                                //if we dont have a record type, prompt the user for a record type to use
                                _debugLog.LogPluginMessage("Prompting user for record type", PluginDebugLevel.Advanced);
                                RecordTypeInfo record_type = _trimProxy.BrowseRecordTypes(this.Handle);
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                Form_Code.SetForegroundWindow(_parentHandle);

                                if (record_type != null)
                                {
                                    _debugLog.LogPluginMessage("User select record type: " + record_type.Name, PluginDebugLevel.Advanced);
                                    create_options.RecordType = record_type.Name;
                                }
                                else
                                {
                                    _debugLog.LogPluginMessage("User cancelled browse record types", PluginDebugLevel.Minimal);
                                    ok_to_continue = false;
                                    action_result = ActionResult.Cancel;
                                }
                            }
                            if (ok_to_continue)
                            {
                                create_options.DefaultTitle = SettingsCode.ReplacePlaceholders(_debugLog, _legacyPluginCode, create_options.DefaultTitle, create_options.DefaultContainer, create_options.RecordType, _trimProxy.CurrentUserID);

                                _debugLog.LogPluginMessage("Preforming output method: RelateTo", PluginDebugLevel.Advanced);
                                action_result = _trimProxy.CreateRecord(this.Handle, _outputFilePath, create_options, ref result_msg, out new_record_info);
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                            }
                            break;
                        case OutputMethod_Enum.Rendition:
                            //attach the file as a rendition
                            apply_options = SettingsCode.GetApplyRecordNotesOptions(_jobSettings, _galvelorOcrPerformed, _galvelorOcrText);
                            // This default text is prefilled in the input box, and it is used
                            // unchanged if the user just accepts it.
                            string rendition_description = "Rendition attached by PriraTor";

                            // The user's edit comes back through the ref argument. Clearing it, or
                            // leaving only spaces, counts as a cancel, not a failure.
                            InputBox_Dialog.ShowInputBox(this.Handle, "Enter The Rendition Description", "Description:", ref rendition_description);
                            if (String.IsNullOrWhiteSpace(rendition_description))
                            {
                                _debugLog.LogPluginMessage("User did not enter a valid rendition name", PluginDebugLevel.Minimal);
                                ok_to_continue = false;
                                action_result = ActionResult.Cancel;
                            }
                            if (ok_to_continue)
                            {
                                _debugLog.LogPluginMessage("Preforming output method: Rendition", PluginDebugLevel.Advanced);
                                // AttachRendition reports only true or false. On false, result_msg
                                // supplies the text for the error box.
                                if (_trimProxy.AttachRendition(this.Handle, _outputFilePath, selected_record_info.Uri, apply_options, rendition_description, ref result_msg, out new_record_info))
                                {
                                    // The proxy log is processed in both branches, right after the
                                    // call and whatever its outcome.
                                    TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                    _debugLog.LogPluginMessage("Attach rendition completed", PluginDebugLevel.Advanced);
                                    action_result = ActionResult.Success;
                                }
                                else
                                {
                                    TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                    action_result = ActionResult.Error;
                                    ok_to_continue = false;
                                }
                            }
                            break;
                        case OutputMethod_Enum.Replace:
                            //attach the file to the exisiting record (Replace)
                            apply_options = SettingsCode.GetApplyRecordNotesOptions(_jobSettings, _galvelorOcrPerformed, _galvelorOcrText);

                            _debugLog.LogPluginMessage("Preforming output method: Replace", PluginDebugLevel.Advanced);
                            // The only difference from Revision is the true passed to
                            // AttachVersion; Revision passes false.
                            if (_trimProxy.AttachVersion(this.Handle, _outputFilePath, selected_record_info.Uri, apply_options, true, ref result_msg, out new_record_info))
                            {
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                _debugLog.LogPluginMessage("Attach version completed", PluginDebugLevel.Advanced);
                                action_result = ActionResult.Success;
                            }
                            else
                            {
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                ok_to_continue = false;
                                action_result = ActionResult.Error;
                            }

                            break;
                        case OutputMethod_Enum.Revision:
                            //attach the file to the exisiting record (Revision)
                            apply_options = SettingsCode.GetApplyRecordNotesOptions(_jobSettings, _galvelorOcrPerformed, _galvelorOcrText);

                            _debugLog.LogPluginMessage("Preforming output method: Revision", PluginDebugLevel.Advanced);
                            // Passes false for the flag where Replace passes true; everything else
                            // in this branch matches Replace.
                            if(_trimProxy.AttachVersion(this.Handle, _outputFilePath, selected_record_info.Uri, apply_options, false, ref result_msg, out new_record_info))
                            {
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                _debugLog.LogPluginMessage("Attach version completed", PluginDebugLevel.Advanced);
                                action_result = ActionResult.Success;
                            }
                            else
                            {
                                TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                                ok_to_continue = false;
                                action_result = ActionResult.Error;
                            }

                            break;
                    }

                    //set our return value here
                    if (action_result == ActionResult.Success)
                    {
                        _debugLog.LogPluginMessage("Output completed. Closing form", PluginDebugLevel.Advanced);
                        // The caller reads these through ProfiledRecordId and ProfiledRecordUri
                        // after ShowDialog returns true.
                        _profiledRecordId = new_record_info.Number;
                        _profiledRecordUri = new_record_info.Uri;

                        // This must come before Close. FormClosing leaves DialogResult alone, so
                        // the outer ShowDialog sees OK and returns true.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        // Close raises FormClosing, which saves the layout and saves the settings
                        // a second time.
                        this.Close();
                    }
                    else
                    {
                        // The form is shown again, owned by the parent, so the user can choose
                        // another action. Only Failure carries a proxy message to show.
                        this.Show(NativeWindow.FromHandle(_parentHandle));
                        this.BringToFront();

                        if (action_result == ActionResult.Error)
                        {
                            // An Error result logs the proxy's message at Critical and shows it. A
                            // Cancel result has already shown the form again, with no box.
                            _debugLog.LogPluginMessage("Output method failed - " + result_msg, PluginDebugLevel.Critical);
                            MessageBox.Show(result_msg, "Output document failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                } //if (ok_to_continue) 
            }
            catch (Exception err)
            {
                // Any exception in the steps above ends here. The form may be hidden at this
                // point, so it is shown again before the error box appears.
                _debugLog.LogPluginMessage("Profile_Form.OutputDocument Error: " + err.Message, PluginDebugLevel.Critical);
                if (!this.Visible)
                {
                    this.Show(NativeWindow.FromHandle(_parentHandle));
                    this.BringToFront();
                }
                MessageBox.Show(err.Message, "Output document failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        //FORM EVENTS HANDLING METHODS START HERE
        private void AdvancedOptions_LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link text's +/- mirrors the group's visibility, and the designer starts it
            // hidden with "+".
            if (AdvancedOptions_GroupBox.Visible)
            {
                AdvancedOptions_GroupBox.Visible = false;
                AdvancedOptions_LinkLabel.Text = "+ Advanced Options";
            }
            else
            {
                AdvancedOptions_GroupBox.Visible = true;
                AdvancedOptions_LinkLabel.Text = "- Advanced Options";
            }
        }

        private void SearchRecords_Button_Click(object sender, System.EventArgs e)
        {
            // SearchForExistingRecord catches its own exceptions, so the two reset lines below are
            // always reached.
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;
             
            SearchForExistingRecord();

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        private void TrimRecords_ListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With nothing selected this only disables the five buttons. With one row selected it
            // asks the proxy about that record again.
            UpdateRecordButtons();
        }

        private void Record_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the record box runs the same search as the Search TRIM button.
            if(e.KeyChar == '\r')
            {
                //pass return key as search command to 'Search TRIM' button
                this.Cursor = Cursors.WaitCursor;
                // Uses the same wait-cursor wrapping as the Search TRIM click handler.
                this.UseWaitCursor = true;

                SearchForExistingRecord();

                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// This runs on every close path: success, both Cancel buttons and the title-bar close.
        /// </summary>
        private void Profile_Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //save our screen layout
            Form_Code.SaveFormSettings(this, _debugLog, _legacyPluginCode);

            //save our current profiling settings
            SaveSettings();
        }

        /// <summary>
        /// Restores the position that SaveFormSettings in FormClosing stored.
        /// </summary>
        private void Profile_Form_Shown(object sender, System.EventArgs e)
        {
            //position form
            Form_Code.PositionFormFromSettings(this, _debugLog, _legacyPluginCode);
        }

        /// <summary>
        /// Cancel1_Button and Cancel2_Button share this handler.
        /// </summary>
        private void Cancel_Button_Click(object sender, System.EventArgs e)
        {
            // Cancel is set explicitly before Close, so the outer ShowDialog returns false.
            // FormClosing still saves the layout and the settings.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each of the six action handlers passes one OutputMethod_Enum value to OutputDocument.
        /// The Enabled state set by UpdateRecordButtons decides which of the existing-record ones
        /// can fire.
        /// </summary>
        private void ReplaceExisting_Button_Click(object sender, System.EventArgs e)
        {
            //Replace the document on the selected record
            OutputDocument(OutputMethod_Enum.Replace);
        }

        private void AttachVersion_Button_Click(object sender, System.EventArgs e)
        {
            //Attach the document to the selected record as a new revision
            OutputDocument(OutputMethod_Enum.Revision);
        }

        /// <summary>
        /// New Record is never disabled by this form, so it can fire with an empty list.
        /// </summary>
        private void NewRecord_Button_Click(object sender, System.EventArgs e)
        {
            //Profile a new record
            OutputDocument(OutputMethod_Enum.NewRecord);
        }

        /// <summary>
        /// Creates a new record whose options carry the selected record's URI with
        /// RelationshipType.RelatedTo.
        /// </summary>
        private void CreateRelationship_Button_Click(object sender, System.EventArgs e)
        {
            OutputDocument(OutputMethod_Enum.RelateTo);
        }

        /// <summary>
        /// Creates a new record whose options carry the selected record's URI with
        /// RelationshipType.None.
        /// </summary>
        private void CreateRedaction_Button_Click(object sender, System.EventArgs e)
        {
            OutputDocument(OutputMethod_Enum.RedactionOf);
        }

        /// <summary>
        /// Enabled only for an electronic record whose extension differs from the output file's
        /// extension.
        /// </summary>
        private void AttachRendition_Button_Click(object sender, System.EventArgs e)
        {
            OutputDocument(OutputMethod_Enum.Rendition);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The proxy, the log and the job
            // settings passed in are not disposed by this method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Profile_Form));
            this.NewRecord_GroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.NewRecord_Button = new System.Windows.Forms.Button();
            this.Cancel1_Button = new System.Windows.Forms.Button();
            this.DefaultContainer_Label = new System.Windows.Forms.Label();
            this.Title_Label = new System.Windows.Forms.Label();
            this.UseValue_Label = new System.Windows.Forms.Label();
            this.InField_Label = new System.Windows.Forms.Label();
            this.MakeRecord_CheckBox = new System.Windows.Forms.CheckBox();
            this.DefaultContainer_TextBox = new System.Windows.Forms.TextBox();
            this.DefaultTitle_TextBox = new System.Windows.Forms.TextBox();
            this.UseValue_TextBox = new System.Windows.Forms.TextBox();
            this.InField_TextBox = new System.Windows.Forms.TextBox();
            this.ExistingRecord_GroupBox = new System.Windows.Forms.GroupBox();
            this.Records_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Record_Label = new System.Windows.Forms.Label();
            this.Record_TextBox = new System.Windows.Forms.TextBox();
            this.SearchRecords_Button = new System.Windows.Forms.Button();
            this.TrimRecords_ListView = new System.Windows.Forms.ListView();
            this.AdvancedOptions_LinkLabel = new System.Windows.Forms.LinkLabel();
            this.AdvancedOptions_GroupBox = new System.Windows.Forms.GroupBox();
            this.AdvancedOptions_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.InheritSystemFields_Label = new System.Windows.Forms.Label();
            this.InheritUserFields_Label = new System.Windows.Forms.Label();
            this.InheritSystemFields_TextBox = new System.Windows.Forms.TextBox();
            this.InheritUserFields_TextBox = new System.Windows.Forms.TextBox();
            this.AttachVersion_Button = new System.Windows.Forms.Button();
            this.AttachRendition_Button = new System.Windows.Forms.Button();
            this.ReplaceExisting_Button = new System.Windows.Forms.Button();
            this.CreateRelationship_Button = new System.Windows.Forms.Button();
            this.CreateRedaction_Button = new System.Windows.Forms.Button();
            this.Cancel2_Button = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.NewRecord_GroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.ExistingRecord_GroupBox.SuspendLayout();
            this.Records_TableLayoutPanel.SuspendLayout();
            this.AdvancedOptions_GroupBox.SuspendLayout();
            this.AdvancedOptions_TableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // NewRecord_GroupBox
            // 
            this.NewRecord_GroupBox.AutoSize = true;
            this.NewRecord_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NewRecord_GroupBox.Controls.Add(this.tableLayoutPanel3);
            this.NewRecord_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewRecord_GroupBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewRecord_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.NewRecord_GroupBox.MinimumSize = new System.Drawing.Size(90, 35);
            this.NewRecord_GroupBox.Name = "NewRecord_GroupBox";
            this.NewRecord_GroupBox.Size = new System.Drawing.Size(668, 134);
            this.NewRecord_GroupBox.TabIndex = 0;
            this.NewRecord_GroupBox.TabStop = false;
            this.NewRecord_GroupBox.Text = "Profile New Record";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.DefaultContainer_Label, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.Title_Label, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.UseValue_Label, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.InField_Label, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.MakeRecord_CheckBox, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.DefaultContainer_TextBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.DefaultTitle_TextBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.UseValue_TextBox, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.InField_TextBox, 3, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(662, 112);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.NewRecord_Button);
            this.flowLayoutPanel1.Controls.Add(this.Cancel1_Button);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(467, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.tableLayoutPanel3.SetRowSpan(this.flowLayoutPanel1, 4);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(192, 41);
            this.flowLayoutPanel1.TabIndex = 9;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // NewRecord_Button
            // 
            this.NewRecord_Button.AutoSize = true;
            this.NewRecord_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NewRecord_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewRecord_Button.Location = new System.Drawing.Point(3, 3);
            this.NewRecord_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.NewRecord_Button.Name = "NewRecord_Button";
            this.NewRecord_Button.Size = new System.Drawing.Size(90, 35);
            this.NewRecord_Button.TabIndex = 0;
            this.NewRecord_Button.Text = "New Record";
            this.toolTip1.SetToolTip(this.NewRecord_Button, "Profile the image into TRIM as a new record");
            this.NewRecord_Button.UseVisualStyleBackColor = true;
            this.NewRecord_Button.Click += new System.EventHandler(this.NewRecord_Button_Click);
            // 
            // Cancel1_Button
            // 
            this.Cancel1_Button.AutoSize = true;
            this.Cancel1_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel1_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel1_Button.Location = new System.Drawing.Point(99, 3);
            this.Cancel1_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.Cancel1_Button.Name = "Cancel1_Button";
            this.Cancel1_Button.Size = new System.Drawing.Size(90, 35);
            this.Cancel1_Button.TabIndex = 1;
            this.Cancel1_Button.Text = "Cancel";
            this.toolTip1.SetToolTip(this.Cancel1_Button, "Abort the profiling, return to PriraTor");
            this.Cancel1_Button.UseVisualStyleBackColor = true;
            this.Cancel1_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // DefaultContainer_Label
            // 
            this.DefaultContainer_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DefaultContainer_Label.AutoSize = true;
            this.DefaultContainer_Label.Location = new System.Drawing.Point(3, 7);
            this.DefaultContainer_Label.Name = "DefaultContainer_Label";
            this.DefaultContainer_Label.Size = new System.Drawing.Size(59, 15);
            this.DefaultContainer_Label.TabIndex = 0;
            this.DefaultContainer_Label.Text = "Container";
            // 
            // Title_Label
            // 
            this.Title_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Title_Label.AutoSize = true;
            this.Title_Label.Location = new System.Drawing.Point(3, 36);
            this.Title_Label.Name = "Title_Label";
            this.Title_Label.Size = new System.Drawing.Size(71, 15);
            this.Title_Label.TabIndex = 2;
            this.Title_Label.Text = "Default Title";
            // 
            // UseValue_Label
            // 
            this.UseValue_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseValue_Label.AutoSize = true;
            this.UseValue_Label.Location = new System.Drawing.Point(3, 65);
            this.UseValue_Label.Name = "UseValue_Label";
            this.UseValue_Label.Size = new System.Drawing.Size(58, 15);
            this.UseValue_Label.TabIndex = 4;
            this.UseValue_Label.Text = "Use Value";
            // 
            // InField_Label
            // 
            this.InField_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InField_Label.AutoSize = true;
            this.InField_Label.Location = new System.Drawing.Point(248, 65);
            this.InField_Label.Name = "InField_Label";
            this.InField_Label.Size = new System.Drawing.Size(45, 15);
            this.InField_Label.TabIndex = 7;
            this.InField_Label.Text = "In Field";
            // 
            // MakeRecord_CheckBox
            // 
            this.MakeRecord_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MakeRecord_CheckBox.AutoSize = true;
            this.MakeRecord_CheckBox.Location = new System.Drawing.Point(80, 90);
            this.MakeRecord_CheckBox.Name = "MakeRecord_CheckBox";
            this.MakeRecord_CheckBox.Size = new System.Drawing.Size(105, 19);
            this.MakeRecord_CheckBox.TabIndex = 6;
            this.MakeRecord_CheckBox.Text = "Finalise Record";
            this.toolTip1.SetToolTip(this.MakeRecord_CheckBox, "Tick this to finalise the record as its saved");
            this.MakeRecord_CheckBox.UseVisualStyleBackColor = true;
            // 
            // DefaultContainer_TextBox
            // 
            this.DefaultContainer_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.DefaultContainer_TextBox, 3);
            this.DefaultContainer_TextBox.Location = new System.Drawing.Point(80, 3);
            this.DefaultContainer_TextBox.Name = "DefaultContainer_TextBox";
            this.DefaultContainer_TextBox.Size = new System.Drawing.Size(381, 23);
            this.DefaultContainer_TextBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.DefaultContainer_TextBox, "Set this value to the desired default container. This can be overridden on the TR" +
        "IM profile form.");
            // 
            // DefaultTitle_TextBox
            // 
            this.DefaultTitle_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.DefaultTitle_TextBox, 3);
            this.DefaultTitle_TextBox.Location = new System.Drawing.Point(80, 32);
            this.DefaultTitle_TextBox.Name = "DefaultTitle_TextBox";
            this.DefaultTitle_TextBox.Size = new System.Drawing.Size(381, 23);
            this.DefaultTitle_TextBox.TabIndex = 3;
            this.toolTip1.SetToolTip(this.DefaultTitle_TextBox, "Set this value to the desired default title, otherwise the filename will be used" +
        " as the title. This can be overridden on the TRIM profile form.");
            // 
            // UseValue_TextBox
            // 
            this.UseValue_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UseValue_TextBox.Location = new System.Drawing.Point(80, 61);
            this.UseValue_TextBox.Name = "UseValue_TextBox";
            this.UseValue_TextBox.Size = new System.Drawing.Size(162, 23);
            this.UseValue_TextBox.TabIndex = 5;
            this.toolTip1.SetToolTip(this.UseValue_TextBox, "Enter a value, or a placeholder value (<<S2>>, <<S3>>, <<S4>>, <<CONTAINER>>, <<R" +
        "ECORD_TYPE>>)");
            // 
            // InField_TextBox
            // 
            this.InField_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InField_TextBox.Location = new System.Drawing.Point(299, 61);
            this.InField_TextBox.Name = "InField_TextBox";
            this.InField_TextBox.Size = new System.Drawing.Size(162, 23);
            this.InField_TextBox.TabIndex = 8;
            this.toolTip1.SetToolTip(this.InField_TextBox, "Enter the TRIM Field Name exactly as it appears in the TRIM user Defined Field");
            // 
            // ExistingRecord_GroupBox
            // 
            this.ExistingRecord_GroupBox.Controls.Add(this.Records_TableLayoutPanel);
            this.ExistingRecord_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExistingRecord_GroupBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExistingRecord_GroupBox.Location = new System.Drawing.Point(3, 143);
            this.ExistingRecord_GroupBox.MinimumSize = new System.Drawing.Size(90, 35);
            this.ExistingRecord_GroupBox.Name = "ExistingRecord_GroupBox";
            this.ExistingRecord_GroupBox.Size = new System.Drawing.Size(668, 358);
            this.ExistingRecord_GroupBox.TabIndex = 1;
            this.ExistingRecord_GroupBox.TabStop = false;
            this.ExistingRecord_GroupBox.Text = "Attach to an existing record / Relate to an existing record";
            // 
            // Records_TableLayoutPanel
            // 
            this.Records_TableLayoutPanel.ColumnCount = 4;
            this.Records_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Records_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Records_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Records_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Records_TableLayoutPanel.Controls.Add(this.Record_Label, 0, 0);
            this.Records_TableLayoutPanel.Controls.Add(this.Record_TextBox, 1, 0);
            this.Records_TableLayoutPanel.Controls.Add(this.SearchRecords_Button, 2, 0);
            this.Records_TableLayoutPanel.Controls.Add(this.TrimRecords_ListView, 0, 3);
            this.Records_TableLayoutPanel.Controls.Add(this.AdvancedOptions_LinkLabel, 0, 1);
            this.Records_TableLayoutPanel.Controls.Add(this.AdvancedOptions_GroupBox, 0, 2);
            this.Records_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Records_TableLayoutPanel.Location = new System.Drawing.Point(3, 19);
            this.Records_TableLayoutPanel.Name = "Records_TableLayoutPanel";
            this.Records_TableLayoutPanel.RowCount = 4;
            this.Records_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Records_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Records_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Records_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Records_TableLayoutPanel.Size = new System.Drawing.Size(662, 336);
            this.Records_TableLayoutPanel.TabIndex = 0;
            // 
            // Record_Label
            // 
            this.Record_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Record_Label.AutoSize = true;
            this.Record_Label.Location = new System.Drawing.Point(3, 13);
            this.Record_Label.Name = "Record_Label";
            this.Record_Label.Size = new System.Drawing.Size(74, 15);
            this.Record_Label.TabIndex = 0;
            this.Record_Label.Text = "Record Num";
            // 
            // Record_TextBox
            // 
            this.Record_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Record_TextBox.Location = new System.Drawing.Point(125, 9);
            this.Record_TextBox.Name = "Record_TextBox";
            this.Record_TextBox.Size = new System.Drawing.Size(216, 23);
            this.Record_TextBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Record_TextBox, "Enter the TRIM Record Number, then press <Search TRIM>, or just press <Search TRI" +
        "M> to  display TRIM Search form");
            this.Record_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Record_TextBox_KeyPress);
            // 
            // SearchRecords_Button
            // 
            this.SearchRecords_Button.AutoSize = true;
            this.SearchRecords_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SearchRecords_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchRecords_Button.Location = new System.Drawing.Point(347, 3);
            this.SearchRecords_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.SearchRecords_Button.Name = "SearchRecords_Button";
            this.SearchRecords_Button.Size = new System.Drawing.Size(90, 35);
            this.SearchRecords_Button.TabIndex = 2;
            this.SearchRecords_Button.Text = "Search TRIM";
            this.toolTip1.SetToolTip(this.SearchRecords_Button, "Search TRIM for an existing record");
            this.SearchRecords_Button.UseVisualStyleBackColor = true;
            this.SearchRecords_Button.Click += new System.EventHandler(this.SearchRecords_Button_Click);
            // 
            // TrimRecords_ListView
            // 
            this.Records_TableLayoutPanel.SetColumnSpan(this.TrimRecords_ListView, 4);
            this.TrimRecords_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrimRecords_ListView.HideSelection = false;
            this.TrimRecords_ListView.Location = new System.Drawing.Point(3, 145);
            this.TrimRecords_ListView.Name = "TrimRecords_ListView";
            this.TrimRecords_ListView.Size = new System.Drawing.Size(656, 188);
            this.TrimRecords_ListView.TabIndex = 5;
            this.toolTip1.SetToolTip(this.TrimRecords_ListView, "Select a record from this list");
            this.TrimRecords_ListView.UseCompatibleStateImageBehavior = false;
            this.TrimRecords_ListView.View = System.Windows.Forms.View.Details;
            this.TrimRecords_ListView.SelectedIndexChanged += new System.EventHandler(this.TrimRecords_ListView_SelectedIndexChanged);
            // 
            // AdvancedOptions_LinkLabel
            // 
            this.AdvancedOptions_LinkLabel.AutoSize = true;
            this.AdvancedOptions_LinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.AdvancedOptions_LinkLabel.LinkColor = System.Drawing.Color.Black;
            this.AdvancedOptions_LinkLabel.Location = new System.Drawing.Point(3, 41);
            this.AdvancedOptions_LinkLabel.Name = "AdvancedOptions_LinkLabel";
            this.AdvancedOptions_LinkLabel.Size = new System.Drawing.Size(116, 15);
            this.AdvancedOptions_LinkLabel.TabIndex = 3;
            this.AdvancedOptions_LinkLabel.TabStop = true;
            this.AdvancedOptions_LinkLabel.Text = "+ Advanced Options";
            this.toolTip1.SetToolTip(this.AdvancedOptions_LinkLabel, "Click to show/hide advanced options");
            this.AdvancedOptions_LinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AdvancedOptions_LinkLabel_LinkClicked);
            // 
            // AdvancedOptions_GroupBox
            // 
            this.AdvancedOptions_GroupBox.AutoSize = true;
            this.AdvancedOptions_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Records_TableLayoutPanel.SetColumnSpan(this.AdvancedOptions_GroupBox, 4);
            this.AdvancedOptions_GroupBox.Controls.Add(this.AdvancedOptions_TableLayoutPanel);
            this.AdvancedOptions_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdvancedOptions_GroupBox.Location = new System.Drawing.Point(3, 59);
            this.AdvancedOptions_GroupBox.Name = "AdvancedOptions_GroupBox";
            this.AdvancedOptions_GroupBox.Size = new System.Drawing.Size(656, 80);
            this.AdvancedOptions_GroupBox.TabIndex = 4;
            this.AdvancedOptions_GroupBox.TabStop = false;
            this.AdvancedOptions_GroupBox.Visible = false;
            // 
            // AdvancedOptions_TableLayoutPanel
            // 
            this.AdvancedOptions_TableLayoutPanel.AutoSize = true;
            this.AdvancedOptions_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdvancedOptions_TableLayoutPanel.ColumnCount = 2;
            this.AdvancedOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AdvancedOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AdvancedOptions_TableLayoutPanel.Controls.Add(this.InheritSystemFields_Label, 0, 0);
            this.AdvancedOptions_TableLayoutPanel.Controls.Add(this.InheritUserFields_Label, 0, 1);
            this.AdvancedOptions_TableLayoutPanel.Controls.Add(this.InheritSystemFields_TextBox, 1, 0);
            this.AdvancedOptions_TableLayoutPanel.Controls.Add(this.InheritUserFields_TextBox, 1, 1);
            this.AdvancedOptions_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdvancedOptions_TableLayoutPanel.Location = new System.Drawing.Point(3, 19);
            this.AdvancedOptions_TableLayoutPanel.Name = "AdvancedOptions_TableLayoutPanel";
            this.AdvancedOptions_TableLayoutPanel.RowCount = 3;
            this.AdvancedOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdvancedOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdvancedOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AdvancedOptions_TableLayoutPanel.Size = new System.Drawing.Size(650, 58);
            this.AdvancedOptions_TableLayoutPanel.TabIndex = 0;
            // 
            // InheritSystemFields_Label
            // 
            this.InheritSystemFields_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InheritSystemFields_Label.AutoSize = true;
            this.InheritSystemFields_Label.Location = new System.Drawing.Point(3, 7);
            this.InheritSystemFields_Label.Name = "InheritSystemFields_Label";
            this.InheritSystemFields_Label.Size = new System.Drawing.Size(72, 15);
            this.InheritSystemFields_Label.TabIndex = 0;
            this.InheritSystemFields_Label.Text = "Inherit SDF\'s";
            // 
            // InheritUserFields_Label
            // 
            this.InheritUserFields_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InheritUserFields_Label.AutoSize = true;
            this.InheritUserFields_Label.Location = new System.Drawing.Point(3, 36);
            this.InheritUserFields_Label.Name = "InheritUserFields_Label";
            this.InheritUserFields_Label.Size = new System.Drawing.Size(74, 15);
            this.InheritUserFields_Label.TabIndex = 2;
            this.InheritUserFields_Label.Text = "Inherit UDF\'s";
            // 
            // InheritSystemFields_TextBox
            // 
            this.InheritSystemFields_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InheritSystemFields_TextBox.Location = new System.Drawing.Point(83, 3);
            this.InheritSystemFields_TextBox.Name = "InheritSystemFields_TextBox";
            this.InheritSystemFields_TextBox.Size = new System.Drawing.Size(564, 23);
            this.InheritSystemFields_TextBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.InheritSystemFields_TextBox, "Enter the TRIM Field Names exactly as they appear in the TRIM System Fields (e.g " +
        "Title||Author||Container||Retention Schedule)");
            // 
            // InheritUserFields_TextBox
            // 
            this.InheritUserFields_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InheritUserFields_TextBox.Location = new System.Drawing.Point(83, 32);
            this.InheritUserFields_TextBox.Name = "InheritUserFields_TextBox";
            this.InheritUserFields_TextBox.Size = new System.Drawing.Size(564, 23);
            this.InheritUserFields_TextBox.TabIndex = 3;
            this.toolTip1.SetToolTip(this.InheritUserFields_TextBox, "Enter the TRIM Field Names exactly as they appear in the TRIM user Defined Field " +
        "(separated by ||)");
            // 
            // AttachVersion_Button
            // 
            this.AttachVersion_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AttachVersion_Button.AutoSize = true;
            this.AttachVersion_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AttachVersion_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachVersion_Button.Location = new System.Drawing.Point(3, 3);
            this.AttachVersion_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.AttachVersion_Button.Name = "AttachVersion_Button";
            this.AttachVersion_Button.Size = new System.Drawing.Size(90, 35);
            this.AttachVersion_Button.TabIndex = 0;
            this.AttachVersion_Button.Text = "Revision";
            this.toolTip1.SetToolTip(this.AttachVersion_Button, "Attach the image to the selected TRIM record as a new revision");
            this.AttachVersion_Button.UseVisualStyleBackColor = true;
            this.AttachVersion_Button.Click += new System.EventHandler(this.AttachVersion_Button_Click);
            // 
            // AttachRendition_Button
            // 
            this.AttachRendition_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AttachRendition_Button.AutoSize = true;
            this.AttachRendition_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AttachRendition_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachRendition_Button.Location = new System.Drawing.Point(99, 3);
            this.AttachRendition_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.AttachRendition_Button.Name = "AttachRendition_Button";
            this.AttachRendition_Button.Size = new System.Drawing.Size(90, 35);
            this.AttachRendition_Button.TabIndex = 1;
            this.AttachRendition_Button.Text = "Rendition";
            this.toolTip1.SetToolTip(this.AttachRendition_Button, "Attach the image to the selected TRIM record as a new rendition");
            this.AttachRendition_Button.UseVisualStyleBackColor = true;
            this.AttachRendition_Button.Click += new System.EventHandler(this.AttachRendition_Button_Click);
            // 
            // ReplaceExisting_Button
            // 
            this.ReplaceExisting_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ReplaceExisting_Button.AutoSize = true;
            this.ReplaceExisting_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReplaceExisting_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReplaceExisting_Button.Location = new System.Drawing.Point(195, 3);
            this.ReplaceExisting_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.ReplaceExisting_Button.Name = "ReplaceExisting_Button";
            this.ReplaceExisting_Button.Size = new System.Drawing.Size(90, 35);
            this.ReplaceExisting_Button.TabIndex = 2;
            this.ReplaceExisting_Button.Text = "Replace";
            this.toolTip1.SetToolTip(this.ReplaceExisting_Button, "Replace the image of the selected TRIM record with this new image (WARNING! this" +
        " overwrites the existing image, does not create a new version!)");
            this.ReplaceExisting_Button.UseVisualStyleBackColor = true;
            this.ReplaceExisting_Button.Click += new System.EventHandler(this.ReplaceExisting_Button_Click);
            // 
            // CreateRelationship_Button
            // 
            this.CreateRelationship_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CreateRelationship_Button.AutoSize = true;
            this.CreateRelationship_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CreateRelationship_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreateRelationship_Button.Location = new System.Drawing.Point(3, 44);
            this.CreateRelationship_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.CreateRelationship_Button.Name = "CreateRelationship_Button";
            this.CreateRelationship_Button.Size = new System.Drawing.Size(90, 35);
            this.CreateRelationship_Button.TabIndex = 3;
            this.CreateRelationship_Button.Text = "Relate To";
            this.toolTip1.SetToolTip(this.CreateRelationship_Button, "Create a new TRIM record and link as a related record to the selected record");
            this.CreateRelationship_Button.UseVisualStyleBackColor = true;
            this.CreateRelationship_Button.Click += new System.EventHandler(this.CreateRelationship_Button_Click);
            // 
            // CreateRedaction_Button
            // 
            this.CreateRedaction_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CreateRedaction_Button.AutoSize = true;
            this.CreateRedaction_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CreateRedaction_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreateRedaction_Button.Location = new System.Drawing.Point(99, 44);
            this.CreateRedaction_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.CreateRedaction_Button.Name = "CreateRedaction_Button";
            this.CreateRedaction_Button.Size = new System.Drawing.Size(90, 35);
            this.CreateRedaction_Button.TabIndex = 4;
            this.CreateRedaction_Button.Text = "Redaction Of";
            this.toolTip1.SetToolTip(this.CreateRedaction_Button, "Create a new TRIM record and link as a redaction to the selected record");
            this.CreateRedaction_Button.UseVisualStyleBackColor = true;
            this.CreateRedaction_Button.Click += new System.EventHandler(this.CreateRedaction_Button_Click);
            // 
            // Cancel2_Button
            // 
            this.Cancel2_Button.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Cancel2_Button.AutoSize = true;
            this.Cancel2_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel2_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel2_Button.Location = new System.Drawing.Point(575, 44);
            this.Cancel2_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.Cancel2_Button.Name = "Cancel2_Button";
            this.Cancel2_Button.Size = new System.Drawing.Size(90, 35);
            this.Cancel2_Button.TabIndex = 5;
            this.Cancel2_Button.Text = "Cancel";
            this.toolTip1.SetToolTip(this.Cancel2_Button, "Abort the profiling, return to PriraTor");
            this.Cancel2_Button.UseVisualStyleBackColor = true;
            this.Cancel2_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.AttachVersion_Button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Cancel2_Button, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.AttachRendition_Button, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.CreateRedaction_Button, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ReplaceExisting_Button, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.CreateRelationship_Button, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 507);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(668, 82);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.NewRecord_GroupBox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ExistingRecord_GroupBox, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(674, 592);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // Profile_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 604);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Profile_Form";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "PriraTor - Profile into HP TRIM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Profile_Form_FormClosing);
            this.Shown += new System.EventHandler(this.Profile_Form_Shown);
            this.NewRecord_GroupBox.ResumeLayout(false);
            this.NewRecord_GroupBox.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ExistingRecord_GroupBox.ResumeLayout(false);
            this.Records_TableLayoutPanel.ResumeLayout(false);
            this.Records_TableLayoutPanel.PerformLayout();
            this.AdvancedOptions_GroupBox.ResumeLayout(false);
            this.AdvancedOptions_GroupBox.PerformLayout();
            this.AdvancedOptions_TableLayoutPanel.ResumeLayout(false);
            this.AdvancedOptions_TableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
