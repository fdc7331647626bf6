/*
 * Swaps the cell types in the results grid between browse, drop-down and text-box cells, and
 * handles the browse callback that fills a cell from a database search or an integration lookup.
 * It also drives manual grid definition on the image, page-by-page navigation with validation and
 * saving of learnt locations, and the Results and Output grids, which are kept in step for column
 * widths, visibility, row header width and horizontal scroll. Navigation runs a fixed sequence:
 * finish editing, validate, save, move the page, clear the outline, reload the image, search if
 * needed, reattach handlers, then show the grid. Two shared counters,
 * _ignoreColumnWidthChangeLocks and _gridScrollLock, stop the width and scroll handlers from
 * reacting to changes the code makes itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.LineItems.Infrastructure;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Windows.WinForms.Controls.DataGridViews;

// ReSharper disable ConditionIsAlwaysTrueOrFalse
// ReSharper disable ConstantNullCoalescingCondition

#pragma warning disable 1591   // Missing XML comment

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form : OIForm
    {
        /// <summary>
        /// Replaces cells of one column with browse cells and keeps their text. A negative
        /// target_row means every row, through BuildTargetRows. The early exit checks only one
        /// probe cell, at target_row or at row 0 when target_row is negative, so the column is
        /// taken to be uniform. For example, target_row -1 probes row 0, and if that cell is
        /// already a browse cell no row is touched. An empty grid also returns at once.
        /// </summary>
        private void ApplyBrowseCellStyleToColumn(DataGridColumnIndex column_index, DataGridRowIndex target_row)
        {
            if (Results_DataGridView.RowCount == 0 || Results_DataGridView[column_index.Value, Math.Max(target_row.Value, 0)].GetType() == typeof(DataGridViewBrowseCell))
            {
                return;
            }

            foreach (var row_index in BuildTargetRows(target_row))
            {
                // The new cell starts from the old cell's value, turned into a string by
                // ObjectToNonNullString, so the displayed text survives the swap.
                var new_cell = new DataGridViewBrowseCell
                {
                    AllowBrowsingOnly = false,
                    Value = Results_DataGridView[column_index.Value, row_index.Value].Value.ObjectToNonNullString()
                };
                // Every replacement cell gets its own subscription, so any browse cell in the
                // column calls BrowseCell_Click.
                new_cell.BrowseHandler += BrowseCell_Click;

                Results_DataGridView.ReplaceCell(column_index.Value, row_index.Value, new_cell);
            }
        }

        /// <summary>
        /// Browse callback for a browse cell. The chosen text goes back through the ref parameter
        /// value, and cancel_browse is passed on to the integration browse. _isBrowsing is true
        /// only while the lookup runs. The catch logs every exception and does not rethrow, so the
        /// reset at the end is reached on failure too, and value then keeps whatever it held when
        /// the exception happened.
        /// </summary>
        private void BrowseCell_Click(object sender, ref string value, ref bool cancel_browse)
        {
            _isBrowsing = true;

            try
            {
                // Commits any edit in progress before the lookup reads the current cell.
                Results_DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // _currentCell holds grid coordinates. ColumnDetails, Cell and
                // GetRowPlaceholderReplacer below are indexed by table position, so the
                // coordinates are converted first.
                var cellPosition = _gridDocument.Current.ConvertDataGridToTablePosition(_currentCell);
                var output_column = _gridDocument.Current.ColumnDetails(cellPosition.ColumnIndex).OutputColumn;

                // When the column has no output column, value is returned unchanged.
                if (output_column != null)
                {
                    var alternate_source = output_column.AlternateSource;
                    
                    if (alternate_source == PriraTor.Models.CellValueSources.Database)
                    {
                        var db_generator_settings = DbSearchSettings.CreateFromGridOutputColumn(output_column);

                        using (var db_search = new DBSearch_Form())
                        {
                            var search_text = "";
                            DataTable search_result;

                            // search_text starts empty and is filled by the dialog. Only a true
                            // result replaces value. Only the text is used, so the returned
                            // DataTable is disposed at once.
                            if (db_search.ShowDialog(this, db_generator_settings, false, _gridDocument.ReplaceSettings, _gridDocument.Current.GetRowPlaceholderReplacer(cellPosition.RowIndex), _context, ref search_text, out search_result))
                            {
                                value = search_text;
                                search_result?.Dispose();
                            }

                        }
                    }
                    else if (alternate_source == PriraTor.Models.CellValueSources.IntegrationValueDisplayList || alternate_source == PriraTor.Models.CellValueSources.IntegrationValueLookupTable)
                    {
                        var cell = _gridDocument.Current.Cell(cellPosition);

                        // Looks up the current text among the cell's list items with a
                        // culture-sensitive comparison. A result of -1 means no match.
                        var preselected_index = cell.FindListItemIndex(value, StringComparison.CurrentCulture);

                        CellListItem selected = null;

                        if (preselected_index > -1)
                        {
                            selected = cell.ListItems[preselected_index];
                        }
                        else
                        {
                            // Text that is not in the list is wrapped in a new item, so the
                            // integration browse still starts from what the cell shows.
                            selected = new CellListItem(value);
                        }

                        var context = new IntegrationContext(_context, this, _gridDocument.Current.ReplaceSettings, false);
                        var row_placeholder_replacer = _gridDocument.Current.GetRowPlaceholderReplacer(cellPosition.RowIndex);

                        // On success, a non-null selection becomes the cell's only list item and
                        // its display value becomes the cell text. A null selection clears the
                        // list and empties the text. When the call returns false, the cell and
                        // value are left alone.
                        if (IntegrationsUtil.BrowseOutputColumnValue(_gridDocument.Context, _gridDocument.Context.Integrations, _kfi, _currentField, output_column, context, row_placeholder_replacer, ref selected, ref cancel_browse))
                        {
                            if (selected != null)
                            {
                                cell.ListItems = new List<CellListItem> { selected };

                                value = selected.DisplayValue.NonNull();
                            }
                            else
                            {
                                cell.ListItems = null;

                                value = "";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            _isBrowsing = false;
        }

        /// <summary>
        /// Turns a row selector into concrete rows. Any negative value means all rows, for example
        /// -1 with RowCount 3 gives rows 0, 1 and 2. Any other value gives just that row, and its
        /// range is not checked here.
        /// </summary>
        private List<DataGridRowIndex> BuildTargetRows(DataGridRowIndex target_row)
        {
            if (target_row.Value < 0)
            {
                return Enumerable.Range(0, Results_DataGridView.RowCount).Select(r => new DataGridRowIndex(r)).ToList();
            }

            return new List<DataGridRowIndex> { target_row };
        }

        /// <summary>
        /// Replaces cells with flat drop-down cells. Each one gets a single item equal to its
        /// current text, and its value is set to that same text, so the value always matches an
        /// item in the list. The probe and all-rows rules are the same as in
        /// ApplyBrowseCellStyleToColumn.
        /// </summary>
        private void ApplyLookupCellStyleToColumn(DataGridColumnIndex column_index, DataGridRowIndex target_row)
        {
            if (Results_DataGridView.RowCount == 0 || Results_DataGridView[column_index.Value, Math.Max(target_row.Value, 0)].GetType() == typeof(DataGridViewComboBoxCell))
            {
                return;
            }

            foreach (var row_index in BuildTargetRows(target_row))
            {
                var current_cell_value = Results_DataGridView[column_index.Value, row_index.Value].Value.ObjectToNonNullString();

                var new_cell = new DataGridViewComboBoxCell();
                new_cell.Items.Add(current_cell_value);
                new_cell.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                new_cell.FlatStyle = FlatStyle.Flat;
                new_cell.Value = current_cell_value;

                Results_DataGridView.ReplaceCell(column_index.Value, row_index.Value, new_cell);
            }
        }

        /// <summary>
        /// Replaces cells with plain text-box cells and keeps their text as strings. The probe and
        /// all-rows rules are the same as for the other cell styles.
        /// </summary>
        private void ApplyTextBoxCellStyleToColumn(DataGridColumnIndex column_index, DataGridRowIndex target_row)
        {
            if (Results_DataGridView.RowCount == 0 || Results_DataGridView[column_index.Value, Math.Max(target_row.Value, 0)].GetType() == typeof(DataGridViewTextBoxCell))
            {
                return;
            }

            foreach (var row_index in BuildTargetRows(target_row))
            {
                var new_text_box_cell = new DataGridViewTextBoxCell();
                new_text_box_cell.Value = Results_DataGridView[column_index.Value, row_index.Value].Value.ObjectToNonNullString();

                Results_DataGridView.ReplaceCell(column_index.Value, row_index.Value, new_text_box_cell);
            }
        }

        /// <summary>
        /// Logs grid data errors as warnings, but only for real cells. A column or row index of -1
        /// points at a header, and those errors are ignored.
        /// </summary>
        private void Results_DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                MireTo.DebugMessage($"A Data Error at row {e.RowIndex} & column {e.ColumnIndex}: {e.Exception.Message}", MessageSeverity.WarnNormal);
            }
        }

        /// <summary>
        /// Toggles manual grid definition. The first click switches the annotation control to
        /// rectangle drawing and subscribes AnnotationAdded. It also hides the results grid and the
        /// image menu items. The next click goes through CancelManualGridDefine, which undoes each
        /// of these, unsubscribes included, so the handler is attached at most once through this
        /// toggle.
        /// </summary>
        private void Define_ToolStripButton_Click(object sender, EventArgs e)
        {
            if (!_isManuallyDefiningGrid)
            {
                _isManuallyDefiningGrid = true;

                NotateXpress_Control.InteractMode = AnnotationMode.Edit;

                if (NotateXpress_Control.Layers.Count == 0)
                {
                    NotateXpress_Control.Layers.Add(new Layer());
                    // A new layer is selected straight away, because the toolbar settings below
                    // act on Layers.Selected().
                    NotateXpress_Control.Layers[0].Select();
                }

                NotateXpress_Control.Layers.Selected().Toolbar.Selected = AnnotationTool.RectangleTool;
                NotateXpress_Control.Layers.Selected().Toolbar.RectangleToolbarDefaults.HighlightFill = true;

                NotateXpress_Control.AnnotationAdded += NotateXpress_Control_AnnotationAdded;

                Define_ToolStripButton.Text = "Cancel Define";

                ResultsGridVisible = false;

                EnableProcessingButtons();

                SetImageMenuItemsVisible(false);
            }
            else
            {
                CancelManualGridDefine();
            }
        }

        private void SetImageMenuItemsVisible(bool visible)
        {
            _imageContextSeparator_MenuItem.Visible = visible;
            _insertRowLineOnImage_MenuItem.Visible = visible;
            _insertColumnLineOnImage_MenuItem.Visible = visible && AllowColumnChanges;
        }

        /// <summary>
        /// Leaves manual definition mode. The results grid reappears only when an OCR grid exists,
        /// and the image menu items come back, with the column item still depending on
        /// AllowColumnChanges.
        /// </summary>
        private void CancelManualGridDefine()
        {
            _isManuallyDefiningGrid = false;
            NotateXpress_Control.InteractMode = AnnotationMode.Interactive;
            NotateXpress_Control.AnnotationAdded -= NotateXpress_Control_AnnotationAdded;
            Define_ToolStripButton.Text = "Define";
            ResultsGridVisible = HasOcrGrid;
            EnableProcessingButtons();
            SetImageMenuItemsVisible(true);
        }

        private void NextPage_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Next Page", MessageSeverity.InfoDetail);

            FinishUpGridEditing();

            // If we are on the first page without a grid - There is no 'Mapping' to save or 'Grid' to validate.   
            var ignore_grid = _gridDocument.OnFirstPage && !HasOcrGrid;

            // Any false result stops navigation. The checks run left to right and stop at the
            // first failure. Because && binds tighter than ||, ApplyPendingUpdates runs only when
            // the source is not a data source. ValidateCells runs last, after the pending updates
            // have been applied.
            if (!ignore_grid && (!ValidateMapping() || !RemoveUnusedManualRows() || !LineItemsUtil.IsDataSource(_gridDocument.SourceType) && !_gridDocument.Current.ApplyPendingUpdates(new GridProcessingTable.PendingUpdateSettings { SubmittingGrid = true }) || !ValidateCells()))
            {
                return;
            }

            if (!ignore_grid)
            {
                // If we are using a new Mapping Definition, save any changes to the Input Document
                if (CreatingNewOutputMapping)
                {
                    // Generate a new input document.
                    _gridDocument.Primary.GenerateInputDocument(_currentField, NewName_TextBox.Text, Description_TextBox.Text, Main_ImageXView.Image.Width, _gridDocument.ReplaceSettings);

                    // After a mapping is generated, the list of possible input documents is
                    // narrowed to that one new document.
                    if (_gridDocument.Primary.InputDocument != null)
                    {
                        _gridDocument.PossibleInputDocuments.Clear();
                        _gridDocument.PossibleInputDocuments.Add(_gridDocument.Primary.InputDocument);
                    }

                    LoadDocumentNames();                 // Reload the list of possible document names.

                    // The flag is true only while the combo box text is set here. Other handlers
                    // can read it to tell this programmatic selection apart from a user's choice.
                    _isResettingInputDocument = true;

                    InputDocument_ComboBox.SafeComboBoxTextSelect(NewName_TextBox.Text);              // Reset combo box to point at first one

                    _isResettingInputDocument = false;

                    // If we are on the first page, then clear all secondary grids because it doesn't make sense to reuse the same grid on successive pages.
                    if (_gridDocument.OnFirstPage)
                    {
                        _gridDocument.ClearSecondaryGrids();
                    }
                }
                else
                {
                    try
                    {
                        // When an existing mapping is in use, any missing filter tag and column
                        // locations are filled in, then the input documents are saved. Each step
                        // logs its own failure, and navigation carries on either way.
                        UpdateMissingTagValue();

                        //save any missing column locations
                        SaveMissingColumnLocations();

                        _profileManager.InputDocuments.Save();
                    }
                    catch (Exception ex)
                    {
                        MireTo.DebugError(ex);
                    }
                }
            }

            //If we are on the first page and are using the document recognition grid, some of the cells will be found again on the second page for cross page searching, 
            //case this will reset the document to look for a new document layout.  This works because we know the first page has to validate, however on the second page
            //it may not validate as only element may be the table rows.
            if (_gridDocument.OnFirstPage && HasOcrGrid)
            {
                // With no recognised match, the current input document is recorded as the match,
                // with a 0M score and an empty column result array.
                if (_gridDocument.Primary.RecognitionResult.MatchedInputDocument.isEmpty)
                {
                    var matched_link = new GridDocumentLink(_gridDocument.Primary.InputDocument.Uid, _gridDocument.Primary.InputDocument.Name);

                    _gridDocument.Primary.RecognitionResult.MatchedInputDocument = new GridInputDocumentResult(matched_link, 0M, new ColumnResult[0]);
                }
            }



            // Read before the page changes and passed to ShowGrid, so ShowGrid gets the state of
            // the page being left.
            var has_ocr_grid = HasOcrGrid;

            // When there is no next page, nothing below runs. The validation and saving above have
            // already happened by then.
            if (_gridDocument.MoveToNextPage())
            {
                ClearGridOutline();
                _gridAnnotation = null;

                LoadImage(_imagePath);

                if (!_gridDocument.PageHasBeenSearched)
                {
                    FindGrid();
                }

                // Detaching before attaching means each grid handler is attached once, however
                // many pages have been visited.
                DettachGridEventHandlers();
                AttachGridEventHandlers();

                ShowGrid(has_ocr_grid);

                // Disabled after a successful move forward. This handler never enables it again.
                InputDocument_ComboBox.Enabled = false;
            }
         }

        /// <summary>
        /// Moves back a page. Unlike NextPage_Button_Click, it does not validate, save mappings or
        /// save locations. Here has_ocr_grid is read before FinishUpGridEditing, not after.
        /// </summary>
        private void PreviousPage_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Previous Page", MessageSeverity.InfoDetail);

            var has_ocr_grid = HasOcrGrid;

            FinishUpGridEditing();

            if (_gridDocument.MoveToPreviousPage())
            {
                ClearGridOutline();
                _gridAnnotation = null;

                LoadImage(_imagePath);

                if (!_gridDocument.PageHasBeenSearched)
                {
                    FindGrid();
                }

                DettachGridEventHandlers();
                AttachGridEventHandlers();

                ShowGrid(has_ocr_grid);
            }
         }

        private void Clear_ToolStripButton_Click(object sender, EventArgs e)
        {
            ClearGrid();
        }

        /// <summary>
        /// Clears the outline, the results grid and the current table, and resets the grid
        /// annotation. Grid and mouse handlers are detached first, so they are not attached while
        /// these are emptied. Any failure is logged, not thrown.
        /// </summary>
        private void ClearGrid()
        {
            try
            {
                MireTo.DebugMessage("Clearing the grid", MessageSeverity.InfoDetail);

                DettachGridEventHandlers();
                DetachMouseEventHandlers();

                ClearGridOutline();
                ClearResultsGrid();

                _gridAnnotation = null;
                _gridDocument.EmptyCurrentTable();

                EnableProcessingButtons();

                ResultsGridVisible = false;
             }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void GridProcessing_Form_Activated(object sender, EventArgs e)
        {
            _formActivated = true;
        }

        /// <summary>
        /// Starts the refocus timer at 300 ms whenever the form loses activation.
        /// Refocus_Timer_Tick stops the timer once the form is active again or is closing.
        /// </summary>
        private void GridProcessing_Form_Deactivate(object sender, EventArgs e)
        {
            _formActivated = false;
            Refocus_Timer.Interval = 300;
            Refocus_Timer.Enabled = true;
        }

        /// <summary>
        /// Opens the grid columns dialog. An input document name is passed only when an existing
        /// mapping is in use, and null otherwise. On OK the settings are saved and the candidate
        /// documents reloaded. Then display scaling is refreshed and the form returns to the first
        /// page, where the secondary grids are reset, the grid is searched again and shown with
        /// false.
        /// </summary>
        private void Advanced_Button_Click(object sender, EventArgs e)
        {
            using (var frm = new GridColumns_Form())
            {
                string input_document = null;

                if (!CreatingNewOutputMapping)
                {
                    input_document = InputDocument_ComboBox.Text;
                }

                if (frm.ShowDialog(this, _kfi, _currentField, _profileManager, _gridDocument.ReplaceSettings, _gridDocument.Context, true, input_document) == DialogResult.OK)
                {
                    SettingsUtil.SerialiseAndSaveAppSettings(_context);

                    _gridDocument.AcquirePossibleInputDocuments();
                    FinishUpGridEditing();
                    RefreshDataGridFontScale();
                    RefreshMaxDataColumnWidth();

                    if (_gridDocument.MoveToPage(_gridDocument.FirstPage))
                    {
                        MireTo.DebugMessage("First Page", MessageSeverity.InfoDetail);


                        LoadDocumentNames();


                        ClearGridOutline();
                        _gridAnnotation = null;

                        LoadImage(_imagePath);

                        _gridDocument.ResetSecondaryGrids();
                        FindGrid();

                        DettachGridEventHandlers();
                        AttachGridEventHandlers();

                        ShowGrid(false);

                        _skipValidation = false;
                    }
                }
            }
        }

        /// <summary>
        /// Generates an input document from the current mapping, but only while a new mapping is
        /// being created and ValidateMapping passes. When a document was produced, it becomes the
        /// only candidate and is selected in the combo box by its new name.
        /// </summary>
        private void CreateInputDocument_Button_Click(object sender, EventArgs e)
        {
            FinishUpGridEditing();

            if (CreatingNewOutputMapping)
            {
                if (ValidateMapping())
                {
                    var new_manual_name = NewName_TextBox.Text;

                    if (_gridDocument.Primary.GenerateInputDocument(_currentField, new_manual_name, Description_TextBox.Text, Main_ImageXView.Image.Width, _gridDocument.ReplaceSettings))
                    {
                        if (_gridDocument.Primary.InputDocument != null)
                        {
                            _gridDocument.PossibleInputDocuments.Clear();
                            _gridDocument.PossibleInputDocuments.Add(_gridDocument.Primary.InputDocument);
                        }

                        LoadDocumentNames();

                        InputDocument_ComboBox.SafeComboBoxTextSelect(new_manual_name);
                    }
                }
            }
            else
            {
                MireTo.DebugError("CreateInputDocument_Button_Click() fired when we are not creating a new mapping");
            }
        }

        /// <summary>
        /// The timer is turned off first, so KeepAboveMainForm does not overlap a later tick. It is
        /// turned back on only when the form is still inactive and not closing, so it keeps
        /// retrying every interval until one of those changes.
        /// </summary>
        private void Refocus_Timer_Tick(object sender, EventArgs e)
        {
            Refocus_Timer.Enabled = false;

            if (_formActivated || _isClosing)
            {
                return;
            }

            try
            {
                KeepAboveMainForm();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            Refocus_Timer.Enabled = true;
        }

        /// <summary>
        /// A combo box editing control takes the grid's default background colour rather than the
        /// cell's own style.
        /// </summary>
        private void Results_DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (Results_DataGridView.EditingControl is ComboBox)
            {
                e.CellStyle.BackColor = Results_DataGridView.DefaultCellStyle.BackColor;
            }
        }

        /// <summary>
        /// Fills in a filter tag only when four things hold: the field uses the grid document
        /// library, it has a default tag, the current table has an input document, and that
        /// document has no tag yet. The default tag has its placeholders replaced before it is
        /// stored, and then the settings are saved. Errors are logged.
        /// </summary>
        private void UpdateMissingTagValue()
        {
            try
            {
                // Save the first Input Document generated as the Filter Tag for this field if the Grid Document Library option is selected
                if (_currentField.GridFilterMode == GridFilterSources.GridDocumentLibrary)
                {
                    if (!string.IsNullOrEmpty(_currentField.GridDefaultFilterTag))
                    {
                        if (_gridDocument.Current?.InputDocument != null)
                        {
                            if (string.IsNullOrEmpty(_gridDocument.Current.InputDocument.FilterTag))
                            {
                                _gridDocument.Current.InputDocument.FilterTag = KfiUtil.ReplacePlaceholders(_currentField.GridDefaultFilterTag, _gridDocument.ReplaceSettings);
                                SettingsUtil.SerialiseAndSaveAppSettings(_context);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Applies only to document recognition sources whose current table has an input document
        /// and a grid. Column locations are saved, measured against the image width, when the
        /// document has none yet or recognition moved the saved columns. The settings are persisted
        /// straight after.
        /// </summary>
        private void SaveMissingColumnLocations()
        {
            try
            {
                if (LineItemsUtil.IsDocumentRecognitionSource(_gridDocument.SourceType))
                {
                    if (_gridDocument.Current?.InputDocument != null && _gridDocument.Current.HasAnyGrid)
                    {
                        //if the input document is a manually defined one, add the limits we have learnt so far for use next time.
                        if (_gridDocument.Current.InputDocument.ColumnLocations.Count == 0 || _gridDocument.Current.RecognitionResult.MovedSavedColumns)
                        {
                            _gridDocument.Current.SaveColumnLocations(Main_ImageXView.Image.Width);

                            SettingsUtil.SerialiseAndSaveAppSettings(_context);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Applies only to TableWithColumnBlocks documents. Row distances are saved, measured
        /// against the image height, when none are stored or recognition moved the saved rows. A
        /// missing input document returns without doing anything.
        /// </summary>
        private void SaveMissingRowLocations()
        {
            try
            {
                var input_document = _gridDocument.Current?.InputDocument;

                if (input_document == null)
                {
                    return;
                }

                if (input_document.GridType == PriraTor.Models.GridTypes.TableWithColumnBlocks)
                {
                    //if the input document is a manually defined one, add the location we have learnt for use next time
                    if (_gridDocument.Current.InputDocument.RowDistances.Count == 0 || _gridDocument.Current.RecognitionResult.MovedSavedRows)
                    {
                        _gridDocument.Current.SaveRowDistances(Main_ImageXView.Image.Height);

                        SettingsUtil.SerialiseAndSaveAppSettings(_context);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Resizes both grids together. The lock counter is raised for the whole run, so
        /// width-change handlers do not store these widths as user choices. The finally block
        /// lowers it even on failure. Wrapping is turned off during measuring so widths reflect
        /// single-line text, then turned on again only when configured and the results grid is
        /// visible.
        /// </summary>
        private void RefreshAllResultsCellSizes()
        {
            _ignoreColumnWidthChangeLocks++;

            try
            {
                Results_DataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                Output_DataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                Results_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                Output_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.False;

                Results_DataGridView.AutoResizeColumnHeadersHeight();
                Results_DataGridView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                Output_DataGridView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

                // RefreshResultColumnSize raises the same counter again. The counter nests, so it
                // only reaches zero after this outer finally runs.
                foreach (var i in Enumerable.Range(0, Results_DataGridView.ColumnCount).Select(i => new DataGridColumnIndex(i)))
                {
                    RefreshResultColumnSize(i);
                }

                // Apply wrap text if configured
                if (_currentField.GridWrapLongText && Results_DataGridView.Visible)
                {
                    Results_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    Output_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    Results_DataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    Output_DataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }

                // Both grids take the larger row header width, and the include column gets the
                // same treatment. For example, headers of 40 and 52 leave both grids at 52, which
                // keeps their columns lined up.
                var row_header_width = Math.Max(Results_DataGridView.RowHeadersWidth, Output_DataGridView.RowHeadersWidth);
                Results_DataGridView.RowHeadersWidth = row_header_width;
                Output_DataGridView.RowHeadersWidth = row_header_width;

                var include_col_width = Math.Max(Results_DataGridView.Columns[_includeColumnIndex].Width, Output_DataGridView.Columns[_includeColumnIndex].Width);
                Results_DataGridView.Columns[_includeColumnIndex].Width = include_col_width;
                Output_DataGridView.Columns[_includeColumnIndex].Width = include_col_width;

                Results_DataGridView.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
                Results_DataGridView.AutoResizeColumnHeadersHeight();
                Output_DataGridView.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
            }
            finally
            {
                _ignoreColumnWidthChangeLocks--;
            }
        }

        /// <summary>
        /// Same wrap-off, measure, wrap-on order as RefreshAllResultsCellSizes, but for one column
        /// and without touching header wrapping. The width lock is taken inside
        /// RefreshResultColumnSize.
        /// </summary>
        private void RefreshSingleResultColumnSize(DataGridColumnIndex column_index)
        {
            Results_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            Output_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.False;

            RefreshResultColumnSize(column_index);

            // Apply wrap text if configured
            if (_currentField.GridWrapLongText && Results_DataGridView.Visible)
            {
                Results_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Output_DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
        }

        /// <summary>
        /// Sets one column's width in both grids. A saved DisplayWidth above zero wins. Otherwise
        /// the width is the larger preferred width of the two grids, capped at _maxDataColumnWidth
        /// when that is positive. For example, preferred widths of 120 and 90 with a cap of 100
        /// give 100. Auto-size is switched off so the set width stays.
        /// </summary>
        private void RefreshResultColumnSize(DataGridColumnIndex column_index)
        {
            _ignoreColumnWidthChangeLocks++;

            try
            {
                // Only process results data is actually in the grid
                if (!Results_DataGridView.Visible)
                {
                    // A hidden results grid is skipped. The finally block still lowers the lock.
                    return;
                }

                // Check this is a valid column for our current document
                var primary_column_index = _gridDocument.Current.ConvertDataGridToTableColumn(column_index);

                // Grid columns with no matching column in the primary table keep their current
                // width.
                if (_gridDocument.Primary.ColumnExists(primary_column_index.Value))
                {
                    var results_column = Results_DataGridView.Columns[column_index.Value];
                    var output_column = Output_DataGridView.Columns[column_index.Value];


                    // If we have a display width saved, just use that
                    if (_gridDocument.Primary.ColumnDetails(primary_column_index).DisplayWidth > 0)
                    {
                        results_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        output_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        results_column.Width = _gridDocument.Primary.ColumnDetails(primary_column_index).DisplayWidth;
                        output_column.Width = _gridDocument.Primary.ColumnDetails(primary_column_index).DisplayWidth;
                        return;
                    }

                    var results_width = GetPreferredColumnWidth(results_column.DataGridView, results_column.Index);
                    var output_width = GetPreferredColumnWidth(output_column.DataGridView, output_column.Index);
                    var max_width = Math.Max(results_width, output_width);

                    // If column width is limited by config, apply it
                    if (_maxDataColumnWidth > 0 && max_width > _maxDataColumnWidth)
                    {
                        max_width = _maxDataColumnWidth;
                    }

                    results_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    output_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    results_column.Width = max_width;
                    output_column.Width = max_width;
                }
            }
            finally
            {
                _ignoreColumnWidthChangeLocks--;
            }
        }

        /// <summary>
        /// Width from the widest cell, raised to the column's minimum width and, by default, to the
        /// header's preferred width. For example, cells of 30 and 75 with a header of 60 give 75. A
        /// grid with no rows starts from -1, so the minimum width, or the header width when it is
        /// larger, decides the result.
        /// </summary>
        private static int GetPreferredColumnWidth(DataGridView grid, int column_index, bool include_header = true)
        {
            var col_width = grid.RowCount > 0 ? Enumerable.Range(0, grid.RowCount).Max(row_index => grid[column_index, row_index].PreferredSize.Width) : -1;
            col_width = Math.Max(col_width, grid.Columns[column_index].MinimumWidth);

            if (include_header)
            {
                col_width = Math.Max(col_width, grid.Columns[column_index].HeaderCell.PreferredSize.Width);
            }

            return col_width;
        }

        private void Output_DataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Grid_ColumnWidthChanged(Output_DataGridView, Results_DataGridView, e.Column);
        }

        private void Results_DataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Grid_ColumnWidthChanged(Results_DataGridView, Output_DataGridView, e.Column);
        }

        /// <summary>
        /// Records a user's width change on the primary table, but only when no lock is held and
        /// the column comes after the include column. A converted index of -1 has no table column
        /// and is skipped. In every case, the width is then copied to the same index in the other
        /// grid, but only when both grids have the same number of columns. Errors are logged.
        /// </summary>
        private void Grid_ColumnWidthChanged(DataGridView grid, DataGridView other_grid, DataGridViewColumn column)
        {
            //process user changes to column widths
            if (_ignoreColumnWidthChangeLocks == 0 && (column.Index > _includeColumnIndex))
            {
                var internal_col_index = _gridDocument.Current.ConvertDataGridToTableColumn(new DataGridColumnIndex(column.Index));

                if (internal_col_index.Value > -1)
                {
                    _gridDocument.Primary.ColumnDetails(internal_col_index).DisplayWidth = column.Width;
                }
            }

            // Make sure the control columns are always in the same order and width
            try
            {
                if (grid.Columns.Count == other_grid.Columns.Count)
                {
                    other_grid.Columns[column.Index].Width = column.Width;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Keeps the Output grid's columns matching the Results grid. Each added results column
        /// gets a generated output column at the same index, with the same width and frozen state
        /// and auto-size off. The output rows are then rebuilt and the grid's height refitted.
        /// </summary>
        private void Results_DataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                var output_column = GenerateResultColumn(e.Column.Name);

                output_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                output_column.Width = e.Column.Width;
                output_column.Frozen = e.Column.Frozen;

                Output_DataGridView.Columns.Insert(e.Column.Index, output_column);

                InitialiseOutputGridRows();

                AutoSizeOutputGrid();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void AutoSizeOutputGrid()
        {
            Output_DataGridView.AutoSizeDataGridViewHeight(-1, -1, autoexpand: false);
        }

        private void Results_DataGridView_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // The index is clamped to the Output grid's last column. When the Output grid has
                // no columns this is -1, and nothing is removed.
                var column_index = Math.Min(e.Column.Index, Output_DataGridView.ColumnCount - 1);

                if (column_index > -1)
                {
                    Output_DataGridView.Columns.RemoveAt(column_index);
                }

                AutoSizeOutputGrid();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Only changes to visibility are copied to the Output column at the same index. Other
        /// state changes are ignored.
        /// </summary>
        private void Results_DataGridView_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (e.StateChanged == DataGridViewElementStates.Visible)
            {
                Output_DataGridView.Columns[e.Column.Index].Visible = e.Column.Visible;
                AutoSizeOutputGrid();
            }
        }


        /// <summary>
        /// The Output grid follows the Results grid's row header width, which keeps the first data
        /// column aligned in both.
        /// </summary>
        private void Results_DataGridView_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Output_DataGridView.RowHeadersWidth = Results_DataGridView.RowHeadersWidth;
            AutoSizeOutputGrid();
        }

        private void Results_DataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            SyncroniseGridScroll(Results_DataGridView, Output_DataGridView);
        }

        private void Output_DataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            SyncroniseGridScroll(Output_DataGridView, Results_DataGridView);
        }

        /// <summary>
        /// Copies the horizontal scroll offset from one grid to the other. The lock makes any
        /// nested call return at once, including the other grid's Scroll handler if setting the
        /// offset raises it, so the two handlers cannot loop. Failures while setting the offset are
        /// ignored, and the lock is always released.
        /// </summary>
        private void SyncroniseGridScroll(DataGridView grid, DataGridView other_grid)
        {
            if (_gridScrollLock != 0)
            {
                return;
            }

            _gridScrollLock++;

            try
            {
                other_grid.HorizontalScrollingOffset = grid.HorizontalScrollingOffset;
            }
            catch
            {
                // ignored
            }
            finally
            {
                _gridScrollLock--;
            }
        }
    }
}
