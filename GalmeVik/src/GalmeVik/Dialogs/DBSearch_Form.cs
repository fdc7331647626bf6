/*
 * Lets the user enter a value and operator for each configured search column, turns them into one
 * SELECT statement, runs it and shows the rows in a results grid; on OK it hands back the chosen
 * rows as a DataTable and as one delimited string. ShowDialog stores the settings and keeps a
 * clone as defaults, then SetupFormAndSearch rebuilds the criteria grid from that clone and may
 * run the search at once. A search goes RunSearch, ReadyToSearch (with CheckOperator and
 * CheckCriteria), PerformSearch, SetupAndFillSearchResultsGridView, then GetSqlStatement and
 * BuildSQLStatement. Data comes either from an ODBC DSN built from the settings or from the shared
 * OleDb connection of the lookups cache. Criteria grid rows are matched to ColumnsToSearch()
 * entries by row index, and the column positions are held in the four index fields set when the
 * grid is rebuilt. In multi-select mode a boolean Selected column marks chosen rows, and ticked
 * rows survive a new search.
 */
namespace GalmeVik.Dialogs
{
    using PriraTor.Models;
    using PriraTor.Primitives.Extensions;
    using Common;
    using Data;
    using KFI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class DBSearch_Form : OIForm
    {
        /// <summary>
        /// Name of the checkbox column added in multi-select mode; only IsDuplicateOfKeptRow uses
        /// this constant, while other methods write the literal "Selected", so a rename has to
        /// change every one of them.
        /// </summary>
        private const string SELECTED_COLUMN = "Selected";
        /// <summary>
        /// Working settings; ResetSearchParametersGrid replaces it with a clone of
        /// _defaultSettings, and SaveSearchColumnChanges and BuildSQLStatement write the typed
        /// values and operators into its column entries.
        /// </summary>
        private DbSearchSettings _searchSettings;
        /// <summary>
        /// Clone taken in ShowDialog before anything edits the settings, so Reset can restore the
        /// criteria as they were when the dialog opened.
        /// </summary>
        private DbSearchSettings _defaultSettings;
        /// <summary>
        /// When true, value cells show the raw text with its placeholders, a &lt;&lt;...&gt;&gt;
        /// placeholder blocks searching in ReadyToSearch, and the hide-and-run-at-once setup is
        /// skipped.
        /// </summary>
        private bool _editMode;
        /// <summary>
        /// Base placeholder settings; ReplacePlaceholders clones them on each call instead of
        /// changing them.
        /// </summary>
        private ReplacePlaceholderSettings _replaceSettings;
        private IContextPlaceholderReplacer _contextPlaceholderReplacer;
        /// <summary>
        /// Provides the shared OleDb connection used when the settings ask for lookups instead of a
        /// DSN.
        /// </summary>
        private Data.Lookups _lookupsCache;
        /// <summary>
        /// The four index fields are set by ResetSearchParametersGrid in the order name, operator,
        /// value, hidden original name (0 to 3). SaveSearchColumnChanges and ReadyToSearch also use
        /// the fixed positions 1 and 2, which match these indexes only while the columns are added
        /// in that order.
        /// </summary>
        private int _searchNameIndex;
        private int _searchOperatorIndex;
        private int _searchValueIndex;
        private int _searchOriginalNameIndex;

        public DBSearch_Form()
        {
            this.InitializeComponent();
        }

        private void Search_Button_Click(object sender, EventArgs e)
        {
            this.RunSearch();
        }

        private void DBSearch_Form_Shown(object sender, EventArgs e)
        {
            FormUtil.SetInitialSizeOfResizableForm(this);
        }

        /// <summary>
        /// Saves the criteria first so the settings hold what the user typed even if no search was
        /// run after the last edit; the OK result then makes ShowDialog collect the selected rows.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            this.SaveSearchColumnChanges();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Copies each unlocked row's value and operator text back into the matching
        /// ColumnsToSearch entry. It reads the entries by grid row index, so the grid must have
        /// exactly one row per entry and in the same order, as AddRow builds it. Locked entries
        /// keep their stored values whatever the cells show, and a null cell value is stored as a
        /// non-null string.
        /// </summary>
        private void SaveSearchColumnChanges()
        {
            List<DbColumnInfo> columnsToSearch = this._searchSettings.ColumnsToSearch();
            for (uint i = 0; i < this.Search_DataGridView.RowCount; i++)
            {
                DbColumnInfo columnInfo = columnsToSearch[(int) i];
                if (columnInfo.State == DbColumnStates.Unlocked)
                {
                    columnInfo.Value = CommonFunctions.ObjectToNonNullString(this.Search_DataGridView[2, (int) i].Value);
                    columnInfo.Operator = this.Search_DataGridView[1, (int) i].FormattedValue.ToString();
                }
            }
        }

        /// <summary>
        /// Handling this event stops the grid from showing its own error dialog when a cell value
        /// can't be displayed; the error is logged instead.
        /// </summary>
        private void Results_DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MireTo.DebugMessage($"A Data Error at row {e.RowIndex} & column {e.ColumnIndex}: {e.Exception.Message}",
                MessageSeverity.ErrorSevere);
        }

