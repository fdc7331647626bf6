/*
 * Edits a DbSearchSettings object through a grid with one row per database column plus a set of
 * option controls. ShowDialog stores the settings, replacement settings and lookups cache, then
 * passes LoadSettings to the base dialog; LoadSettings fetches column info when the settings hold
 * none, builds the grid columns and fills the rows through ApplyColumnsToDataGridView. Each row's
 * first, unlabelled TablePosition value (1-based) links it to an entry in the settings' Columns
 * list. OK and Test commit pending cell edits, require at least one searchable, displayed and
 * returned column, then copy the grid and controls back into that same settings object; Test then
 * runs DBSearch_Form on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.KFI;
using PriraTor.Windows.Native;
using static GalmeVik.Common.CommonFunctions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    using DataGridView = System.Windows.Forms.DataGridView;
    public partial class DBSearchConfig_Form : OIForm
    {
        #region Constructor
        /// <summary>
        /// Display strings for the Column Case combo cells. CaseTypeToString and CaseTypeFromString
        /// translate between these and DbCaseTypes, so each must stay distinct or the round trip
        /// through the grid would collapse two case types into one.
        /// </summary>
        const string CASE_TYPE_DEFAULT = "(default)";
        const string CASE_TYPE_ALL_LOWER = "Ignore (Lower)";
        const string CASE_TYPE_ALL_UPPER = "Ignore (Upper)";
        const string CASE_TYPE_USER_LOWER = "Entry to Lower";
        const string CASE_TYPE_USER_UPPER = "Entry to Upper";

        /// <summary>
        /// The settings object being edited; it is the instance passed to ShowDialog, so saving
        /// writes straight into the caller's object rather than into a copy.
        /// </summary>
        private DbSearchSettings _searchSettings = null;
        private ReplacePlaceholderSettings _replaceSettings;
        /// <summary>
        /// Lookups taken from the AppContext; LoadSettings and Requery_Button_Click pass them to
        /// KfiUtil when reading column info from the database.
        /// </summary>
        private GalmeVik.Data.Lookups _lookupsCache;

        /// <summary>
        /// Grid column indexes, each taken from the return value of Columns.Add in LoadSettings.
        /// Every row built by ApplyColumnsToDataGridView appends its cells in that same order, so
        /// these indexes address the matching cell in each row.
        /// </summary>
        private int _nameIndex;
        private int _displayNameIndex;
        private int _operatorIndex;
        private int _defaultValueIndex;
        private int _stateIndex;
        private int _columnCaseIndex;
        private int _allowSearchingIndex;
        private int _showInResultsIndex;
        private int _includeInOutputIndex;
        private int _tablePositionIndex;

        public DBSearchConfig_Form()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Accepts the dialog only when the column selection is valid and the settings were copied
        /// back; otherwise the form stays open with the settings object left as it was before this
        /// click, or partly updated if extraction stopped midway.
        /// </summary>
        private void OK_Button_Click( object sender, EventArgs e )
        {
            // With EditOnEnter a cell is usually still in edit mode; committing first moves the
            // value being typed or toggled into the cell's Value, so the checks and extraction
            // below see it.
            Columns_DataGridView.EndEdit( DataGridViewDataErrorContexts.Commit );

            if ( ValidColumnSelection() &&
                SaveSettings() )
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Runs the search exactly as configured so far. The settings are saved into
        /// _searchSettings before the search form opens, so those edits remain in the object even
        /// if the dialog is cancelled afterwards.
        /// </summary>
        private void Test_Button_Click( object sender, EventArgs e )
        {
            var title = "";

            Columns_DataGridView.EndEdit( DataGridViewDataErrorContexts.Commit );

            // The same validation and save as OK; a failure of either returns without opening the
            // search form.
            if ( !ValidColumnSelection() ||
                !SaveSettings() )
            {
                return;
            }

            MireTo.DebugMessage( "Opening DB Search Form", MessageSeverity.InfoDetail );

            // The effect object is scoped to the child dialog's lifetime and is disposed as soon
            // as the search form closes.
            using ( new TransparentWindowEffect( this.Handle ) )
            {
                using ( var form = new DBSearch_Form() )
                {
                    // The true argument and null are passed as they are; title is passed by ref so
                    // the search form can update it, and the updated value is logged after the
                    // form closes.
                    form.ShowDialog( _owner,
                                    _searchSettings,
                                    true,
                                    _replaceSettings,
                                    null,
                                    _context,
                                    ref title,
                                    out var resultsTable );

                    // The search form may hand back no table, hence the null-conditional dispose;
                    // the results are only inspected by the user during the test and are not kept.
                    resultsTable?.Dispose();
                }
            }

            MireTo.DebugMessage( title, MessageSeverity.InfoDetail );
        }

        private void Print_Button_Click( object sender, EventArgs e )
        {
            FormPrinter.PrintForm( this );
        }

        /// <summary>
        /// Keystrokes are filtered through FormUtil so the box accepts digits; text that gets in by
        /// other means is still handled by the conversion in ExtractSettingsFromForm.
        /// </summary>
        private void MaxQueryRows_TextBox_KeyPress( object sender, KeyPressEventArgs e )
        {
            FormUtil.AllowDigitsOnly( sender, e, true );
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Entry point for callers. The three fields must be set before the base ShowDialog runs,
        /// because LoadSettings, handed over as a delegate, reads them to fill the form.
        /// </summary>
        internal DialogResult ShowDialog( IWin32Window owner, DbSearchSettings search_settings, ReplacePlaceholderSettings replace_settings, AppContext context )
        {
            _searchSettings = search_settings;
            _replaceSettings = replace_settings;
            _lookupsCache = context.Lookups;

            return ShowDialog( context, owner, LoadSettings, null );
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Fills the grid and controls from _searchSettings and returns false when no column info
        /// can be obtained or any step throws. The try block's exceptions are logged, not rethrown.
        /// </summary>
        private bool LoadSettings()
        {
            bool return_val = true;

            try
            {
                // The window title combines the application name with a fixed suffix, replacing
                // the designer's text.
                Text = $"{ApplicationInstance.ApplicationName} - KFI ODBC Search";

                // Settings with no saved columns get them from the database table or view; an
                // empty list here means the lookup found nothing.
                if ( _searchSettings.Columns.Count == 0 )
                    _searchSettings.Columns = KfiUtil.ExtractDbColumnInfoFromTable( _searchSettings,
                                                                                    _lookupsCache );

                // Only with at least one column is the form populated; otherwise the warning below
                // is logged and false returned.
                if ( _searchSettings.Columns.Count > 0 )
                {
                    SearchTitle_TextBox.Text = _searchSettings.SearchTitle.NonNull();

                    Columns_DataGridView.Columns.Clear();
                    // Clearing first lets this method rebuild the grid from scratch; the
                    // TablePosition column is added first and so gets index 0.
                    _tablePositionIndex = Columns_DataGridView.Columns.Add( "TablePosition", "" );

                    Columns_DataGridView.Columns[ _nameIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Columns_DataGridView.Columns[ _operatorIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                    Columns_DataGridView.Columns[ _nameIndex ].ReadOnly = true;
                    Columns_DataGridView.Columns[ _nameIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    // Column order from here on is Name, Display Name, Operator, Default, State,
                    // Case, Searchable, Display, Return, matching the cell order in
                    // ApplyColumnsToDataGridView. Name is read-only because it identifies the
                    // database column and is used for matching on requery.
                    _nameIndex = Columns_DataGridView.Columns.Add( "Name_Column", "Column Name" );
                    Columns_DataGridView.Columns[ _nameIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Columns_DataGridView.Columns[ _nameIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Columns_DataGridView.Columns[ _nameIndex ].ReadOnly = true;
                    Columns_DataGridView.Columns[ _nameIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    _displayNameIndex = Columns_DataGridView.Columns.Add( "DisplayName_Column", "Display Name" );
                    Columns_DataGridView.Columns[ _displayNameIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Columns_DataGridView.Columns[ _displayNameIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Columns_DataGridView.Columns[ _displayNameIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    _operatorIndex = Columns_DataGridView.Columns.Add( "Operator_Column", "" );
                    Columns_DataGridView.Columns[ _operatorIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Columns_DataGridView.Columns[ _operatorIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns_DataGridView.Columns[ _operatorIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    _defaultValueIndex = Columns_DataGridView.Columns.Add( "DefaultValue_Column", "Default" );
                    Columns_DataGridView.Columns[ _defaultValueIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Columns_DataGridView.Columns[ _defaultValueIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Columns_DataGridView.Columns[ _defaultValueIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    _stateIndex = Columns_DataGridView.Columns.Add( "State_Column", "State" );
                    Columns_DataGridView.Columns[ _stateIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Columns_DataGridView.Columns[ _stateIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns_DataGridView.Columns[ _stateIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    _columnCaseIndex = Columns_DataGridView.Columns.Add( "Case_Column", "Column Case" );
                    Columns_DataGridView.Columns[ _columnCaseIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Columns_DataGridView.Columns[ _columnCaseIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns_DataGridView.Columns[ _columnCaseIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    _allowSearchingIndex = Columns_DataGridView.Columns.Add( "Searchable_Column", "Searchable" );
                    Columns_DataGridView.Columns[ _allowSearchingIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Columns_DataGridView.Columns[ _allowSearchingIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns_DataGridView.Columns[ _allowSearchingIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    _showInResultsIndex = Columns_DataGridView.Columns.Add( "Display_Column", "Display" );
                    Columns_DataGridView.Columns[ _showInResultsIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Columns_DataGridView.Columns[ _showInResultsIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns_DataGridView.Columns[ _showInResultsIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    _includeInOutputIndex = Columns_DataGridView.Columns.Add( "Return_Column", "Return" );
                    Columns_DataGridView.Columns[ _includeInOutputIndex ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Columns_DataGridView.Columns[ _includeInOutputIndex ].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns_DataGridView.Columns[ _includeInOutputIndex ].SortMode = DataGridViewColumnSortMode.Automatic;

                    // Rows are added only after all columns exist, since each row supplies one
                    // cell per column.
                    ApplyColumnsToDataGridView();

                    HideSearchCriteria_CheckBox.Checked = _searchSettings.HideSearchCriteriaAndRunSearch;
                    ResultsInDisplayOrder_CheckBox.Checked = _searchSettings.ResultsInSearchOrder;
                    AllowMultiSelect_CheckBox.Checked = _searchSettings.AllowMultiSelect;
                    AllowEditCellValues_CheckBox.Checked = _searchSettings.AllowEditCellValues;
                    HideLocked_CheckBox.Checked = _searchSettings.HideLockedSearchCriteria;

                    // MaxRows of 0 or below leaves the box empty, which the tooltip presents as no
                    // limit; ExtractSettingsFromForm turns an empty box back into 0.
                    MaxQueryRows_TextBox.Text = "";

                    if (_searchSettings.MaxRows > 0)
                    {
                        MaxQueryRows_TextBox.Text = _searchSettings.MaxRows.ToString();
                    }

                    ColumnDelimiter_TextBox.Text = _searchSettings.ColumnDelimiter;
                    RowDelimiter_TextBox.Text = _searchSettings.RowDelimiter;
                    DateDelimiter_TextBox.Text = _searchSettings.DateDelimiter;

                    return return_val;
                }

                // Reached only when column info could not be obtained; returning false reports the
                // failure to the base dialog.
                MireTo.DebugMessage( "Unable to retrieve column info using supplied table/view name.", MessageSeverity.WarnNormal );
                return_val = false;
            }
            catch ( Exception e )
            {
                MireTo.DebugError( e );
                return_val = false;
            }

            return return_val;
        }

        /// <summary>
        /// Rebuilds every grid row from _searchSettings.Columns in list order. Returns false, with
        /// the error logged, if building any row throws.
        /// </summary>
        private bool ApplyColumnsToDataGridView()
        {
            try
            {
                Columns_DataGridView.Rows.Clear();

                for ( var i = 0; i < _searchSettings.Columns.Count; i++ )
                {
                    var column_info = _searchSettings.Columns[ i ];

                    var dataGridViewRow = new DataGridViewRow();

                    var tableIndexCell = new DataGridViewTextBoxCell();

                    // TablePosition is the list index plus one; for example, the third column info
                    // gets 3. ExtractSettingsFromForm subtracts one to find the entry again, so
                    // the value must stay in step with the list.
                    tableIndexCell.Value = i + 1;
                    dataGridViewRow.Cells.Add( tableIndexCell );

                    var nameCell = new DataGridViewTextBoxCell();

                    nameCell.Value = column_info.Name;
                    dataGridViewRow.Cells.Add( nameCell );

                    var displayNameCell = new DataGridViewTextBoxCell();

                    displayNameCell.Value = column_info.DisplayName;
                    dataGridViewRow.Cells.Add( displayNameCell );

                    // The operator combo only offers operators valid for the column's data type. A
                    // stored operator that is not among them is replaced by the type's default, so
                    // the cell never holds a value outside its item list.
                    var comparisonCell = new DataGridViewComboBoxCell();
                    var validOperators = OdbcUtil.ValidOperatorsForDbDataType( column_info.Type );

                    comparisonCell.Items.AddRange( validOperators );

                    var operatorValue = column_info.Operator;

                    if ( comparisonCell.Items.Contains( operatorValue ) )
                    {
                        comparisonCell.Value = operatorValue;
                    }
                    else
                    {
                        comparisonCell.Value = OdbcUtil.DefaultOperatorForDbDataType( column_info.Type );
                    }

                    dataGridViewRow.Cells.Add( comparisonCell );

                    var defaultValueCell = new DataGridViewTextBoxCell();

                    defaultValueCell.Value = column_info.Value;
                    dataGridViewRow.Cells.Add( defaultValueCell );

                    var stateCell = new DataGridViewComboBoxCell();

                    // The first state name is the fill default, but the cell is then set from the
                    // column's stored state through OdbcUtil's name mapping.
                    FormUtil.FillCellComboBox( stateCell, OdbcUtil.DB_STATE_NAMES, OdbcUtil.DB_STATE_NAMES[ 0 ] );

                    stateCell.Value = OdbcUtil.DbColumnStateToStateName( column_info.State );
                    dataGridViewRow.Cells.Add( stateCell );

                    var columnCaseCell = new DataGridViewComboBoxCell();

                    // The case combo lists one name per DbCaseTypes value, and the stored case
                    // type is shown through the same mapping, so CaseTypeFromString can read it
                    // back.
                    FormUtil.FillCellComboBox( columnCaseCell, GetCaseTypeNames(), CASE_TYPE_DEFAULT );

                    columnCaseCell.Value = CaseTypeToString( column_info.CaseType );
                    dataGridViewRow.Cells.Add( columnCaseCell );

                    var allowSearchingCell = new DataGridViewCheckBoxCell();

                    allowSearchingCell.Value = column_info.AllowSearching;
                    dataGridViewRow.Cells.Add( allowSearchingCell );

                    var showInResultsCell = new DataGridViewCheckBoxCell();

                    showInResultsCell.Value = column_info.ShowInResults;
                    dataGridViewRow.Cells.Add( showInResultsCell );

                    var includeInOutputCell = new DataGridViewCheckBoxCell();

                    includeInOutputCell.Value = column_info.IncludeInOutput;
                    dataGridViewRow.Cells.Add( includeInOutputCell );

                    // The row is added only after all ten cells exist, in the same order as the
                    // grid columns.
                    Columns_DataGridView.Rows.Add( dataGridViewRow );
                }

                return true;
            }
            catch ( Exception e )
            {
                MireTo.DebugError( e );
            }

            return false;
        }

        private DbColumnInfo[] ApplyCustomSorting( DbColumnInfo[] unsorted_columns, string[] sorted_column_names )
        {
            if ( ArrayUtil.Length( sorted_column_names ) == 0 )
            {
                MireTo.DebugMessage( "Custom sorting list does not exist. Using default sorting.", MessageSeverity.InfoDetail );
                return unsorted_columns;
            }

            if ( ArrayUtil.Length( unsorted_columns ) == 0 )
            {
                MireTo.DebugError( "No names were found for the original query. Unable to apply sorting." );
                return unsorted_columns;
            }

            var sorted_columns = new DbColumnInfo[ 0 ];
            var name_match_error_displayed = false;

            MireTo.DebugMessage( "Applying custom sorting.", MessageSeverity.InfoDetail );

            foreach ( var column_name in sorted_column_names )
            {
                var matched_column = unsorted_columns.FirstOrDefault( i => string.Compare( i.Name, column_name, true ) == 0 );

                if ( matched_column != null )
                {
                    ArrayUtil.Append( ref sorted_columns, matched_column );
                }
                else
                {
                    if ( !name_match_error_displayed )
                    {
                        MireTo.LogWarningAndShowUser( "One or more of the previous sorted column names could not be matched.", "", MessageSeverity.WarnNormal );
                        name_match_error_displayed = true;
                    }
                }
            }

            foreach ( var column_info in unsorted_columns )
            {
                if ( !sorted_columns.Contains( column_info ) )
                    ArrayUtil.Append( ref sorted_columns, column_info );
            }

            return sorted_columns;
        }

        private bool CheckOperator( string field_name, string operator_string, string criteria_text, string return_error )
        {
            var isValid = true;
            return_error = "";

            if ( operator_string == "Between" )
            {
                isValid = criteria_text.Contains( " and " );

                if ( !isValid )
                    return_error = $"{field_name} requires the word ' and ' between the two search values.";
            }

            return isValid;
        }

        /// <summary>
        /// Copies every grid row and option control back into _searchSettings. Any exception, such
        /// as a null check-box value failing the bool cast, is logged and false returned, possibly
        /// after earlier rows were already written.
        /// </summary>
        private bool ExtractSettingsFromForm()
        {
            try
            {
                MireTo.DebugMessage( "Extracting Settings from grid" );
                for ( var i = 0; i < Columns_DataGridView.RowCount; i++ )
                {
                    // Rows are mapped back by TablePosition, not by row index, so a grid sorted on
                    // another column still updates the right entry. For example, a row showing 5
                    // updates Columns[4].
                    var searchColumn = _searchSettings.Columns[ (int)Columns_DataGridView[ _tablePositionIndex, i ].Value - 1 ];
                    searchColumn.AllowSearching = (bool)( Columns_DataGridView[ _allowSearchingIndex, i ].Value );
                    searchColumn.ShowInResults = (bool)( Columns_DataGridView[ _showInResultsIndex, i ].Value );
                    searchColumn.IncludeInOutput = (bool)( Columns_DataGridView[ _includeInOutputIndex, i ].Value );
                    searchColumn.DisplayName = CommonFunctions.ObjectToNonNullString( Columns_DataGridView[ _displayNameIndex, i ].Value );
                    searchColumn.CaseType = CaseTypeFromString( Columns_DataGridView[ _columnCaseIndex, i ].Value.ToString() );
                    searchColumn.Operator = Columns_DataGridView[ _operatorIndex, i ].Value.ToString();
                    searchColumn.Value = CommonFunctions.ObjectToNonNullString( Columns_DataGridView[ _defaultValueIndex, i ].Value );
                    searchColumn.State = OdbcUtil.StateNameToDbColumnState( Columns_DataGridView[ _stateIndex, i ].Value.ToString() );

                    // SearchPosition follows the row index only while the grid shows list order
                    // (unsorted or sorted on TablePosition); with any other sort the previous
                    // positions are kept.
                    if ( Columns_DataGridView.SortedColumn == null ||
                        Columns_DataGridView.SortedColumn.Index == _tablePositionIndex )
                        searchColumn.SearchPosition = i;
                }

                MireTo.DebugMessage( "Extracting Settings from controls" );
                _searchSettings.ResultsInSearchOrder = ResultsInDisplayOrder_CheckBox.Checked;
                _searchSettings.SearchTitle = SearchTitle_TextBox.Text;
                _searchSettings.HideSearchCriteriaAndRunSearch = HideSearchCriteria_CheckBox.Checked;
                _searchSettings.AllowMultiSelect = AllowMultiSelect_CheckBox.Checked;
                _searchSettings.AllowEditCellValues = AllowEditCellValues_CheckBox.Checked;
                _searchSettings.HideLockedSearchCriteria = HideLocked_CheckBox.Checked;
                // The text is converted with 0 as the fallback, and any negative result is raised
                // to 0, so MaxRows is never below 0.
                _searchSettings.MaxRows = Math.Max( 0, ForceConvertToInt32( MaxQueryRows_TextBox.Text, 0 ) );
                _searchSettings.ColumnDelimiter = ColumnDelimiter_TextBox.Text;
                _searchSettings.DateDelimiter = DateDelimiter_TextBox.Text;
                _searchSettings.RowDelimiter = RowDelimiter_TextBox.Text;

                return true;
            }
            catch ( Exception e )
            {
                MireTo.DebugError( e );
            }

            return false;
        }

        /// <summary>
        /// Saving here means copying the form into the in-memory settings object; nothing else is
        /// written. The result is false when extraction fails or throws.
        /// </summary>
        private bool SaveSettings()
        {
            try
            {
                MireTo.DebugMessage( "Saving Settings", MessageSeverity.InfoDetail );

                if ( !ExtractSettingsFromForm() )
                    return false;

                return true;
            }
            catch ( Exception e )
            {
                MireTo.DebugError( e );
                return false;
            }
        }

        private void CheckCaseMenuItem( DbCaseTypes selected_item )
        {
            databaseDefaultToolStripMenuItem.Checked = selected_item == DbCaseTypes.None;
            ignoreCaseUsingUpperToolStripMenuItem.Checked = selected_item == DbCaseTypes.AllUpper;
            ignoreCaseUsingLowerToolStripMenuItem.Checked = selected_item == DbCaseTypes.AllLower;
            userInputToLowerToolStripMenuItem.Checked = selected_item == DbCaseTypes.EntryToLower;
            userInputToUpperToolStripMenuItem.Checked = selected_item == DbCaseTypes.EntryToUpper;
        }

        /// <summary>
        /// Counts check-box cells whose value is true in one column. A column index outside the
        /// grid returns 0, cells of other types are skipped, and a null value makes the cast throw.
        /// For example, Searchable values true, false, true give 2.
        /// </summary>
        private int CheckedItemsInColumn( DataGridView target_grid, int column_index )
        {
            var checked_items = 0;

            if ( column_index > -1 && column_index < target_grid.ColumnCount )
            {
                for ( var i = 0; i < target_grid.RowCount; i++ )
                {
                    if ( target_grid.Rows[ i ].Cells[ column_index ].GetType() == typeof( DataGridViewCheckBoxCell ) )
                    {
                        if ( (bool)( ( (DataGridViewCheckBoxCell)target_grid.Rows[ i ].Cells[ column_index ] ).Value ) )
                            checked_items++;
                    }
                }
            }

            return checked_items;
        }

        /// <summary>
        /// Requires at least one searchable, one displayed and one returned column, tested in that
        /// order; only the first unmet rule is shown to the user. Any exception is logged and
        /// counts as invalid.
        /// </summary>
        private bool ValidColumnSelection()
        {
            var valid = false;

            try
            {
                if ( CheckedItemsInColumn( Columns_DataGridView, _allowSearchingIndex ) > 0 )
                {
                    if ( CheckedItemsInColumn( Columns_DataGridView, _showInResultsIndex ) > 0 )
                    {
                        if ( CheckedItemsInColumn( Columns_DataGridView, _includeInOutputIndex ) > 0 )
                        {
                            valid = true;
                        }
                        else
                            MireTo.LogWarningAndShowUser( "Please select at least 1 column to return.", "", MessageSeverity.InfoNormal );
                    }
                    else
                        MireTo.LogWarningAndShowUser( "Please select at least 1 column to display.", "", MessageSeverity.InfoNormal );
                }
                else
                    MireTo.LogWarningAndShowUser( "Please select at least 1 column to search on.", "", MessageSeverity.InfoNormal );

                return valid;
            }
            catch ( Exception e )
            {
                MireTo.DebugError( e );
                return false;
            }
        }

        private void MoveUp_Button_Click( object sender, EventArgs e )
        {
            MoveCurrentRow( true );
        }

        /// <summary>
        /// Swaps the current row with its neighbour in the grid and in _searchSettings.Columns
        /// together, keeping row index i, TablePosition i+1 and Columns[i] aligned. Moving the
        /// first row up or the last row down does nothing.
        /// </summary>
        private void MoveCurrentRow( bool move_up )
        {
            var current_row_index = Columns_DataGridView.CurrentRow.Index;
            int swap_with_row_index;

            if ( current_row_index > -1 )
            {
                if ( move_up )
                {
                    if ( current_row_index == 0 )
                        return;

                    swap_with_row_index = current_row_index - 1;
                }
                else
                {
                    if ( current_row_index == Columns_DataGridView.RowCount - 1 )
                        return;

                    swap_with_row_index = current_row_index + 1;
                }

                // TablePosition values are swapped before the rows move. For example, moving row
                // index 2 up sets its value to 2 and the row above it to 3, matching their new
                // places.
                Columns_DataGridView[ _tablePositionIndex, current_row_index ].Value = swap_with_row_index + 1;
                Columns_DataGridView[ _tablePositionIndex, swap_with_row_index ].Value = current_row_index + 1;

                var save_dataGridViewRow = Columns_DataGridView.Rows[ current_row_index ];

                // Removing and re-inserting the same row object keeps its cells and values; the
                // neighbour shifts by one automatically.
                Columns_DataGridView.Rows.Remove( save_dataGridViewRow );
                Columns_DataGridView.Rows.Insert( swap_with_row_index, save_dataGridViewRow );

                // The settings list is swapped at the same two indexes so
                // ExtractSettingsFromForm's TablePosition lookup still finds the matching entry.
                var save_column_info = _searchSettings.Columns[ current_row_index ];

                _searchSettings.Columns[ current_row_index ] = _searchSettings.Columns[ swap_with_row_index ];
                _searchSettings.Columns[ swap_with_row_index ] = save_column_info;

                Columns_DataGridView.ClearSelection();

                // Keeps the caret on the moved row in the same grid column, so repeated clicks
                // keep moving that row.
                Columns_DataGridView.CurrentCell = Columns_DataGridView[ Columns_DataGridView.CurrentCell.ColumnIndex, swap_with_row_index ];
            }
        }

        private void MoveDown_Button_Click( object sender, EventArgs e )
        {
            MoveCurrentRow( false );
        }

        /// <summary>
        /// One display name per DbCaseTypes value, in enum order; this array fills each case combo.
        /// </summary>
        private static string[] GetCaseTypeNames()
        {
            return ( (DbCaseTypes[])Enum.GetValues( typeof( DbCaseTypes ) ) ).Select( CaseTypeToString ).ToArray();
        }

        /// <summary>
        /// Maps each case type to its combo text; any value outside the five listed cases is shown
        /// as the default text.
        /// </summary>
        private static string CaseTypeToString( DbCaseTypes case_type )
        {
            switch ( case_type )
            {
                case DbCaseTypes.None:
                    return CASE_TYPE_DEFAULT;

                case DbCaseTypes.AllLower:
                    return CASE_TYPE_ALL_LOWER;

                case DbCaseTypes.AllUpper:
                    return CASE_TYPE_ALL_UPPER;

                case DbCaseTypes.EntryToLower:
                    return CASE_TYPE_USER_LOWER;

                case DbCaseTypes.EntryToUpper:
                    return CASE_TYPE_USER_UPPER;

                default:
                    return CASE_TYPE_DEFAULT;
            }
        }

        /// <summary>
        /// Inverse of CaseTypeToString for the five display strings; any other text, including an
        /// empty one, reads back as DbCaseTypes.None.
        /// </summary>
        private static DbCaseTypes CaseTypeFromString( string string_value )
        {
            switch ( string_value )
            {
                case CASE_TYPE_DEFAULT:
                    return DbCaseTypes.None;

                case CASE_TYPE_ALL_LOWER:
                    return DbCaseTypes.AllLower;

                case CASE_TYPE_ALL_UPPER:
                    return DbCaseTypes.AllUpper;

                case CASE_TYPE_USER_LOWER:
                    return DbCaseTypes.EntryToLower;

                case CASE_TYPE_USER_UPPER:
                    return DbCaseTypes.EntryToUpper;

                default:
                    return DbCaseTypes.None;
            }
        }

        /// <summary>
        /// Row moving only keeps the settings list aligned while the grid shows list order, so the
        /// move buttons are enabled only when no column is sorted or the sort is on TablePosition.
        /// </summary>
        private void Columns_DataGridView_Sorted( object sender, EventArgs e )
        {
            var enabled = Columns_DataGridView.SortedColumn == null ||
                        Columns_DataGridView.SortedColumn.Index == _tablePositionIndex;

            // Each button is assigned only when its state actually changes.
            if ( MoveUp_Button.Enabled != enabled )
                MoveUp_Button.Enabled = enabled;

            if ( MoveDown_Button.Enabled != enabled )
                MoveDown_Button.Enabled = enabled;
        }

        #endregion

        /// <summary>
        /// Reloads column info from the database while keeping the user's settings for columns that
        /// still exist. An empty result leaves the grid and settings untouched and warns the user;
        /// exceptions are logged.
        /// </summary>
        private void Requery_Button_Click( object sender, EventArgs e )
        {
            try
            {
                var query_columns = KfiUtil.ExtractDbColumnInfoFromTable( _searchSettings, _lookupsCache );

                if ( query_columns.Count > 0 )
                {
                    var missing_columns = 0;

                    for ( var column_index = 0; column_index < query_columns.Count; column_index++ )
                    {
                        // Matching is by name, ignoring case under the current culture, so a saved
                        // "custid" matches a queried "CustID".
                        var matched_column = _searchSettings.Columns.FirstOrDefault( column =>
                            string.Equals( column.Name, query_columns[ column_index ].Name, StringComparison.CurrentCultureIgnoreCase ) );

                        if ( matched_column != null )
                        {
                            // A matched entry keeps its search settings but takes the database's
                            // current spelling of the name, then replaces the fresh entry in the
                            // list.
                            matched_column.Name = query_columns[column_index].Name;
                            query_columns[ column_index ] = matched_column;
                        }
                        else
                            missing_columns++;

                        // DeclaredPosition records the column's index in the query result, whether
                        // the entry is matched or new.
                        query_columns[ column_index ].DeclaredPosition = column_index;
                    }

                    // The list is re-sorted with DbColumnInfo's display-order comparison before it
                    // replaces the settings' columns.
                    query_columns.Sort( DbColumnInfo.SortInDisplayOrder );

                    // Replacing the list drops saved columns the query no longer returns; the grid
                    // is then rebuilt so every row's TablePosition matches the new list.
                    _searchSettings.Columns = query_columns;

                    ApplyColumnsToDataGridView();
                }
                else
                    MireTo.LogWarningAndShowUser( $"Failed to query the table '{_searchSettings.TableName}'", "Requery Failed" );
            }
            catch ( Exception ex )
            {
                MireTo.DebugError( ex );
            }
        }

    }
}
