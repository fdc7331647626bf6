/*
 * Reacts to edits in the output and input column property grids, opens dialogs when a grid
 * property is browsed, and reorders columns, all for the currently selected input or output
 * document and column. For output columns, changing the source or browse action rebuilds the
 * column's integration wrapper, browse provider and default settings, then reloads them into the
 * grid. Browse handlers copy the grid's current values into settings objects before handing them
 * to a dialog or integration, and write the results back afterwards. The swap methods keep grid
 * rows, the document's Columns array, the current column index and, for output columns, the
 * OutputColumnIndex of mapped input columns in step. The name converters translate between grid
 * display strings and format or validation types.
 */
using PriraTor.Models;
using PriraTor.Primitives;
using PriraTor.Primitives.Extensions;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridColumns_Form : OIForm
    {
        /// <summary>
        /// Runs after an output column property has changed; property_id selects which dependent
        /// properties are refreshed. Visibility and regex updates come first. The integration
        /// rebuild follows in a separate if, so an ALTERNATE_SOURCE_ID change does both.
        /// </summary>
        private void OutputColumn_PropertyGrid_PropertyChanged(string property_id, string new_value)
        {
            // While properties are still being added to the grid, any change notification is
            // ignored, so no refresh or integration work happens during grid population.
            if (_addingOutputProperties)
            {
                return;
            }
            // Switching the use-lookups flag has the same visibility effect as switching the
            // source, because ODBC fields depend on both.
            if (property_id == ALTERNATE_SOURCE_ID || property_id == USE_LOOKUPS_ID)
            {
                SetOutputSourcePropertiesVisible();
            }
            else if (property_id == FORMAT_TYPE_ID)
            {
                UpdateOutputValidationRegex();
            }
            else if (property_id == TOTAL_VALIDATION_TYPE_ID || property_id == VALUE_VALIDATION_TYPE_ID)
            {
                SetOutputValidationPropertiesVisible();
            }
            // The alternate source and the alternate EDRMS name together decide which integration
            // the column uses, so either change reloads the integration from scratch.
            if (property_id == ALTERNATE_SOURCE_ID || property_id == ALTERNATE_EDRMS_ID)
            {
                // While a column is being loaded into the grid, the visibility above has already
                // been refreshed, but the stored integration objects are kept as loaded rather
                // than being reset.
                if (_loadingOutputColumn)
                {
                    return;
                }
                // The column's stored Source is taken from the grid text here, so GetIntegrationId
                // below sees the newly chosen source.
                _currentOutputDocument.Columns[_currentOutputColumn].Source = AlternateSourceFromName(OutputColumn_PropertyGrid[ALTERNATE_SOURCE_ID].Value);
                SaveOutputColumnAlternateEdrmsName(_currentOutputDocument, _currentOutputColumn);
                // Wrapper and both settings objects are cleared first, so a column whose new
                // source yields no integration id, or whose integration is missing, keeps none of
                // the previous source's wrapper or settings.
                _currentOutputDocument.Columns[_currentOutputColumn].IntegrationWrapper = null;
                _currentOutputDocument.Columns[_currentOutputColumn].IntegrationConnectionSettings = null;
                _currentOutputDocument.Columns[_currentOutputColumn].IntegrationBrowseSettings = null;
                string integrationId = GetIntegrationId(_currentOutputDocument.Columns[_currentOutputColumn]);
                if (!string.IsNullOrEmpty(integrationId))
                {
                    // Only an integration that exists under the KFI-browsing filter is loaded;
                    // otherwise a warning is logged and the column stays without a wrapper.
                    if (_context.Integrations.IntegrationExistsFiltered(integrationId, IntegrationFilters.SupportsKfiBrowsing, true))
                    {
                        IntegrationContext context = new IntegrationContext(_context, this, _replaceSettings, false);
                        IIntegrationWrapper integrationWrapper = _context.Integrations.GetIntegration(_context, integrationId, context, IntegrationFilters.SupportsKfiBrowsing);
                        string providerId = _currentOutputDocument.Columns[_currentOutputColumn].ConnectorBrowseActionId;
                        // The provider is looked up by the column's stored browse action id; the
                        // id is passed by ref, but this local copy is not read afterwards.
                        IIntegrationKfiBrowseProvider integrationBrowseProvider = IntegrationManager.GetActionProviderByName<IIntegrationKfiBrowseProvider>(integrationWrapper.KfiBrowseProviders, ref providerId);
                        // Connection settings are defaulted only for the Edrms source; for
                        // EdrmsDataMapping they come from the KFI side when browsing, see
                        // GetKfiIntegrationConnectionSettings.
                        if (_currentOutputDocument.Columns[_currentOutputColumn].Source == CellValueSources.Edrms)
                        {
                            MireTo.DebugMessage($"Loading connection settings for integration '{integrationId}'. Output column index = {_currentOutputColumn}", MessageSeverity.InfoDetail);
                            _currentOutputDocument.Columns[_currentOutputColumn].IntegrationConnectionSettings = integrationWrapper.DefaultConnectionSettings(context, true);
                        }
                        if (integrationBrowseProvider != null)
                        {
                            // Browse settings are defaulted for both integration-backed sources,
                            // and only when a matching provider was found.
                            if (_currentOutputDocument.Columns[_currentOutputColumn].Source == CellValueSources.EdrmsDataMapping || _currentOutputDocument.Columns[_currentOutputColumn].Source == CellValueSources.Edrms)
                            {
                                MireTo.DebugMessage($"Loading browse settings for integration '{integrationId}'. Output column index = {_currentOutputColumn}", MessageSeverity.InfoDetail);
                                _currentOutputDocument.Columns[_currentOutputColumn].IntegrationBrowseSettings = integrationBrowseProvider.DefaultSettings(context, true);
                            }
                        }
                        _currentOutputDocument.Columns[_currentOutputColumn].IntegrationWrapper = integrationWrapper;
                        _currentOutputDocument.Columns[_currentOutputColumn].IntegrationBrowseProvider = integrationBrowseProvider;
                    }
                    else
                    {
                        MireTo.DebugMessage($"Integration '{integrationId}' is missing or unlicensed. Output column index = {_currentOutputColumn}", MessageSeverity.WarnNormal);
                    }
                }
                // Called on every path through this block, including when no integration was
                // found, so the grid reflects the cleared or newly defaulted settings.
                LoadOutputColumnIntegrationSettings(_currentOutputDocument.Columns[_currentOutputColumn]);
            }
            else if (property_id == BROWSE_ACTION_TYPE_ID)
            {
                // A browse action change only matters when the column already has an integration;
                // without a wrapper nothing is updated.
                IIntegrationWrapper currentIntegration = _currentOutputDocument.Columns[_currentOutputColumn].IntegrationWrapper;
                if (currentIntegration != null)
                {
                    // Settings currently in the grid are saved to the column before the provider
                    // is replaced, so edits made under the old browse action are not lost from the
                    // grid.
                    SaveOutputColumnIntegrationSettings(_currentOutputDocument, _currentOutputColumn);
                    // new_value holds the chosen browse action name and is used to find the
                    // matching provider; the stored provider is replaced even when the lookup
                    // returns null.
                    IIntegrationKfiBrowseProvider integrationBrowseProvider = IntegrationManager.GetActionProviderByName<IIntegrationKfiBrowseProvider>(currentIntegration.KfiBrowseProviders, ref new_value);
                    _currentOutputDocument.Columns[_currentOutputColumn].IntegrationBrowseProvider = integrationBrowseProvider;
                    if (integrationBrowseProvider != null)
                    {
                        // As in the source-change path, fresh default browse settings are created
                        // only for Edrms and EdrmsDataMapping sources.
                        if (_currentOutputDocument.Columns[_currentOutputColumn].Source == CellValueSources.EdrmsDataMapping || _currentOutputDocument.Columns[_currentOutputColumn].Source == CellValueSources.Edrms)
                        {
                            MireTo.DebugMessage($"Loading browse settings for provider '{integrationBrowseProvider.Id}'. Output column index = {_currentOutputColumn}", MessageSeverity.InfoDetail);
                            IntegrationContext context = new IntegrationContext(_context, this, _replaceSettings, false);
                            _currentOutputDocument.Columns[_currentOutputColumn].IntegrationBrowseSettings = integrationBrowseProvider.DefaultSettings(context, true);
                        }
                    }
                    LoadOutputColumnIntegrationSettings(_currentOutputDocument.Columns[_currentOutputColumn]);
                }
            }
        }

        /// <summary>
        /// Derives which output properties apply from the chosen source and the use-lookups box.
        /// For example, Database with lookups off shows the ODBC DSN, user and password, the
        /// lookups box and the SQL query, and hides the default value. StaticValue shows only the
        /// static value field.
        /// </summary>
        private void SetOutputSourcePropertiesVisible()
        {
            CellValueSources alternateSource = AlternateSourceFromName(OutputColumn_PropertyGrid[ALTERNATE_SOURCE_ID].Value);
            // Read even when the box is hidden, but it only affects showOdbcSource, which also
            // needs showDbLookup.
            bool useLookups = OutputColumn_PropertyGrid[USE_LOOKUPS_ID].Checked;
            bool showDbLookup = (alternateSource == CellValueSources.Database || alternateSource == CellValueSources.SqlDatabase || alternateSource == CellValueSources.EdrmsWildcard);
            bool showDefaultValue = (alternateSource == CellValueSources.SqlDatabase || alternateSource == CellValueSources.Edrms || alternateSource == CellValueSources.EdrmsDataMapping || alternateSource == CellValueSources.EdrmsWildcard);
            bool showSearchSettings = alternateSource == CellValueSources.EdrmsWildcard;
            // Direct ODBC credentials are needed only for database-style sources that do not go
            // through lookups.
            bool showOdbcSource = showDbLookup && !useLookups;
            OutputColumn_PropertyGrid[STATIC_VALUE_ID].Visible = alternateSource == CellValueSources.StaticValue;
            OutputColumn_PropertyGrid[ODBC_DSN_ID].Visible = showOdbcSource;
            OutputColumn_PropertyGrid[ODBC_USER_ID].Visible = showOdbcSource;
            OutputColumn_PropertyGrid[ODBC_PASSWORD_ID].Visible = showOdbcSource;
            OutputColumn_PropertyGrid[USE_LOOKUPS_ID].Visible = showDbLookup;
            OutputColumn_PropertyGrid[SQL_QUERY_ID].Visible = showDbLookup;
            OutputColumn_PropertyGrid[SEARCH_SETTINGS_ID].Visible = showSearchSettings;
            OutputColumn_PropertyGrid[DEFAULT_VALUE_ID].Visible = showDefaultValue;
            // For EdrmsWildcard the query property holds a table name for the search, so its label
            // becomes TABLE_CAPTION; every other source keeps the SQL_QUERY_ID label.
            string queryName = SQL_QUERY_ID;
            if (showSearchSettings)
            {
                queryName = TABLE_CAPTION;
            }
            OutputColumn_PropertyGrid[SQL_QUERY_ID].DisplayName = queryName;

            OutputColumn_PropertyGrid[ALTERNATE_EDRMS_ID].Visible = alternateSource == CellValueSources.Edrms;
        }

        /// <summary>
        /// The total and value validations each show a text field for Calculation and a query field
        /// for Database or LookupQuery. For example, total LookupQuery with value Database shows
        /// both query fields and, because of the Database choice, the shared validation ODBC
        /// fields.
        /// </summary>
        private void SetOutputValidationPropertiesVisible()
        {
            ColumnValidationTypes totalValidationType = ColumnValidationTypeFromName(OutputColumn_PropertyGrid[TOTAL_VALIDATION_TYPE_ID].Value);
            bool showTotalValidationText = totalValidationType == ColumnValidationTypes.Calculation;
            OutputColumn_PropertyGrid[TOTAL_VALIDATION_TEXT_ID].Visible = showTotalValidationText;
            bool showTotalValidationQuery = ((totalValidationType == ColumnValidationTypes.Database) || (totalValidationType == ColumnValidationTypes.LookupQuery));
            OutputColumn_PropertyGrid[TOTAL_VALIDATION_QUERY_ID].Visible = showTotalValidationQuery;

            ColumnValidationTypes valueValidationType = ColumnValidationTypeFromName(OutputColumn_PropertyGrid[VALUE_VALIDATION_TYPE_ID].Value);
            bool showValueValidationText = valueValidationType == ColumnValidationTypes.Calculation;
            OutputColumn_PropertyGrid[VALUE_VALIDATION_TEXT_ID].Visible = showValueValidationText;
            bool showValueValidationQuery = ((valueValidationType == ColumnValidationTypes.Database) || (valueValidationType == ColumnValidationTypes.LookupQuery));
            OutputColumn_PropertyGrid[VALUE_VALIDATION_QUERY_ID].Visible = showValueValidationQuery;

            // The validation DSN, user and password are shared by both validations and are shown
            // when either one queries a database.
            bool showOdbcSource = (totalValidationType == ColumnValidationTypes.Database) || (valueValidationType == ColumnValidationTypes.Database);
            OutputColumn_PropertyGrid[VALIDATION_DSN_ID].Visible = showOdbcSource;
            OutputColumn_PropertyGrid[VALIDATION_USER_ID].Visible = showOdbcSource;
            OutputColumn_PropertyGrid[VALIDATION_PASSWORD_ID].Visible = showOdbcSource;
        }

        /// <summary>
        /// The regex field is editable only for the Custom format. Any other format fills it with
        /// that format's built-in pattern from GridProcessingTable.
        /// </summary>
        private void UpdateOutputValidationRegex()
        {
            CellFormatTypes format_type = CellFormatTypeFromName(OutputColumn_PropertyGrid[FORMAT_TYPE_ID].Value);
            bool enabled = format_type == CellFormatTypes.Custom;
            OutputColumn_PropertyGrid[FORMAT_REGEX_ID].Enabled = enabled;
            if (format_type != CellFormatTypes.Custom)
            {
                OutputColumn_PropertyGrid[FORMAT_REGEX_ID].Value = GridProcessingTable.GetColumnValidationRegex(format_type, "").NonNull();
            }
            else
            {
                // For Custom the column's stored FormatRegex is restored into the field; when it
                // is empty the field keeps whatever it currently holds, which may be the previous
                // format's built-in pattern.
                string regex = _currentOutputDocument.Columns[_currentOutputColumn].FormatRegex;
                if (!string.IsNullOrEmpty(regex))
                {
                    OutputColumn_PropertyGrid[FORMAT_REGEX_ID].Value = regex;
                }
            }
        }

        /// <summary>
        /// Opens the XML output format editor for the current output document; nothing happens when
        /// no output document is selected.
        /// </summary>
        private void XmlFormat_Button_Click(object sender, EventArgs e)
        {
            if (OutputDocument_ComboBox.SelectedIndex > -1)
            {
                using (CustomXml_Dialog dialog = new CustomXml_Dialog())
                {
                    List<string> new_xml = _currentOutputDocument.XmlOutputFormat;
                    new_xml = dialog.ShowXmlEditor(new_xml, _context, this, true);
                    // The edited list is stored only on OK; cancelling leaves the document's
                    // previous XmlOutputFormat in place.
                    if (dialog.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        _currentOutputDocument.XmlOutputFormat = new_xml;
                    }
                }
            }
        }

        /// <summary>
        /// Up is enabled for any row but the first, down for any row but the last. With 3 rows and
        /// row_index 2, up is enabled and down is disabled because 2 is not less than 2.
        /// </summary>
        private void EnableMoveInputColumnButtons(int row_index)
        {
            MoveUpInputColumn_Button.Enabled = row_index > 0;
            MoveDownInputColumn_Button.Enabled = row_index < InputColumns_DataGridView.RowCount - 1;
        }

        private void MoveUpInputColumn_Button_Click(object sender, EventArgs e)
        {
            // Targets the row above the current one; the button's Enabled state from
            // EnableMoveInputColumnButtons keeps this from being index -1 in normal use.
            SwapInputColumns(InputColumns_DataGridView.CurrentRow.Index, InputColumns_DataGridView.CurrentRow.Index - 1);
        }

        private void MoveDownInputColumn_Button_Click(object sender, EventArgs e)
        {
            SwapInputColumns(InputColumns_DataGridView.CurrentRow.Index, InputColumns_DataGridView.CurrentRow.Index + 1);
        }

        /// <summary>
        /// Exchanges two adjacent input columns by removing the row at target_position and
        /// reinserting it at selected_position. With selected 2 and target 1, the row at 1 is
        /// removed and reinserted at 2, so the old row 2 ends up at 1. The same move is applied to
        /// the document's Columns array, and the current column follows to target_position. Returns
        /// true on success and false when there are fewer than two rows, there is no current row,
        /// or an exception is logged.
        /// </summary>
        bool SwapInputColumns(int selected_position, int target_position)
        {
            // The flag stays set for the whole reorder and is cleared on every exit path, both the
            // success return and the fall-through after a failure or exception.
            _swappingColumns = true;
            try
            {
                if (InputColumns_DataGridView.Rows.Count > 1 && InputColumns_DataGridView.CurrentRow.Index > -1)
                {
                    // Grid edits are saved into the document while _currentInputColumn still
                    // points at the column being shown, before any index moves.
                    this.SaveCurrentInputColumnProperties(_currentInputDocument);
                    DataGridViewRow selectedRow = InputColumns_DataGridView.Rows[target_position];
                    InputColumns_DataGridView.Rows.RemoveAt(target_position);
                    InputColumns_DataGridView.Rows.Insert(selected_position, selectedRow);

                    // The array is reordered with the same delete-and-insert as the grid rows, so
                    // row index and column index continue to match.
                    GridInputColumnSettings selected_input_column = _currentInputDocument.Columns[target_position];
                    ArrayUtil.Delete(ref _currentInputDocument.Columns, target_position);
                    ArrayUtil.Insert(ref _currentInputDocument.Columns, selected_input_column, selected_position);

                    // The selection stays on the column that was moved, which now sits at
                    // target_position.
                    _currentInputColumn = target_position;
                    _swappingColumns = false;
                    EnableMoveInputColumnButtons(target_position);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            _swappingColumns = false;
            return false;
        }

        /// <summary>
        /// Same rule as the input buttons: up is disabled on the first row and down on the last.
        /// </summary>
        private void EnableMoveOutputColumnButtons(int row_index)
        {
            MoveUpOutputColumn_Button.Enabled = row_index > 0;
            MoveDownOutputColumn_Button.Enabled = row_index < OutputColumns_DataGridView.RowCount - 1;
        }

        private void MoveUpOutputColumn_Button_Click(object sender, EventArgs e)
        {
            // Targets the row above; the button's enabled state keeps this from being -1 in normal
            // use.
            SwapOutputColumns(OutputColumns_DataGridView.CurrentRow.Index, OutputColumns_DataGridView.CurrentRow.Index - 1);
        }

        private void MoveDownOutputColumn_Button_Click(object sender, EventArgs e)
        {
            SwapOutputColumns(OutputColumns_DataGridView.CurrentRow.Index, OutputColumns_DataGridView.CurrentRow.Index + 1);
        }

        /// <summary>
        /// Reorders two adjacent output columns the same way as SwapInputColumns. Because input
        /// columns refer to output columns by position, their OutputColumnIndex values are also
        /// swapped. Returns true on success and false otherwise, with any exception logged.
        /// </summary>
        bool SwapOutputColumns(int selected_position, int target_position)
        {
            _swappingColumns = true;
            try
            {
                if (OutputColumns_DataGridView.Rows.Count > 1 && OutputColumns_DataGridView.CurrentRow.Index > -1)
                {
                    // The current output column's grid edits are saved before positions change.
                    this.SaveCurrentOutputColumnProperties(_currentOutputDocument);
                    DataGridViewRow selectedRow = OutputColumns_DataGridView.Rows[target_position];
                    OutputColumns_DataGridView.Rows.RemoveAt(target_position);
                    OutputColumns_DataGridView.Rows.Insert(selected_position, selectedRow);

                    GridOutputColumnSettings selected_output_column = _currentOutputDocument.Columns[target_position];
                    ArrayUtil.Delete(ref _currentOutputDocument.Columns, target_position);
                    ArrayUtil.Insert(ref _currentOutputDocument.Columns, selected_output_column, selected_position);

                    _currentOutputColumn = target_position;

                    // any input column mapped to the column whose position we're changing needs its mapped
                    // position updated
                    for (int i = 0; i < _inputDocuments.Count; ++i)
                    {

                        // Only input documents mapped to this output document (compared by
                        // reference) hold indexes into its Columns array.
                        if (_inputDocuments[i].OutputDocument == _currentOutputDocument)
                        {
                            for (int j = 0; j < ArrayUtil.Length(_inputDocuments[i].Columns); ++j)
                            {
                                // The two affected positions are exchanged. For example, moving
                                // output column 3 up to 2 changes mappings of 3 to 2 and mappings
                                // of 2 to 3; every other mapping is untouched.
                                int c = _inputDocuments[i].Columns[j].OutputColumnIndex;
                                if (c == selected_position)
                                {
                                    _inputDocuments[i].Columns[j].OutputColumnIndex = target_position;
                                    if (_inputDocuments[i] == _currentInputDocument)
                                    {
                                        // The visible input grid shows the current input document,
                                        // so its mapping cell is updated to match the stored
                                        // index.
                                        InputColumns_DataGridView[_inputColumnOutputMapColumn, j].Value = target_position;
                                    }
                                }
                                else if (c == target_position)
                                {
                                    _inputDocuments[i].Columns[j].OutputColumnIndex = selected_position;
                                    if (_inputDocuments[i] == _currentInputDocument)
                                    {
                                        InputColumns_DataGridView[_inputColumnOutputMapColumn, j].Value = selected_position;
                                    }
                                }
                            }
                        }
                    }
                    _swappingColumns = false;
                    EnableMoveOutputColumnButtons(target_position);
                    return true;
                }
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }
            _swappingColumns = false;
            return false;
        }

        /// <summary>
        /// Handles the browse button of an output column property. Each branch either opens a
        /// dialog or delegates to the integration. current_value carries the value written back to
        /// the grid, and cancel_change is set when the edit should be discarded.
        /// </summary>
        private void OutputColumn_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
        {
            if (property_id == REPLACE_REGEXES_ID)
            {
                // The replace-regex editor also works with the USE_REPLACE_REGEXES_ID box, and
                // "Output Column" is passed as its label.
                EditRegex(OutputColumn_PropertyGrid, USE_REPLACE_REGEXES_ID, "Output Column", ref current_value, ref cancel_change);
            }
            else if (property_id == SEARCH_SETTINGS_ID)
            {
                // The dialog works on a clone so that a cancelled dialog leaves the column's
                // stored search settings unchanged; the clone takes unsaved ODBC, table and lookup
                // values from the grid.
                DbSearchSettings searchSettings = _currentOutputDocument.Columns[_currentOutputColumn].SearchSettings.Clone();
                searchSettings.DataSourceName = OutputColumn_PropertyGrid[ODBC_DSN_ID].Value;
                searchSettings.UserName = OutputColumn_PropertyGrid[ODBC_USER_ID].Value;
                searchSettings.Password = OutputColumn_PropertyGrid[ODBC_PASSWORD_ID].Value;
                // For the EdrmsWildcard source this property is labelled as a table, so its value
                // is passed as the search table name.
                searchSettings.TableName = OutputColumn_PropertyGrid[SQL_QUERY_ID].Value;
                searchSettings.UseLookups = OutputColumn_PropertyGrid[USE_LOOKUPS_ID].Checked;
                using (DBSearchConfig_Form form = new DBSearchConfig_Form())
                {
                    DialogResult result = form.ShowDialog(this, searchSettings, _replaceSettings, _context);
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        _currentOutputDocument.Columns[_currentOutputColumn].SearchSettings = searchSettings;
                        // The grid shows SET_CAPTION when the saved search has at least one
                        // column, otherwise UNSET_CAPTION.
                        if (searchSettings.Columns.Count > 0)
                        {
                            current_value = SET_CAPTION;
                        }
                        else
                        {
                            current_value = UNSET_CAPTION;
                        }
                    }
                    else if (result == System.Windows.Forms.DialogResult.Retry)
                    {
                        MessageBox.Show("Unable to display the Configure Search page. \n\nPlease check the supplied table name and ODBC settings.", "Invalid Table/View", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else if (property_id == ODBC_DSN_ID || property_id == VALIDATION_DSN_ID)
            {
                // Both the source DSN and the validation DSN are chosen with the same ODBC dialog,
                // and the value changes only when the dialog reports success.
                using (OdbcSource_Dialog dialog = new OdbcSource_Dialog())
                {
                    if (dialog.ShowDialog(_context, this, current_value))
                    {
                        current_value = dialog.DataSourceName;
                    }
                }
            }
            else if (property_id == VALUE_VALIDATION_TEXT_ID || property_id == VALUE_VALIDATION_QUERY_ID || property_id == TOTAL_VALIDATION_TEXT_ID || property_id == TOTAL_VALIDATION_QUERY_ID)
            {
                using (GridValidationEdit_Form dialog = new GridValidationEdit_Form())
                {
                    string column_name = _currentOutputDocument.Columns[_currentOutputColumn].Name;
                    // The property id picks both the matching type property and the title wording.
                    // For example, TOTAL_VALIDATION_QUERY_ID on column "Amount" gives "Edit Total
                    // Validation Query for 'Amount'".
                    string type_id = (property_id == VALUE_VALIDATION_TEXT_ID || property_id == VALUE_VALIDATION_QUERY_ID) ? VALUE_VALIDATION_TYPE_ID : TOTAL_VALIDATION_TYPE_ID;
                    string validation_type_name = (property_id == VALUE_VALIDATION_TEXT_ID || property_id == VALUE_VALIDATION_QUERY_ID) ? "Value" : "Total";
                    bool is_main_text = (property_id == VALUE_VALIDATION_TEXT_ID || property_id == TOTAL_VALIDATION_TEXT_ID);
                    string is_query_text = is_main_text ? "Calculation" : "Query";
                    string title = $"Edit {validation_type_name} Validation {is_query_text} for '{column_name}'";
                    // Placeholders are built from every output column name in current order with
                    // the "GO" argument.
                    OrderedDictionary placeholders = GridValidationEdit_Form.GetPlaceholderNames(_currentOutputDocument.Columns.Select(c => c.Name).ToList(), _kfi, "GO");
                    // Only the total query gets the column's total as an extra placeholder,
                    // inserted first and numbered from one: column index 2 gives "GT3" labelled
                    // "(Total) Amount".
                    if (property_id == TOTAL_VALIDATION_QUERY_ID)
                    {
                        placeholders.Insert(0, "GT" + (_currentOutputColumn + 1).ToString(), "(Total) " + column_name);
                    }
                    if (dialog.ShowDialog(_context, this, true, current_value, placeholders, title, is_main_text) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Turning validation off in the dialog sets the matching type property to
                        // the None display name, while the edited text is still returned as the
                        // new value.
                        if (!dialog.EnableValidation)
                        {
                            OutputColumn_PropertyGrid[type_id].Value = ColumnValidationTypeToName(ColumnValidationTypes.None);
                        }
                        current_value = dialog.ValidationText;
                    }
                    else
                    {
                        // Cancelling the dialog discards the edit, so the grid keeps its previous
                        // value.
                        cancel_change = true;
                    }
                }
            }
            else if (property_id.StartsWith(CONNECTION_SETTING_PREFIX))
            {
                try
                {
                    // The integration's own setting id is the property id with the connection
                    // prefix removed.
                    string setting_id = property_id.Substring(CONNECTION_SETTING_PREFIX.Length);
                    IntegrationContext context = new IntegrationContext(_context, this, _replaceSettings, false);
                    IIntegrationWrapper currentIntegration = _currentOutputDocument.Columns[_currentOutputColumn].IntegrationWrapper;
                    IIntegrationSettings currentSettings = _currentOutputDocument.Columns[_currentOutputColumn].IntegrationConnectionSettings;
                    // Values currently typed in the grid are copied into the settings first, so
                    // the integration browses against unsaved edits.
                    IntegrationManager.ExtractSettingsFromPropertyGrid(OutputColumn_PropertyGrid, currentSettings, CONNECTION_SETTING_PREFIX);

                    MireTo.DebugMessage($"Browsing output column integration connection settings '{setting_id}'", MessageSeverity.InfoDetail);
                    currentIntegration.ConnectionSettingBrowsing(context, UserSettings, currentSettings, setting_id, ref current_value, ref cancel_change);

                    // Only the browsed setting, found by its index, is refreshed in the grid from
                    // the settings the integration may have changed.
                    IntegrationManager.UpdateSettingsInPropertyGrid(OutputColumn_PropertyGrid, currentSettings, CONNECTION_SETTING_PREFIX, currentSettings.IndexOf(setting_id));
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }
            else if (property_id.StartsWith(BROWSE_SETTING_PREFIX))
            {
                try
                {
                    IIntegrationWrapper currentIntegration = _currentOutputDocument.Columns[_currentOutputColumn].IntegrationWrapper;
                    IIntegrationKfiBrowseProvider browseProvider = _currentOutputDocument.Columns[_currentOutputColumn].IntegrationBrowseProvider;
                    // Without a browse provider, for example when the integration lookup found
                    // none, browsing a browse setting does nothing.
                    if (browseProvider != null)
                    {
                        string setting_id = property_id.Substring(BROWSE_SETTING_PREFIX.Length);
                        IntegrationContext context = new IntegrationContext(_context, this, _replaceSettings, false);
                        IIntegrationSettings connectionSettings;
                        // An Edrms column owns its connection settings, refreshed here from the
                        // grid. Other sources use the KFI-level connection from
                        // GetKfiIntegrationConnectionSettings.
                        if (_currentOutputDocument.Columns[_currentOutputColumn].Source == CellValueSources.Edrms)
                        {
                            connectionSettings = _currentOutputDocument.Columns[_currentOutputColumn].IntegrationConnectionSettings;
                            IntegrationManager.ExtractSettingsFromPropertyGrid(OutputColumn_PropertyGrid, connectionSettings, CONNECTION_SETTING_PREFIX);
                        }
                        else
                        {
                            connectionSettings = GetKfiIntegrationConnectionSettings(context, currentIntegration);
                        }
                        IIntegrationSettings browseSettings = _currentOutputDocument.Columns[_currentOutputColumn].IntegrationBrowseSettings;
                        IntegrationManager.ExtractSettingsFromPropertyGrid(OutputColumn_PropertyGrid, browseSettings, BROWSE_SETTING_PREFIX);

                        MireTo.DebugMessage($"Browsing output column integration browse settings '{setting_id}'", MessageSeverity.InfoDetail);
                        // The browsed KFI field's index is passed to the provider as extension
                        // data.
                        browseProvider.OnSettingBrowsing(context, UserSettings, connectionSettings, browseSettings, new BrowseExtensionData(_kfiField.Index), setting_id, ref current_value, ref cancel_change);

                        // Only the browsed browse setting is refreshed in the grid after the
                        // provider has run.
                        IntegrationManager.UpdateSettingsInPropertyGrid(OutputColumn_PropertyGrid, browseSettings, BROWSE_SETTING_PREFIX, browseSettings.IndexOf(setting_id));
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }
        }

        /// <summary>
        /// When this form is owned by a KFI_Field_Form, that form supplies the connection settings
        /// it is currently holding. Otherwise they are loaded through IntegrationManager from _kfi
        /// and the user settings.
        /// </summary>
        private IIntegrationSettings GetKfiIntegrationConnectionSettings(IntegrationContext context, IIntegrationWrapper integration)
        {
            if (Owner is KFI_Field_Form form)
            {
                return form.GetIntegrationConnectionSettings();
            }
            return IntegrationManager.LoadKfiConnectionSettings(context, integration, _kfi, UserSettings, false);
        }

        /// <summary>
        /// Gives the grid display name for a format type; a value outside the six listed cases
        /// returns null.
        /// </summary>
        private string CellFormatTypeToName(CellFormatTypes cell_type)
        {
            switch (cell_type)
            {
                case CellFormatTypes.Any:
                    return "Any";
                case CellFormatTypes.Custom:
                    return "Custom";
                case CellFormatTypes.Integer:
                    return "Integer";
                case CellFormatTypes.Currency:
                    return "Currency";
                case CellFormatTypes.Decimal:
                    return "Decimal";
                case CellFormatTypes.Date:
                    return "Date";
            }
            return null;
        }

        /// <summary>
        /// Converts the other way from CellFormatTypeToName, so each name it produces maps back to
        /// the same type. Any other string, including null or "", falls back to Custom, which makes
        /// the regex field editable.
        /// </summary>
        private CellFormatTypes CellFormatTypeFromName(string format_name)
        {
            switch (format_name)
            {
                case "Any":
                    return CellFormatTypes.Any;
                case "Custom":
                    return CellFormatTypes.Custom;
                case "Integer":
                    return CellFormatTypes.Integer;
                case "Currency":
                    return CellFormatTypes.Currency;
                case "Decimal":
                    return CellFormatTypes.Decimal;
                case "Date":
                    return CellFormatTypes.Date;
            }
            return CellFormatTypes.Custom;
        }

        /// <summary>
        /// Runs before a change is applied. When the format type leaves Custom outside of column
        /// loading, the hand-written regex is saved to the column first, because
        /// UpdateInputValidationRegex then overwrites the field. For example, Custom to Integer
        /// saves the regex, and switching back to Custom restores it.
        /// </summary>
        private void InputColumn_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
        {
            if (property_id == FORMAT_TYPE_ID && !_loadingInputColumn && CellFormatTypeFromName(previous_value) == CellFormatTypes.Custom)
            {
                _currentInputDocument.Columns[_currentInputColumn].FormatRegex = InputColumn_PropertyGrid[FORMAT_REGEX_ID].Value;
            }
        }

        /// <summary>
        /// Same pattern as the output handler but simpler: input columns only react to format type
        /// and value validation changes, and nothing runs while properties are being added.
        /// </summary>
        private void InputColumn_PropertyGrid_PropertyChanged(string property_id, string new_value)
        {
            if (_addingInputProperties)
            {
                return;
            }
            if(property_id == FORMAT_TYPE_ID)
            {                
                UpdateInputValidationRegex();
            }
            else if (property_id == VALUE_VALIDATION_TYPE_ID)
            {
                SetInputValidationPropertiesVisible();
            }
        }

        /// <summary>
        /// Mirrors UpdateOutputValidationRegex for the input grid: a fixed format shows its
        /// built-in pattern read-only, while Custom restores the column's saved FormatRegex if one
        /// exists.
        /// </summary>
        private void UpdateInputValidationRegex()
        {
            CellFormatTypes format_type = CellFormatTypeFromName(InputColumn_PropertyGrid[FORMAT_TYPE_ID].Value);
            bool enabled = format_type == CellFormatTypes.Custom;
            InputColumn_PropertyGrid[FORMAT_REGEX_ID].Enabled = enabled;
            if (format_type != CellFormatTypes.Custom)
            {
                InputColumn_PropertyGrid[FORMAT_REGEX_ID].Value = GridProcessingTable.GetColumnValidationRegex(format_type, "").NonNull();
            }
            else
            {
                string regex = _currentInputDocument.Columns[_currentInputColumn].FormatRegex;
                if(!string.IsNullOrEmpty(regex))
                {
                    InputColumn_PropertyGrid[FORMAT_REGEX_ID].Value = regex;
                }
            }
        }

        /// <summary>
        /// Input columns have only a value validation, and only its calculation text field depends
        /// on the chosen type.
        /// </summary>
        private void SetInputValidationPropertiesVisible()
        {
            ColumnValidationTypes valueValidationType = ColumnValidationTypeFromName(InputColumn_PropertyGrid[VALUE_VALIDATION_TYPE_ID].Value);
            bool showValueValidationText = (valueValidationType == ColumnValidationTypes.Calculation);
            InputColumn_PropertyGrid[VALUE_VALIDATION_TEXT_ID].Visible = showValueValidationText;
        }

        /// <summary>
        /// Display names for validation types. Calculation uses the STATIC_VALUE_ID constant as its
        /// name, and a value outside the four cases returns null.
        /// </summary>
        private string ColumnValidationTypeToName(ColumnValidationTypes cell_type)
        {
            switch(cell_type)
            {
                case ColumnValidationTypes.None:
                    return "(none)";
                case ColumnValidationTypes.Calculation:
                    return STATIC_VALUE_ID;
                case ColumnValidationTypes.Database:
                    return "Database Query";
                case ColumnValidationTypes.LookupQuery:
                    return "Lookup Query";
            }
            return null;
        }

        /// <summary>
        /// Each name from ColumnValidationTypeToName maps back to its type: "(none)" has no case of
        /// its own but reaches the None default. "Any" and any unrecognised string also give None.
        /// </summary>
        private ColumnValidationTypes ColumnValidationTypeFromName(string validation_type)
        {
            switch (validation_type)
            {
                case "Any":
                    return ColumnValidationTypes.None;
                case STATIC_VALUE_ID:
                    return ColumnValidationTypes.Calculation;
                case "Database Query":
                    return ColumnValidationTypes.Database;
                case "Lookup Query":
                    return ColumnValidationTypes.LookupQuery;
            }
            return ColumnValidationTypes.None;
        }

        /// <summary>
        /// The four regex browse buttons share one editor; each passes its own enable box, text box
        /// and type label.
        /// </summary>
        private void IntegerRegexBrowse_Button_Click(object sender, EventArgs e)
        {
            EditRegex(UseIntegerRegex_CheckBox, IntegerReplaceRegexes_TextBox, "Integer");
        }

        private void DecimalRegexBrowse_Button_Click(object sender, EventArgs e)
        {
            EditRegex(UseDecimalRegex_CheckBox, DecimalReplaceRegexes_TextBox, "Decimal");
        }

        private void CurrencyRegexBrowse_Button_Click(object sender, EventArgs e)
        {
            EditRegex(UseCurrencyRegex_CheckBox, CurrencyReplaceRegexes_TextBox, "Currency");
        }

        private void DateRegexBrowse_Button_Click(object sender, EventArgs e)
        {
            EditRegex(UseDateRegex_CheckBox, DateReplaceRegexes_TextBox, "Date");
        }
    }
}
