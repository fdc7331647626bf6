/*
 * Files one output document into a records manager, either as a new record or against a record
 * picked from a list. ShowDialog stores the context, client and settings in fields. SetupForm then
 * clears the list and disables the record buttons, LoadSettings fills the text boxes and reloads
 * recently used record numbers, and the dialog is shown. Selecting a row drives
 * UpdateRecordButtons, and each action button calls OutputDocument. OutputDocument saves the text
 * boxes back into the settings, hides the form and calls the client through
 * PerformClientOperation. It then either closes with OK or shows the form again.
 */
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.HPRecordsManager.Common;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace PriraTor.Connectors.HPRecordsManager.Forms
{
    internal partial class Profile_Form : Form
    {
        #region Private vars
        /// <summary>
        /// File patterns passed to BrowseRecords when Search is pressed with an empty record number
        /// box.
        /// </summary>
        const string DEFAULT_IMPORT_FILE_TYPES = "*.tif,*.pdf,*.bmp,*.gif,*.jpg,*.jp2,*.png";
        /// <summary>
        /// Cap on how many list rows SaveSettings keeps as previous record numbers. LoadSettings
        /// applies no cap, so the list can briefly hold one more entry when a previous document
        /// reference is added.
        /// </summary>
        const int PREVIOUS_RECORD_NUMBERS_LIMIT = 5;

        private IContext _context;
        private ProfileFormSettings _formSettings;
        private IRecordsManagerClient _clientProxy;
        /// <summary>
        /// The file that is created, attached or used as a version. Its extension also decides
        /// whether the Rendition button is enabled.
        /// </summary>
        private string _outputFilePath;
        /// <summary>
        /// Handle of the owner window, captured in ShowDialog and passed to each client call that
        /// can open its own window.
        /// </summary>
        private IntPtr _parentHandle;
        /// <summary>
        /// The form does not use the two OCR values itself. They are only copied into the notes
        /// options built for each output call.
        /// </summary>
        private bool _galvelorOcrPerformed;
        private string _galvelorOcrText;
        /// <summary>
        /// Set only after a successful output, from the record the client returned. ShowDialog
        /// resets these to empty and 0, so a cancelled dialog leaves them that way.
        /// </summary>
        private string _profiledRecordId;
        private int _profiledRecordUri;

        /// <summary>
        /// The action OutputDocument performs. Each action button maps to exactly one value.
        /// </summary>
        private enum OutputMethods
        {
            NewRecord              = 0,
            Revision               = 1,
            Replace                = 2,
            Rendition              = 3,
            RelateTo               = 4,
            RedactionOf            = 5
        };
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Profile_Form"/> class.
        /// </summary>
        internal Profile_Form()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Number of the record the document ended up in, read by the caller after ShowDialog
        /// returns OK.
        /// </summary>
        public string ProfiledRecordId
        {
            get { return _profiledRecordId; }
            set { _profiledRecordId = value; }
        }

        /// <summary>
        /// Client URI of that same record. It is 0 unless an output succeeded during this showing.
        /// </summary>
        public int ProfiledRecordUri
        {
            get { return _profiledRecordUri; }
            set { _profiledRecordUri = value; }
        }

        /// <summary>
        /// Shows the Profile form.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="client_proxy">The records manager client.</param>
        /// <param name="form_settings">The form settings.</param>
        /// <param name="file_path">Path of the output file.</param>
        /// <param name="galvelor_ocr_performed"></param>
        /// <param name="galvelor_ocr_text"></param>
        /// <param name="owner">The owner window.</param>
        internal DialogResult ShowDialog(IContext context, IRecordsManagerClient client_proxy, ProfileFormSettings form_settings, string file_path, bool galvelor_ocr_performed, string galvelor_ocr_text, IWin32Window owner)
        {
            // All state is supplied per call, so ShowDialog must run before any handler does.
            // owner.Handle is read before the try, so a null owner throws to the caller instead of
            // returning Abort.
            _context = context;
            _clientProxy = client_proxy;
            _formSettings = form_settings;
            _outputFilePath = file_path;
            _parentHandle = owner.Handle;
            _galvelorOcrPerformed = galvelor_ocr_performed;
            _galvelorOcrText = galvelor_ocr_text;

            _profiledRecordId = "";
            _profiledRecordUri = 0;

            try
            {
                // SetupForm must run first. It clears the list and creates the two columns, and
                // LoadSettings then adds rows to them.
                SetupForm();
                LoadSettings();
                return DialogHelper.ShowDialog(context, this, form_settings.PositionSetting, owner);
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                // Any failure while preparing or showing the form is logged and reported as Abort
                // instead of propagating.
                return DialogResult.Abort;
            }
        }
        #endregion

        #region Form settings

        /// <summary>
        /// Loads the form settings.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                DefaultTitle_TextBox.Text = _formSettings.DefaultTitle;

                DefaultContainer_TextBox.Text = _formSettings.DefaultContainer;

                UseValue_TextBox.Text = _formSettings.UserFieldValue;
                InField_TextBox.Text = _formSettings.UserFieldName;

                InheritSystemFields_TextBox.Text = _formSettings.InheritSdfValues;
                InheritUserFields_TextBox.Text = _formSettings.InheritUdfValues;

                MakeRecord_CheckBox.Checked = _formSettings.MakeRecord;

                // Stays null when there is no previous reference of that type, so no row is
                // matched for selection below.
                string existing_doc_ref = null;

                //shortcut for getting the TRIM number here
                if (_context.PreviousDocumentReferences.ContainsType(DocumentReferenceTypes.HpOrUrl))
                {
                    existing_doc_ref = _context.PreviousDocumentReferences.FirstItemByType(DocumentReferenceTypes.HpOrUrl).InternalValue;

                    if (!string.IsNullOrEmpty(existing_doc_ref))
                    {
                        // Puts the previously used reference in front. For example, stored [R1,
                        // R2] with reference r2 becomes [r2, R1, R2].
                        _formSettings.PreviousRecordNumbers = new string[] { existing_doc_ref }
                            .Concat(_formSettings.PreviousRecordNumbers);
                    }
                }

                // Drops null entries and removes case-insensitive duplicates, so the example above
                // becomes [r2, R1]. Concat and Distinct are deferred, so the query is evaluated
                // again by each of the two enumerations below.
                _formSettings.PreviousRecordNumbers = _formSettings.PreviousRecordNumbers.NonNull().Distinct(StringComparer.CurrentCultureIgnoreCase);

                _context.LogDebugMessage(LogLevel.Trace, "Previous document references = " + string.Join(",", _formSettings.PreviousRecordNumbers));

                //shortcut for getting the title here
                foreach (string s in _formSettings.PreviousRecordNumbers)
                {
                    // Each number is looked up on its own, so a record that is missing or fails to
                    // load only skips that row.
                    try
                    {
                        IRecordInfo recordInfo = _clientProxy.GetRecordInfoByNumber(s);
                        ProxyUtil.ProcessLogMessages(_context, _clientProxy);

                        if (recordInfo != null)
                        {
                            // Only the row matching the previous document reference starts
                            // selected. The others are appended unselected, in sequence order.
                            var select_record = string.Equals(s, existing_doc_ref, StringComparison.CurrentCultureIgnoreCase);
                            AddRecordInfoToList(recordInfo, -1, select_record);
                        }
                    }
                    catch (Exception ex)
                    {
                        ProxyUtil.ProcessLogMessages(_context, _clientProxy);
                        _context.LogException(LogLevel.Warning, ex);
                        //not the end of the world if we couldn't find the TRIM record - it could have been removed etc
                    }
                }

                //select if the last record is still not selected
                if (TrimRecords_ListView.SelectedItems.Count == 0 && TrimRecords_ListView.Items.Count > 0)
                {
                    TrimRecords_ListView.Items[TrimRecords_ListView.Items.Count - 1].Selected = true;
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Saves the form settings.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // Writes the text boxes back into the settings object, which
                // GetCreateRecordOptions and GetApplyRecordNotesOptions then read.
                _formSettings.DefaultTitle = DefaultTitle_TextBox.Text;

                _formSettings.DefaultContainer = DefaultContainer_TextBox.Text;

                _formSettings.UserFieldValue = UseValue_TextBox.Text;
                _formSettings.UserFieldName = InField_TextBox.Text;

                _formSettings.InheritSdfValues = InheritSystemFields_TextBox.Text;
                _formSettings.InheritUdfValues = InheritUserFields_TextBox.Text;

                _formSettings.MakeRecord = MakeRecord_CheckBox.Checked;

                // Keeps record numbers in list order, top first. Search inserts at index 0, so the
                // newest searches are kept and rows beyond the fifth are dropped.
                _formSettings.PreviousRecordNumbers = TrimRecords_ListView.Items
                    .Cast<ListViewItem>().Select(i => (i.Tag as RecordInfo).Number)
                    .Take(PREVIOUS_RECORD_NUMBERS_LIMIT).ToList();
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
            }
        }
        #endregion

        #region UI methods

        /// <summary>
        /// Sets up the TrimDM form.
        /// </summary>
        private void SetupForm()
        {
            // Replaces the caption set in the designer.
            this.Text = "Profile Document into Micro Focus Content Manager";

            TrimRecords_ListView.Columns.Clear();
            // A width of -2 sizes each column to its header text until AddRecordInfoToList resizes
            // the columns.
            TrimRecords_ListView.Columns.Add("Record Number", -2);
            TrimRecords_ListView.Columns.Add("Title", -2);

            TrimRecords_ListView.Items.Clear();
            // Single full-row selection fits UpdateRecordButtons, which acts only when exactly one
            // row is selected.
            TrimRecords_ListView.FullRowSelect = true;
            TrimRecords_ListView.MultiSelect = false;
            TrimRecords_ListView.HideSelection = false;

            // The record actions start disabled until a row is selected. New Record and both
            // Cancel buttons are not touched here.
            AttachRendition_Button.Enabled = false;
            AttachVersion_Button.Enabled = false;
            ReplaceExisting_Button.Enabled = false;
            CreateRelationship_Button.Enabled = false;
            CreateRedaction_Button.Enabled = false;

            // Settings can hide Replace entirely. UpdateRecordButtons still sets its Enabled state
            // either way.
            ReplaceExisting_Button.Visible = _formSettings.ShowReplaceRecordButton;
        }

        /// <summary>
        /// Updates the record buttons.
        /// </summary>
        private void UpdateRecordButtons()
        {
            // Every action starts off. Actions are turned on only for exactly one selected row
            // whose Tag is a RecordInfo, so no selection leaves all five disabled.
            bool attach_rendition_enabled = false;
            bool attach_version_enabled = false;
            bool can_create_redaction = false;
            bool can_create_relationship = false;
            bool can_replace_document = false;

            if (TrimRecords_ListView.SelectedItems.Count == 1)
            {
                var record_info = TrimRecords_ListView.SelectedItems[0].Tag as RecordInfo;

                if (record_info != null)
                {
                    attach_version_enabled = true;
                    can_create_redaction = true;
                    can_create_relationship = true;

                    // Rendition and Replace need an electronic record. Revision, Relate To and
                    // Redaction Of only need the selected row.
                    if (record_info.IsElectronic)
                    {
                        // Extensions are compared without the dot and ignoring case. Output
                        // scan.pdf gives pdf, so a record with extension PDF keeps Rendition
                        // disabled, while one with docx enables it.
                        var file_format = Path.GetExtension(_outputFilePath);
                        file_format = file_format.TrimStart('.');

                        attach_rendition_enabled = !string.Equals(record_info.Extension, file_format, StringComparison.CurrentCultureIgnoreCase);

                        can_replace_document = true;
                    }
                }
            }

            AttachRendition_Button.Enabled = attach_rendition_enabled;
            AttachVersion_Button.Enabled = attach_version_enabled;
            CreateRedaction_Button.Enabled = can_create_redaction;
            CreateRelationship_Button.Enabled = can_create_relationship;
            ReplaceExisting_Button.Enabled = can_replace_document;
        }

        /// <summary>
        /// Adds a entry to list from a TRIM record
        /// </summary>
        /// <param name="record_info"></param>
        private void AddRecordInfoToList(IRecordInfo record_info, int insert_at = -1, bool selected = true)
        {
            // Each row shows the number and title. The record info is kept in Tag for
            // UpdateRecordButtons, OutputDocument and SaveSettings.
            ListViewItem item = new ListViewItem(new[] {
                    record_info.Number,
                    record_info.Title
                }
            );

            item.Tag = record_info;

            item.Selected = selected;

            TrimRecords_ListView.SuspendLayout();

            try
            {
                // Any insert_at of -1 or below appends to the end, as LoadSettings does. 0 puts
                // the row at the top, as Search does.
                if (insert_at > -1)
                {
                    TrimRecords_ListView.Items.Insert(insert_at, item);
                }
                else
                {
                    TrimRecords_ListView.Items.Add(item);
                }

                // The number column fits its header and the title column fits its content. Both
                // are recalculated after every added row.
                TrimRecords_ListView.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.HeaderSize);
                TrimRecords_ListView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            finally
            {
                // Layout is resumed and the list focused even when inserting throws.
                TrimRecords_ListView.ResumeLayout(true);
                TrimRecords_ListView.Focus();
            }
        }
        #endregion

        #region Searching

        /// <summary>
        /// Searches for existing record.
        /// </summary>
        private void SearchForExistingRecord()
        {
            // The wait cursor is put back in the finally block, including after an exception.
            FormUtil.SetWaitCursor(this);

            try
            {
                IRecordInfo record_info = null;

                // An empty box opens the client's browse window limited to the default file types.
                // Any other text is trimmed and looked up as an exact record number.
                if (Record_TextBox.Text == "")
                {
                    record_info = _clientProxy.BrowseRecords(DEFAULT_IMPORT_FILE_TYPES, this.Handle);
                }
                else
                {
                    // get the exact match based on number
                    var record_number = Record_TextBox.Text.Trim();

                    record_info = _clientProxy.GetRecordInfoByNumber(record_number);
                    ProxyUtil.ProcessLogMessages(_context, _clientProxy);

                    // A failed number lookup shows an error and adds nothing. A null result from
                    // browsing also adds nothing, but shows no message.
                    if (record_info == null)
                    {
                        MessageBox.Show("No record found that matches the record number.", "Search Records Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        _context.LogDebugMessage(LogLevel.Warning, "No record found that matches the record number");
                    }
                }

                if (record_info != null)
                {
                    bool continue_with_result = true;

                    // Records whose record type has no electronic store are rejected, so every
                    // searched row can at least take a revision.
                    if (!record_info.RecordType.HasElectronicStore)
                    {
                        MessageBox.Show("Record does not support electronic files.", "Search Records Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        _context.LogDebugMessage(LogLevel.Warning, "Record does not support electronic files");
                        continue_with_result = false;
                    }

                    if (continue_with_result)
                    {
                        // A found record goes to the top of the list, selected, and the buttons
                        // are refreshed straight away. Existing rows are not checked, so searching
                        // the same number twice adds a second row.
                        AddRecordInfoToList(record_info, 0, true);
                        UpdateRecordButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }
        #endregion

        #region Output methods

        /// <summary>
        /// Outputs the document using the required method.
        /// </summary>
        /// <param name="method">The method.</param>
        private void OutputDocument(OutputMethods method)
        {
            FormUtil.SetWaitCursor(this);

            try
            {
                RecordInfo parent_info = null;
                bool continue_with_method = true;

                // Settings are saved first so the options built below reflect the screen as it is
                // now. This also stores the values when the action is later cancelled or fails.
                SaveSettings(); //settings on this form)

                // Only the non-new methods use a parent row. A selected row whose Tag is not a
                // RecordInfo stops the action before the form is hidden.
                if ((method != OutputMethods.NewRecord) && (TrimRecords_ListView.SelectedItems.Count == 1))
                {
                    parent_info = TrimRecords_ListView.SelectedItems[0].Tag as RecordInfo;

                    if (parent_info == null)
                    {
                        _context.LogDebugMessage(LogLevel.Error, "Selected entry is missing record info");
                        continue_with_method = false;
                    }
                }

                if (continue_with_method)
                {
                    // Starts as Cancel, so a path that sets nothing re-shows the form without an
                    // error message.
                    TrimActionResult create_result = TrimActionResult.Cancel;
                    var error_message = "";
                    IRecordInfo record_info = null;
                    ApplyRecordNotesOptions apply_record_options;

                    _context.LogDebugMessage(LogLevel.Trace, "Hiding Profile_Form");
                    // The form is hidden while the client shows its own windows. The Results block
                    // shows it again on any outcome other than success.
                    this.Hide();

                    switch (method)
                    {
                        #region NewRecord
                        case OutputMethods.NewRecord:

                            // A parent URI of 0 and no relationship give a standalone record. The
                            // variable is declared in this section, but switch sections share one
                            // scope, so the later sections assign it without var.
                            var create_record_options = GetCreateRecordOptions(_formSettings, 0, RelationshipType.None, 
                                _galvelorOcrPerformed, _galvelorOcrText);

                            // With no default record type in the settings, the user picks one.
                            // Cancelling that picker ends the action as Cancel without creating
                            // anything.
                            if (string.IsNullOrEmpty(create_record_options.RecordType))
                            {
                                _context.LogDebugMessage(LogLevel.Trace, "Prompting user for record type");

                                var record_type = PerformClientOperation(client => client.BrowseRecordTypes(
                                    RecordTypeFilters.IncludeAll, _parentHandle)
                                );

                                if(record_type != null)
                                {
                                    _context.LogDebugMessage(LogLevel.Trace, "User select record type: " + record_type.Name);
                                    create_record_options.RecordType = record_type.Name;
                                }
                                else
                                {
                                    _context.LogDebugMessage(LogLevel.Warning, "User cancelled browse record types");
                                    create_result = TrimActionResult.Cancel;
                                    continue_with_method = false;
                                }
                            }

                            if (continue_with_method)
                            {
                                // Title placeholders are resolved against the final container, the
                                // record type and the current user ID. A type picked just above is
                                // therefore already used here.
                                create_record_options.DefaultTitle = SettingsUtil.ReplacePlaceholders(_context, create_record_options.DefaultTitle, 
                                    create_record_options.DefaultContainer, create_record_options.RecordType,
                                    _clientProxy.CurrentUserID);

                                _context.LogDebugMessage(LogLevel.Trace, "Preforming output method: NewRecord");

                                // The client returns the outcome and fills record_info. It also
                                // fills error_message, which the Results block shows on Error.
                                create_result = PerformClientOperation(client => client.CreateRecord(_parentHandle, 
                                    _outputFilePath, create_record_options, true, ref error_message, out record_info));
                            }

                            break;
                        #endregion

                        #region RedactionOf
                        // Same steps as NewRecord, but the selected row's URI is the parent. The
                        // relationship passed here is None.
                        case OutputMethods.RedactionOf:

                            create_record_options = GetCreateRecordOptions(_formSettings, parent_info.Uri,
                                RelationshipType.None, _galvelorOcrPerformed, _galvelorOcrText);

                            if (string.IsNullOrEmpty(create_record_options.RecordType))
                            {
                                _context.LogDebugMessage(LogLevel.Trace, "Prompting user for record type");

                                var record_type = PerformClientOperation(client => client.BrowseRecordTypes(
                                    RecordTypeFilters.IncludeAll, _parentHandle)
                                );

                                if (record_type != null)
                                {
                                    _context.LogDebugMessage(LogLevel.Trace, "User select record type: " + record_type.Name);
                                    create_record_options.RecordType = record_type.Name;
                                }
                                else
                                {
                                    _context.LogDebugMessage(LogLevel.Warning, "User cancelled browse record types");
                                    create_result = TrimActionResult.Cancel;
                                    continue_with_method = false;
                                }
                            }

                            if (continue_with_method)
                            {
                                create_record_options.DefaultTitle = SettingsUtil.ReplacePlaceholders(_context, create_record_options.DefaultTitle,
                                    create_record_options.DefaultContainer, create_record_options.RecordType,
                                    _clientProxy.CurrentUserID);

                                _context.LogDebugMessage(LogLevel.Trace, "Preforming output method: RedactionOf");

                                create_result = PerformClientOperation(client => client.CreateRecord(_parentHandle,
                                    _outputFilePath, create_record_options, true, ref error_message, out record_info));
                            }

                            break;
                        #endregion

                        #region RelateTo
                        // Differs from RedactionOf only in passing RelationshipType.RelatedTo with
                        // the parent URI.
                        case OutputMethods.RelateTo:

                            create_record_options = GetCreateRecordOptions(_formSettings, parent_info.Uri,
                                RelationshipType.RelatedTo, _galvelorOcrPerformed, _galvelorOcrText);

                            if (string.IsNullOrEmpty(create_record_options.RecordType))
                            {
                                _context.LogDebugMessage(LogLevel.Trace, "Prompting user for record type");

                                var record_type = PerformClientOperation(client => client.BrowseRecordTypes(
                                    RecordTypeFilters.IncludeAll, _parentHandle)
                                );

                                if (record_type != null)
                                {
                                    _context.LogDebugMessage(LogLevel.Trace, "User select record type: " + record_type.Name);
                                    create_record_options.RecordType = record_type.Name;
                                }
                                else
                                {
                                    _context.LogDebugMessage(LogLevel.Warning, "User cancelled browse record types");
                                    create_result = TrimActionResult.Cancel;
                                    continue_with_method = false;
                                }
                            }

                            if (continue_with_method)
                            {
                                create_record_options.DefaultTitle = SettingsUtil.ReplacePlaceholders(_context, create_record_options.DefaultTitle,
                                    create_record_options.DefaultContainer, create_record_options.RecordType,
                                    _clientProxy.CurrentUserID);


                                _context.LogDebugMessage(LogLevel.Trace, "Preforming output method: RelateTo");

                                create_result = PerformClientOperation(client => client.CreateRecord(_parentHandle,
                                    _outputFilePath, create_record_options, true, ref error_message, out record_info));
                            }

                            break;
                        #endregion

                        #region Rendition
                        case OutputMethods.Rendition:

                            // Asks for a rendition description, prefilled with a default. A blank
                            // or whitespace-only answer ends the action quietly as Cancel.
                            _context.FormTools.ShowInputBoxDialog("Description:", "Rendition attached by PriraTor",
                                out var rendition_description, "Enter The Rendition Description", this);

                            if (string.IsNullOrWhiteSpace(rendition_description))
                            {
                                _context.LogDebugMessage(LogLevel.Warning, "User did not enter a valid rendition name");
                                create_result = TrimActionResult.Cancel;
                                continue_with_method = false;
                            }

                            if (continue_with_method)
                            {
                                _context.LogDebugMessage(LogLevel.Trace, "Preforming output method: Rendition");

                                apply_record_options = GetApplyRecordNotesOptions(_formSettings, _galvelorOcrPerformed, _galvelorOcrText);

                                // AttachRendition returns a bool, which is mapped to Success or
                                // Error so the shared result handling below applies.
                                if (PerformClientOperation(client => client.AttachRendition(_parentHandle, _outputFilePath,
                                    parent_info.Uri, apply_record_options, rendition_description, ref error_message, out record_info)))
                                {
                                    _context.LogDebugMessage(LogLevel.Trace, "Attach rendition completed");
                                    create_result = TrimActionResult.Success;
                                }
                                else
                                {
                                    //failure sensitive, so return to form
                                    create_result = TrimActionResult.Error;
                                    continue_with_method = false;
                                }
                            }

                            break;
                        #endregion

                        #region Replace
                        // Replace and Revision both call AttachVersion and differ only in the
                        // fifth argument: true here, false for Revision.
                        case OutputMethods.Replace:

                            apply_record_options = GetApplyRecordNotesOptions(_formSettings, _galvelorOcrPerformed, _galvelorOcrText);

                            _context.LogDebugMessage(LogLevel.Trace, "Preforming output method: Replace");

                            if (PerformClientOperation(client => client.AttachVersion(_parentHandle, _outputFilePath,
                                parent_info.Uri, apply_record_options, true, ref error_message, out record_info)))
                            {
                                _context.LogDebugMessage(LogLevel.Trace, "Attach version completed");
                                create_result = TrimActionResult.Success;
                            }
                            else
                            {
                                //failure sensitive, so return to form
                                continue_with_method = false;
                                create_result = TrimActionResult.Error;
                            }

                            break;
                        #endregion

                        #region Revision
                        case OutputMethods.Revision:

                            apply_record_options = GetApplyRecordNotesOptions(_formSettings, _galvelorOcrPerformed, _galvelorOcrText);

                            _context.LogDebugMessage(LogLevel.Trace, "Preforming output method: Revision");

                            if (PerformClientOperation(client => client.AttachVersion(_parentHandle, _outputFilePath,
                                parent_info.Uri, apply_record_options, false, ref error_message, out record_info)))
                            {
                                _context.LogDebugMessage(LogLevel.Trace, "Attach version completed");
                                create_result = TrimActionResult.Success;
                            }
                            else
                            {
                                //failure sensitive, so return to form
                                continue_with_method = false;
                                create_result = TrimActionResult.Error;
                            }

                            break;
                        #endregion
                    }

                    #region Results

                    // Only success copies the returned record's number and URI into the properties
                    // and closes the dialog with OK.
                    if (create_result == TrimActionResult.Success)
                    {
                        _context.LogDebugMessage(LogLevel.Trace, "Output completed. Closing form");

                        _profiledRecordId = record_info.Number;
                        _profiledRecordUri = record_info.Uri;

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // Cancel and Error both bring the form back so the user can try another
                        // action. Only Error shows the message the client filled in.
                        this.Show();
                        this.BringToFront();

                        if (create_result == TrimActionResult.Error)
                        {
                            _context.LogDebugMessage(LogLevel.Error, "Output method failed - " + error_message);
                            MessageBox.Show(error_message, "Output document failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Unexpected exceptions, including ones thrown while the form was hidden, also
                // bring the form back and show the exception text.
                _context.LogException(LogLevel.Error, ex);
                this.Show();
                this.BringToFront();
                MessageBox.Show(ex.Message, "Output document failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }
        #endregion

        #region Control event handlers
        /// <summary>
        /// Toggles the advanced group and switches the link's leading + or - to match. The designer
        /// starts the group hidden.
        /// </summary>
        void AdvancedOptions_LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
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

        private void SearchRecords_Button_Click(object sender, EventArgs e)
        {
            SearchForExistingRecord();
        }

        private void TrimRecords_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change, including clearing the selection, recomputes all five record
            // buttons.
            UpdateRecordButtons();
        }

        private void Record_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which runs the same search as the Search button.
            if (e.KeyChar == 13)
            {
                SearchForExistingRecord();
            }
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Shared by both Cancel buttons. It sets Cancel explicitly before closing, so the
            // caller sees Cancel whichever button was used.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ReplaceExisting_Button_Click(object sender, EventArgs e)
        {
            // Each action button passes one OutputMethods value, and all of the work happens in
            // OutputDocument.
            OutputDocument(OutputMethods.Replace);
        }

        private void AttachVersion_Button_Click(object sender, EventArgs e)
        {
            OutputDocument(OutputMethods.Revision);
        }

        private void NewRecord_Button_Click(object sender, EventArgs e)
        {
            OutputDocument(OutputMethods.NewRecord);
        }

        private void CreateRelationship_Button_Click(object sender, EventArgs e)
        {
            OutputDocument(OutputMethods.RelateTo);
        }

        private void CreateRedaction_Button_Click(object sender, EventArgs e)
        {
            OutputDocument(OutputMethods.RedactionOf);
        }

        private void AttachRendition_Button_Click(object sender, EventArgs e)
        {
            OutputDocument(OutputMethods.Rendition);
        }
        #endregion

        private static CreateRecordOptions GetCreateRecordOptions(ProfileFormSettings output_settings, 
            int parent_record_uri, RelationshipType parent_relationship, 
            bool galvelor_ocr_was_performed, string galvelor_ocr_text)
        {
            // Builds create options from the saved settings plus this action's parent URI and
            // relationship. RecordType comes from DefaultRecordType and may be empty, which
            // OutputDocument handles by prompting.
            return new CreateRecordOptions
            {
                ParentRecordUri = parent_record_uri,
                ParentRelationship = parent_relationship,
                DefaultContainer = output_settings.DefaultContainer,
                DefaultTitle = output_settings.DefaultTitle,
                InField = output_settings.UserFieldName,
                UseValue = output_settings.UserFieldValue,
                InheritSDFValues = output_settings.InheritSdfValues,
                InheritUDFValues = output_settings.InheritUdfValues,
                MakeRecord = output_settings.MakeRecord,
                RecordType = output_settings.DefaultRecordType,
                RecordNotesOptions = GetApplyRecordNotesOptions(output_settings, 
                    galvelor_ocr_was_performed, galvelor_ocr_text),
                DefaultTitleToFileName = output_settings.DefaultTitleToFileName
            };
        }

        private static ApplyRecordNotesOptions GetApplyRecordNotesOptions(ProfileFormSettings output_settings,
            bool galvelor_ocr_was_performed, string galvelor_ocr_text)
        {
            // Notes and OCR options, used by the create paths through RecordNotesOptions and by
            // the attach paths directly. The OCR values come unchanged from the caller of
            // ShowDialog.
            return new ApplyRecordNotesOptions
            {
                GalvelorOcrText = galvelor_ocr_text,
                GalvelorOcrWasPerformed = galvelor_ocr_was_performed,
                NotesAttribute = output_settings.NotesFieldName,
                NotesMessage = output_settings.NotesFieldMessage,
                OverWriteOcrText = output_settings.OverwriteExistingOcrText,
                RemoveCRLF = output_settings.RemoveCrLfCharacters,
                UseOcrFile = output_settings.SaveOcrTextAsSeparateFile,
            };
        }

        /// <summary>
        /// Wraps every client call made by OutputDocument. The client is first forced into the
        /// foreground, and ProcessLogMessages runs in finally even when the call throws. A thrown
        /// exception then reaches OutputDocument's catch block.
        /// </summary>
        private TResult PerformClientOperation<TResult>(Func<IRecordsManagerClient, TResult> func)
        {
            try
            {
                ProxyUtil.ForceWindowIntoForeground(_clientProxy);
                return func(_clientProxy);
            }
            finally
            {
                ProxyUtil.ProcessLogMessages(_context, _clientProxy);
            }
        }
    }
}
