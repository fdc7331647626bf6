/*
 * Manages the grid-processing form's input-document mapping, in-place column-header editing,
 * keyboard shortcuts, cell edits (including "=" formulas), window z-order and orphan-row merging.
 * Choosing an entry in InputDocument_ComboBox routes either to LoadNewDocument (new-mapping mode)
 * or LoadExistingDocument, and both then refresh output headers, column styles, ignored rows and
 * totals for _gridDocument.Current. Several fields carry state between handlers: _isLoadingMapping
 * and _isResettingInputDocument mute the selection handler, _ignoreColumnWidthChangeLocks is
 * raised and lowered in try/finally around loads, and _loadingCellValue marks programmatic cell
 * writes so CellValueChanged skips them. Header editing overlays one lazily created TextBox;
 * _columnHeaderEditIndex of -1 means no header is being edited, and FinishUpHeaderEditing must run
 * before another header edit starts so the typed text is saved.
 */
using PriraTor.Primitives.Extensions;
using PriraTor.Server.Api.Contracts.Models;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.Logging;
using GalmeVik.Properties;
using System;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using System.Runtime.InteropServices;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form : OIForm
    {
        /// <summary>
        /// Handles a new input-document selection. Shows the include-checkbox column only when the
        /// source is a data source and the field does not always include rows. If the existing
        /// mapping fails to load and OnFirstPage is true, the combo is put back to the last good
        /// index; otherwise the grid is cleared. The define, merge-orphans and clear buttons are
        /// hidden for data sources.
        /// </summary>
        private void InputDocument_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _insertColumnLineOnImage_MenuItem.Visible = AllowColumnChanges;
            if (_isLoadingMapping || _isResettingInputDocument)
            {
                return;
            }

            Results_DataGridView.Columns[_includeColumnIndex].Visible = _gridDocument != null &&
                LineItemsUtil.IsDataSource(_gridDocument.SourceType) &&
                _currentField.GridDataRowsInclusionMode != GridDataInclusionModes.AlwaysInclude;


            // In new-mapping mode the selection is always recorded, because LoadNewDocument logs
            // its exceptions and never reports failure.
            if (CreatingNewOutputMapping)
            {
                LoadNewDocument();
                RefreshSummaryRowVisibility();
                _lastSelectedInputDocument = InputDocument_ComboBox.SelectedIndex;
            }
            else if (LoadExistingDocument())
            {
                // _lastSelectedInputDocument holds the last index that loaded successfully, so a
                // later failure can revert to it.
                _lastSelectedInputDocument = InputDocument_ComboBox.SelectedIndex;
                RefreshSummaryRowVisibility();
            }
            else if (_gridDocument.OnFirstPage)
            {
                // Couldn't load the selection, put it back to what it was before
                _isResettingInputDocument = true;
                InputDocument_ComboBox.SelectedIndex = _lastSelectedInputDocument;
                _isResettingInputDocument = false;
            }
            else
            {
                ClearGrid();
            }

            Define_ToolStripButton.Visible = !LineItemsUtil.IsDataSource(_gridDocument.SourceType);
            MergeOrphans_ToolStripButton.Visible = !LineItemsUtil.IsDataSource(_gridDocument.SourceType);
            Clear_ToolStripButton.Visible = !LineItemsUtil.IsDataSource(_gridDocument.SourceType);
        }

        /// <summary>
        /// Checks to see if the current document recognition column locations need to be 
        /// updated to fit the selected input document
        /// </summary>
        /// <param name="input_document">The input document being loaded</param>
        /// <returns>false if the column locations were not successfully updated</returns>
        private bool UpdateColumnsToFitInputDocument(GridInputDocument input_document)
        {
            try
            {
                // Same test that LoadExistingDocument makes before calling here. When the column
                // counts already match, nothing changes and true is returned.
                if (LineItemsUtil.IsDocumentRecognitionSource(_gridDocument.SourceType) &&
                    input_document.Columns.Count != _gridDocument.Current.OcrColumnsCount)
                {
                    // Columns don't match. This happens when the recognition zone has moved since the document mapping 
                    // was first created, or if we're loading a non-recognised document into a recognised field.
                    FinishUpGridEditing();
                    // Column positions come from the recognition zone rectangle and the input
                    // document's column definitions. The new header and secondary-page state are
                    // then refreshed and the current cell reselected.
                    int[] column_locations = LineItemsUtil.GetDocumentColumnLocationsOrDefault(_gridDocument.Current.RecognitionResult.ZoneRect,input_document);
                    _gridDocument.Current.UpdateAllColumnLocations(column_locations);
                    RefreshOutputColumnHeaders();
                    UpdateInputDocumentOnSecondaryPage();
                    ReselectCurrentCell();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged and returned as false, which leads LoadExistingDocument to
                // return false and the selection handler to revert.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Applies the selected stored input document to the current page: it realigns recognition
        /// columns if needed, restores normal label styling, shows the description, swaps the
        /// mapping and refreshes headers, styles, ignored rows and totals. It returns false on any
        /// logged exception or column-fit failure, which the selection handler uses to revert the
        /// combo.
        /// </summary>
        private bool LoadExistingDocument()
        {
            try
            {
                _ignoreColumnWidthChangeLocks++;
                GridInputDocument input_document = SelectedInputDocument;
                bool recognition_locations_updated = LineItemsUtil.IsDocumentRecognitionSource(_gridDocument.SourceType)
                    && input_document.Columns.Count != _gridDocument.Current.OcrColumnsCount;

                if (recognition_locations_updated)
                {
                    if (!UpdateColumnsToFitInputDocument(input_document))
                    {
                        return false;
                    }
                }

                // _existingDocumentFont is captured the first time LoadNewDocument runs; if
                // new-document mode was never entered it is null and the labels still have their
                // original style.
                if (_existingDocumentFont != null)
                {
                    InputDocument_Label.ForeColor = _existingDocumentForeColour;
                    InputDocument_Label.Font = _existingDocumentFont;

                    NewName_Label.ForeColor = _existingDocumentForeColour;
                    NewName_Label.Font = _existingDocumentFont;
                }
                HighlightNewDocumentMode(false);
                InitialiseInputDocumentControls();

                Description_TextBox.Text = input_document.Description.NonNull();

                // The mapping must be switched before LoadOutputHeaders and
                // FillInEmptyResultColumnHeaderNames, which read Current.ColumnOutputHeaders.
                _gridDocument.Current.ChangeDocumentMapping(input_document);

                LoadOutputHeaders();
                FillInEmptyResultColumnHeaderNames();
                RefreshColumnStyles();

                RefreshIgnoredDataRows(_gridDocument.Current);
                RefreshIgnoredRows(_gridDocument.Current);
                UpdateAllDisplayedTotals();

                // The image outline is redrawn only when column locations moved. Drawing is
                // suspended and then resumed in finally, so the view is never left suspended.
                if (recognition_locations_updated)
                {
                    // Update the highlighted recognition columns on the input document
                    ClearGridOutline();
                    SuspendDrawing(Main_ImageXView);
                    try
                    {
                        DrawGridOutline(_gridDocument.Current);
                    }
                    finally
                    {
                        ResumeDrawing(Main_ImageXView);
                    }
                }

                EnableProcessingButtons();
                SetMappingControlsVisible(true);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
            finally
            {
                _ignoreColumnWidthChangeLocks--;
            }
        }

        /// <summary>
        /// Puts the form into new-mapping mode. It shows the name box with the field's default name
        /// (placeholders replaced), clears the description, restyles the labels in bold highlight,
        /// and detaches the page from any mapping with ChangeDocumentMapping(null) before
        /// refreshing the grids. Errors are only logged; nothing is returned.
        /// </summary>
        private void LoadNewDocument()
        {
            try
            {
                _ignoreColumnWidthChangeLocks++;
                InitialiseInputDocumentControls(true);

                // With no default name configured, the name box keeps whatever text it already
                // has.
                if (!string.IsNullOrEmpty(_currentField.GridInputDefaultName))
                {
                    NewName_TextBox.Text = KfiUtil.ReplacePlaceholders(_currentField.GridInputDefaultName, _gridDocument.ReplaceSettings);
                }

                Description_TextBox.Text = "";


                // Saves the labels' original font and colour once, on first entry, so
                // LoadExistingDocument can restore them later.
                if (_existingDocumentFont == null)
                {
                    _existingDocumentFont = new Font(InputDocument_Label.Font, InputDocument_Label.Font.Style);
                    _existingDocumentForeColour = InputDocument_Label.ForeColor;
                }

                // The bold font is created once and reused on later entries; FormClosed disposes
                // it.
                if (_newDocumentFont == null)
                {
                    _newDocumentFont = new Font(InputDocument_Label.Font, FontStyle.Bold);
                }

                InputDocument_Label.ForeColor = GridColours.NewDocFrontHighlight;
                InputDocument_Label.Font = _newDocumentFont;
                NewName_Label.ForeColor = GridColours.NewDocFrontHighlight;
                NewName_Label.Font = _newDocumentFont;

                _gridDocument.Current.ChangeDocumentMapping(null);
                RefreshIgnoredDataRows(_gridDocument.Current);
                RefreshIgnoredRows(_gridDocument.Current);
                LoadOutputHeaders();
                RefreshColumnStyles();
                RefreshAllResultsCellSizes();
                AutoSizeOutputGrid();
                SetMappingControlsVisible(true);
                // The highlight, and with it the disabled grids, stays on while the name is empty
                // or whitespace; NewName_TextBox_TextChanged re-evaluates it on every edit.
                HighlightNewDocumentMode(string.IsNullOrWhiteSpace(NewName_TextBox.Text));
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                _ignoreColumnWidthChangeLocks--;
            }
        }


        /// <summary>
        /// Attempts to add emphasis to the new document mode, by highlighting the input
        /// document name, the results grid, and the output grid
        /// </summary>
        /// <param name="highlight">If true, then please highlight. If false, don't highlight.</param>
        private void HighlightNewDocumentMode(bool highlight)
        {
            // Without highlight the labels go back to the standard control background.
            Color back_colour = SystemColors.Control;
            if (highlight)
            {
                back_colour = GridColours.NewDocBackHighlight;
            }
            InputDocument_Label.BackColor = back_colour;
            NewName_Label.BackColor = back_colour;
            // While highlighted, both the results grid and the output grid are disabled; turning
            // the highlight off re-enables them. The processing buttons are refreshed to match.
            EnableResultsGrid(!highlight);
            Output_DataGridView.Enabled = !highlight;
            EnableProcessingButtons();
        }

        /// <summary>
        /// Enables or disables the results grid. Returning early when the state is unchanged avoids
        /// a needless full cell resize. Disabling also drops the current cell so no cell stays
        /// selected in the disabled grid.
        /// </summary>
        private void EnableResultsGrid(bool enable)
        {
            if (Results_DataGridView.Enabled == enable)
            {
                return;
            }

            Results_DataGridView.Enabled = enable;
            if (enable)
            {
                RefreshAllResultsCellSizes();
            }
            else
            {
                Results_DataGridView.CurrentCell = null;
            }
        }

        /// <summary>
        /// Switches the input-document row between the new-document layout (name label and box
        /// visible, description editable) and the existing-document layout. It also changes which
        /// Advanced dropdown item is primary and which is shown.
        /// </summary>
        private void InitialiseInputDocumentControls(bool creating_new_document = false)
        {
            NewName_Label.Visible = creating_new_document;
            NewName_TextBox.Visible = creating_new_document;
            Description_TextBox.Enabled = creating_new_document;

            if (creating_new_document)
            {
                // New mode makes item 1 primary and shows item 0; existing mode makes item 0
                // primary and hides item 1.
                Advanced_DropDownButton.PrimaryItem = 1;
                Advanced_DropDownButton.ShowItem(0);
            }
            else
            {
                Advanced_DropDownButton.PrimaryItem = 0;
                Advanced_DropDownButton.HideItem(1);
            }

            // give more space to the description textbox, to allow more characters to be shown
            int name_label_column = Grid_TableLayoutPanel.GetColumn(NewName_Label);
            int name_column = Grid_TableLayoutPanel.GetColumn(NewName_TextBox);
            int advanced_column = Grid_TableLayoutPanel.GetColumn(Advanced_DropDownButton);
            int description_column = Grid_TableLayoutPanel.GetColumn(Description_TextBox);

            // New mode auto-sizes the name and Advanced columns and gives the description all the
            // remaining width (100 percent). Existing mode collapses both name columns to 0 px and
            // splits the row 40/60 between Advanced and description.
            if (creating_new_document)
            {
                Grid_TableLayoutPanel.ColumnStyles[name_label_column].SizeType = SizeType.AutoSize;
                Grid_TableLayoutPanel.ColumnStyles[name_column].SizeType = SizeType.AutoSize;
                Grid_TableLayoutPanel.ColumnStyles[advanced_column].SizeType = SizeType.AutoSize;
                Grid_TableLayoutPanel.ColumnStyles[description_column].SizeType = SizeType.Percent;
                Grid_TableLayoutPanel.ColumnStyles[description_column].Width = 100;
            }
            else
            {
                Grid_TableLayoutPanel.ColumnStyles[name_label_column].SizeType = SizeType.Absolute;
                Grid_TableLayoutPanel.ColumnStyles[name_label_column].Width = 0;
                Grid_TableLayoutPanel.ColumnStyles[name_column].SizeType = SizeType.Absolute;
                Grid_TableLayoutPanel.ColumnStyles[name_column].Width = 0;
                Grid_TableLayoutPanel.ColumnStyles[advanced_column].SizeType = SizeType.Percent;
                Grid_TableLayoutPanel.ColumnStyles[advanced_column].Width = 40;
                Grid_TableLayoutPanel.ColumnStyles[description_column].SizeType = SizeType.Percent;
                Grid_TableLayoutPanel.ColumnStyles[description_column].Width = 60;
            }
        }

        /// <summary>
        /// Writes the current page's output header names into the header row of
        /// Output_DataGridView, after resizing result cells and row headers and hiding hidden
        /// columns. Does nothing when the primary page has no output document.
        /// </summary>
        private void LoadOutputHeaders()
        {
            if (_gridDocument.Primary.OutputDocument != null)
            {
                // A leading null is prepended so array index i matches grid column i. For example,
                // headers "Qty","Price" become null,"Qty","Price" and fill columns 0, 1 and 2 of
                // row _outputHeadersRow, leaving column 0 empty.
                var outputHeaders = new string[] { null }.Concat(_gridDocument.Current.ColumnOutputHeaders).ToArray();

                RefreshAllResultsCellSizes();
                Results_DataGridView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                HideHiddenColumns();
                for (int i = 0; i < outputHeaders.Length; i++)
                {
                    Output_DataGridView[i, _outputHeadersRow].Value = outputHeaders[i];
                }
            }
        }

        /// <summary>
        /// For data sources with an output document, gives each results-grid column that has a
        /// blank header the matching output header name, with the same leading-null offset as
        /// LoadOutputHeaders. Headers that already have text are left alone. It assumes the results
        /// grid has at least as many columns as the offset array has entries.
        /// </summary>
        private void FillInEmptyResultColumnHeaderNames()
        {
            if (_gridDocument.Primary.OutputDocument != null && LineItemsUtil.IsDataSource(_gridDocument.SourceType))
            {
                string[] outputHeaders = new string[] { null }.Concat(_gridDocument.Current.ColumnOutputHeaders).ToArray();

                for (int i = 0; i < outputHeaders.Length; i++)
                {
                    if (string.IsNullOrWhiteSpace(Results_DataGridView.Columns[i].HeaderText))
                    {
                        // The leading null entry, or any null header, becomes an empty string.
                        Results_DataGridView.Columns[i].HeaderText = outputHeaders[i] ?? "";
                    }
                }
            }
        }

        /// <summary>
        /// Paints the output header row. In new-mapping mode each header cell is drawn as a lozenge
        /// with black text and the default painting is suppressed. For other non-BasicOcr sources
        /// only the background colour changes, and the default painting continues. ColumnIndex &gt;
        /// -1 excludes the row-header cell.
        /// </summary>
        private void Output_DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CreatingNewOutputMapping && e.RowIndex == _outputHeadersRow && e.ColumnIndex > -1)
            {
                e.CellStyle.ForeColor = Color.Black;
                e.CellStyle.SelectionForeColor = Color.Black;

                // Order matters: background, border and focus go first, the lozenge is drawn over
                // them, then the text is painted on top of the lozenge.
                e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus);
                // The lozenge is inset by the padding on every side, with 2 px more trimmed from
                // width and height. For example, a 100x20 cell with padding 3 gives a 92x12
                // lozenge at offset (3,3).
                LozengePainter.DrawLozenge(e.Graphics, e.CellBounds.Left + PriraTor.Windows.WinForms.LozengePainter.LozengePadding, e.CellBounds.Top + PriraTor.Windows.WinForms.LozengePainter.LozengePadding, e.CellBounds.Width - (2 * PriraTor.Windows.WinForms.LozengePainter.LozengePadding) - 2, e.CellBounds.Height - (2 * PriraTor.Windows.WinForms.LozengePainter.LozengePadding) - 2);
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
            else if (_gridDocument.SourceType != GridSourceTypes.BasicOcr && e.RowIndex == _outputHeadersRow && e.ColumnIndex > -1)
            {
                e.CellStyle.BackColor = GridColours.OutputHeaderBackground;
            }
        }

        /// <summary>
        /// A left click on a results column header starts in-place header editing, but only in
        /// new-mapping mode or for BasicOcr sources; otherwise the click is ignored here.
        /// </summary>
        private void Results_DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!(CreatingNewOutputMapping || _gridDocument.SourceType == GridSourceTypes.BasicOcr))
                {
                    return;
                }

                var index = new DataGridColumnIndex(e.ColumnIndex);
               
                if (BeginHeaderEditing(index))
                {
                    // The overlay panel now covers the clicked header, so a synthesised left
                    // down/up at the current pointer position lands on the overlay text box. The
                    // current cell is then cleared so no data cell stays selected.
                    Win32.mouse_event(Win32.MOUSEEVENTF_LEFTDOWN, 0, 0, 0, UIntPtr.Zero);
                    Win32.mouse_event(Win32.MOUSEEVENTF_LEFTUP, 0, 0, 0, UIntPtr.Zero);
                    Results_DataGridView.CurrentCell = null;
                }
            }
        }

        /// <summary>
        /// Intercepts form-level keys. Tab and Shift+Tab move the header editor between columns
        /// while it has focus; if the move fails, the key falls through to normal handling. Ctrl+F
        /// and Ctrl+H open find/replace after committing edits, and F3 opens a combo editor's
        /// dropdown. Enter in edit mode clears a low-confidence mark, and Alt+Left/Right click the
        /// page buttons.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (_columnHeaderEditControl != null && _columnHeaderEditControl.Focused)
            {
                if (keyData == Keys.Tab)
                {
                    if (MoveToNextColumnHeader(move_forward: true))
                    {
                        return true;
                    }
                }
                else if (keyData == (Keys.Tab | Keys.Shift))
                {
                    if (MoveToNextColumnHeader(move_forward: false))
                    {
                        return true;
                    }
                }
            }

            if (keyData == (Keys.Control | Keys.F) || keyData == (Keys.Control | Keys.H))
            {
                FinishUpGridEditing();
                // Ctrl+H opens the same dialog in replace mode; Ctrl+F opens it with _replaceMode
                // false.
                _replaceMode = keyData == (Keys.Control | Keys.H);
                ShowFindReplaceDialog();
                return true;
            }
            if (keyData == Keys.F3 && Results_DataGridView.CurrentCell != null)
            {
                if (Results_DataGridView.EditingControl is ComboBox cb)
                {
                    // Opens the dropdown, to allow selection
                    cb.DroppedDown = true;
                    return true;
                }
            }
            else if (keyData == Keys.Return && Results_DataGridView.CurrentCell != null
                && Results_DataGridView.IsCurrentCellInEditMode)
            {
                // Allow Enter to remove a low-confidence marking, without making manual edits
                var currentPos = _gridDocument.Current.ConvertDataGridToTablePosition(new DataGridCellPosition(
                    new DataGridColumnIndex(Results_DataGridView.CurrentCell.ColumnIndex),
                    new DataGridRowIndex(Results_DataGridView.CurrentCell.RowIndex)));
                var cell = _gridDocument.Current.Cell(currentPos);

                if (cell.IsLowConfidence)
                {
                    // The value is kept, but the low-confidence bit is cleared and the cell is
                    // re-stored as user-entered, so pressing Enter confirms the reading. The key
                    // still goes on to base handling so the edit is committed as normal.
                    cell.Errors &= ~CellValidationErrors.LowOcrConfidence;
                    RefreshCellStatus(currentPos);
                    cell.OverrideExistingValue(cell.Text, CellValueSourceTypes.UserEntered);
                }
            }
            else if (keyData == (Keys.Alt | Keys.Left))
            {
                // Page navigation does not return true, so the key also reaches base processing.
                PreviousPage_Button.PerformClick();
            }
            else if (keyData == (Keys.Alt | Keys.Right))
            {
                NextPage_Button.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Moves the column header editing box to the next column
        /// </summary>
        /// <param name="move_forward">If true then move to the next column, else move to the previous column</param>
        private bool MoveToNextColumnHeader(bool move_forward)
        {
            // Returns true only if the move succeeded, so callers can let Tab or Enter fall back
            // to default behaviour on false.
            var next_index = _columnHeaderEditIndex;
            if (move_forward)
            {
                // On the last column, moving forward leaves header editing and selects the first
                // data cell. Focusing the grid takes focus from the text box, whose LostFocus
                // handler saves the header. With no rows it returns false.
                if (_columnHeaderEditIndex.Value >= Results_DataGridView.ColumnCount - 1)
                {
                    // On last column in the grid, so advance to first cell
                    if (Results_DataGridView.RowCount > 0)
                    {
                        SelectCell(new DataGridColumnIndex(0), new DataGridRowIndex(0));
                        Results_DataGridView.Focus();
                        return true;
                    }
                    return false;
                }
                next_index = next_index.Next();
            }
            else
            {
                // Now move to previous column
                if (_columnHeaderEditIndex.Value <= 0)
                {
                    return false;
                }

                next_index = next_index.Previous();
            }

            // The current header text must be saved before BeginHeaderEditing overwrites
            // _columnHeaderEditIndex and the text box contents.
            FinishUpHeaderEditing();

            if (BeginHeaderEditing(next_index))
            {
                _columnHeaderEditControl.Focus();
                Results_DataGridView.CurrentCell = null;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Saves the header text when the editor loses focus. FinishUpHeaderEditing does nothing if
        /// the index is already -1, so a save that already happened is not repeated.
        /// </summary>
        private void _columnHeaderEditControl_LostFocus(object sender, EventArgs e)
        {
            FinishUpHeaderEditing();
        }

        /// <summary>
        /// Shows the header editor over a results column header. The panel and borderless TextBox
        /// are built once, inside Results_GroupBox, with their KeyDown and LostFocus handlers
        /// attached only at that point. On each call the overlay is moved and sized to the header
        /// cell and loaded with its text. It always returns true.
        /// </summary>
        private bool BeginHeaderEditing(DataGridColumnIndex column_index)
        {
            if (_columnHeaderEditControl == null)
            {
                _columnHeaderEditPanel = new TableLayoutPanel();

                _columnHeaderEditPanel.RowCount = 1;
                _columnHeaderEditPanel.ColumnCount = 1;
                _columnHeaderEditPanel.RowStyles.Add(new RowStyle(SizeType.Percent));
                _columnHeaderEditPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent));
                
                _columnHeaderEditControl = new TextBox();

                _columnHeaderEditPanel.BackColor = _columnHeaderEditControl.BackColor;
                _columnHeaderEditControl.Font = (Font)Results_DataGridView.Font.Clone();
                _columnHeaderEditControl.BorderStyle = BorderStyle.None;
                _columnHeaderEditControl.Dock = DockStyle.Fill;

                var mar = _columnHeaderEditControl.Margin;
                // The margin pushes the text 7 px down and 1 px right inside the filled panel.
                mar.Top = 7;
                mar.Left = 1;
                _columnHeaderEditControl.Margin = mar;

                _columnHeaderEditPanel.Controls.Add(_columnHeaderEditControl, 0, 0);

                Results_GroupBox.Controls.Add(_columnHeaderEditPanel);


                _columnHeaderEditControl.KeyDown += _columnHeaderEditControl_KeyDown;
                _columnHeaderEditControl.LostFocus += _columnHeaderEditControl_LostFocus;
            }

            // The data-grid column is converted to a table column and then to an annotation
            // column, so the matching header cell (annotation row 0) is outlined on the image.
            var annotation_column = _gridDocument.Current.ConvertTableToAnnotationGridColumn(_gridDocument.Current.ConvertDataGridToTableColumn(column_index));
         
            DrawCellSelectRectangle(new AnnotationCellPosition(annotation_column, new AnnotationGridRowIndex(0)));

            // Row -1 gives the header cell's rectangle in grid client coordinates. It is converted
            // through screen coordinates into Results_GroupBox coordinates, where the panel lives.
            Point p = Results_DataGridView.GetCellDisplayRectangle(column_index.Value, -1,
                true).Location;
            p = Results_GroupBox.PointToClient(Results_DataGridView.PointToScreen(p));
            _columnHeaderEditPanel.Location = p;
            _columnHeaderEditPanel.Size = Results_DataGridView.GetCellDisplayRectangle(column_index.Value, -1, true).Size;
            _columnHeaderEditControl.Size = _columnHeaderEditPanel.Size;
            _columnHeaderEditControl.Text = Results_DataGridView.Columns[column_index.Value].HeaderText;
            _columnHeaderEditControl.TextAlign = HorizontalAlignment.Center;

            _columnHeaderEditPanel.Visible = true;
            _columnHeaderEditPanel.BringToFront();

            // Recording the index marks header editing as active; FinishUpHeaderEditing relies on
            // it being above -1.
            _columnHeaderEditIndex = column_index;
            return true;
        }

        /// <summary>
        /// Enter saves the header and moves to the next one. When no move is possible, focus goes
        /// to the next control in tab order after the active control.
        /// </summary>
        private void _columnHeaderEditControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Move to the next header
                if (MoveToNextColumnHeader(move_forward: true))
                {
                    e.Handled = true;
                }
                else if (GetNextControl(ActiveControl, true) != null)
                {
                    e.Handled = true;
                    GetNextControl(ActiveControl, true).Focus();
                }
            }
        }

        /// <summary>
        /// Finish up any detailed edit operation for the grid. This fully commits and cleans up any data cell
        /// editing, and finishes up any header text change. Typically called before a full refresh is done,
        /// to make sure that the header and data cell are up to date before going in.
        /// </summary>
        private void FinishUpGridEditing()
        {
            try
            {
                FinishUpHeaderEditing();

                if (Results_DataGridView.IsCurrentCellInEditMode)
                {
                    // Commits a data cell that is still being edited, so its value reaches
                    // CellValueChanged before a refresh.
                    Results_DataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers continue their refresh.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Writes the edited text both to the results-grid column header and to the table's
        /// header-row cell as user text, then resets the index to -1 and hides the overlay. When
        /// the index is above -1, BeginHeaderEditing has already created the controls used here.
        /// </summary>
        private void FinishUpHeaderEditing()
        {
            if (_columnHeaderEditIndex.Value > -1)
            {
                Results_DataGridView.Columns[_columnHeaderEditIndex.Value].HeaderText = _columnHeaderEditControl.Text;
                _gridDocument.Current.UserCellText(new TableCellPosition(
                    _gridDocument.Current.ConvertDataGridToTableColumn(_columnHeaderEditIndex), _gridDocument.Current.HeaderRowIndex), _columnHeaderEditControl.Text);

                _columnHeaderEditIndex = new DataGridColumnIndex(-1);
                _columnHeaderEditPanel.Visible = false;
            }
        }

        private void Route_Button_Click(object sender, EventArgs e)
        {
            // The flag is set before closing so a Cancel result from this button can be told apart
            // from an ordinary cancel.
            _manualRedirectToExceptions = true;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Disposes the bold new-document font and the lozenge painter after the form closes,
        /// nulling each field so it is not disposed twice. Errors are logged only.
        /// </summary>
        private void GridProcessing_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (_newDocumentFont != null)
                {
                    _newDocumentFont.Dispose();
                    _newDocumentFont = null;
                }
                if (_lozengePainter != null)
                {
                    _lozengePainter.Dispose();
                    _lozengePainter = null;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Reacts to edits of the current results cell, skipping programmatic writes marked by
        /// _loadingCellValue. The include checkbox column updates the row's inclusion and all
        /// totals. Data columns store the user's text, evaluating "=" formulas in columns that
        /// allow calculations. Editing a cell in an excluded row includes that row.
        /// </summary>
        private void Results_DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                try
                {
                    if (!_loadingCellValue && e.RowIndex == _currentCell.RowIndex.Value && e.ColumnIndex == _currentCell.ColumnIndex.Value)
                    {
                        var currentTablePos = _gridDocument.Current.ConvertDataGridToTablePosition(_currentCell);
                        // Columns before DataGridViewColumnsToSkip are not table data; of those,
                        // only the include checkbox column is handled.
                        if (e.ColumnIndex < _gridDocument.DataGridViewColumnsToSkip)
                        {
                            if (e.ColumnIndex == _includeColumnIndex)
                            {
                                _gridDocument.Current.SetRowInclude(currentTablePos.RowIndex, (bool)Results_DataGridView[e.ColumnIndex, e.RowIndex].Value);
                                if (_gridDocument.Current.GetRowInclude(currentTablePos.RowIndex))
                                {
                                    // When a row becomes included, any pending updates are
                                    // applied.
                                    _gridDocument.Current.ApplyPendingUpdates(null);
                                }

                                UpdateAllDisplayedTotals();
                            }
                        }
                        else
                        {
                            string newText = Results_DataGridView[e.ColumnIndex, e.RowIndex].Value.ObjectToNonNullString();

                            if (newText.StartsWith("="))
                            {
                                var column = _gridDocument.Current.ColumnDetails(currentTablePos.ColumnIndex);
                                if (column.OutputColumn?.AllowCalculations ?? false)
                                {
                                    var formula = newText.Substring(1);
                                    // If the formula has no "[", a prefix is added by column
                                    // format: "[0]" for Integer, "[0.00]" for Currency, and none
                                    // for other formats. For example, "=2*3.5" in a Currency
                                    // column becomes "[0.00]2*3.5" before evaluation.
                                    if (!formula.Contains("["))
                                    {
                                        switch (column.FormatType)
                                        {
                                            case CellFormatTypes.Integer:
                                                formula = "[0]" + formula;
                                                break;
                                            case CellFormatTypes.Currency:
                                                formula = "[0.00]" + formula;
                                                break;
                                        }
                                    }

                                    var answer = formula.CalculateNumericExpression(false, out bool failed);
                                    if (!failed)
                                    {
                                        newText = answer;
                                        try
                                        {
                                            // Writing the result back raises CellValueChanged
                                            // again; the flag makes that nested call skip its
                                            // logic. The answer then falls through to be stored
                                            // like normal text.
                                            _loadingCellValue = true;
                                            // Replace the content with the calculation results
                                            Results_DataGridView[e.ColumnIndex, e.RowIndex].Value = answer;
                                        }
                                        finally
                                        {
                                            _loadingCellValue = false;
                                        }
                                    }
                                    else
                                    {
                                        // On failure the raw "=" text is kept, the cell is flagged
                                        // ComputeFailed and its status redrawn. The return still
                                        // runs the column resize in the outer finally.
                                        _gridDocument.Current.UserCellText(currentTablePos, newText);
                                        _gridDocument.Current.Cell(currentTablePos).Errors |= CellValidationErrors.ComputeFailed;
                                        RefreshCellStatus(currentTablePos);
                                        return;
                                    }
                                }
                            }

                            // Normal non-special cell, update the value normally
                            _gridDocument.Current.UserCellText(currentTablePos, newText);

                            // Only this column's total changes when the row was already included.
                            if (_gridDocument.Current.GetRowInclude(currentTablePos.RowIndex))
                            {
                                UpdateDisplayedColumnTotal(currentTablePos.ColumnIndex);
                            }
                            else
                            {
                                // Editing an excluded row ticks its include box (as a programmatic
                                // write) and includes it. Every column total is then recomputed,
                                // because all of the row's cells now count.
                                try
                                {
                                    _loadingCellValue = true;
                                    Results_DataGridView[_includeColumnIndex, e.RowIndex].Value = true;
                                    _gridDocument.Current.SetRowInclude(currentTablePos.RowIndex, true);
                                }
                                finally
                                {
                                    _loadingCellValue = false;
                                }
                                UpdateAllDisplayedTotals();
                            }
                        }
                    }
                }
                finally
                {
                    // Runs for every change, including programmatic ones and early returns, but
                    // only resizes columns whose AutoSizeMode is None.
                    if (e.ColumnIndex > -1 && Results_DataGridView.Columns[e.ColumnIndex].AutoSizeMode == DataGridViewAutoSizeColumnMode.None)
                    {
                        RefreshSingleResultColumnSize(new DataGridColumnIndex(e.ColumnIndex));
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Recomputes the displayed total for each column of the current page.
        /// </summary>
        private void UpdateAllDisplayedTotals()
        {
            foreach (var columnIndex in _gridDocument.Current.ColumnIndexes)
            {
                UpdateDisplayedColumnTotal(columnIndex);
            }
        }

        /// <summary>
        /// While a drag would move an item, the default cursors are replaced with the lozenge
        /// painter's custom drag cursor.
        /// </summary>
        private void Output_DataGridView_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (e.Effect == DragDropEffects.Move)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = LozengePainter.CustomDragCursor;
            }
        }

        /// <summary>
        /// Subscribes the three mouse handlers to the shared message filter.
        /// DetachMouseEventHandlers removes the same three, so the two calls must be paired to
        /// avoid duplicate subscriptions.
        /// </summary>
        private void AttachMouseEventHandlers()
        {
            try
            {
                _mouseMessageFilter.MouseMove += MouseMessageFilter_MouseMove;
                _mouseMessageFilter.MouseDown += MouseMessageFilter_MouseDown;
                _mouseMessageFilter.MouseUp += MouseMessageFilter_MouseUp;
            }
            catch (Exception ex) { MireTo.DebugError(ex); }
        }

        private void DetachMouseEventHandlers()
        {
            try
            {
                _mouseMessageFilter.MouseMove -= MouseMessageFilter_MouseMove;
                _mouseMessageFilter.MouseDown -= MouseMessageFilter_MouseDown;
                _mouseMessageFilter.MouseUp -= MouseMessageFilter_MouseUp;
            }
            catch (Exception ex) { MireTo.DebugError(ex); }
        }

        protected override void WndProc(ref Message m)
        {
            // Prevent this form from ever being lost behind the parent form
            if (m.Msg == Win32.WM_WINDOWPOSCHANGING)
            {
                // A non-zero hwndInsertAfter (zero is HWND_TOP) means the form is being placed
                // below another window. In that case, while the form is not activated and not
                // closing, the refocus timer is started instead of repositioning during the
                // message itself.
                if (!_formActivated && !_isClosing &&
                    ((Win32.WINDOWPOS)Marshal.PtrToStructure(m.LParam, typeof(Win32.WINDOWPOS))).hwndInsertAfter != IntPtr.Zero)
                {
                    Refocus_Timer.Enabled = true;
                }
            }
            base.WndProc(ref m);
        }

        // Brings this form back to the front of the Z order. Should only be called when the form is problematically behind
        // its parent form, so that the form is brought back where it should be, but not so often that it effectively 
        // overrides the z-order altogether
        private void KeepAboveMainForm()
        {
            // Nothing is done while the form is active or closing, or if it is not behind its
            // owner.
            if (!(_isClosing || _formActivated) && FormUtil.FormIsBehindParent(this.Handle, OwnerHandle))
            {
                MireTo.DebugMessage("Bringing the form back to the top", MessageSeverity.InfoDetail);
                // With no-size, no-move and no-activate flags, only the z-order changes; focus
                // stays where it is.
                Win32.SetWindowPos(this.Handle, OwnerHandle, 0, 0, 0, 0,
                    Win32.SWP_NOSIZE | Win32.SWP_NOMOVE | Win32.SWP_NOACTIVATE);
            }
        }

        /// <summary>
        /// On a right mouse-down, the image position is saved in _lineMenuTargetLocation before any
        /// context menu opens, because the cursor will have moved by the time a menu item is
        /// chosen.
        /// </summary>
        private void Main_ImageXView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                _lineMenuTargetLocation = Main_ImageXView.ImageCursorPosition;
            }
        }

        /// <summary>
        /// Re-evaluates the new-document highlight on every keystroke, so the grids become enabled
        /// once the name is non-blank.
        /// </summary>
        private void NewName_TextBox_TextChanged(object sender, EventArgs e)
        {
            HighlightNewDocumentMode(string.IsNullOrWhiteSpace(NewName_TextBox.Text));
        }

        /// <summary>
        /// Merges orphan rows on the current page, redraws the image outline, reloads the results
        /// grid and restores the combo selection. Merging is offered once: on success the button
        /// stays disabled and _allowMergeOrphans is cleared. On a logged failure the button follows
        /// _allowMergeOrphans again.
        /// </summary>
        private void MergeOrphans_ToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Enabled = false;
            try
            {
                ClearGridOutline();
                _gridDocument.Current.MergeOrphanRows();
                SuspendDrawing(Main_ImageXView);
                try
                {
                    DrawGridOutline(_gridDocument.Current);
                }
                finally
                {
                    ResumeDrawing(Main_ImageXView);
                }

                int selectedIndex = InputDocument_ComboBox.SelectedIndex;
                ResetInputDocument();
                SuspendDrawing(Results_DataGridView);
                try
                {
                    MergeOrphans_ToolStripButton.Enabled = false;
                    Enabled = true;
                    LoadValuesIntoResultsGrid();
                }
                finally
                {
                    ResumeDrawing(Results_DataGridView);
                }

                RefreshAllResultsCellSizes();

                InputDocument_ComboBox.SelectedIndex = selectedIndex;
                MergeOrphans_ToolStripButton.Enabled = false;
                _allowMergeOrphans = false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                MergeOrphans_ToolStripButton.Enabled = _allowMergeOrphans;
            }
            // These lines run after both success and a logged failure, because the catch does not
            // rethrow. The form is therefore never left disabled with a wait cursor.
            Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reloads every row's cell in one table column without full refreshes, then updates that
        /// column's total and writes its output header into the output grid, converting the table
        /// column to its data-grid column first.
        /// </summary>
        private void RefreshResultsColumn(TableColumnIndex column_index)
        {
            foreach (var tableRowIndex in _gridDocument.Current.AllRowIndexes())
            {
                RefreshCellValue(new TableCellPosition(column_index, tableRowIndex), false);
            }
            UpdateDisplayedColumnTotal(column_index);
            Output_DataGridView[_gridDocument.Current.ConvertTableToDataGridColumn(column_index).Value, _outputHeadersRow].Value
                = _gridDocument.Current.ColumnOutputHeader(column_index);
        }
    }
}