        /// <summary>
        /// In multi-select mode the highlighted row is ticked as well, so a double-click adds that
        /// row to any rows already ticked; in single-select mode the highlight is itself the
        /// selection. Either way the dialog closes with OK.
        /// </summary>
        private void Results_DataGridView_DoubleClick(object sender, EventArgs e)
        {
            if (this._searchSettings.AllowMultiSelect && (this.Results_DataGridView.SelectedRows.Count > 0))
            {
                this.Results_DataGridView.SelectedRows[0].Cells["Selected"].Value = true;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Results_DataGridView_Click(object sender, EventArgs e)
        {
            this.UpdateSelectedValueMessage();
        }

        /// <summary>
        /// The grid reuses one editing TextBox for many cells, so both case handlers are detached
        /// before one is attached again; without that, handlers would pile up and a case rule from
        /// an earlier row would still apply. Detaching a handler that was never attached does
        /// nothing. Upper and UpperOnSearch both force upper case while typing, and the Lower pair
        /// forces lower case; other case types leave typed text as it is.
        /// </summary>
        private void Search_DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.Search_DataGridView.CurrentCell.ColumnIndex == this._searchValueIndex)
            {
                TextBox control = e.Control as TextBox;
                if (control != null)
                {
                    control.KeyPress -= new KeyPressEventHandler(this.UpperTextBox_KeyPress);
                    control.KeyPress -= new KeyPressEventHandler(this.LowerTextBox_KeyPress);
                    DbCaseTypes caseType = this._searchSettings.ColumnsToSearch()[this.Search_DataGridView.CurrentRow.Index].CaseType;
                    if ((caseType == DbCaseTypes.Upper) || (caseType == DbCaseTypes.UpperOnSearch))
                    {
                        control.KeyPress += new KeyPressEventHandler(this.UpperTextBox_KeyPress);
                    }
                    else if ((caseType == DbCaseTypes.Lower) || (caseType == DbCaseTypes.LowerOnSearch))
                    {
                        control.KeyPress += new KeyPressEventHandler(this.LowerTextBox_KeyPress);
                    }
                }
            }
        }

