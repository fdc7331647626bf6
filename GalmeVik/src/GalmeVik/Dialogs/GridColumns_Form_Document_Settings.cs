/*
 * Copies a field's grid input and output document definitions into the form's local arrays
 * `_gridInputDocuments` and `_gridOutputDocuments`, shows one document and one column at a time in
 * the editing controls and property grids, and writes edits back into those arrays. The `LoadAll*`
 * methods fill the arrays from `_currentField`. The `Refresh*DocumentList` methods fill the
 * document combo boxes and their backing tables from the arrays' names. The `SelectedIndexChanged`
 * handlers save the document last shown, by its remembered index, before loading the newly
 * selected one. The `_refreshingInputDocumentList` and `_refreshingOutputDocumentList` flags let
 * the refresh code move the combo selection without triggering that save-and-load. Column
 * properties move between the arrays and the property grids at `_currentInputColumn` and
 * `_currentOutputColumn`, and the handlers reset these to -1 whenever the document changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.KFI;
using GalmeVik.Plugins;
using ZenviVia;
using PriraTor.LineItems.UI.WinForms;
using GalmeVik.Integrations.Plugins;

namespace GalmeVik.Dialogs
{
    public partial class GridColumns_Form
    {
        /// <summary>
        /// Rebuilds `_gridInputDocuments` from scratch, one entry per input document of
        /// `_currentField`, so any unsaved edits already held in the array are discarded.
        /// </summary>
        private void LoadAllInputDocumentSettings()
        {
            // The array length matches the field's document count, so the loop below visits every
            // document by index. With zero documents it yields an empty array and no iterations.
            _gridInputDocuments = new GridInputDocumentSettings[_currentField.GridInputDocuments.Count];

            for (int document_index = 0; document_index < _gridInputDocuments.Length(); document_index++)
            {
                GridInputDocument_Class input_document = _currentField.GridInputDocuments.get_ItemByIndex(document_index);
                // Each element is written in place through the array index rather than through a
                // local variable, so the values land in the stored element itself.
                _gridInputDocuments[document_index].Name = input_document.Name.NonNull();
                _gridInputDocuments[document_index].Description = input_document.Description.NonNull();
                _gridInputDocuments[document_index].OutputDocumentIndex = input_document.OutputDocumentIndex;
                _gridInputDocuments[document_index].GridBottomPattern = input_document.GridBottomPattern.NonNull();
                _gridInputDocuments[document_index].IgnoreRowPattern = input_document.IgnoreRowPattern.NonNull();
                _gridInputDocuments[document_index].RememberColumns = input_document.RememberColumns;
                _gridInputDocuments[document_index].ColumnLocations = input_document.ColumnLocations;

                // A missing `ColumnLocations` array is replaced by an empty one, so later code can
                // read its length without a null check.
                if (_gridInputDocuments[document_index].ColumnLocations == null)
                {
                    _gridInputDocuments[document_index].ColumnLocations = new decimal[0];
                }

                // The element is passed by `ref`, so the column loader fills the `Columns` array
                // of the stored element and not of a copy.
                LoadAllInputColumnSettings(input_document, ref _gridInputDocuments[document_index]);
            }
        }

        /// <summary>
        /// Sizes `Columns` to the document's `ColumnCount` and copies each column's settings by
        /// position. Column `i` of the document becomes `Columns[i]`, and the save path later
        /// relies on this when it matches grid rows to entries.
        /// </summary>
        private void LoadAllInputColumnSettings(GridInputDocument_Class input_document, ref GridInputDocumentSettings local_document_settings)
        {
            local_document_settings.Columns = new GridInputColumnSettings[input_document.ColumnCount];

            for (int column_index = 0; column_index < local_document_settings.Columns.Length(); column_index++)
            {
                GridInputColumn_Class input_column = input_document.get_ColumnByIndex(column_index);
                local_document_settings.Columns[column_index].Name = input_column.Name.NonNull();
                local_document_settings.Columns[column_index].Description = input_column.Description.NonNull();
                local_document_settings.Columns[column_index].GridBottomPattern = input_column.GridBottomPattern.NonNull();
                local_document_settings.Columns[column_index].OutputColumnIndex = input_column.OutputColumnIndex;
                local_document_settings.Columns[column_index].FormatType = input_column.FormatType;
                local_document_settings.Columns[column_index].FormatRegex = input_column.FormatRegex.NonNull();
                local_document_settings.Columns[column_index].ValueValidationType = input_column.ValueValidationType;
                local_document_settings.Columns[column_index].ValueValidationText = input_column.ValueValidationText.NonNull();
                local_document_settings.Columns[column_index].IgnoreRowPattern = input_column.IgnoreRowPattern.NonNull();
                local_document_settings.Columns[column_index].UseReplaceRegexes = input_column.UseReplaceRegexes;
                // Replace regexes are kept in the local settings as a single string built by
                // `RegexPairsToString` from the cleaned pairs. This is the same string form the
                // property grid shows and `SaveInputColumnProperties` stores back.
                local_document_settings.Columns[column_index].ReplaceRegexes = RegularExpressions.RegexPairsToString(input_column.ReplaceRegexes.Clean());
                local_document_settings.Columns[column_index].WordLocations = input_column.WordLocations;

                // As with the document's `ColumnLocations`, a null `WordLocations` becomes an
                // empty array.
                if (local_document_settings.Columns[column_index].WordLocations == null)
                {
                    local_document_settings.Columns[column_index].WordLocations = new decimal[0];
                }
            }
        }

        /// <summary>
        /// Does nothing while no input column is selected, which the handlers mark with -1.
        /// </summary>
        private void LoadCurrentInputColumnProperties(int document_index)
        {
            if (_currentInputColumn > -1)
            {
                LoadInputColumnProperties(document_index, _currentInputColumn);
            }
        }

        /// <summary>
        /// Pushes the stored settings of one input column into `InputColumn_PropertyGrid`, using
        /// the `*_ID` constants as property keys.
        /// </summary>
        private void LoadInputColumnProperties(int document_index, int column_index)
        {
            try
            {
                InputColumn_PropertyGrid.set_PropertyValue(DESCRIPTION_ID, _gridInputDocuments[document_index].Columns[column_index].Description);
                InputColumn_PropertyGrid.set_PropertyValue(GRID_BOTTOM_PATTERN, _gridInputDocuments[document_index].Columns[column_index].GridBottomPattern);
                // Enum values are shown as display names through `CellFormatTypeToName` and
                // `ColumnValidationTypeToName`. The save side turns the names back with the
                // matching `FromName` methods.
                InputColumn_PropertyGrid.set_PropertyValue(FORMAT_TYPE_ID, CellFormatTypeToName(_gridInputDocuments[document_index].Columns[column_index].FormatType));

                // The format regex is only written when the format type is `Regex`. For any other
                // type, the grid's format-regex value is left as it was.
                if (_gridInputDocuments[document_index].Columns[column_index].FormatType == CellFormatTypes.Regex)
                {
                    InputColumn_PropertyGrid.set_PropertyValue(FORMAT_REGEX_ID, _gridInputDocuments[document_index].Columns[column_index].FormatRegex);
                }

                InputColumn_PropertyGrid.set_PropertyValue(VALUE_VALIDATION_TYPE_ID, ColumnValidationTypeToName(_gridInputDocuments[document_index].Columns[column_index].ValueValidationType));
                InputColumn_PropertyGrid.set_PropertyValue(VALUE_VALIDATION_TEXT_ID, _gridInputDocuments[document_index].Columns[column_index].ValueValidationText);
                InputColumn_PropertyGrid.set_PropertyValue(IGNORE_ROW_PATTERN, _gridInputDocuments[document_index].Columns[column_index].IgnoreRowPattern);
                InputColumn_PropertyGrid.set_CheckBoxPropertyValue(USE_REPLACE_REGEXES_ID, _gridInputDocuments[document_index].Columns[column_index].UseReplaceRegexes);
                InputColumn_PropertyGrid.set_PropertyValue(REPLACE_REGEXES_ID, _gridInputDocuments[document_index].Columns[column_index].ReplaceRegexes);
            }
            catch (Exception ex)
            {
                // Any failure, such as an index outside the arrays, is passed to
                // `MireTo.DebugError` and not rethrown, so properties set before the failure stay
                // shown.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Rebuilds `_gridOutputDocuments` from `_currentField`, one entry per output document, in
        /// the same in-place, by-`ref` way as the input loader.
        /// </summary>
        private void LoadAllOutputDocumentSettings()
        {
            _gridOutputDocuments = new GridOutputDocumentSettings[_currentField.GridOutputDocuments.Count];

            for (int document_index = 0; document_index < _gridOutputDocuments.Length(); document_index++)
            {
                GridOutputDocument_Class output_document = _currentField.GridOutputDocuments.get_ItemByIndex(document_index);
                _gridOutputDocuments[document_index].Name = output_document.Name.NonNull();
                _gridOutputDocuments[document_index].Description = output_document.Description.NonNull();
                _gridOutputDocuments[document_index].XmlOutputFormat = output_document.XmlOutputFormat.Clean();
                LoadAllOutputColumnSettings(output_document, ref _gridOutputDocuments[document_index]);
            }
        }

        /// <summary>
        /// Copies every output column's settings by position and then works out the plugin
        /// parameters for each column. These depend on the column's source and on whether its
        /// integration resolves to a known plugin name.
        /// </summary>
        private void LoadAllOutputColumnSettings(GridOutputDocument_Class output_document, ref GridOutputDocumentSettings local_document_settings)
        {
            local_document_settings.Columns = new GridOutputColumnSettings[output_document.ColumnCount];

            for (int column_index = 0; column_index < local_document_settings.Columns.Length(); column_index++)
            {
                GridOutputColumn_Class output_column = output_document.get_ColumnByIndex(column_index);
                local_document_settings.Columns[column_index].Name = output_column.Name.NonNull();
                local_document_settings.Columns[column_index].Description = output_column.Description.NonNull();
                local_document_settings.Columns[column_index].ReadOnly = output_column.ReadOnly;
                local_document_settings.Columns[column_index].AllowMapping = output_column.AllowMapping;
                local_document_settings.Columns[column_index].Source = output_column.AlternateSource;
                local_document_settings.Columns[column_index].StaticValue = output_column.StaticValue.NonNull();
                local_document_settings.Columns[column_index].OdbcDsn = output_column.OdbcDSN.NonNull();
                local_document_settings.Columns[column_index].OdbcUser = output_column.OdbcUser.NonNull();
                local_document_settings.Columns[column_index].OdbcPassword = output_column.OdbcPassword.NonNull();
                local_document_settings.Columns[column_index].UseLookups = output_column.UseLookups;
                local_document_settings.Columns[column_index].SqlQuery = output_column.SqlQuery.NonNull();
                local_document_settings.Columns[column_index].DefaultValue = output_column.DefaultValue.NonNull();
                local_document_settings.Columns[column_index].UseReplaceRegexes = output_column.UseReplaceRegexes;
                local_document_settings.Columns[column_index].ReplaceRegexes = RegularExpressions.RegexPairsToString(output_column.ReplaceRegexes.Clean());
                local_document_settings.Columns[column_index].FormatType = output_column.FormatType;
                local_document_settings.Columns[column_index].FormatRegex = output_column.FormatRegex.NonNull();
                local_document_settings.Columns[column_index].TotalValidationType = output_column.TotalValidationType;
                local_document_settings.Columns[column_index].TotalValidationText = output_column.TotalValidationText.NonNull();
                local_document_settings.Columns[column_index].TotalValidationQuery = output_column.TotalValidationQuery.NonNull();
                local_document_settings.Columns[column_index].ValidationDsn = output_column.ValidationDSN.NonNull();
                local_document_settings.Columns[column_index].ValidationUser = output_column.ValidationUser.NonNull();
                local_document_settings.Columns[column_index].ValidationPassword = output_column.ValidationPassword.NonNull();
                local_document_settings.Columns[column_index].ValueValidationType = output_column.ValueValidationType;
                local_document_settings.Columns[column_index].ValueValidationText = output_column.ValueValidationText.NonNull();
                local_document_settings.Columns[column_index].ValueValidationQuery = output_column.ValueValidationQuery.NonNull();
                local_document_settings.Columns[column_index].Hide = output_column.Hide;
                // Search settings are built from the output column object itself.
                // `LoadOutputColumnProperties` later treats a non-empty `SearchSettings.Columns`
                // as "set".
                local_document_settings.Columns[column_index].SearchSettings = DbSearchSettings.CreateFromGridOutputColumn(output_column);
                local_document_settings.Columns[column_index].AlternateEdrmsId = output_column.AlternativeEdrms.NonNull();

                // The integration id depends on `Source`: the field's KFI EDRMS integration type
                // for `EDRMSMapping`, the column's own `AlternateEdrmsId` for
                // `AlternateEDRMSMapping`, and an empty string otherwise.
                string integration_id = GetIntegrationId(local_document_settings.Columns[column_index]);
                string integration_name = IntegrationType.IdToName(integration_id, _pluginsCode.Plugins, null, _settingsFile);
                // A column counts as a plugin column only if its id resolves to a non-empty name
                // that also appears in `_pluginNames`.
                bool is_plugin = !string.IsNullOrEmpty(integration_name) && _pluginNames.Contains(integration_name);

                // Connection parameters are only loaded for `AlternateEDRMSMapping` columns.
                // Example: a plugin column with source `EDRMSMapping` gets an empty connection
                // array here but still gets browse parameters below.
                if (is_plugin && local_document_settings.Columns[column_index].Source == CellValueSources.AlternateEDRMSMapping)
                {
                    // `LoadCurrentPlugin` takes `_currentPlugin` by `ref`, so the form-wide
                    // current plugin is switched to this column's integration as a side effect of
                    // loading the column.
                    Plugins_Code.LoadCurrentPlugin(_pluginsCode.Plugins, ref _currentPlugin, integration_id, true);
                    local_document_settings.Columns[column_index].PluginConnectionParameters = Plugins_Code.GetGridOutputColumnConnectionParameters(output_column, _currentPlugin);
                }
                else
                {
                    // Non-plugin columns get empty arrays rather than null.
                    // `LoadOutputColumnPluginProperties` tests their `Length()` to decide whether
                    // to build the EDRMS category.
                    local_document_settings.Columns[column_index].PluginConnectionParameters = new UserConfigurableParameter[0];
                }

                // Browse parameters are loaded for both EDRMS sources. Together with the block
                // above, an alternate-EDRMS plugin column ends up with both parameter sets, an
                // EDRMS-mapped one with browse parameters only, and every other column with
                // neither.
                if (is_plugin &&
                    (local_document_settings.Columns[column_index].Source == CellValueSources.EDRMSMapping || local_document_settings.Columns[column_index].Source == CellValueSources.AlternateEDRMSMapping))
                {
                    Plugins_Code.LoadCurrentPlugin(_pluginsCode.Plugins, ref _currentPlugin, integration_id, true);
                    local_document_settings.Columns[column_index].PluginBrowseParameters = Plugins_Code.GetGridOutputColumnBrowseParameters(output_column, _currentPlugin);
                }
                else
                {
                    local_document_settings.Columns[column_index].PluginBrowseParameters = new UserConfigurableParameter[0];
                }
            }
        }

        /// <summary>
        /// Guard matching `LoadCurrentInputColumnProperties`: -1 means no output column is
        /// selected.
        /// </summary>
        private void LoadCurrentOutputColumnProperties(int document_index)
        {
            if (_currentOutputColumn > -1)
            {
                LoadOutputColumnProperties(document_index, _currentOutputColumn);
            }
        }

        /// <summary>
        /// Shows one stored output column in `OutputColumn_PropertyGrid` and then rebuilds the
        /// grid's plugin category for that column.
        /// </summary>
        private void LoadOutputColumnProperties(int document_index, int column_index)
        {
            try
            {
                // The element is read into a local variable only for reading; nothing here writes
                // back to the array.
                GridOutputColumnSettings output_column = _gridOutputDocuments[document_index].Columns[column_index];
                OutputColumn_PropertyGrid.set_PropertyValue(DESCRIPTION_ID, output_column.Description);
                OutputColumn_PropertyGrid.set_CheckBoxPropertyValue(READONLY_ID, output_column.ReadOnly);
                OutputColumn_PropertyGrid.set_CheckBoxPropertyValue(ALLOW_MAPPING_ID, output_column.AllowMapping);
                OutputColumn_PropertyGrid.set_PropertyValue(STATIC_VALUE_ID, output_column.StaticValue);
                OutputColumn_PropertyGrid.set_PropertyValue(ALTERNATE_SOURCE_ID, AlternateSourceToName(output_column.Source));
                OutputColumn_PropertyGrid.set_PropertyValue(ODBC_DSN_ID, output_column.OdbcDsn);
                OutputColumn_PropertyGrid.set_PropertyValue(ODBC_USER_ID, output_column.OdbcUser);
                OutputColumn_PropertyGrid.set_PropertyValue(ODBC_PASSWORD_ID, output_column.OdbcPassword);
                OutputColumn_PropertyGrid.set_CheckBoxPropertyValue(USE_LOOKUPS_ID, output_column.UseLookups);
                OutputColumn_PropertyGrid.set_PropertyValue(SQL_QUERY_ID, output_column.SqlQuery);
                // The search settings are not shown in the grid, only a caption telling whether
                // any search columns exist: `SET_CAPTION` when `SearchSettings.Columns.Count` is
                // above zero, `UNSET_CAPTION` otherwise.
                string search_caption = UNSET_CAPTION;

                if (output_column.SearchSettings.Columns.Count > 0)
                {
                    search_caption = SET_CAPTION;
                }

                OutputColumn_PropertyGrid.set_PropertyValue(SEARCH_SETTINGS_ID, search_caption);
                OutputColumn_PropertyGrid.set_PropertyValue(DEFAULT_VALUE_ID, output_column.DefaultValue);
                OutputColumn_PropertyGrid.set_CheckBoxPropertyValue(USE_REPLACE_REGEXES_ID, output_column.UseReplaceRegexes);
                OutputColumn_PropertyGrid.set_PropertyValue(REPLACE_REGEXES_ID, output_column.ReplaceRegexes);
                OutputColumn_PropertyGrid.set_PropertyValue(FORMAT_TYPE_ID, CellFormatTypeToName(output_column.FormatType));

                if (output_column.FormatType == CellFormatTypes.Regex)
                {
                    OutputColumn_PropertyGrid.set_PropertyValue(FORMAT_REGEX_ID, output_column.FormatRegex);
                }

                OutputColumn_PropertyGrid.set_PropertyValue(TOTAL_VALIDATION_TYPE_ID, ColumnValidationTypeToName(output_column.TotalValidationType));
                OutputColumn_PropertyGrid.set_PropertyValue(TOTAL_VALIDATION_TEXT_ID, output_column.TotalValidationText);
                OutputColumn_PropertyGrid.set_PropertyValue(TOTAL_VALIDATION_QUERY_ID, output_column.TotalValidationQuery);
                OutputColumn_PropertyGrid.set_PropertyValue(VALUE_VALIDATION_TYPE_ID, ColumnValidationTypeToName(output_column.ValueValidationType));
                OutputColumn_PropertyGrid.set_PropertyValue(VALUE_VALIDATION_TEXT_ID, output_column.ValueValidationText);
                OutputColumn_PropertyGrid.set_PropertyValue(VALUE_VALIDATION_QUERY_ID, output_column.ValueValidationQuery);
                OutputColumn_PropertyGrid.set_PropertyValue(VALIDATION_DSN_ID, output_column.ValidationDsn);
                OutputColumn_PropertyGrid.set_PropertyValue(VALIDATION_USER_ID, output_column.ValidationUser);
                OutputColumn_PropertyGrid.set_PropertyValue(VALIDATION_PASSWORD_ID, output_column.ValidationPassword);
                OutputColumn_PropertyGrid.set_CheckBoxPropertyValue(HIDE_ID, output_column.Hide);
                // The alternate EDRMS is stored as an id but displayed as the integration name
                // resolved through `IntegrationType.IdToName`.
                string integration_name = IntegrationType.IdToName(output_column.AlternateEdrmsId, _pluginsCode.Plugins, null, _settingsFile);
                OutputColumn_PropertyGrid.set_PropertyValue(ALTERNATE_EDRMS_ID, integration_name);
                // Runs last, inside the same try block, so a failure earlier in this method skips
                // the plugin category rebuild.
                LoadOutputColumnPluginProperties(output_column);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Removes any existing EDRMS category first, so parameters from the previously shown
        /// column never stay in the grid. It re-adds the category only for EDRMS-sourced columns
        /// that carry at least one parameter.
        /// </summary>
        private void LoadOutputColumnPluginProperties(GridOutputColumnSettings output_column)
        {
            if (OutputColumn_PropertyGrid.ContainsCategory(EDRMS_CATEGORY_ID))
            {
                OutputColumn_PropertyGrid.DeleteCategory(EDRMS_CATEGORY_ID);
            }

            // This checks `Source` only; whether the column's integration is a plugin was already
            // decided when the parameter arrays were filled, and non-plugin columns hold empty
            // arrays.
            bool source_has_plugin_enabled = (output_column.Source == CellValueSources.EDRMSMapping || output_column.Source == CellValueSources.AlternateEDRMSMapping);

            if (source_has_plugin_enabled)
            {
                // Example: an `EDRMSMapping` column with two browse parameters and no connection
                // parameters still passes this check and gets a category holding those two
                // entries.
                if (output_column.PluginConnectionParameters.Length() > 0 || output_column.PluginBrowseParameters.Length() > 0)
                {
                    string integration_id = GetIntegrationId(output_column);
                    string integration_name = IntegrationType.IdToName(integration_id, _pluginsCode.Plugins, null, _settingsFile);
                    // The category caption is the integration name. Connection parameters are
                    // added before browse parameters, both under the same category id.
                    OutputColumn_PropertyGrid.AddCategory(EDRMS_CATEGORY_ID, integration_name, "");
                    Plugins_Code.LoadParametersIntoPropertyGrid(output_column.PluginConnectionParameters, OutputColumn_PropertyGrid, EDRMS_CATEGORY_ID);
                    Plugins_Code.LoadParametersIntoPropertyGrid(output_column.PluginBrowseParameters, OutputColumn_PropertyGrid, EDRMS_CATEGORY_ID);
                }
            }
        }

        /// <summary>
        /// Resolves the integration id for a stored output column, using the KFI object two
        /// `Parent` levels above `_currentField`.
        /// </summary>
        private string GetIntegrationId(GridOutputColumnSettings output_column)
        {
            return GetIntegrationId(output_column.Source, output_column.AlternateEdrmsId, _currentField.Parent.Parent);
        }

        /// <summary>
        /// Returns the field-level EDRMS integration type for `EDRMSMapping`, unless that type
        /// equals "(none)" in any letter case. Returns `alternate_edrms` unchanged for
        /// `AlternateEDRMSMapping`.
        /// </summary>
        private string GetIntegrationId(CellValueSources source, string alternate_edrms, KFI_Class kfi)
        {
            if (source == CellValueSources.EDRMSMapping)
            {
                if (!string.Equals(kfi.EDRMSIntegrationType, "(none)", StringComparison.InvariantCultureIgnoreCase))
                {
                    return kfi.EDRMSIntegrationType.NonNull();
                }
            }
            else if (source == CellValueSources.AlternateEDRMSMapping)
            {
                // No check is made here on the alternate id, so an unset id is passed on as it is
                // stored.
                return alternate_edrms;
            }

            // Reached for every other source, and for `EDRMSMapping` when the KFI type is
            // "(none)".
            return "";
        }

        /// <summary>
        /// Refills `InputDocument_ComboBox` with the input document names in natural,
        /// case-insensitive order and selects `selected_document_name`. It falls back to the first
        /// item when nothing ends up selected.
        /// </summary>
        private void RefreshInputDocumentList(string selected_document_name)
        {
            // While this flag is true, `InputDocument_ComboBox_SelectedIndexChanged` ignores
            // events, so clearing and refilling the items does not save or load a document.
            _refreshingInputDocumentList = true;
            string old_selection = InputDocument_ComboBox.Text;
            InputDocument_ComboBox.Items.Clear();
            // Names are taken from the local array, so renames made by `SaveInputDocumentSettings`
            // show up here.
            string[] input_documents = _gridInputDocuments.Select(document => document.Name).ToArray();

            if (input_documents.Length() > 0)
            {
                // After sorting, combo positions follow name order and not array order, so combo
                // indexes are not direct indexes into `_gridInputDocuments`.
                input_documents = input_documents.NaturalSortArray(StringComparison.CurrentCultureIgnoreCase, true);
                InputDocument_ComboBox.Items.AddRange(input_documents);
            }

            // Re-enables the handler before selecting only when the requested name differs from
            // the text shown before the refresh. Example: "Orders" shown and "Invoices" requested
            // lets the handler save and load; reselecting "Orders" happens silently.
            if (old_selection != selected_document_name && selected_document_name != null)
            {
                _refreshingInputDocumentList = false;
            }

            // Passing a null name leaves the flag raised during this call, so the reselection
            // stays silent.
            InputDocument_ComboBox.SafeComboBoxTextSelect(selected_document_name, -1);
            _refreshingInputDocumentList = false;

            // Runs with the flag already lowered, so selecting the first item does go through the
            // handler and loads that document.
            if (InputDocument_ComboBox.SelectedIndex < 0 && InputDocument_ComboBox.Items.Count > 0)
            {
                InputDocument_ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Keeps `_outputDocumentTable` at one row per output document and
        /// `_outputDocumentReferenceTable` at one extra row. It writes the sorted names into both,
        /// then reselects the output document and restores the reference and default-map
        /// selections.
        /// </summary>
        private void RefreshOutputDocumentList(string selected_document_name)
        {
            string old_selection = OutputDocument_ComboBox.Text;
            string old_reference_selection = OutputDocumentReference_ComboBox.ComboBoxTextValue();
            string old_map_selection = DefaultOutputMap_ComboBox.ComboBoxTextValue();
            // Recorded before any rows change, so a table that starts empty can be recognised
            // below and its selection reset.
            bool old_document_table_empty = (_outputDocumentTable.Rows.Count == 0);

            // Rows are trimmed from the end and added at the end rather than rebuilt, so the
            // tables are not cleared while the combo boxes may be reading them.
            while (_outputDocumentTable.Rows.Count > _gridOutputDocuments.Length())
            {
                _outputDocumentTable.Rows.RemoveAt(_outputDocumentTable.Rows.Count - 1);
            }

            // The reference table keeps one more row than there are documents. Example: three
            // documents give three document rows and four reference rows, with names in reference
            // rows 1 to 3.
            while (_outputDocumentReferenceTable.Rows.Count > _gridOutputDocuments.Length() + 1)
            {
                _outputDocumentReferenceTable.Rows.RemoveAt(_outputDocumentReferenceTable.Rows.Count - 1);
            }

            // New rows start with an empty string and receive their names in the loop below.
            while (_outputDocumentTable.Rows.Count < _gridOutputDocuments.Length())
            {
                _outputDocumentTable.Rows.Add("");
            }
            
            while (_outputDocumentReferenceTable.Rows.Count < _gridOutputDocuments.Length() + 1)
            {
                _outputDocumentReferenceTable.Rows.Add("");
            }

            _refreshingOutputDocumentList = true;

            if (_gridOutputDocuments.Length() > 0)
            {
                // Names are written in natural sorted order, so table row order is name order,
                // just as in the input combo.
                string[] output_documents = _gridOutputDocuments.Select(document => document.Name).ToArray();
                output_documents = output_documents.NaturalSortArray(StringComparison.CurrentCultureIgnoreCase, true);

                for (int document_index = 0; document_index < output_documents.Length(); document_index++)
                {
                    // Reference row 0 is never written in this loop; it keeps whatever value it
                    // already had, which is an empty string when the row was added here.
                    _outputDocumentTable.Rows[document_index][0] = output_documents[document_index];
                    _outputDocumentReferenceTable.Rows[document_index + 1][0] = output_documents[document_index];
                }
            }

            // True only for a non-empty requested name that differs from the text shown before the
            // refresh.
            bool clear_selection = !string.IsNullOrEmpty(selected_document_name) && (old_selection != selected_document_name);

            // The flag was raised just above, so clearing the selection to -1 here does not reach
            // the handler's save-and-load.
            if (old_document_table_empty || clear_selection)
            {
                if (OutputDocument_ComboBox.SelectedIndex != -1)
                {
                    OutputDocument_ComboBox.SelectedIndex = -1;
                }
            }

            // The handler runs during the reselection only when the selection really changes.
            // Otherwise the reselection stays silent, as in `RefreshInputDocumentList`.
            _refreshingOutputDocumentList = !clear_selection;
            OutputDocument_ComboBox.SafeComboBoxTextSelect(selected_document_name, -1);
            _refreshingOutputDocumentList = false;

            // Runs with the flag lowered, so defaulting to the first document goes through the
            // handler.
            if (OutputDocument_ComboBox.SelectedIndex < 0 && OutputDocument_ComboBox.Items.Count > 0)
            {
                OutputDocument_ComboBox.SelectedIndex = 0;
            }

            // The reference and default-map combo boxes get back the text they showed before their
            // rows were rewritten, with 0 as the second argument where the document combo box uses
            // -1.
            OutputDocumentReference_ComboBox.SafeComboBoxTextSelect(old_reference_selection, 0);
            DefaultOutputMap_ComboBox.SafeComboBoxTextSelect(old_map_selection, 0);
        }

        /// <summary>
        /// Switching input documents first saves the controls into the document shown before, using
        /// `_previousInputDocumentIndex` rather than the new selection, then loads the new one.
        /// </summary>
        private void InputDocument_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_refreshingInputDocumentList)
            {
                // -1 means nothing has been shown yet, so there is nothing to save.
                if (_previousInputDocumentIndex > -1)
                {
                    SaveInputDocumentSettings(_previousInputDocumentIndex);
                    _currentInputColumn = -1;
                }

                LoadCurrentInputDocumentSettings();
                _previousInputDocumentIndex = SelectedInputDocumentIndex;
                // Previous is enabled past the first item. Next is enabled while the combo index
                // is below the array's upper bound. Example: three documents give an upper bound
                // of 2, so index 2 disables Next; with no documents the upper bound is -1 and both
                // stay disabled.
                InputPrevious_Button.Enabled = (InputDocument_ComboBox.SelectedIndex > 0);
                InputNext_Button.Enabled = (InputDocument_ComboBox.SelectedIndex < _gridInputDocuments.GetUpperBound(0));
            }
        }

        /// <summary>
        /// Same save-then-load order as the input handler. When no item is selected, blank settings
        /// are loaded so the controls do not keep the previous document's values.
        /// </summary>
        private void OutputDocument_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_refreshingOutputDocumentList)
            {
                if (_previousOutputDocumentIndex > -1)
                {
                    SaveOutputDocumentSettings(_previousOutputDocumentIndex);
                    _currentOutputColumn = -1;
                }

                // `SelectedOutputDocumentIndex` is only used to load settings when the combo box
                // has a selection.
                if (OutputDocument_ComboBox.SelectedIndex > -1)
                {
                    LoadOutputDocumentSettings(SelectedOutputDocumentIndex);
                }
                else
                {
                    LoadBlankOutputDocumentSettings();
                }

                // Stored even when nothing is selected, and the next switch only saves when this
                // value is above -1.
                _previousOutputDocumentIndex = SelectedOutputDocumentIndex;
                OutputPrevious_Button.Enabled = (OutputDocument_ComboBox.SelectedIndex > 0);
                OutputNext_Button.Enabled = (OutputDocument_ComboBox.SelectedIndex < _gridOutputDocuments.GetUpperBound(0));
            }
        }

        /// <summary>
        /// Saves the selected input document, if any, using the combo selection mapped to an array
        /// index through `SelectedInputDocumentIndex`.
        /// </summary>
        private void SaveCurrentInputDocumentSettings()
        {
            if (InputDocument_ComboBox.SelectedIndex > -1)
            {
                SaveInputDocumentSettings(SelectedInputDocumentIndex);
            }
        }

        /// <summary>
        /// Copies the document-level controls and the column grid back into
        /// `_gridInputDocuments[document_index]`, then saves the property grid of the selected
        /// column.
        /// </summary>
        private void SaveInputDocumentSettings(int document_index)
        {
            // Commits any cell still being edited, so the row values read below include the user's
            // last change.
            InputColumns_DataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);
            _gridInputDocuments[document_index].Name = InputName_TextBox.Text;
            _gridInputDocuments[document_index].Description = InputDescription_TextBox.Text;
            _gridInputDocuments[document_index].RememberColumns = RememberColumns_CheckBox.Checked;

            // Turning off `RememberColumns` discards the stored column locations; turning it back
            // on later does not restore them.
            if (!_gridInputDocuments[document_index].RememberColumns)
            {
                _gridInputDocuments[document_index].ColumnLocations = new decimal[0];
            }
            
            // The output document link is saved from the reference combo box, whose table has one
            // extra leading row.
            _gridInputDocuments[document_index].OutputDocumentIndex = SelectedOutputDocumentReferenceIndex;
            _gridInputDocuments[document_index].GridBottomPattern = GridBottomPattern_TextBox.Text;
            _gridInputDocuments[document_index].IgnoreRowPattern = IgnoreRowPattern_TextBox.Text;
            
            // The column array is resized to the grid's row count. `Array.Resize` keeps the
            // existing entries at the indexes that remain, so their property-grid settings
            // survive, while rows beyond the old length start with default values.
            if (_gridInputDocuments[document_index].Columns.Length() == 0)
            {
                _gridInputDocuments[document_index].Columns = new GridInputColumnSettings[InputColumns_DataGridView.Rows.Count];
            }
            else
            {
                Array.Resize(ref _gridInputDocuments[document_index].Columns, InputColumns_DataGridView.Rows.Count);
            }

			// Grid row `i` is matched to `Columns[i]`, so the order of the grid rows decides the
			// order of the saved columns.
			foreach (DataGridViewRow row in InputColumns_DataGridView.Rows)
			{
                _gridInputDocuments[document_index].Columns[row.Index].Name = (string)row.Cells[_inputColumnNameColumn].Value;
                // The output-map cell must hold a boxed `int`; unboxing a null or a value of
                // another type throws here.
                _gridInputDocuments[document_index].Columns[row.Index].OutputColumnIndex = (int)row.Cells[_inputColumnOutputMapColumn].Value;
			}

            // Runs after the resize, so the selected column's properties are written into the new
            // array. If that index no longer exists, the error is caught inside
            // `SaveInputColumnProperties`.
            SaveCurrentInputColumnProperties(document_index);
        }

        /// <summary>
        /// Does nothing while no input column is selected.
        /// </summary>
        private void SaveCurrentInputColumnProperties(int document_index)
        {
            if (_currentInputColumn > -1)
            {
                SaveInputColumnProperties(document_index, _currentInputColumn);
            }
        }

        /// <summary>
        /// Reads the property grid back into one input column of one document. It is the reverse of
        /// `LoadInputColumnProperties`, turning display names back into enum values.
        /// </summary>
        private void SaveInputColumnProperties(int document_index, int column_index)
        {
            try
            {
                _gridInputDocuments[document_index].Columns[column_index].Description = InputColumn_PropertyGrid.get_PropertyValue(DESCRIPTION_ID);
                _gridInputDocuments[document_index].Columns[column_index].GridBottomPattern = InputColumn_PropertyGrid.get_PropertyValue(GRID_BOTTOM_PATTERN);
                _gridInputDocuments[document_index].Columns[column_index].UseReplaceRegexes = InputColumn_PropertyGrid.get_CheckBoxPropertyValue(USE_REPLACE_REGEXES_ID);
                _gridInputDocuments[document_index].Columns[column_index].ReplaceRegexes = InputColumn_PropertyGrid.get_PropertyValue(REPLACE_REGEXES_ID);
                _gridInputDocuments[document_index].Columns[column_index].FormatType = CellFormatTypeFromName(InputColumn_PropertyGrid.get_PropertyValue(FORMAT_TYPE_ID));

                // The format regex is only stored for the `Regex` format type. Under any other
                // type, the regex the column already held is kept unchanged.
                if (_gridInputDocuments[document_index].Columns[column_index].FormatType == CellFormatTypes.Regex)
                {
                    _gridInputDocuments[document_index].Columns[column_index].FormatRegex = InputColumn_PropertyGrid.get_PropertyValue(FORMAT_REGEX_ID);
                }

                _gridInputDocuments[document_index].Columns[column_index].ValueValidationType = ColumnValidationTypeFromName(InputColumn_PropertyGrid.get_PropertyValue(VALUE_VALIDATION_TYPE_ID));
                _gridInputDocuments[document_index].Columns[column_index].ValueValidationText = InputColumn_PropertyGrid.get_PropertyValue(VALUE_VALIDATION_TEXT_ID);
                _gridInputDocuments[document_index].Columns[column_index].IgnoreRowPattern = InputColumn_PropertyGrid.get_PropertyValue(IGNORE_ROW_PATTERN);
            }
            catch (Exception ex)
            {
                // Fields assigned before a failure keep their new values, and the rest keep their
                // old ones, because the error is only passed to `MireTo.DebugError`.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Saves the selected output document, if any, through `SelectedOutputDocumentIndex`, as
        /// the input counterpart does.
        /// </summary>
        private void SaveCurrentOutputDocumentSettings()
        {
            if (OutputDocument_ComboBox.SelectedIndex > -1)
            {
                SaveOutputDocumentSettings(SelectedOutputDocumentIndex);
            }
        }
    }
}
