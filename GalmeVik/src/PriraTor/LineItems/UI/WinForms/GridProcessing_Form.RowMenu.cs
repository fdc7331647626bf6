/*
 * Drives the search and right-click behaviour of the results grid and the image viewer on the
 * grid-processing form. FindNextInstance walks the grid cell by cell with wraparound and passes a
 * match to SelectCell, which records it in _currentCell. CreateGridMenu, CreateGridLinesMenu and
 * CreateImageMenu populate the context menus. Results_DataGridView_CellMouseClick then stores the
 * clicked position in _mouseCell and shows or hides each grid-menu item for that position before
 * opening the menu. Most grid-menu click handlers read _mouseCell, convert it to table or
 * annotation-line coordinates through _gridDocument.Current, and call the edit routines, so a
 * right-click must set _mouseCell before they run.
 */
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Dialogs;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form:OIForm
    {
        /// <summary>
        /// Searches forward or backward from _currentCell for the next cell whose formatted text
        /// contains search_string, wrapping past the last or first cell, and selects it. If the
        /// scan comes back to the start cell it reports no match, unless suppress_message is set.
        /// </summary>
        private void FindNextInstance(string search_string, bool search_up, bool match_case, bool match_whole_word, bool suppress_message)
        {
            string cell_find_text = "";
            // match_case only chooses between the case-sensitive and case-insensitive
            // invariant-culture comparisons; both are used for every test in the loop.
            StringComparison search_comparison;
            if (match_case)
            {
                search_comparison = StringComparison.InvariantCulture;
            }
            else
            {
                search_comparison = StringComparison.InvariantCultureIgnoreCase;
            }

            bool success = false;
            // Working copies of the start position. The scan moves these two indexes and stops
            // when both equal _currentCell's indexes again or a match is found.
            DataGridColumnIndex col_index = _currentCell.ColumnIndex;
            DataGridRowIndex row_index = _currentCell.RowIndex;

            // A do-while loop, so the first step moves off the start cell before any text is
            // tested.
            do
            {
                // Upward scan: step left, and at column 0 move to the last column of the previous
                // row, wrapping from row 0 to the last row. For example, with 4 rows and 3
                // columns, from (column 0, row 0) the next cell tested is (column 2, row 3).
                if (search_up)
                {
                    if (col_index.Value > 0)
                    {
                        col_index = col_index.Previous();
                    }
                    else
                    {
                        row_index.Value -= 1;
                        if (row_index.Value < 0)
                        {
                            row_index = new DataGridRowIndex(Results_DataGridView.RowCount - 1);
                        }
                        col_index = new DataGridColumnIndex(Results_DataGridView.ColumnCount - 1);
                    }
                }
                else
                {
                    // The downward scan mirrors the upward one: step right, then go to the first
                    // column of the next row, wrapping from the last row to row 0. For example,
                    // with 3 columns, from (column 2, row 1) the next cell tested is (column 0,
                    // row 2).
                    if (col_index.Value < (Results_DataGridView.ColumnCount - 1))
                    {
                        col_index = col_index.Next();
                    }
                    else
                    {
                        row_index = row_index.Next();
                        if (row_index.Value >= Results_DataGridView.RowCount)
                        {
                            row_index = new DataGridRowIndex(0);
                        }
                        col_index = new DataGridColumnIndex(0);
                    }
                }
                // Tests the displayed formatted text, so the search sees values as the grid shows
                // them rather than the underlying cell values.
                cell_find_text = Results_DataGridView.Rows[row_index.Value].Cells[col_index.Value].FormattedValue.ToString();
                // Whole-word matching treats only a space as a word boundary. For example, "ab"
                // matches "ab", "ab cd", "x ab" and "x ab y", but not "abc" or "ab,".
                if (match_whole_word)
                {
                    success = (cell_find_text.Equals(search_string, search_comparison) ||
                               cell_find_text.StartsWith(search_string + " ", search_comparison) ||
                               cell_find_text.EndsWith(" " + search_string, search_comparison) ||
                               cell_find_text.IndexOf(" " + search_string + " ", search_comparison) > -1);
                }
                else
                {
                    success = (cell_find_text.IndexOf(search_string, search_comparison) > -1);
                }
            } while ((row_index.Value != _currentCell.RowIndex.Value || col_index.Value != _currentCell.ColumnIndex.Value) && success != true);

            // Landing back on the start cell means the full lap ended there. This counts as no
            // match even when the start cell's own text set success.
            if (row_index.Value == _currentCell.RowIndex.Value && col_index.Value == _currentCell.ColumnIndex.Value)
            {
                if (!suppress_message)
                {
                    MireTo.LogWarningAndShowUser($"No instances of '{search_string}' found in results", ApplicationInstance.ApplicationName);
                }
            }
            else
            {
                SelectCell(col_index, row_index);
            }
        }

        /// <summary>
        /// Updates selection across the whole grid so that only the target cell is selected, or,
        /// with multi_select, adds it to the cells already selected. _currentCell is set to the
        /// target position.
        /// </summary>
        private void SelectCell(DataGridColumnIndex column_index, DataGridRowIndex row_index, Boolean multi_select = false)
        {
            foreach (DataGridViewRow row in Results_DataGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Visits every cell, so the cost grows with rows times columns.
                    cell.Selected = (multi_select && cell.Selected) || (cell.RowIndex == row_index.Value && cell.ColumnIndex == column_index.Value);
                    if (cell.Selected)
                    {
                        _currentCell = new DataGridCellPosition(column_index, row_index);
                    }
                }
            }
        }

        /// <summary>
        /// Escape cancels a grid-line drag in progress. Other keys are ignored here.
        /// </summary>
        private void GridProcessing_Form_KeyDown(object sender, KeyEventArgs e)
        {
            Keys eKeys = e.KeyCode;
            switch (eKeys)
            {
                case Keys.Escape:
                    CancelGridLineDrag();
                    break;
            }
        }

        private void ZoomIn_ToolStripButton_Click(object sender, EventArgs e)
        {
            ZoomIn();
        }

        private void ZoomOut_ToolStripButton_Click(object sender, EventArgs e)
        {
            ZoomOut();
        }
        
        /// <summary>
        /// Automatic resizing is turned off and scroll bars are enabled before the zoom factor
        /// changes, so the new factor is not refitted to the window. Each call enlarges by 25%.
        /// </summary>
        private void ZoomIn()
        {
            Main_ImageXView.AutoResize = AutoResizeType.DoNotResize;
            Main_ImageXView.ScrollBars = ScrollBars.Both;
            Main_ImageXView.ZoomFactor = Main_ImageXView.ZoomFactor * 1.25;
        }

        /// <summary>
        /// Shrinks by 25%. Because 1.25 × 0.75 = 0.9375, a zoom in followed by a zoom out leaves
        /// the image at about 94% of its earlier size.
        /// </summary>
        private void ZoomOut()
        {
            Main_ImageXView.AutoResize = AutoResizeType.DoNotResize;
            Main_ImageXView.ScrollBars = ScrollBars.Both;
            Main_ImageXView.ZoomFactor = Main_ImageXView.ZoomFactor * 0.75;
        }

        /// <summary>
        /// Only right-clicks on a non-empty grid open the menu. Header cells arrive with index -1:
        /// column headers have RowIndex -1 and row headers have ColumnIndex -1. _mouseCell keeps
        /// these raw values for the handlers, while clamped copies are used for layout and
        /// selection.
        /// </summary>
        private void Results_DataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && Results_DataGridView.RowCount > 0 && Results_DataGridView.ColumnCount > 0)
            {
                // Commits any pending edit first, so the menu actions work on the value the user
                // typed.
                Results_DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                _mouseCell = new DataGridCellPosition(new DataGridColumnIndex(e.ColumnIndex), new DataGridRowIndex(e.RowIndex));
                // Clamping turns a -1 header index into 0, so the display-rectangle and selection
                // calls get a valid index. For example, a click on the header of column 3 gives
                // the position row 0, column 3.
                var clamped_column_index = new DataGridColumnIndex(e.ColumnIndex.Clamp(0, Results_DataGridView.ColumnCount - 1));
                var clamped_row_index = new DataGridRowIndex(e.RowIndex.Clamp(0, Results_DataGridView.RowCount - 1));
                Point menu_location;
                if (e.RowIndex < 0)
                {
                    menu_location = new Point(Results_DataGridView.GetColumnDisplayRectangle(clamped_column_index.Value, false).X, Results_DataGridView.GetColumnDisplayRectangle(clamped_column_index.Value, false).Y);
                    // Unselect current cell when column-header cell is right-clicked
                    Results_DataGridView.CurrentCell = null;
                }
                else if (e.ColumnIndex < 0)
                {
                    menu_location = new Point(Results_DataGridView.GetRowDisplayRectangle(clamped_row_index.Value, false).X, Results_DataGridView.GetRowDisplayRectangle(clamped_row_index.Value, false).Y);
                    Results_DataGridView.CurrentCell = null;
                }
                else
                {
                    menu_location = new Point(Results_DataGridView.GetCellDisplayRectangle(clamped_column_index.Value, clamped_row_index.Value, false).X, Results_DataGridView.GetCellDisplayRectangle(clamped_column_index.Value, clamped_row_index.Value, false).Y);
                    SelectCell(clamped_column_index, clamped_row_index);
                }
                // e.Location is relative to the clicked cell. Adding it to the origin of that
                // cell's, column's or row's display rectangle puts the menu at the mouse point in
                // grid coordinates.
                menu_location.Offset(e.Location);

                // Converts the raw column index, which may be -1. The result can therefore be
                // negative, both for the row-header column and for grid columns that map ahead of
                // the table's data columns.
                TableColumnIndex table_column_index = _gridDocument.Current.ConvertDataGridToTableColumn(new DataGridColumnIndex(e.ColumnIndex));
                // "Headerless" here means the column-header row (RowIndex -1). A trailing-row cell
                // is any cell in the grid's last row.
                bool is_headerless_cell = e.RowIndex < 0;
                bool is_trailing_row_cell = e.RowIndex == Results_DataGridView.RowCount - 1;
                int data_columns_count = _gridDocument.Current.DataColumnsCount;
                bool is_recognition_source = LineItemsUtil.IsRecognitionSource(_gridDocument.SourceType);
                bool is_data_source = LineItemsUtil.IsDataSource(_gridDocument.SourceType);

                bool is_line_selection_column_cell = e.ColumnIndex < 0;


                // These flags place the clicked column relative to the table: the first data
                // column (grid index equal to DataGridViewColumnsToSkip), the last data column
                // (table index DataColumnsCount - 1), the column just past the data, and anything
                // at or beyond it. For example, with 4 data columns, table index 3 is the extract
                // column, 4 is the end-selection column, and 4 or more counts as outside.
                bool is_extract_column_selection_column_cell = e.ColumnIndex == _gridDocument.DataGridViewColumnsToSkip && data_columns_count > 0;
                bool is_extract_column_cell = table_column_index.Value == data_columns_count - 1 && !is_line_selection_column_cell;
                bool is_extract_table_end_selection_column_cell = table_column_index.Value == data_columns_count && !is_line_selection_column_cell;
                bool is_extract_table_outside_cell = table_column_index.Value >= data_columns_count && !is_line_selection_column_cell;
                bool is_negative_table_column_cell = e.ColumnIndex >= 0 && table_column_index.Value < 0;
                // A data-column cell is one that is not in the row header, does not map to a
                // negative table column and is not outside the data. Only these cells get the
                // format, validation, split and merge items.
                bool is_data_column_cell = !(is_line_selection_column_cell | is_negative_table_column_cell | is_extract_table_outside_cell);
                bool are_line_item_columns_changeable = AllowColumnChanges;
                bool show_format_menu = is_data_column_cell && _gridDocument.Current.ColumnDetails(table_column_index).CanSetInputFormatType;
                // The copy and reset items need a real body cell, so they are hidden for both
                // kinds of header and for columns ahead of the data.
                bool cell_selected = !(is_line_selection_column_cell | is_headerless_cell | is_negative_table_column_cell);

                _copyCellToEmpty_MenuItem.Visible = cell_selected;
                _copyCellToAll_MenuItem.Visible = cell_selected;
                _copySeparator_MenuItem.Visible = cell_selected;
                _cellReset_MenuItem.Visible = cell_selected;
                _rowReset_MenuItem.Visible = cell_selected;
                _cellResetSeparator_MenuItem.Visible = cell_selected;

                // Check marks are refreshed only when the format submenu will be shown, which
                // keeps the ColumnDetails lookup to valid data columns.
                if (show_format_menu)
                {
                    SetCheckedFormatTypeMenuItem(table_column_index);
                }

                _columnFormatType_MenuItem.Visible = show_format_menu;
                _headerlessSeparator_MenuItem.Visible = is_headerless_cell && LineItemsUtil.IsDocumentRecognitionSource(_gridDocument.SourceType);
                _headerless_MenuItem.Visible = is_headerless_cell && LineItemsUtil.IsDocumentRecognitionSource(_gridDocument.SourceType);
                // With no current table the null-coalescing default counts as having a header, so
                // Headerless is left unchecked.
                _headerless_MenuItem.Checked = !(_gridDocument.Current?.HasHeader ?? true);
                _cellValidation_MenuItem.Visible = is_data_column_cell;
                // The row insert items appear only at the ends: insert-above from the
                // column-header row, insert-below from the last row. Merge and delete also require
                // the recognition result to have more than one row. A null result makes the lifted
                // comparison false, which hides those items.
                _insertRowAbove_MenuItem.Visible = is_recognition_source & is_headerless_cell;
                _insertRowBelow_MenuItem.Visible = is_recognition_source & is_trailing_row_cell;
                _splitRow_MenuItem.Visible = is_recognition_source;
                _duplicateRow_MenuItem.Visible = is_data_source && !is_headerless_cell;
                _mergeRowAbove_MenuItem.Visible = is_recognition_source && !is_headerless_cell && _gridDocument.Current.RecognitionResult?.RowCount > 1;
                _mergeRowBelow_MenuItem.Visible = is_recognition_source && !is_trailing_row_cell && _gridDocument.Current.RecognitionResult?.RowCount > 1;
                _ignoreRow_MenuItem.Visible = is_recognition_source && !is_headerless_cell;
                // Deleting a row is offered only from the column-header row or the last row.
                _deleteRow_MenuItem.Visible = is_recognition_source && ((is_headerless_cell | is_trailing_row_cell) && _gridDocument.Current.RecognitionResult?.RowCount > 1);
                _clearRow_MenuItem.Visible = is_recognition_source && !is_headerless_cell;
                _rowColumnSeparator_MenuItem.Visible = is_recognition_source;

                // Column insertion is offered only at the table edges. Insert-left appears on the
                // first data column or the column past the data; insert-right appears on the
                // row-header column or the last data column.
                _insertColumnLeft_MenuItem.Visible = are_line_item_columns_changeable && (is_extract_column_selection_column_cell || is_extract_table_end_selection_column_cell);
                _insertColumnRight_MenuItem.Visible = are_line_item_columns_changeable && (is_line_selection_column_cell || is_extract_column_cell);
                _splitColumn_MenuItem.Visible = are_line_item_columns_changeable & is_data_column_cell;
                // Merge-left is hidden on the first data column and merge-right on the last. Both
                // need more than one recognised column, and a null recognition result hides them.
                _mergeColumnLeft_MenuItem.Visible = are_line_item_columns_changeable & is_data_column_cell && !is_extract_column_selection_column_cell && _gridDocument.Current.RecognitionResult?.ColumnCount > 1;
                _mergeColumnRight_MenuItem.Visible = are_line_item_columns_changeable & is_data_column_cell && !is_extract_column_cell && _gridDocument.Current.RecognitionResult?.ColumnCount > 1;
                // Deleting a column is offered only from the first or last data column.
                _deleteColumn_MenuItem.Visible = are_line_item_columns_changeable && (is_extract_column_selection_column_cell | is_extract_column_cell) && _gridDocument.Current.RecognitionResult?.ColumnCount > 1;
                _clearColumn_MenuItem.Visible = is_recognition_source && !is_line_selection_column_cell;

                //For any visible bit of the menu set the separators visible as appropriate
                var copy_cell_count = _copyCellMenuItems.Count(menu => menu.Available);
                // Available is read instead of Visible because a ToolStripItem's Visible getter
                // reports false while its menu is not on screen. Available returns the value that
                // was just assigned.
                var row_count = _rowMenuItems.Count(menu => menu.Available);
                var col_count = _columnMenuItems.Count(menu => menu.Available);
                // These assignments replace the earlier ones for the copy and row/column
                // separators. The copy separator needs copy items above it and format, row or
                // column items below it. The row/column separator needs visible items in both
                // groups.
                _copySeparator_MenuItem.Visible = copy_cell_count > 0 && (show_format_menu || (row_count + col_count) > 0);
                _columnFormatTypeSeparator_MenuItem.Visible = is_data_column_cell;
                _rowColumnSeparator_MenuItem.Visible = row_count > 0 && col_count > 0;

                // The rows separator and "Delete rows to bottom" show for every recognition
                // source, whatever cell was clicked.
                _rowsSeparator_MenuItem.Visible = is_recognition_source;
                _deleteTrailingDataRows_MenuItem.Visible = is_recognition_source;

                // menu_location is in the grid control's client coordinates, which is why the grid
                // is passed as the owner.
                _gridMenu.Show(Results_DataGridView, menu_location);
            }
        }

        /// <summary>
        /// Checks the format item that matches the column's current input format type. A type that
        /// is none of these five leaves every item unchecked.
        /// </summary>
        private void SetCheckedFormatTypeMenuItem(TableColumnIndex column_index)
        {
            var format_type = _gridDocument.Current.ColumnDetails(column_index).InputFormatType;
            _anyFormatType_MenuItem.Checked = format_type == CellFormatTypes.Any;
            _currencyFormatType_MenuItem.Checked = format_type == CellFormatTypes.Currency;
            _dateFormatType_MenuItem.Checked = format_type == CellFormatTypes.Date;
            _decimalFormatType_MenuItem.Checked = format_type == CellFormatTypes.Decimal;
            _integerFormatType_MenuItem.Checked = format_type == CellFormatTypes.Integer;
        }

        /// <summary>
        /// Items are added in display order. The three lists group the copy, row and column items
        /// so the click handler can count the visible ones when setting separators. Adding "-"
        /// creates a separator, and adding plain text creates menu items, which is why the casts
        /// hold. The check margin is shown for the Headerless and format check marks; images are
        /// not used.
        /// </summary>
        private void CreateGridMenu()
        {
            _copyCellMenuItems = new List<ToolStripItem>(2);
            _copyCellToEmpty_MenuItem = _gridMenu.Items.Add("Copy cell value to empty cells in this column", null, CopyCellToEmpty_Click);
            _copyCellMenuItems.Add(_copyCellToEmpty_MenuItem);
            _copyCellToAll_MenuItem = _gridMenu.Items.Add("Copy cell value to all cells in this column", null, CopyCellToAll_Click);
            _copyCellMenuItems.Add(_copyCellToAll_MenuItem);
            _copySeparator_MenuItem = _gridMenu.Items.Add("-");
            _cellReset_MenuItem = _gridMenu.Items.Add("Reset Cell Value", null, CellReset_Click);
            _rowReset_MenuItem = _gridMenu.Items.Add("Reset Row Values", null, RowReset_Click);
            _cellResetSeparator_MenuItem = _gridMenu.Items.Add("-");
            _columnFormatTypeMenuItems = new List<ToolStripItem>(5);
            _columnFormatType_MenuItem = (ToolStripMenuItem) _gridMenu.Items.Add("Column Format");
            _anyFormatType_MenuItem = (ToolStripMenuItem) _columnFormatType_MenuItem.DropDownItems.Add("Any", null, AnyFormatType_Click);
            _columnFormatTypeMenuItems.Add(_anyFormatType_MenuItem);
            _currencyFormatType_MenuItem = (ToolStripMenuItem) _columnFormatType_MenuItem.DropDownItems.Add("Currency", null, CurrencyFormatType_Click);
            _columnFormatTypeMenuItems.Add(_currencyFormatType_MenuItem);
            _dateFormatType_MenuItem = (ToolStripMenuItem) _columnFormatType_MenuItem.DropDownItems.Add("Date", null, DateFormatType_Click);
            _columnFormatTypeMenuItems.Add(_dateFormatType_MenuItem);
            _decimalFormatType_MenuItem = (ToolStripMenuItem) _columnFormatType_MenuItem.DropDownItems.Add("Decimal", null, DecimalFormatType_Click);
            _columnFormatTypeMenuItems.Add(_decimalFormatType_MenuItem);
            _integerFormatType_MenuItem = (ToolStripMenuItem) _columnFormatType_MenuItem.DropDownItems.Add("Integer", null, IntegerFormatType_Click);
            _columnFormatTypeMenuItems.Add(_integerFormatType_MenuItem);
            _cellValidation_MenuItem = _gridMenu.Items.Add("Cell Validation...", null, CellValidation_Click);
            _headerlessSeparator_MenuItem = _gridMenu.Items.Add("-");
            _headerless_MenuItem = (ToolStripMenuItem) _gridMenu.Items.Add("Headerless", null, Headerless_Click);
            _columnFormatTypeSeparator_MenuItem = _gridMenu.Items.Add("-");
            _rowMenuItems = new List<ToolStripItem>(7);
            _insertRowAbove_MenuItem = _gridMenu.Items.Add("Insert row above", null, InsertRowAbove_Click);
            _rowMenuItems.Add(_insertRowAbove_MenuItem);
            _insertRowBelow_MenuItem = _gridMenu.Items.Add("Insert row below", null, InsertRowBelow_Click);
            _rowMenuItems.Add(_insertRowBelow_MenuItem);
            _splitRow_MenuItem = _gridMenu.Items.Add("Split row", null, SplitRow_Click);
            _rowMenuItems.Add(_splitRow_MenuItem);
            _duplicateRow_MenuItem = _gridMenu.Items.Add("Duplicate row", null, DuplicateRow_Click);
            _rowMenuItems.Add(_duplicateRow_MenuItem);
            _mergeRowAbove_MenuItem = _gridMenu.Items.Add("Merge with row above", null, MergeRowAbove_Click);
            _rowMenuItems.Add(_mergeRowAbove_MenuItem);
            _mergeRowBelow_MenuItem = _gridMenu.Items.Add("Merge with row below", null, MergeRowBelow_Click);
            _rowMenuItems.Add(_mergeRowBelow_MenuItem);
            // The ignore-row item is not added to _rowMenuItems, so it does not count toward the
            // row-separator decision.
            _ignoreRow_MenuItem = _gridMenu.Items.Add(IGNORE_ROW_TEXT, null, IgnoreRow_Click);
            _deleteRow_MenuItem = _gridMenu.Items.Add("Delete row", null, DeleteRow_Click);
            _rowMenuItems.Add(_deleteRow_MenuItem);
            _clearRow_MenuItem = _gridMenu.Items.Add("Clear row", null, ClearRow_Click);
            _rowMenuItems.Add(_clearRow_MenuItem);
            _rowColumnSeparator_MenuItem = _gridMenu.Items.Add("-");
            _columnMenuItems = new List<ToolStripItem>(7);
            _insertColumnLeft_MenuItem = _gridMenu.Items.Add("Insert column left", null, InsertColumnLeft_Click);
            _columnMenuItems.Add(_insertColumnLeft_MenuItem);
            _insertColumnRight_MenuItem = _gridMenu.Items.Add("Insert column right", null, InsertColumnRight_Click);
            _columnMenuItems.Add(_insertColumnRight_MenuItem);
            _splitColumn_MenuItem = _gridMenu.Items.Add("Split column", null, SplitColumn_Click);
            _columnMenuItems.Add(_splitColumn_MenuItem);
            _mergeColumnLeft_MenuItem = _gridMenu.Items.Add("Merge with column to the left", null, MergeColumnLeft_Click);
            _columnMenuItems.Add(_mergeColumnLeft_MenuItem);
            _mergeColumnRight_MenuItem = _gridMenu.Items.Add("Merge with column to the right", null, MergeColumnRight_Click);
            _columnMenuItems.Add(_mergeColumnRight_MenuItem);
            _deleteColumn_MenuItem = _gridMenu.Items.Add("Delete column", null, DeleteColumn_Click);
            _columnMenuItems.Add(_deleteColumn_MenuItem);
            _clearColumn_MenuItem = _gridMenu.Items.Add("Clear column", null, ClearColumn_Click);
            _columnMenuItems.Add(_clearColumn_MenuItem);
            _rowsSeparator_MenuItem = _gridMenu.Items.Add("-");
            _deleteTrailingDataRows_MenuItem = _gridMenu.Items.Add("Delete rows to bottom", null, DeleteTrailingDataRows_Click);
            _gridMenu.ShowCheckMargin = true;
            _gridMenu.ShowImageMargin = false;
        }

        private void DuplicateRow_Click(object sender, EventArgs e)
        {
            DuplicateRow(_mouseCell.RowIndex);
        }
        
        /// <summary>
        /// Finishes any grid edit, maps the grid row to its table row and duplicates that row. Any
        /// exception is logged and turned into false; the click handler ignores the result.
        /// </summary>
        private bool DuplicateRow(DataGridRowIndex grid_row)
        {
            try
            {
                FinishUpGridEditing();
                var row = _gridDocument.Current.ConvertDataGridToTableRow(grid_row);
                _gridDocument.Current.DuplicateDataRow(row);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        private void CellReset_Click(object sender, EventArgs e)
        {
            ResetCurrentCell();
        }

        /// <summary>
        /// Resets the cell under the last right-click (_mouseCell), not the selected cell, then
        /// redraws its value and status. Edit mode is switched to keystroke-or-F2 during the reset.
        /// EditOnEnter is restored in finally even if the reset throws, so the grid is never left
        /// in the temporary mode.
        /// </summary>
        private void ResetCurrentCell()
        {
            try
            {
                Results_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                FinishUpGridEditing();
                TableCellPosition cell_position = _gridDocument.Current.ConvertDataGridToTablePosition(_mouseCell);
                _gridDocument.Current.ResetCell(cell_position);
                RefreshCellValue(cell_position, true);
                RefreshCellStatus(cell_position);
            }
            finally
            {
                Results_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            }
        }

        private void RowReset_Click(object sender, EventArgs e)
        {
            ResetCurrentRow();
        }

        /// <summary>
        /// Follows the same pattern as ResetCurrentCell for the whole table row that contains
        /// _mouseCell: reset the row, then refresh the value and status of each cell position in
        /// it.
        /// </summary>
        private void ResetCurrentRow()
        {
            try
            {
                Results_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                FinishUpGridEditing();
                TableCellPosition cell_position = _gridDocument.Current.ConvertDataGridToTablePosition(_mouseCell);
                _gridDocument.Current.ResetRow(cell_position.RowIndex);
                foreach (var position in _gridDocument.Current.GetRowCellPositions(cell_position.RowIndex))
                {
                    RefreshCellValue(position, true);
                    RefreshCellStatus(position);
                }
            }
            finally
            {
                Results_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            }
        }

        /// <summary>
        /// Builds the menu for grid lines on the image. Its items use neither check marks nor
        /// images.
        /// </summary>
        private void CreateGridLinesMenu()
        {
            _insertColumnLine_MenuItem = _gridLinesMenu.Items.Add("Insert column", null, InsertColumnLine_Click);
            _deleteColumnLine_MenuItem = _gridLinesMenu.Items.Add("Delete column", null, DeleteColumnLine_Click);
            _insertRowLine_MenuItem = _gridLinesMenu.Items.Add("Insert row", null, InsertRowLine_Click);
            _deleteRowLine_MenuItem = _gridLinesMenu.Items.Add("Delete row", null, DeleteRowLine_Click);
            _deleteTrailingRows_MenuItem = _gridLinesMenu.Items.Add("Delete rows to bottom", null, DeleteTrailingImageRows_Click);
            _toggleIgnoreRow_MenuItem = _gridLinesMenu.Items.Add(IGNORE_ROW_TEXT, null, ToggleIgnoreRowLine_Click);

            _gridLinesMenu.ShowCheckMargin = false;
            _gridLinesMenu.ShowImageMargin = false;
        }

        /// <summary>
        /// Hides every existing image-viewer menu item except the first and any separators, and
        /// keeps a reference to a separator (the last one if there are several). It then appends
        /// the insert items. The column-insert item's visibility takes AllowColumnChanges as it
        /// stands when this runs.
        /// </summary>
        private void CreateImageMenu()
        {
            foreach (MenuItem menu_item in Main_ImageXView.ContextMenu.MenuItems)
            {
                menu_item.Visible = (menu_item.Index == 0 || menu_item.Text == "-");
                if (menu_item.Text == "-")
                {
                    _imageContextSeparator_MenuItem = menu_item;
                }
            }
            _insertColumnLineOnImage_MenuItem = Main_ImageXView.ContextMenu.MenuItems.Add("Insert column", InsertColumnLine_Click);
            _insertColumnLineOnImage_MenuItem.Visible = AllowColumnChanges;
            _insertRowLineOnImage_MenuItem = Main_ImageXView.ContextMenu.MenuItems.Add("Insert row", InsertRowLine_Click);
        }

        /// <summary>
        /// Passing true limits the copy to the empty cells in the column. CopyCellToAll passes
        /// false so every cell in the column is overwritten.
        /// </summary>
        private void CopyCellToEmpty_Click(object sender, EventArgs e)
        {
            _gridDocument.Current.ApplyCellValueToColumn(_gridDocument.Current.ConvertDataGridToTablePosition(_mouseCell), true);
        }

        private void CopyCellToAll_Click(object sender, EventArgs e)
        {
            _gridDocument.Current.ApplyCellValueToColumn(_gridDocument.Current.ConvertDataGridToTablePosition(_mouseCell), false);
        }

        private void AnyFormatType_Click(object sender, EventArgs e)
        {
            ApplyColumnFormatType(_gridDocument.Current.ConvertDataGridToTableColumn(_mouseCell.ColumnIndex), CellFormatTypes.Any);
        }
        
        private void CurrencyFormatType_Click(object sender, EventArgs e)
        {
            ApplyColumnFormatType(_gridDocument.Current.ConvertDataGridToTableColumn(_mouseCell.ColumnIndex), CellFormatTypes.Currency);
        }

        private void DateFormatType_Click(object sender, EventArgs e)
        {
            ApplyColumnFormatType(_gridDocument.Current.ConvertDataGridToTableColumn(_mouseCell.ColumnIndex), CellFormatTypes.Date);
        }

        private void DecimalFormatType_Click(object sender, EventArgs e)
        {
            ApplyColumnFormatType(_gridDocument.Current.ConvertDataGridToTableColumn(_mouseCell.ColumnIndex), CellFormatTypes.Decimal);
        }

        private void IntegerFormatType_Click(object sender, EventArgs e)
        {
            ApplyColumnFormatType(_gridDocument.Current.ConvertDataGridToTableColumn(_mouseCell.ColumnIndex), CellFormatTypes.Integer);
        }

        /// <summary>
        /// Skips columns whose format cannot be set and requests that would not change the type, so
        /// OCR text is re-read only on a real change.
        /// </summary>
        private void ApplyColumnFormatType(TableColumnIndex column_index, CellFormatTypes format_type)
        {
            if (_gridDocument.Current.ColumnDetails(column_index).CanSetInputFormatType && _gridDocument.Current.ColumnDetails(column_index).InputFormatType != format_type)
            {
                _gridDocument.Current.ColumnDetails(column_index).InputFormatType = format_type;
                _gridDocument.Current.RefreshColumnOcrText(column_index);
            }
        }

        /// <summary>
        /// Toggles the current table's header state and switches the overlay between full drawing
        /// and none. With no current table it does nothing.
        /// </summary>
        private void Headerless_Click(object sender, EventArgs e)
        {
            var gridProcessingTable = _gridDocument.Current;
            if (gridProcessingTable is null)
            {
                return;
            }
            gridProcessingTable.HasHeader = !gridProcessingTable.HasHeader;
            _gridAnnotation.DrawType = gridProcessingTable.HasHeader ? GridDrawTypes.Full : GridDrawTypes.None;
            _gridAnnotation.UpdateHeaderRowStyle();
        }

        /// <summary>
        /// Opens the validation editor seeded with the column's current enabled flag and
        /// expression. The settings are written back and the column is revalidated only on OK, and
        /// the form is disposed either way.
        /// </summary>
        private void CellValidation_Click(object sender, EventArgs e)
        {
            using (var cell_validation = new GridValidationEdit_Form())
            {
                TableColumnIndex table_column_index = _gridDocument.Current.ConvertDataGridToTableColumn(_mouseCell.ColumnIndex);
                var title = "Edit Validation Calculation for " + _gridDocument.Current.OcrColumnHeader(table_column_index);
                if (cell_validation.ShowDialog(_context, this, _gridDocument.Current.ColumnDetails(table_column_index).InputValueValidationEnabled, _gridDocument.Current.ColumnDetails(table_column_index).InputValueValidation, GridValidationEdit_Form.GetPlaceholderNames(_gridDocument.Current.OcrColumnHeaders, _kfi, "GI"), title) == DialogResult.OK)
                {
                    _gridDocument.Current.ColumnDetails(table_column_index).InputValueValidationEnabled = cell_validation.EnableValidation;
                    _gridDocument.Current.ColumnDetails(table_column_index).InputValueValidation = cell_validation.ValidationText;
                    _gridDocument.Current.RefreshColumnValidation(table_column_index);
                }
            }
        }

        /// <summary>
        /// From the column-header row (index -1) the converted row index is used as-is. From a body
        /// row it is advanced by one.
        /// </summary>
        private void InsertRowAbove_Click(object sender, EventArgs e)
        {
            var table_row_index = _gridDocument.Current.ConvertDataGridToTableRow(_mouseCell.RowIndex);
            if (_mouseCell.RowIndex.Value < 0)
            {
                InsertRowLineIndex(table_row_index);
            }
            else
            {
                InsertRowLineIndex(table_row_index.Next());
            }
        }

        private void InsertRowBelow_Click(object sender, EventArgs e)
        {
            var table_row_index = _gridDocument.Current.ConvertDataGridToTableRow(_mouseCell.RowIndex);
            table_row_index= new TableRowIndex(table_row_index.Value + 2); // because of the insertion offset for all Above operations
            InsertRowLineIndex(table_row_index);
        }

        /// <summary>
        /// Split row inserts a line at the same index that insert-above uses from a body row.
        /// </summary>
        private void SplitRow_Click(object sender, EventArgs e)
        {
            var table_row_index = _gridDocument.Current.ConvertDataGridToTableRow(_mouseCell.RowIndex);
            InsertRowLineIndex(table_row_index.Next());
        }

        /// <summary>
        /// Merging deletes the row line between two rows. Merge-above deletes the line at the row's
        /// own table index, and merge-below deletes the line one further down.
        /// </summary>
        private void MergeRowAbove_Click(object sender, EventArgs e)
        {
            var table_row_index = _gridDocument.Current.ConvertDataGridToTableRow(_mouseCell.RowIndex);
            DeleteRowLine(_gridDocument.Current.ConvertTableToAnnotationRowLine(table_row_index));
        }

        private void MergeRowBelow_Click(object sender, EventArgs e)
        {
            var table_row_index = _gridDocument.Current.ConvertDataGridToTableRow(_mouseCell.RowIndex);
            DeleteRowLine(_gridDocument.Current.ConvertTableToAnnotationRowLine(table_row_index.Next()));
        }

        private void IgnoreRow_Click(object sender, EventArgs e)
        {
            ToggleIgnoreRow(_gridDocument.Current.ConvertDataGridToTableRow(_mouseCell.RowIndex));
        }

        private void DeleteRow_Click(object sender, EventArgs e)
        {
            if (_mouseCell.RowIndex.Value < 0)
            {
                DeleteRowLine(new AnnotationRowLineIndex(0));
                return;
            }
            var table_row_index = _gridDocument.Current.ConvertDataGridToTableRow(_mouseCell.RowIndex);
            DeleteRowLine(_gridDocument.Current.ConvertTableToAnnotationRowLine(table_row_index.Next()));
        }

        /// <summary>
        /// ClearRow receives the raw grid row index, not a converted table row.
        /// </summary>
        private void ClearRow_Click(object sender, EventArgs e)
        {
            ClearRow(_mouseCell.RowIndex);
        }

        /// <summary>
        /// Both column inserts convert the clicked grid column to an annotation line index, then
        /// adjust it for the case noted inline.
        /// </summary>
        private void InsertColumnLeft_Click(object sender, EventArgs e)
        {
            var annotation_column_index = _gridDocument.Current.ConvertDataGridToAnnotationColumnLine(_mouseCell.ColumnIndex);
            if (_mouseCell.ColumnIndex.Value == 0) //Extract column
            {
                InsertColumnLineIndex(annotation_column_index);
            }
            else //All other cases use zero based index
            {
                InsertColumnLineIndex(annotation_column_index.Next());
            }
        }

        private void InsertColumnRight_Click(object sender, EventArgs e)
        {
            var annotation_column_index = _gridDocument.Current.ConvertDataGridToAnnotationColumnLine(_mouseCell.ColumnIndex);
            if (_mouseCell.ColumnIndex.Value < 0) //Line selection column
            {
                InsertColumnLineIndex(annotation_column_index.Next());
            }
            else //All other cases use zero based index - add an extra 1 for being right of the target
            {
                InsertColumnLineIndex(annotation_column_index.Next().Next());
            }
        }
    }
}