        /// <summary>
        /// Changes only characters that arrive through KeyPress, one keystroke at a time.
        /// </summary>
        private void UpperTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void LowerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToLower(e.KeyChar);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees F5 even while a grid has focus. EndEdit commits the
        /// cell being edited so the text just typed is in the grid before ReadyToSearch and
        /// BuildSQLStatement read it.
        /// </summary>
        private void DBSearch_Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.Search_DataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);
                this.RunSearch();
            }
        }

        /// <summary>
        /// Stores the inputs and passes SetupFormAndSearch to the base ShowDialog. On OK,
        /// data_table gets the selected rows and results_value the joined output string. On any
        /// other result data_table is null and results_value keeps whatever the caller passed in.
        /// </summary>
        internal bool ShowDialog(IWin32Window owner, DbSearchSettings search_settings, bool edit_mode, ReplacePlaceholderSettings replace_settings,
            IContextPlaceholderReplacer context_placeholder_replacer, Common.AppContext context, ref string results_value, out DataTable data_table)
        {
            this._searchSettings = search_settings;
            this._defaultSettings = search_settings.Clone();
            this._editMode = edit_mode;
            this._replaceSettings = replace_settings;
            this._contextPlaceholderReplacer = context_placeholder_replacer;
            this._lookupsCache = context.Lookups;

            Func<bool> onComplete = new Func<bool>(SetupFormAndSearch);
            bool result = this.ShowDialog(context, owner, onComplete) == DialogResult.OK;
            if (result)
            {
                data_table = GetSelectedRows();
                results_value = this.GetSelectedValue(data_table);
                return result;
            }
            data_table = null;
            return result;
        }

        /// <summary>
        /// Returns true once setup finishes and false if anything throws, after logging the error.
        /// </summary>
        private bool SetupFormAndSearch()
        {
            try
            {
                MireTo.DebugMessage("Setting up DB Search form", MessageSeverity.InfoDetail);
                Text = _searchSettings.SearchTitle.NonNull();

                Selection_Label.Text = "";
                this.ResetSearchParametersGrid();

                List<DbColumnInfo> columnsToSearch = this._searchSettings.ColumnsToSearch();
                if (columnsToSearch != null)
                {
                    // Locked rows stay visible but grey and read-only, unless
                    // HideLockedSearchCriteria hides them; the index i is used both for the grid
                    // row and the ColumnsToSearch entry.
                    for (int i = 0; i < this.Search_DataGridView.RowCount; i++)
                    {
                        if (columnsToSearch[i].State == DbColumnStates.Locked)
                        {
                            this.Search_DataGridView[this._searchOperatorIndex, i].ReadOnly = true;
                            this.Search_DataGridView[this._searchOperatorIndex, i].Style.ForeColor = Color.Gray;
                            this.Search_DataGridView[this._searchValueIndex, i].ReadOnly = true;
                            this.Search_DataGridView[this._searchValueIndex, i].Style.ForeColor = Color.Gray;
                            this.Search_DataGridView.Rows[i].Visible = !this._searchSettings.HideLockedSearchCriteria;
                        }

                        // When the criteria are to be hidden, the results box is moved up to the
                        // criteria box's top while its bottom edge stays put. With the designer
                        // sizes, left = 274 + 232 = 506, the new top is 2 and the new height 506 -
                        // 2 = 504. The search is then run at once.
                        if (!this._editMode && this._searchSettings.HideSearchCriteriaAndRunSearch)
                        {
                            this.SearchCriteria_GroupBox.Visible = false;
                            this.Search_Button.Visible = false;
                            int left = this.SearchResults_GroupBox.Top + this.SearchResults_GroupBox.Height;
                            this.SearchResults_GroupBox.Top = this.SearchCriteria_GroupBox.Top;
                            this.SearchResults_GroupBox.Height = left - this.SearchResults_GroupBox.Top;
                            this.Results_DataGridView.Top = this.SearchResults_GroupBox.Top + 0x17;
                            this.Results_DataGridView.Height = this.SearchResults_GroupBox.Height - 70;
                            this.RunSearch();
                        }
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
            return false;
        }

        /// <summary>
        /// Clears the warning, selection and result labels, then searches only if every criteria
        /// row passes validation. PerformSearch catches its own exceptions, so the wait cursor is
        /// always reset. PerformSearch ends by clearing every row's selection, so the first row is
        /// selected again here, which gives the selection label a value and puts focus on the
        /// results.
        /// </summary>
        private void RunSearch()
        {
            string search_error = "";
            this.WarningStatus_Label.Visible = false;
            this.Selection_Label.Text = "";
            this.Results_Label.Text = "";
            if (this.ReadyToSearch(out search_error))
            {
                base.Cursor = Cursors.WaitCursor;
                this.PerformSearch();
                base.Cursor = Cursors.Default;
                if (this.Results_DataGridView.RowCount > 0)
                {
                    this.Results_DataGridView.Rows[0].Selected = true;
                    this.UpdateSelectedValueMessage();
                    this.Results_DataGridView.Focus();
                }
            }
            else
            {
                this.UpdateWarningLabel("Invalid search criteria");
                MireTo.DebugMessage(string.Format("Invalid Search Criteria: {0}", search_error), MessageSeverity.InfoNormal);
            }
        }

        /// <summary>
        /// Starts an empty results table; in multi-select mode the Selected column is added first,
        /// defaulting to false, so it comes before the columns the adapter's Fill adds.
        /// </summary>
        private DataTable CreateSearchResultsDataTable()
        {
            DataTable table = new DataTable();
            if (this._searchSettings.AllowMultiSelect)
            {
                table.Columns.Add(new DataColumn { ColumnName = "Selected", DataType = typeof(bool), DefaultValue = false, ReadOnly = false });
            }
            return table;
        }

        /// <summary>
        /// Rebinds the results grid to a table filled by the current SQL statement. With
        /// multi-select and an existing table, ticked rows are kept and unticked ones dropped, new
        /// rows are appended after them, and fetched rows equal to a kept row are removed. Returns
        /// false with the exception message in error_message if any step throws.
        /// </summary>
        private bool SetupAndFillSearchResultsGridView(string connection_string, DataGridView target_data_grid, ref string error_message, bool use_lookup)
        {
            try
            {
                // These settings override the designer's read-only grid so the Selected checkboxes
                // can be edited; ConfigureSearchResultsColumns then sets read-only per column for
                // the query columns.
                this.Results_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
                this.Results_DataGridView.ReadOnly = false;
                this.Results_DataGridView.MultiSelect = false;
                DataTable table = (DataTable)this.Results_DataGridView.DataSource;
                // The grid is unbound before its table is changed and bound again after filling.
                this.Results_DataGridView.DataSource = null;
                if ((table == null) || !this._searchSettings.AllowMultiSelect)
                {
                    table = this.CreateSearchResultsDataTable();
                }
                else
                {
                    int columnIndex = table.Columns.IndexOf("Selected");
                    // Runs backwards so removing a row doesn't shift rows not yet visited; a null
                    // Selected value counts as unticked.
                    for (int i = table.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow row = table.Rows[i];
                        if (row.IsNull(columnIndex) || !((bool)row.ItemArray[columnIndex]))
                        {
                            table.Rows.Remove(row);
                        }
                    }
                }

                // Rows at or above this index come from the new query; rows below it are the kept
                // ticked rows.
                int keptCount = table.Rows.Count;
                if (!use_lookup)
                {
                    // The ODBC connection is opened and disposed within each search; the OleDb
                    // connection below belongs to the lookups cache and isn't disposed here.
                    using (OdbcConnection connection = new OdbcConnection(connection_string))
                    {
                        connection.Open();
                        using (var command_builder = new OdbcCommandBuilderWrapper())
                        using (OdbcDataAdapter data_adapter = new OdbcDataAdapter(this.GetSqlStatement(command_builder, connection), connection))
                        {
                            data_adapter.Fill(table);
                        }
                    }
                }
                else
                {
                    OleDbConnection connection = this._lookupsCache.SharedConnection;
                    using (var command_builder = new OleDbCommandBuilderWrapper())
                    using (var data_adapter = new OleDbDataAdapter(this.GetSqlStatement(command_builder, connection), connection))
                    {
                        data_adapter.Fill(table);
                    }
                }

                // Checks only the new rows against the kept ones, from the end. With 2 kept rows
                // and 5 fetched, rows 6 down to 2 are each compared to rows 0 and 1, so a ticked
                // row can't be listed twice.
                for (int i = table.Rows.Count - 1; i >= keptCount; i--)
                {
                    if (this.IsDuplicateOfKeptRow(table, table.Rows[i], keptCount))
                    {
                        table.Rows.RemoveAt(i);
                    }
                }

                target_data_grid.DataSource = table;
                target_data_grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                this.ConfigureSearchResultsColumns();
                error_message = "";
                return true;
            }
            catch (Exception exception)
            {
                error_message = exception.Message;
                MireTo.DebugError(exception);
                return false;
            }
        }

        /// <summary>
        /// True when some row among the first kept_count rows equals row in every column except
        /// Selected. object.Equals compares boxed values by value, and DBNull matches DBNull.
        /// </summary>
        private bool IsDuplicateOfKeptRow(DataTable table, DataRow row, int kept_count)
        {
            for (int i = 0; i < kept_count; i++)
            {
                bool same = true;
                foreach (DataColumn column in table.Columns)
                {
                    if ((column.ColumnName != SELECTED_COLUMN) && !object.Equals(table.Rows[i][column], row[column]))
                    {
                        same = false;
                        break;
                    }
                }
                if (same)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the header, visibility and editability of each column listed by ColumnsToSelect;
        /// each name must match a column the query returned, or the lookup finds no column and the
        /// error is caught in SetupAndFillSearchResultsGridView as a failed search.
        /// </summary>
        private void ConfigureSearchResultsColumns()
        {
            IEnumerable<DbColumnInfo> enumerable = this._searchSettings.ColumnsToSelect();
            foreach (DbColumnInfo info in enumerable)
            {
                DataGridViewColumn column = this.Results_DataGridView.Columns[info.Name];
                column.HeaderText = info.FinalName;
                column.Visible = info.ShowInResults;
                column.ReadOnly = !this._searchSettings.AllowEditCellValues;
            }
        }

        private void UpdateWarningLabel(string warning_message)
        {
            this.WarningStatus_Label.Text = warning_message;
            this.WarningStatus_Label.Visible = true;
        }

        /// <summary>
        /// Picks the data source, fills the grid and reports the outcome. A failed fill is rethrown
        /// as an ArgumentException so that one catch both logs it and shows the message to the
        /// user.
        /// </summary>
        private void PerformSearch()
        {
            string connection_string = "";
            string error_message = "";
            bool use_lookup = false;
            try
            {
                if (this._searchSettings.UseLookups)
                {
                    use_lookup = true;
                }
                else
                {
                    // Builds an ODBC connection string from the DSN, user and password in the
                    // settings.
                    connection_string = "DSN=" + this._searchSettings.DataSourceName + ";UID=" + this._searchSettings.UserName + ";PWD=" +
                                        this._searchSettings.Password + ";";
                }

                if (!this.SetupAndFillSearchResultsGridView(connection_string, this.Results_DataGridView, ref error_message, use_lookup))
                {
                    throw new ArgumentException(error_message);
                }


                // The plural suffix is dropped only for exactly one row: 1 gives "1 result
                // returned", 0 or 3 give "0 results returned" and "3 results returned".
                this.Results_Label.Text = string.Format("{0} result{1} returned", this.Results_DataGridView.RowCount,
                    (this.Results_DataGridView.RowCount == 1) ? "" : "s");
                this.Results_Label.Visible = true;
                switch (this.Results_DataGridView.RowCount)
                {
                    case 0:
                        this.UpdateWarningLabel("Search returned no results");
                        break;

                    case 1:
                        this.Results_DataGridView.Rows[0].Selected = true;
                        this.OK_Button.Enabled = true;
                        this.Results_DataGridView.Focus();
                        break;

                    // The statement asks for at most MaxRows rows, so a count that reaches MaxRows
                    // means more rows may match; a MaxRows of zero means no limit and no warning.
                    default:
                        if ((this._searchSettings.MaxRows > 0) && (this.Results_DataGridView.RowCount >= this._searchSettings.MaxRows))
                        {
                            this.UpdateWarningLabel(
                                $"Warning: Search limit reached. Only the first {(this._searchSettings.MaxRows)} results shown. You may need to refine your search.");
                        }
                        break;
                }
                // This also clears the selection set above for a single result.
                foreach (DataGridViewRow row in this.Results_DataGridView.Rows)
                {
                    row.Selected = false;
                }
                this.Selection_Label.Visible = true;
                this.Results_DataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                MessageBox.Show("Search failed with error: " + exception.Message, ApplicationInstance.ApplicationName);
            }
        }

        /// <summary>
        /// The table name is quoted through FormatUserSqlObjectName when lookups are used or when
        /// it has no dot; a dotted name on ODBC goes into the SQL as written. Placeholders are
        /// replaced in the finished statement with single quotes escaped.
        /// </summary>
        private string GetSqlStatement(IDbCommandBuilderWrapper command_builder, DbConnection database_connection)
        {
            string table_name = this._searchSettings.TableName.NonNull();
            if (this._searchSettings.UseLookups || !table_name.Contains('.'))
            {
                table_name = DatabaseFunctions.FormatUserSqlObjectName(command_builder, database_connection, table_name);
            }
            string sQLStatement = this.BuildSQLStatement(command_builder, database_connection, table_name, this._searchSettings.MaxRows, this._searchSettings.DateDelimiter.NonNull());
            sQLStatement = this.ReplacePlaceholders(sQLStatement, true);
            MireTo.DebugMessage("Search statement: " + sQLStatement, MessageSeverity.InfoNormal);
            return sQLStatement;
        }

        /// <summary>
        /// Reads each criteria row into its ColumnsToSearch entry, so the settings keep the last
        /// searched values, and joins the conditions with And. Example: select columns A and B,
        /// conditions c1 and c2, max_rows 100 gives "Select Top 100 A, B From T Where c1 And c2",
        /// with names formatted by FormatSqlObjectName. Returns an empty string when no select
        /// columns exist or when anything throws, and the caller still hands that string to the
        /// data adapter.
        /// </summary>
        private string BuildSQLStatement(IDbCommandBuilderWrapper command_builder, DbConnection database_connection, string table_name, int max_rows, string date_delimiter)
        {
            try
            {
                List<string> conditions = new List<string>();
                List<DbColumnInfo> columnsToSearch = this._searchSettings.ColumnsToSearch();
                for (int i = 0; i < this.Search_DataGridView.RowCount; i++)
                {
                    DbColumnInfo info = columnsToSearch[i];
                    info.Value = CommonFunctions.ObjectToNonNullString(this.Search_DataGridView[this._searchValueIndex, i].Value);
                    info.Operator = this.Search_DataGridView[this._searchOperatorIndex, i].Value.ToString();
                    // A row adds a condition when its value is non-empty, or when it is empty on a
                    // string column with "=", so an empty equality test on a string is still
                    // applied; any other empty value leaves the column out of the filter.
                    if (!(string.IsNullOrEmpty(info.Value) && (!OdbcUtil.IsStringDBType(info.Type) || (info.Operator != "="))))
                    {
                        conditions.Add(OdbcUtil.CreateCondition(command_builder, database_connection, info.Name, info.Type, info.Operator,
                            info.Value, info.CaseType, date_delimiter));
                    }
                }
                string top_clause = "";
                if (max_rows > 0)
                {
                    top_clause = string.Format("Top {0} ", max_rows);
                }

                List<DbColumnInfo> columnsToSelect = this._searchSettings.ColumnsToSelect();
                if (columnsToSelect.Count == 0)
                {
                    MireTo.LogWarningAndShowUser("No column names have beed defined.", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                    return "";
                }
                String selectedColumns = String.Join(", ", columnsToSelect.Select(c => DatabaseFunctions.FormatSqlObjectName(command_builder, database_connection, c.Name)));
                string whereClause = (conditions.Count == 0) ? "" : (" Where " + string.Join(" And ", conditions));
                return ("Select " + top_clause + selectedColumns + " From " + table_name + whereClause);
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return "";
            }
        }

        /// <summary>
        /// Checks every criteria row and collects all messages instead of stopping at the first. In
        /// edit mode a value holding a &lt;&lt;...&gt;&gt; placeholder can't be tested, so the user
        /// is warned for each such row and the search is refused. Otherwise the operator is checked
        /// first, and the value is checked against the column type only when the operator passes.
        /// </summary>
        private bool ReadyToSearch(out string return_error)
        {
            bool ready = true;
            return_error = "";
            List<DbColumnInfo> columnsToSearch = this._searchSettings.ColumnsToSearch();
            List<string> return_errors = new List<string>(columnsToSearch.Count);
            for (int i = 0; i < this.Search_DataGridView.RowCount; i++)
            {
                DataGridViewRow row = this.Search_DataGridView.Rows[i];
                string criteria_text = CommonFunctions.ObjectToNonNullString(row.Cells[2].Value);
                if (this._editMode && RegexUtil.IsMatch(criteria_text, @"<<.+>>", RegexOptions.IgnoreCase))
                {
                    MireTo.LogWarningAndShowUser("Unable to test with a placeholder value in the SQL statement.\nTemporarily replace it with a real value and test, \nthen if that works put your placeholder back into the SQL statement.", "", MessageSeverity.WarnNormal);
                    ready = false;
                }
                else
                {
                    string operator_error = "";
                    string field_name = row.Cells[this._searchNameIndex].FormattedValue.ToString();
                    string operator_string = row.Cells[this._searchOperatorIndex].FormattedValue.ToString();
                    if (this.CheckOperator(field_name, operator_string, criteria_text, out operator_error))
                    {
                        if (!this.CheckCriteria(field_name, operator_string, criteria_text, columnsToSearch[i].Type, ref return_errors))
                        {
                            ready = false;
                        }
                    }
                    else
                    {
                        return_errors.Add(operator_error);
                        ready = false;
                    }
                }
                // Rebuilt after each row, so once the loop ends it holds every collected message,
                // one per line.
                if (return_errors.Count > 0)
                {
                    return_error = string.Join("\n", return_errors);
                }
            }
            return ready;
        }

        /// <summary>
        /// Replaces placeholders first so the value that will go into the SQL is the one validated.
        /// An empty value passes for every type except positive integers: there integer_value stays
        /// 0 and the test 0 &gt; 0 fails. Values for string or unrecognised types always pass.
        /// </summary>
        private bool CheckCriteria(string field_name, string operator_string, string criteria_text, DbDataTypes field_type, ref List<string> return_errors)
        {
            bool criteria_valid = true;
            criteria_text = this.ReplacePlaceholders(criteria_text, true);
            if (operator_string == "Between")
            {
                // Splits at the first " and " only, so "1 and 10" gives "1" and "10", while "1 and
                // 2 and 3" gives "1" and "2 and 3", which then fails on a number column. Each part
                // is checked again with an empty operator so it reaches the type tests below.
                string[] search_values = criteria_text.Split(new string[] { " and " }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (search_values.Length < 2)
                {
                    return_errors.Add(string.Format("{0} requires two search values.", field_name));
                    return false;
                }
                if (!this.CheckCriteria(field_name, "", search_values[0], field_type, ref return_errors))
                {
                    criteria_valid = false;
                }
                if (!this.CheckCriteria(field_name, "", search_values[1], field_type, ref return_errors))
                {
                    criteria_valid = false;
                }
            }
            else
            {
                int integer_value;
                string type_name = "Unknown";
                if (OdbcUtil.IsIntegerDBType(field_type))
                {
                    criteria_valid = string.IsNullOrEmpty(criteria_text) || int.TryParse(criteria_text, out integer_value);
                    type_name = "Integer";
                }
                else if (OdbcUtil.IsPositiveIntegerDBType(field_type))
                {
                    integer_value = 0;
                    criteria_valid = string.IsNullOrEmpty(criteria_text) || int.TryParse(criteria_text, out integer_value);
                    // Rejects zero and negative numbers, and the empty value as well, since
                    // integer_value stays 0.
                    criteria_valid = criteria_valid && (integer_value > 0);
                    type_name = "Integer";
                }
                else if (OdbcUtil.IsNumericDBType(field_type))
                {
                    double number_value;
                    criteria_valid = string.IsNullOrEmpty(criteria_text) || double.TryParse(criteria_text, out number_value);
                    type_name = "Number";
                }
                else if (OdbcUtil.IsDateDBType(field_type))
                {
                    DateTime date_value;
                    criteria_valid = string.IsNullOrEmpty(criteria_text) || DateTime.TryParse(criteria_text, out date_value);
                    type_name = "Date";
                }
                if (!criteria_valid)
                {
                    return_errors.Add(string.Format("The search value '{0}' is invalid for the field {1} which requires a type of {2}", criteria_text, field_name, type_name));
                }
            }
            return criteria_valid;
        }

        /// <summary>
        /// Only Between is checked: its raw text must contain " and " with lower-case letters and
        /// spaces on both sides. Every other operator passes.
        /// </summary>
        private bool CheckOperator(string field_name, string operator_string, string criteria_text, out string return_error)
        {
            bool operator_valid = true;
            return_error = "";
            if (operator_string == "Between")
            {
                operator_valid = criteria_text.Contains(" and ");
                if (!operator_valid)
                {
                    return_error = string.Format("{0} requires the word ' and ' between the two search values.", field_name);
                }
            }
            return operator_valid;
        }

        /// <summary>
        /// Throws away any edits by cloning the defaults again, then rebuilds the criteria grid
        /// from scratch in a fixed column order. A stored operator that isn't valid for its column
        /// type is replaced by that type's default before the row is added. The current cell is put
        /// on the first row's value cell so typing starts there.
        /// </summary>
        private void ResetSearchParametersGrid()
        {
            this._searchSettings = this._defaultSettings.Clone();
            List<DbColumnInfo> columnsToSearch = this._searchSettings.ColumnsToSearch();
            MireTo.DebugMessage("Resetting Grid", MessageSeverity.InfoDetail);
            this.Search_DataGridView.AllowUserToAddRows = false;
            this.Search_DataGridView.Columns.Clear();
            this.Search_DataGridView.Rows.Clear();
            this._searchNameIndex = this.Search_DataGridView.Columns.Add("ColumnName_Column", "Column");
            this.Search_DataGridView.Columns[this._searchNameIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Search_DataGridView.Columns[this._searchNameIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._searchOperatorIndex = this.Search_DataGridView.Columns.Add("Operator_Column", "Operator");
            this.Search_DataGridView.Columns[this._searchOperatorIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Search_DataGridView.Columns[this._searchOperatorIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._searchValueIndex = this.Search_DataGridView.Columns.Add("Values_Column", "Value(s)");
            this.Search_DataGridView.Columns[this._searchValueIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Search_DataGridView.Columns[this._searchValueIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this._searchOriginalNameIndex = this.Search_DataGridView.Columns.Add("OriginalColumnName_Column", "Value(s)");
            this.Search_DataGridView.Columns[this._searchOriginalNameIndex].Visible = false;
            if (columnsToSearch.Count > 0)
            {
                foreach (DbColumnInfo info in columnsToSearch)
                {
                    if (!ArrayUtil.Contains(OdbcUtil.ValidOperatorsForDbDataType(info.Type), info.Operator))
                    {
                        info.Operator = OdbcUtil.DefaultOperatorForDbDataType(info.Type);
                    }
                    this.AddRow(info);
                }
            }
            else
            {
                this.UpdateWarningLabel("No searchable columns defined");
                this.Search_DataGridView.Rows.Clear();
            }
            if (this.Search_DataGridView.RowCount > 0)
            {
                this.Search_DataGridView.CurrentCell = this.Search_DataGridView[this._searchValueIndex, 0];
            }
        }

        /// <summary>
        /// The cells are added in the same order as the columns built in ResetSearchParametersGrid:
        /// display name, operator combo, value, hidden column name. Outside edit mode the value is
        /// shown with its placeholders already replaced, so the user sees and edits the final text.
        /// </summary>
        private void AddRow(DbColumnInfo search_column)
        {
            DataGridViewRow row = new DataGridViewRow();
            DataGridViewTextBoxCell final_name_cell = new DataGridViewTextBoxCell();
            DataGridViewComboBoxCell operator_cell = new DataGridViewComboBoxCell();
            DataGridViewTextBoxCell value_cell = new DataGridViewTextBoxCell();
            DataGridViewTextBoxCell name_cell = new DataGridViewTextBoxCell();
            final_name_cell.Value = search_column.FinalName;
            row.Cells.Add(final_name_cell);
            final_name_cell.ReadOnly = true;
            FormUtil.FillCellComboBox(operator_cell, OdbcUtil.ValidOperatorsForDbDataType(search_column.Type), search_column.Operator);
            row.Cells.Add(operator_cell);
            if (this._editMode)
            {
                value_cell.Value = search_column.Value;
            }
            else
            {
                value_cell.Value = this.ReplacePlaceholders(search_column.Value, true);
            }
            row.Cells.Add(value_cell);
            name_cell.Value = search_column.Name;
            row.Cells.Add(name_cell);
            name_cell.ReadOnly = true;
            this.Search_DataGridView.Rows.Add(row);
        }

        /// <summary>
        /// Joins the values of the IncludeInOutput columns in ColumnsToSelect order; null values
        /// become non-null strings. With A = 1, B = "x" and delimiter "," the result is "1,x".
        /// </summary>
        private string GetRowOutputValue(DataRow row, string delimiter)
        {
            List<string> data = this._searchSettings.ColumnsToSelect().Where(c => c.IncludeInOutput)
                                                           .Select(c => CommonFunctions.ObjectToNonNullString(row[c.Name]))
                                                           .ToList();
            return string.Join(delimiter, data);
        }

        /// <summary>
        /// Counts rows by the same rule used when collecting them: ticked rows in multi-select
        /// mode, highlighted rows otherwise.
        /// </summary>
        private int ResultsGridViewSelectedRowCount()
        {
            return this.Results_DataGridView.Rows.Cast<DataGridViewRow>().Count<DataGridViewRow>(r => this.IsResultGridViewRowSelected(r));
        }

        /// <summary>
        /// Shows the same string that ShowDialog returns on OK, built from a temporary table that
        /// is disposed straight after.
        /// </summary>
        private void UpdateSelectedValueMessage()
        {
            if (this.ResultsGridViewSelectedRowCount() > 0)
            {
                using (System.Data.DataTable table = this.GetSelectedRows())
                {
                    this.Selection_Label.Text = "Result Value: " + this.GetSelectedValue(table);
                }
            }
            else
            {
                this.Selection_Label.Text = "(nothing selected)";
            }
        }

        /// <summary>
        /// In multi-select mode only the Selected checkbox counts and the row highlight is ignored;
        /// in single-select mode only the highlight counts.
        /// </summary>
        private bool IsResultGridViewRowSelected(DataGridViewRow row)
        {
            bool is_selected = false;
            if (this._searchSettings.AllowMultiSelect)
            {
                if (row.Cells["Selected"] != null)
                {
                    is_selected = (bool)row.Cells["Selected"].Value;
                }
            }
            else
            {
                return row.Selected;
            }
            return is_selected;
        }

        /// <summary>
        /// Rows are joined with RowDelimiter and columns with ColumnDelimiter: rows "1,x" and "2,y"
        /// with ";" give "1,x;2,y". A null table gives an empty string.
        /// </summary>
        private string GetSelectedValue(DataTable selected_rows)
        {
            IEnumerable<string> data = selected_rows?.Rows.Cast<DataRow>()
                                       .Select(row => this.GetRowOutputValue(row, this._searchSettings.ColumnDelimiter));
            data = data ?? new string[0];
            return string.Join(this._searchSettings.RowDelimiter, data);
        }

        /// <summary>
        /// Clone copies only the schema; selected rows are then copied by value in the grid's
        /// display order. The Selected column is removed so callers get only query columns. Returns
        /// null when the grid has no table or something throws.
        /// </summary>
        private DataTable GetSelectedRows()
        {
            try
            {
                DataTable dataSource = this.Results_DataGridView.DataSource as DataTable;
                if (dataSource != null)
                {
                    DataTable selected_rows = dataSource.Clone();
                    foreach (DataGridViewRow row in this.Results_DataGridView.Rows)
                    {
                        if (this.IsResultGridViewRowSelected(row))
                        {
                            MireTo.DebugMessage($"Selected row: {row.Index}", MessageSeverity.InfoDetail);
                            selected_rows.Rows.Add(((DataRowView)row.DataBoundItem).Row.ItemArray);
                        }
                    }
                    if (this._searchSettings.AllowMultiSelect)
                    {
                        try
                        {
                            selected_rows.Columns.Remove("Selected");
                        }
                        catch (Exception exception)
                        {
                            MireTo.DebugError(exception);
                        }
                    }
                    return selected_rows;
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
            return null;
        }

        /// <summary>
        /// Works on a clone so the per-call quote setting doesn't change the stored settings. The
        /// context replacer runs first, when there is one, and KfiUtil then replaces whatever
        /// placeholders are left in its output.
        /// </summary>
        private string ReplacePlaceholders(string text, bool escape_single_quotes)
        {
            ReplacePlaceholderSettings settings = this._replaceSettings.Clone();
            settings.EscapeSingleQuotes = escape_single_quotes;
            if (this._contextPlaceholderReplacer != null)
            {
                text = this._contextPlaceholderReplacer.ReplacePlaceholders(text, settings);
            }
            return KfiUtil.ReplacePlaceholders(text, settings);
        }

        private void Results_DataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            this.UpdateSelectedValueMessage();
        }

        /// <summary>
        /// Enter accepts the dialog only when at least one row counts as selected; the criteria are
        /// saved as the OK button does, and the key is marked handled.
        /// </summary>
        private void Results_DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (this.ResultsGridViewSelectedRowCount() > 0))
            {
                this.SaveSearchColumnChanges();
                e.Handled = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Empties the results and restores the criteria from the defaults, so values typed since
        /// the dialog opened are lost.
        /// </summary>
        private void Reset_Button_Click(object sender, EventArgs e)
        {
            this.ClearResultsTable();
            this.ResetSearchParametersGrid();
        }

        /// <summary>
        /// Keeps the table bound and its columns; only its rows are removed, so in multi-select
        /// mode the next search keeps no rows.
        /// </summary>
        private void ClearResultsTable()
        {
            DataTable dataSource = (DataTable)this.Results_DataGridView.DataSource;
            if (dataSource != null)
            {
                dataSource.Clear();
            }
            this.WarningStatus_Label.Text = "";
        }

        /// <summary>
        /// Refreshes the selection label when a Selected checkbox value is committed; changes in
        /// other columns are ignored.
        /// </summary>
        private void Results_DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.Results_DataGridView.Columns[e.ColumnIndex].Name == "Selected")
            {
                this.UpdateSelectedValueMessage();
            }
        }
    }
}
