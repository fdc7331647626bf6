/*
 * Configures and runs uploads through a modal dialog whose field-mapping grid, property grid and
 * layout are adjusted from shared form state. ShowUploadForm turns a numeric form state into a
 * mode and hides more buttons at each higher state, then shows the dialog with the SetupForm
 * callback. It hands back the collected document references only when the dialog returns OK. Saved
 * splitter distances and column widths are read from UserSettings, and _columnWidths holds the
 * widths in use. Other helpers react to _currentInputSource, to the value type of each row's
 * source field in _sourceFieldRows, and to the licence and evaluation flags.
 */
namespace GalmeVik.Dialogs
{
    using Common;
    using Controls;
    using PriraTor.Models;
    using PriraTor.Windows.WinForms.Controls.DataGridViews;
    using Integrations;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Net.Http;
    using System.Windows.Forms;
    using GalmeVik.Uploads;
    using PriraTor.Settings.Serialisers;
    using GalmeVik.DataGridView;

    public partial class Upload_Form : OIForm,
        IUploadProcessing
    {
        #region Private Constants

        private const string UPLOAD_PARAMS_SECTION = "";
        private const string RUN_COMMAND_SECTION = "Run Command";
        private const string INDEX_PARAMS_SECTION = "Index File";
        private const string DOCUMENT_PARAMS_SECTION = "Document";
        private const string LOG_PARAMS_SECTION = "Log";
        private const string MARKUP_PARAMS_SECTION = "Markup";
        /// <summary>
        /// Property identifiers. The markup and XML mapping ones are passed as keys to the
        /// Upload_PropertyGrid indexer, so the text must match the names the grid entries are
        /// registered under.
        /// </summary>
        private const string UPLOAD_TO_PROPERTY_ID = "Upload to";
        private const string ACTION_TYPE_PROPERTY_ID = "ActionType";
        private const string GLOBAL_CONNECTION_PROPERTY_ID = "Use Global Connection Settings";
        private const string CHECKED_PROPERTY_TEXT = "Yes";
        private const string UNCHECKED_PROPERTY_TEXT = "No";
        private const string INDEX_FILE_TYPE_PROPERTY_ID = "IndexFileType";
        private const string XML_RECORD_MAPPING_PROPERTY_ID = "XmlRecordMapping";
        private const string UPLOAD_CONDITION_PROPERTY_ID = "UploadCondition";
        private const string USE_MARKUP_PROPERTY_ID = "UseMarkup";
        private const string MARKUP_TEXT_PROPERTY_ID = "MarkupText";
        private const string FONT_NAME_PROPERTY_ID = "MarkupFontName";
        private const string FONT_SIZE_PROPERTY_ID = "MarkupFontSize";
        private const string FONT_STYLE_PROPERTY_ID = "MarkupFontStyle";
        private const string MARKUP_BACK_COLOUR_ID = "MarkupBackColour";
        private const string MARKUP_PAGE_PROPERTY_ID = "MarkupPage";
        private const string HORIZONTAL_ALIGN_PROPERTY_ID = "MarkupHorizontalJustification";
        private const string VERTICAL_ALIGN_PROPERTY_ID = "MarkupVerticalJustification";

        // Field Grid column names
        private const string SOURCE_FIELD_COLUMN_NAME = "Source Field";
        /// <summary>
        /// ColourGridRow uses these names as keys into row.Cells, which look cells up by column
        /// Name, so each one must equal the Name of its grid column.
        /// </summary>
        private const string STATIC_VALUE_COLUMN_NAME = "Field Value";
        private const string INPUT_MAPPING_COLUMN_NAME = "Input Mapping";
        private const string TARGET_FIELD_COLUMN_NAME = "Target Field";
        private const string FIELD_TYPE_COLUMN_NAME = "Type";
        private const string MANDATORY_COLUMN_NAME = "Mandatory";
        private const string MAXIMUM_LENGTH_COLUMN_NAME = "Max. Length";

        // Run command environment variable prefixes
        private const string CONNECTION_PREFIX = "Connection.";
        private const string UPLOAD_PREFIX = "Upload.";

        // Window states
        private readonly string[] WINDOW_STATE_NAMES = { "Hide", "Show" };

        // Input source types
        private readonly string[] SOURCE_TYPES = { "File", "Folder" };

        // File output formats
        private readonly string[] FILE_FORMATS = { "Ignore - Use Existing", "TIF", "PDF Image Only", "PDF Text Searchable" };

        // OCR Engines
        private readonly string[] OCR_ENGINES = { "PriraTor OCR", "PriraTor OCR Advanced", "Omnipage Pro 16 Office Edition", "Omnipage Pro 17 Office Edition" };

        // Index file type options
        private readonly string[] INDEX_FILE_TYPES = { "CSV", "XML" };
        /// <summary>
        /// These hold the same text as the two INDEX_FILE_TYPES entries, so an entry picked from
        /// that array compares equal to one of them.
        /// </summary>
        private const string CSV_INDEX_FILE_TYPE = "CSV";
        private const string XML_INDEX_FILE_TYPE = "XML";

        #endregion Private Constants

        #region Private Fields

        // Column definitions
        private DataGridViewComboBoxColumn _sourceFieldColumn;

        /// <summary>
        /// AdjustFieldValueCell uses the Index of _staticValueColumn to choose which cell of a row
        /// is swapped between a browse cell and a text box cell.
        /// </summary>
        private DataGridViewTextBoxColumn _staticValueColumn;
        private DataGridViewTextBoxColumn _inputMappingColumn;
        private DataGridViewTextBoxColumn _targetFieldColumn;
        private DataGridViewComboBoxColumn _fieldTypeColumn;
        private DataGridViewCheckBoxColumn _mandatoryColumn;
        private DataGridViewTextBoxColumn _maximumLengthColumn;
        private DataGridViewTextBoxColumn _viewGroupColumn;

        // Upload file management
        private string _uploadLogPath = "";

        // Other types
        private IUploadIndexRecord _rootIndexRecord;

        // Template fields
        private IUploadIndexRecord _parentIndexRecord;

        /// <summary>
        /// Current input source. Its FileType decides which index properties UpdateIndexProperties
        /// shows, and its ReadBackwards flag picks the icon in UpdateReverseFileIcon.
        /// </summary>
        private InputSourceParams _currentInputSource;

        // Field data
        private BindingList<SourceFieldRow> _sourceFieldRows;

        private UploadFieldRow _rootFieldRow;
        private UploadFieldRow _parentFieldRow;
        private string _fallBackBrowsePath;
        /// <summary>
        /// Set by SetEvaluationMode and read by EnableLicensedControls, where it keeps the
        /// evaluation label visible even when licensed.
        /// </summary>
        private bool _enabledForEvaluation;
        /// <summary>
        /// Backing field for IsLicensed. Every write through the property also runs
        /// EnableLicensedControls.
        /// </summary>
        private bool _isLicensed;

        /// <summary>
        /// The upload form mode
        /// </summary>
        private UploadFormModes _formMode;

        /// <summary>
        /// Per-column widths indexed by grid column position. SetColumnWidths loads and pads this
        /// list, StoreColumnWidth overwrites single entries, and ApplySavedColumnWidths reapplies
        /// it to the grid.
        /// </summary>
        private List<int> _columnWidths;

        /// <summary>
        /// FillColumnWidths raises this flag while it fills spare grid width and then restores the
        /// value it found before.
        /// </summary>
        private bool _ignoreColumnWidthChange;
        private bool _allowCustomFields;
        private bool _loadingFieldData;
        private bool _refreshingSettings;
        private bool _configureSmtpWarningShown;
        private IntegrationDocumentReferences _documentReferences;
        private IIntegrationWrapper _currentIntegration;
        private IIntegrationUploadProvider _uploadActionProvider;
        private IIntegrationSettings _currentConnectionSettings;
        private IIntegrationSettings _globalConnectionSettings;
        private IIntegrationSettings _uploadConnectionSettings;
        private IIntegrationSettings _uploadOutputSettings;
        /// <summary>
        /// Backing field for HaltUpload. It has no logic of its own in the code here.
        /// </summary>
        private bool _haltUpload;
        private bool _closeOnCompletion;
        private bool _uploadIsRunning;
        private PriraTor.Models.UploadCondition _uploadCondition;
        private bool _isValidUploadTarget;
        private bool _updatingProperties;

        #endregion Private Fields

        #region Designer Fields

        private IContainer components;
        internal ToolStripProgressBar Upload_ToolStripProgressBar;
        private Label UploadType_Label;
        private GrabHandleSplitContainer Horizontal_SplitContainer;
        private GroupBox File_GroupBox;
        private Button Browse_Button;
        private TextBox FilePath_TextBox;
        private TextBox FileContents_TextBox;
        private GrabHandleSplitContainer Vertical_SplitContainer;
        private DoubleBufferedDataGridView Field_GridView;
        private StatusStrip Upload_StatusStrip;
        private ToolStripStatusLabel Label_ToolStripStatusLabel;
        private ToolStripStatusLabel Status_ToolStripStatusLabel;
        private ToolStripStatusLabel Evaluation_ToolStripStatusLabel;
        private IconButton ReverseFile_Button;
        private ToolTip Upload_Form_Tooltip;
        private GroupBox DocumentPath_GroupBox;
        private ComboBox DocumentPathSource_ComboBox;
        private TextBox DocumentPathStaticValue_TextBox;
        private Label ValueFrom_Label;
        private Label DocumentPathStaticValue_Label;
        private Button DocumentBrowse_Button;
        private IconButton Explorer_Button;
        private GroupBox Upload_PropertyGrid_GroupBox;
        internal GalmeVik.Controls.PropertyGrid Upload_PropertyGrid;
        private GroupBox FieldMapping_GroupBox;
        internal IconButton Rename_Button;
        internal IconButton New_Button;
        internal IconButton Copy_Button;
        internal IconButton Delete_Button;
        internal Button OK_Button;
        internal Button Apply_Button;
        internal Button Cancel_Button;
        internal ComboBox Upload_ComboBox;
        internal IconButton Run_Button;
        internal IconButton Stop_Button;
        internal IconButton AddField_Button;
        internal IconButton RemoveField_Button;
        internal IconButton ViewLog_Button;
        internal Button AutoPopulate_Button;
        internal Button RemoveCustomFields_Button;
        private TableLayoutPanel FieldMapping_TableLayoutPanel;
        private TableLayoutPanel DocumentPath_TableLayoutPanel;
        private TableLayoutPanel FieldPanel_TableLayoutPanel;
        private TableLayoutPanel File_TableLayoutPanel;
        private TableLayoutPanel Header_TableLayoutPanel;
        private TableLayoutPanel Footer_TableLayoutPanel;
        private TableLayoutPanel Main_TableLayoutPanel;
        private Button EditNotes_Button;
        private ContextMenuStrip FieldColumn_ContextMenuStrip;
        private ToolStripMenuItem SortByDefault_ToolStripMenuItem;
        private ToolStripMenuItem SortByTargetField_ToolStripMenuItem;
        private TextBox DocumentPathInputValue_TextBox;
        private Label DocumentPathInputValue_Label;
        private BreadcrumbsControl FieldNavigation_BreadcrumbsControl;
        private Label FieldTemplates_Label;
        private ComboBox FieldTemplates_ComboBox;
        private TableLayoutPanel CustomFields_TableLayoutPanel;

        #endregion Designer Fields

        #region Public Properties

        internal bool MaximiseOnShow { get; set; }

        #endregion Public Properties

        #region Constructors and Destructors

        public Upload_Form()
        {
            InitializeComponent();
        }

        #endregion Constructors and Destructors

        #region Public Methods and Operators

        /// <summary>
        /// Reads and writes _haltUpload directly, with none of the side effects that IsLicensed
        /// has.
        /// </summary>
        public bool HaltUpload
        {
            get => _haltUpload;
            set => _haltUpload = value;
        }

        /// <summary>
        /// Reads the input file text box each time it is called, so it always returns what is
        /// currently typed or browsed there.
        /// </summary>
        public string IndexFilePath => FilePath_TextBox.Text;

        /// <summary>
        /// The setter refreshes the licensed controls on every assignment, even when the value does
        /// not change, so setting the same value again also re-applies button and label state.
        /// </summary>
        public bool IsLicensed
        {
            get => _isLicensed;
            set
            {
                _isLicensed = value;
                EnableLicensedControls();
            }
        }

        public string DocumentPathStaticValue
        {
            get => DocumentPathStaticValue_TextBox.Text;
            set => DocumentPathStaticValue_TextBox.Text = value;
        }

        /// <summary>
        /// Reads the combo box selection directly. The setter only accepts values from 1 to
        /// Items.Count - 1. With three items, setting 2 selects it, while 0, negatives or 3 leave
        /// the current selection unchanged, so index 0 can't be chosen through this property.
        /// </summary>
        public int DocumentPathSource
        {
            get => DocumentPathSource_ComboBox.SelectedIndex;
            set
            {
                if (value > 0 && value < DocumentPathSource_ComboBox.Items.Count)
                {
                    DocumentPathSource_ComboBox.SelectedIndex = value;
                }
            }
        }

        /// <summary>
        /// Maps form_state to a mode: 2 gives UploadTypeLocked, 4 gives RunUploadOnly and
        /// everything else gives Default. Higher states hide more controls because the nested
        /// checks add up. For example, state 3 keeps Default mode but hides Delete, New, Copy,
        /// Rename, OK and Apply and relabels Cancel. State 4 does all of that and also disables the
        /// upload combo.
        /// </summary>
        public DialogResult ShowUploadForm(IWin32Window owner, int form_state,
        Common.AppContext context,
            out IntegrationDocumentReferences
        document_references_out, bool close_on_completion)
        {
            switch (form_state)
            {
                case 2:
                    _formMode = UploadFormModes.UploadTypeLocked;
                    break;

                case 4:
                    _formMode = UploadFormModes.RunUploadOnly;
                    break;

                default:
                    _formMode = UploadFormModes.Default;
                    break;
            }

            // The out parameter is assigned null first, so any result other than OK gives the
            // caller null references.
            document_references_out = null;

            // A new references object is created on each call, so references from an earlier
            // showing of the form are not returned again.
            _documentReferences = new IntegrationDocumentReferences();

            _closeOnCompletion = close_on_completion;

            //  State     0 - show everything
            // 
            //            1 - hide delete
            // 
            //            2 - also hide new/copy/rename
            // 
            //            3 - also hide ok/apply
            // 
            //            4 - also disable output type combo

            if (form_state > 0)
            {
                Delete_Button.Visible = false;

                if (form_state > 1)
                {
                    New_Button.Visible = false;
                    Copy_Button.Visible = false;
                    Rename_Button.Visible = false;

                    if (form_state > 2)
                    {
                        OK_Button.Visible = false;
                        Apply_Button.Visible = false;
                        // With OK and Apply hidden, this button is the only exit, so it is
                        // relabelled Close. The ampersand makes C its keyboard mnemonic.
                        Cancel_Button.Text = "&Close";

                        if (form_state > 3)
                        {
                            Upload_ComboBox.Enabled = false;
                        }
                    }
                }
            }

            // The dialog result decides whether _documentReferences is handed back through the out
            // parameter.
            var result=ShowDialog(context, owner, SetupForm, null);

            if (result == DialogResult.OK)
            {
                // Only an OK result exposes the references gathered while the dialog was open.
                document_references_out = _documentReferences;
            }

            return result;
        }

        private bool _isLoadingProperties;
        #endregion Public Methods and Operators

        /// <summary>
        /// ignore_column is passed on so that the column the user just resized keeps its width
        /// while the others fill the remaining space.
        /// </summary>
        private void FillColumnWidths(int ignore_column)
        {
            // The previous flag value is restored afterwards rather than cleared, so a call made
            // while the flag is already set leaves it set.
            var current_ignore = _ignoreColumnWidthChange;

            _ignoreColumnWidthChange = true;

            // Fill any blank space in the grid so that it is easier to drag columns over the full width of the grid.  Make sure the column which has just
            // been resized does not get its width reset now.
            FormUtil.FillDataGridViewColumnWidths(Field_GridView, ignore_column);

            _ignoreColumnWidthChange = current_ignore;
        }

        /// <summary>
        /// Index 0 sets the horizontal splitter and index 1 the vertical one. Any other index logs
        /// a warning and returns false. An exception from the assignment, such as a distance the
        /// SplitContainer rejects as out of range, is logged and also returns false, so true means
        /// the distance was set.
        /// </summary>
        internal bool SetSplitterDistance(int splitter_index, int distance)
        {
            try
            {
                switch (splitter_index)
                {
                    case 0:
                        Horizontal_SplitContainer.SplitterDistance = distance;
                        break;

                    case 1:
                        Vertical_SplitContainer.SplitterDistance = distance;
                        break;

                    default:
                        MireTo.DebugMessage($"'{splitter_index}' is not a valid splitter index",
                        MessageSeverity.WarnNormal);
                        return false;
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Set splitter distances
        /// </summary>
        private void SetSplitterDistances()
        {
            // Stored distances of zero or less count as unset and are skipped. For example, [250,
            // 0] sets only the horizontal splitter. Any entries past index 1 reach the warning
            // branch of SetSplitterDistance.
            var dists = UserSettings.UploadSplitterDistances;

            for (var ix = 0; ix < dists.Count; ix++)
            {
                if (dists[ix] > 0)
                {
                    SetSplitterDistance(ix, dists[ix]);
                }
            }
        }

        /// <summary>
        /// Set grid column widths
        /// </summary>
        private void SetColumnWidths()
        {
            // Pads the saved list with zeros up to the column count, then replaces any zero or
            // negative entry with that column's MinimumWidth before applying it. For example,
            // saved [120] on a three-column grid becomes [120, min1, min2]. This also gives
            // StoreColumnWidth an entry for every column.
            _columnWidths = UserSettings.UploadColumnWidths;

            while (_columnWidths.Count < Field_GridView.Columns.Count)
            {
                _columnWidths.Add(0);
            }

            for (var ix = 0; ix < Field_GridView.Columns.Count; ix++)
            {
                if (_columnWidths[ix] <= 0)
                {
                    _columnWidths[ix] = Field_GridView.Columns[ix].MinimumWidth;
                }

                Field_GridView.Columns[ix].Width = _columnWidths[ix];
            }
        }

        /// <summary>
        /// Enable/disable form controls for index file acccording to source type
        /// </summary>
        private void EnableIndexFileGroupBox(string source_type)
        {
            // The comparison is exact and case-sensitive against the first SOURCE_TYPES entry. Any
            // other value, including null, disables the group and shows the Folder explanation in
            // its title.
            if (source_type == "File")
            {
                File_GroupBox.Enabled = true;
                File_GroupBox.Text = "Input File";
            }
            else
            {
                File_GroupBox.Enabled = false;
                File_GroupBox.Text = "Input File (Disabled while index file source type is set to Folder)";
            }
        }

        /// <summary>
        /// Update properties dependent on index file type
        /// </summary>
        private void UpdateIndexProperties()
        {
            // CSV shows the field count and delimiter entries and hides XML record mapping, and
            // XML does the reverse. Any other file type leaves visibility unchanged. Exceptions
            // from reading the input source or the grid lookups are logged and do not propagate.
            try
            {
                switch (_currentInputSource.FileType)
                {
                    case UploadSourceFileTypes.Csv:
                        {
                            Upload_PropertyGrid["Field Count Override"].Visible = true;
                            Upload_PropertyGrid["Field Delimiter"].Visible = true;
                            Upload_PropertyGrid[XML_RECORD_MAPPING_PROPERTY_ID].Visible = false;
                        }
                        break;

                    case UploadSourceFileTypes.Xml:
                        {
                            Upload_PropertyGrid["Field Count Override"].Visible = false;
                            Upload_PropertyGrid["Field Delimiter"].Visible = false;
                            Upload_PropertyGrid[XML_RECORD_MAPPING_PROPERTY_ID].Visible = true;
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// Enables or disables all eight markup detail entries together. The UseMarkup entry itself
        /// is not in this list, so the toggle stays editable while its details are disabled.
        /// </summary>
        private void SetMarkupPropertiesEnabled(bool enabled_value)
        {
            Upload_PropertyGrid[MARKUP_TEXT_PROPERTY_ID].Enabled = enabled_value;
            Upload_PropertyGrid[FONT_NAME_PROPERTY_ID].Enabled = enabled_value;
            Upload_PropertyGrid[FONT_SIZE_PROPERTY_ID].Enabled = enabled_value;
            Upload_PropertyGrid[FONT_STYLE_PROPERTY_ID].Enabled = enabled_value;
            Upload_PropertyGrid[MARKUP_BACK_COLOUR_ID].Enabled = enabled_value;
            Upload_PropertyGrid[MARKUP_PAGE_PROPERTY_ID].Enabled = enabled_value;
            Upload_PropertyGrid[HORIZONTAL_ALIGN_PROPERTY_ID].Enabled = enabled_value;
            Upload_PropertyGrid[VERTICAL_ALIGN_PROPERTY_ID].Enabled = enabled_value;
        }

        /// <summary>
        /// Store the column width for saving later
        /// </summary>
        private void StoreColumnWidth(int column_index, int column_width)
        {
            // Does no bounds check and relies on SetColumnWidths having padded the list to the
            // column count. If the list is too short, the List indexer throws
            // ArgumentOutOfRangeException.
            _columnWidths[column_index] = column_width;
        }

        private void UpdateReverseFileIcon()
        {
            // Reading backwards shows the SortUp icon and reading forwards shows SortDown.
            // Invalidate makes the button repaint with the new icon straight away.
            var icon_name = _currentInputSource.ReadBackwards
                ? "GalmeVik.Resources.Icons.SortUp.ico"
                : "GalmeVik.Resources.Icons.SortDown.ico";

            ReverseFile_Button.Icon = ResourceLoader.LoadLocalizedIconResource(icon_name);
            ReverseFile_Button.Invalidate();
        }

        #region Misc

        /// <summary>
        /// Colours one row by the value type of its source field. Ignore gives the whole row the
        /// ignored style, using the mandatory variant when needed, and clears the static value. The
        /// fixed sources keep the row style but mark the Input Mapping cell as mapped. InputMapping
        /// marks the Field Value cell instead and clears it. Other value types leave the colours
        /// unchanged.
        /// </summary>
        private void ColourGridRow(int row_index)
        {
            try
            {
                // A negative index passes this check, but the Rows lookup then throws and the
                // catch logs the same message together with the exception.
                if (row_index < Field_GridView.Rows.Count)
                {
                    var row = Field_GridView.Rows[row_index];
                    // A row bound to anything other than UploadFieldRow throws
                    // InvalidCastException here, and that is handled by the catch below.
                    var field_row = (UploadFieldRow)row.DataBoundItem;
                    // SourceField is used as a position in _sourceFieldRows, so the row's choice
                    // of source field decides its value type.
                    var source_type = _sourceFieldRows[field_row.SourceField].ValueType;

                    switch (source_type)
                    {
                        case UploadFieldSources.Ignore:
                            {
                                var style = field_row.Mandatory
                                    ? IGNORED_MANDATORY_CELL_STYLE
                                    : IGNORED_CELL_STYLE;
                                row.DefaultCellStyle.BackColor = style.BackColour;
                                row.DefaultCellStyle.ForeColor = style.ForeColour;
                                row.Cells[SOURCE_FIELD_COLUMN_NAME].Style.BackColor = style.BackColour;
                                row.Cells[SOURCE_FIELD_COLUMN_NAME].Style.ForeColor = style.ForeColour;
                                row.Cells[STATIC_VALUE_COLUMN_NAME].Style.BackColor = style.BackColour;
                                row.Cells[STATIC_VALUE_COLUMN_NAME].Style.ForeColor = style.ForeColour;
                                row.Cells[INPUT_MAPPING_COLUMN_NAME].Style.BackColor = style.BackColour;
                                row.Cells[INPUT_MAPPING_COLUMN_NAME].Style.ForeColor = style.ForeColour;
                                // An ignored field uploads no value, so any static value typed
                                // earlier is cleared from the cell.
                                row.Cells[STATIC_VALUE_COLUMN_NAME].Value = "";
                            }
                            break;

                        case UploadFieldSources.StaticValue:
                        case UploadFieldSources.IndexFile:
                        case UploadFieldSources.CurrentDateTime:
                        case UploadFieldSources.Batch:
                            {
                                var style = field_row.Mandatory
                                    ? DEFAULT_MANDATORY_CELL_STYLE
                                    : DEFAULT_CELL_STYLE;
                                row.DefaultCellStyle.BackColor = style.BackColour;
                                row.DefaultCellStyle.ForeColor = style.ForeColour;
                                row.Cells[SOURCE_FIELD_COLUMN_NAME].Style.BackColor = style.BackColour;
                                row.Cells[SOURCE_FIELD_COLUMN_NAME].Style.ForeColor = style.ForeColour;
                                row.Cells[STATIC_VALUE_COLUMN_NAME].Style.BackColor = style.BackColour;
                                row.Cells[STATIC_VALUE_COLUMN_NAME].Style.ForeColor = style.ForeColour;
                                // For these sources the value does not come from an input mapping,
                                // so that cell gets the mapped-value style while Field Value keeps
                                // the row style.
                                row.Cells[INPUT_MAPPING_COLUMN_NAME].Style.BackColor
                                    = MAPPED_VALUE_CELL_STYLE.BackColour;
                                row.Cells[INPUT_MAPPING_COLUMN_NAME].Style.ForeColor
                                    = MAPPED_VALUE_CELL_STYLE.ForeColour;
                            }
                            break;

                        case UploadFieldSources.InputMapping:
                            {
                                var style = field_row.Mandatory
                                    ? DEFAULT_MANDATORY_CELL_STYLE
                                    : DEFAULT_CELL_STYLE;
                                row.DefaultCellStyle.BackColor = style.BackColour;
                                row.DefaultCellStyle.ForeColor = style.ForeColour;
                                row.Cells[SOURCE_FIELD_COLUMN_NAME].Style.BackColor = style.BackColour;
                                row.Cells[SOURCE_FIELD_COLUMN_NAME].Style.ForeColor = style.ForeColour;
                                row.Cells[STATIC_VALUE_COLUMN_NAME].Style.BackColor
                                    = MAPPED_VALUE_CELL_STYLE.BackColour;
                                row.Cells[STATIC_VALUE_COLUMN_NAME].Style.ForeColor
                                    = MAPPED_VALUE_CELL_STYLE.ForeColour;
                                row.Cells[INPUT_MAPPING_COLUMN_NAME].Style.BackColor
                                    = style.BackColour;
                                row.Cells[INPUT_MAPPING_COLUMN_NAME].Style.ForeColor
                                    = style.ForeColour;
                                // The value comes from the input mapping, so a leftover static
                                // value is cleared and its cell is given the mapped-value style.
                                row.Cells[STATIC_VALUE_COLUMN_NAME].Value = "";
                            }
                            break;
                    }
                }
                else
                {
                    MireTo.DebugMessage($"'{row_index}' is not a valid row", MessageSeverity.InfoDetail);
                }
            }
            catch (Exception e)
            {
                MireTo.DebugMessage($"'{row_index}' is not a valid row", MessageSeverity.InfoDetail);
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// Add/remove a field value button cell depending on the source field type
        /// Source field types requiring a list of static values use a button to launch a value editor.  Other
        /// types require a free text field.  On changing source field in a list cell, it is necessary to change
        /// between text box and a button to ensure the correct edit method is used for the data type being
        /// mapped.  Here we identify whether an adjustment is required and fix it if needed.
        /// </summary>
        private void AdjustFieldValueCell(int row_index)
        {
            var field_row = Field_GridView.Rows[row_index].DataBoundItem as UploadFieldRow;

            // A browse cell is used only when the source type is StaticValue and the row has a
            // static lookup. Every other combination, including a static value without a lookup,
            // gets a plain text box cell.
            if (_sourceFieldRows[field_row.SourceField].ValueType == UploadFieldSources.StaticValue
                && field_row.StaticLookup)
            {
                Field_GridView.ReplaceCell(_staticValueColumn.Index, row_index,
                    new DataGridViewBrowseCell());
            }
            else
            {
                Field_GridView.ReplaceCell(_staticValueColumn.Index, row_index,
                    new DataGridViewTextBoxCell());
            }
        }

        /// <summary>
        /// Scroll the grid to ensure that the specified row is displayed
        /// </summary>
        private void ScrollGridSoRowVisible(DataGridView data_grid, int row_index)
        {
            // Scrolls only when the row is outside the fully displayed range. For example, with
            // row 10 first and 5 rows fully shown (10 to 14), row 7 makes 7 the first row, row 20
            // makes 16 the first so that 20 is the last shown, and rows 10 to 14 cause no scroll.
            if (row_index < data_grid.FirstDisplayedScrollingRowIndex)
            {
                data_grid.FirstDisplayedScrollingRowIndex = row_index;
            }
            else if (row_index > data_grid.FirstDisplayedScrollingRowIndex + data_grid.DisplayedRowCount(false) - 1)
            {
                data_grid.FirstDisplayedScrollingRowIndex = row_index - (data_grid.DisplayedRowCount(false) - 1);
            }
        }

        /// <summary>
        /// Apply any column widths that have been read from the settings file
        /// </summary>
        private void ApplySavedColumnWidths()
        {
            // Does nothing until a width list exists. Saved entries past the column count, entries
            // of zero or less, and columns whose Resizable is False are skipped, so those columns
            // keep their current width. A Resizable value of NotSet still counts as resizable.
            if (_columnWidths != null)
            {
                // Remember min widths, apply column width and reset min
                var mins = new int[Field_GridView.Columns.Count];

                for (var ix = 0; ix < Field_GridView.Columns.Count; ix++)
                {
                    mins[ix] = Field_GridView.Columns[ix].MinimumWidth;
                }

                for (var ix = 0; ix < _columnWidths.Count; ix++)
                {
                    if (ix < Field_GridView.Columns.Count && _columnWidths[ix] > 0
                        && Field_GridView.Columns[ix].Resizable != DataGridViewTriState.False)
                    {
                        // While the saved widths are applied, each affected column's minimum
                        // equals its width, so nothing narrows it below the saved width during
                        // this pass. The original minimums are restored afterwards so the user can
                        // shrink the columns again.
                        Field_GridView.Columns[ix].Width = _columnWidths[ix];
                        Field_GridView.Columns[ix].MinimumWidth = _columnWidths[ix];
                    }
                }

                for (var ix = 0; ix < Field_GridView.Columns.Count; ix++)
                {
                    Field_GridView.Columns[ix].MinimumWidth = mins[ix];
                }
            }
        }

        /// <summary>
        /// Sets Evaluation mode for the current form
        /// </summary>
        /// <returns>Evaluation Mode</returns>
        public bool SetEvaluationMode()
        {
            // Changes the title and shows the label but not the label text, which
            // EnableLicensedControls sets. The flag makes later licence refreshes keep the label
            // visible. This method always returns true.
            Text = @"PriraTor - Upload Admin (*** Enabled for Evaluation ***)";
            Evaluation_ToolStripStatusLabel.Visible = true;
            _enabledForEvaluation = true;
            return true;
        }

        /// <summary>
        /// Set form controls according to license requirements
        /// </summary>
        private void EnableLicensedControls()
        {
            try
            {
                // The file contents box is enabled only when licensed. The label shows the
                // evaluation text when licensed and the not-licensed text otherwise, and it is
                // visible in evaluation mode or when unlicensed. For example, licensed without
                // evaluation hides it, and unlicensed shows the not-licensed message whatever the
                // evaluation flag is.
                SetButtonsStatus(true, false);
                FileContents_TextBox.Enabled = _isLicensed;

                Evaluation_ToolStripStatusLabel.Text = _isLicensed ? "*** Enabled For Evaluation ***" : "*** Not Licensed to Upload to this EDRMS type ***";

                Evaluation_ToolStripStatusLabel.Visible = _enabledForEvaluation || !_isLicensed;
            }
            catch (Exception e)
            {
                // A failure while updating these controls is logged and does not propagate to the
                // IsLicensed setter.
                MireTo.DebugError(e);
            }
        }

        #endregion Misc
    }
}
