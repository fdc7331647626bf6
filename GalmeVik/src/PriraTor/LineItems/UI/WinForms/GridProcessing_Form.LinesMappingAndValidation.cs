using Drarivan.NotateXpressSdk;

using PriraTor.LineItems.Infrastructure;
using PriraTor.Windows.WinForms;
using PriraTor.Windows.WinForms.Controls.DataGridViews;

using GalmeVik.Common;
using GalmeVik.Dialogs;

using PriraTor.Models;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace PriraTor.LineItems.UI.WinForms {
	public partial class GridProcessing_Form: OIForm {

        private const int FIRST_INPUT_COLUMN = 0;

		#region Context Sensitive Menu Control
		private void SplitColumn_Click(object sender, EventArgs e)
		{
			// some duplication with 'InsertColumnLine_Click'
			var column_at_click_position = _gridDocument.Current.ConvertDataGridToAnnotationColumnLine(_mouseCell.ColumnIndex);
			InsertColumnLineIndex(column_at_click_position.Next());
		}

		private void MergeColumnLeft_Click(object sender, EventArgs e)
		{
			// some duplication with 'DeleteColumnLine_Click'
			var column_at_click_position = _gridDocument.Current.ConvertDataGridToAnnotationColumnLine(_mouseCell.ColumnIndex); 
			DeleteColumnLine(column_at_click_position);
		}

		private void MergeColumnRight_Click(object sender, EventArgs e)
		{
			// some duplication with 'DeleteColumnLine_Click'
			var column_at_click_position = _gridDocument.Current.ConvertDataGridToAnnotationColumnLine(_mouseCell.ColumnIndex); 
			DeleteColumnLine(column_at_click_position.Next());
		}

		private void DeleteColumn_Click(object sender, EventArgs e)
		{
			// cunningly just use the MergeColumnRight function
			if (_mouseCell.ColumnIndex.Value < 1)
				DeleteColumnLine(new AnnotationColumnLineIndex(0));
			else
			{
				var column_at_click_position = _gridDocument.Current.ConvertDataGridToAnnotationColumnLine(_mouseCell.ColumnIndex); 
				DeleteColumnLine(column_at_click_position.Next());
			}
		}

		private void ClearColumn_Click(object sender, EventArgs e)
		{
			ClearColumn(_mouseCell.ColumnIndex);

		}

        private void ClearRow(DataGridRowIndex data_row)
        {
            try
            {
                // The grid is switched to EditOnKeystrokeOrF2 while cells are cleared, so that
                // clearing does not open an editor. The finally block always restores EditOnEnter,
                // even when returning early or when an exception is thrown.
                this.Results_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                FinishUpGridEditing();
                // Columns below DataGridViewColumnsToSkip are not table columns and are skipped.
                for (int column_index = _gridDocument.DataGridViewColumnsToSkip; column_index < this.Results_DataGridView.ColumnCount; column_index++)
                {
                    ClearCell(new DataGridColumnIndex(column_index), data_row);
                }
                return;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                this.Results_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter; // Workaround for bug - Fix F6 not working after pressing \ key
            }
        }


        private void ClearCell(DataGridColumnIndex column_index, DataGridRowIndex data_row)
        {
            try
            {
                this.Results_DataGridView[column_index.Value, data_row.Value].Value = "";
                var grid_position = _gridDocument.Current.ConvertDataGridToTablePosition(new DataGridCellPosition(column_index, data_row));
                // The stored value is cleared too, including a value the user has already
                // entered, so the cleared cell is not submitted with its old text.
                _gridDocument.Current.Cell(grid_position).OverrideExistingValue("", CellValueSourceTypes.UserEntered);
                this.RefreshCellStatus(grid_position);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
		#endregion
		#region Menu 'Insert Column Line' Click
		private void InsertColumnLine_Click(object sender, EventArgs e)
		{
			InsertColumnLine(_lineMenuTargetLocation.X); // instead could pass a Point then select X or Y axis using 'IsVertical' property of line
		}

		private bool InsertColumnLineIndex(AnnotationColumnLineIndex column_index)
		{
			try
			{
				var ezecap_annotation_position = _gridAnnotation.CalculateNewColumnPosition(column_index);
				return InsertColumnLine(ezecap_annotation_position);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Inserts a new column line and updates the grid column headers
		/// </summary>
		private bool InsertColumnLine(int column_position)
		{
			try
			{
				FinishUpGridEditing();
				// The annotation line is inserted first because its returned line index decides
				// where the table column goes.
				var new_column_index = _gridDocument.Current.ConvertAnnotationColumnLineToTableRow(_gridAnnotation.InsertColumn(column_position));
                var ocr_columns_count = _gridDocument.Current.OcrColumnsCount;
                // The table column index is capped at OcrColumnsCount, so a line drawn past the
                // last OCR column still inserts at the OCR boundary and never beyond it. For
                // example, with 4 OCR columns, an index of 6 becomes 4.
                new_column_index = new TableColumnIndex(Math.Min(ocr_columns_count, new_column_index.Value)); // dont allow user to add new columns beyond our OCR columns.
				_gridDocument.Current.InsertColumn(new_column_index, column_position);
				RefreshOutputColumnHeaders();
				this.UpdateInputDocumentOnSecondaryPage();
                this.ReselectCurrentCell();
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		// This method is used to 'correct' the Input Document on the front-end form
		// The user has changed the number of columns on the primary grid
		// If it matches the secondary grid then update the UI
		private void UpdateInputDocumentOnSecondaryPage()
		{
			try
			{
				if (!_gridDocument.OnFirstPage && (InputDocument_ComboBox.SelectedIndex == _firstDocumentIndex - 1) && _gridDocument.Current.OcrColumnsCount == _gridDocument.Primary.OcrColumnsCount)
				{
					var current_document_name = _gridDocument.Primary.InputDocument.Name;
					InputDocument_ComboBox.SafeComboBoxTextSelect(current_document_name, FIRST_INPUT_COLUMN);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

		}

		private void RefreshOutputColumnHeaders()
		{
			if (CreatingNewOutputMapping)
			{
				var output_headers = _gridDocument.Current.ColumnOutputHeaders;
				for (int column_index = 0; column_index < output_headers.Count; column_index++)
				{
					var table_column_index = new TableColumnIndex(column_index);
					var grid_column_index = _gridDocument.Current.ConvertTableToDataGridColumn(table_column_index);
					this.Output_DataGridView[grid_column_index.Value, this._outputHeadersRow].Value = output_headers[column_index];
				}
				HideHiddenColumns();
			}
			RefreshColumnStyles();
		}

		/// <summary>
		/// Hides specific columns, the first time a new column is added
		/// </summary>
		private void HideHiddenColumns()
		{
			bool is_data_source = LineItemsUtil.IsDataSource(_gridDocument.SourceType);

			for (var table_index = 0; table_index < _gridDocument.Current.ColumnCount; table_index++)
			{
				// the user should not be able to see the input column for a data source, except when no input doc is set
				var column_details = _gridDocument.Current.ColumnDetails(new TableColumnIndex(table_index));
				// A column is hidden only when it is flagged Hide and it is either a non-input
				// column or the source is a data source. It also needs an input document set, or a
				// column that does not allow mapping. The single | evaluates both sides, with no
				// short-circuit.
				bool hide = (!column_details.IsInput | is_data_source) && column_details.Hide && ((_gridDocument.Current.InputDocument != null) || (!column_details.AllowMapping));

				var grid_index = _gridDocument.Current.ConvertTableToDataGridColumn(new TableColumnIndex(table_index));
                this.Results_DataGridView.Columns[grid_index.Value].Visible = !hide;
				this.Output_DataGridView.Columns[grid_index.Value].Visible = !hide;
			}
		}
		#endregion
		#region Menu 'Delete Column Line' Click
		private void DeleteColumnLine_Click(object sender, EventArgs e)
		{
			// could pass a Point then select X or Y axis using 'IsVertical' property of line
			// faster if it were not imaging specific, does it need to be?

			DeleteColumnLine(_targetColumnLine);
		}

		private bool DeleteColumnLine(AnnotationColumnLineIndex target_column_line)
		{
			try
			{
				FinishUpGridEditing();
				_gridAnnotation.DeleteColumn(target_column_line);
				_gridDocument.Current.DeleteColumn(target_column_line);
				ClearNonOcrColumnHeaders();
				this.RefreshOutputColumnHeaders();
				this.UpdateInputDocumentOnSecondaryPage();
                this.ReselectCurrentCell();
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Hidden columns have their column headers changed to indendenty them as hidden.
		/// </summary>
		private void ClearNonOcrColumnHeaders()
		{
			// Only columns from OcrColumnsCount upward are touched. Their header text is taken
			// from the row 0 cell of that column.
			for (var column_index = _gridDocument.Current.OcrColumnsCount; column_index < _gridDocument.Current.ColumnCount; column_index++)
			{
				this.Results_DataGridView.Columns[column_index].HeaderText = _gridDocument.Current.Cell(new TableCellPosition(new TableColumnIndex(column_index), new TableRowIndex(0))).Text;
			}
		}
		#endregion
		#region Menu 'Insert Row Line' Click
		private void InsertRowLine_Click(object sender, EventArgs e)
		{
			InsertRowLine(_lineMenuTargetLocation.Y); // instead could pass a Point then select X or Y axis using 'IsVertical' property of line
		}

		private bool InsertRowLineIndex(TableRowIndex row_index)
		{
			try
			{
				var ezecap_annotation_position = _gridAnnotation.CalculateNewRowPosition(_gridDocument.Current.ConvertTableToAnnotationGridRow(row_index));
				return InsertRowLine(ezecap_annotation_position);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Inserts a new row line and updates the datagrid in the appropriate location
		/// </summary>
		private bool InsertRowLine(int row_position)
		{
			try
			{
				FinishUpGridEditing();
				var table_at_row_position = _gridDocument.Current.ConvertAnnotationGridToTableRow(_gridAnnotation.CellContainingCursor(new Point(0, row_position)).RowIndex);
				// Row 0 and indexes at or past RowCount are left alone. Only an ignored data row
				// is un-ignored, so the split lands on a visible row.
				if (table_at_row_position.Value > 0 && table_at_row_position.Value < _gridDocument.Current.RowCount && _gridDocument.Current.RowIgnored(table_at_row_position))
				{
					// we want to further split an empty row.  We will unignore the row and try the split of the subrow
					MireTo.DebugMessage("Un-ignoring row so it can be split", MessageSeverity.InfoDetail);
					ToggleIgnoreRow(table_at_row_position);
				}
				var new_row_index = _gridAnnotation.InsertRow(row_position);
				// The annotation returns the new line. The table row inserted is the one before
				// that line, which is the upper half of the split row.
				_gridDocument.Current.InsertRow(_gridDocument.Current.ConvertAnnotationRowLineToTableRow(new_row_index).Previous(), row_position);
				this.ReselectCurrentCell();
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}
		#endregion
		#region Menu 'Delete Row Line' Click
		private void DeleteRowLine_Click(object sender, EventArgs e)
		{
			// could pass a Point then select X or Y axis using 'IsVertical' property of line

			DeleteRowLine(_targetRowLine);
		}

		// Faster if it were not imaging specific, does it need to be?
		private bool DeleteRowLine(AnnotationRowLineIndex target_row_line)
		{
			try
			{
				FinishUpGridEditing();
				// the line needs to be translated to a row index
				var target_row_index = _gridDocument.Current.ConvertAnnotationRowLineToTableRow(target_row_line);
				// if either of the rows we are deleting are ignored we will unignore them first as the user is expecting that row to be processed and cant otherwise 'combine' rows
				if (target_row_index.Value > 0)
				{
					var row_index_above = target_row_index.Previous();
					if (_gridDocument.Current.RowIgnored(row_index_above))
					{
						MireTo.DebugMessage("Un-ignoring top row so it can be merged", MessageSeverity.InfoDetail);
						ToggleIgnoreRow(row_index_above);
					}
					// The bottom row is checked only when it exists, because the target index can
					// equal RowCount when the last line is deleted.
					if ((target_row_index.Value < _gridDocument.Current.RowCount) && (_gridDocument.Current.RowIgnored(target_row_index)))
					{
						MireTo.DebugMessage("Un-ignoring bottom row so it can be merged", MessageSeverity.InfoDetail);
						ToggleIgnoreRow(target_row_index);
					}
				}
				else
				{
					// removing new header line
					// check row 1 is not ignored as it should not be ignored
					if ((_gridDocument.Current.RowCount > 1) && (_gridDocument.Current.RowIgnored(new TableRowIndex(1))))
					{
						MireTo.DebugMessage("Un-ignoring new header row as it can not be ignored", MessageSeverity.InfoDetail);
						ToggleIgnoreRow(new TableRowIndex(1));
					}
				}


				// grab the point as this function has the potential to shift grid selection
				var row_and_column_offset = _selectedCell;
				// The current cell is read after the un-ignore toggles above, because toggling can
				// move the cursor out of the row held in _selectedCell.
				if (this.Results_DataGridView.CurrentCell != null) // if its null, we must have lost the cell cursor already
				{
					// we need the original position within the grid. 
					// caters for an error occuring when we unignore a row.  we may have moved the cursor out of the selected row
					row_and_column_offset.ColumnIndex = _gridDocument.Current.ConvertDataGridToTableColumn(new DataGridColumnIndex(this.Results_DataGridView.CurrentCell.ColumnIndex));
					row_and_column_offset.RowIndex = _gridDocument.Current.ConvertDataGridToTableRow(new DataGridRowIndex(this.Results_DataGridView.CurrentCell.RowIndex));
				}

                // When the row being removed is at or above the cursor, the cursor moves up one
                // row so it stays on the same data after the delete. It never moves above row 0.
                if (row_and_column_offset.RowIndex.Value >= target_row_index.Value && row_and_column_offset.RowIndex.Value > 0)
				{
					// if we are deleting a row that is in front of the cursor, we should move the cursor out of the way
					row_and_column_offset.RowIndex = row_and_column_offset.RowIndex.Previous();
				}

				// wipe the datagridsource and the annotation grid
				_gridAnnotation.DeleteRow(target_row_line);
				_gridDocument.Current.DeleteRow(target_row_line);

				// now the grid values should be as they were
				// set the cursor position in the grid to match the previous / top rows location
				SelectCell(_gridDocument.Current.ConvertTableToDataGridPosition(row_and_column_offset));
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}
		#endregion
		#region Menu 'Delete Trailing Rows Click
		private void DeleteTrailingDataRows_Click(object sender, EventArgs e)
		{
			var target_row_index = _gridDocument.Current.ConvertDataGridToTableRow(_mouseCell.RowIndex);
			DeleteTrailingRows(_gridDocument.Current.ConvertTableToAnnotationRowLine(target_row_index.Next()));
		}

		private void DeleteTrailingImageRows_Click(object sender, EventArgs e)
		{
			var image_cell = _gridAnnotation.CellContainingCursor(new Point(0, _lineMenuTargetLocation.Y)).RowIndex;
			DeleteTrailingRows(_gridDocument.Current.ConvertAnnotaionGridRowToAnnotationRowLine(image_cell.Next()));
		}

		/// <summary>
		/// Deletes all trailing rows *below* the target row
		/// </summary>
		private bool DeleteTrailingRows(AnnotationRowLineIndex target_row_line)
		{
			try
			{
				FinishUpGridEditing();

				// A target at or below line 1 leaves no data rows, so the whole grid is cleared
				// rather than deleted row by row.
				if (target_row_line.Value <= 1)
				{
					MireTo.DebugMessage("Deleting all rows", MessageSeverity.InfoDetail);
					ClearGrid();
					return true;
				}

				using (new SuspendDrawingContext(this, this.Results_DataGridView))
				using (new SuspendDrawingContext(this, this.Main_ImageXView))
				using (new ShowWaitCursor(this))
				{
					// The selection is parked on the first removed row before deletion, so
					// ReselectCurrentCell has a position to work from afterwards.
					_selectedCell.RowIndex = _gridDocument.Current.ConvertAnnotationRowLineToTableRow(target_row_line);
					// Each pass deletes the same line index, so the rows below slide up into it.
					// Looping on RowLineCount removes every row from the target down, and the
					// annotation and the table are deleted in step so their indexes stay aligned.
					while (_gridAnnotation.RowLineCount > target_row_line.Value)
					{
						_gridAnnotation.DeleteRow(target_row_line);
						_gridDocument.Current.DeleteRow(target_row_line);
					}
				}

				this.ReselectCurrentCell();

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}
		#endregion

		#region Menu 'Unignore Row'
		private void ToggleIgnoreRowLine_Click(object sender, EventArgs e)
		{
			ToggleIgnoreRow(_gridDocument.Current.ConvertAnnotationGridToTableRow(_targetImageCell.RowIndex));
		}

		private bool ToggleIgnoreRow(TableRowIndex table_row_index)
		{
			try
			{
				FinishUpGridEditing();

				var data_row_index = _gridDocument.Current.ConvertTableToDataGridRow(table_row_index);

				// The data-grid row index is converted before the toggle, and the toggle's new
				// state then drives both the grid row's visibility and the image row's mark.
				_gridDocument.Current.ToggleIgnoreRow(table_row_index);
				SuspendDrawing(this.Results_DataGridView);
				this.Results_DataGridView.Rows[data_row_index.Value].Visible = (!_gridDocument.Current.RowIgnored(table_row_index));
				_gridAnnotation.SetIgnoreRow(_gridDocument.Current.ConvertTableToAnnotationGridRow(table_row_index), _gridDocument.Current.RowIgnored(table_row_index));
				this.RefreshRowLineNumbers(data_row_index);
				this.UpdateAllDisplayedTotals();
				ResumeDrawing(this.Results_DataGridView);
				this.ReselectCurrentCell();
				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}
		#endregion

		#region Clear Column
		private void ClearColumn(DataGridColumnIndex column_index)
		{
			try
			{
				this.Results_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
				FinishUpGridEditing();
				// RowCount is captured once before the loop. Clearing cells does not add or remove
				// rows.
				for (int data_row_index = this.Results_DataGridView.RowCount, row_index = 0; row_index < data_row_index; row_index++)
				{
					ClearCell(column_index, new DataGridRowIndex(row_index));
				}
				return;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				this.Results_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter; // Workaround for bug - Fix F6 not working after pressing \ key
			}
		}
		#endregion

		#region RefreshRowLineNumbers
		private void RefreshRowLineNumbers(DataGridRowIndex start_at)
		{
			var last_row_index = this.Results_DataGridView.RowCount;
			int invisible_rows_since = 0;

			// offset any rows that will not be changed by the number of invisible (ignored) rows
			for (var row_index = 0; row_index < start_at.Value; row_index++)
			{
				if (!this.Results_DataGridView.Rows[row_index].Visible)
					invisible_rows_since++;
			}

			for (var row_index = start_at.Value; row_index < last_row_index; row_index++)
			{
				// Visible rows are numbered 1-based, skipping ignored rows. For example, if rows
				// 0..3 have row 1 hidden, the labels are 1, -, 2, 3.
				if (this.Results_DataGridView.Rows[row_index].Visible)
					this.Results_DataGridView.Rows[row_index].HeaderCell.Value = (row_index - invisible_rows_since + 1).ToString();
				else
					invisible_rows_since++;
			}
		}
		#endregion

		#region Manual Grid Select
		private void NotateXpress_Control_AnnotationAdded(object sender, Drarivan.NotateXpressSdk.AnnotationAddedEventArgs e)
		{
			// Hate the fact that we are using a timer to process the response, but 
			// notate express fires the annotation added event before it will happily change the tool back to select

			_userSelectionRectangle = e.Element;
			this.CancelManualGridDefine();
			// The selection rectangle is processed in the timer tick, after the NotateXpress
			// AnnotationAdded handler has returned.
			UserSelect_Timer.Enabled = true;
		}

		private void UserSelect_Timer_Tick(object sender, EventArgs e)
		{
			UserSelect_Timer.Enabled = false;
			if (_userSelectionRectangle != null)
			{
				MireTo.DebugMessage("Manually selecting the grid", MessageSeverity.InfoDetail);
				var selection_rectangle = _userSelectionRectangle.BoundingRectangle;
				// remove the element so that they dont not display again if an errors is encountered
				NotateXpress_Control.Layers.Selected().Elements.Remove(_userSelectionRectangle);
				_userSelectionRectangle = null;

				// finally remove the event handler so we dont find a grid twice
				NotateXpress_Control.AnnotationAdded -= NotateXpress_Control_AnnotationAdded;
				// reset annotation mode to select
				NotateXpress_Control.InteractMode = AnnotationMode.Select;

				// find the grid that was identified
				this.FindGrid(selection_rectangle);

				// turn off the control changed event handlers
				this.DettachGridEventHandlers();

				//  attach the control changed event handlers (Get rid of at any earlier opportunity) - circular dependency 
				this.AttachGridEventHandlers();

				// update the form
				this.ShowGrid(false);
			}
		}
		#endregion

		#region Output Column Mapping
		private bool CreatingNewOutputMapping
		{
			get
			{
				// A new mapping is being created only when the list has documents before
				// _firstDocumentIndex, the first combo entry is selected, and the first page is
				// shown.
				return (_firstDocumentIndex > 0) && (InputDocument_ComboBox.SelectedIndex == 0) && (_gridDocument.OnFirstPage);
			}
		}

		private void Output_DataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) // detects drag operation when the mouse button is pressed down on the lozenge
		{
			// Dragging can start only from the last row of the output grid, with the left button,
			// on a real column whose table column allows mapping.
			if (CreatingNewOutputMapping && (e.Button == MouseButtons.Left) && (e.ColumnIndex > -1) && (e.RowIndex == this.Output_DataGridView.RowCount - 1))
			{
				var grid_column = _gridDocument.Current.ConvertDataGridToTableColumn(new DataGridColumnIndex(e.ColumnIndex));
				if (!_gridDocument.Current.ColumnDetails(grid_column).AllowMapping)
					return;
				_sourceCell = this.Output_DataGridView[e.ColumnIndex, e.RowIndex];
				var drag_sized = SystemInformation.DragSize;
				// The drag box is centred on the press point and sized to the system drag
				// threshold. Moving outside it starts the drag.
				_dragBox = new Rectangle(new Point(e.X - drag_sized.Width / 2, e.Y - drag_sized.Height / 2), drag_sized);
			}
		}

		private void Output_DataGridView_DragDrop(object sender, DragEventArgs e) // detects 'drop' operation
		{
			_targetCell = null;
			if (_sourceCell == null) 
				return;

			Point screen_point = this.Output_DataGridView.PointToClient(new Point(e.X, e.Y));
			DataGridView.HitTestInfo hit_test_info = this.Output_DataGridView.HitTest(screen_point.X, screen_point.Y);

			if (DataGridViewHitTestType.Cell == hit_test_info.Type)
			{
				// if none of this stuff happens we want the user to see that they cant do this move
				if (hit_test_info.ColumnIndex != _sourceCell.ColumnIndex)
				{
					// we are changing the mapping so that we display column x, at position y, 
					// we want to log the fact that we are changing the original column x
					// the bloody header text is the output mapping label
					this._targetCell = this.Output_DataGridView[hit_test_info.ColumnIndex, _outputHeadersRow];
					// highlighted cell does not clear itself when dropped outside the grid.
					if (e.Effect == DragDropEffects.Move)
						this.Output_DataGridView.Refresh();
				}
			}
			else if (hit_test_info.Type == DataGridViewHitTestType.None && e.Effect == DragDropEffects.Move)
			{
				var grid_column = _gridDocument.Current.ConvertDataGridToTableColumn(new DataGridColumnIndex(_sourceCell.ColumnIndex));
				if (_gridDocument.Current.ColumnDetails(grid_column).IsOutput)
				{
					_gridDocument.Current.UnmapColumn(grid_column);
					RefreshOutputColumnHeaders();
				}
			}
		}

		private void Output_DataGridView_DragOver(object sender, DragEventArgs e) // must allow DragOver so that the DragDrop operation is possible
		{
			var screen_point = this.Output_DataGridView.PointToClient(new Point(e.X, e.Y));
			var hit_test_info = this.Output_DataGridView.HitTest(screen_point.X, screen_point.Y);
			if (DataGridViewHitTestType.Cell == hit_test_info.Type)
			{
				var target_grid_column = new DataGridColumnIndex(hit_test_info.ColumnIndex);
				var target_column = _gridDocument.Current.ConvertDataGridToTableColumn(target_grid_column);
				// A target column index of -1 means the column is not a table column, and it is
				// refused.
				if ((target_column.Value > -1) && _gridDocument.Current.ColumnDetails(target_column).AllowMapping)
					e.Effect = DragDropEffects.Move;
				else
					e.Effect = DragDropEffects.None;
			}
			else if (_sourceCell == null)
				e.Effect = DragDropEffects.None;
			else
			{
				var source_column = _gridDocument.Current.ConvertDataGridToTableColumn(new DataGridColumnIndex(_sourceCell.ColumnIndex));
				// Dragging off the grid is allowed only for a column that is mapped, with
				// OutputPosition above -1, and not computed, because that drop unmaps it.
				if ((hit_test_info.Type == DataGridViewHitTestType.None)
					&& (source_column.Value > -1)
					&& (_gridDocument.Current.ColumnDetails(source_column).OutputPosition > -1)
					&& !_gridDocument.Current.ColumnDetails(source_column).IsComputedOutput)
					e.Effect = DragDropEffects.Move; // allow the movement because we can remove the value (set output position back to -1)
				else
					e.Effect = DragDropEffects.None;
			}

			// scroll topmost header left as the mouse approaches the left column
			if (hit_test_info.Type == DataGridViewHitTestType.RowHeader)
			{
				// scroll left
				if (this.Output_DataGridView.FirstDisplayedScrollingColumnIndex > 0)
				{
					// Auto-scroll runs at most one column per 500 ms, so a hovering drag does not
					// race across the grid.
					if ((DateTime.Now - _lastAutoScrollTime).TotalMilliseconds > 500)
					{
						_lastAutoScrollTime = DateTime.Now;
						this.Output_DataGridView.FirstDisplayedScrollingColumnIndex -= 1;
					}
				}
			}
			else if (screen_point.X > (this.Output_DataGridView.Bounds.Right - 40))
			{
				// scroll right
				if (this.Output_DataGridView.FirstDisplayedScrollingColumnIndex >= 0)
				{
					if ((DateTime.Now - _lastAutoScrollTime).TotalMilliseconds > 500)
					{
						_lastAutoScrollTime = DateTime.Now;
						this.Output_DataGridView.FirstDisplayedScrollingColumnIndex += 1;
					}
				}
			}
		}

		private void Output_DataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) // update the Drag rectangle bounds after the drop event
		{
			_dragBox = Rectangle.Empty;
		}

		private void Output_DataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e) // if the drag rectangle is set - initiate the DragDrop operation
		{
			// not quite sure about how the drop event detection works. the below condition seems to be checked twice in the flow before the drop events are triggered
			// any modification to the below condition to detect smaller drag events (0 or 1 pixel moves), creates an additional drag event apart from the 
			// drop event that is triggered at the end of the drag visual
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) // it checks if the left mouse button is pressed down
			{
				if ((_sourceCell != null) && (this._dragBox != Rectangle.Empty) && !_dragBox.Contains(e.X, e.Y)) // it checks if the mouse on the move has gone out of the drag box
				{
					_screenOffset = new Point(-SystemInformation.WorkingArea.Location.X, -SystemInformation.WorkingArea.Location.Y);
					this.LozengePainter.DrawDraggableLozenge(CommonFunctions.ObjectToNonNullString(_sourceCell.Value), this.Output_DataGridView.Font);
					// DoDragDrop blocks until the drop ends. _targetCell is set by the DragDrop
					// handler during that call, so the swap below sees the drop result.
					this.Output_DataGridView.DoDragDrop(_sourceCell, DragDropEffects.Scroll | DragDropEffects.Move);
					if (this._targetCell != null)
					{
						// i hate doing this: Sets the focus on the dropped cell
						_targetCell.DataGridView.CurrentCell = _targetCell;

						var grid_source = _gridDocument.Current.ConvertDataGridToTableColumn(new DataGridColumnIndex(_sourceCell.ColumnIndex));
						var grid_target = _gridDocument.Current.ConvertDataGridToTableColumn(new DataGridColumnIndex(_targetCell.ColumnIndex));

						// Swap Mapping
						if (_gridDocument.Current.UpdateColumnMapping(grid_source, grid_target))
						{
							this.RefreshOutputColumnHeaders();
						}
					}
					// Both cells are cleared after every drag, so a later mouse move cannot start
					// another drag.
					this._targetCell = null;
					this._sourceCell = null;
				}
			}
		}

		/// <summary>
		/// Closes the 'tool' tip if the user drags to far away from the window
		/// </summary>
		private void Mapping_DataGridView_QueryContinueDrag(object sender, QueryContinueDragEventArgs e) 
		{
			Point screen_point = Control.MousePosition;
			// The working-area offset taken when the drag began is applied to the mouse position,
			// and the drag is cancelled once the pointer leaves the form's desktop bounds.
			screen_point.Offset(_screenOffset);
			if (!DesktopBounds.Contains(screen_point))
			{
				e.Action = DragAction.Cancel;
			}
		}
		#endregion
		#region Grid Form Validation

		//Note: No 'note' that uses the grid has worked out that you can return validate to cancel the form close event
		// validation of the grid could be better structured because it is an escaped event. 
		// Escaping after the data has actually been updated, and errors validated
		// this shouldnt affect the client at all, apart from messy code
		private bool ValidateMapping()
		{
			try
			{
				// Abort if we dont have a grid
				if (!HasOcrGrid && !_gridDocument.OnFirstPage)
					return true;

				if (CreatingNewOutputMapping)
				{
					// mapping has changed, inputs are not the same
					if (!_gridDocument.OnFirstPage)
					{
						MireTo.LogWarningAndShowUser("The selected input document name does not match the previous page.  Add or remove columns until the number of columns matches the previous page", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
						return false;
					}

					// validate new doc 
					if (String.IsNullOrWhiteSpace(this.NewName_TextBox.Text))
					{
						MireTo.LogWarningAndShowUser("Please provide an Input Document Name", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
						NewName_TextBox.Focus();
						return false;
					}
					// Names are compared without case, so names that differ only in case count as
					// duplicates.
					if (_currentField.GridInputDocuments.Any(d => String.Equals(d.Name, this.NewName_TextBox.Text, StringComparison.CurrentCultureIgnoreCase)))
					{
						MireTo.LogWarningAndShowUser("'" + NewName_TextBox.Text + "' already exists. Please provide a different Input Document Name", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
						NewName_TextBox.Focus();
						return false;
					}
				}
				else if (this._gridDocument.OnFirstPage && !this._gridDocument.SecondaryMappingIsValid()) 
				{
					// if we are using the primary form, and it has changed and will adversly affect the following subgrids, we need to warn the user that their operation will destroy the data.
					MireTo.DebugMessage("Input document has changed. Grids on the following pages will be cleared", MessageSeverity.WarnNormal);

					// Accepting resets the grids on the later pages. Cancelling keeps the form
					// open.
					if (MessageBox.Show(this, "Input document has changed. Grids on the following pages will be cleared", "Validation Error", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						this._gridDocument.ResetSecondaryGrids();
					}
					else
					{
						return false;
					}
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
        /// When an input document has fewer rows than the maximum number of rows, cells can be manually filled to 'over write' non-existent data
        /// At the end of the form, the 'manual' rows that were not over-written with data should be removed.
        /// This will however allow any position that has been 'deliberately ignored' or which has had data removed from it, to be skipped
        /// </summary>
        private bool RemoveUnusedManualRows()
        {
            // Trailing-row removal applies only to an OCR grid whose recognition result ignores
            // OCR data.
            if (!HasOcrGrid || !_gridDocument.Current.RecognitionResult.IgnoreOcrData)
                return true;

            // we are about to erase rows.  user may want them later
            this.SaveMissingRowLocations();


            var grid = _gridDocument.Current;
            // cant remove rows if there aren't any
            if (grid.RowCount < 2)
                return true;

            // go through the grid looking for rows at the end that have no data in them
            var remove_row = grid.DataRowIndexes().Reverse().TakeWhile(row_index => Enumerable.Range(0, grid.InputDocument.Columns.Count).All(column => String.IsNullOrEmpty(grid.Cell(new TableCellPosition(new TableColumnIndex(column), row_index)).Text))).ToList();
            // When every data row is empty, RowCount minus the header, the user must confirm
            // before submitting an empty grid.
            if ((remove_row.Count == grid.RowCount - 1) && (MessageBox.Show(this, "Would you like to submit this empty grid?", ApplicationInstance.ApplicationInstanceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                return false;

            if (remove_row.Count > 0)
            {
                grid.DeleteRows(remove_row.Select(r => grid.ConvertTableToAnnotationRowLine(r)).ToList());
            }
            return true;
        }

        // Grid Validation Columns & Grid
        private bool ValidateCells()
		{
			if (!HasAnyGrid || _skipValidation)
				return true;

            // When cell errors are found, the result equals _skipValidation, which
            // ShowValidationDialog has just set. A user who chose to skip passes, and any other
            // user is taken to the selected cell and validation fails.
            var invalid_positions = _gridDocument.Current.CellsWithErrors(CellValidationErrors.AllErrors);
			if (invalid_positions.Count > 0)
			{
				var detailed_errors = _gridDocument.Current.ConvertToUserReadablePositions(invalid_positions, _gridDocument.Current.FirstDataRowIndex);
				var user_row_selected = ShowValidationDialog(detailed_errors, "Cell");
				if (user_row_selected > -1)
				{
					var grid_position = _gridDocument.Current.ConvertTableToDataGridPosition(invalid_positions[user_row_selected]);
					this.Results_DataGridView.CurrentCell = this.Results_DataGridView[grid_position.ColumnIndex.Value, grid_position.RowIndex.Value];
				}
				return _skipValidation;
			}
			return true;
		}

		private bool ValidateColumns()
		{
			if (_skipValidation)
				return true;

			var columns_with_error = _gridDocument.GetInvalidColumns();
			if (columns_with_error.Count > 0)
			{
				// Column errors are named with the primary grid's column names, and the cursor is
				// set in row 0 of the selected column.
				var error_messages = columns_with_error.Select(column => _gridDocument.Primary.UserColumnName(column.ColumnIndex) + " - " + column.ErrorDescription).ToList();
				var user_column_selected = ShowValidationDialog(error_messages, "Column");
				if (user_column_selected > -1)
				{
					var grid_position = _gridDocument.Primary.ConvertTableToDataGridColumn(columns_with_error[user_column_selected].ColumnIndex);
					this.Results_DataGridView.CurrentCell = this.Results_DataGridView[grid_position.Value, 0];
				}
				return _skipValidation;
			}
			return true;
		}

		// focus the user to the first column that has an error if they cant fix the problem.
		private int ShowValidationDialog(List<string> errors, string validation_type)
		{
			MireTo.DebugMessage(String.Join(", ", errors), MessageSeverity.WarnNormal);
			using (var errors_form = new GridValidationResults_Form())
			{
				// Skipping is offered only when the field does not force validation fixes. The
				// result is stored in _skipValidation, so later checks are skipped too.
				this._skipValidation = errors_form.ShowDialog(this._context, this, !_currentField.GridForceValidationFixes, errors, validation_type);
				if (!this._skipValidation)
				{
					MireTo.DebugMessage(string.Format("Row {0} selected", errors_form.SelectedIndex + 1));
					// -1 is returned when skipped, and the caller then moves no cursor.
					return errors_form.SelectedIndex;
				}
			}
			return -1;

		}
		#endregion

		#region Control Methods
		private GridInputDocument SelectedInputDocument
		{
			get
			{
				// This returns null when the combo text matches no profile input document.
				return _profileManager.InputDocuments.ItemOrNullByName(InputDocument_ComboBox.Text);
			}
		}

        //  Cancel / Apply Buttons

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Close form
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
