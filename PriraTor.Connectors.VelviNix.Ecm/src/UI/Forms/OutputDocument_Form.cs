/*
 * Builds the layout in InitializeComponent, then on Load runs SetupForm with _isLoading set.
 * SetupForm picks the mode from the previous document id and rebuilds the field grid from the
 * client's field definitions. The search and task buttons fill the document number,
 * _selectedIndexes and _taskOptionsArray. UpdateControls and UpdateOKButton keep the panels and
 * the OK button in step with the mode and those values. OK runs SaveDocument on the UI thread and
 * closes the form only when it reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    /// <summary>
    /// The dialog saves one file either as a revision of an existing document or as a new document
    /// with fields, indexes and tasks. After OK, DocumentId and DocumentSetId hold the saved ids.
    /// </summary>
    internal class OutputDocument_Form : BaseForm, IEcmSettingsContainer
    {
        /// <summary>
        /// View name given to the document search, which opens in this view with the view combo
        /// disabled.
        /// </summary>
        const string DOCUMENT_VIEW_NAME = "docs";

        private int _previousDocumentId;
        /// <summary>
        /// File path handed unchanged to UploadRevision or CreateDocument, depending on the mode.
        /// </summary>
        private string _documentPath;
        private bool _isLoading;
        /// <summary>
        /// This stays null until indexes are picked, which keeps OK disabled in new-document mode.
        /// </summary>
        private string [] _selectedIndexes;
        /// <summary>
        /// Profile handed to the index search every time Select Indexes is pressed.
        /// </summary>
        private SearchFormProfile _searchIndexesProfile;
        /// <summary>
        /// This stays null until the task form is used. Null and empty both mean no tasks are
        /// created.
        /// </summary>
        private CreateTaskOptions[] _taskOptionsArray; 

        /// <summary>
        /// Passed unchanged to both upload calls.
        /// </summary>
        private int _uploadChunkSize;

        private IContext _context;
        /// <summary>
        /// Stores the saved document and index searches and the last index view. The search
        /// handlers read these before showing a search and write them back afterwards.
        /// </summary>
        private OutputFormSettings _formSettings;
        /// <summary>
        /// Passed to GetDocumentFieldDefinitions and returned through EcmSettingsFile.
        /// </summary>
        private EcmSettings _ecmSettings;
        /// <summary>
        /// These are set only by SaveDocument and stay 0 until a save succeeds.
        /// </summary>
        private int _documentId;
        private int _documentSetId;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel4;
        private RadioButton NewVersion_RadioButton;
        private RadioButton NewDocument_RadioButton;
        private TableLayoutPanel tableLayoutPanel1;
        private Button OK_Button;
        private Button Cancel_Button;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel NewVersion_TableLayoutPanel;
        private TextBox DocumentNo_TextBox;
        private Label DocumentId_Label;
        private Button SearchDocuments_Button;
        private TableLayoutPanel tableLayoutPanel2;
        private Button SearchIndexes_Button;
        private Label IndexCount_Label;
        private TableLayoutPanel NewDocument_TableLayoutPanel;
        private DataGridView NewDocument_DataGridView;
        /// <summary>
        /// Designer columns that SetupForm clears and replaces, so they exist only until the form
        /// loads.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label DocSetId_Label;
        private TextBox DocumentSet_TextBox;
        private Button ActionTasks_Button;
        private Label TaskCount_Label;

        public EcmSettings EcmSettingsFile
        {
            get { return _ecmSettings; }
        }

        public int DocumentId
        {
            get { return _documentId; }
        }

        public int DocumentSetId
        {
            get { return _documentSetId; }
        }

        /// <summary>
        /// Only stores its arguments and builds the controls. The client is first called for field
        /// definitions and lookups when the form loads, not here.
        /// </summary>
        internal OutputDocument_Form(
            IEcmClient client,
            IContext context, 
            EcmSettings ecmSettings,
            OutputFormSettings output_settings,
            string document_path, 
            int previous_doc_id, 
            SearchFormProfile search_indexes_profile,
            int upload_chunk_size) 
            : base(context, client)
        {
            _context = context;
            _ecmSettings = ecmSettings;
            _formSettings = output_settings;
            _documentPath = document_path;
            _previousDocumentId = previous_doc_id;
            _selectedIndexes = null;
            _searchIndexesProfile = search_indexes_profile;
            _uploadChunkSize = upload_chunk_size;

            InitializeComponent();
        }

        private void SetupForm()
        {
            try
            {
                // An id above 0 selects new-version mode with that id filled in, and 0 selects
                // new-document mode.
                NewVersion_RadioButton.Checked = _previousDocumentId > 0;
                // A negative id checks neither button. UpdateControls then treats the form as
                // new-version mode with an empty number, which keeps OK disabled.
                NewDocument_RadioButton.Checked = _previousDocumentId == 0;
                // A non-empty number fires DocumentNo_TextBox_TextChanged, which looks up the
                // document set id during load. _isLoading does not mute that handler.
                DocumentNo_TextBox.Text = _previousDocumentId > 0 ? _previousDocumentId.ToString() : "";

                // The designer columns are discarded and rebuilt here, so every row has exactly
                // two cells: caption at index 0 and input at index 1.
                NewDocument_DataGridView.Columns.Clear();
                NewDocument_DataGridView.RowCount = 0;

                // caption
                DataGridViewColumn dataGridViewColumn = new DataGridViewColumn();

                // The selection colours match the normal colours, so selected caption cells show
                // no highlight.
                dataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell() 
                { 
                    Style = new DataGridViewCellStyle()
                    {
                        BackColor = Color.LightGray,
                        SelectionBackColor = Color.LightGray,
                        ForeColor = Color.Black,
                        SelectionForeColor = Color.Black,
                        Alignment = DataGridViewContentAlignment.MiddleLeft,
                        Font = new Font("Segoe UI", 9F, FontStyle.Regular),
                        WrapMode = DataGridViewTriState.True
                    } 
                };

                // Fill mode splits the grid width 30 to 70 between caption and input.
                dataGridViewColumn.FillWeight = 30;
                dataGridViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                NewDocument_DataGridView.Columns.Add(dataGridViewColumn);

                // input fields
                DataGridViewColumn dataGridViewColumn2 = new DataGridViewColumn();

                // Input cells also hide the selection highlight, but unlike captions they do not
                // wrap text.
                dataGridViewColumn2.CellTemplate = new DataGridViewTextBoxCell() 
                { 
                    Style = new DataGridViewCellStyle()
                    {
                        BackColor = Color.White,
                        SelectionBackColor = Color.White,
                        ForeColor = Color.Black,
                        SelectionForeColor = Color.Black,
                        Alignment = DataGridViewContentAlignment.MiddleLeft,
                        Font = new Font("Segoe UI", 9F, FontStyle.Regular)
                    } 
                };

                dataGridViewColumn2.FillWeight = 70;
                dataGridViewColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                NewDocument_DataGridView.Columns.Add(dataGridViewColumn2);

                // Rows can only be added once both columns exist.
                PopulateFieldsGrid();

                // Runs after the grid is built, so panels, index count and OK reflect the final
                // mode.
                UpdateControls();
            }
            catch (Exception ex)
            {
                // A failure here leaves the grid as far as it was built.
                _logger.LogDebugMessage(LogLevel.Error, "SetupForm Exception: " + ex.Message);
            }
        }

        private void PopulateFieldsGrid()
        {
            try
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Getting document field definitions");
                // Each field definition becomes one grid row, in the order the client returns
                // them.
                var client_result = _client.GetDocumentFieldDefinitions(_ecmSettings);

                _logger.LogDebugMessage(LogLevel.Trace, "Adding document fields to DataGridView");
                // Any exception while reading the definitions or building a row goes to the catch
                // below. The rows added before it stay in the grid.
                foreach (var field_definition in client_result.Value)
                {
                    // Rows.Add builds the row from both column templates, so Cells[1] already has
                    // the white input style before it is changed below.
                    var row_index = NewDocument_DataGridView.Rows.Add();

                    var row = NewDocument_DataGridView.Rows[row_index];
                    // SaveDocument and DataError read the field definition back from the row's
                    // Tag.
                    row.Tag = field_definition;
        
                    // column - display name
                    row.Cells[0] = new DataGridViewTextBoxCell();
                    row.Cells[0].Value = field_definition.DisplayName;
                    // The caption cannot be edited, and CellEnter also moves the current cell off
                    // column 0.
                    row.Cells[0].ReadOnly = true;

                    if (field_definition.IsMandatory)
                    {
                        _logger.LogDebugMessage(LogLevel.Debug, "Field is mandatory");
                        // The asterisk marks a mandatory field in the caption only. It is enforced
                        // at save, not by the OK button.
                        row.Cells[0].Value += " *";
                    }

                    // column - input field
                    switch (field_definition.DataType)
                    {
                        // Only Date and DateTime change the input cell. Every other data type
                        // keeps the plain text cell.
                        case DocumentFieldTypes.Date:
                            _logger.LogDebugMessage(LogLevel.Debug, "Field display type = Date");
                            // Day and month have no leading zeros. Cell editing uses this format,
                            // so "5/3/2024" is read day first.
                            row.Cells[1].Style.Format = "d/M/yyyy";
                            // The nullable type lets a date cell stay null when left empty. Text
                            // that does not parse raises DataError.
                            row.Cells[1].ValueType = typeof(DateTime?);
                            break;
                        case DocumentFieldTypes.DateTime:
                            _logger.LogDebugMessage(LogLevel.Debug, "Field display type = Date and Time");
                            // Same day-first order with a 24-hour time, for example "5/3/2024
                            // 14:30". In .NET formats '/' is the culture's date separator, so a
                            // culture using '.' shows "5.3.2024 14:30".
                            row.Cells[1].Style.Format = "d/M/yyyy HH:mm";
                            row.Cells[1].ValueType = typeof(DateTime?);
                            break;
                    }

                    if (field_definition.IsLookup)
                    {
                        _logger.LogDebugMessage(LogLevel.Debug, "Field display type = Combo List Box");

                        // Each lookup row makes its own server call while the form loads, so two
                        // lookup fields of the same kind fetch the same list twice.
                        var combobox_cell = new DataGridViewComboBoxCell();
                        var combobox_items = default(ComboBoxItem[]);

                        // get lookup values
                        switch (field_definition.Field)
                        {
                            case SystemDocumentFields.Class:
                                // Titles read "abbrev - name", so sorting by Title orders classes
                                // by abbreviation first.
                                combobox_items = _client.GetClasses().Value.Select(ClassificationInfoToComboBoxItem).ToArray();
                                break;

                            case SystemDocumentFields.ResponsibleOfficer:
                                combobox_items = _client.GetMembers(true).Value.Select(MemberInfoToComboBoxItem).ToArray();
                                break;

                            case SystemDocumentFields.CallSite:
                                combobox_items = _client.GetCallSites().Value.Select(CallSiteInfoToComboBoxItem).ToArray();
                                break;

                            case SystemDocumentFields.CallType:
                                combobox_items = _client.GetCallTypes().Value.Select(CallTypeInfoToComboBoxItem).ToArray();
                                break;

                            case SystemDocumentFields.QuickAddProfile:
                                combobox_items = _client.GetQuickAddProfiles().Value.ToArray().Select(QuickAddProfileToComboBoxItem).ToArray();
                                break;

                            // The items stay null, and FillGridViewComboBoxCell turns that into a
                            // list holding only the blank entry.
                            default:
                                _logger.LogDebugMessage(LogLevel.Warning, "Lookup for field '" + field_definition.Name + "' is currently not supported");
                                break;
                        }

                        // The items are sorted before the blank item is added, so the blank entry
                        // always stays at index 0.
                        combobox_items = combobox_items != null 
                            ? combobox_items.OrderBy(i => i.Title).ToArray()
                            : null;

                        // The blank item has Value null. Choosing it leaves the cell null, which
                        // SaveDocument treats as no value and which fails the mandatory check.
                        FillGridViewComboBoxCell(combobox_cell, ref combobox_items, true);

                        // Replacing the cell drops any date format or ValueType set above, so a
                        // lookup field is always a plain combo box.
                        row.Cells[1] = combobox_cell;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, and the form still opens with the grid as far as it
                // got.
                _logger.LogDebugMessage(LogLevel.Error, "PopulateFieldsGrid Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Each converter keeps only a display name and an id. Title is shown and used for sorting,
        /// and Value is the id the cell holds and SaveDocument sends.
        /// </summary>
        private static ComboBoxItem ClassificationInfoToComboBoxItem(ClassificationInfo class_info)
        {
            var combobox_item = new ComboBoxItem()
            {
                Title = class_info.Abbrev + " - " + class_info.Name,
                Value = class_info.ClassID
            };

            return combobox_item;
        }

        /// <summary>
        /// The member id ends up in the cell for the Responsible Officer field. Because that field
        /// has no dedicated CreateDocInfo property, it is sent through Fields.
        /// </summary>
        private static ComboBoxItem MemberInfoToComboBoxItem(MemberInfo member_info)
        {
            var combobox_item = new ComboBoxItem()
            {
                Title = member_info.MemberName,
                Value = member_info.MemberID
            };

            return combobox_item;
        }

        /// <summary>
        /// Call site, call type and quick-add profile values likewise go through Fields at save,
        /// carrying the id as the value.
        /// </summary>
        private static ComboBoxItem CallSiteInfoToComboBoxItem(CallSiteInfo call_site)
        {
            var combobox_item = new ComboBoxItem()
            {
                Title = call_site.SiteName,
                Value = call_site.SiteID
            };

            return combobox_item;
        }

        private static ComboBoxItem CallTypeInfoToComboBoxItem(CallTypeInfo call_type)
        {
            var combobox_item = new ComboBoxItem()
            {
                Title = call_type.TypeName,
                Value = call_type.TypeID
            };

            return combobox_item;
        }

        private static ComboBoxItem QuickAddProfileToComboBoxItem(QuickAddProfile quick_add_profile)
        {
            var combobox_item = new ComboBoxItem()
            {
                Title = quick_add_profile.Name,
                Value = quick_add_profile.Id
            };

            return combobox_item;
        }

        /// <summary>
        /// ref lets the caller see the array after null has become empty and the blank item has
        /// been added. An empty result still yields a cell with only the blank entry.
        /// </summary>
        private void FillGridViewComboBoxCell(DataGridViewComboBoxCell combobox_cell, ref ComboBoxItem[] combobox_items, bool allow_blank_value)
        {
            try
            {
                if (combobox_items == null)
                {
                    combobox_items = new ComboBoxItem[] { };
                }
                
                if (combobox_items != null && allow_blank_value)
                {
                    // Add blank value at start of ComboBoxItem[]
                    var blank_item = new ComboBoxItem { Title = "", Value = null };
                    combobox_items = ArrayUtil.Combine(new ComboBoxItem[] { blank_item }, combobox_items);
                }

                // ComboboxItem[] to Combobox
                if (combobox_cell != null)
                {
                    // DisplayMember and ValueMember bind by name to ComboBoxItem's properties.
                    // Renaming Title or Value there breaks the lookup cells without a compile
                    // error.
                    combobox_cell.DataSource = combobox_items;
                    combobox_cell.DisplayMember = "Title";
                    combobox_cell.ValueMember = "Value";
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failure leaves the cell without the new
                // data source.
                _logger.LogException(LogLevel.Error, ex, false);
            }
        }

        /// <summary>
        /// New-version mode needs a document number, and new-document mode needs at least one
        /// index. Mandatory fields are checked only when saving.
        /// </summary>
        private void UpdateOKButton()
        {
            bool isValid = true;

            // Any non-empty text passes here. Whether it is a valid number is found out only in
            // SaveDocument.
            if (NewVersion_RadioButton.Checked && DocumentNo_TextBox.Text == "")
            {
                isValid = false;
            }

            if (NewDocument_RadioButton.Checked)
            {
                if (_selectedIndexes == null || _selectedIndexes.Length == 0)
                {
                    isValid = false;
                }
            }

            OK_Button.Enabled = isValid;
        }

        /// <summary>
        /// This returns the outcome instead of throwing. On success it leaves the saved ids in
        /// _documentId and _documentSetId for the DocumentId and DocumentSetId properties.
        /// </summary>
        private EcmClientResult SaveDocument()
        {
            EcmClientResult result;

            try
            {
                if (NewVersion_RadioButton.Checked)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Parsing document id");
                    // Non-numeric text throws FormatException, which the catch below returns as an
                    // error result. The text box is read-only and is filled by the document
                    // search.
                    _documentId = Int32.Parse(DocumentNo_TextBox.Text);
                    // The set id sent with the revision is 0, and the real one is read from the
                    // upload result.
                    _documentSetId = 0;

                    _logger.LogDebugMessage(LogLevel.Trace, "Executing UploadRevision");
                    // The revision carries an empty CreateDocInfo, so grid values, indexes and
                    // tasks are not sent in this mode.
                    var doc_info = new CreateDocInfo();
                    var upload_result = _client.UploadRevision(_documentId, _uploadChunkSize, doc_info, _documentSetId, _documentPath);
                    if (upload_result.Success)
                    {
                        // Unlike the new-document branch, a missing id here throws, and the catch
                        // below reports it as the error.
                        _documentId = upload_result.Value.DocumentId.Value;
                        _documentSetId = upload_result.Value.DocumentSetId.Value;
                        result = EcmClientResult.Ok();
                    }
                    else
                    {
                        result = EcmClientResult.Error(upload_result.ErrorMessage);
                    }
                }
                else
                {
                    // save field values to CreateDocInfo
                    _logger.LogDebugMessage(LogLevel.Trace, "Extracting field values");
                    var doc_info = new CreateDocInfo();

                    // Each index string is reduced to its id by GetIdFromDocumentIndexString
                    // before it is sent.
                    if (_selectedIndexes != null && _selectedIndexes.Length > 0)
                    {
                        foreach (var selected_index in _selectedIndexes)
                        {
                            var index_no = Utilities.GetIdFromDocumentIndexString(selected_index);
                            _logger.LogDebugMessage(LogLevel.Debug, "Extracted document index: " + index_no);

                            doc_info.Indexes.Add(index_no);
                        }
                    }

                    // Values are gathered and mandatory fields checked in one pass. The first
                    // missing mandatory field returns before CreateDocument, so nothing is
                    // uploaded.
                    foreach (DataGridViewRow row in NewDocument_DataGridView.Rows)
                    {
                        // Every row was tagged in PopulateFieldsGrid, so each row yields a
                        // definition here.
                        var field_definition = row.Tag as DocumentFieldDefinition;
                        // Null is the only empty state tested here. A blank combo entry and an
                        // untouched cell both count as empty.
                        var has_value = row.Cells[1].Value != null;

                        if (has_value)
                        {
                            _logger.LogDebugMessage(LogLevel.Trace, "Extracting value from DataGridView. Field=" + field_definition.Name);

                            switch (field_definition.Field)
                            {
                                case SystemDocumentFields.Precis:
                                    doc_info.Precis = Convert.ToString(row.Cells[1].Value);
                                    break;

                                case SystemDocumentFields.DocumentDate:
                                    doc_info.DocumentDate = Convert.ToDateTime(row.Cells[1].Value);
                                    break;

                                case SystemDocumentFields.Class:
                                    // The class combo stores ClassID as its value, so this turns
                                    // that id back into an int.
                                    doc_info.ClassID = Convert.ToInt32(row.Cells[1].Value);
                                    break;

                                case SystemDocumentFields.Author:
                                    doc_info.Author = Convert.ToString(row.Cells[1].Value);
                                    break;

                                // Other and any field type not listed above go into Fields along
                                // with their definition. Only the four fields above map to
                                // dedicated CreateDocInfo properties.
                                case SystemDocumentFields.Other:
                                default:
                                    var field = new FieldValue
                                    {
                                        Caption = field_definition.Name,
                                        Defintion = field_definition,
                                        Value = row.Cells[1].Value
                                    };
                                    doc_info.Fields.Add(field);
                                    break;
                            }
                        }

                        // check mandatory fields
                        if (field_definition.IsMandatory)
                        {
                            if (!has_value)
                            {
                                // Rows are checked in grid order, so only the first empty
                                // mandatory field is named, for example "Field 'Author' is
                                // mandatory.".
                                return EcmClientResult.Error("Field '" + field_definition.DisplayName + "' is mandatory.");
                            }
                        }
                    }

                    _logger.LogDebugMessage(LogLevel.Trace, "Executing CreateDocument");
                    // Uploads the file together with the gathered fields and indexes in one call.
                    // The tasks follow only if this succeeds.
                    var create_doc_result = _client.CreateDocument(_documentPath, true, _uploadChunkSize, doc_info);

                    if (create_doc_result.Success)
                    {
                        // A missing id from the server becomes 0 here.
                        _documentId = create_doc_result.Value.DocumentId.GetValueOrDefault();
                        _documentSetId = create_doc_result.Value.DocumentSetId.GetValueOrDefault();

                        // Tasks need the new document id, so they run only after CreateDocument
                        // succeeds. On the first failing task the document already exists, the
                        // tasks after it are not attempted, and the error is returned.
                        if (_taskOptionsArray != null && _taskOptionsArray.Length > 0)
                        {
                            for (int i = 0; i < _taskOptionsArray.Length; i++)
                            {
                                _logger.LogDebugMessage(LogLevel.Trace, "Executing CreateTask");
                                var doc_task_result = _client.CreateTask(_documentId, _taskOptionsArray[i]);
                                _logger.LogDebugMessage(LogLevel.Trace, string.Format("CreateTask Success = {0}", doc_task_result.Success));

                                if (!doc_task_result.Success)
                                {
                                    return EcmClientResult.Error(doc_task_result.ErrorMessage);
                                }
                            }
                        }

                        result = EcmClientResult.Ok();
                    }
                    else
                    {
                        result = EcmClientResult.Error(create_doc_result.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex, false);
                result = EcmClientResult<string>.Error(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Only the panel for the chosen mode is enabled. The index count is shown only in
        /// new-document mode.
        /// </summary>
        private void UpdateControls()
        {
            bool bNewDocument = NewDocument_RadioButton.Checked;
            NewVersion_TableLayoutPanel.Enabled = !bNewDocument;
            NewDocument_TableLayoutPanel.Enabled = bNewDocument;

            // Cleared first so new-version mode shows no index count.
            IndexCount_Label.Text = "";

            if (bNewDocument)
            {
                int iIndexCount = _selectedIndexes != null ? _selectedIndexes.Length : 0;
                IndexCount_Label.Text = string.Format("Index count = {0}", iIndexCount);
            }

            UpdateOKButton();
        }

        #region EventHandlers

        /// <summary>
        /// This moves the current cell to the input column of the same row and starts editing with
        /// the text selected.
        /// </summary>
        private void SelectCurrentRowFieldValueCell()
        {
            // Runs from the BeginInvoke in CellEnter. By then the grid has finished entering the
            // caption cell, so it can move to the input cell of the same row.
            this.NewDocument_DataGridView.CurrentCell = this.NewDocument_DataGridView[1, this.NewDocument_DataGridView.CurrentCell.RowIndex];
            this.NewDocument_DataGridView.BeginEdit(true);
        }

        /// <summary>
        /// The save runs on the UI thread, so the wait cursor covers the whole upload. On failure
        /// the dialog stays open with the user's entries kept.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Cursor covers the form itself, while UseWaitCursor also reaches the child controls,
            // so both are set and both are reset after the save.
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;

            var save_result = SaveDocument();

            // Restored before any message box, so an error is shown with the normal cursor.
            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;

            if (save_result.Success)
            {
                _logger.LogDebugMessage(LogLevel.Trace, "CreateDocument successful");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // No DialogResult is set here, which keeps the form open for the user to correct
                // the input and press OK again.
                MessageBox.Show(this, save_result.ErrorMessage, "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OutputDocument_Form_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;

            // Setting the radio buttons in SetupForm fires CheckedChanged, and adding rows fires
            // CellEnter. This flag mutes both, and SetupForm calls UpdateControls once at the end.
            _isLoading = true;

            SetupForm();

            // Cleared after SetupForm, so later radio changes and cell clicks run their handlers.
            _isLoading = false;

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult Cancel and makes it the
            // CancelButton, so Escape ends up here too.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Switching modes raises CheckedChanged on both radio buttons, one turning off and one
        /// turning on, so UpdateControls runs twice per switch with the same outcome.
        /// </summary>
        private void NewVersion_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                UpdateControls();
            }
        }

        private void NewDocument_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                UpdateControls();
            }
        }

        private void SearchDocuments_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // This runs a single-select search in the document view. The first selected index
                // is turned into a document id.
                using (var f = new SearchIndexes_Form(_client, _context))
                {
                    // The profile is fetched from the client for each search, unlike the index
                    // search, which reuses the profile passed to the constructor.
                    SearchFormProfile search_form_profile = Utilities.GetDocumentSearchFormProfile(_client);

                    f.AllowMultiSelect = false;
                    f.DisableViewCombo = true;
                    f.DisableAddNewIndex = true;
                    f.DefaultViewName = DOCUMENT_VIEW_NAME;
                    f.SavedSearches = _formSettings.SavedDocumentSearches;

                    // null means the search opens with nothing preselected.
                    if (f.ShowDialog(null, search_form_profile, false, this) == DialogResult.OK)
                    {
                        if (f.SelectedIndexes != null && f.SelectedIndexes.Length > 0)
                        {
                            var doc_index = Utilities.GetIdFromDocumentIndexString(f.SelectedIndexes[0]);

                            // The extracted index is resolved on the server to the numeric
                            // document id.
                            var result = _client.DocumentIdFromIndexString(doc_index);
                            if (result.Success)
                            {
                                // Setting the text fires TextChanged, which looks up the document
                                // set id.
                                this.DocumentNo_TextBox.Text = result.Value.ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, result.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                        // Saved searches are written back only when the search dialog returns OK.
                        _formSettings.SavedDocumentSearches = f.SavedSearches;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the document number keeps its previous value.
                _logger.LogDebugMessage(LogLevel.Error, "SearchDocuments_Button_Click Exception: " + ex.Message);
            }

            // TextChanged does not refresh the OK button, so it is refreshed here.
            UpdateOKButton();
        }

        /// <summary>
        /// Unlike the document search, this one allows several indexes, switching views and adding
        /// new indexes.
        /// </summary>
        private void SearchIndexes_Button_Click(object sender, EventArgs e)
        {
            // save selection
            using (var f = new SearchIndexes_Form(_client, _context))
            {
                f.AllowMultiSelect = true;
                f.DisableViewCombo = false;
                f.DisableAddNewIndex = false;
                f.DefaultViewName = _formSettings.LastIndexSearchViewName;
                f.SavedSearches = _formSettings.SavedIndexSearches;

                // The current selection is passed in so the search dialog starts with it. Cancel
                // keeps the previous selection.
                if (f.ShowDialog(_selectedIndexes, _searchIndexesProfile, false, this) == DialogResult.OK)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Updating selected indexes");
                    // The returned array replaces the selection as a whole. An empty array keeps
                    // OK disabled in new-document mode.
                    _selectedIndexes = f.SelectedIndexes;

                    _formSettings.LastIndexSearchViewName = f.DefaultViewName;
                    _formSettings.SavedIndexSearches = f.SavedSearches;

                    // Refreshes the index count and the OK button from the new selection.
                    UpdateControls();
                }
            }
        }

        /// <summary>
        /// This is raised when typed text will not parse into the cell's DateTime? value type. Only
        /// date fields show a message naming the expected format; other errors are only logged.
        /// </summary>
        private void NewDocument_DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // The row's Tag holds the field definition set in PopulateFieldsGrid. A failure
                // reading it ends in the catch below.
                var row = this.NewDocument_DataGridView.Rows[e.RowIndex];
                var definition = row.Tag as DocumentFieldDefinition;

                _logger.LogDebugMessage(LogLevel.Warning, "DataError on field '" + definition.DisplayName + "' = " + e.Exception.Message);

                switch (definition.DataType)
                {
                    case DocumentFieldTypes.Date:
                        MessageBox.Show("Please enter a valid date in format d/M/yyyy", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case DocumentFieldTypes.DateTime:
                        MessageBox.Show("Please enter a valid date in format d/M/yyyy HH:mm", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex, false);
            }
        }

        /// <summary>
        /// The grid reuses one editing control per cell type, so each edit adds another
        /// subscription. Both handlers act only while the cell is empty or unselected, so the
        /// repeat calls change nothing.
        /// </summary>
        private void NewDocument_DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Exact type checks, so only the plain text and combo box editors get the extra
                // handlers.
                if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
                {
                    (e.Control as DataGridViewTextBoxEditingControl).KeyPress += new KeyPressEventHandler(DataGridViewTextBoxEditingControl_KeyPress);
                }

                if (e.Control.GetType() == typeof(DataGridViewComboBoxEditingControl))
                {
                    (e.Control as DataGridViewComboBoxEditingControl).Enter += new EventHandler(DataGridViewComboBoxEditingControl_Enter);
                }
            }
            catch (Exception)
            {
                // surpress exception
            }
        }

        /// <summary>
        /// This selects the first item, which is the blank entry, so the editor shows an empty
        /// choice instead of no selection. The cell value stays null.
        /// </summary>
        private void DataGridViewComboBoxEditingControl_Enter(object sender, EventArgs e)
        {
            try
            {
                var combobox_editing_control = (DataGridViewComboBoxEditingControl)sender;

                // Only acts when nothing is selected, so an existing choice is never replaced.
                if (combobox_editing_control.SelectedItem == null)
                {
                    if (combobox_editing_control.Items.Count > 0)
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, "Entered DataGridViewComboBoxEditingControl. Selecting first item");
                        combobox_editing_control.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void DataGridViewTextBoxEditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                var text_editing_control = (DataGridViewTextBoxEditingControl)sender;

                // The fill only runs for a space typed into a date or date-time cell. A space in
                // any other cell is left to the editor.
                if (e.KeyChar == ' '
                    // current cell is Date or DateTime
                    && NewDocument_DataGridView.CurrentCell.ValueType == typeof(DateTime?))
                {
                    // Only an empty editor, or one holding a single space, is filled, so typed
                    // dates are not overwritten.
                    if (text_editing_control.Text == "" || text_editing_control.Text == " ")
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, "Space key is down. Populating cell with current Date/Time");
                        // The value is now minus 10 minutes, written in the cell's own format. At
                        // 14:25 a DateTime cell gets 14:15. At 00:05 a Date cell shows the
                        // previous day, because only the date part is printed.
                        text_editing_control.Text = DateTime.Now.AddMinutes(-10).ToString(NewDocument_DataGridView.CurrentCell.Style.Format);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void OutputDocument_Form_Shown(object sender, EventArgs e)
        {
            try
            {
                // In new-document mode the first input cell opens for editing. In new-version mode
                // focus goes to the search button, because the number box is read-only.
                if (NewDocument_RadioButton.Checked)
                {
                    NewDocument_DataGridView.Focus();
                    // With no field rows this indexer throws, and the catch leaves focus where it
                    // was.
                    NewDocument_DataGridView.CurrentCell = NewDocument_DataGridView[1, 0];
                    // false places the caret without selecting the cell text.
                    NewDocument_DataGridView.BeginEdit(false);
                }
                else
                {
                    SearchDocuments_Button.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Setting CurrentCell from inside CellEnter is a reentrant call the grid rejects with an
        /// exception. BeginInvoke defers the move to column 1 until the current event has finished.
        /// </summary>
        private void NewDocument_DataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // On cell click: select the input field instead of the first cell
            if ((sender == this.NewDocument_DataGridView) && !_isLoading && this.NewDocument_DataGridView.CurrentCell.ColumnIndex == 0)
            {
                this.NewDocument_DataGridView.BeginInvoke(new MethodInvoker(this.SelectCurrentRowFieldValueCell));
            }
        }

        /// <summary>
        /// Non-numeric text leaves the set box cleared with no lookup.
        /// </summary>
        private void DocumentNo_TextBox_TextChanged(object sender, EventArgs e)
        {
            // An empty number leaves the set box as it is.
            if (DocumentNo_TextBox.Text != "")
            {
                // Cleared before the lookup, so a failed lookup leaves it empty instead of showing
                // the previous document's set.
                DocumentSet_TextBox.Clear();

                int iDocIndex;
                if (Int32.TryParse(DocumentNo_TextBox.Text, out iDocIndex))
                {
                    // One server call per text change. The box is read-only, so this happens when
                    // SetupForm or the document search sets a number.
                    var result = _client.GetDocumentSetID(iDocIndex);

                    if (result.Success)
                    {
                        DocumentSet_TextBox.Text = result.Value.ToString();
                    }
                    else
                    {
                        MessageBox.Show(this, result.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// The task list round-trips through the task form as one string. On success the parsed
        /// result replaces the whole list, and on cancel or failure the previous list stays.
        /// </summary>
        private void ActionTasks_Button_Click(object sender, EventArgs e)
        {
            // Once the task form has been opened, the field is never null again.
            if (_taskOptionsArray == null)
            {
                _taskOptionsArray = new CreateTaskOptions[0];
            }

            string[] arrTaskStrings = new string[_taskOptionsArray.Length];
            for (int i = 0; i < _taskOptionsArray.Length; i++)
            {
                arrTaskStrings[i] = Utilities.CreateTaskOptionsToString(_taskOptionsArray[i]);
            }

            // Each task is turned into a string by CreateTaskOptionsToString and joined with " ||
            // " before being passed to the task form.
            string sTaskOptionsString = string.Join(" || ", arrTaskStrings);

            // The task form edits the joined string and, on success, returns the edited list in
            // the same string form.
            var actiontask_result = Utilities.ShowCreateTaskForm(_context, _client, sTaskOptionsString, this);
            if (actiontask_result.Success)
            {
                sTaskOptionsString = actiontask_result.Value;

                _logger.LogDebugMessage(LogLevel.Debug, "Adding items to tasks array");
                _taskOptionsArray = Utilities.GetCreateTaskOptionsFromString(sTaskOptionsString).ToArray();

                // The label changes only here, so it reads "Task count = 0" until the task form
                // first returns successfully.
                TaskCount_Label.Text = string.Format("Task count = {0}", _taskOptionsArray.Length);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container if one exists. The controls themselves are disposed by
        /// the base Form as its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an outer two-row table: the mode table (version radio, version panel, document
        /// radio, document panel) on top and the OK/Cancel strip below. The version panel starts
        /// disabled until UpdateControls runs. Every event handler used above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputDocument_Form));
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.NewVersion_RadioButton = new RadioButton();
            this.NewDocument_RadioButton = new RadioButton();
            this.NewVersion_TableLayoutPanel = new TableLayoutPanel();
            this.DocSetId_Label = new Label();
            this.DocumentNo_TextBox = new TextBox();
            this.DocumentId_Label = new Label();
            this.SearchDocuments_Button = new Button();
            this.DocumentSet_TextBox = new TextBox();
            this.NewDocument_TableLayoutPanel = new TableLayoutPanel();
            this.ActionTasks_Button = new Button();
            this.IndexCount_Label = new Label();
            this.SearchIndexes_Button = new Button();
            this.NewDocument_DataGridView = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.TaskCount_Label = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4.SuspendLayout();
            this.NewVersion_TableLayoutPanel.SuspendLayout();
            this.NewDocument_TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewDocument_DataGridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.NewVersion_RadioButton, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.NewDocument_RadioButton, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.NewVersion_TableLayoutPanel, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.NewDocument_TableLayoutPanel, 0, 3);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.Size = new Size(454, 418);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Dock = DockStyle.Top;
            this.tableLayoutPanel2.Location = new Point(0, 418);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(454, 0);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // NewVersion_RadioButton
            // 
            this.NewVersion_RadioButton.AutoSize = true;
            this.NewVersion_RadioButton.Location = new Point(3, 3);
            this.NewVersion_RadioButton.Name = "NewVersion_RadioButton";
            this.NewVersion_RadioButton.Size = new Size(129, 19);
            this.NewVersion_RadioButton.TabIndex = 0;
            this.NewVersion_RadioButton.TabStop = true;
            this.NewVersion_RadioButton.Text = "Save as new version";
            this.NewVersion_RadioButton.UseVisualStyleBackColor = true;
            this.NewVersion_RadioButton.CheckedChanged += new EventHandler(this.NewVersion_RadioButton_CheckedChanged);
            // 
            // NewDocument_RadioButton
            // 
            this.NewDocument_RadioButton.AutoSize = true;
            this.NewDocument_RadioButton.Location = new Point(3, 88);
            this.NewDocument_RadioButton.Name = "NewDocument_RadioButton";
            this.NewDocument_RadioButton.Size = new Size(146, 19);
            this.NewDocument_RadioButton.TabIndex = 2;
            this.NewDocument_RadioButton.TabStop = true;
            this.NewDocument_RadioButton.Text = "Save as new document";
            this.NewDocument_RadioButton.UseVisualStyleBackColor = true;
            this.NewDocument_RadioButton.CheckedChanged += new EventHandler(this.NewDocument_RadioButton_CheckedChanged);
            // 
            // NewVersion_TableLayoutPanel
            // 
            this.NewVersion_TableLayoutPanel.AutoSize = true;
            this.NewVersion_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NewVersion_TableLayoutPanel.ColumnCount = 3;
            this.NewVersion_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.NewVersion_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.NewVersion_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.NewVersion_TableLayoutPanel.Controls.Add(this.DocSetId_Label, 0, 1);
            this.NewVersion_TableLayoutPanel.Controls.Add(this.DocumentNo_TextBox, 1, 0);
            this.NewVersion_TableLayoutPanel.Controls.Add(this.DocumentId_Label, 0, 0);
            this.NewVersion_TableLayoutPanel.Controls.Add(this.SearchDocuments_Button, 2, 0);
            this.NewVersion_TableLayoutPanel.Controls.Add(this.DocumentSet_TextBox, 1, 1);
            this.NewVersion_TableLayoutPanel.Dock = DockStyle.Top;
            this.NewVersion_TableLayoutPanel.Enabled = false;
            this.NewVersion_TableLayoutPanel.Location = new Point(10, 25);
            this.NewVersion_TableLayoutPanel.Margin = new Padding(10, 0, 0, 0);
            this.NewVersion_TableLayoutPanel.Name = "NewVersion_TableLayoutPanel";
            this.NewVersion_TableLayoutPanel.RowCount = 2;
            this.NewVersion_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.NewVersion_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.NewVersion_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.NewVersion_TableLayoutPanel.Size = new Size(444, 60);
            this.NewVersion_TableLayoutPanel.TabIndex = 1;
            // 
            // DocSetId_Label
            // 
            this.DocSetId_Label.Anchor = AnchorStyles.Left;
            this.DocSetId_Label.AutoSize = true;
            this.DocSetId_Label.Location = new Point(3, 38);
            this.DocSetId_Label.Name = "DocSetId_Label";
            this.DocSetId_Label.Size = new Size(82, 15);
            this.DocSetId_Label.TabIndex = 3;
            this.DocSetId_Label.Text = "Document Set";
            // 
            // DocumentNo_TextBox
            // 
            this.DocumentNo_TextBox.Anchor = AnchorStyles.None;
            this.DocumentNo_TextBox.BackColor = SystemColors.Window;
            this.DocumentNo_TextBox.Location = new Point(91, 4);
            this.DocumentNo_TextBox.MaxLength = 50;
            this.DocumentNo_TextBox.Name = "DocumentNo_TextBox";
            this.DocumentNo_TextBox.ReadOnly = true;
            this.DocumentNo_TextBox.Size = new Size(194, 23);
            this.DocumentNo_TextBox.TabIndex = 1;
            this.DocumentNo_TextBox.TextChanged += new EventHandler(this.DocumentNo_TextBox_TextChanged);
            // 
            // DocumentId_Label
            // 
            this.DocumentId_Label.Anchor = AnchorStyles.Left;
            this.DocumentId_Label.AutoSize = true;
            this.DocumentId_Label.Location = new Point(3, 8);
            this.DocumentId_Label.Name = "DocumentId_Label";
            this.DocumentId_Label.Size = new Size(82, 15);
            this.DocumentId_Label.TabIndex = 0;
            this.DocumentId_Label.Text = "Document No";
            // 
            // SearchDocuments_Button
            // 
            this.SearchDocuments_Button.AutoSize = true;
            this.SearchDocuments_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SearchDocuments_Button.Location = new Point(291, 3);
            this.SearchDocuments_Button.MinimumSize = new Size(25, 25);
            this.SearchDocuments_Button.Name = "SearchDocuments_Button";
            this.SearchDocuments_Button.Size = new Size(26, 25);
            this.SearchDocuments_Button.TabIndex = 2;
            this.SearchDocuments_Button.Text = "...";
            this.SearchDocuments_Button.UseVisualStyleBackColor = true;
            this.SearchDocuments_Button.Click += new EventHandler(this.SearchDocuments_Button_Click);
            // 
            // DocumentSet_TextBox
            // 
            this.DocumentSet_TextBox.Anchor = AnchorStyles.None;
            this.DocumentSet_TextBox.BackColor = SystemColors.Window;
            this.DocumentSet_TextBox.Location = new Point(91, 34);
            this.DocumentSet_TextBox.MaxLength = 50;
            this.DocumentSet_TextBox.Name = "DocumentSet_TextBox";
            this.DocumentSet_TextBox.ReadOnly = true;
            this.DocumentSet_TextBox.Size = new Size(194, 23);
            this.DocumentSet_TextBox.TabIndex = 4;
            // 
            // NewDocument_TableLayoutPanel
            // 
            this.NewDocument_TableLayoutPanel.ColumnCount = 2;
            this.NewDocument_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.NewDocument_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.NewDocument_TableLayoutPanel.Controls.Add(this.ActionTasks_Button, 0, 2);
            this.NewDocument_TableLayoutPanel.Controls.Add(this.IndexCount_Label, 1, 1);
            this.NewDocument_TableLayoutPanel.Controls.Add(this.SearchIndexes_Button, 0, 1);
            this.NewDocument_TableLayoutPanel.Controls.Add(this.NewDocument_DataGridView, 0, 0);
            this.NewDocument_TableLayoutPanel.Controls.Add(this.TaskCount_Label, 1, 2);
            this.NewDocument_TableLayoutPanel.Dock = DockStyle.Fill;
            this.NewDocument_TableLayoutPanel.Location = new Point(10, 113);
            this.NewDocument_TableLayoutPanel.Margin = new Padding(10, 3, 3, 3);
            this.NewDocument_TableLayoutPanel.Name = "NewDocument_TableLayoutPanel";
            this.NewDocument_TableLayoutPanel.RowCount = 3;
            this.NewDocument_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.NewDocument_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.NewDocument_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.NewDocument_TableLayoutPanel.Size = new Size(441, 302);
            this.NewDocument_TableLayoutPanel.TabIndex = 3;
            // 
            // ActionTasks_Button
            // 
            this.ActionTasks_Button.Anchor = AnchorStyles.Left;
            this.ActionTasks_Button.AutoSize = true;
            this.ActionTasks_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ActionTasks_Button.Location = new Point(3, 269);
            this.ActionTasks_Button.MinimumSize = new Size(90, 30);
            this.ActionTasks_Button.Name = "ActionTasks_Button";
            this.ActionTasks_Button.Size = new Size(92, 30);
            this.ActionTasks_Button.TabIndex = 3;
            this.ActionTasks_Button.Text = "&Action Task(s)";
            this.ActionTasks_Button.UseVisualStyleBackColor = true;
            this.ActionTasks_Button.Click += new EventHandler(this.ActionTasks_Button_Click);
            // 
            // IndexCount_Label
            // 
            this.IndexCount_Label.Anchor = AnchorStyles.Left;
            this.IndexCount_Label.AutoSize = true;
            this.IndexCount_Label.Location = new Point(101, 240);
            this.IndexCount_Label.Name = "IndexCount_Label";
            this.IndexCount_Label.Size = new Size(89, 15);
            this.IndexCount_Label.TabIndex = 2;
            this.IndexCount_Label.Text = "Index count = 0";
            // 
            // SearchIndexes_Button
            // 
            this.SearchIndexes_Button.Anchor = AnchorStyles.Left;
            this.SearchIndexes_Button.AutoSize = true;
            this.SearchIndexes_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SearchIndexes_Button.Location = new Point(3, 233);
            this.SearchIndexes_Button.MinimumSize = new Size(90, 30);
            this.SearchIndexes_Button.Name = "SearchIndexes_Button";
            this.SearchIndexes_Button.Size = new Size(90, 30);
            this.SearchIndexes_Button.TabIndex = 1;
            this.SearchIndexes_Button.Text = "Select Indexes";
            this.SearchIndexes_Button.UseVisualStyleBackColor = true;
            this.SearchIndexes_Button.Click += new EventHandler(this.SearchIndexes_Button_Click);
            // 
            // NewDocument_DataGridView
            // 
            this.NewDocument_DataGridView.AllowUserToAddRows = false;
            this.NewDocument_DataGridView.AllowUserToDeleteRows = false;
            this.NewDocument_DataGridView.BackgroundColor = Color.White;
            this.NewDocument_DataGridView.BorderStyle = BorderStyle.Fixed3D;
            this.NewDocument_DataGridView.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.NewDocument_DataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.NewDocument_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.NewDocument_DataGridView.ColumnHeadersVisible = false;
            this.NewDocument_DataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.NewDocument_TableLayoutPanel.SetColumnSpan(this.NewDocument_DataGridView, 2);
            this.NewDocument_DataGridView.Dock = DockStyle.Fill;
            this.NewDocument_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            this.NewDocument_DataGridView.EnableHeadersVisualStyles = false;
            this.NewDocument_DataGridView.Location = new Point(3, 3);
            this.NewDocument_DataGridView.MultiSelect = false;
            this.NewDocument_DataGridView.Name = "NewDocument_DataGridView";
            this.NewDocument_DataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.NewDocument_DataGridView.RowHeadersVisible = false;
            this.NewDocument_DataGridView.ScrollBars = ScrollBars.Vertical;
            this.NewDocument_DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.NewDocument_DataGridView.ShowCellToolTips = false;
            this.NewDocument_DataGridView.ShowEditingIcon = false;
            this.NewDocument_DataGridView.ShowRowErrors = false;
            this.NewDocument_DataGridView.Size = new Size(435, 224);
            this.NewDocument_DataGridView.TabIndex = 0;
            this.NewDocument_DataGridView.CellEnter += new DataGridViewCellEventHandler(this.NewDocument_DataGridView_CellEnter);
            this.NewDocument_DataGridView.DataError += new DataGridViewDataErrorEventHandler(this.NewDocument_DataGridView_DataError);
            this.NewDocument_DataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.NewDocument_DataGridView_EditingControlShowing);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "caption";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "input";
            this.Column2.Name = "Column2";
            // 
            // TaskCount_Label
            // 
            this.TaskCount_Label.Anchor = AnchorStyles.Left;
            this.TaskCount_Label.AutoSize = true;
            this.TaskCount_Label.Location = new Point(101, 276);
            this.TaskCount_Label.Name = "TaskCount_Label";
            this.TaskCount_Label.Size = new Size(85, 15);
            this.TaskCount_Label.TabIndex = 4;
            this.TaskCount_Label.Text = "Task count = 0";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.tableLayoutPanel1.Location = new Point(265, 427);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(192, 36);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new Point(3, 3);
            this.OK_Button.MinimumSize = new Size(90, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(90, 30);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(99, 3);
            this.Cancel_Button.MinimumSize = new Size(90, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(90, 30);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(460, 466);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // OutputDocument_Form
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(460, 466);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(466, 417);
            this.Name = "OutputDocument_Form";
            this.Text = "Save Document";
            this.Load += new EventHandler(this.OutputDocument_Form_Load);
            this.Shown += new EventHandler(this.OutputDocument_Form_Shown);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.NewVersion_TableLayoutPanel.ResumeLayout(false);
            this.NewVersion_TableLayoutPanel.PerformLayout();
            this.NewDocument_TableLayoutPanel.ResumeLayout(false);
            this.NewDocument_TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewDocument_DataGridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The property names are bound by name in FillGridViewComboBoxCell. Value holds the lookup
        /// id, or null for the blank entry.
        /// </summary>
        public struct ComboBoxItem
        {
            public string Title { get; set; }

            public object Value { get; set; }
        }
    }
}
