/*
 * Backs the KFI editing form's field grid, output-format tab and index-file menu, all working on
 * the working copy _kfiCopy and on the index file picked by _selectedIndexFile. Fields are copied
 * into a clipboard kept on the shared _context and pasted back as deep clones at the first
 * selected row. Each index file's CSV and XML layout moves between its KfiIndexFile and the custom
 * editors in two directions: ExtractOutputFormat saves editor state in short format, and
 * ApplyOutputFormat loads it back in long format or loads a built-in default. Property and grid
 * handlers do nothing while _isLoading, _isLoadingIndexFile or _resettingFields is set, so values
 * the form writes itself are not treated as user edits. Leaving the output tab extracts its
 * settings and entering it reloads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Controls;
using CustomCsvSettings = GalmeVik.Controls.CustomCsvEditor.CustomCsvSettings;
using AreaSettings = GalmeVik.Controls.CustomCsvEditor.AreaSettings;
using GalmeVik.Common;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Primitives.Extensions;
using GalmeVik.KFI;
using System.Drawing.Drawing2D;
using GalmeVik.Integrations;
using GalmeVik;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Form : OIForm
    {
        #region Form

        /// <summary>
        /// Single-row actions are hidden when more than one row is selected, and the bulk mandatory
        /// items are shown only then. The clipboard is read inside a try, so on failure the error
        /// goes to DebugError and the paste item keeps its previous state.
        /// </summary>
        private void Fields_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            bool multiSelect = Fields_DataGridView.SelectedRows.Count > 1;

            CopyFields_ToolStripMenuItem.Text = multiSelect ? "&Copy Fields" : "&Copy Field";
            deleteFieldToolStripMenuItem.Text = multiSelect ? "&Delete Fields" : "&Delete Field";

            duplicateFieldToolStripMenuItem.Visible = !multiSelect;
            moveFieldDownToolStripMenuItem.Visible = !multiSelect;
            moveFieldToFieldNumberToolStripMenuItem.Visible = !multiSelect;
            moveFieldUpToolStripMenuItem.Visible = !multiSelect;

            markSelectedFieldsMandatoryToolStripMenuItem.Visible = multiSelect;
            markSelectedFieldsNotMandatoryToolStripMenuItem.Visible = multiSelect;

            try
            {
                // Paste is enabled only when the clipboard holds at least one field, and the label
                // turns plural when it holds more than one.
                PasteFields_ToolStripMenuItem.Enabled = _context.KfiClipboard.KfiFields.Any();
                PasteFields_ToolStripMenuItem.Text = _context.KfiClipboard.KfiFields.Count > 1 ? "&Paste Fields" : "&Paste Field";
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void markSelectedFieldsMandatoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MarkUnmarkAllMandatory(true, true);
        }

        private void markSelectedFieldsNotMandatoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MarkUnmarkAllMandatory(false, true);
        }

        /// <summary>
        /// Shows the warning once and then clears both flags, so later calls stay silent until
        /// _warnAboutChangedMapping is set again.
        /// </summary>
        private void ShowFieldMappingWarning()
        {
            if (_warnAboutChangedMapping)
            {
                MireTo.LogWarningAndShowUser("The KFI Field Positions have been altered.\n"
                        + "You will need to check/change:\n\n"
                        + " * The field mappings for any UPLOAD which uses this KFI\n"
                        + " * The KFI output data is still compatible with your destination system\n"
                        + " * Any custom header text is still correct");
                _warnAboutChangedMapping = false;
                _kfiFieldPositionsAltered = false;
            }
        }

        #endregion

        #region Viewer Settings

        private void OMRGroups_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableGroupTabControls();
        }

        private void OMRGroups_ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            EnableGroupTabControls();
        }

        /// <summary>
        /// Edit All needs at least one group, while Edit and Delete also need a selected item; both
        /// ListView events call this so every change of selection is reflected.
        /// </summary>
        private void EnableGroupTabControls()
        {
            EditAllGroups_Button.Enabled = OMRGroups_ListView.Items.Count > 0;
            EditGroup_Button.Enabled = OMRGroups_ListView.Items.Count > 0 && (OMRGroups_ListView.SelectedItems.Count >= 1);
            DeleteGroup_Button.Enabled = OMRGroups_ListView.Items.Count > 0 && (OMRGroups_ListView.SelectedItems.Count >= 1);
        }

        /// <summary>
        /// Ignored while _isLoading is set, so values written during load do not run
        /// EnableViewerTabControls.
        /// </summary>
        private void DisplaySummaryFrame_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                EnableViewerTabControls();
            }
        }

        private void ProcessingMode_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                EnableViewerTabControls();
            }
        }

        #endregion

        #region General

        /// <summary>
        /// Notes are passed by ref and written back only on OK, so cancelling leaves _kfiCopy.Notes
        /// as it was.
        /// </summary>
        private void EditNotes_Button_Click(object sender, EventArgs e)
        {
            using (NotesEditor_Dialog theDialog = new NotesEditor_Dialog())
            {
                var notes = _kfiCopy.Notes;
                if (theDialog.ShowDialog(_context, this, _kfiCopy.Name, ref notes) == DialogResult.OK)
                {
                    _kfiCopy.Notes = notes;
                }
            }
        }

        #endregion

        #region Data Fields

        /// <summary>
        /// A new grid row starts with its Mandatory cell set to "No".
        /// </summary>
        private void Fields_DataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells[MANDATORY_COLUMN_INDEX].Value = ("No");
        }

        /// <summary>
        /// Only rows the user adds create a matching field on _kfiCopy; rows filled during load or
        /// a field reset are skipped, since those fields already exist. Grid row N and
        /// _kfiCopy.Fields[N] are used as the same field elsewhere, so this keeps the two lists the
        /// same length.
        /// </summary>
        private void Fields_DataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (!_isLoading && !_resettingFields)
            {
                var field = _kfiCopy.AddNewField();
                field.Name = DEFAULT_FIELD_NAME;
                _kfiCopy.Fields.RefreshIndexes();
                _kfiSettingsChanged = true;
            }
        }

        private void Fields_DataGridView_Resize(object sender, EventArgs e)
        {
            if (!_isLoading && (_fieldNameColumn != null))
            {
                // The name column takes 20% of the grid width, truncated to whole pixels: an 806
                // px grid gives 161 px.
                _fieldNameColumn.Width = (int)(Fields_DataGridView.Width * 0.2);
            }
        }

        private void CopyFields_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopySelectedFieldsToClipboard();
        }

        /// <summary>
        /// Entries are the field objects from _kfiCopy themselves, not copies; paste clones each
        /// one, so the same clipboard can be pasted several times without pasted fields sharing an
        /// instance.
        /// </summary>
        private void CopySelectedFieldsToClipboard()
        {
            try
            {
                _context.KfiClipboard.Clear();
                // SelectedRows is walked in reverse, and each row index picks the field with the
                // same index in _kfiCopy.Fields.
                foreach (DataGridViewRow row in Fields_DataGridView.SelectedRows.Cast<DataGridViewRow>().Reverse())
                {
                    _context.KfiClipboard.KfiFields.Add(_kfiCopy.Fields[row.Index]);
                }

                // With no selected rows, the field at _currentField is copied instead, so Copy
                // always leaves at least that field on the clipboard.
                if (!_context.KfiClipboard.KfiFields.Any())
                {
                    _context.KfiClipboard.KfiFields.Add(_kfiCopy.Fields[_currentField]);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void PasteFields_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_context.KfiClipboard.KfiFields.Any())
                {
                    // We need to save the current "view" of the kfi first (mark as non-dirty)
                    // before we start messing with the field order otherwise the disable dirty
                    // functionality will be reverting our changes.
                    SaveAll(false, false);

                    // Clones go to consecutive positions from the first selected row: three
                    // clipboard fields with first selected row 4 are added at 4, 5 and 6, keeping
                    // clipboard order.
                    var kfi = _kfiCopy;
                    var insertPosition = GetFirstSelectedRowIndex();

                    foreach (var clipItem in _context.KfiClipboard.KfiFields)
                    {
                        kfi.AddField(clipItem.DeepClone(), insertPosition);
                        insertPosition++;
                    }

                    // Indexes are renumbered and _kfiFieldPositionsAltered is raised before both
                    // grids are rebuilt, so the moved positions are flagged like any other
                    // reorder.
                    _kfiCopy.Fields.RefreshIndexes();
                    _kfiFieldPositionsAltered = true;
                    RefreshFieldsGridMaintainingScroll();
                    RefreshOmrGridMaintainingScroll();
                    SelectCurrentRow();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

        }

        #endregion
        #region Output Formats

        /// <summary>
        /// Placeholder settings bound to the given KFI; CreateIntegrationContext passes _kfiCopy
        /// here.
        /// </summary>
        private ReplacePlaceholderSettings ReplaceSettings(Kfi kfi)
        {
            return new ReplacePlaceholderSettings(_context) { Kfi = kfi };
        }

        /// <summary>
        /// Maps three flags to one entry of COMBINED_FILENAME_SOURCES: prompt with batch suffix
        /// gives entry 2, prompt alone entry 1, import file name entry 3, and none of them entry 0.
        /// The prompt flag is checked first, so it wins over the import-name flag.
        /// </summary>
        private string GetDefaultCombinedIndexNameSource()
        {
            if (_kfiCopy.PromptForKfiOutputFileName)
            {
                if (_kfiCopy.DefaultKfiIndexToBatchSuffix)
                {
                    return COMBINED_FILENAME_SOURCES[2];
                }
                return COMBINED_FILENAME_SOURCES[1];
            }
            if (_kfiCopy.UseImportFileNameAsKfiOutputFileName)
            {
                return COMBINED_FILENAME_SOURCES[3];
            }
            return COMBINED_FILENAME_SOURCES[0];
        }

        /// <summary>
        /// Inverse of GetDefaultCombinedIndexNameSource, matching the name without regard to case.
        /// Index 1 or 2 sets the prompt flag, 2 also sets the batch suffix, and 3 sets the
        /// import-name flag; any other index clears all three, which reads back as entry 0. Returns
        /// false only after an exception has been logged.
        /// </summary>
        private bool SetDefaultCombinedIndexNameSource(string source)
        {
            try
            {
                var index = ArrayUtil.IndexOf(COMBINED_FILENAME_SOURCES, source,
                    StringComparison.CurrentCultureIgnoreCase);

                _kfiCopy.PromptForKfiOutputFileName = (index == 1) || (index == 2);
                _kfiCopy.DefaultKfiIndexToBatchSuffix = index == 2;
                _kfiCopy.UseImportFileNameAsKfiOutputFileName = index == 3;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        private void Name_TextBox_TextChanged(object sender, EventArgs e)
        {
            // No write happens while an index file is being loaded, or when no index file is
            // selected (-1).
            if (!_isLoadingIndexFile && (_selectedIndexFile > -1))
            {
                _kfiCopy.IndexFiles[_selectedIndexFile].Name = Name_TextBox.Text;
            }
        }

        private void Output_PropertyGrid_PropertyChanged(string property_id, string new_value)
        {
            // Changes made by the form while loading are ignored, so they do not rewrite editor
            // content.
            if (_isLoading || _isLoadingIndexFile)
                return;

            switch (property_id)
            {
                // The extension changes only when it still holds the other format's default ("xml"
                // for CSV, "txt" for XML), so an extension the user typed is kept.
                case FILE_FORMAT_ID:
                    {
                        var file_type = FileTypeFromName(new_value);
                        var extension = Output_PropertyGrid[FILE_EXTENSION_ID].Value;

                        if ((file_type == IndexFileTypes.CSV) && "xml".Equals(extension, StringComparison.CurrentCultureIgnoreCase))
                        {
                            Output_PropertyGrid[FILE_EXTENSION_ID].Value = "txt";
                        }
                        else if ((file_type == IndexFileTypes.Xml) && "txt".Equals(extension, StringComparison.CurrentCultureIgnoreCase))
                        {
                            Output_PropertyGrid[FILE_EXTENSION_ID].Value = "xml";
                        }

                        SetOutputControlsVisible(file_type);
                        SetIndexFormatPropertiesVisible(file_type);
                    }
                    break;

                // The checkbox has already changed here, so ExtractPreviousOutputFormat saves the
                // editor only when custom was just turned off; the user's layout is stored before
                // ApplyOutputFormat loads the defaults. When it is turned on, the stored layout is
                // loaded instead.
                case USE_CUSTOM_FORMAT_ID:
                    {
                        var file_type = FileTypeFromName(Output_PropertyGrid[FILE_FORMAT_ID].Value);
                        SetIndexFormatPropertiesVisible(file_type);
                        ExtractPreviousOutputFormat();
                        ApplyOutputFormat(_kfiCopy.IndexFiles[_selectedIndexFile]);
                    }
                    break;

                // The editor is extracted first because ApplyOutputFormat rebuilds the editor from
                // the index file, and pending editor changes would otherwise be lost.
                case CSV_APPLY_QUOTES_ID:
                    {
                        ExtractOutputFormat(_kfiCopy.IndexFiles[_selectedIndexFile]);
                        _kfiCopy.IndexFiles[_selectedIndexFile].CsvApplyQuotes = Output_PropertyGrid[CSV_APPLY_QUOTES_ID].Checked;
                        ApplyOutputFormat(_kfiCopy.IndexFiles[_selectedIndexFile]);
                    }
                    break;

                case CSV_SEPARATOR_ID:
                    {
                        ExtractOutputFormat(_kfiCopy.IndexFiles[_selectedIndexFile]);
                        _kfiCopy.IndexFiles[_selectedIndexFile].CsvSeparator = new_value;
                        ApplyOutputFormat(_kfiCopy.IndexFiles[_selectedIndexFile]);
                    }
                    break;

                case COMBINED_OUTPUT_ID:
                    {
                        // Combined output switches the XML editor between single- and
                        // multi-document structure.
                        CustomXml_Editor.UseMultiDocumentStructure = Output_PropertyGrid[COMBINED_OUTPUT_ID].Checked;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Xml shows the XML editor and tab; any other type, including CSV, shows the CSV editor.
        /// </summary>
        private void SetOutputControlsVisible(IndexFileTypes format)
        {
            if (format == IndexFileTypes.Xml)
            {
                CustomXml_Editor.Visible = true;
                Output_TablessTabs.SelectTab(Xml_TabPage);
                CustomCsv_Editor.Visible = false;
            }
            else
            {
                CustomCsv_Editor.Visible = true;
                Output_TablessTabs.SelectTab(Csv_TabPage);
                CustomXml_Editor.Visible = false;
            }
        }

        /// <summary>
        /// Saves the editor into the selected index file only when custom format is unchecked; see
        /// the USE_CUSTOM_FORMAT_ID case.
        /// </summary>
        private void ExtractPreviousOutputFormat()
        {
            if (!Output_PropertyGrid[USE_CUSTOM_FORMAT_ID].Checked)
                ExtractOutputFormat(_kfiCopy.IndexFiles[_selectedIndexFile]);
        }

        /// <summary>
        /// Copies the CSV editor's areas and the XML editor's nodes into the index file, converting
        /// each format with ConvertKFIToShortFormat. Separator and quote settings are not read from
        /// the editor; the property grid handlers write those fields directly.
        /// </summary>
        private void ExtractOutputFormat(KfiIndexFile index_file)
        {
            // Update settings from custom editor
            CustomCsvSettings current_settings = CustomCsv_Editor.Settings;

            // Update settings from custom editor
            index_file.CsvOutputHeader = current_settings.Header.Enabled;
            index_file.CsvHeaderFormat = KfiUtil.ConvertKFIToShortFormat(current_settings.Header.Format, _kfiCopy);
            index_file.CsvOutputData = current_settings.Data.Enabled;
            index_file.CsvDataFormat = KfiUtil.ConvertKFIToShortFormat(current_settings.Data.Format, _kfiCopy);
            index_file.CsvOutputLineItems = current_settings.LineItems.Enabled;
            index_file.CsvLineItemsItem = current_settings.LineItemsItem;

            string line_items = KfiUtil.ConvertKFIToShortFormat(current_settings.LineItems.Format, _kfiCopy);

            // LineItemsItem counts only grid fields: 1 picks the second field with IsGrid set. It
            // is -1 when no item is chosen. If there are fewer grid fields than that, omr is null
            // and the format keeps only the KFI conversion.
            if (current_settings.LineItemsItem > -1)
            {
                var omr = _kfiCopy.Fields.Cast<KfiField>().Where(f => f.IsGrid).Skip(current_settings.LineItemsItem).FirstOrDefault();

                if (omr != null)
                {
                    line_items = KfiUtil.ConvertLineItemsToShortFormat(line_items, omr, 0, 0);
                }
            }

            index_file.CsvLineItemsFormat = line_items;
            index_file.CsvOutputFooter = current_settings.Footer.Enabled;
            index_file.CsvFooterFormat = KfiUtil.ConvertKFIToShortFormat(current_settings.Footer.Format, _kfiCopy);

            index_file.CsvLinkHeader = current_settings.Header.ColumnsLinked;
            index_file.CsvLinkLineItems = current_settings.LineItems.ColumnsLinked;
            index_file.CsvLinkFooter = current_settings.Footer.ColumnsLinked;

            index_file.CsvShowColumns = current_settings.ShowColumns;

            // The XML nodes are saved whatever the file type, so switching format later keeps both
            // layouts.
            index_file.XmlFormat = CustomXml_Editor.PackedNodes;
        }

        /// <summary>
        /// Loads the index file's stored layout into both editors when custom format is checked;
        /// otherwise it loads a fixed default and makes both editors read-only. This is the reverse
        /// of ExtractOutputFormat and uses long formats.
        /// </summary>
        private void ApplyOutputFormat(KfiIndexFile index_file)
        {
            var use_custom = Output_PropertyGrid[USE_CUSTOM_FORMAT_ID].Checked;

            CustomCsv_Editor.ReadOnly = !use_custom;

            CustomCsvSettings csv_settings = new CustomCsvSettings();
            csv_settings.Kfi = _kfiCopy;

            if (use_custom)
            {
                csv_settings.Header.Enabled = index_file.CsvOutputHeader;
                csv_settings.Header.Format = index_file.CsvHeaderFormat;
                csv_settings.Data.Enabled = index_file.CsvOutputData;
                csv_settings.Data.Format = index_file.CsvDataFormat;
                csv_settings.LineItems.Enabled = index_file.CsvOutputLineItems;
                csv_settings.LineItemsItem = index_file.CsvLineItemsItem;
                csv_settings.LineItems.Format = index_file.CsvLineItemsFormat;
                csv_settings.Footer.Enabled = index_file.CsvOutputFooter;
                csv_settings.Footer.Format = index_file.CsvFooterFormat;

                csv_settings.Header.ColumnsLinked = index_file.CsvLinkHeader;
                csv_settings.LineItems.ColumnsLinked = index_file.CsvLinkLineItems;
                csv_settings.Footer.ColumnsLinked = index_file.CsvLinkFooter;
                csv_settings.ColumnDelimiter = index_file.CsvSeparator;

                csv_settings.ShowColumns = index_file.CsvShowColumns;
                csv_settings.QuoteAllCells = index_file.CsvApplyQuotes;
            }
            else
            {
                // The default CSV layout is a data area only, using GetDefaultCsvDataFormat, comma
                // separated, with every cell quoted and columns shown.
                csv_settings.Header.Enabled = false;
                csv_settings.Header.Format = "";
                csv_settings.Data.Enabled = true;
                csv_settings.Data.Format = KfiUtil.GetDefaultCsvDataFormat(_kfiCopy);
                csv_settings.LineItems.Enabled = false;
                csv_settings.LineItemsItem = -1;
                csv_settings.LineItems.Format = "";
                csv_settings.Footer.Enabled = false;
                csv_settings.Footer.Format = "";

                csv_settings.Header.ColumnsLinked = true;
                csv_settings.Footer.ColumnsLinked = true;

                csv_settings.ColumnDelimiter = ",";

                csv_settings.ShowColumns = true;
                csv_settings.QuoteAllCells = true;
            }

            // Every area is converted to long format, including the empty default ones; the
            // line-items area is then converted again against its grid field, in the same order
            // that ExtractOutputFormat uses for short format.
            csv_settings.Areas.ForEach(delegate(AreaSettings a)
            {
                a.Format = KfiUtil.ConvertKFIToLongFormat(a.Format, _kfiCopy);
            });

            // The same grid-field lookup as in ExtractOutputFormat; when no matching grid field
            // exists, the line-items format stays as it is.
            if (csv_settings.LineItemsItem > -1)
            {
                var omr = _kfiCopy.Fields.Cast<KfiField>().Where(f => f.IsGrid).Skip(csv_settings.LineItemsItem).FirstOrDefault();

                if (omr != null)
                {
                    csv_settings.LineItems.Format = KfiUtil.ConvertLineItemsToLongFormat(csv_settings.LineItems.Format, omr, 0, 0);
                }
            }

            CustomCsv_Editor.Settings = csv_settings;

            CustomXml_Editor.ReadOnly = !use_custom;

            if (use_custom)
            {
                CustomXml_Editor.PackedNodes = index_file.XmlFormat;
            }
            else
            {
                // Default XML nodes are built from _kfiCopy each time, so they follow the current
                // field list.
                CustomXml_Editor.PackedNodes = KfiUtil.GetDefaultXmlPackedNodes(_kfiCopy).ToList();
            }
        }

        /// <summary>
        /// Skipped while an index file loads. Encoding is shown only for CSV, the separator options
        /// only for custom CSV, and "exclude blanks" only for non-custom XML.
        /// </summary>
        private void SetIndexFormatPropertiesVisible(IndexFileTypes file_type)
        {

            if (!_isLoadingIndexFile)
            {
                var custom = Output_PropertyGrid[USE_CUSTOM_FORMAT_ID].Checked;
                var csv_custom = custom && file_type == IndexFileTypes.CSV;

                Output_PropertyGrid[FILE_ENCODING_ID].Visible = file_type == IndexFileTypes.CSV;

                Output_PropertyGrid[CSV_GROUP_SEPARATOR_ID].Visible = csv_custom;
                Output_PropertyGrid[CSV_SEPARATOR_ID].Visible = csv_custom;
                Output_PropertyGrid[CSV_APPLY_QUOTES_ID].Visible = csv_custom;
                Output_PropertyGrid[CSV_FIXED_WIDTH_ID].Visible = csv_custom;

                // Legacy fixes and upload headers are shown only while already checked, so once
                // either is unchecked it stays hidden from then on.
                Output_PropertyGrid[CSV_LEGACY_FIXES_ID].Visible = csv_custom && Output_PropertyGrid[CSV_LEGACY_FIXES_ID].Checked;
                Output_PropertyGrid[CSV_USE_UPLOAD_HEADERS_ID].Visible = csv_custom && Output_PropertyGrid[CSV_USE_UPLOAD_HEADERS_ID].Checked;

                Output_PropertyGrid[XML_EXCLUDE_BLANKS_ID].Visible = (file_type == IndexFileTypes.Xml) && !custom;

                Output_PropertyGrid[USE_CUSTOM_FORMAT_ID].Expanded = Output_PropertyGrid[USE_CUSTOM_FORMAT_ID].Expanded; // To fix the +/- icons
            }
        }

        /// <summary>
        /// The array position is cast to the enum, so IndexFileTypes values are read as positions
        /// in INDEX_FILE_FORMATS: "xml" in any case gives 1.
        /// </summary>
        private IndexFileTypes FileTypeFromName(string name)
        {
            return (IndexFileTypes)ArrayUtil.IndexOf(INDEX_FILE_FORMATS, name, StringComparison.CurrentCultureIgnoreCase, -1);
        }

        /// <summary>
        /// An enum value outside the array's range throws IndexOutOfRangeException.
        /// </summary>
        private string FileTypeToName(IndexFileTypes file_type)
        {
            return INDEX_FILE_FORMATS[(int)file_type];
        }

        #endregion

        #region Load/Save

        /// <summary>
        /// Entering the output tab refreshes the editors' placeholders before loading properties,
        /// so fields changed on other tabs appear there.
        /// </summary>
        private void Main_TabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == Output_TapPage)
                RefreshIndexFileProperties();
        }

        private void RefreshIndexFileProperties()
        {
            CustomCsv_Editor.UpdateKfiPlaceholders();
            CustomXml_Editor.UpdateKfiPlaceholders();
            LoadCurrentIndexFileProperties();
        }

        /// <summary>
        /// Leaving the output tab saves its settings into _kfiCopy before other tabs can change the
        /// fields.
        /// </summary>
        private void Main_TabControl_Deselected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == Output_TapPage)
                ExtractCurrentIndexFileProperties();
        }

        private void Fields_DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only name-column edits on rows that have a field are handled; the comparison uses
            // null-safe strings, so replacing a null name with an empty cell does not mark the
            // settings changed.
            if (!_isLoading && !_resettingFields && (e.ColumnIndex == Fields_DataGridView.Columns[(FIELD_NAME_COLUMN_INDEX)].Index) && (e.RowIndex < _kfiCopy.Fields.Count))
            {
                if (_kfiCopy.Fields[e.RowIndex].Name.NonNull() != Fields_DataGridView[e.ColumnIndex, e.RowIndex].Value.ObjectToNonNullString())
                {
                    _kfiCopy.Fields[e.RowIndex].Name = Fields_DataGridView[e.ColumnIndex, e.RowIndex].Value.ObjectToNonNullString();
                    _kfiSettingsChanged = true;
                }
            }
        }

        #endregion

        #region Index Files

        /// <summary>
        /// Order must match IndexFileTypes, as FileTypeFromName and FileTypeToName cast between
        /// positions and enum values.
        /// </summary>
        private static readonly string[] INDEX_FILE_FORMATS = { "CSV", "XML" };

        private void IndexFile_DropDownButton_DropDownOpening(object sender, EventArgs e)
        {
            // The current index file is extracted first so the menu names reflect its latest
            // edits. Delete is enabled only with more than one index file, so at least one always
            // remains.
            ExtractCurrentIndexFileProperties();
            _deleteIndexFileMenuItem.Enabled = (_kfiCopy.IndexFiles.Count > 1);

            Enumerable.Range(0, _kfiCopy.IndexFiles.Count).ToList().ForEach(i => SetIndexFileMenuName(i));
        }

        private void AddIndexFile_Clicked(object sender, EventArgs e)
        {
            // The new default file is appended, so its index is the last one.
            var index = KfiIndexFile.Default();
            _kfiCopy.IndexFiles.Add(index);

            var file_number = _kfiCopy.IndexFiles.Count - 1;

            AddIndexFileMenu(file_number);
            SelectIndexFile(file_number);
        }

        private void AddIndexFileMenu(int file_index)
        {
            var item = new ToolStripMenuItem("", null, new EventHandler(SelectIndexFile_Click));
            item.Tag = file_index;
            // Menu item N+1 stands for index file N, and the Tag holds N for
            // SelectIndexFile_Click; DeleteIndexFile_Clicked uses the same offset of one.
            IndexFile_DropDownButton.InsertItem(file_index + 1, item);
        }

        private void DeleteIndexFile_Clicked(object sender, EventArgs e)
        {
            // The file and its menu item are removed together, keeping the offset of one.
            _kfiCopy.IndexFiles.RemoveAt(_selectedIndexFile);
            IndexFile_DropDownButton.RemoveItem(_selectedIndexFile + 1);

            var file_number = _selectedIndexFile;
            // Deleting the last file moves to the one before it: with three files, deleting index
            // 2 selects 1.
            if (file_number >= _kfiCopy.IndexFiles.Count)
                file_number--;

            // _selectedIndexFile is cleared to -1 before reselecting, so handlers that check for a
            // selection, such as Name_TextBox_TextChanged, ignore the removed index.
            _selectedIndexFile = -1;
            SelectIndexFile(file_number);
        }

        #endregion

        private void EditIndexFileNotes_Button_Click(object sender, EventArgs e)
        {
            using (NotesEditor_Dialog theDialog = new NotesEditor_Dialog())
            {
                // As with the KFI notes, the index file's notes are written back only on OK; the
                // dialog title is the numbered index file name.
                var notes = _kfiCopy.IndexFiles[_selectedIndexFile].Notes;
                if (theDialog.ShowDialog(_context, this, GetNumberedIndexFileName(_selectedIndexFile), ref notes) == DialogResult.OK)
                {
                    _kfiCopy.IndexFiles[_selectedIndexFile].Notes = notes;
                }
            }
        }

        private IntegrationContext CreateIntegrationContext()
        {
            return new IntegrationContext(_context, this, ReplaceSettings(_kfiCopy), false);
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// release its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
