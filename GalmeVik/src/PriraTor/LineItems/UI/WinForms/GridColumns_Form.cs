/*
 * Backs a settings dialog that edits the grid input documents and output documents in
 * _inputDocuments and _outputDocuments, together with field-wide grid options on _kfiField. Load
 * methods copy a document's values into the name boxes, column grids and option controls, and save
 * methods copy them back, versioning the name, resizing the column array to the grid row count and
 * writing the selected column's property-grid values. Loads raise _loadingItem around the control
 * updates. Apply and OK first flush the current input and output documents, then run
 * ValidateSettings, and only after it passes write every document and the field options. Add,
 * delete and previous/next handlers change the document lists or combo selections and then
 * re-enable controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Integrations;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridColumns_Form : OIForm
    {
        /// <summary>
        /// True when another input document, matched by reference so the one being renamed is
        /// skipped, already has this name, compared case-insensitively under the current culture;
        /// for example "Invoice" matches an existing "INVOICE".
        /// </summary>
        private bool DuplicateInputNameExists(GridInputDocumentSettings document, string name)
        {
            return _inputDocuments.Any(d => !ReferenceEquals(d, document) && string.Equals(name, d.Name, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// The output-document version of the duplicate check: the document itself is excluded by
        /// reference and names are compared case-insensitively under the current culture.
        /// </summary>
        private bool DuplicateOutputNameExists(GridOutputDocumentSettings document, string name)
        {
            return _outputDocuments.Any(d => !ReferenceEquals(d, document) && string.Equals(name, d.Name, StringComparison.CurrentCultureIgnoreCase));
        }

        private void SaveInputDocumentSettings(GridInputDocumentSettings document)
        {
            // Commits any cell still being edited so the Rows loop below reads the typed value and
            // not the previous one.
            InputColumns_DataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);

            // The typed name is stored first so that VersionInputName works from what the user
            // entered; its result then replaces it.
            document.Name = InputName_TextBox.Text;
            document.Name = VersionInputName(document);
            // A returned name that differs from the typed text means the entry was rejected, and
            // the user is told the new name. A blank or whitespace box gets the blank message;
            // anything else gets the already-used message.
            if (document.Name != InputName_TextBox.Text)
            {
                if (string.IsNullOrWhiteSpace(InputName_TextBox.Text))
                {
                    MireTo.LogWarningAndShowUser("Input document name can not be blank, renaming this document to '" + document.Name + "'", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Input document name '" + InputName_TextBox.Text + "' has already been used, renaming this document to '" + document.Name + "'", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
                }
            }

            document.Description = InputDescription_TextBox.Text;
            document.FilterTag = FilterTag_TextBox.Text;
            document.RememberColumns = RememberColumns_CheckBox.Checked;
            // When columns are not remembered, any stored column positions are replaced by an
            // empty list.
            if (!document.RememberColumns)
            {
                document.ColumnLocations = new List<decimal>();
            }
            document.RememberRows = RememberRows_CheckBox.Checked;
            // Stored row distances are cleared in the same way when rows are not remembered.
            if (!document.RememberRows)
            {
                document.RowDistances = new List<int>();
            }
            document.SkipStartPages = Convert.ToInt32(SkipStartPages_UpDown.Value);
            document.SkipEndPages = Convert.ToInt32(SkipEndPages_UpDown.Value);
            document.MaxRows = Convert.ToInt32(MaxRows_UpDown.Value);
            // A source name that maps to NotSet falls back to WordAndPattern, the same default the
            // load path passes to the combo box.
            GridTypes type = GridTypeFromName(InputSource_ComboBox.Text);
            if (type == GridTypes.NotSet)
            {
                type = GridTypes.WordAndPattern;
            }
            document.GridType = type;
            document.GridBottomPattern = GridBottomPattern_TextBox.Text;
            document.IgnoreRowPattern = IgnoreRowPattern_TextBox.Text;
            document.LastPagePattern = LastPagePattern_TextBox.Text;

            // The column array is rebuilt to match the grid row count. When it has no entries a
            // new array is made. Otherwise Array.Resize keeps the existing entries up to the new
            // length, along with their other properties, and drops any beyond it. For example, 5
            // stored columns and 3 grid rows leave entries 0 to 2.
            if (ArrayUtil.Length(document.Columns) == 0)
            {
                document.Columns = new GridInputColumnSettings[InputColumns_DataGridView.Rows.Count];
            }
            else
            {
                Array.Resize(ref document.Columns, InputColumns_DataGridView.Rows.Count);
            }

            // Grid row N maps to Columns[N]; the name cell and the output-map cell are read back
            // in the layout LoadInputDocumentSettings adds them.
            foreach (DataGridViewRow row in InputColumns_DataGridView.Rows)
            {
                document.Columns[row.Index].Name = (string)row.Cells[_inputColumnNameColumn].Value;
                // The map cell value is cast straight to int, so the cell must hold a boxed int,
                // as the load path supplies.
                document.Columns[row.Index].OutputColumnIndex = (int)row.Cells[_inputColumnOutputMapColumn].Value;
            }

            // Runs after the resize so _currentInputColumn indexes the array at its new length.
            SaveCurrentInputColumnProperties(document);
        }

        private void SaveCurrentInputColumnProperties(GridInputDocumentSettings document)
        {
            // A value of -1 means no column is selected, so no property-grid values are written.
            if (_currentInputColumn > -1)
            {
                SaveInputColumnProperties(document, _currentInputColumn);
            }
        }

        /// <summary>
        /// Copies the property-grid rows for one input column into Columns[column_index]. Any
        /// exception goes to DebugError, so properties assigned before the failing one stay written
        /// and the rest keep their old values.
        /// </summary>
        private void SaveInputColumnProperties(GridInputDocumentSettings document, int column_index)
        {
            try
            {
                document.Columns[column_index].Description = InputColumn_PropertyGrid[DESCRIPTION_ID].Value;
                document.Columns[column_index].DisplayName = InputColumn_PropertyGrid[DISPLAY_NAME_ID].Value;
                document.Columns[column_index].GridBottomPattern = InputColumn_PropertyGrid[GRID_BOTTOM_PATTERN].Value;
                document.Columns[column_index].UseReplaceRegexes = InputColumn_PropertyGrid[USE_REPLACE_REGEXES_ID].Checked;
                document.Columns[column_index].ReplaceRegexes = InputColumn_PropertyGrid[REPLACE_REGEXES_ID].Value;
                document.Columns[column_index].FormatType = CellFormatTypeFromName(InputColumn_PropertyGrid[FORMAT_TYPE_ID].Value);
                // FormatRegex is written only for the RegEx format type; for any other type the
                // stored regex is left as it was.
                if (document.Columns[column_index].FormatType == CellFormatTypes.RegEx)
                {
                    document.Columns[column_index].FormatRegex = InputColumn_PropertyGrid[FORMAT_REGEX_ID].Value;
                }
                document.Columns[column_index].ValueValidationType = ColumnValidationTypeFromName(InputColumn_PropertyGrid[VALUE_VALIDATION_TYPE_ID].Value);
                document.Columns[column_index].ValueValidationText = InputColumn_PropertyGrid[VALUE_VALIDATION_TEXT_ID].Value;
                document.Columns[column_index].IgnoreRowPattern = InputColumn_PropertyGrid[IGNORE_ROW_PATTERN].Value;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Saves only when a document is selected in the combo. Afterwards it puts the versioned
        /// name back into the text box if saving changed it.
        /// </summary>
        private void SaveCurrentOutputDocumentSettings()
        {
            if (OutputDocument_ComboBox.SelectedIndex > -1)
            {
                SaveOutputDocumentSettings(_currentOutputDocument);
                if (_currentOutputDocument.Name != OutputName_TextBox.Text)
                {
                    OutputName_TextBox.Text = _currentOutputDocument.Name;
                }
            }
        }

        /// <summary>
        /// Mirrors SaveInputDocumentSettings for output documents: it commits the edit, versions
        /// the name, resizes the columns to the grid rows and saves the selected column's
        /// properties.
        /// </summary>
        private void SaveOutputDocumentSettings(GridOutputDocumentSettings document)
        {
            OutputColumns_DataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);

            document.Name = OutputName_TextBox.Text;
            document.Name = VersionOutputName(document);
            if (document.Name != OutputName_TextBox.Text)
            {
                // The document list is refreshed as soon as the name changes, so the combo shows
                // the new name before the warning appears.
                RefreshOutputDocumentList(null);
                if (string.IsNullOrWhiteSpace(OutputName_TextBox.Text))
                {
                    MireTo.LogWarningAndShowUser("Output document name can not be blank, renaming this document to '" + document.Name + "'", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Output document name '" + OutputName_TextBox.Text + "' has already been used, renaming this document to '" + document.Name + "'", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
                }
            }
            document.Description = OutputDescription_TextBox.Text;

            if (ArrayUtil.Length(document.Columns) == 0)
            {
                document.Columns = new GridOutputColumnSettings[OutputColumns_DataGridView.Rows.Count];
            }
            else
            {
                Array.Resize(ref document.Columns, OutputColumns_DataGridView.Rows.Count);
            }

            foreach (DataGridViewRow row in OutputColumns_DataGridView.Rows)
            {
                // Output grids have a single name column, read from cell 0.
                document.Columns[row.Index].Name = (string)row.Cells[0].Value;
            }

            SaveCurrentOutputColumnProperties(document);
        }

        private void SaveCurrentOutputColumnProperties(GridOutputDocumentSettings document)
        {
            if (_currentOutputColumn > -1)
            {
                SaveOutputColumnProperties(document, _currentOutputColumn);
            }
        }

        /// <summary>
        /// Copies every output-column property-grid row into Columns[column_index], integration
        /// settings included. As with input columns, any exception is sent to DebugError and stops
        /// at the failing property.
        /// </summary>
        private void SaveOutputColumnProperties(GridOutputDocumentSettings document, int column_index)
        {
            try
            {
                document.Columns[column_index].Description = OutputColumn_PropertyGrid[DESCRIPTION_ID].Value;
                document.Columns[column_index].ReadOnly = OutputColumn_PropertyGrid[READONLY_ID].Checked;
                document.Columns[column_index].AllowMapping = OutputColumn_PropertyGrid[ALLOW_MAPPING_ID].Checked;
                document.Columns[column_index].StaticValue = OutputColumn_PropertyGrid[STATIC_VALUE_ID].Value;
                document.Columns[column_index].DisplayedCheckValue = OutputColumn_PropertyGrid[DISPLAYED_CHECK_VALUE_ID].Value;
                document.Columns[column_index].Source = AlternateSourceFromName(OutputColumn_PropertyGrid[ALTERNATE_SOURCE_ID].Value);
                document.Columns[column_index].OdbcDsn = OutputColumn_PropertyGrid[ODBC_DSN_ID].Value;
                document.Columns[column_index].OdbcUser = OutputColumn_PropertyGrid[ODBC_USER_ID].Value;
                document.Columns[column_index].OdbcPassword = OutputColumn_PropertyGrid[ODBC_PASSWORD_ID].Value;
                document.Columns[column_index].UseLookups = OutputColumn_PropertyGrid[USE_LOOKUPS_ID].Checked;
                document.Columns[column_index].SqlQuery = OutputColumn_PropertyGrid[SQL_QUERY_ID].Value;
                document.Columns[column_index].DefaultValue = OutputColumn_PropertyGrid[DEFAULT_VALUE_ID].Value;
                document.Columns[column_index].UseReplaceRegexes = OutputColumn_PropertyGrid[USE_REPLACE_REGEXES_ID].Checked;
                document.Columns[column_index].ReplaceRegexes = OutputColumn_PropertyGrid[REPLACE_REGEXES_ID].Value;
                document.Columns[column_index].FormatType = CellFormatTypeFromName(OutputColumn_PropertyGrid[FORMAT_TYPE_ID].Value);
                // As with input columns, FormatRegex is kept unchanged unless the format type is
                // RegEx.
                if (document.Columns[column_index].FormatType == CellFormatTypes.RegEx)
                {
                    document.Columns[column_index].FormatRegex = OutputColumn_PropertyGrid[FORMAT_REGEX_ID].Value;
                }
                document.Columns[column_index].TotalValidationType = ColumnValidationTypeFromName(OutputColumn_PropertyGrid[TOTAL_VALIDATION_TYPE_ID].Value);
                document.Columns[column_index].TotalValidationText = OutputColumn_PropertyGrid[TOTAL_VALIDATION_TEXT_ID].Value;
                document.Columns[column_index].TotalValidationQuery = OutputColumn_PropertyGrid[TOTAL_VALIDATION_QUERY_ID].Value;
                document.Columns[column_index].ValueValidationType = ColumnValidationTypeFromName(OutputColumn_PropertyGrid[VALUE_VALIDATION_TYPE_ID].Value);
                document.Columns[column_index].ValueValidationText = OutputColumn_PropertyGrid[VALUE_VALIDATION_TEXT_ID].Value;
                document.Columns[column_index].ValueValidationQuery = OutputColumn_PropertyGrid[VALUE_VALIDATION_QUERY_ID].Value;
                document.Columns[column_index].ValidationDsn = OutputColumn_PropertyGrid[VALIDATION_DSN_ID].Value;
                document.Columns[column_index].ValidationUser = OutputColumn_PropertyGrid[VALIDATION_USER_ID].Value;
                document.Columns[column_index].ValidationPassword = OutputColumn_PropertyGrid[VALIDATION_PASSWORD_ID].Value;
                document.Columns[column_index].Hide = OutputColumn_PropertyGrid[HIDE_ID].Checked;
                document.Columns[column_index].AllowCalculations = OutputColumn_PropertyGrid[ALLOW_CALCULATIONS_ID].Checked;
                // A dictionary lookup from the displayed text; text that is not a key throws, and
                // the catch below handles it.
                document.Columns[column_index].IgnoreConfidence = _ignoreConfidenceMapper[OutputColumn_PropertyGrid[IGNORE_CONFIDENCE_ID].Value];

                // Called inside the try, so errors in the integration settings are also caught and
                // logged rather than passed on.
                SaveOutputColumnIntegrationSettings(document, column_index);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Saves the alternate EDRMS selection, then the browse action id, and then extracts the
        /// property-grid rows into two settings collections. Rows are split by
        /// CONNECTION_SETTING_PREFIX into the connection settings and by BROWSE_SETTING_PREFIX into
        /// the browse settings.
        /// </summary>
        private void SaveOutputColumnIntegrationSettings(GridOutputDocumentSettings document, int column_index)
        {
            SaveOutputColumnAlternateEdrmsName(document, column_index);

            document.Columns[column_index].ConnectorBrowseActionId = OutputColumn_PropertyGrid[BROWSE_ACTION_TYPE_ID].Value;

            IntegrationManager.ExtractSettingsFromPropertyGrid(OutputColumn_PropertyGrid, document.Columns[column_index].IntegrationConnectionSettings, CONNECTION_SETTING_PREFIX);
            IntegrationManager.ExtractSettingsFromPropertyGrid(OutputColumn_PropertyGrid, document.Columns[column_index].IntegrationBrowseSettings, BROWSE_SETTING_PREFIX);
        }

        private void SaveOutputColumnAlternateEdrmsName(GridOutputDocumentSettings document, int column_index)
        {
            var alternateEdrmsName = OutputColumn_PropertyGrid[ALTERNATE_EDRMS_ID].Value;
            // The name is looked up every time, but the result is stored only when a real entry is
            // chosen.
            var alternateEdrmsId = _context.Integrations.NameToId(alternateEdrmsName);

            // The "(none)" entry is saved as a cleared id, not as a looked-up one.
            if (alternateEdrmsName != "(none)")
            {
                document.Columns[column_index].AlternateEdrmsId = alternateEdrmsId;
            }
            else
            {
                document.Columns[column_index].AlternateEdrmsId = "";
            }
        }

        private void LoadCurrentInputDocumentSettings()
        {
            // Does nothing while no input document is selected.
            if (InputDocument_ComboBox.SelectedIndex > -1)
            {
                LoadInputDocumentSettings(_currentInputDocument);
            }
        }

        private void LoadInputDocumentSettings(GridInputDocumentSettings document)
        {
            // Set for the whole load so code checking _loadingItem can tell that these control
            // changes come from loading.
            _loadingItem = true;

            InputName_TextBox.Text = document.Name;
            InputDescription_TextBox.Text = document.Description;
            FilterTag_TextBox.Text = document.FilterTag;
            RememberColumns_CheckBox.Checked = document.RememberColumns;
            RememberRows_CheckBox.Checked = document.RememberRows;
            // The WordAndPattern name and index 0 are passed to the helper as fallbacks for a
            // stored type whose name cannot be selected.
            FormUtil.SafeComboBoxTextSelect(InputSource_ComboBox, GridTypeToName(document.GridType), GridTypeToName(GridTypes.WordAndPattern), 0);
            SkipStartPages_UpDown.Value = document.SkipStartPages;
            SkipEndPages_UpDown.Value = document.SkipEndPages;
            MaxRows_UpDown.Value = document.MaxRows;
            GridBottomPattern_TextBox.Text = document.GridBottomPattern;
            IgnoreRowPattern_TextBox.Text = document.IgnoreRowPattern;
            LastPagePattern_TextBox.Text = document.LastPagePattern;

            // A separate flag covers the output-reference combo, which is set here without
            // counting as a user choice. A document with no linked output document shows combo
            // entry 0.
            _loadingOutputReferences = true;
            if (document.OutputDocument != null)
            {
                FormUtil.SafeComboBoxTextSelect(OutputDocumentReference_ComboBox, document.OutputDocument.Name, 0);
            }
            else
            {
                OutputDocumentReference_ComboBox.SelectedIndex = 0;
            }
            _loadingOutputReferences = false;

            InputColumns_DataGridView.Rows.Clear();
            // The output-column list must cover both the number of input columns and the highest
            // mapped output index. For example, 3 input columns mapped to outputs 0, 4 and 1 give
            // Max(3, 4 + 1) = 5.
            int column_count = ArrayUtil.Length(document.Columns);
            if (column_count > 0)
            {
                column_count = Math.Max(column_count, document.Columns.Max(c => c.OutputColumnIndex) + 1); // Add one for zero indexing.
            }
            RefreshOutputColumnList(column_count, document.OutputDocument);
            // One grid row is added per stored column, with the name and the output index in the
            // two cells that SaveInputDocumentSettings reads back.
            foreach (GridInputColumnSettings d in document.Columns)
            {
                InputColumns_DataGridView.Rows.Add(d.Name, d.OutputColumnIndex);
            }

            _loadingItem = false;
        }

        private void LoadCurrentOutputDocumentSettings()
        {
            // Does nothing while no output document is selected.
            if (OutputDocument_ComboBox.SelectedIndex > -1)
            {
                LoadOutputDocumentSettings(_currentOutputDocument);
            }
        }

        /// <summary>
        /// Fills the output name and description boxes and adds one grid row per column name, all
        /// while _loadingItem is set.
        /// </summary>
        private void LoadOutputDocumentSettings(GridOutputDocumentSettings document)
        {
            _loadingItem = true;

            OutputName_TextBox.Text = document.Name;
            OutputDescription_TextBox.Text = document.Description;

            OutputColumns_DataGridView.Rows.Clear();
            foreach (GridOutputColumnSettings c in document.Columns)
            {
                OutputColumns_DataGridView.Rows.Add(c.Name);
            }

            _loadingItem = false;
        }

        /// <summary>
        /// Resets the input controls to defaults for when no input document exists. Both remember
        /// boxes are ticked, the counts are zero, the source is WordAndPattern and the column grid
        /// is empty.
        /// </summary>
        private void LoadBlankInputDocumentSettings()
        {
            _loadingItem = true;

            InputName_TextBox.Text = "";
            InputDescription_TextBox.Text = "";
            RememberColumns_CheckBox.Checked = true;
            RememberRows_CheckBox.Checked = true;
            SkipStartPages_UpDown.Value = 0;
            SkipEndPages_UpDown.Value = 0;
            MaxRows_UpDown.Value = 0;
            FormUtil.SafeComboBoxTextSelect(InputSource_ComboBox, GridTypeToName(GridTypes.WordAndPattern), GridTypeToName(GridTypes.WordAndPattern), 0);
            GridBottomPattern_TextBox.Text = "";
            IgnoreRowPattern_TextBox.Text = "";
            LastPagePattern_TextBox.Text = "";

            InputColumns_DataGridView.Rows.Clear();

            _loadingItem = false;
        }

        /// <summary>
        /// Clears the output name, description and column grid, with _loadingItem set while it
        /// runs.
        /// </summary>
        private void LoadBlankOutputDocumentSettings()
        {
            _loadingItem = true;

            OutputName_TextBox.Text = "";
            OutputDescription_TextBox.Text = "";

            OutputColumns_DataGridView.Rows.Clear();

            _loadingItem = false;
        }


        /// <summary>
        /// Sets the enabled state of every input-document control at once. A few controls also
        /// depend on the current source type, the row count or the list position.
        /// </summary>
        private void EnableInputControls(bool enable)
        {
            InputDocument_ComboBox.Enabled = enable;
            InputName_TextBox.Enabled = enable;
            InputDescription_TextBox.Enabled = enable;
            RememberColumns_CheckBox.Enabled = enable;
            InputSource_ComboBox.Enabled = enable;

            // Taken from the combo's current text, so the result follows the source type shown
            // when this is called.
            bool isDragging = (GridTypeFromName(InputSource_ComboBox.Text) == GridTypes.DragAndDrop);

            // Remembering rows applies only to the drag-and-drop source.
            RememberRows_CheckBox.Enabled = (enable && isDragging);

            SkipStartPages_UpDown.Enabled = enable;
            SkipEndPages_UpDown.Enabled = enable;
            //Only if selection is dragging
            MaxRows_UpDown.Enabled = (enable && isDragging);
            GridBottomPattern_TextBox.Enabled = enable;
            IgnoreRowPattern_TextBox.Enabled = enable;
            LastPagePattern_TextBox.Enabled = enable;

            InputColumns_DataGridView.Enabled = enable;
            AddInputColumn_Button.Enabled = enable;
            // Removal needs at least two rows, so the button can never empty the grid.
            RemoveInputColumn_Button.Enabled = enable && (InputColumns_DataGridView.RowCount > 1);

            OutputDocumentReference_ComboBox.Enabled = enable;

            InputColumn_PropertyGrid.Enabled = enable;

            GenerateOutputDocument_Button.Enabled = enable;
            // Previous is off at the first document and Next at the last, so the navigation
            // handlers never move past either end.
            InputPrevious_Button.Enabled = enable && (InputDocument_ComboBox.SelectedIndex > 0);
            InputNext_Button.Enabled = enable && (InputDocument_ComboBox.SelectedIndex < _inputDocuments.Count - 1);
            InputDelete_Button.Enabled = enable;
        }

        private void EnableOutputControls(bool enable)
        {
            OutputDocument_ComboBox.Enabled = enable;
            OutputName_TextBox.Enabled = enable;
            OutputDescription_TextBox.Enabled = enable;

            // The XML format button is enabled only when the output file format combo reads
            // XML_FILE.
            XmlFormat_Button.Enabled = enable && (GridOutputFormat_ComboBox.Text == XML_FILE);

            OutputColumns_DataGridView.Enabled = enable;
            AddOutputColumn_Button.Enabled = enable;
            // As with inputs, an output column can be removed only while more than one row
            // remains.
            RemoveOutputColumn_Button.Enabled = enable && (OutputColumns_DataGridView.RowCount > 1);

            OutputColumn_PropertyGrid.Enabled = enable;

            OutputPrevious_Button.Enabled = enable && (OutputDocument_ComboBox.SelectedIndex > 0);
            OutputNext_Button.Enabled = enable && (OutputDocument_ComboBox.SelectedIndex < _outputDocuments.Count - 1);
            OutputDelete_Button.Enabled = enable;
        }

        /// <summary>
        /// Saves without closing, so the dialog stays open whether validation passes or fails.
        /// </summary>
        private void Apply_Button_Click(object sender, EventArgs e)
        {
            SaveAllSettings();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a save that passed validation; otherwise it
            // stays open with the user's edits.
            if (SaveAllSettings())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns whether the settings passed validation. The current input and output documents
        /// are always written from the controls first, so ValidateSettings checks the latest
        /// values. When validation fails, false is returned, all-document saving is skipped and
        /// _kfiField is left unchanged, but the current documents keep the values just copied into
        /// them.
        /// </summary>
        private bool SaveAllSettings()
        {
            SaveCurrentInputDocumentSettings();
            SaveCurrentOutputDocumentSettings();

            if (ValidateSettings())
            {
                // Save all document setings.
                SaveAllInputDocumentSettings();
                SaveAllOutputDocumentSettings();

                _kfiField.GridBottomWhitespace = Whitespace_UpDown.Value;
                // Checked means the search covers the whole document; unchecked limits it to the
                // field.
                _kfiField.GridSearchArea = SearchPage_CheckBox.Checked
                     ? DiscoveryAreas.Document
                     : DiscoveryAreas.Field;
                _kfiField.AutoMergeOrphans = AutoMerge_CheckBox.Checked;
                // The box allows ignoring, so the stored flag is its inverse: unchecked forces
                // validation fixes.
                _kfiField.GridForceValidationFixes = !AllowIgnore_CheckBox.Checked;
                _kfiField.GridMinPageCount = (int)MinPageCount_UpDown.Value;
                _kfiField.GridMaxPageCount = (int)MaxPageCount_UpDown.Value;
                _kfiField.GridAutoProcess = AutoProcessing_CheckBox.Checked;
                _kfiField.GridPerformAutoEnhancement = PerformAutoEnhancement_CheckBox.Checked;
                // Keywords are separated by '|'. "Qty|Price" gives two entries, and text with no
                // bar gives a list of one entry.
                _kfiField.GridHeaderKeywords = GridHeaderKeywords_TextBox.Text.Split('|').ToList();
                _kfiField.GridShowNewMapPrompt = ShowNewMapPrompt_CheckBox.Checked;
                _kfiField.GridInputDefaultName = DefaultInputName_TextBox.Text;
                _kfiField.GridDefaultFilterTag = DefaultFilterTag_TextBox.Text;
                // The combo's item order must line up with the GridFilterSources values, because
                // the selected position is cast directly to the enum.
                _kfiField.GridFilterMode = (GridFilterSources)TemplateFilter_ComboBox.SelectedIndex;
                _kfiField.GridDefaultPromptOutputMap = SelectedDefaultOutputMapIndex;
                // The combo text must be a key of _dataInclusionMapper; this lookup is outside any
                // try.
                _kfiField.GridDataRowsInclusionMode = _dataInclusionMapper[DataRowInclusion_ComboBox.Text];
                // Only one secondary OCR flag can be set from this dialog, FlagForReview; an
                // unchecked box leaves None.
                SecondaryOcrFlags secondaryOcrFlags = SecondaryOcrFlags.None;
                if (SecondaryOcr_CheckBox.Checked)
                {
                    secondaryOcrFlags |= SecondaryOcrFlags.FlagForReview;
                }
                _kfiField.GridSecondaryOcrFlags = secondaryOcrFlags;

                //Cleanup and Formatting
                _kfiField.UseGridIntegerCleanUp = UseIntegerRegex_CheckBox.Checked;
                // Each cleanup regex box is parsed into replace pairs by RegexUtil and stored next
                // to its on/off checkbox.
                _kfiField.GridIntegerReplaceRegexes = RegexUtil.RegexPairsFromString(IntegerReplaceRegexes_TextBox.Text).ToList();
                _kfiField.UseGridDecimalCleanUp = UseDecimalRegex_CheckBox.Checked;
                _kfiField.GridDecimalReplaceRegexes = RegexUtil.RegexPairsFromString(DecimalReplaceRegexes_TextBox.Text).ToList();
                _kfiField.UseGridCurrencyCleanUp = UseCurrencyRegex_CheckBox.Checked;
                _kfiField.GridCurrencyReplaceRegexes = RegexUtil.RegexPairsFromString(CurrencyReplaceRegexes_TextBox.Text).ToList();
                _kfiField.UseGridDateCleanUp = UseDateRegex_CheckBox.Checked;
                _kfiField.GridDateReplaceRegexes = RegexUtil.RegexPairsFromString(DateReplaceRegexes_TextBox.Text).ToList();


                _kfiField.GridDataFontScale = Convert.ToInt32(DataFont_ScaleUpDown.Value);
                _kfiField.GridMaxColumnCharacters = Convert.ToInt32(MaxColumnChars_UpDown.Value);
                _kfiField.GridWrapLongText = WrapLongColumnText_CheckBox.Checked;
                // The summary-row flags combine the four checkboxes. For example, totals and
                // differences checked gives Validation | Difference, and none checked gives None.
                GridSummaryRowFlags summaryRowFlags = GridSummaryRowFlags.None;
                if (ShowTotals_CheckBox.Checked)
                {
                    summaryRowFlags |= GridSummaryRowFlags.Validation;
                }
                if (ShowChecks_CheckBox.Checked)
                {
                    summaryRowFlags |= GridSummaryRowFlags.Check;
                }
                if (ShowDifferences_CheckBox.Checked)
                {
                    summaryRowFlags |= GridSummaryRowFlags.Difference;
                }
                if (ShowOutputTo_CheckBox.Checked)
                {
                    summaryRowFlags |= GridSummaryRowFlags.OutputTo;
                }
                _kfiField.GridVisibleSummaryRows = summaryRowFlags;
                _kfiField.GridHighlightHighConfOcr = HighlightHighConfOcr_CheckBox.Checked;
                _kfiField.GridOutputColumnDelimiter = GridColumnDelimiter_TextBox.Text;
                _kfiField.GridOutputRowDelimiter = GridRowDelimiter_TextBox.Text;
                _kfiField.GridOutputHeaderNames = GridOutputHeaders_CheckBox.Checked;
                _kfiField.GridOutputToSeparateFile = GridToSeparateOutputFile_CheckBox.Checked;
                _kfiField.GridOutputFormat = GridFileFormatFromName(GridOutputFormat_ComboBox.Text);
                // Only the file name is trimmed; the separate output path is stored as typed.
                _kfiField.GridOutputSeparateFileName = GridFileName_TextBox.Text.Trim();
                _kfiField.GridOutputSeparateFilePath = GridSeparateOutputPath_TextBox.Text;
                _kfiField.GridOutputRowsOnNewLine = GridRowsOnNewLine_CheckBox.Checked;
                _kfiField.GridOutputRemoveRowDelimiters = GridRemoveOutputRowDelimiters_CheckBox.Checked;
                _kfiField.GridQuoteOutput = QuoteOutput_CheckBox.Checked;


                return true;
            }

            return false;
        }



        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Closes without saving. Documents already changed in memory by earlier Apply or
            // navigation saves are not rolled back here.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InputNext_Button_Click(object sender, EventArgs e)
        {
            // The bound check keeps the index within the list before it is stepped forward.
            if (InputDocument_ComboBox.SelectedIndex < _inputDocuments.Count - 1)
            {
                InputDocument_ComboBox.SelectedIndex++;
            }
        }

        private void OutputNext_Button_Click(object sender, EventArgs e)
        {
            if (OutputDocument_ComboBox.SelectedIndex < _outputDocuments.Count - 1)
            {
                OutputDocument_ComboBox.SelectedIndex++;
            }
        }

        private void InputPrevious_Button_Click(object sender, EventArgs e)
        {
            // Stops at the first entry, so the index never falls below zero.
            if (InputDocument_ComboBox.SelectedIndex > 0)
            {
                InputDocument_ComboBox.SelectedIndex--;
            }
        }

        private void OutputPrevious_Button_Click(object sender, EventArgs e)
        {
            if (OutputDocument_ComboBox.SelectedIndex > 0)
            {
                OutputDocument_ComboBox.SelectedIndex--;
            }
        }

        private void InputAdd_Button_Click(object sender, EventArgs e)
        {
            // The new document gets the next index and the default output document; the list
            // refresh then selects it by name.
            _inputDocuments.Add(GenerateInputDocument(_inputDocuments.Count, _defaultOutputDocument));
            RefreshInputDocumentList(_inputDocuments.Last().Name);
            EnableInputControls(_inputDocuments.Count > 0);
        }

        private void OutputAdd_Button_Click(object sender, EventArgs e)
        {
            // The new output document is numbered from the current count and added. The list is
            // refreshed without a selection, and the document is then selected by its name.
            GridOutputDocumentSettings document = GenerateOutputDocument(_outputDocuments.Count);
            _outputDocuments.Add(document);

            RefreshOutputDocumentList(null);
            FormUtil.SafeComboBoxTextSelect(OutputDocument_ComboBox, document.Name);

            EnableOutputControls(_outputDocuments.Count > 0);
        }

        /// <summary>
        /// Builds an output document with one column per output index used by the input document
        /// and links it back. Its size is the highest OutputColumnIndex plus one; for example,
        /// indices 0, 2 and -1 give 3 columns.
        /// </summary>
        private void GenerateOutputDocumentFromInputDocument(GridInputDocumentSettings input_document)
        {
            GridOutputDocumentSettings output_document = GenerateOutputDocument(_outputDocuments.Count);
            output_document.Name = input_document.Name;

            int column_count = 0;
            for (int c = 0; c < ArrayUtil.Length(input_document.Columns); c++)
            {
                if (input_document.Columns[c].OutputColumnIndex > column_count - 1)
                {
                    column_count = input_document.Columns[c].OutputColumnIndex + 1;
                }
            }

            output_document.Columns = Enumerable.Range(0, column_count).Select(i => GenerateOutputColumn(i)).ToArray();
            for (int i = 0; i < ArrayUtil.Length(input_document.Columns); i++)
            {
                // Input columns with a negative index are unmapped and skipped. When two inputs
                // share an index, the later one's name wins.
                if (input_document.Columns[i].OutputColumnIndex > -1)
                {
                    output_document.Columns[input_document.Columns[i].OutputColumnIndex].Name = input_document.Columns[i].Name;
                }
            }
            for (int i = 0; i < column_count; i++)
            {
                // Output columns that no input named are labelled by 1-based position, so index 1
                // becomes "Column 2".
                if (string.IsNullOrEmpty(output_document.Columns[i].Name))
                {
                    output_document.Columns[i].Name = "Column " + (i + 1).ToString();
                }
            }

            _outputDocuments.Add(output_document);

            RefreshOutputDocumentList(null);

            FormUtil.SafeComboBoxTextSelect(OutputDocument_ComboBox, _outputDocuments.Last().Name);

            // The input document is linked to the new output and reloaded, so its reference combo
            // and output column list show the new document.
            input_document.OutputDocument = _outputDocuments.Last();
            LoadInputDocumentSettings(input_document);

            EnableOutputControls(_outputDocuments.Count > 0);
        }

        private void InputDelete_Button_Click(object sender, EventArgs e)
        {
            // Deleting needs a selected document; with nothing selected the click does nothing.
            if (InputDocument_ComboBox.SelectedIndex < 0)
            {
                return;
            }

            _inputDocuments.Remove(_currentInputDocument);
            // Cleared so nothing still points at the removed document before the list refresh
            // picks a new current one.
            _currentInputDocument = null;

            if (_inputDocuments.Count > 0)
            {
                // Picks the entry after the deleted one, or the entry before it when the deleted one
                // was last. The combo still holds the deleted name at this point, so the choice is
                // made against the old list.
                int index = InputDocument_ComboBox.SelectedIndex + 1 < InputDocument_ComboBox.Items.Count ? InputDocument_ComboBox.SelectedIndex + 1 : InputDocument_ComboBox.SelectedIndex - 1;
                RefreshInputDocumentList(CommonFunctions.ObjectToNonNullString(InputDocument_ComboBox.Items[index]));
            }
            else
            {
                // With the list now empty the combo is cleared directly, with
                // _refreshingInputDocumentList set, and the controls are reset to blank defaults.
                _refreshingInputDocumentList = true;
                InputDocument_ComboBox.Items.Clear();
                _refreshingInputDocumentList = false;
                LoadBlankInputDocumentSettings();
            }

            // Controls are disabled once no input documents remain.
            EnableInputControls(_inputDocuments.Count > 0);
        }
    }
}
