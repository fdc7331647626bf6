/*
 * Displays grid recognition results in a form with three parts: an editable results grid of table
 * cells, a summary output grid with total, compare, difference and output-to rows, and a details
 * box that logs recognition diagnostics. _gridDocument.Current supplies the table data and
 * converts positions between table, data grid and image annotation coordinates. _currentField
 * supplies the font scale, column width, summary row and output format settings. Initialisers
 * style the grids before LoadValuesIntoResultsGrid rebuilds columns and rows from the table, and
 * refresh methods keep row visibility, styles and the annotation in step with it. Find and
 * replace, output preview and submit handlers work on the loaded grid and on the table's pending
 * updates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.Linq;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Xml;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form : GalmeVik.Dialogs.OIForm
    {
        #region Grid Display Procedures

        /// <summary>
        /// Writes recognition statistics and one line per recognised word to the details box and
        /// log, and always returns true. A word is labelled Discarded when CanDiscardWord accepts
        /// it, Header when its top lies above the header's bottom edge, and Grid otherwise. A word
        /// with null text keeps the label of the previous word, or an empty label if it is the
        /// first word.
        /// </summary>
        private bool OutputReportDetails(GridRecognitionResults grid_recognition_results)
        {
            WriteToDetails($"Grid Dimensions: L {grid_recognition_results.GridDimensions.Left}, T {grid_recognition_results.GridDimensions.Top}, R {grid_recognition_results.GridDimensions.Right}, B {grid_recognition_results.GridDimensions.Bottom}\r\n", MessageSeverity.ErrorSevere);
            WriteToDetails($"Header Average Conf: {grid_recognition_results.AverageHeaderConfidence:#.00}%\r\n", MessageSeverity.ErrorSevere);
            WriteToDetails($"Header Words Found: {grid_recognition_results.HeaderWordCount}\r\n", MessageSeverity.ErrorSevere);
            WriteToDetails($"Header Dimensions: L {grid_recognition_results.HeaderDimensions.Left}, T {grid_recognition_results.HeaderDimensions.Top}, R {grid_recognition_results.HeaderDimensions.Right}, B {grid_recognition_results.HeaderDimensions.Bottom}\r\n", MessageSeverity.ErrorSevere);
            WriteToDetails($"Data Words Found: {grid_recognition_results.DataWordCount}\r\n", MessageSeverity.ErrorSevere);
            WriteToDetails($"Data Average Conf: {grid_recognition_results.AverageDataConfidence:#.00}%\r\n", MessageSeverity.ErrorSevere);
            WriteToDetails("Grid Words:\r\n-----------\r\n", MessageSeverity.InfoDetail);
            string type = "";
            for (int counter = 0; counter < grid_recognition_results.GridWords.Length; counter++)
            {
                var word = grid_recognition_results.GridWords[counter];

                if (word.Text != null)
                {
                    if (grid_recognition_results.CanDiscardWord(word) == false)
                    {
                        //Don't discard, determine if part of header
                        if (word.Top < grid_recognition_results.HeaderDimensions.Bottom)
                        {
                            type = "Header";
                        }
                        else
                        {
                            type = "Grid";
                        }
                    }
                    else
                    {
                        type = "Discarded";
                    }
                }

                // Words are numbered from one, so GridWords[0] prints as Word 1, and confidence is
                // shown with two decimals.
                WriteToDetails($"{type} Word {counter + 1}: {word.Text} ({word.Confidence:0.00}%) (L {word.Left}, T {word.Top}, W {word.Width}, H {word.Height})\r\n", MessageSeverity.InfoDetail);
            }
            WriteToDetails($"Min Avg Char Width: {grid_recognition_results.MinAverageCharWidth}\r\n", MessageSeverity.ErrorSevere);
            return true;
        }

        /// <summary>
        /// Write text to the details textbox and also diagnostic log file.
        /// </summary>
        private void WriteToDetails(string text, MessageSeverity severity = MessageSeverity.ErrorSevere)
        {
            // The text goes to the diagnostic log at the given severity and is appended unchanged
            // to the details box. Callers must therefore supply their own line breaks, as
            // OutputReportDetails does with \r\n.
            GalmeVik.Common.MireTo.DebugMessage(text, severity);
            Details_TextBox.Text += text;
        }

        /// <summary>
        /// Setup results table with required styles.
        /// </summary>
        private bool InitialiseResultsGrid()
        {
            // Styles the results grid with no wrapping, rows sized to their content and columns
            // left at manual widths. Any exception is logged and reported as false.
            try
            {
                this.Results_DataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.Results_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.Results_DataGridView.DefaultCellStyle.Padding = new Padding(3);
                this.Results_DataGridView.ColumnHeadersVisible = true;
                this.Results_DataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                this.Results_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // This must run before RefreshMaxDataColumnWidth, because the width cap is
                // measured in the font that this call sets on the grid.
                RefreshDataGridFontScale();
                RefreshMaxDataColumnWidth();
                // Rows come only from the loaded table, so the grid's blank new-row line is turned
                // off.
                this.Results_DataGridView.AllowUserToAddRows = false;
                return true;
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Setup output table with required styles.
        /// </summary>
        bool InitialiseOutputGrid()
        {
            // Styles the summary grid: no column headers, read-only cells on the totals background
            // colour, top-centred text, no scroll bars and no user-added rows. Any exception is
            // logged and reported as false.
            try
            {
                this.Output_DataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.Output_DataGridView.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                Output_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                Output_DataGridView.DefaultCellStyle.Padding = new Padding(3);
                Output_DataGridView.DefaultCellStyle.BackColor = GridColours.TotalBackground;
                Output_DataGridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                Output_DataGridView.ColumnHeadersVisible = false;
                this.Output_DataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                this.Output_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.Output_DataGridView.AllowUserToAddRows = false;
                this.Output_DataGridView.ReadOnly = true;
                this.Output_DataGridView.ScrollBars = ScrollBars.None;
                return true;
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds the four summary rows in the order totals, compare, difference, output, and keeps
        /// their indexes in fields that RefreshSummaryRowVisibility relies on. Nothing is added
        /// until the grid has columns, and nothing is added again once rows exist, so repeated
        /// calls create no duplicates. Exceptions are logged and give false.
        /// </summary>
        bool InitialiseOutputGridRows()
        {
            try
            {
                // first time output grid is initialised. No rows exist.
                if (Output_DataGridView.ColumnCount > 0 && Output_DataGridView.RowCount == 0)
                {
                    //Totals
                    _totalsRow = Output_DataGridView.Rows.Add();
                    Output_DataGridView.Rows[_totalsRow].HeaderCell.Value = "Total";
                    //Compare with
                    _checkRow = Output_DataGridView.Rows.Add();
                    Output_DataGridView.Rows[_checkRow].HeaderCell.Value = "Compare to";
                    //Difference
                    _differenceRow = Output_DataGridView.Rows.Add();
                    Output_DataGridView.Rows[_differenceRow].HeaderCell.Value = "Difference";
                    //Output 
                    _outputHeadersRow = Output_DataGridView.Rows.Add();
                    Output_DataGridView.Rows[_outputHeadersRow].HeaderCell.Value = "Output To";
                    // Visibility is applied right after the rows are created, so rows switched off
                    // in the field settings never show.
                    RefreshSummaryRowVisibility();
                }
                return true;
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Shows each summary row whose flag is set in the field's GridVisibleSummaryRows, and
        /// hides the whole output grid when no row is shown. The output row also shows whenever a
        /// new output mapping is being created. The row indexes must already have been set by
        /// InitialiseOutputGridRows. Example: flags ShowTotals and Difference show Total and
        /// Difference, and hide Compare to and, unless a mapping is being created, Output To.
        /// </summary>
        void RefreshSummaryRowVisibility()
        {
            bool total_visible = ((_currentField.GridVisibleSummaryRows & GridSummaryRowFlags.ShowTotals) == GridSummaryRowFlags.ShowTotals);
            bool check_visible = ((_currentField.GridVisibleSummaryRows & GridSummaryRowFlags.Check) == GridSummaryRowFlags.Check);
            bool difference_visible = ((_currentField.GridVisibleSummaryRows & GridSummaryRowFlags.Difference) == GridSummaryRowFlags.Difference);
            //Initial setting on to create.
            bool output_visible = ((_currentField.GridVisibleSummaryRows & GridSummaryRowFlags.OutputTo) == GridSummaryRowFlags.OutputTo) || CreatingNewOutputMapping;

            Output_DataGridView.Rows[_totalsRow].Visible = total_visible;
            Output_DataGridView.Rows[_checkRow].Visible = check_visible;
            Output_DataGridView.Rows[_differenceRow].Visible = difference_visible;
            Output_DataGridView.Rows[_outputHeadersRow].Visible = output_visible;
            Output_DataGridView.Visible = (total_visible || check_visible || difference_visible || output_visible);
        }

        /// <summary>
        /// Rebuilds the data font only when the field's scale percent differs from the one last
        /// applied. The new size is the form font size times scale/100, so 8.25 pt at 120 gives 9.9
        /// pt. Both grids then share the new font.
        /// </summary>
        void RefreshDataGridFontScale()
        {
            // Update current font if scale has changed.
            if (_lastDataFontScale != _currentField.GridDataFontScale)
            {
                var dispose_font = _lastDataFont;
                _lastDataFont = new System.Drawing.Font(Font.Name, Convert.ToSingle(Font.Size * (_currentField.GridDataFontScale / 100.0)),
                    Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);
                Results_DataGridView.Font = _lastDataFont;
                Output_DataGridView.Font = _lastDataFont;

                // The old font is disposed only after both grids have switched to the new one. On
                // the first call there is no old font, which is why the null check is there.
                dispose_font?.Dispose();
                // Zeroing the cached character count forces RefreshMaxDataColumnWidth to measure
                // again in the new font, because a width measured in the old font would no longer
                // match.
                _lastMaxColumnChars = 0;
                _maxDataColumnWidth = 0;
                RefreshMaxDataColumnWidth();
                _lastDataFontScale = _currentField.GridDataFontScale;
            }
        }

        /// <summary>
        /// Converts the field's maximum column characters into a pixel width by measuring that many
        /// W characters in the results grid font. The count is cached, so measuring repeats only
        /// when the setting changes, and a count of 0 or less gives width 0. Example: 10 gives the
        /// width of WWWWWWWWWW, and a measured 84.5 pixels rounds away from zero to 85.
        /// </summary>
        void RefreshMaxDataColumnWidth()
        {
            // Update current max column width if max chars has changed.
            if (_lastMaxColumnChars != _currentField.GridMaxColumnCharacters)
            {
                if (_currentField.GridMaxColumnCharacters > 0)
                {
                    using (var graphics = Results_DataGridView.CreateGraphics())
                    {
                        _maxDataColumnWidth = Convert.ToInt32(Math.Round(graphics.MeasureString(new string('W', _currentField.GridMaxColumnCharacters), Results_DataGridView.Font).Width,
                            MidpointRounding.AwayFromZero));
                    }
                }
                else
                {
                    _maxDataColumnWidth = 0;
                }
                _lastMaxColumnChars = _currentField.GridMaxColumnCharacters;
            }
        }

        /// <summary>
        /// Loads values from the grid iterator into the grid view.
        /// </summary>
        private bool LoadValuesIntoResultsGrid()
        {
            // Rebuilds the results grid from the current table. It clears the grid, adds one
            // column per table column header, then adds one grid row per data row and fills in
            // each row's visibility, include box, values and statuses. Column styles are applied
            // last. Any exception is logged and gives false.
            try
            {
                // This is a counter rather than a flag. It stays raised for the whole load and is
                // lowered in the finally block, so it returns to its earlier value even when
                // loading throws or when loads nest.
                _ignoreColumnWidthChangeLocks++;
                try
                {
                    GalmeVik.Common.MireTo.DebugMessage("Loading Results to Grid", MessageSeverity.ErrorSevere);
                    ClearResultsGrid();
                    //Add required columns.
                    Results_DataGridView.Columns.AddRange(_gridDocument.Current.ColumnHeaders.Select(name => GenerateResultColumn(name)).ToArray());
                    // The table's first row holds the headers, so a table of 6 rows gives 5 grid
                    // rows, and a table with only the header row gets columns but no rows.
                    if (_gridDocument.Current.RowCount > 1)
                    {
                        // Add rows raw including data other than header data.
                        Results_DataGridView.Rows.Add(_gridDocument.Current.RowCount - 1);

                        // Line numbers are set for all rows before filling, and set again below
                        // only once some ignored row has been hidden.
                        RefreshRowLineNumbers(new DataGridRowIndex(0));
                        // Fill in values.
                        bool ignored_row_found = false;
                        foreach (var table_row in _gridDocument.Current.DataRowIndexes())
                        {
                            // Table rows and grid rows are indexed differently, so each table row
                            // is converted before the grid is touched.
                            var datagrid_row = _gridDocument.Current.ConvertTableToDataGridRow(table_row);
                            // Hide ignored rows.
                            Results_DataGridView.Rows[datagrid_row.Value].Visible = !_gridDocument.Current.RowIgnored(table_row);
                            //Check cell's box.
                            try
                            {
                                // The flag is raised only while the include box is written, and it
                                // is cleared in finally even if the write throws.
                                _loadingCellValue = true;
                                Results_DataGridView[_includeColumnIndex, datagrid_row.Value].Value = _gridDocument.Current.GetRowInclude(table_row);
                            }
                            finally
                            {
                                _loadingCellValue = false;
                            }
                            ignored_row_found |= _gridDocument.Current.RowIgnored(table_row);

                            // For every column of the row, the value is written before the status.
                            for (int counter = 0; counter < _gridDocument.Current.ColumnCount; counter++)
                            {
                                TableCellPosition table_cell_position = new TableCellPosition(new TableColumnIndex(counter), table_row);
                                RefreshCellValue(table_cell_position, false);
                                RefreshCellStatus(table_cell_position);
                            }
                        }
                        if (ignored_row_found)
                        {
                            RefreshRowLineNumbers(new DataGridRowIndex(0));
                        }
                    }

                    // Styles are applied only after every row exists, so they reach all loaded
                    // cells of each column.
                    RefreshColumnStyles();
                    GalmeVik.Common.MireTo.DebugMessage("Results loaded", MessageSeverity.ErrorSevere);
                }
                finally
                {
                    _ignoreColumnWidthChangeLocks--;
                }
                return true;
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Styles every column, passing a row index of -1 unchanged to the per-column style
        /// helpers.
        /// </summary>
        bool RefreshColumnStyles()
        {
            return RefreshColumnStyles(new DataGridRowIndex(-1));
        }

        /// <summary>
        /// Set the column styles per current column settings which define the combobox, readonly, etc.
        /// </summary>
        bool RefreshColumnStyles(DataGridRowIndex target_row)
        {
            // For each table column, applies the text box, lookup or browse style that matches its
            // search type and sets a minimum width: 150 pixels for lookup lists and 5 otherwise. A
            // search type outside these three leaves the style and minimum width unchanged. Each
            // column is then made read-only or editable from its details, and read-only columns
            // draw their text in ControlDark while the others use the grid's default text colour.
            // The method always returns true.
            for (int columnCounter = 0; columnCounter < _gridDocument.Current.ColumnCount; columnCounter++)
            {
                TableColumnIndex table_column = new TableColumnIndex(columnCounter);
                DataGridColumnIndex grid_column = _gridDocument.Current.ConvertTableToDataGridColumn(table_column);
                switch (_gridDocument.Current.ColumnDetails(table_column).SearchType)
                {
                    case CellSearchType.None:
                        {
                            ApplyTextBoxCellStyleToColumn(grid_column, target_row);
                            //Set current column width to single character
                            Results_DataGridView.Columns[grid_column.Value].MinimumWidth = 5;
                        }
                        break;
                    case CellSearchType.List:
                        {
                            ApplyLookupCellStyleToColumn(grid_column, target_row);
                            //Set current column width to account for usually long values in combobox.
                            Results_DataGridView.Columns[grid_column.Value].MinimumWidth = 150;
                        }
                        break;
                    case CellSearchType.Browse:
                        {
                            ApplyBrowseCellStyleToColumn(grid_column, target_row);
                            //Set current column width to single character
                            Results_DataGridView.Columns[grid_column.Value].MinimumWidth = 5;
                        }
                        break;
                }
                Results_DataGridView.Columns[grid_column.Value].ReadOnly = _gridDocument.Current.ColumnDetails(table_column).ReadOnly;
                Results_DataGridView.Columns[grid_column.Value].DefaultCellStyle.ForeColor = _gridDocument.Current.ColumnDetails(table_column).ReadOnly ? SystemColors.ControlDark : Results_DataGridView.DefaultCellStyle.ForeColor;
            }

            return true;
        }

        /// <summary>
        /// Copies each data row's ignored state from the table onto the image annotation. Drawing
        /// of the image view is suspended until every row is set and is resumed in finally. With no
        /// annotation nothing changes, and the result is always true.
        /// </summary>
        bool RefreshIgnoredRows(GridProcessingTable grid_table)
        {
            if (_gridAnnotation != null)
            {
                try
                {
                    SuspendDrawing(Main_ImageXView);
                    foreach (var table_row in grid_table.DataRowIndexes())
                    {
                        // Annotation rows have their own indexing, so each table row is converted
                        // before its ignored state is set.
                        _gridAnnotation.SetIgnoreRow(grid_table.ConvertTableToAnnotationGridRow(table_row), grid_table.RowIgnored(table_row));
                    }
                }
                finally
                {
                    ResumeDrawing(Main_ImageXView);
                }
            }
            return true;
        }

        /// <summary>
        /// Brings the visibility of results grid rows in line with the table's ignored rows.
        /// Drawing is suspended until the work is done and is resumed even if an exception
        /// propagates. The method always returns true.
        /// </summary>
        private bool RefreshIgnoredDataRows(GridProcessingTable grid_table)
        {
            bool visible_changed = false;
            try
            {
                SuspendDrawing(Results_DataGridView);
                foreach (var table_row in grid_table.DataRowIndexes())
                {
                    var datagrid_row = grid_table.ConvertTableToDataGridRow(table_row);
                    // Equal values mean the row is out of step: either an ignored row is still
                    // visible or a kept row is hidden. Example: visible true and ignored true
                    // gives a row to hide.
                    if (Results_DataGridView.Rows[datagrid_row.Value].Visible == grid_table.RowIgnored(table_row))
                    {
                        visible_changed = true;
                        Results_DataGridView.Rows[datagrid_row.Value].Visible = !grid_table.RowIgnored(table_row);
                    }
                }
                // Rows are renumbered only when at least one row's visibility changed.
                if (visible_changed)
                {
                    RefreshRowLineNumbers(new DataGridRowIndex(0));
                }
            }
            finally
            {
                ResumeDrawing(Results_DataGridView);
            }
            return true;
        }

        /// <summary>
        /// Returns a new column for the results grids.
        /// </summary>
        /// <param name="name">New column Name parameter.</param>
        private DataGridViewColumn GenerateResultColumn(string name)
        {
            // Every results column starts as a plain text box column, and RefreshColumnStyles
            // later applies per-column styles by search type. A null or empty name leaves the
            // column name unset.
            DataGridViewColumn _return = new DataGridViewTextBoxColumn();
            if (!string.IsNullOrEmpty(name))
            {
                _return.Name = name;
            }

            _return.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopCenter;
            _return.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Sorting is disabled, so grid rows stay in the order that ConvertTableToDataGridRow
            // maps table rows to.
            _return.SortMode = DataGridViewColumnSortMode.NotSortable;
            return _return;
        }

        #endregion

        #region Form Events

        private void TestOutput_MenuItem_Click(object sender, EventArgs e)
        {
            // Previews in a message box the text the grid would produce on submit.
            ShowOutput();
        }

        void ShowOutput()
        {
            // Pending table updates are first applied as for a submit, so the preview reflects the
            // latest edits.
            _gridDocument.Current.ApplyPendingUpdates(new GridProcessingTable.PendingUpdateSettings() { SubmittingGrid = true });

            // The row delimiter is built in two steps. For XML output it is always a bare newline.
            // For other formats with delimiter ';' and delimiters kept, rows on new lines give ';'
            // plus a newline and rows not on new lines give ';'. With delimiters removed, it is a
            // newline or empty.
            string row_delimiter = "";
            if (_currentField.GridOutputFormat == GridFileFormats.Xml || _currentField.GridOutputRowsOnNewLine)
            {
                row_delimiter = "\n";
            }
            if (_currentField.GridOutputFormat != GridFileFormats.Xml && !_currentField.GridOutputRemoveRowDelimiters)
            {
                row_delimiter = _currentField.GridOutputRowDelimiter.NonNull() + row_delimiter;
            }
            // Columns are joined with the field's column delimiter, with header names and quoting
            // as the field settings choose.
            string result = _gridDocument.OutputText(row_delimiter, _currentField.GridOutputColumnDelimiter.NonNull(), _currentField.GridOutputHeaderNames, _currentField.GridQuoteOutput);

            // If xml style, provide more output in the results.
            if (_currentField.GridOutputFormat == GridFileFormats.Xml)
            {
                // For XML output the delimited text is converted into an XML document, and a
                // failed conversion leaves an empty message.
                result = GetXmlOutput(_currentField, result);
            }
            MessageBox.Show(this, result, GalmeVik.Common.ApplicationInstance.ApplicationName + " - Grid Output");
        }

        /// <summary>
        /// Parses the delimited output text with the field's column delimiter and writes it as XML
        /// under a default document node named after the field, passing row as the name for each
        /// row. Returns the document's text, or an empty string when parsing or conversion reports
        /// failure or throws; exceptions are logged.
        /// </summary>
        private string GetXmlOutput(KfiField kfi_field, string output_text)
        {
            try
            {
                var xml = new SimpleXmlDocument();
                var node = xml.CreateDefaultDocumentNode(kfi_field.Name);

                var data_sourcerer = new GalmeVik.Data.DataSourcerer();
                if (data_sourcerer.LoadFromText(output_text, kfi_field.GridOutputColumnDelimiter, kfi_field.Name, true) && data_sourcerer.AsXml( node, "row"))
                {
                    return xml.Text(true);
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
            return "";
        }

        /// <summary>
		/// Event handler for clicking the OK button, closes the form.
		/// </summary>
		private void Submit_Button_Click(object sender, EventArgs e)
        {
            // Finish editing so the values are updated before saving.
            FinishUpGridEditing();
            // Editing has already been committed above, so the checks see the latest values. Each
            // step runs only if the previous one succeeded: validating the mapping and removing
            // unused manual rows, then applying pending updates as a submit, then validating cells
            // and columns. The dialog stays open on any failure.
            if (ValidateMapping() && RemoveUnusedManualRows())
            {
                if (_gridDocument.Current.ApplyPendingUpdates(new GridProcessingTable.PendingUpdateSettings() { SubmittingGrid = true }))
                {
                    if (ValidateCells() && ValidateColumns())
                    {
                        // A new mapping builds its input document from the grid, named and
                        // described from the text boxes and using the image width. An existing
                        // mapping instead saves its tag value and missing column locations into
                        // the profile's input documents.
                        if (CreatingNewOutputMapping)
                        {
                            // After the current details of the grid have been saved, generate the input document from the current grid settings.
                            _gridDocument.Primary.GenerateInputDocument(_currentField, NewName_TextBox.Text, Description_TextBox.Text, Main_ImageXView.Image.Width, _gridDocument.ReplaceSettings);

                            // If the newly generated input document exists, make it the only possible input document.
                            if (_gridDocument.Primary.InputDocument != null)
                            {
                                _gridDocument.PossibleInputDocuments.Clear();
                                _gridDocument.PossibleInputDocuments.Add(_gridDocument.Primary.InputDocument);
                            }
                        }
                        else
                        {
                            //Update missing grid column location.
                            //Finally, save input document.
                            try
                            {
                                // if this an existing profile/mapping not a new one. Need to save the tag value for mising columns.
                                UpdateMissingTagValue();
                                // Both updates come before the save so that the save writes them.
                                // A failure in any of the three steps is logged and shown to the
                                // user, and the dialog still closes with OK.
                                SaveMissingColumnLocations();
                                _profileManager.InputDocuments.Save();
                            }
                            catch (Exception ex)
                            {
                                GalmeVik.Common.MireTo.DebugError(ex);
                                GalmeVik.Common.MireTo.LogWarningAndShowUser("The grid settings could not be saved.",
                                    GalmeVik.Common.ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                            }
                        }
                        // Reached only when every validation above has passed.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Event handler for the GridProcessing form shown event, sets the splitter distance from the settings file.
        /// </summary>
        private void GridProcessing_Form_Shown(object sender, EventArgs e)
        {
            // Splitter positions are set once the form is shown, and then the table is prepared
            // for display before ShowGrid loads it.
            SetSplitterDistances();
            _gridDocument.Current.PrepareForDisplay();
            //Load values into the results grid.
            ShowGrid(false);
        }

        private void Details_MenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the details panel and keeps the menu text in line with its new state.
            Vertical_SplitContainer.Panel2Collapsed = !Vertical_SplitContainer.Panel2Collapsed;
            UpdateDetailsMenuItemText();
        }

        void UpdateDetailsMenuItemText()
        {
            // The ampersand makes D the menu item's access key.
            if (Vertical_SplitContainer.Panel2Collapsed)
            {
                Details_MenuItem.Text = "Show &Details";
            }
            else
            {
                Details_MenuItem.Text = "Hide &Details";
            }
        }

        private void Results_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Records the cell about to be edited and highlights the matching cell on the image
            // through the annotation position conversion.
            _currentCell = new DataGridCellPosition(new DataGridColumnIndex(e.ColumnIndex), new DataGridRowIndex(e.RowIndex));
            TableCellPosition cell = _gridDocument.Current.ConvertDataGridToTablePosition(_currentCell);
            DrawCellSelectRectangle(_gridDocument.Current.ConvertTableToAnnotationGridPosition(cell));

            // Only combo box cells have their item list refreshed, from the table cell's list
            // items, so each cell can offer its own choices.
            if (Results_DataGridView[_currentCell.ColumnIndex.Value, _currentCell.RowIndex.Value].GetType() == typeof(DataGridViewComboBoxCell))
            {
                var combo = (DataGridViewComboBoxCell)Results_DataGridView[_currentCell.ColumnIndex.Value, _currentCell.RowIndex.Value];
                var list_items = _gridDocument.Current.Cell(cell).ListItems?.Select(i => i.DisplayValue)?.ToList();
                // The current value is kept if it is still in the new list; otherwise it is
                // cleared.
                if (ComboBoxListNeedsUpdating(combo, list_items))
                {
                    var value = (string)combo.Value;
                    // The value is cleared before the items are replaced, so the cell never holds
                    // a value that is missing from its list.
                    combo.Value = null;
                    combo.Items.Clear();
                    combo.Items.AddRange(list_items.ToArray());
                    if (list_items.Contains(value))
                    {
                        combo.Value = value;
                    }
                    else
                    {
                        combo.Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the cell's items differ from the lookup values in count, content or
        /// order, comparing each item with Equals. A null lookup list means no update is needed.
        /// Example: items A, B against values B, A returns true, while A, B against A, B returns
        /// false.
        /// </summary>
        bool ComboBoxListNeedsUpdating(DataGridViewComboBoxCell combobox_cell, List<string> lookup_values)
        {
            if (lookup_values == null)
                return false;

            if (combobox_cell.Items.Count != lookup_values.Count)
                return true;

            for (int counter = 0; counter < combobox_cell.Items.Count; counter++)
            {
                if (!combobox_cell.Items[counter].Equals(lookup_values[counter]))
                    return true;
            }
            return false;
        }

        void RedrawCellSelectRectangle()
        {
            // Redraws the highlight at the last stored selected table cell.
            DrawCellSelectRectangle(_gridDocument.Current.ConvertTableToAnnotationGridPosition(_selectedCell));
        }

        void DrawCellSelectRectangle(AnnotationCellPosition position)
        {
            // Clamps the annotation position into the recognised grid, stores it as the selected
            // table cell and draws it on the annotation. Example: with 5 columns and 10 rows,
            // column 7 and row -1 become column 4 and row 0. Without an annotation nothing
            // changes, and exceptions are only logged.
            try
            {
                if (_gridAnnotation == null)
                    return;

                int column = position.ColumnIndex.Value.Clamp(0, _gridDocument.Current.RecognitionResult.ColumnCount - 1);
                int row = position.RowIndex.Value.Clamp(0, _gridDocument.Current.RecognitionResult.RowCount - 1);
                position = new AnnotationCellPosition(new AnnotationGridColumnIndex(column), new AnnotationGridRowIndex(row));
                // Storing the clamped position lets RedrawCellSelectRectangle restore the same
                // highlight later.
                _selectedCell = _gridDocument.Current.ConvertAnnotationGridToTablePosition(position);

                _gridAnnotation.DrawSelectedCell(position);
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        private void FindReplace_Button_Click(object sender, EventArgs e)
        {
            ShowFindReplaceDialog();
        }

        void ShowFindReplaceDialog()
        {
            // Keeps showing the dialog and running the chosen action until the user closes it or
            // runs Find All or Replace All, so single Find and Replace steps can repeat. The
            // search text and options are fields passed by ref, so they persist between showings
            // and between separate openings of the dialog.
            GalmeVik.Dialogs.FindReplaceResults response;
            using (var f = new GalmeVik.Dialogs.FindAndReplace_Dialog())
            {
                do
                {
                    GalmeVik.Common.MireTo.DebugMessage("Showing Find and replace dialog", MessageSeverity.ErrorSevere);
                    response = f.ShowDialog(_context, this, ref _replaceMode, ref _findString, ref _replaceString, ref _matchCase, ref _matchWholeWord, ref _searchUp);
                    FindAndReplace(_findString, _replaceString, _matchCase, _matchWholeWord, _searchUp, response);
                }
                while (response != GalmeVik.Dialogs.FindReplaceResults.Close && response != GalmeVik.Dialogs.FindReplaceResults.FindAll && response != GalmeVik.Dialogs.FindReplaceResults.ReplaceAll);
            }
        }

        void FindAndReplace(string find_string, string replace_string, bool match_case, bool match_whole_word, bool search_up, GalmeVik.Dialogs.FindReplaceResults find_replace_type)
        {
            // Dispatches the dialog result to the matching search. Single find and replace pass
            // false for suppress_message, and Close or any other result does nothing.
            switch (find_replace_type)
            {
                case GalmeVik.Dialogs.FindReplaceResults.Find:
                    FindNextInstance(find_string, search_up, match_case, match_whole_word, false);
                    break;
                case GalmeVik.Dialogs.FindReplaceResults.FindAll:
                    FindAllInstances(find_string, match_case, match_whole_word);
                    break;
                case GalmeVik.Dialogs.FindReplaceResults.Replace:
                    ReplaceNextInstance(find_string, replace_string, search_up, match_case, match_whole_word, false);
                    break;
                case GalmeVik.Dialogs.FindReplaceResults.ReplaceAll:
                    ReplaceAllInstances(find_string, replace_string, match_case, match_whole_word);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Selects every results grid cell whose formatted text matches and returns how many cells
        /// matched, counting a cell once however often the term appears in it. Comparison uses the
        /// invariant culture, with or without case. Whole word means the text equals the term or
        /// contains it bounded by spaces or by the text's ends, so only spaces separate words.
        /// Example: term ab matches 'ab cd' and 'x ab' but not 'abc' or 'ab,cd'. A warning is shown
        /// when nothing matches.
        /// </summary>
        int FindAllInstances(string search_string, bool match_case, bool match_whole_word)
        {
            StringComparison comparison;
            string result;
            bool found = false;
            int instances_counter = 0;

            Results_DataGridView.ClearSelection();
            // Determine comparison type.
            if (match_case)
            {
                comparison = StringComparison.InvariantCulture;
            }
            else
            {
                comparison = StringComparison.InvariantCultureIgnoreCase;
            }

            for (int rowCounter = 0; rowCounter < Results_DataGridView.RowCount; rowCounter++)
            {
                for (int columnCounter = 0; columnCounter < Results_DataGridView.ColumnCount; columnCounter++)
                {
                    // Every row is scanned, hidden ones included, and the match is made on the
                    // formatted text as displayed.
                    result = Results_DataGridView.Rows[rowCounter].Cells[columnCounter].FormattedValue.ToString();
                    if (match_whole_word)
                    {
                        if (result.Equals(search_string, comparison) ||
                            result.StartsWith(search_string + " ", comparison) ||
                            result.EndsWith(" " + search_string, comparison) ||
                            result.IndexOf(" " + search_string + " ", comparison) > -1)
                        {
                            SelectCell(new DataGridColumnIndex(columnCounter), new DataGridRowIndex(rowCounter), true);
                            found = true;
                            instances_counter++;
                        }
                    }
                    else
                    {
                        if (result.IndexOf(search_string, comparison) > -1)
                        {
                            SelectCell(new DataGridColumnIndex(columnCounter), new DataGridRowIndex(rowCounter), true);
                            found = true;
                            instances_counter++;
                        }
                    }
                }
            }

            if (!found)
            {
                GalmeVik.Common.MireTo.LogWarningAndShowUser("No instances of the term '" + search_string + "' were found",
                    GalmeVik.Common.ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
            }

            return instances_counter;
        }

        /// <summary>
        /// Moves to the next match with FindNextInstance, then replaces text only if exactly one
        /// cell is selected and the term is not empty. Returns true when a replacement was written,
        /// after which that cell is deselected. Exceptions are logged and give false.
        /// </summary>
        bool ReplaceNextInstance(string search_string, string replace_string,
            bool search_up, bool match_case, bool match_whole_word, bool suppress_message)
        {
            string result = "";
            StringComparison comparison;
            bool replaced = false;

            try
            {
                // Determine comparison type.
                if (match_case)
                {
                    comparison = StringComparison.InvariantCulture;
                }
                else
                {
                    comparison = StringComparison.InvariantCultureIgnoreCase;
                }

                FindNextInstance(search_string, search_up, match_case, match_whole_word, suppress_message);
                if (Results_DataGridView.SelectedCells.Count == 1 && search_string != "")
                {
                    replaced = false;
                    result = Results_DataGridView.SelectedCells[0].FormattedValue.ToString();
                    if (match_whole_word)
                    {
                        if (result.Equals(search_string, comparison) ||
                            result.StartsWith(search_string + " ", comparison) ||
                            result.EndsWith(" " + search_string, comparison) ||
                            result.IndexOf(" " + search_string + " ", comparison) > -1)
                        {
                            // The whole-word branches replace by position. Example with term abc
                            // and replacement xyz: 'abc' becomes 'xyz', 'abc def' becomes 'xyz
                            // def', 'def abc' becomes 'def xyz', and 'a abc b' becomes 'a xyz b',
                            // with every space-bounded occurrence inside the text replaced.
                            if (result.Equals(search_string, comparison))
                            {
                                result = replace_string;
                            }
                            else if (result.StartsWith(search_string + " ", comparison))
                            {
                                result = replace_string + result.Substring(search_string.Length);
                            }
                            else if (result.EndsWith(" " + search_string, comparison))
                            {
                                result = result.Substring(0, result.Length - search_string.Length) + replace_string;
                            }
                            else
                            {
                                result = result.Replace(" " + search_string + " ", " " + replace_string + " ", comparison);
                            }
                            Results_DataGridView.SelectedCells[0].Value = result;
                            Results_DataGridView.SelectedCells[0].Selected = false;
                            replaced = true;
                        }
                    }
                    else
                    {
                        if (result.IndexOf(search_string, comparison) > -1)
                        {
                            // Outside whole-word mode, every occurrence in the cell is replaced
                            // under the chosen case rule, so replacing a with b turns 'aXa' into
                            // 'bXb'.
                            result = result.Replace(search_string, replace_string, comparison);
                            Results_DataGridView.SelectedCells[0].Value = result;
                            Results_DataGridView.SelectedCells[0].Selected = false;
                            replaced = true;
                        }
                    }
                }
                return replaced;
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
                return false;
            }
        }

        void ReplaceAllInstances(string search_string, string replace_string, bool match_case, bool match_whole_word)
        {
            // Find all instances. and then work through each cell, replacing the text accordlingly.
            // Return the count to indicate how many items were updated excluding db values.
            int counter = -1;
            // Counts matches with FindAllInstances, then replaces one match at a time searching
            // downwards, until a replacement fails or the counter passes that count, and reports
            // the counter. ReplaceNextInstance runs before the counter check on every pass.
            // Example: with two matching cells the counter is 0 at the first replacement and 1 at
            // the second. It is 2 at the third call, which replaces nothing, so the message
            // reports 2.
            int max = FindAllInstances(search_string, match_case, match_whole_word);
            do
            {
                GalmeVik.Common.MireTo.DebugMessage($"Counter: {counter} Max: {max}", MessageSeverity.InfoDetail);
                counter++;
            }
            while (ReplaceNextInstance(search_string, replace_string, false, match_case, match_whole_word, true) && counter <= max);

            GalmeVik.Common.MireTo.LogWarningAndShowUser($"Search complete - {counter} instance(s) replaced.",
                GalmeVik.Common.ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
        }
        #endregion
    }
}
