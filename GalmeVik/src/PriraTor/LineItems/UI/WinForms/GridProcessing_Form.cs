/*
 * Lets a user review and edit a grid table recognised on a page image: the image is shown in an
 * ImagXpress viewer with NotateXpress annotations, and the table is mirrored in
 * Results_DataGridView. ShowGridProcessingForm stores its inputs, subscribes to the current
 * table's events, installs an application-wide mouse message filter and shows the dialog with
 * SetupForm as its setup callback. When the dialog ends, a finally block tears these down again,
 * and the outcome is then written back to the GridResult. While the dialog is open, each row,
 * column, value or status change on the current table is converted from table to grid coordinates
 * and applied to the DataGridView, with _loadingCellValue and _ignoreColumnWidthChangeLocks held
 * while the code itself changes the grid.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using GalmeVik.Controls;
using GalmeVik.Common;
using GalmeVik.KFI;

using System.Drawing;
using Drarivan.NotateXpressSdk;
using Drarivan.ImagXpressSdk;

using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Collections.Extensions;
using PriraTor.LineItems.Infrastructure;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form : global::GalmeVik.Dialogs.OIForm
    {
        #region Constructors

        /// <summary>
        /// Builds the designer controls, then unlocks the ImagXpress control before any image can
        /// be loaded into it.
        /// </summary>
        public GridProcessing_Form()
        {
            InitializeComponent();

            UnlockControls();
        }

        /// <summary>
        /// Runs once when the form loads: builds the context menus for grid cells, grid lines and
        /// the image, then sets up the output and results grids.
        /// </summary>
        private void GridProcessing_Form_Load(object sender, EventArgs e)
        {
            // Dynamically create some dynamic menus
            CreateGridMenu();
            CreateGridLinesMenu();
            CreateImageMenu();
            InitialiseOutputGrid();
            InitialiseResultsGrid();
        }

        #endregion

        #region Form start and stop

        /// <summary>
        /// Saves both splitter positions and whether the details panel (Panel2 of the vertical
        /// splitter) is shown. SetupForm and SetSplitterDistances read these values back the next
        /// time the form opens.
        /// </summary>
        private void GridProcessing_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            _isClosing = true;

            UserSettings.GridHorizontalSplitterPosition = Horizontal_SplitContainer.SplitterDistance;
            UserSettings.GridVerticalSplitterPosition = Vertical_SplitContainer.SplitterDistance;
            UserSettings.GridShowDetailsPanel = !Vertical_SplitContainer.Panel2Collapsed;
        }

        #endregion

        /// <summary>
        /// A failed unlock is only logged, so the form still opens.
        /// </summary>
        private void UnlockControls()
        {
            try
            {
                LicenseUtil.UnlockImagXpressControl(ImagXpress_Control);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #region Main UI code 

        /// <summary>
        /// Throws ArgumentNullException for a null profile_manager before any handler or filter is
        /// attached. On OK the GridResult is marked valid; on any other result only the manual
        /// redirect flag is copied back, and IsValid is left as it was.
        /// </summary>
        internal DialogResult ShowGridProcessingForm(GalmeVik.Common.AppContext context, IWin32Window owner, string image_path, int page_number, GridResult grid_result, Kfi kfi, KfiField current_field, GridProfileManager profile_manager)
        {
            _imagePath = image_path;

            _kfi = kfi;

            _currentField = current_field;

            _profileManager = profile_manager ?? throw new ArgumentNullException(nameof(profile_manager));

            _pageNumber = page_number;

            // From here on, all table events and conversions go through _gridDocument.Current.
            _gridDocument = grid_result.GridTables;

            AttachGridEventHandlers();

            try
            {
                // Grid Form only - mouse hiliting and highlighting row in grid
                Application.AddMessageFilter(_mouseMessageFilter);

                // Blocks until the dialog closes; SetupForm runs as part of showing it.
                ShowDialog(context, owner, SetupForm);
            }
            finally
            {
                // Runs even if ShowDialog throws, so the message filter and table handlers are
                // removed on every exit. DisposeViewerImage catches its own errors, so it cannot
                // stop the later steps.
                DisposeViewerImage();

                Application.RemoveMessageFilter(_mouseMessageFilter);

                DetachMouseEventHandlers();

                DettachGridEventHandlers();
            }

            if (_dialogResult == DialogResult.OK)
            {
                grid_result.IsValid = true;
            }
            else
            {
                grid_result.ManualRedirectToExceptions = _manualRedirectToExceptions;
            }

            return _dialogResult;
        }

        /// <summary>
        /// Clears the annotation layers first, then detaches the image from the viewer inside a
        /// using block. The viewer therefore holds no reference when the image is disposed. Called
        /// both before a new image is loaded and when the dialog ends; failures are only logged.
        /// </summary>
        private void DisposeViewerImage()
        {
            try
            {
                if (NotateXpress_Control != null)
                {
                    NotateXpress_Control.Layers.Clear();
                }

                if (Main_ImageXView.Image != null)
                {
                    using (Main_ImageXView.Image)
                    {
                        Main_ImageXView.Image = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Subscribes to the current table only. If Current is null, no table handlers are
        /// attached.
        /// </summary>
        private void AttachGridEventHandlers()
        {
            if (_gridDocument.Current != null)
            {
                _gridDocument.Current.CellValueChanged += GridProcessingTable_CellValueChanged;
                _gridDocument.Current.CellStatusChanged += GridProcessingTable_CellStatusChanged;
                _gridDocument.Current.ColumnInserted += GridProcessingTable_ColumnInserted;
                _gridDocument.Current.ColumnDeleted += GridProcessingTable_ColumnDeleted;
                _gridDocument.Current.GridCleared += GridProcessingTable_GridCleared;
                _gridDocument.Current.RowInserted += GridProcessingTable_RowInserted;
                _gridDocument.Current.RowDeleted += GridProcessingTable_RowDeleted;
            }
        }

        /// <summary>
        /// Walks every table in Existing rather than just Current, so a table that was Current
        /// before a reload also loses its handlers. Removing a handler that was never added has no
        /// effect in C#.
        /// </summary>
        private void DettachGridEventHandlers()
        {
            foreach (var table in _gridDocument.Existing)
            {
                table.CellValueChanged -= GridProcessingTable_CellValueChanged;
                table.CellStatusChanged -= GridProcessingTable_CellStatusChanged;
                table.ColumnInserted -= GridProcessingTable_ColumnInserted;
                table.ColumnDeleted -= GridProcessingTable_ColumnDeleted;
                table.GridCleared -= GridProcessingTable_GridCleared;
                table.RowInserted -= GridProcessingTable_RowInserted;
                table.RowDeleted -= GridProcessingTable_RowDeleted;
            }
        }

        /// <summary>
        /// Status changes at invalid positions are ignored.
        /// </summary>
        private void GridProcessingTable_CellStatusChanged(object sender, CellChangedEventArgs e)
        {
            if (e.Position.IsValid)
            {
                RefreshCellStatus(e.Position);
            }
        }

        /// <summary>
        /// Skips an insert at table row 0 while the grid has no rows. The converted grid index is
        /// clamped to 0, so a table row that maps to -1 inserts at the top. The new row's include
        /// cell is filled from the table, its styles are applied, and all displayed totals are
        /// recalculated.
        /// </summary>
        private void GridProcessingTable_RowInserted(object sender, RowCountChangedEventArgs e)
        {
            if (e.RowIndex.Value > 0 || Results_DataGridView.RowCount > 0)
            {
                DataGridRowIndex inserted_row_index = _gridDocument.Current.ConvertTableToDataGridRow(e.RowIndex);

                inserted_row_index.Value = Math.Max(0, inserted_row_index.Value);
                this.Results_DataGridView.Rows.Insert(inserted_row_index.Value, 1);

                RefreshRowLineNumbers(inserted_row_index);

                this.Results_DataGridView[_includeColumnIndex, inserted_row_index.Value].Value = _gridDocument.Current.GetRowInclude(e.RowIndex);

                RefreshColumnStyles(inserted_row_index);

                UpdateAllDisplayedTotals();
            }
        }

        /// <summary>
        /// The grid index is clamped to 0 in the same way as for inserts, and line numbers are then
        /// refreshed from the removed position.
        /// </summary>
        private void GridProcessingTable_RowDeleted(object sender, RowCountChangedEventArgs e)
        {
            // Allow removing row 0 when the row count is 1 (the custom header row)
            if (e.RowIndex.Value > 0 || Results_DataGridView.RowCount > 0)
            {
                DataGridRowIndex deleted_row_index = _gridDocument.Current.ConvertTableToDataGridRow(e.RowIndex);

                deleted_row_index.Value = Math.Max(0, deleted_row_index.Value);
                this.Results_DataGridView.Rows.RemoveAt(deleted_row_index.Value);
                RefreshRowLineNumbers(deleted_row_index);
            }
        }

        /// <summary>
        /// Clearing the table empties the results grid.
        /// </summary>
        private void GridProcessingTable_GridCleared(object sender, EventArgs e)
        {
            ClearResultsGrid();
        }

        /// <summary>
        /// The counter is raised inside try and lowered in finally, so it returns to its earlier
        /// value even if RemoveAt throws. Nested calls simply stack.
        /// </summary>
        private void GridProcessingTable_ColumnDeleted(object sender, ColumnCountChangedEventArgs e)
        {
            try
            {
                _ignoreColumnWidthChangeLocks++;
                this.Results_DataGridView.Columns.RemoveAt(_gridDocument.Current.ConvertTableToDataGridColumn(e.ColumnIndex).Value);
            }
            finally
            {
                _ignoreColumnWidthChangeLocks--;
            }
        }

        /// <summary>
        /// The new grid column is created with an empty header; the header text is set later from
        /// the table.
        /// </summary>
        private void GridProcessingTable_ColumnInserted(object sender, ColumnCountChangedEventArgs e)
        {
            try
            {
                _ignoreColumnWidthChangeLocks++;
                this.Results_DataGridView.Columns.Insert(_gridDocument.Current.ConvertTableToDataGridColumn(e.ColumnIndex).Value, GenerateResultColumn(""));
            }
            finally
            {
                _ignoreColumnWidthChangeLocks--;
            }
        }

        /// <summary>
        /// Ignored while RefreshCellValue is running, so the grid writes it makes are not handled a
        /// second time.
        /// </summary>
        private void GridProcessingTable_CellValueChanged(object sender, CellChangedEventArgs e)
        {
            if (e.Position.IsValid && !_loadingCellValue)
            {
                RefreshCellValue(e.Position, true);
            }
        }

        /// <summary>
        /// Table row 0 holds the OCR column headers, so it updates a column's HeaderText instead of
        /// a cell. Any other row writes the cell text and, if asked, refreshes that column's total.
        /// _loadingCellValue is reset in finally, so a failed conversion cannot leave it stuck on.
        /// </summary>
        private void RefreshCellValue(TableCellPosition position, bool update_totals)
        {
            _loadingCellValue = true;

            try
            {
                DataGridCellPosition datagrid_position = _gridDocument.Current.ConvertTableToDataGridPosition(position);

                if (position.RowIndex.Value == 0)
                {
                    Results_DataGridView.Columns[datagrid_position.ColumnIndex.Value].HeaderText = _gridDocument.Current.OcrColumnHeader(position.ColumnIndex);
                }
                else
                {
                    if (this.Results_DataGridView[datagrid_position.ColumnIndex.Value, datagrid_position.RowIndex.Value].GetType() == typeof(DataGridViewComboBoxCell))
                    {
                        DataGridViewComboBoxCell combo_cell = (DataGridViewComboBoxCell)this.Results_DataGridView[datagrid_position.ColumnIndex.Value, datagrid_position.RowIndex.Value];

                        // Value and Items[0] are typed as object, so == compares references. It
                        // matches only when the value is the same instance as the single item, and
                        // in that case the stale item is dropped.
                        if (combo_cell.Items.Count == 1 && combo_cell.Value == combo_cell.Items[0])
                        {
                            combo_cell.Value = null;
                            combo_cell.Items.Clear();
                        }

                        // Puts the table text in as the only item, so that the Value assigned
                        // below is one of the combo box's items.
                        if (combo_cell.Items.Count == 0)
                        {
                            combo_cell.Items.Add(_gridDocument.Current.Cell(position).Text);
                        }
                    }

                    Results_DataGridView[datagrid_position.ColumnIndex.Value, datagrid_position.RowIndex.Value].Value = _gridDocument.Current.Cell(position).Text;

                    if (update_totals)
                    {
                        UpdateDisplayedColumnTotal(position.ColumnIndex);
                    }
                }
            }
            finally
            {
                _loadingCellValue = false;
            }
        }

        /// <summary>
        /// Header row 0 is skipped. An error colour takes priority over low confidence. Low
        /// confidence is shown only when the column is required for output, OCR data is not
        /// ignored, and the output column does not ignore confidence on the desktop. Otherwise the
        /// grid's default colours are restored.
        /// </summary>
        private void RefreshCellStatus(TableCellPosition position)
        {
            try
            {
                if (position.RowIndex.Value > 0)
                {
                    Color back_colour;
                    Color selection_colour;

                    if (_gridDocument.Current.Cell(position).HasError)
                    {
                        back_colour = GridColours.CellError;
                        selection_colour = GridColours.CellError;
                    }
                    else if (_gridDocument.Current.Cell(position).IsLowConfidence &&
                        _gridDocument.Current.ColumnDetails(position.ColumnIndex).RequiredForOutput &&
                        !_gridDocument.Current.RecognitionResult.IgnoreOcrData &&
                        !_gridDocument.Current.ColumnDetails(position.ColumnIndex).OutputColumn.IgnoresConfidenceOnDesktop())
                    {
                        back_colour = GridColours.LowConfidence;
                        selection_colour = GridColours.LowConfidence;
                    }
                    else
                    {
                        back_colour = Results_DataGridView.DefaultCellStyle.BackColor;
                        selection_colour = Results_DataGridView.DefaultCellStyle.SelectionBackColor;
                    }

                    DataGridCellPosition datagrid_position = _gridDocument.Current.ConvertTableToDataGridPosition(position);
                    Results_DataGridView[datagrid_position.ColumnIndex.Value, datagrid_position.RowIndex.Value].Style.BackColor = back_colour;
                    // A selected cell keeps the normal text colour, and its selection background
                    // matches its status colour.
                    Results_DataGridView[datagrid_position.ColumnIndex.Value, datagrid_position.RowIndex.Value].Style.SelectionForeColor = Results_DataGridView.DefaultCellStyle.ForeColor;
                    Results_DataGridView[datagrid_position.ColumnIndex.Value, datagrid_position.RowIndex.Value].Style.SelectionBackColor = selection_colour;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// A stored value of -1 means no position was saved. The vertical splitter is restored only
        /// while its second panel is visible. The horizontal splitter is restored only if the value
        /// is below the container height: for example, 900 is ignored when the container is 700
        /// high.
        /// </summary>
        void SetSplitterDistances()
        {
            if (!Vertical_SplitContainer.Panel2Collapsed)
            {
                if (UserSettings.GridVerticalSplitterPosition > -1)
                {
                    Vertical_SplitContainer.SplitterDistance = UserSettings.GridVerticalSplitterPosition;
                }
            }

            if (UserSettings.GridHorizontalSplitterPosition > -1 &&
                UserSettings.GridHorizontalSplitterPosition < Horizontal_SplitContainer.Height)
            {
                Horizontal_SplitContainer.SplitterDistance = UserSettings.GridHorizontalSplitterPosition;
            }
        }

        /// <summary>
        /// The title shows the field index plus one, so field 0 appears as field 1. When the image
        /// is missing, Close is requested but the remaining setup still runs and true is returned.
        /// </summary>
        private bool SetupForm()
        {
            Text = $"{GalmeVik.Common.ApplicationInstance.ApplicationName} - Grid Processing for {_currentField?.Name} (field {_currentField?.Index + 1})";

            if (System.IO.File.Exists(_imagePath))
            {
                LoadImage(_imagePath);
            }
            else
            {
                // No page image, so warn the user and close.
                MireTo.LogWarningAndShowUser("Error - File '" + _imagePath + "' not found.  Unable to locate grid.", "Missing Image File", MessageSeverity.WarnNormal);
                Close();
            }

            TestOutput_MenuItem.Enabled = false; // For debug testing output table tab page.

            Vertical_SplitContainer.Panel2Collapsed = !UserSettings.GridShowDetailsPanel;

            SetSplitterDistances();

            UpdateDetailsMenuItemText();

            // Attaches the annotation control to the viewer's window handle so that annotations
            // are drawn and handled over the image.
            NotateXpress_Control.ClientWindow = Main_ImageXView.Handle;
            NotateXpress_Control.InteractMode = AnnotationMode.Interactive;

            // The page navigation controls are shown only when the document has pages after the
            // current one.
            bool multiple_pages = _gridDocument.RemainingPages > 0;

            PreviousPage_Button.Visible = multiple_pages;
            PageNumber_TextBox.Visible = multiple_pages;
            NextPage_Button.Visible = multiple_pages;

            Submit_Button.Enabled = false;

            Advanced_DropDownButton.ToolTipManager = Main_ToolTip;
            Advanced_DropDownButton.AddItem("&Create", null, new EventHandler(CreateInputDocument_Button_Click), "Create the new input document and apply any output column clean up");

            // The merge orphans button is hidden when the field merges orphans by itself.
            MergeOrphans_ToolStripButton.Visible = !_currentField.AutoMergeOrphans;

            LoadDocumentNames();

            return true;
        }

        /// <summary>
        /// _isLoadingMapping is held while the combo box is refilled. Placeholders in the field's
        /// filter are replaced before matching, and the match is a case-insensitive equality test
        /// on the name or the filter tag.
        /// </summary>
        private void LoadDocumentNames()
        {
            _isLoadingMapping = true;

            var input_documents = _profileManager.InputDocuments.ToList();

            if (_currentField.GridFilterMode == GridFilterSources.FilterText && !string.IsNullOrEmpty(_currentField.GridInputDefaultName))
            {
                string document_filter = _currentField.GridInputDefaultName.ReplacePlaceholders(_gridDocument.ReplaceSettings);
                input_documents = input_documents.Where(d => string.Equals(d.Name, document_filter, StringComparison.CurrentCultureIgnoreCase)).ToList();

            }
            else if (_currentField.GridFilterMode == GridFilterSources.FilterTag && !string.IsNullOrEmpty(_currentField.GridDefaultFilterTag))
            {
                string document_filter = _currentField.GridDefaultFilterTag.ReplacePlaceholders(_gridDocument.ReplaceSettings);

                input_documents = input_documents.Where(d => string.Equals(d.FilterTag, document_filter, StringComparison.CurrentCultureIgnoreCase)).ToList();

                // If no document carries the tag, the list falls back to the documents that have
                // no filter tag at all.
                if (input_documents.Count == 0)
                {
                    input_documents = _profileManager.InputDocuments.Where(d => string.IsNullOrEmpty(d.FilterTag)).ToList();
                }
            }

            var input_document_names = input_documents.Select(d => d.Name).NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray();

            InputDocument_ComboBox.Items.Clear();

            _firstDocumentIndex = 0;
            // The optional prompt takes combo index 0 and moves every document down by
            // _firstDocumentIndex: the third sorted name then sits at index 3 instead of 2.
            if (_currentField.GridShowNewMapPrompt)
            {
                InputDocument_ComboBox.Items.Add("(create new)");
                _firstDocumentIndex = 1;
            }

            InputDocument_ComboBox.Items.AddRange(input_document_names);

            _isLoadingMapping = false;
        }

        /// <summary>
        /// Disposes the previous image before loading the document's current page from the file.
        /// _imagePath is updated only after the load succeeds; a failure is logged and leaves the
        /// viewer empty.
        /// </summary>
        private void LoadImage(string image_path)
        {
            try
            {
                DisposeViewerImage();

                Drarivan.ImagXpressSdk.ImageX image = ImageX.FromFile(ImagXpress_Control, image_path, _gridDocument.CurrentPage);

                Main_ImageXView.Image = image;

                _imagePath = image_path;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion

        #region GUI events

        /// <summary>
        /// Refreshes the candidate input documents and reprocesses the page, which can replace
        /// Current. Handlers are therefore removed from every existing table and attached again to
        /// the new Current before the grid is shown, and validation is re-enabled.
        /// </summary>
        private void Reload_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Reloading", MessageSeverity.InfoNormal);

            _gridDocument.AcquirePossibleInputDocuments();

            FindGrid();

            DettachGridEventHandlers();

            AttachGridEventHandlers();

            ShowGrid(false);

            _skipValidation = false;
        }

        /// <summary>
        /// A default Rectangle passes no user-drawn zone. The page is processed with this form
        /// passed in, and the resulting current table is then prepared for display.
        /// </summary>
        private void FindGrid(Rectangle user_defined_zone = default(Rectangle))
        {
            _gridDocument.ProcessPage(this, user_defined_zone);
            _gridDocument.Current.PrepareForDisplay();
        }

        #endregion
    }
}
