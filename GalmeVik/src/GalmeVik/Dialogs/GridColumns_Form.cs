/*
 * Runs a modal dialog that edits the grid settings of one KFI field: its input documents, output
 * documents, their columns and the field's grid processing options. ShowDialog stores the caller's
 * field, output format, code interfaces, lookup cache and processing flag in fields, then passes
 * SetupForm to the base OIForm dialog routine. SetupForm builds in-memory tables that back the
 * document combo boxes, registers every property of the input and output column property grids,
 * and loads all document settings. It then copies the field's options into the controls and
 * selects the documents to show, returning false if any step throws.
 * SaveOutputColumnPluginSettings writes plugin parameter values onto an output column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Extensions;
using GalmeVik.KFI;
using GalmeVik.Dialogs;
using ZenviVia;
using GalmeVik.DataGridView;
using PriraTor.Interfaces;
using GalmeVik.Plugins;
using System.Xml;
using GalmeVik.Integrations.Plugins;
using PriraTor.LineItems.UI.WinForms;


namespace GalmeVik.Dialogs
{
    public partial class GridColumns_Form : OIForm
    {
        /// <summary>
        /// Keys under which properties are registered in the two column property grids. The same
        /// key, such as DESCRIPTION_ID or FORMAT_TYPE_ID, names a property in both the input and
        /// the output grid, and VALIDATION_ID also serves as the key of the validation category in
        /// each.
        /// </summary>
        const string ALLOW_MAPPING_ID = "Allow Mapping";
        const string DESCRIPTION_ID = "Description";
        const string READONLY_ID = "ReadOnly";
        const string ALTERNATE_SOURCE_ID = "Alternate Source";
        const string STATIC_VALUE_ID = "Static Value";
        const string ODBC_DSN_ID = "ODBC DSN";
        const string ODBC_USER_ID = "ODBC User";
        const string ODBC_PASSWORD_ID = "ODBC Password";
        const string USE_LOOKUPS_ID = "Use Lookups";
        const string SQL_QUERY_ID = "SQL Query";
        const string DEFAULT_VALUE_ID = "Default Value";
        const string VALIDATION_ID = "Validation";
        const string FORMAT_TYPE_ID = "Format Type";
        const string FORMAT_REGEX_ID = "Format Regex";
        const string TOTAL_VALIDATION_TYPE_ID = "Total Validation Type";
        const string TOTAL_VALIDATION_TEXT_ID = "Total Validation Value";
        const string TOTAL_VALIDATION_QUERY_ID = "Total Validation Query";
        const string VALIDATION_DSN_ID = "Validation DSN";
        const string VALIDATION_USER_ID = "Validation User";
        const string VALIDATION_PASSWORD_ID = "Validation Password";
        const string VALUE_VALIDATION_TYPE_ID = "Value Validation Type";
        const string VALUE_VALIDATION_TEXT_ID = "Value Validation Value";
        const string VALUE_VALIDATION_QUERY_ID = "Value Validation Query";
        const string USE_REPLACE_REGEXES_ID = "Use Replace Regexes";
        const string REPLACE_REGEXES_ID = "Replace Regexes";
        const string IGNORE_ROW_PATTERN = "Ignore Row Pattern";
        const string GRID_BOTTOM_PATTERN = "Grid Bottom Pattern";
        const string REMEMBER_COLUMN_LOCATIONS = "Remember Column Locations";
        const string HIDE_ID = "Hide";
        const string SEARCH_SETTINGS_ID = "Search Settings";
        const string ALTERNATE_EDRMS_ID = "Alternate EDRMS";
        const string EDRMS_CATEGORY_ID = "EDRMS";
        /// <summary>
        /// UNSET_CAPTION is the initial caption given to the search settings property when it is
        /// registered in SetupForm.
        /// </summary>
        const string SET_CAPTION = "(set)";
        const string UNSET_CAPTION = "(unset)";
        const string TABLE_CAPTION = "Database Table";

        /// <summary>
        /// -1 stands for no document index recorded yet.
        /// </summary>
        int _previousInputDocumentIndex = -1;
        int _previousOutputDocumentIndex = -1;

        /// <summary>
        /// The field being edited. SetupForm reads its grid options and its grandparent's EDRMS
        /// integration type, so ShowDialog must assign it before setup runs.
        /// </summary>
        ZenviVia.KFI_Field_Class _currentField;
        ZenviVia.GridFileFormats _outputFormat;
        KfiCodeInterface _kfiCode;
        GalmeVik.Data.Lookups _lookupsCache;
        ReplacePlaceholderSettings _replaceSettings;
        IPluginsCode _pluginsCode;

        Plugin_Class _currentPlugin;

        /// <summary>
        /// Owns the three tables SetupForm creates. A DataSet rejects a second table with a name it
        /// already holds, so these tables can be added only once per form instance.
        /// </summary>
        DataSet _formDatasets = new DataSet();

        bool _shownDuringProcessing;

        /// <summary>
        /// Flags that mark bulk work in progress; SetupForm raises the two property flags only
        /// while it registers the properties of the matching grid.
        /// </summary>
        bool _refreshingInputDocumentList = false;
        bool _refreshingOutputDocumentList = false;
        bool _addingInputProperties = false;
        bool _addingOutputProperties = false;
        /// <summary>
        /// Filled by the LoadAll...DocumentSettings calls. SetupForm reads their Length right after
        /// those calls, so a null array at that point throws and ends setup with false.
        /// </summary>
        GridInputDocumentSettings[] _gridInputDocuments;
        GridOutputDocumentSettings[] _gridOutputDocuments;
        bool _loadingItem = false;
        bool _swappingColumns = false;
        /// <summary>
        /// -1 means no column is selected in the matching grid.
        /// </summary>
        int _currentInputColumn = -1;
        int _currentOutputColumn = -1;

        /// <summary>
        /// Null until SetupForm creates them inside _formDatasets.
        /// </summary>
        DataTable _outputDocumentTable = null;
        DataTable _outputDocumentReferenceTable = null;
        DataTable _outputColumnIndexTable = null;
        int _inputColumnNameColumn;
        int _inputColumnOutputMapColumn;
        int _outputColumnNameColumn;

        /// <summary>
        /// Document name passed to RefreshInputDocumentList during setup; it stays null when the
        /// caller gives none.
        /// </summary>
        string _initialInputDocument = null;
        string[] _pluginNames;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel Input_TableLayout;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button InputPrevious_Button;
        private System.Windows.Forms.ComboBox InputDocument_ComboBox;
        private System.Windows.Forms.Button InputNext_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Apply_Button;
        private System.Windows.Forms.TextBox InputDescription_TextBox;
        private System.Windows.Forms.Label InputName_Label;
        private System.Windows.Forms.Label InputDescription_Label;
        private System.Windows.Forms.TextBox InputName_TextBox;
        private System.Windows.Forms.Button InputAdd_Button;
        private System.Windows.Forms.Button InputDelete_Button;
        private GalmeVik.Controls.OITabControl Grid_TabControl;
        private System.Windows.Forms.TabPage InputDocuments_TabPage;
        private System.Windows.Forms.TabPage OutputDocuments_TabPage;
        private System.Windows.Forms.TableLayoutPanel Output_TableLayout;
        private System.Windows.Forms.TextBox OutputDescription_TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox OutputName_TextBox;
        private System.Windows.Forms.Button OutputAdd_Button;
        private System.Windows.Forms.Button OutputDelete_Button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button OutputPrevious_Button;
        private System.Windows.Forms.ComboBox OutputDocument_ComboBox;
        private System.Windows.Forms.Button OutputNext_Button;
        private System.Windows.Forms.TabPage Location_TabPage;
        private System.Windows.Forms.TableLayoutPanel Location_LayoutPanel;
        private System.Windows.Forms.Label Whitespace_Label;
        private System.Windows.Forms.NumericUpDown Whitespace_UpDown;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private GalmeVik.DataGridView.DoubleBufferedDataGridView OutputColumns_DataGridView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        internal System.Windows.Forms.IconButton AddInputColumn_Button;
        internal System.Windows.Forms.IconButton RemoveInputColumn_Button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        internal System.Windows.Forms.IconButton AddOutputColumn_Button;
        internal System.Windows.Forms.IconButton RemoveOutputColumn_Button;
        private System.Windows.Forms.Label OutputDocument_Label;
        private System.Windows.Forms.ComboBox OutputDocumentReference_ComboBox;
        private System.Windows.Forms.Button GenerateOutputDocument_Button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.TabPage Processing_TabPage;
        private System.Windows.Forms.TableLayoutPanel Processing_LayoutPanel;
        private System.Windows.Forms.Label AutoProcessing_Label;
        private System.Windows.Forms.CheckBox AutoProcessing_CheckBox;
        private System.Windows.Forms.Label DefaultOutputMap_Label;
        private System.Windows.Forms.Label ShowNewMapPrompt_Label;
        private System.Windows.Forms.CheckBox ShowNewMapPrompt_CheckBox;
        private System.Windows.Forms.Label SearchPage_Label;
        private System.Windows.Forms.CheckBox SearchPage_CheckBox;
        private GalmeVik.Controls.PropertyGrid OutputColumn_PropertyGrid;
        private System.Windows.Forms.ComboBox DefaultOutputMap_ComboBox;
        private System.Windows.Forms.Label AutoMerge_Label;
        private System.Windows.Forms.CheckBox AutoMerge_CheckBox;
        private System.Windows.Forms.Button XmlFormat_Button;
        private System.Windows.Forms.ImageList Arrow_ImageList;
        private System.Windows.Forms.Button MoveDownInputColumn_Button;
        private System.Windows.Forms.Button MoveUpOutputColumn_Button;
        private System.Windows.Forms.Button MoveDownOutputColumn_Button;
        private System.Windows.Forms.CheckBox HighlightHighConfOcr_CheckBox;
        private System.Windows.Forms.Label HighlightHighConfOcr_Label;
        private System.Windows.Forms.Label MinPageCount_Label;
        private System.Windows.Forms.NumericUpDown MinPageCount_UpDown;
        private System.Windows.Forms.Label MaxPageCount_Label;
        private System.Windows.Forms.NumericUpDown MaxPageCount_UpDown;
        private System.Windows.Forms.Label CurrencyRegex_Label;
        private System.Windows.Forms.Label CleanupCurrencyColumns_Label;
        private System.Windows.Forms.CheckBox UseCurrencyRegex_CheckBox;
        private System.Windows.Forms.TextBox CurrencyReplaceRegexes_TextBox;
        private System.Windows.Forms.Button CurrencyRegexBrowse_Button;
        private System.Windows.Forms.CheckBox UseDecimalRegex_CheckBox;
        private System.Windows.Forms.CheckBox UseIntegerRegex_CheckBox;
        private System.Windows.Forms.Label CleanupDecimalColumns_Label;
        private System.Windows.Forms.Label CleanupIntegerColumns_Label;
        private System.Windows.Forms.Label IntegerRegex_Label;
        private System.Windows.Forms.Label DecimalRegex_Label;
        private System.Windows.Forms.Label CleanupDateColumns_Label;
        private System.Windows.Forms.Label DateRegex_Label;
        private System.Windows.Forms.CheckBox UseDateRegex_CheckBox;
        private System.Windows.Forms.TextBox IntegerReplaceRegexes_TextBox;
        private System.Windows.Forms.TextBox DecimalReplaceRegexes_TextBox;
        private System.Windows.Forms.TextBox DateReplaceRegexes_TextBox;
        private System.Windows.Forms.Button IntegerRegexBrowse_Button;
        private System.Windows.Forms.Button DecimalRegexBrowse_Button;
        private System.Windows.Forms.Button DateRegexBrowse_Button;
        private System.Windows.Forms.TextBox IgnoreRowPattern_TextBox;
        private GalmeVik.DataGridView.DoubleBufferedDataGridView InputColumns_DataGridView;
        private GalmeVik.Controls.PropertyGrid InputColumn_PropertyGrid;
        private System.Windows.Forms.Button MoveUpInputColumn_Button;
        private System.Windows.Forms.Label IgnoreRowPattern_Label;
        private System.Windows.Forms.TextBox GridBottomPattern_TextBox;
        private System.Windows.Forms.Label GridBottomPattern_Label;
        private System.Windows.Forms.CheckBox RememberColumns_CheckBox;
        private System.Windows.Forms.Label Spacer_Label;
        private System.Windows.Forms.TextBox DefaultInputName_TextBox;
        private System.Windows.Forms.Label DefaultInputName_Label;

        /// <summary>
        /// InitializeComponent creates the designer controls, so it must run before any control
        /// field is touched.
        /// </summary>
        public GridColumns_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every argument is stored in a field before the base ShowDialog is called, because
        /// SetupForm, passed as the setup callback, reads those fields rather than taking
        /// parameters. shown_during_processing changes both the search-page default and the button
        /// captions during setup.
        /// </summary>
        public DialogResult ShowDialog(ZenviVia.PriraTorSettings_Class settings_file, IWin32Window owner, KFI_Field_Class current_field, GridFileFormats output_format, KfiCodeInterface kfi_code, ReplacePlaceholderSettings replace_settings, GalmeVik.Data.Lookups lookups_cache, IPluginsCode plugins_code, bool shown_during_processing, string initial_input_document = null)
        {
            _currentField = current_field;
            _outputFormat = output_format;
            _kfiCode = kfi_code;
            _lookupsCache = lookups_cache;
            _replaceSettings = replace_settings;
            _pluginsCode = plugins_code;
            _shownDuringProcessing = shown_during_processing;
            _initialInputDocument = initial_input_document;

            return ShowDialog(settings_file, owner, SetupForm, null);
        }

        /// <summary>
        /// Returns true once every control is filled. Any exception is passed to MireTo.DebugError
        /// and turns the result into false, leaving the form only partly set up.
        /// </summary>
        private bool SetupForm()
        {
            string[] pluginNames;

            try
            {
                pluginNames = GetPluginNames();

                // Column-name-to-index table. Its first row, "(ignore)" with index -1, is added
                // before any other.
                _outputColumnIndexTable = _formDatasets.Tables.Add("OutputColumnIndexes");
                _outputColumnIndexTable.Columns.Add("ColumnName", typeof(string));
                _outputColumnIndexTable.Columns.Add("ColumnIndex", typeof(int));

                _outputColumnIndexTable.Rows.Add("(ignore)", -1);

                // OutputDocument_ComboBox is bound straight to this table, so rows added to it
                // appear in that list.
                _outputDocumentTable = _formDatasets.Tables.Add("OutputDocuments");
                _outputDocumentTable.Columns.Add("DocumentName", typeof(string));

                OutputDocument_ComboBox.DataSource = _outputDocumentTable;
                OutputDocument_ComboBox.DisplayMember = "DocumentName";

                _outputDocumentReferenceTable = _formDatasets.Tables.Add("OutputDocumentReference");
                _outputDocumentReferenceTable.Columns.Add("DocumentName", typeof(string));

                // "(as input)" is always row 0 of the reference table. SetupForm falls back to
                // index 0 for the default output map, which selects this row.
                _outputDocumentReferenceTable.Rows.Add("(as input)");

                // The two combo boxes share one table, but each gets its own BindingSource. That
                // gives each its own currency position, so choosing a value in one does not move
                // the selection in the other.
                OutputDocumentReference_ComboBox.DataSource = new BindingSource(_outputDocumentReferenceTable, null);
                OutputDocumentReference_ComboBox.DisplayMember = "DocumentName";
                OutputDocumentReference_ComboBox.ValueMember = "DocumentName";

                DefaultOutputMap_ComboBox.DataSource = new BindingSource(_outputDocumentReferenceTable, null);
                DefaultOutputMap_ComboBox.DisplayMember = "DocumentName";
                DefaultOutputMap_ComboBox.ValueMember = "DocumentName";

                // This flag is raised only for the input property registrations below and lowered
                // once the last of them is added.
                _addingInputProperties = true;

                InputColumn_PropertyGrid.AddTextProperty(DESCRIPTION_ID, "", "A description of this column", "");

                InputColumn_PropertyGrid.AddCheckBoxProperty(USE_REPLACE_REGEXES_ID, "", "Use regexes to clean the cell value", false, false);

                InputColumn_PropertyGrid.AddBrowsableProperty(REPLACE_REGEXES_ID, "", "Regexes to use when cleaning the cell value", "", "", PropertyBrowseButtons.CustomBrowseButton, true);

                InputColumn_PropertyGrid.AddCategory(VALIDATION_ID, "Input Column Validation Settings", "");

                // These six format names, None through RegularExpression, feed the format-type
                // lookup of both the input grid and the output grid.
                string[] validationNames = { CellFormatTypeToName(CellFormatTypes.None), CellFormatTypeToName(CellFormatTypes.Numeric), CellFormatTypeToName(CellFormatTypes.Alpha), CellFormatTypeToName(CellFormatTypes.Boolean), CellFormatTypeToName(CellFormatTypes.Date), CellFormatTypeToName(CellFormatTypes.RegularExpression) };

                InputColumn_PropertyGrid.AddLookupProperty(FORMAT_TYPE_ID, VALIDATION_ID, "Validation format to use for this column", CellFormatTypeToName(CellFormatTypes.None), validationNames, CellFormatTypeToName(CellFormatTypes.None));

                InputColumn_PropertyGrid.AddTextProperty(FORMAT_REGEX_ID, VALIDATION_ID, "The cell value must match this regular expression", "");

                // Input columns offer only None and Text for value validation. The output grid
                // uses a longer list.
                string[] totalValidationNames = { ColumnValidationTypeToName(ColumnValidationTypes.None), ColumnValidationTypeToName(ColumnValidationTypes.Text) };

                InputColumn_PropertyGrid.AddLookupProperty(VALUE_VALIDATION_TYPE_ID, VALIDATION_ID, "Validation type to use when checking the cell value", ColumnValidationTypeToName(ColumnValidationTypes.None), totalValidationNames, ColumnValidationTypeToName(ColumnValidationTypes.None));

                InputColumn_PropertyGrid.AddBrowsableProperty(VALUE_VALIDATION_TEXT_ID, VALIDATION_ID, "The cell value must match this value", "", "", PropertyBrowseButtons.CustomBrowseButton, false);

                InputColumn_PropertyGrid.AddTextProperty(GRID_BOTTOM_PATTERN, VALIDATION_ID, "Include only rows above the row where the column value matches this regular expression", "");

                InputColumn_PropertyGrid.AddTextProperty(IGNORE_ROW_PATTERN, VALIDATION_ID, "Exclude the entire row from being output if the cell value matches this regular expression", "");

                _addingInputProperties = false;

                // -1 passes no selected column, before the input grid is set up.
                EnableMoveInputColumnButtons(-1);

                SetupInputColumnsGrid();

                UpdateInputValidationRegex();

                _addingOutputProperties = true;

                OutputColumn_PropertyGrid.AddTextProperty(DESCRIPTION_ID, "", "A description of this column", "");

                OutputColumn_PropertyGrid.AddCheckBoxProperty(READONLY_ID, "", "Prevent user editing", false, false);

                OutputColumn_PropertyGrid.AddCheckBoxProperty(ALLOW_MAPPING_ID, "", "All input columns to be mapped to this column", true, true);

                // The alternate source list starts with five entries. EDRMS is appended only when
                // the grandparent's EDRMSIntegrationType is not "(none)", compared without regard
                // to case, and Hide is always appended last. For example, an integration type of
                // "(NONE)" gives six entries ending in Hide, while any other value gives seven
                // with EDRMS before Hide.
                string[] sourceNames = { AlternateSourceToName(CellValueSources.Constant), AlternateSourceToName(CellValueSources.Calculated), AlternateSourceToName(CellValueSources.Default), AlternateSourceToName(CellValueSources.Plugin), AlternateSourceToName(CellValueSources.ODBC_DSN) };

                if (!string.Equals(_currentField.Parent.Parent.EDRMSIntegrationType, "(none)", StringComparison.InvariantCultureIgnoreCase))
                {
                    ArrayUtil.Append(ref sourceNames, AlternateSourceToName(CellValueSources.EDRMS));
                }

                ArrayUtil.Append(ref sourceNames, AlternateSourceToName(CellValueSources.Hide));

                // Constant is both the initial value and the default of the alternate source
                // lookup.
                OutputColumn_PropertyGrid.AddLookupProperty(ALTERNATE_SOURCE_ID, "", "A secondary data source for the cell value", AlternateSourceToName(CellValueSources.Constant), sourceNames, AlternateSourceToName(CellValueSources.Constant));

                OutputColumn_PropertyGrid.AddTextProperty(STATIC_VALUE_ID, "", "The default or calculated value for this column", "");

                OutputColumn_PropertyGrid.AddBrowsableProperty(ODBC_DSN_ID, "", "The DSN for the ODBC connection", "", "", PropertyBrowseButtons.CustomBrowseButton, false);

                OutputColumn_PropertyGrid.AddTextProperty(ODBC_USER_ID, "", "The user name for this connection", "");

                OutputColumn_PropertyGrid.AddPasswordProperty(ODBC_PASSWORD_ID, "", "The password for this connection", "");

                OutputColumn_PropertyGrid.AddCheckBoxProperty(USE_LOOKUPS_ID, "", "Use PriraTor lookups to perform this query", true, true);

                OutputColumn_PropertyGrid.AddTextProperty(SQL_QUERY_ID, "", "The SQL query to extract the value or list of values for this column", "");

                // Registered with UNSET_CAPTION as its initial caption, unlike the other browsable
                // properties, which start with an empty caption.
                OutputColumn_PropertyGrid.AddBrowsableProperty(SEARCH_SETTINGS_ID, "", "Configure the search", "", UNSET_CAPTION, PropertyBrowseButtons.CustomBrowseButton, true);

                OutputColumn_PropertyGrid.AddTextProperty(DEFAULT_VALUE_ID, "", "The default value to use for this column", "");

                OutputColumn_PropertyGrid.AddCheckBoxProperty(USE_REPLACE_REGEXES_ID, "", "Use regexes to clean the cell value", false, false);

                OutputColumn_PropertyGrid.AddBrowsableProperty(REPLACE_REGEXES_ID, "", "Regexes to use when cleaning the cell value", "", "", PropertyBrowseButtons.CustomBrowseButton, true);

                UpdateEventToName(CellUpdateEvents.None);

                OutputColumn_PropertyGrid.AddCheckBoxProperty(HIDE_ID, "", "Hide this column during processing", false, false);

                // The EDRMS choices come from GetPluginNames, called at the start of setup, with
                // "(none)" as the initial and default value.
                OutputColumn_PropertyGrid.AddLookupProperty(ALTERNATE_EDRMS_ID, "", "The EDRMS to browse to obtain a value for this column", "(none)", pluginNames, "(none)");

                OutputColumn_PropertyGrid.AddCategory(VALIDATION_ID, "Output Column Validation Settings", "");

                OutputColumn_PropertyGrid.AddLookupProperty(FORMAT_TYPE_ID, VALIDATION_ID, "Validation format to use for this column", CellFormatTypeToName(CellFormatTypes.None), validationNames, CellFormatTypeToName(CellFormatTypes.None));

                OutputColumn_PropertyGrid.AddTextProperty(FORMAT_REGEX_ID, VALIDATION_ID, "The cell value must match this regular expression", "");

                // Output columns add TextList and SQL_Query to the validation types. This one list
                // serves both the total validation lookup and the value validation lookup.
                string[] totalValidationNames2 = { ColumnValidationTypeToName(ColumnValidationTypes.None), ColumnValidationTypeToName(ColumnValidationTypes.Text), ColumnValidationTypeToName(ColumnValidationTypes.TextList), ColumnValidationTypeToName(ColumnValidationTypes.SQL_Query) };

                OutputColumn_PropertyGrid.AddLookupProperty(TOTAL_VALIDATION_TYPE_ID, VALIDATION_ID, "Validation type to use when checking the summed total of this column", ColumnValidationTypeToName(ColumnValidationTypes.None), totalValidationNames2, ColumnValidationTypeToName(ColumnValidationTypes.None));

                OutputColumn_PropertyGrid.AddBrowsableProperty(TOTAL_VALIDATION_TEXT_ID, VALIDATION_ID, "The summed total of this column must match this value", "", "", PropertyBrowseButtons.CustomBrowseButton, false);

                OutputColumn_PropertyGrid.AddBrowsableProperty(TOTAL_VALIDATION_QUERY_ID, VALIDATION_ID, "The total validation query must return one or more rows", "", "", PropertyBrowseButtons.CustomBrowseButton, false);

                OutputColumn_PropertyGrid.AddLookupProperty(VALUE_VALIDATION_TYPE_ID, VALIDATION_ID, "Validation type to use when checking the cell value", ColumnValidationTypeToName(ColumnValidationTypes.None), totalValidationNames2, ColumnValidationTypeToName(ColumnValidationTypes.None));

                OutputColumn_PropertyGrid.AddBrowsableProperty(VALUE_VALIDATION_TEXT_ID, VALIDATION_ID, "The cell value must match this value", "", "", PropertyBrowseButtons.CustomBrowseButton, false);

                OutputColumn_PropertyGrid.AddBrowsableProperty(VALUE_VALIDATION_QUERY_ID, VALIDATION_ID, "The value validation query must return one or more rows", "", "", PropertyBrowseButtons.CustomBrowseButton, false);

                // Each of the three validation connection properties takes the ID of its ODBC
                // counterpart as its final argument.
                OutputColumn_PropertyGrid.AddBrowsableProperty(VALIDATION_DSN_ID, VALIDATION_ID, "The DSN for the validation ODBC connection ", "", "", PropertyBrowseButtons.CustomBrowseButton, false, ODBC_DSN_ID);

                OutputColumn_PropertyGrid.AddTextProperty(VALIDATION_USER_ID, VALIDATION_ID, "The user name for this validation connection", "", "", TextBoxValidations.NoValidation, ODBC_USER_ID);

                OutputColumn_PropertyGrid.AddPasswordProperty(VALIDATION_PASSWORD_ID, VALIDATION_ID, "The password for this validation connection", "", "", ODBC_PASSWORD_ID);

                _addingOutputProperties = false;

                // Visibility and regex updates run only after every output property exists and the
                // adding flag is lowered, so they see the complete grid.
                SetOutputSourcePropertiesVisible();

                SetOutputValidationPropertiesVisible();

                UpdateOutputValidationRegex();

                EnableMoveOutputColumnButtons(-1);

                SetupOutputColumnsGrid();

                // Both document arrays are loaded before any of the field's options are copied
                // into controls. The steps below depend on the array lengths.
                LoadAllInputDocumentSettings();

                LoadAllOutputDocumentSettings();

                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored value is
                // outside the control's Minimum and Maximum. That exception reaches the catch, and
                // setup returns false. The same applies to the two page count controls below.
                Whitespace_UpDown.Value = _currentField.GridBottomWhitespace;

                // The search page is forced on only outside processing, when the field does not
                // already search the page and its zone is 0 by 0. For example, a field with some
                // other search area and a zero-sized zone is checked when opened normally, but
                // unchecked when opened during processing.
                if (_shownDuringProcessing == false && _currentField.DiscoverySearchArea != DiscoveryArea_Enum.SearchPage && _currentField.ZoneHeight == 0 && _currentField.ZoneWidth == 0)
                {
                    SearchPage_CheckBox.Checked = true;  // force the search page
                }
                else
                {
                    SearchPage_CheckBox.Checked = (_currentField.DiscoverySearchArea == DiscoveryArea_Enum.SearchPage);
                }

                AutoMerge_CheckBox.Checked = _currentField.AutoMergeOrphans;

                MinPageCount_UpDown.Value = _currentField.GridMinPageCount;

                MaxPageCount_UpDown.Value = _currentField.GridMaxPageCount;

                AutoProcessing_CheckBox.Checked = _currentField.GridAutoProcess;

                ShowNewMapPrompt_CheckBox.Checked = _currentField.GridShowNewMapPrompt;

                // NonNull is applied so a missing default name is not assigned to the text box as
                // is.
                DefaultInputName_TextBox.Text = _currentField.GridInputDefaultName.NonNull();

                HighlightHighConfOcr_CheckBox.Checked = _currentField.GridHighlightHighConfOcr;

                UseIntegerRegex_CheckBox.Checked = _currentField.UseGridIntegerCleanUp;

                // Each cleanup regex array goes through ArrayUtil.Clean before RegexPairsToString
                // turns it into text. The same pattern repeats for decimal, currency and date.
                IntegerReplaceRegexes_TextBox.Text = RegularExpressions.RegexPairsToString(ArrayUtil.Clean(_currentField.GridIntegerReplaceRegexes, false));

                UseDecimalRegex_CheckBox.Checked = _currentField.UseGridDecimalCleanUp;

                DecimalReplaceRegexes_TextBox.Text = RegularExpressions.RegexPairsToString(ArrayUtil.Clean(_currentField.GridDecimalReplaceRegexes, false));

                UseCurrencyRegex_CheckBox.Checked = _currentField.UseGridCurrencyCleanUp;

                CurrencyReplaceRegexes_TextBox.Text = RegularExpressions.RegexPairsToString(ArrayUtil.Clean(_currentField.GridCurrencyReplaceRegexes, false));

                UseDateRegex_CheckBox.Checked = _currentField.UseGridDateCleanUp;

                DateReplaceRegexes_TextBox.Text = RegularExpressions.RegexPairsToString(ArrayUtil.Clean(_currentField.GridDateReplaceRegexes, false));

                // With output documents present, the list is refreshed with no name to select. The
                // selected document's settings are loaded only when the name box does not already
                // show that document's name, which avoids a second load. With no documents, blank
                // settings are shown instead.
                if (_gridOutputDocuments.Length > 0)
                {
                    RefreshOutputDocumentList(null);

                    if (OutputDocument_ComboBox.SelectedIndex > -1 && OutputName_TextBox.Text != _gridOutputDocuments[SelectedOutputDocumentIndex].Name)
                    {
                        LoadCurrentOutputDocumentSettings();
                    }
                }
                else
                {
                    LoadBlankOutputDocumentSettings();
                }

                // The stored default map is an index into _gridOutputDocuments and is valid only
                // from 0 up to one below the array length. For example, with three documents an
                // index of 2 selects the third document's name, falling back to index 0 if that
                // text cannot be selected. An index of 3, or of -1, selects index 0, the "(as
                // input)" row.
                if (_currentField.GridDefaultPromptOutputMap > -1 && _currentField.GridDefaultPromptOutputMap < ArrayUtil.Length(_gridOutputDocuments))
                {
                    FormUtil.SafeComboBoxTextSelect(DefaultOutputMap_ComboBox, _gridOutputDocuments[_currentField.GridDefaultPromptOutputMap].Name, 0);
                }
                else
                {
                    DefaultOutputMap_ComboBox.SelectedIndex = 0;
                }

                // The same flow as for output documents, except the refresh receives the caller's
                // initial input document name.
                if (_gridInputDocuments.Length > 0)
                {
                    RefreshInputDocumentList(_initialInputDocument);

                    if (InputDocument_ComboBox.SelectedIndex > -1 && InputName_TextBox.Text != _gridInputDocuments[SelectedInputDocumentIndex].Name)
                    {
                        LoadCurrentInputDocumentSettings();
                    }
                }
                else
                {
                    LoadBlankInputDocumentSettings();
                }

                // Each tab's controls are enabled only when at least one document of that kind
                // exists.
                EnableInputControls(_gridInputDocuments.Length > 0);
                EnableOutputControls(_gridOutputDocuments.Length > 0);

                // The XML format button is shown only for the Xml output format.
                XmlFormat_Button.Visible = (_outputFormat == GridFileFormats.Xml);

                // During processing there is no Apply button. The ampersand in the new OK caption
                // gives it the Alt+S mnemonic.
                if (_shownDuringProcessing)
                {
                    Apply_Button.Visible = false;
                    OK_Button.Text = "&Save and Reload";
                    Main_ToolTip.SetToolTip(OK_Button, "Save the current changes, close this dialog and reload the grid currently being processed");
                    Main_ToolTip.SetToolTip(Cancel_Button, "Cancel any changes and return to the grid currently being processed");
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Loops over plugin_parameters using ArrayUtil.Length, so an array of length zero writes
        /// nothing. Each parameter's Value is stored through the column's PluginPropertyValue
        /// indexer, keyed by its ID and given its default value.
        /// </summary>
        void SaveOutputColumnPluginSettings(GridOutputColumn_Class output_column, UserConfigurableParameter[] plugin_parameters)
        {
            for (int i = 0; i < ArrayUtil.Length(plugin_parameters); i++)
            {
                // The encrypted and path flags are worked out per parameter by Plugins_Code and
                // passed with the ID and default value on every write.
                output_column.PluginPropertyValue[plugin_parameters[i].ID, plugin_parameters[i].DefaultValue, Plugins_Code.PluginPropertyIsEncrypted(plugin_parameters[i]), Plugins_Code.PluginPropertyIsPath(plugin_parameters[i])] = plugin_parameters[i].Value;
            }
        }
    }
}
