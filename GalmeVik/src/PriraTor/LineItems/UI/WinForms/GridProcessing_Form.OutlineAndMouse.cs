/*
 * Displays the recognised grid for the current page and handles mouse editing of its lines over
 * the image. ShowGrid rebuilds the results DataGridView, draws the grid outline and OCR confidence
 * highlights through a GridAnnotation on the NotateXpress layer, sets up the input document
 * mapping controls and then re-enables the buttons. The mouse filter handlers share drag state:
 * _dragGridColumn and _dragGridRow hold -1 when no line is being dragged. MouseDown records the
 * line, its allowed _dragBoundary and the start point, MouseMove moves only the annotation step by
 * step, and MouseUp commits the total distance to the annotation and the grid document. Clicks
 * inside a cell select the matching DataGridView cell, and a right click opens the grid line menu.
 * _ignoreColumnWidthChangeLocks is incremented and decremented in pairs around grid rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drarivan.NotateXpressSdk;
using Drarivan.ImagXpressSdk;
using System.Drawing.Drawing2D;
using GalmeVik.Common;
using PriraTor.Models;
using GalmeVik.Imaging;
using GalmeVik.Dialogs;
using PriraTor.Settings.Models;
using PriraTor.Settings;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Recognition;
using System.Linq.Expressions;
using GalmeVik;
using PriraTor.Settings.Serialisers;
using PriraTor.LineItems.UI.WinForms;
using PriraTor.Primitives.Extensions;

#pragma warning disable CA1707 // Identifiers should not contain underscores
#pragma warning disable CS0108 // Hides inherited member
#pragma warning disable CA2213 // Disposable fields should be disposed
#pragma warning disable IDE1006 // Naming Styles

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form : OIForm
    {
        /// <summary>
        /// Rebuilds the whole results view for _gridDocument.Current. When
        /// keep_selected_input_document is true, the combo box index captured before the reset is
        /// restored, but never below _firstDocumentIndex - 1. Otherwise the selection is taken from
        /// the primary table's input document.
        /// </summary>
        private void ShowGrid(bool keep_selected_input_document = false)
        {
            try
            {
                // This is a counter, not a flag, because ClearResultsGrid below increments it too;
                // the nested pair stays balanced, and the finally at the end brings it back down
                // even when an exception is thrown.
                _ignoreColumnWidthChangeLocks++;
                // Every processing button is disabled while the grid is rebuilt; both branches
                // below set _allowProcessing back to true and recalculate the buttons.
                _allowProcessing = false;
                EnableProcessingButtons();
                Cursor.Current = Cursors.WaitCursor;
                UseWaitCursor = true;
                ClearResultsGrid();

                // Read before ResetInputDocument sets SelectedIndex to -1, because the value is
                // needed later when keep_selected_input_document is true.
                int selected_index = InputDocument_ComboBox.SelectedIndex;
                ResetInputDocument();
                SetMappingControlsVisible(false);
                // Forces a repaint so the cleared grid and the hidden mapping row show before the
                // slower recognition drawing starts.
                Refresh();

                Results_DataGridView.Visible = false;
                Details_TextBox.Text = "Locating Grid...\r\n";
                Details_TextBox.Refresh();
                // Handlers are always detached first and reattached only for an OCR grid, so image
                // clicks and drags do nothing when the page has only a data grid or no grid.
                DetachMouseEventHandlers();

                if (HasAnyGrid)
                {
                    if (HasOcrGrid)
                    {
                        AttachMouseEventHandlers();
                        // Image view painting stays suspended while the annotations are built; the
                        // finally below resumes it under the same HasOcrGrid test.
                        SuspendDrawing(Main_ImageXView);
                    }

                    try
                    {
                        // Only OCR grids have an outline to draw on the image; data-only grids go
                        // straight to loading values.
                        if (HasOcrGrid)
                            DrawGridOutline(_gridDocument.Current);

                        LoadValuesIntoResultsGrid();

                        if (HasOcrGrid)
                            OutputReportDetails(_gridDocument.Current.RecognitionResult);

                        // BasicOcr grids have no output mapping, so their mapping controls stay
                        // hidden from the SetMappingControlsVisible(false) call above.
                        if (_gridDocument.SourceType != GridSourceTypes.BasicOcr)
                        {
                            // this has to be done after the grid is drawn because changing the Visible property doesn't
                            // preserve the previous value (yes SERIOUSLY).  it depends on if setting the value to is chnaged or not
                            MireTo.DebugMessage("Configuring mapping controls", MessageSeverity.DevDebug);

                            SetMappingControlsVisible(true);

                            // Example: with _firstDocumentIndex 2, a previous index of -1 becomes
                            // 1 and a previous index of 3 stays 3.
                            if (keep_selected_input_document)
                                InputDocument_ComboBox.SelectedIndex = Math.Max(_firstDocumentIndex - 1, selected_index);
                            else
                            {
                                // With no mapped input document, the entry just before the first
                                // document is selected.
                                if (_gridDocument.Primary.InputDocument == null)
                                    InputDocument_ComboBox.SelectedIndex = _firstDocumentIndex - 1;
                                else
                                {
                                    string input_document_name = _gridDocument.Primary.InputDocument.Name;
                                    // Selects the entry by the document's name, also passing the
                                    // index used for the no-document case.
                                    FormUtil.SafeComboBoxTextSelect(InputDocument_ComboBox, input_document_name, _firstDocumentIndex - 1);
                                }
                            }

                        }

                        Results_DataGridView.Visible = true;

                        // this call is a requirement as of .Net 4.5 (for some reason).
                        // this section didn't require the call when .Net was at version 2.0
                        RefreshAllResultsCellSizes();
                        Results_DataGridView.Refresh();

                        // In WinForms, Visible reads false while any parent is hidden, so this
                        // message is logged only when the grid is really on screen.
                        if (Results_DataGridView.Visible)
                            MireTo.DebugMessage("Data grid refreshed", MessageSeverity.DevDebug);
                    }
                    catch (Exception IGNORE)
                    {
                        // Drawing and loading failures are logged and swallowed, so drawing still
                        // resumes in the finally and the buttons below are still re-enabled.
                        MireTo.DebugError(IGNORE);
                    }
                    finally
                    {
                        if (HasOcrGrid)
                            ResumeDrawing(Main_ImageXView);
                    }

                    // Merging orphans is allowed only once a grid has been displayed;
                    // EnableProcessingButtons also requires a grid and no manual definition.
                    _allowMergeOrphans = true;
                    _allowProcessing = true;
                    EnableProcessingButtons();
                    NextPage_Button.Focus();
                }
                else
                {
                    // With no grid, processing is still re-enabled so the Define button can be
                    // used to mark the grid by hand, and the mouse handlers stay detached.
                    _allowProcessing = true;
                    EnableProcessingButtons();
                    FadingNotification.Show("No grid found - Please manually select the grid", this, 5000, 50, true);
                }

                // The grid's Visible value is captured before ResultsGridVisible may uncollapse
                // the split panel that contains it.
                bool grid_was_visible = Results_DataGridView.Visible;
                // When there is no grid, this collapses the lower split panel.
                ResultsGridVisible = HasAnyGrid;

                // On .NET 5.0 this is required because of a weird reflow error of the DataGrid when i made it visible after this point
                // I looked at the Core sources and this should only be necessary when the grid control isn't visible but
                // we need to call this (again) here to ensure the grid is correct after showing it
                if ((grid_was_visible != Results_DataGridView.Visible) && (!grid_was_visible))
                {
                    // The condition reduces to "was hidden and is now visible". That happens when
                    // uncollapsing the panel is what made the grid appear, so the cell sizes are
                    // calculated a second time in that case.
                    RefreshAllResultsCellSizes();
                    Results_DataGridView.Refresh();
                    MireTo.DebugMessage("Data grid refreshed after becoming visible", MessageSeverity.DevDebug);
                }

                SetupPageControls();
                Cursor.Current = Cursors.Default;
                UseWaitCursor = false;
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
        /// The getter returns the stored field, not the control state; the setter also collapses
        /// the lower split panel whenever the grid is hidden.
        /// </summary>
        private bool ResultsGridVisible
        {
            get
            {
                return _resultsGridVisible;
            }
            set
            {
                _resultsGridVisible = value;
                Horizontal_SplitContainer.Panel2Collapsed = !_resultsGridVisible;
            }
        }

        private bool HasAnyGrid
        {
            // A null current table counts as no grid; HasOcrGrid and HasDataGrid below follow the
            // same rule.
            get { return _gridDocument.Current?.HasAnyGrid ?? false; }
        }

        private bool HasOcrGrid
        {
            get { return _gridDocument.Current?.FoundOcrGrid ?? false; }
        }

        private bool HasDataGrid
        {
            get { return _gridDocument.Current?.HasDataGrid ?? false; }
        }

        /// <summary>
        /// Recalculates the enabled state of every processing control from _allowProcessing,
        /// _isManuallyDefiningGrid, grid presence and the paging state. Call it again after any of
        /// these change, because nothing else updates the controls.
        /// </summary>
        private void EnableProcessingButtons()
        {
            // While a grid is being defined by hand, the grid counts as absent, so the controls
            // that need a grid stay disabled.
            bool have_grid = (!_isManuallyDefiningGrid) && (HasAnyGrid);
            Define_ToolStripButton.Enabled = _allowProcessing;
            MergeOrphans_ToolStripButton.Enabled = _allowProcessing && _allowMergeOrphans && have_grid;
            TestOutput_MenuItem.Enabled = _allowProcessing && have_grid;
            Reload_Button.Enabled = _allowProcessing && !_isManuallyDefiningGrid;
            Details_MenuItem.Enabled = _allowProcessing && !_isManuallyDefiningGrid;
            FindReplace_Button.Enabled = _allowProcessing && have_grid;

            // Submitting also requires AllowSubmitting, which depends on the source type, the page
            // and the new mapping name.
            bool showing_new_data = _allowProcessing && !_isManuallyDefiningGrid && AllowSubmitting;

            Cancel_Button.Enabled = _allowProcessing;

            PreviousPage_Button.Enabled = _allowProcessing && _gridDocument.CanMoveToPreviousPage;
            // Next page is blocked on the last page, after the last-page pattern has matched, and,
            // while a new output mapping is being created, until a name is entered. For example, a
            // name of only spaces keeps it disabled.
            NextPage_Button.Enabled = _allowProcessing &&
                !_gridDocument.OnLastPage &&
                !_gridDocument.MatchedLastPagePattern &&
                (!CreatingNewOutputMapping || !string.IsNullOrWhiteSpace(NewName_TextBox.Text));

            Submit_Button.Enabled = showing_new_data;
        }

        /// <summary>
        /// BasicOcr and data sources can always submit. Past the first page, submitting is allowed
        /// when the current table is null or has an input document. On the first page without an
        /// input document, a non-blank new mapping name is required.
        /// </summary>
        private bool AllowSubmitting
        {
            get
            {
                if (_gridDocument.SourceType == GridSourceTypes.BasicOcr || LineItemsUtil.IsDataSource(_gridDocument.SourceType))
                    return true;
                else if ((!_gridDocument.OnFirstPage && _gridDocument.Current == null) || _gridDocument.Current?.InputDocument != null)
                    return true;
                else if (_gridDocument.OnFirstPage && !string.IsNullOrWhiteSpace(NewName_TextBox.Text))
                    return true;
                else
                    return false;
            }
        }

        private void SetupPageControls()
        {
            // Shows the document's current page number in the text box.
            PageNumber_TextBox.Text = $"{_gridDocument.CurrentPage}";
        }

        /// <summary>
        /// Hides the mapping row by giving it a fixed height of 0 so the layout reclaims the space,
        /// and restores AutoSize to show it. The row is found from InputDocument_Label's position.
        /// Showing the row leaves the NewName controls as they are, while hiding it also hides
        /// them.
        /// </summary>
        private void SetMappingControlsVisible(bool mapping_visible)
        {
            int mapping_row = Grid_TableLayoutPanel.GetRow(InputDocument_Label);

            if (mapping_visible)
                Grid_TableLayoutPanel.RowStyles[mapping_row].SizeType = SizeType.AutoSize;
            else
            {
                Grid_TableLayoutPanel.RowStyles[mapping_row].SizeType = SizeType.Absolute;
                Grid_TableLayoutPanel.RowStyles[mapping_row].Height = 0;

                NewName_Label.Visible = false;
                NewName_TextBox.Visible = false;
            }

            InputDocument_Label.Visible = mapping_visible;
            InputDocument_ComboBox.Visible = mapping_visible;
            Description_Label.Visible = mapping_visible;
            Description_TextBox.Visible = mapping_visible;
            Advanced_DropDownButton.Visible = mapping_visible;
        }

        private void ClearGridOutline()
        {
            // Does nothing before the first outline has been drawn.
            _gridAnnotation?.Clear();
        }

        // requires that the grid image has been loaded onto the control etc ..
        private void DrawGridOutline(GridProcessingTable grid_table)
        {
            try
            {
                // Margin passed to ZoomToRectangle. It is 10 by default; when rows exist it is the
                // first row's height, for example row locations 100 and 130 give 31.
                int adjust_line = 10;

                if (grid_table.RecognitionResult.RowCount > 0)
                {
                    int top_row = grid_table.RecognitionResult.RowLocations[0];
                    int bottom_row = grid_table.RecognitionResult.RowLocations[1];
                    adjust_line = bottom_row - top_row + 1;
                }

                // With no recognised rows, the whole grid area is added as a single row and a
                // single column, so the annotation still draws one box around the grid.
                List<Rectangle> valid_rows = grid_table.RecognitionResult.RowDimensions();
                List<Rectangle> valid_columns = grid_table.RecognitionResult.ColumnDimensions();

                if (grid_table.RecognitionResult.RowCount == 0)
                {
                    valid_columns.Add(grid_table.RecognitionResult.GridDimensions);
                    valid_rows.Add(grid_table.RecognitionResult.GridDimensions);
                }

                // Grids with a header row are drawn with the full style, all others with the
                // no-header style.
                GridDrawTypes draw_type = grid_table.HasHeader ? GridDrawTypes.Full : GridDrawTypes.NoHeader;

                // An existing annotation is updated in place; a new one is created on the
                // NotateXpress control only the first time.
                if (_gridAnnotation != null)
                    _gridAnnotation.Update(valid_columns, valid_rows, draw_type);
                else
                    _gridAnnotation = new GridAnnotation(NotateXpress_Control, valid_columns, valid_rows, draw_type);

                // A quarter of the tallest character is used as vertical padding; for example,
                // height 40 gives 10, of which 5 goes above and 5 below each word.
                int max_letter_height = grid_table.RecognitionResult.MaxCharacterHeight / 4;
                int max_letter_width = grid_table.RecognitionResult.MinAverageCharWidth;
                bool highlight_high_confidence = _currentField.GridHighlightHighConfOcr;

                if (!grid_table.RecognitionResult.IgnoreOcrData)
                {
                    // Table columns needed for output whose output column ignores confidence on
                    // the desktop; words lying wholly inside those columns' OCR rectangles get no
                    // confidence highlight.
                    var output_document_columns = grid_table.ColumnsRequiredForOutput()
                                                            .Where(i => grid_table.ColumnDetails(new TableColumnIndex(i)).OutputColumn?.IgnoresConfidenceOnDesktop() == true)
                                                            .ToArray();

                    var ocr_output_columns = output_document_columns.Select(i => valid_columns[grid_table.ConvertTableToOcrColumn(new TableColumnIndex(i)).Value]);

                    foreach (var grid_word in grid_table.RecognitionResult.GridWords)
                    {
                        // Words the recognition result marks as discardable are not highlighted.
                        if (grid_table.RecognitionResult.CanDiscardWord(grid_word))
                            continue;

                        if (ocr_output_columns.Any(cr => cr.Contains(grid_word.Area)))
                            continue;

                        DrawGridWordHighlight(_gridAnnotation.AnnotationLayer, grid_word, max_letter_height, max_letter_width, highlight_high_confidence);
                    }
                }

                // Ignored rows are refreshed before the grid is drawn. The view then zooms to the
                // annotation bounds with the adjust_line margin, and the recognition result's grid
                // and cell dimensions are recalculated from the drawn lines.
                RefreshIgnoredRows(grid_table);
                _gridAnnotation.DrawGrid();
                ImageUtil.ZoomToRectangle(Main_ImageXView, _gridAnnotation.Dimensions, adjust_line);
                grid_table.RecognitionResult.RefreshGridDimensions();
                grid_table.RecognitionResult.CalculateCellDimensions();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // Outside the try, so the selection rectangle is placed even when drawing failed. It
            // goes on annotation column 0 and the annotation row for table row 1.
            DrawCellSelectRectangle(new AnnotationCellPosition(new AnnotationGridColumnIndex(0), _gridDocument.Current.ConvertTableToAnnotationGridRow(new TableRowIndex(1))));
        }

        /// <summary>
        /// Splits a word's letters into runs of consecutive letters that fall on the same side of
        /// the confidence threshold, and draws one filled rectangle per run. For example, with
        /// threshold 80, confidences 90, 95, 40, 85 give the runs 0-1 high, 2 low and 3 high. When
        /// highlight_high_confidence_letters is false, only the low run is drawn.
        /// </summary>
        private void DrawGridWordHighlight(Layer grid_layer,
                                           RecognitionWord grid_word,
                                           int vertical_padding,
                                           int horizontal_padding,
                                           bool highlight_high_confidence_letters)
        {
            // highlight by group instead of by individual letter
            int start_range = 0;
            // The threshold is inclusive: a letter exactly at OcrConfidenceThreshold counts as
            // high.
            bool is_letter_high_confidence(RecognitionLetter i) => i.Confidence >= _currentField.OcrConfidenceThreshold;

            while (start_range < grid_word.Letters.Count)
            {
                RectangleTool rectTool = new RectangleTool();
                Rectangle highlight_area = grid_word[start_range].Area;
                bool group_confidence_is_high = is_letter_high_confidence(grid_word[start_range]);

                // The run always contains at least the starting letter, since that letter matches
                // its own confidence, so start_range advances on every pass and the loop ends. The
                // query is lazy and is evaluated again by Min, Max and Count.
                var confidence_group = grid_word.Letters.Skip(start_range).TakeWhile(i => group_confidence_is_high == is_letter_high_confidence(i));

                if (highlight_high_confidence_letters || !group_confidence_is_high)
                {
                    highlight_area.X = confidence_group.Min(i => i.Area.Left);
                    // The rectangle starts half the vertical padding above the word and is the
                    // full padding taller than the word. With padding 10 and Top 200, it spans 195
                    // to Height + 205.
                    highlight_area.Y = grid_word.Top - (vertical_padding / 2);
                    highlight_area.Width = confidence_group.Max(i => i.Area.Right) - highlight_area.X;
                    highlight_area.Height = grid_word.Height + vertical_padding;

                    var first_highlight_letter = start_range;
                    var last_highlight_letter = start_range + (confidence_group.Count() - 1);

                    // The first run grows left by half the horizontal padding; its right edge
                    // stays at the run's last letter because the width grows by the same amount.
                    if (first_highlight_letter == 0)
                    {
                        highlight_area.X -= horizontal_padding / 2;
                        highlight_area.Width += horizontal_padding / 2;
                    }
                    // A later run starts at the right edge of the previous letter, so adjacent
                    // runs meet with no gap between them.
                    if (first_highlight_letter > 0)
                    {
                        highlight_area.X = grid_word[first_highlight_letter - 1].Area.Right;
                        highlight_area.Width = grid_word[last_highlight_letter].Area.Right - highlight_area.X;
                    }
                    // The last run is widened right by half the padding, matching the left
                    // extension of the first run.
                    if (last_highlight_letter == grid_word.Letters.Count - 1)
                    {
                        highlight_area.Width += horizontal_padding / 2;
                    }

                    // Pen and fill share one colour with zero pen width, so the rectangle has no
                    // visible outline.
                    rectTool.FillColor = group_confidence_is_high ? GridColours.HighConfidence : GridColours.LowConfidence;
                    rectTool.BackStyle = BackStyle.Opaque;
                    rectTool.PenColor = rectTool.FillColor;
                    rectTool.PenWidth = 0;
                    rectTool.BoundingRectangle = highlight_area;
                    grid_layer.Elements.Add(rectTool);
                }

                start_range += confidence_group.Count();
            }
        }

        private bool IgnoreMouseEvents
        {
            get
            {
                // Mouse handlers do nothing until the form is activated, and also while a grid is
                // defined by hand or while browsing.
                return !_formActivated || _isManuallyDefiningGrid || _isBrowsing;
            }
        }

        /// <summary>
        /// Ends a line drag. MouseMove only moved the annotation; here the annotation commits the
        /// moves and the grid document moves its lines by the total distance from the drag start.
        /// </summary>
        private void MouseMessageFilter_MouseUp(object sender, MouseEventArgs e, out bool handled)
        {
            handled = false;

            if (IgnoreMouseEvents)
                return;

            if ((_dragGridColumn.Value > -1) || (_dragGridRow.Value > -1))
            {
                // don't want to lose anything
                FinishUpGridEditing();

                // Total movement from drag start to final position; for example, start 120 and end
                // 135 give 15.
                int x_move_distance = _dragCursorLocation.X - _dragStartCursorLocation.X;
                int y_move_distance = _dragCursorLocation.Y - _dragStartCursorLocation.Y;

                if ((_dragGridRow.Value > -1) && (y_move_distance != 0))
                    _gridAnnotation.CommitRowMove(_dragGridRow, y_move_distance);

                if ((_dragGridColumn.Value > -1) && (x_move_distance != 0))
                    _gridAnnotation.CommitColumnMove(_dragGridColumn, x_move_distance);

                // Called with both indexes and distances even when one of them is -1 or 0.
                _gridDocument.Current.MoveGridLines(_dragGridColumn, x_move_distance, _dragGridRow, y_move_distance);

                Cursor = Cursors.Default;
                // Setting both indexes back to -1 marks "no drag" for every handler.
                _dragGridColumn = new AnnotationColumnLineIndex(-1);
                _dragGridRow = new AnnotationRowLineIndex(-1);
                handled = true;

                // Moves the selection rectangle to match the new line positions.
                ReselectCurrentCell();
            }
        }

        /// <summary>
        /// A left click on a grid line starts a drag and limits where it may go. A left click
        /// inside a cell selects that cell or begins header editing. A right click opens the grid
        /// line menu, or cancels a drag in progress.
        /// </summary>
        private void MouseMessageFilter_MouseDown(object sender, MouseEventArgs e, out bool handled)
        {
            handled = false;

            if (IgnoreMouseEvents || (Main_ImageXView != sender))
                return;

            if (e.Button == MouseButtons.Left)
            {
                _dragGridColumn = new AnnotationColumnLineIndex(-1);
                _dragGridRow = new AnnotationRowLineIndex(-1);

                Point pt = Main_ImageXView.ImageCursorPosition;

                // If the cursor is in the grid but on no line, both indexes stay -1 and the click
                // is treated as a cell click.
                if (_gridAnnotation.CursorIsWithinGrid(pt, out _dragGridColumn, out _dragGridRow))
                {
                    if ((_dragGridColumn.Value > -1) || (_dragGridRow.Value > -1))
                    {
                        int left = 0;
                        int right = 0;
                        int top = 0;
                        int bottom = 0;

                        if (_dragGridColumn.Value > -1)
                        {
                            // A column line can move between its neighbouring lines. The first
                            // line can reach the image's left edge and the last line its right
                            // edge, Width - 1.
                            if (_dragGridColumn.Value == 0)
                                left = 0;
                            else
                                left = _gridAnnotation.GetPreviousColumnDragBoundary(_dragGridColumn);

                            if (_dragGridColumn.Value == _gridAnnotation.ColumnLineCount - 1)
                                right = Main_ImageXView.Image.Width - 1;
                            else
                                right = _gridAnnotation.GetNextColumnDragBoundary(_dragGridColumn);

                            // When only a column line is held, top and bottom are pinned to the
                            // cursor, so the drag is limited to the horizontal axis.
                            if (_dragGridRow.Value == -1)
                            {
                                top = pt.Y;
                                bottom = pt.Y;
                            }
                        }
                        if (_dragGridRow.Value > -1)
                        {
                            // Row lines use the same limits as column lines, vertically: the first
                            // line can reach y 0 and the last line the image Height - 1.
                            if (_dragGridRow.Value == 0)
                                top = 0;
                            else
                                top = _gridAnnotation.GetPreviousRowDragBoundary(_dragGridRow);

                            if (_dragGridRow.Value == _gridAnnotation.RowLineCount - 1)
                                bottom = Main_ImageXView.Image.Height - 1;
                            else
                                bottom = _gridAnnotation.GetNextRowDragBoundary(_dragGridRow);

                            // When only a row line is held, left and right are pinned, so the drag
                            // is vertical only. At an intersection both ranges apply.
                            if (_dragGridColumn.Value == -1)
                            {
                                left = pt.X;
                                right = pt.X;
                            }
                        }

                        // Width and height are the spans between the bounds, so the rectangle's
                        // Right and Bottom equal the inclusive limits; bounds 10 and 40 give a width of 30.
                        _dragBoundary = new Rectangle(left, top, right - left, bottom - top);

                        _dragCursorLocation = new Point(pt.X, pt.Y);
                        // The start point is kept so MouseUp can compute the total distance.
                        _dragStartCursorLocation = _dragCursorLocation;

                        handled = true;
                    }
                    else
                    {
                        AnnotationCellPosition position = _gridAnnotation.CellContainingCursor(pt);

                        if (position.IsValid)
                        {
                            // With a header, annotation row 0 is the header. Its text can be
                            // edited only while creating a new output mapping or for BasicOcr;
                            // otherwise the header cell is only outlined, and the DataGridView
                            // selection is cleared.
                            if ((_gridDocument.Current.HasHeader) && (position.RowIndex.Value == 0))
                            {
                                bool allow_header_text_edit = CreatingNewOutputMapping || (_gridDocument.SourceType == GridSourceTypes.BasicOcr);
                                DataGridColumnIndex data_grid_column_index = _gridDocument.Current.ConvertTableToDataGridColumn(_gridDocument.Current.ConvertAnnotationGridToTableColumn(position.ColumnIndex));

                                if (allow_header_text_edit)
                                {
                                    if (BeginHeaderEditing(data_grid_column_index))
                                    {
                                        _columnHeaderEditControl.Focus();

                                        // clear the selection
                                        Results_DataGridView.CurrentCell = null;
                                    }
                                }
                                else
                                {
                                    DrawCellSelectRectangle(new AnnotationCellPosition(position.ColumnIndex, new AnnotationGridRowIndex(0)));
                                    Results_DataGridView.CurrentCell = null;
                                }
                            }
                            else
                            {
                                // Other cells convert annotation to table to DataGridView
                                // coordinates, and that cell is then selected.
                                SelectCell(_gridDocument.Current.ConvertTableToDataGridColumn(_gridDocument.Current.ConvertAnnotationGridToTableColumn(position.ColumnIndex)), _gridDocument.Current.ConvertTableToDataGridRow(_gridDocument.Current.ConvertAnnotationGridToTableRow(position.RowIndex)));
                            }
                            handled = true;
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // The line menu opens only when no drag is active; a right click during a drag
                // cancels it instead.
                if ((_dragGridColumn.Value == -1) && (_dragGridRow.Value == -1))
                {
                    _lineMenuTargetLocation = Main_ImageXView.ImageCursorPosition;

                    if (_gridAnnotation.CursorIsWithinGrid(_lineMenuTargetLocation, out _targetColumnLine, out _targetRowLine))
                    {
                        _targetImageCell = _gridAnnotation.CellContainingCursor(_lineMenuTargetLocation, _targetColumnLine, _targetRowLine);

                        TableRowIndex table_row = _gridDocument.Current.ConvertAnnotationGridToTableRow(_targetImageCell.RowIndex);

                        // Column lines can be inserted or deleted only when column changes are
                        // allowed. Insert items show when the cursor is not on a line, and delete
                        // items when it is on one.
                        _insertColumnLine_MenuItem.Visible = _targetColumnLine.Value == -1 && AllowColumnChanges;
                        _deleteColumnLine_MenuItem.Visible = _targetColumnLine.Value != -1 && AllowColumnChanges && _gridAnnotation.ColumnLineCount > 0;
                        _insertRowLine_MenuItem.Visible = _targetRowLine.Value == -1;
                        _deleteRowLine_MenuItem.Visible = _targetRowLine.Value != -1 && _gridAnnotation.RowLineCount > 0;
                        _deleteTrailingRows_MenuItem.Visible = _targetRowLine.Value == -1;
                        // Ignore toggling is offered only for table rows above 0, and its text
                        // reflects the row's current state.
                        _toggleIgnoreRow_MenuItem.Visible = table_row.Value > 0;

                        if (table_row.Value > 0)
                        {
                            if (_gridDocument.Current.RowIgnored(table_row))
                                _toggleIgnoreRow_MenuItem.Text = UN_IGNORE_ROW_TEXT;
                            else
                                _toggleIgnoreRow_MenuItem.Text = IGNORE_ROW_TEXT;
                        }

                        _gridLinesMenu.Show(Main_ImageXView, Main_ImageXView.CursorPosition);
                        handled = true;
                    }
                }
                else
                {
                    CancelGridLineDrag();
                    handled = true;
                }
            }
            else if (e.Button.HasFlag(MouseButtons.Right))
            {
                CancelGridLineDrag();
                handled = true;
            }
        }

        /// <summary>
        /// With no current DataGridView cell, only the rectangle is redrawn; otherwise the current
        /// cell is selected again so its rectangle matches the moved lines.
        /// </summary>
        private void ReselectCurrentCell()
        {
            if (Results_DataGridView.CurrentCell == null)
                RedrawCellSelectRectangle();
            else
                SelectCell(new DataGridColumnIndex(Results_DataGridView.CurrentCell.ColumnIndex), new DataGridRowIndex(Results_DataGridView.CurrentCell.RowIndex));
        }

        private void SelectCell(DataGridCellPosition datagrid_position)
        {
            SelectCell(datagrid_position.ColumnIndex, datagrid_position.RowIndex);
        }

        /// <summary>
        /// Finishes any header edit first. A hidden row clears the DataGridView selection, while a
        /// visible cell becomes current and is scrolled into view if needed. In both cases the
        /// image rectangle is drawn at the converted annotation position.
        /// </summary>
        private void SelectCell(DataGridColumnIndex column_index, DataGridRowIndex row_index)
        {
            FinishUpHeaderEditing();

            if (Results_DataGridView.Rows[row_index.Value].Visible)
            {
                // CurrentCell is assigned only when it differs from the target cell.
                if (Results_DataGridView.CurrentCell != Results_DataGridView[column_index.Value, row_index.Value])
                {
                    Results_DataGridView.CurrentCell = Results_DataGridView[column_index.Value, row_index.Value];
                }
                if (!Results_DataGridView.CurrentCell.Displayed)
                {
                    Results_DataGridView.FirstDisplayedCell = Results_DataGridView.CurrentCell;
                }
            }
            else
            {
                Results_DataGridView.CurrentCell = null;
            }

            DrawCellSelectRectangle(_gridDocument.Current.ConvertTableToAnnotationGridPosition(_gridDocument.Current.ConvertDataGridToTablePosition(new DataGridCellPosition(column_index, row_index))));
        }

        private bool AllowColumnChanges
        {
            get
            {
                // Columns may be inserted or deleted only for BasicOcr grids or while a new output
                // mapping is being created.
                return _gridDocument.SourceType == GridSourceTypes.BasicOcr || CreatingNewOutputMapping;
            }
        }

        private void CancelGridLineDrag()
        {
            // Does nothing when no drag is active.
            if ((_dragGridColumn.Value == -1) && (_dragGridRow.Value == -1))
                return;

            // Resetting the annotation drops line moves that were not committed; the grid document
            // is untouched, because it is only updated on MouseUp.
            _gridAnnotation.Reset();

            // The selection rectangle may have been stretched during the drag, so it is redrawn
            // from _selectedCell.
            if (_selectedCell.IsValid)
                DrawCellSelectRectangle(_gridDocument.Current.ConvertTableToAnnotationGridPosition(_selectedCell));

            Cursor = Cursors.Default;

            _dragGridColumn = new AnnotationColumnLineIndex(-1);
            _dragGridRow = new AnnotationRowLineIndex(-1);
        }

        /// <summary>
        /// While a drag holds the left button, the cursor is clamped to _dragBoundary and the
        /// annotation moves by the change since the last point. For example, with a boundary of 50
        /// to 200, a last x of 190 and a cursor at 230, x clamps to 200 and moves 10. Without the
        /// left button, only the hover cursor is updated.
        /// </summary>
        private void MouseMessageFilter_MouseMove(object sender, MouseEventArgs e, out bool handled)
        {
            handled = false;

            if (IgnoreMouseEvents || (Main_ImageXView != sender))
                return;

            Point pt = Main_ImageXView.ImageCursorPosition;

            if (e.Button == MouseButtons.Left)
            {
                if ((_dragGridColumn.Value > -1) || (_dragGridRow.Value > -1))
                {
                    SetGridDragCursor(_dragGridColumn, _dragGridRow);

                    int x = pt.X.Clamp(_dragBoundary.Left, _dragBoundary.Right);
                    int y = pt.Y.Clamp(_dragBoundary.Top, _dragBoundary.Bottom);
                    Point new_point = new Point(x, y);

                    if (!_dragCursorLocation.Equals(new_point))
                    {
                        int x_move_distance = new_point.X - _dragCursorLocation.X;
                        int y_move_distance = new_point.Y - _dragCursorLocation.Y;

                        if ((_dragGridRow.Value > -1) && (y_move_distance != 0))
                        {
                            _gridAnnotation.MoveRow(_dragGridRow, y_move_distance);
                            TableRowIndex moving_row = _gridDocument.Current.ConvertAnnotationRowLineToTableRow(_dragGridRow);

                            // The selection rectangle follows the moving line: a selected cell in
                            // the row before the line gets the distance as the second argument,
                            // and a cell in the row after it gets it as the first.
                            if (_selectedCell.RowIndex.Value == moving_row.Previous().Value)
                                _gridAnnotation.StretchSelectedCellVertically(0, y_move_distance);
                            else if (_selectedCell.RowIndex.Value == moving_row.Value)
                                _gridAnnotation.StretchSelectedCellVertically(y_move_distance, 0);
                        }

                        if ((_dragGridColumn.Value > -1) && (x_move_distance != 0))
                        {
                            _gridAnnotation.MoveColumn(_dragGridColumn, x_move_distance);
                            TableColumnIndex moving_column = _gridDocument.Current.ConvertAnnotationColumnLineToTableRow(_dragGridColumn);

                            // Column lines follow the same rule horizontally for the selected
                            // cell's column.
                            if (_selectedCell.ColumnIndex.Value == moving_column.Previous().Value)
                                _gridAnnotation.StretchSelectedCellHorizontally(0, x_move_distance);
                            else if (_selectedCell.ColumnIndex.Value == moving_column.Value)
                                _gridAnnotation.StretchSelectedCellHorizontally(x_move_distance, 0);
                        }

                        // Updated only when the clamped point changes, so the next step is
                        // measured from the last applied position.
                        _dragCursorLocation = new_point;
                    }
                }
            }
            else
            {
                // Hover feedback: the cursor shape shows which line, if any, a drag would pick up.
                _gridAnnotation.CursorIsOverLine(pt, out AnnotationColumnLineIndex over_column_line, out AnnotationRowLineIndex over_row_line);
                SetGridDragCursor(over_column_line, over_row_line);
            }
        }

        /// <summary>
        /// No line gives the default cursor, a row line alone gives SizeNS, and a column line alone
        /// gives SizeWE. An outer corner gets a diagonal cursor: first/first and last/last give
        /// SizeNWSE, mixed corners give SizeNESW. Any other intersection gives SizeAll.
        /// </summary>
        private void SetGridDragCursor(AnnotationColumnLineIndex over_column_line, AnnotationRowLineIndex over_row_line)
        {
            if ((over_column_line.Value == -1) && (over_row_line.Value == -1))
                Cursor = Cursors.Default;
            else if (over_column_line.Value == -1)
                Cursor = Cursors.SizeNS;
            else if (over_row_line.Value == -1)
                Cursor = Cursors.SizeWE;
            else if (((over_column_line.Value == 0) || (over_column_line.Value == _gridAnnotation.ColumnLineCount - 1)) &&
                     ((over_row_line.Value == 0) || (over_row_line.Value == _gridAnnotation.RowLineCount - 1)))
            {
                if (((over_column_line.Value == 0) && (over_row_line.Value == 0)) ||
                    ((over_column_line.Value > 0) && (over_row_line.Value > 0)))
                    Cursor = Cursors.SizeNWSE;
                else
                    Cursor = Cursors.SizeNESW;
            }
            else
                Cursor = Cursors.SizeAll;
        }

        private Rectangle GetBorderLine(Rectangle bounding_rectangle, Point offset, BorderLocations line_location, int thickness)
        {
            // compensate for the fact that the bounding rectangle is always one pixel wider and one higher than it should be
            int nudge_factor = 1;
            // Half the thickness, rounded up for odd values: thickness 3 gives 2, thickness 4
            // gives 2.
            nudge_factor = thickness / 2;

            if ((thickness & 1) == 1)
                nudge_factor++;

            // The offset is applied before the border is cut out, so all sides share the shifted
            // rectangle.
            bounding_rectangle.Offset(offset);

            // nudge borders left, right, up and down to ensure that the lines are all exactly on the cell boundaries
            switch (line_location)
            {
                case BorderLocations.Left:
                    // Left border example: X 100 and thickness 3 give a strip from 98 that is 3
                    // wide and thickness taller than the cell.
                    bounding_rectangle = new Rectangle(bounding_rectangle.X - nudge_factor, bounding_rectangle.Y - nudge_factor, thickness, bounding_rectangle.Height + thickness);
                    break;
                case BorderLocations.Top:
                    bounding_rectangle = new Rectangle(bounding_rectangle.X - nudge_factor, bounding_rectangle.Y - nudge_factor, bounding_rectangle.Width + thickness, thickness);
                    break;
                case BorderLocations.Right:
                    // Right border example: X 100, Width 50 and thickness 3 give X 100 + 50 + 2 -
                    // 3 = 149, a strip from 149 to 151.
                    bounding_rectangle = new Rectangle(bounding_rectangle.X + bounding_rectangle.Width + nudge_factor - thickness, bounding_rectangle.Y - nudge_factor, thickness, bounding_rectangle.Height + thickness);
                    break;
                case BorderLocations.Bottom:
                    bounding_rectangle = new Rectangle(bounding_rectangle.X - nudge_factor, bounding_rectangle.Y + bounding_rectangle.Height + nudge_factor - thickness, bounding_rectangle.Width + thickness, thickness);
                    break;
                case BorderLocations.All:
                    // All grows every side by the nudge. Any other location returns the offset
                    // rectangle unchanged.
                    bounding_rectangle.Inflate(nudge_factor, nudge_factor);
                    break;
            }

            return bounding_rectangle;
        }

        private RectangleTool CreateOrdinaryGridLine(Rectangle bounding_rectangle)
        {
            // Ordinary grid lines are one pixel wide, use the boundary colour and have a
            // transparent fill.
            return CreateGridLine(bounding_rectangle, 1, GridColours.GridBoundary, GridColours.GridBoundary, BackStyle.Transparent);
        }

        private RectangleTool CreateGridLine(Rectangle bounding_rectangle, int pen_width, Color pen_colour, Color fill_colour, BackStyle back_style)
        {
            // Grid lines are fixed: they cannot be sized or moved and show no handles.
            return new RectangleTool()
            {
                BackStyle = back_style,
                FillColor = fill_colour,
                PenColor = pen_colour,
                PenWidth = pen_width,
                BoundingRectangle = bounding_rectangle,
                Sizeable = false,
                Moveable = false,
                ShowHandles = false
            };
        }

        private void ClearResultsGrid()
        {
            try
            {
                // Column width change handling is suppressed while the columns are removed and
                // added again.
                _ignoreColumnWidthChangeLocks++;

                Results_DataGridView.Rows.Clear();
                Results_DataGridView.Columns.Clear();

                // A frozen Include checkbox column is always added first and then hidden.
                // DataGridViewColumnsToSkip is set to 1 to match that single leading column.
                var include_checkbox_column = new DataGridViewCheckBoxColumn(false) { Name = "Include", Frozen = true };

                _includeColumnIndex = Results_DataGridView.Columns.Add(include_checkbox_column);
                include_checkbox_column.Visible = false;
                _gridDocument.DataGridViewColumnsToSkip = 1;
                Results_DataGridView.DefaultCellStyle.SelectionBackColor = Color.LightBlue;
                Results_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            finally
            {
                _ignoreColumnWidthChangeLocks--;
            }
        }

        private void ResetInputDocument()
        {
            // Does nothing when nothing is selected. The _isResettingInputDocument flag is raised
            // only while SelectedIndex is set to -1, and the last selected index is cleared with
            // it.
            if (InputDocument_ComboBox.SelectedIndex > -1)
            {
                _isResettingInputDocument = true;
                InputDocument_ComboBox.SelectedIndex = -1;
                _lastSelectedInputDocument = -1;
                _isResettingInputDocument = false;
            }
        }
    }
}
