/*
 * Copies the profile's input and output document definitions into local settings objects that the
 * form edits, fills the column property grids from them, and keeps the document combo boxes in
 * step. Output documents have to be loaded before input documents, because each input document
 * finds its output document by index in _outputDocuments. Switching documents saves the current
 * one first and then loads the new selection. The _refreshing and _loading flags are set around
 * programmatic combo box and grid updates so selection-change work runs only at chosen moments.
 * Name versioning adds or raises a trailing number until no other document has that name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.IntegrationServices.Contracts;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.Properties;
using GalmeVik.Settings;
using PriraTor.Primitives.Extensions;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridColumns_Form
    {
        #region Methods - Input

        /// <summary>
        /// Rebuilds _inputDocuments with one settings object per profile input document, in profile
        /// order. The list is only sorted later, by RefreshInputDocumentList. _outputDocuments must
        /// already be filled, or no output document can be linked.
        /// </summary>
        private void LoadAllInputDocumentSettings()
        {
            _inputDocuments.Clear();

            for (int i = 0; i < _profileManager.InputDocuments.Count; i++)
            {
                var input_document = _profileManager.InputDocuments[i];

                var local_document_settings = new GridInputDocumentSettings();

                local_document_settings.Uid = input_document.Uid;
                local_document_settings.Name = input_document.Name.NonNull();
                local_document_settings.Description = input_document.Description.NonNull();
                local_document_settings.FilterTag = input_document.FilterTag.NonNull();

                // OutputDocumentIndex is a position in _outputDocuments. An index of -1 or one
                // past the end leaves OutputDocument unset rather than throwing. For example, with
                // 2 output documents, index 2 is skipped.
                if (input_document.OutputDocumentIndex > -1
                 && input_document.OutputDocumentIndex < _outputDocuments.Count)
                {
                    local_document_settings.OutputDocument = _outputDocuments[input_document.OutputDocumentIndex];
                }

                local_document_settings.GridBottomPattern = input_document.GridBottomPattern.NonNull();
                local_document_settings.LastPagePattern = input_document.LastPagePattern.NonNull();
                local_document_settings.IgnoreRowPattern = input_document.IgnoreRowPattern.NonNull();
                local_document_settings.RememberColumns = input_document.RememberColumns;
                // When the profile list is not null, that same list object is assigned, so the
                // local settings and the profile document share one list. Only a null list is
                // swapped for a new empty one.
                local_document_settings.ColumnLocations = input_document.ColumnLocations ?? new List<decimal>();

                local_document_settings.RememberRows = input_document.RememberRows;
                // Shares the profile's RowDistances list in the same way, and replaces only a null
                // list.
                local_document_settings.RowDistances = input_document.RowDistances ?? new List<int>();

                local_document_settings.MaxRows = input_document.MaxRows;

                local_document_settings.GridType = input_document.GridType;
                local_document_settings.OdbcDsn = input_document.OdbcDSN;
                local_document_settings.OdbcUser = input_document.OdbcUser;
                local_document_settings.OdbcPassword = input_document.OdbcPassword;
                local_document_settings.UseLookups = input_document.UseLookups;
                local_document_settings.SkipEndPages = input_document.SkipEndPages;
                local_document_settings.SkipStartPages = input_document.SkipStartPages;
                local_document_settings.SqlQuery = input_document.SqlQuery;
                local_document_settings.AlternativeConnectorId = input_document.AlternativeConnectorId;
                local_document_settings.ConnectorActionId = input_document.ConnectorActionId;
                local_document_settings.ConnectorUseGlobalConnection = input_document.ConnectorUseGlobalConnection;
                // The local settings get their own new ConnectorSettings object, which CopyItemsTo
                // fills. The profile document's ConnectorSettings instance is not assigned to it.
                local_document_settings.ConnectorSettings = new ConnectorSettings();
                input_document.ConnectorSettings.CopyItemsTo(local_document_settings.ConnectorSettings, true);
                local_document_settings.XmlFilePath = input_document.XmlFilePath;
                local_document_settings.XmlXPath = input_document.XmlXPath;
                local_document_settings.FirstPageStats = input_document.FirstPageStats;
                local_document_settings.MiddlePageStats = input_document.MiddlePageStats;
                local_document_settings.LastPageStats = input_document.LastPageStats;

                // Columns are filled before the document is added to the list, so every document
                // in _inputDocuments already has its Columns array.
                LoadAllInputColumnSettings(input_document, local_document_settings);

                _inputDocuments.Add(local_document_settings);
            }
        }
        /// <summary>
        /// Sizes the Columns array to the profile column count and builds one settings object per
        /// column, index for index. Column j here is column j in the profile, and
        /// _currentInputColumn indexes into this array.
        /// </summary>
        private void LoadAllInputColumnSettings(GridInputDocument input_document, GridInputDocumentSettings local_document_settings)
        {
            local_document_settings.Columns = new GridInputColumnSettings[input_document.Columns.Count];

            for (int j = 0; j < ArrayUtil.Length(local_document_settings.Columns); j++)
            {
                var input_column = input_document.Columns[j];
                local_document_settings.Columns[j] = new GridInputColumnSettings();

                local_document_settings.Columns[j].Name = input_column.Name.NonNull();
                local_document_settings.Columns[j].Description = input_column.Description.NonNull();
                local_document_settings.Columns[j].DisplayName = input_column.DisplayName.NonNull();
                local_document_settings.Columns[j].GridBottomPattern = input_column.GridBottomPattern.NonNull();

                local_document_settings.Columns[j].OutputColumnIndex = input_column.OutputColumnIndex;
                local_document_settings.Columns[j].FormatType = input_column.FormatType;
                local_document_settings.Columns[j].FormatRegex = input_column.FormatRegex.NonNull();
                local_document_settings.Columns[j].ValueValidationType = input_column.ValueValidationType;
                local_document_settings.Columns[j].ValueValidationText = input_column.ValueValidationText.NonNull();
                local_document_settings.Columns[j].IgnoreRowPattern = input_column.IgnoreRowPattern.NonNull();

                local_document_settings.Columns[j].UseReplaceRegexes = input_column.UseReplaceRegexes;

                // The regex pairs pass through NonNull and ReplaceNullsWithEmpty before
                // RegexPairsToString turns them into one string, and that string is what the
                // property grid edits. The output column path does not call ReplaceNullsWithEmpty.
                local_document_settings.Columns[j].ReplaceRegexes =
                    RegexUtil.RegexPairsToString(input_column.ReplaceRegexes.NonNull().ReplaceNullsWithEmpty());

                local_document_settings.Columns[j].WordLocations = input_column.WordLocations.NonNull();
            }
        }
        /// <summary>
        /// _currentInputColumn is -1 when no column is selected, and then the grid is left as it
        /// is.
        /// </summary>
        private void LoadCurrentInputColumnProperties(GridInputDocumentSettings document)
        {
            if (_currentInputColumn > -1)
            {
                LoadInputColumnProperties(document, _currentInputColumn);
            }
        }
        /// <summary>
        /// Writes one column's values into the input property grid. _loadingInputColumn is true
        /// only while this runs, and the finally block clears it even when an exception occurs.
        /// Exceptions, such as an out-of-range column_index, are logged through MireTo.DebugError
        /// and are not rethrown.
        /// </summary>
        private void LoadInputColumnProperties(GridInputDocumentSettings document, int column_index)
        {
            try
            {
                _loadingInputColumn = true;

                InputColumn_PropertyGrid[DESCRIPTION_ID].Value = document.Columns[column_index].Description;
                InputColumn_PropertyGrid[DISPLAY_NAME_ID].Value = document.Columns[column_index].DisplayName;
                InputColumn_PropertyGrid[GRID_BOTTOM_PATTERN].Value = document.Columns[column_index].GridBottomPattern;
                InputColumn_PropertyGrid[FORMAT_TYPE_ID].Value = CellFormatTypeToName(document.Columns[column_index].FormatType);

                // The regex row is written only for RegularExpression columns. For any other
                // format type it keeps whatever value it held before.
                if (document.Columns[column_index].FormatType == CellFormatTypes.RegularExpression)
                {
                    InputColumn_PropertyGrid[FORMAT_REGEX_ID].Value = document.Columns[column_index].FormatRegex;
                }

                InputColumn_PropertyGrid[VALUE_VALIDATION_TYPE_ID].Value =
                    ColumnValidationTypeToName(document.Columns[column_index].ValueValidationType);

                InputColumn_PropertyGrid[VALUE_VALIDATION_TEXT_ID].Value = document.Columns[column_index].ValueValidationText;
                InputColumn_PropertyGrid[IGNORE_ROW_PATTERN].Value = document.Columns[column_index].IgnoreRowPattern;
                InputColumn_PropertyGrid[USE_REPLACE_REGEXES_ID].Checked = document.Columns[column_index].UseReplaceRegexes;
                InputColumn_PropertyGrid[REPLACE_REGEXES_ID].Value = document.Columns[column_index].ReplaceRegexes;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                _loadingInputColumn = false;
            }
        }

        #endregion

        #region Methods - Output

        /// <summary>
        /// Rebuilds _outputDocuments from the profile, one settings object per output document.
        /// Input documents link to these objects by position, so this must run before
        /// LoadAllInputDocumentSettings.
        /// </summary>
        private void LoadAllOutputDocumentSettings()
        {
            _outputDocuments.Clear();

            for (int i = 0; i < _profileManager.OutputDocuments.Count; i++)
            {
                var output_document = _profileManager.OutputDocuments[i];

                var local_document_settings = new GridOutputDocumentSettings();

                local_document_settings.Uid = output_document.Uid;
                local_document_settings.Name = output_document.Name.NonNull();
                local_document_settings.Description = output_document.Description.NonNull();
                local_document_settings.XmlOutputFormat = output_document.XmlOutputFormat.NonNull();

                LoadAllOutputColumnSettings(output_document, local_document_settings);

                _outputDocuments.Add(local_document_settings);
            }
        }
        /// <summary>
        /// Copies each output column into a settings object, then tries to attach an integration.
        /// The integration is chosen by the column's source through GetIntegrationId. If that gives
        /// an empty id, no integration work is done for the column.
        /// </summary>
        private void LoadAllOutputColumnSettings(GridOutputDocument output_document, GridOutputDocumentSettings local_document_settings)
        {
            local_document_settings.Columns = new GridOutputColumnSettings[output_document.Columns.Count];

            for (int j = 0; j < ArrayUtil.Length(local_document_settings.Columns); j++)
            {
                var output_column = output_document.Columns[j];
                local_document_settings.Columns[j] = new GridOutputColumnSettings();

                local_document_settings.Columns[j].Name = output_column.Name.NonNull();
                local_document_settings.Columns[j].Description = output_column.Description.NonNull();
                local_document_settings.Columns[j].ReadOnly = output_column.ReadOnly;
                local_document_settings.Columns[j].AllowMapping = output_column.AllowMapping;

                local_document_settings.Columns[j].Source = output_column.AlternateSource;
                local_document_settings.Columns[j].StaticValue = output_column.StaticValue.NonNull();
                local_document_settings.Columns[j].DisplayedCheckValue = output_column.DisplayedCheckValue.NonNull();
                local_document_settings.Columns[j].OdbcDsn = output_column.OdbcDSN.NonNull();
                local_document_settings.Columns[j].OdbcUser = output_column.OdbcUser.NonNull();
                local_document_settings.Columns[j].OdbcPassword = output_column.OdbcPassword.NonNull();
                local_document_settings.Columns[j].UseLookups = output_column.UseLookups;
                local_document_settings.Columns[j].SqlQuery = output_column.SqlQuery.NonNull();
                local_document_settings.Columns[j].DefaultValue = output_column.DefaultValue.NonNull();

                local_document_settings.Columns[j].UseReplaceRegexes = output_column.UseReplaceRegexes;
                local_document_settings.Columns[j].ReplaceRegexes = RegexUtil.RegexPairsToString(output_column.ReplaceRegexes.NonNull());

                local_document_settings.Columns[j].FormatType = output_column.FormatType;
                local_document_settings.Columns[j].FormatRegex = output_column.FormatRegex.NonNull();
                local_document_settings.Columns[j].TotalValidationType = output_column.TotalValidationType;
                local_document_settings.Columns[j].TotalValidationText = output_column.TotalValidationText.NonNull();
                local_document_settings.Columns[j].TotalValidationQuery = output_column.TotalValidationQuery.NonNull();
                local_document_settings.Columns[j].ValidationDsn = output_column.ValidationDSN.NonNull();
                local_document_settings.Columns[j].ValidationUser = output_column.ValidationUser.NonNull();
                local_document_settings.Columns[j].ValidationPassword = output_column.ValidationPassword.NonNull();
                local_document_settings.Columns[j].ValueValidationType = output_column.ValueValidationType;
                local_document_settings.Columns[j].ValueValidationText = output_column.ValueValidationText.NonNull();
                local_document_settings.Columns[j].ValueValidationQuery = output_column.ValueValidationQuery.NonNull();
                local_document_settings.Columns[j].Hide = output_column.Hide;
                local_document_settings.Columns[j].AllowCalculations = output_column.AllowCalculations;
                local_document_settings.Columns[j].IgnoreConfidence = output_column.IgnoreConfidence;
                // Search settings are built from the profile column itself.
                // LoadOutputColumnProperties later reads SearchSettings.Columns.Count from them to
                // choose its caption.
                local_document_settings.Columns[j].SearchSettings = DbSearchSettings.CreateFromGridOutputColumn(output_column);
                local_document_settings.Columns[j].AlternateEdrmsId = output_column.AlternativeEdrms.NonNull();
                local_document_settings.Columns[j].ConnectorBrowseActionId = output_column.ConnectorBrowseActionId.NonNull();

                // This reads Source and AlternateEdrmsId, both set above, so it has to come after
                // those assignments.
                string integration_type_id = GetIntegrationId(local_document_settings.Columns[j]);

                if (!string.IsNullOrEmpty(integration_type_id))
                {
                    // Only integrations that pass the SupportsKfiBrowsing filter are loaded. If
                    // the integration is absent or filtered out, a warning is logged and
                    // IntegrationWrapper and IntegrationBrowseProvider stay unset.
                    // LoadOutputColumnIntegrationSettings then shows no integration category for
                    // that column.
                    if (_context.Integrations.IntegrationExistsFiltered(integration_type_id, IntegrationFilters.SupportsKfiBrowsing))
                    {
                        var integration_context = new IntegrationContext(_context, this, _replaceSettings, false);

                        var integration_wrapper = _context.Integrations.GetIntegration(_context, integration_type_id, integration_context, IntegrationFilters.SupportsKfiBrowsing);

                        var selected_browse_action_id = local_document_settings.Columns[j].ConnectorBrowseActionId;
                        // The browse action id is passed by ref to the lookup, which may return
                        // null. A null result skips loading the browse settings further down.
                        var browse_action = IntegrationManager.GetActionProviderByName(integration_wrapper.KfiBrowseProviders, ref selected_browse_action_id);

                        // Connection settings are loaded only for ConnectorBrowse columns. For an
                        // Edrms column, IntegrationConnectionSettings is not set here.
                        if (local_document_settings.Columns[j].Source == CellValueSources.ConnectorBrowse)
                        {
                            MireTo.DebugMessage($"Loading connection settings for integration '{integration_type_id}'. Output column index = {j}", MessageSeverity.InfoDetail);
                            local_document_settings.Columns[j].IntegrationConnectionSettings = integration_wrapper.LoadConnectionSettings(integration_context, new BrowseConnectionSettingsStore(output_column), true);
                        }

                        // Browse settings need both a browse provider and a source of Edrms or
                        // ConnectorBrowse. They are read from the profile column through
                        // ActionSettingsStore.ForKfiBrowse and tagged with _kfiField.Index.
                        if (browse_action != null)
                        {
                            if (local_document_settings.Columns[j].Source == CellValueSources.Edrms
                             || local_document_settings.Columns[j].Source == CellValueSources.ConnectorBrowse)
                            {
                                MireTo.DebugMessage($"Loading browse settings for integration '{integration_type_id}'. Output column index = {j}", MessageSeverity.InfoDetail);

                                local_document_settings.Columns[j].IntegrationBrowseSettings = browse_action.LoadSettings(integration_context, ActionSettingsStore.ForKfiBrowse(output_column), new BrowseExtensionData(_kfiField.Index), true);
                            }
                        }

                        // The wrapper and the provider are stored for every column that reached
                        // this branch, whatever its source. The provider may be null.
                        local_document_settings.Columns[j].IntegrationWrapper = integration_wrapper;
                        local_document_settings.Columns[j].IntegrationBrowseProvider = browse_action;
                    }
                    else
                    {
                        MireTo.DebugMessage($"Integration '{integration_type_id}' is missing or unlicensed. Output column index = {j}", MessageSeverity.WarnNormal);
                    }
                }
            }
        }
        /// <summary>
        /// Guarded by _currentOutputColumn, which is -1 when no output column is selected.
        /// </summary>
        private void LoadCurrentOutputColumnProperties(GridOutputDocumentSettings document)
        {
            if (_currentOutputColumn > -1)
            {
                LoadOutputColumnProperties(document, _currentOutputColumn);
            }
        }
        /// <summary>
        /// Fills the output property grid from one column, with _loadingOutputColumn set for the
        /// duration and cleared in finally. Integration properties are rebuilt last, through
        /// LoadOutputColumnIntegrationSettings. An exception anywhere above skips that rebuild,
        /// because the error is only logged.
        /// </summary>
        private void LoadOutputColumnProperties(GridOutputDocumentSettings document, int column_index)
        {
            try
            {
                _loadingOutputColumn = true;

                var output_column = document.Columns[column_index];

                OutputColumn_PropertyGrid[DESCRIPTION_ID].Value = output_column.Description;
                OutputColumn_PropertyGrid[READONLY_ID].Checked = output_column.ReadOnly;
                OutputColumn_PropertyGrid[ALLOW_MAPPING_ID].Checked = output_column.AllowMapping;
                OutputColumn_PropertyGrid[STATIC_VALUE_ID].Value = output_column.StaticValue;
                OutputColumn_PropertyGrid[DISPLAYED_CHECK_VALUE_ID].Value = output_column.DisplayedCheckValue;
                OutputColumn_PropertyGrid[ALTERNATE_SOURCE_ID].Value = AlternateSourceToName(output_column.Source);
                OutputColumn_PropertyGrid[ODBC_DSN_ID].Value = output_column.OdbcDsn;
                OutputColumn_PropertyGrid[ODBC_USER_ID].Value = output_column.OdbcUser;
                OutputColumn_PropertyGrid[ODBC_PASSWORD_ID].Value = output_column.OdbcPassword;
                OutputColumn_PropertyGrid[USE_LOOKUPS_ID].Checked = output_column.UseLookups;
                OutputColumn_PropertyGrid[SQL_QUERY_ID].Value = output_column.SqlQuery;
                // The grid shows SET_CAPTION or UNSET_CAPTION here, never the search settings
                // themselves. The caption is SET_CAPTION only when at least one search column
                // exists.
                string search_str = UNSET_CAPTION;
                if (output_column.SearchSettings.Columns.Count > 0)
                {
                    search_str = SET_CAPTION;
                }
                OutputColumn_PropertyGrid[SEARCH_SETTINGS_ID].Value = search_str;
                OutputColumn_PropertyGrid[DEFAULT_VALUE_ID].Value = output_column.DefaultValue;
                OutputColumn_PropertyGrid[USE_REPLACE_REGEXES_ID].Checked = output_column.UseReplaceRegexes;
                OutputColumn_PropertyGrid[REPLACE_REGEXES_ID].Value = output_column.ReplaceRegexes;
                OutputColumn_PropertyGrid[FORMAT_TYPE_ID].Value = CellFormatTypeToName(output_column.FormatType);

                // As on the input side, the regex row is updated only for RegularExpression
                // columns.
                if (output_column.FormatType == CellFormatTypes.RegularExpression)
                {
                    OutputColumn_PropertyGrid[FORMAT_REGEX_ID].Value = output_column.FormatRegex;
                }

                OutputColumn_PropertyGrid[TOTAL_VALIDATION_TYPE_ID].Value = ColumnValidationTypeToName(output_column.TotalValidationType);
                OutputColumn_PropertyGrid[TOTAL_VALIDATION_TEXT_ID].Value = output_column.TotalValidationText;
                OutputColumn_PropertyGrid[TOTAL_VALIDATION_QUERY_ID].Value = output_column.TotalValidationQuery;
                OutputColumn_PropertyGrid[VALUE_VALIDATION_TYPE_ID].Value = ColumnValidationTypeToName(output_column.ValueValidationType);
                OutputColumn_PropertyGrid[VALUE_VALIDATION_TEXT_ID].Value = output_column.ValueValidationText;
                OutputColumn_PropertyGrid[VALUE_VALIDATION_QUERY_ID].Value = output_column.ValueValidationQuery;
                OutputColumn_PropertyGrid[VALIDATION_DSN_ID].Value = output_column.ValidationDsn;
                OutputColumn_PropertyGrid[VALIDATION_USER_ID].Value = output_column.ValidationUser;
                OutputColumn_PropertyGrid[VALIDATION_PASSWORD_ID].Value = output_column.ValidationPassword;
                OutputColumn_PropertyGrid[HIDE_ID].Checked = output_column.Hide;
                OutputColumn_PropertyGrid[ALLOW_CALCULATIONS_ID].Checked = output_column.AllowCalculations;
                // The stored IgnoreConfidence value is shown through _ignoreConfidenceMapper, not
                // written to the grid directly.
                OutputColumn_PropertyGrid[IGNORE_CONFIDENCE_ID].Value = _ignoreConfidenceMapper[output_column.IgnoreConfidence];

                // The grid shows the name that IdToName returns for AlternateEdrmsId, not the
                // stored id.
                string integration_id = _context.Integrations.IdToName(output_column.AlternateEdrmsId);

                OutputColumn_PropertyGrid[ALTERNATE_EDRMS_ID].Value = integration_id;

                LoadOutputColumnIntegrationSettings(output_column);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                _loadingOutputColumn = false;
            }
        }
        /// <summary>
        /// The integration category is deleted first, so one column's integration rows are not left
        /// in the grid when another column is shown. The category is added back only for Edrms or
        /// ConnectorBrowse columns that have a wrapper and at least one connection or browse
        /// setting.
        /// </summary>
        private void LoadOutputColumnIntegrationSettings(GridOutputColumnSettings output_column)
        {
            if(OutputColumn_PropertyGrid.ContainsCategory(EDRMS_CATEGORY_ID))
            {
                OutputColumn_PropertyGrid.DeleteCategory(EDRMS_CATEGORY_ID);
            }

            if (  (output_column.Source == CellValueSources.Edrms || output_column.Source == CellValueSources.ConnectorBrowse)
             && output_column.IntegrationWrapper != null)
            {
                // NonNull lets a column with no loaded settings, such as an Edrms column with no
                // connection settings, reach the count check. If both counts are zero, no category
                // is added.
                if ( output_column.IntegrationConnectionSettings.NonNull().Count() > 0
                 || (output_column.IntegrationBrowseSettings.NonNull().Count() > 0))
                {
                    OutputColumn_PropertyGrid.AddCategory(EDRMS_CATEGORY_ID, output_column.IntegrationWrapper.Name);

                    var action_types = IntegrationManager.GetActionTypesComboBoxItems(output_column.IntegrationWrapper?.KfiBrowseProviders, output_column.ConnectorBrowseActionId);

                    OutputColumn_PropertyGrid.Properties.AddLookupProperty(BROWSE_ACTION_TYPE_ID, EDRMS_CATEGORY_ID, "Select the type of browse action to perform", action_types, "Name", "Value", output_column.ConnectorBrowseActionId, "", true, BROWSE_ACTION_TYPE_ID);
                    // With one browse provider or none, the lookup is still added but hidden. For
                    // example, two providers give a count of 2 and make it visible.
                    OutputColumn_PropertyGrid.Properties[BROWSE_ACTION_TYPE_ID].Visible = action_types.Count > 1; // only show this option that if there is more than one browse provider.

                    // Connection and browse settings go into the same category under different
                    // prefixes, CONNECTION_SETTING_PREFIX and BROWSE_SETTING_PREFIX, which keeps
                    // the two sets apart in the grid.
                    IntegrationManager.LoadSettingsIntoPropertyGrid(OutputColumn_PropertyGrid, output_column.IntegrationConnectionSettings, CONNECTION_SETTING_PREFIX, EDRMS_CATEGORY_ID);
                    IntegrationManager.LoadSettingsIntoPropertyGrid(OutputColumn_PropertyGrid, output_column.IntegrationBrowseSettings, BROWSE_SETTING_PREFIX, EDRMS_CATEGORY_ID);
                }
            }
        }
        /// <summary>
        /// Uses the form's _kfi for the EDRMS integration type, so Edrms columns all resolve to the
        /// same id.
        /// </summary>
        private string GetIntegrationId(GridOutputColumnSettings output_column)
        {
            return GetIntegrationId(output_column.Source, output_column.AlternateEdrmsId, _kfi);
        }
        /// <summary>
        /// Edrms maps to the KFI's EdrmsIntegrationType, but gives "" when that type is empty or
        /// equals "(none)" in any letter case. ConnectorBrowse maps to the column's own alternate
        /// id. Every other source gives "", and callers treat "" as no integration.
        /// </summary>
        private string GetIntegrationId(CellValueSources source, string alternate_edrms, Kfi kfi)
        {
            switch (source)
            {
                case CellValueSources.Edrms:
                    if (!string.IsNullOrEmpty(kfi.EdrmsIntegrationType) && !string.Equals(kfi.EdrmsIntegrationType, "(none)", StringComparison.OrdinalIgnoreCase))
                    {
                        return kfi.EdrmsIntegrationType.NonNull();
                    }
                    return "";

                case CellValueSources.ConnectorBrowse:
                    return alternate_edrms;
            }
            
            return "";
        }

        #endregion

        #region Methods - General

        /// <summary>
        /// Re-sorts _inputDocuments by name in natural order and refills the combo box from it, so
        /// combo index i is _inputDocuments[i]. The refreshing flag is turned off before the text
        /// is selected only when the selection is really moving to another named document and no
        /// rename is in progress. Only in that case does the selection handler run to save the old
        /// document and load the new one.
        /// </summary>
        private void RefreshInputDocumentList(string selected_document_name, bool renaming_document = false)
        {
            _refreshingInputDocumentList = true;

            string current_selected_name = InputDocument_ComboBox.Text;

            InputDocument_ComboBox.Items.Clear();

            _inputDocuments = _inputDocuments.OrderBy(d => d.Name, new NaturalComparer()).ToList();

            var document_names = _inputDocuments.Select(document => document.Name).ToArray();

            if (ArrayUtil.Length(document_names) > 0)
            {
                InputDocument_ComboBox.Items.AddRange(document_names);
            }

            // When InputDocument_ComboBox_SelectedIndexChanged calls this after a rename, it
            // passes the combo's own text, so the names match. The flag then stays true and the
            // handler is not entered again.
            if (!renaming_document && current_selected_name != selected_document_name && selected_document_name != null)
            {
                _refreshingInputDocumentList = false;
            }

            FormUtil.SafeComboBoxTextSelect(InputDocument_ComboBox, selected_document_name);

            // The flag is cleared before the fallback below, so choosing index 0 when nothing is
            // selected does run the selection handler.
            _refreshingInputDocumentList = false;

            if (InputDocument_ComboBox.SelectedIndex < 0 && InputDocument_ComboBox.Items.Count > 0)
            {
                InputDocument_ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Setting both dirty flags makes the reference and default-map combo boxes rebuild on
        /// their next refresh, because output names or their order may have changed. updated_name
        /// lets a caller reselect a document by a name the combo box does not show yet.
        /// </summary>
        private void RefreshOutputDocumentList(string updated_name = null)
        {
            _outputReferenceIsDirty = true;
            _defaultOutputReferenceIsDirty = true;

            string current_selected_name = updated_name ?? OutputDocument_ComboBox.Text;

            _refreshingOutputDocumentList = true;

            OutputDocument_ComboBox.Items.Clear();

            if (_outputDocuments.Count > 0)
            {
                _outputDocuments = _outputDocuments.OrderBy(d => d.Name, new NaturalComparer()).ToList();

                var document_names = _outputDocuments.Select(document => document.Name).ToArray();

                OutputDocument_ComboBox.Items.AddRange(document_names);

                // Reselecting happens while _refreshingOutputDocumentList is true, so it never
                // runs the selection handler. Only the index 0 fallback below can do that.
                FormUtil.SafeComboBoxTextSelect(OutputDocument_ComboBox, current_selected_name);
            }

            _refreshingOutputDocumentList = false;

            if (OutputDocument_ComboBox.SelectedIndex < 0 && OutputDocument_ComboBox.Items.Count > 0)
            {
                OutputDocument_ComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// _loadingOutputReferences is true only while the reference combo box is being rebuilt.
        /// </summary>
        private void RefreshOutputReferenceList()
        {
            _loadingOutputReferences = true;

            RefreshOutputComboBox(OutputDocumentReference_ComboBox, ref _outputReferenceIsDirty);

            _loadingOutputReferences = false;
        }
        /// <summary>
        /// Same pattern as the reference list, but for the default map combo box and its own dirty
        /// flag.
        /// </summary>
        private void RefreshOutputDefaultList()
        {
            _loadingDefaultMap = true;

            RefreshOutputComboBox(DefaultOutputMap_ComboBox, ref _defaultOutputReferenceIsDirty);

            _loadingDefaultMap = false;
        }
        /// <summary>
        /// Does nothing unless dirty_flag is set. The flag is passed by ref, so this one method can
        /// clear whichever field the caller owns. The finally block clears it even if the rebuild
        /// fails, so a failed rebuild is not retried until the list is marked dirty again.
        /// </summary>
        private void RefreshOutputComboBox(ComboBox combo_box, ref bool dirty_flag)
        {
            if (dirty_flag)
            {
                try
                {
                    _refreshingOutputDocuments = true;
                    var output_names = _outputDocuments.Select(document => document.Name).ToArray();

                    combo_box.Items.Clear();

                    // "(as input)" takes index 0, which shifts every output document up by one.
                    // Combo index k, for k of 1 or more, is _outputDocuments[k - 1], in the list's
                    // order at the time.
                    combo_box.Items.Add("(as input)");

                    combo_box.Items.AddRange(output_names);
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                finally
                {
                    _refreshingOutputDocuments = false;
                    dirty_flag = false;
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Ignored while the list is being refreshed. Otherwise the document being left is saved
        /// before the newly selected one is loaded, and the column selection resets to -1, because
        /// column indexes belong to a single document.
        /// </summary>
        private void InputDocument_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_refreshingInputDocumentList)
            {
                if (_currentInputDocument != null)
                {
                    SaveInputDocumentSettings(_currentInputDocument);

                    // If the name text box was edited to a different name, the list is re-sorted
                    // and refilled, and the selection is kept by passing the current combo text.
                    if (_currentInputDocument.Name != InputName_TextBox.Text)
                    {
                        RefreshInputDocumentList(InputDocument_ComboBox.Text);
                    }

                    _currentInputColumn = -1;
                }

                _currentInputDocument = SelectedInputDocument;
                LoadCurrentInputDocumentSettings();

                // Previous is enabled above index 0, and Next below the last index. With 3
                // documents and index 2, Next is disabled because 2 < 2 is false. Index -1
                // disables Previous.
                InputPrevious_Button.Enabled = InputDocument_ComboBox.SelectedIndex > 0;
                InputNext_Button.Enabled = InputDocument_ComboBox.SelectedIndex < _inputDocuments.Count - 1;
            }
        }
        /// <summary>
        /// Mirrors the input handler. When nothing is selected, blank settings are loaded before
        /// _currentOutputDocument is set to null, so the next selection change has no document to
        /// save.
        /// </summary>
        private void OutputDocument_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_refreshingOutputDocumentList)
            {
                if (_currentOutputDocument != null)
                {
                    SaveOutputDocumentSettings(_currentOutputDocument);

                    // A renamed output document triggers a full list refresh. That refresh also
                    // marks both output reference combo boxes dirty.
                    if (_currentOutputDocument.Name != OutputName_TextBox.Text)
                    {
                        RefreshOutputDocumentList();
                    }

                    _currentOutputColumn = -1;
                }

                if (OutputDocument_ComboBox.SelectedIndex > -1)
                {
                    _currentOutputDocument = SelectedOutputDocument;
                    LoadCurrentOutputDocumentSettings();
                }
                else
                {
                    LoadBlankOutputDocumentSettings();
                    _currentOutputDocument = null;
                }

                OutputPrevious_Button.Enabled = OutputDocument_ComboBox.SelectedIndex > 0;
                OutputNext_Button.Enabled = OutputDocument_ComboBox.SelectedIndex < _outputDocuments.Count - 1;
            }
        }

        #endregion

        /// <summary>
        /// Saves only while a document is selected. If the saved document's name differs from the
        /// text box afterward, the text box is reset to the stored name.
        /// </summary>
        private void SaveCurrentInputDocumentSettings()
        {
            if (InputDocument_ComboBox.SelectedIndex > -1)
            {
                SaveInputDocumentSettings(_currentInputDocument);

                if (_currentInputDocument.Name != InputName_TextBox.Text)
                {
                    InputName_TextBox.Text = _currentInputDocument.Name;
                }
            }
        }

        /// <summary>
        /// Gives back a name no other input document uses, as checked by DuplicateInputNameExists.
        /// A blank or whitespace name starts as "Blank". Each clash removes any trailing digits and
        /// appends a space and that number plus one. For example, "Invoice 3" becomes "Invoice 4",
        /// and "Report2" becomes "Report 3".
        /// </summary>
        private string VersionInputName(GridInputDocumentSettings document)
        {
            string proposed_name = document.Name;

            if (string.IsNullOrWhiteSpace(proposed_name))
            {
                proposed_name = "Blank";
            }

            while (DuplicateInputNameExists(document, proposed_name))
            {
                // For a name with no trailing digits, next_number is empty. The whole name is
                // kept, and the conversion receives an empty string with 1 as its second argument.
                string next_number = System.Text.RegularExpressions.Regex.Match(proposed_name, @"\d+$").Value.NonNull();
                proposed_name = proposed_name.Substring(0, proposed_name.Length - next_number.Length).TrimEnd();
                proposed_name = $"{proposed_name} {CommonFunctions.ForceConvertToInt32(next_number, 1) + 1}";
            }

            return proposed_name;
        }

        /// <summary>
        /// Same loop as VersionInputName, but checked against the other output documents through
        /// DuplicateOutputNameExists.
        /// </summary>
        private string VersionOutputName(GridOutputDocumentSettings document)
        {
            string proposed_name = document.Name;

            if (string.IsNullOrWhiteSpace(proposed_name))
            {
                proposed_name = "Blank";
            }

            while (DuplicateOutputNameExists(document, proposed_name))
            {
                string next_number = System.Text.RegularExpressions.Regex.Match(proposed_name, @"\d+$").Value.NonNull();
                proposed_name = proposed_name.Substring(0, proposed_name.Length - next_number.Length).TrimEnd();
                proposed_name = $"{proposed_name} {CommonFunctions.ForceConvertToInt32(next_number, 1) + 1}";
            }

            return proposed_name;
        }
    }
}
