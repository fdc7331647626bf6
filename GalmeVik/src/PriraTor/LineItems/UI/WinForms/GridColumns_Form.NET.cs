/*
 * Opens a dialog for editing grid input and output documents and their columns, and writes the
 * edited copies back into a GridProfileManager. ShowDialog stores the Kfi, current field, profile
 * manager, placeholder settings and flags in fields, then hands SetupForm to the base ShowDialog
 * overload so setup runs with that state in place. The edited copies live in the local
 * _inputDocuments and _outputDocuments lists. Each SaveAll method matches the profile manager's
 * collection to its list by Uid, deleting, reusing or adding entries, copies every document
 * property across, and passes column copying to its Save...ColumnSettings helper before a single
 * Save. For output columns whose source is a connector, or an EDRMS with an alternate id, the
 * column's integration wrapper and browse provider also save their connection and browse settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.LineItems.Infrastructure;
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Integrations;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridColumns_Form : OIForm
    {
        /// <summary>
        /// Both flags start as true rather than the default false.
        /// </summary>
        bool _outputReferenceIsDirty = true;
        bool _defaultOutputReferenceIsDirty = true;

        /// <summary>
        /// Built when the form is constructed, unlike _dataInclusionMapper below, which has no
        /// initializer.
        /// </summary>
        private ValueMapper<IgnoreConfidenceModes, string> _ignoreConfidenceMapper = new ValueMapper<IgnoreConfidenceModes, string>();
        /// <summary>
        /// Set from ShowDialog's current_field. SaveOutputColumnSettings reads its Index when it
        /// saves browse settings, so it must be assigned before output columns with browse settings
        /// are saved.
        /// </summary>
        private KfiField _kfiField;
        /// <summary>
        /// Never null once ShowDialog has run, because ShowDialog throws on a null argument. Both
        /// SaveAll methods read from it and write to it.
        /// </summary>
        private GridProfileManager _profileManager;
        private bool _loadingInputColumn;
        private bool _refreshingInputDocumentList;
        private bool _refreshingOutputDocumentList;
        private DataSet _formDatasets = new DataSet();

        /// <summary>
        /// Passed into each IntegrationContext built while output column integration settings are
        /// saved.
        /// </summary>
        private ReplacePlaceholderSettings _replaceSettings;
        private bool _shownDuringProcessing;
        private bool _addingInputProperties;
        private bool _addingOutputProperties;

        /// <summary>
        /// Stays null when the caller leaves out the optional initial_input_document argument.
        /// </summary>
        private string _initialInputDocument;

        #region OutputColumn_PropertyGrid Category 'Basic' Property Names

        /// <summary>
        /// Each value is a readable property name, spaces included, not a C# identifier.
        /// </summary>
        const string ALLOW_MAPPING_ID = "Allow Mapping";
        const string DESCRIPTION_ID = "Description";
        const string DISPLAY_NAME_ID = "Display Name";
        const string READONLY_ID = "ReadOnly";
        const string ALTERNATE_SOURCE_ID = "Alternate Source";
        const string DISPLAYED_CHECK_VALUE_ID = "Displayed Checked Value";

        #endregion

        #region OutputColumn_PropertyGrid Category 'Database' Property Names

        const string ODBC_DSN_ID = "ODBC DSN";
        const string ODBC_USER_ID = "ODBC User";
        const string ODBC_PASSWORD_ID = "ODBC Password";
        const string USE_LOOKUPS_ID = "Use Lookups";
        const string SQL_QUERY_ID = "SQL Query";

        #endregion

        #region OutputColumn_PropertyGrid Category 'Validation' Property Names

        const string DEFAULT_VALUE_ID = "Default Value";
        const string VALIDATION_ID = "Validation";
        const string TOTAL_VALIDATION_TYPE_ID = "Total Validation Type";
        const string TOTAL_VALIDATION_TEXT_ID = "Total Validation Value";
        const string TOTAL_VALIDATION_QUERY_ID = "Total Validation Query";
        const string VALIDATION_DSN_ID = "Validation DSN";
        const string VALIDATION_USER_ID = "Validation User";
        const string VALIDATION_PASSWORD_ID = "Validation Password";
        const string VALUE_VALIDATION_TYPE_ID = "Value Validation Type";
        const string VALUE_VALIDATION_TEXT_ID = "Value Validation Value";
        const string VALUE_VALIDATION_QUERY_ID = "Value Validation Query";
        const string USE_REPLACE_REGEXES_ID = "Use Replace Regexes";
        const string REPLACE_REGEXES_ID = "Replace Regexes";

        #endregion

        #region OutputColumn_PropertyGrid Category 'Processing' Property Names

        /// <summary>
        /// These three constants have no _ID suffix, unlike the other categories, so use their
        /// names exactly as written.
        /// </summary>
        const string IGNORE_ROW_PATTERN = "Ignore Row Pattern";
        const string GRID_BOTTOM_PATTERN = "Grid Bottom Pattern";
        const string REMEMBER_COLUMN_LOCATIONS = "Remember Column Locations";

        #endregion

        #region OutputColumn_PropertyGrid Category 'Miscellaneous' Property Names

        const string HIDE_ID = "Hide";
        const string ALLOW_CALCULATIONS_ID = "Allow Calculations";
        const string IGNORE_CONFIDENCE_ID = "Ignore OCR Confidence";
        const string SEARCH_SETTINGS_ID = "Search Settings";
        const string ALTERNATE_EDRMS_ID = "Alternate EDRMS";
        const string BROWSE_ACTION_TYPE_ID = "Action Type";
        const string EDRMS_CATEGORY_ID = "EDRMS";
        /// <summary>
        /// Unlike the rest of this region, these two values are prefixes that end in a period, not
        /// complete property names.
        /// </summary>
        const string CONNECTION_SETTING_PREFIX = "Connection.";
        const string BROWSE_SETTING_PREFIX = "Browse.";

        #endregion

        #region String Constants

        /// <summary>
        /// Both captions include their parentheses as part of the string.
        /// </summary>
        private const string SET_CAPTION = "(set)";
        private const string UNSET_CAPTION = "(unset)";
        private const string TABLE_CAPTION = "Database Table";
        private const string CSV_FILE = "CSV";
        private const string XML_FILE = "XML";

        #endregion

        /// <summary>
        /// Has no initializer, so it is null until some code assigns it.
        /// </summary>
        private ValueMapper<GridDataInclusionModes, string> _dataInclusionMapper;

        /// <summary>
        /// Caches every argument in a field before the dialog opens, so SetupForm and the save
        /// methods can read them. initial_input_document is optional and defaults to null. Returns
        /// whatever the base ShowDialog overload returns.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner, Kfi kfi,
            KfiField current_field, GridProfileManager profile_manager, ReplacePlaceholderSettings replace_settings,
            GalmeVik.Common.AppContext context, bool shown_during_processing, string initial_input_document = null)
        {
            _kfi = kfi;
            _kfiField = current_field;
            // A null profile_manager throws here, before the dialog is shown. _kfi and _kfiField
            // have already been overwritten by then, while _replaceSettings and the later fields
            // keep their previous values.
            _profileManager = profile_manager ?? throw new ArgumentNullException(nameof(profile_manager));
            _replaceSettings = replace_settings;
            _shownDuringProcessing = shown_during_processing;
            _initialInputDocument = initial_input_document;

            // The base overload takes the context first and the owner second, the reverse of this
            // method's order. SetupForm is passed as a method group for that overload to call.
            return ShowDialog(context, owner, SetupForm);
        }

        /// <summary>
        /// Makes the profile manager's input documents match _inputDocuments in three stages:
        /// remove stale entries, update or create one entry per local document, then save once.
        /// Each document's columns are written through SaveInputColumnSettings.
        /// </summary>
        private void SaveAllInputDocumentSettings()
        {
            // delete document settings which no longer exist

            foreach (var input_document in _profileManager.InputDocuments.ToList())
            {
                // Uids are compared without regard to case, so "AB12" and "ab12" count as the same
                // document. The enclosing loop runs over a ToList snapshot, so calling Delete does
                // not change the sequence being enumerated.
                if (!_inputDocuments.Any(document => string.Equals(document.Uid, input_document.Uid, StringComparison.OrdinalIgnoreCase)))
                    _profileManager.InputDocuments.Delete(input_document);
            }

            for (var i = 0; i < _inputDocuments.Count; i++)
            {
                var uid = _inputDocuments[i].Uid;
                GridInputDocument input_document;

                // An existing entry is reused by Uid. Otherwise a new one is created, which also
                // happens for a local document whose Uid matches nothing stored.
                if (_profileManager.InputDocuments.ContainsUid(uid))
                {
                    input_document = _profileManager.InputDocuments.ItemByUid(uid);
                }
                else
                {
                    if (!_profileManager.InputDocuments.AddNew(out input_document))
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Could not add input document.", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returns before InputDocuments.Save() is reached, so documents after
                        // index i are not copied and the collection is not saved by this call.
                        return;
                    }

                    // Writing the generated Uid back to the local copy means a later save in the
                    // same session matches this entry by Uid instead of adding another one.
                    _inputDocuments[i].Uid = input_document.Uid;
                }

                input_document.Name = _inputDocuments[i].Name;
                input_document.Description = _inputDocuments[i].Description;
                input_document.FilterTag = _inputDocuments[i].FilterTag;
                // Stores a position, not a reference. If the linked output document is the third
                // entry of _outputDocuments, the stored index is 2, so the order of the output
                // list at save time decides the value.
                input_document.OutputDocumentIndex = _outputDocuments.IndexOf(_inputDocuments[i].OutputDocument);
                input_document.IgnoreRowPattern = _inputDocuments[i].IgnoreRowPattern;
                input_document.GridBottomPattern = _inputDocuments[i].GridBottomPattern;
                input_document.LastPagePattern = _inputDocuments[i].LastPagePattern;

                input_document.RememberColumns = _inputDocuments[i].RememberColumns;
                input_document.ColumnLocations = _inputDocuments[i].ColumnLocations;

                input_document.FirstPageStats = _inputDocuments[i].FirstPageStats;
                input_document.MiddlePageStats = _inputDocuments[i].MiddlePageStats;
                input_document.LastPageStats = _inputDocuments[i].LastPageStats;

                input_document.RememberRows = _inputDocuments[i].RememberRows;
                input_document.RowDistances = _inputDocuments[i].RowDistances;
                input_document.MaxRows = _inputDocuments[i].MaxRows;

                input_document.SkipEndPages = _inputDocuments[i].SkipEndPages;
                input_document.SkipStartPages = _inputDocuments[i].SkipStartPages;

                input_document.GridType = _inputDocuments[i].GridType;

                input_document.OdbcDSN = _inputDocuments[i].OdbcDsn;
                input_document.OdbcUser = _inputDocuments[i].OdbcUser;
                input_document.OdbcPassword = _inputDocuments[i].OdbcPassword;
                input_document.UseLookups = _inputDocuments[i].UseLookups;
                input_document.SqlQuery = _inputDocuments[i].SqlQuery;

                input_document.AlternativeConnectorId = _inputDocuments[i].AlternativeConnectorId;
                input_document.ConnectorActionId = _inputDocuments[i].ConnectorActionId;
                input_document.ConnectorUseGlobalConnection = _inputDocuments[i].ConnectorUseGlobalConnection;
                // With overwriteExisting set to true, local connector setting values replace
                // stored values that have the same key.
                _inputDocuments[i].ConnectorSettings.CopyItemsTo(input_document.ConnectorSettings, overwriteExisting: true);

                input_document.XmlFilePath = _inputDocuments[i].XmlFilePath;
                input_document.XmlXPath = _inputDocuments[i].XmlXPath;

                // Columns are copied after the document-level properties, into the same stored
                // document.
                SaveInputColumnSettings(input_document, _inputDocuments[i]);
            }

            // One Save covers all the deletions, updates and additions made above.
            _profileManager.InputDocuments.Save();
        }

        /// <summary>
        /// Resizes the stored column list to the local column count, then copies each column by
        /// position. A null local Columns array counts as zero, which removes every stored column.
        /// </summary>
        private void SaveInputColumnSettings(GridInputDocument input_document, GridInputDocumentSettings local_document_settings)
        {
            // remove excess columns

            while (input_document.Columns.Count > (local_document_settings.Columns?.Length ?? 0))
                input_document.Columns.RemoveAt(input_document.Columns.Count - 1);

            // add missing columns

            while (input_document.Columns.Count < (local_document_settings.Columns?.Length ?? 0))
            {
                // Appended columns start from defaults and are overwritten field by field in the
                // loop below.
                var input_column = GridInputColumn.Default();
                input_document.Columns.Add(input_column);
            }

            // Columns are matched by index, not by identity. Reordering columns locally therefore
            // rewrites the stored columns in the new order rather than moving them.
            for (var i = 0; i < (local_document_settings.Columns?.Length ?? 0); i++)
            {
                var input_column = input_document.Columns[i];
                input_column.Name = local_document_settings.Columns[i].Name;
                input_column.Description = local_document_settings.Columns[i].Description;
                input_column.DisplayName = local_document_settings.Columns[i].DisplayName;
                input_column.GridBottomPattern = local_document_settings.Columns[i].GridBottomPattern;
                input_column.OutputColumnIndex = local_document_settings.Columns[i].OutputColumnIndex;
                input_column.FormatType = local_document_settings.Columns[i].FormatType;
                input_column.FormatRegex = local_document_settings.Columns[i].FormatRegex;
                input_column.ValueValidationType = local_document_settings.Columns[i].ValueValidationType;
                input_column.ValueValidationText = local_document_settings.Columns[i].ValueValidationText;
                input_column.IgnoreRowPattern = local_document_settings.Columns[i].IgnoreRowPattern;
                input_column.UseReplaceRegexes = local_document_settings.Columns[i].UseReplaceRegexes;
                // The local copy keeps replace regexes as one string, which RegexUtil parses into
                // a list of pairs here.
                input_column.ReplaceRegexes = RegexUtil.RegexPairsFromString(local_document_settings.Columns[i].ReplaceRegexes).ToList();

                // WordLocations is assigned, not copied element by element.
                input_column.WordLocations = local_document_settings.Columns[i].WordLocations;
            }
        }

        /// <summary>
        /// Works like SaveAllInputDocumentSettings, but for output documents: prune by
        /// case-insensitive Uid, update or add each local document, copy its columns, then save
        /// once.
        /// </summary>
        private void SaveAllOutputDocumentSettings()
        {
            // delete document settings which no longer exist

            foreach (var output_document in _profileManager.OutputDocuments.ToList())
            {
                // The enclosing loop runs over a ToList snapshot, so deleting entries does not
                // disturb the enumeration.
                if (!_outputDocuments.Any(document => string.Equals(document.Uid, output_document.Uid, StringComparison.OrdinalIgnoreCase)))
                    _profileManager.OutputDocuments.Delete(output_document);
            }

            for (var i = 0; i < _outputDocuments.Count; i++)
            {
                var uid = _outputDocuments[i].Uid;
                GridOutputDocument output_document;

                if (_profileManager.OutputDocuments.ContainsUid(uid))
                {
                    output_document = _profileManager.OutputDocuments.ItemByUid(uid);
                }
                else
                {
                    if (!_profileManager.OutputDocuments.AddNew(out output_document))
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Could not add output document.", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returns before OutputDocuments.Save() is reached, leaving later
                        // documents uncopied and the collection unsaved by this call.
                        return;
                    }

                    // Writing the new Uid back lets a later save in the same session update this
                    // entry instead of adding a duplicate.
                    _outputDocuments[i].Uid = output_document.Uid;
                }

                output_document.Name = _outputDocuments[i].Name;
                output_document.Description = _outputDocuments[i].Description;
                output_document.XmlOutputFormat = _outputDocuments[i].XmlOutputFormat;

                SaveOutputColumnSettings(output_document, _outputDocuments[i]);
            }

            _profileManager.OutputDocuments.Save();
        }

        /// <summary>
        /// Resizes and copies output columns by position, like SaveInputColumnSettings. It also
        /// saves search settings and, for integration-backed columns, connection and browse
        /// settings through the column's integration objects.
        /// </summary>
        private void SaveOutputColumnSettings(GridOutputDocument output_document, GridOutputDocumentSettings local_document_settings)
        {
            // remove excess columns

            while (output_document.Columns.Count > (local_document_settings.Columns?.Length ?? 0))
                output_document.Columns.RemoveAt(output_document.Columns.Count - 1);

            // add missing columns

            while (output_document.Columns.Count < (local_document_settings.Columns?.Length ?? 0))
            {
                var output_column = GridOutputColumn.Default();
                output_document.Columns.Add(output_column);
            }

            for (var i = 0; i < (local_document_settings.Columns?.Length ?? 0); i++)
            {
                var output_column = output_document.Columns[i];

                output_column.Name = local_document_settings.Columns[i].Name;
                output_column.Description = local_document_settings.Columns[i].Description;
                output_column.ReadOnly = local_document_settings.Columns[i].ReadOnly;
                output_column.AllowMapping = local_document_settings.Columns[i].AllowMapping;
                // The local Source property is stored as the column's AlternateSource.
                output_column.AlternateSource = local_document_settings.Columns[i].Source;
                output_column.StaticValue = local_document_settings.Columns[i].StaticValue;
                output_column.DisplayedCheckValue = local_document_settings.Columns[i].DisplayedCheckValue;

                output_column.OdbcDSN = local_document_settings.Columns[i].OdbcDsn;
                output_column.OdbcUser = local_document_settings.Columns[i].OdbcUser;
                output_column.OdbcPassword = local_document_settings.Columns[i].OdbcPassword;
                output_column.UseLookups = local_document_settings.Columns[i].UseLookups;
                output_column.SqlQuery = local_document_settings.Columns[i].SqlQuery;

                output_column.DefaultValue = local_document_settings.Columns[i].DefaultValue;
                output_column.UseReplaceRegexes = local_document_settings.Columns[i].UseReplaceRegexes;
                output_column.ReplaceRegexes = RegexUtil.RegexPairsFromString(local_document_settings.Columns[i].ReplaceRegexes).ToList();

                output_column.FormatType = local_document_settings.Columns[i].FormatType;
                output_column.FormatRegex = local_document_settings.Columns[i].FormatRegex;
                output_column.TotalValidationType = local_document_settings.Columns[i].TotalValidationType;
                output_column.TotalValidationText = local_document_settings.Columns[i].TotalValidationText;
                output_column.TotalValidationQuery = local_document_settings.Columns[i].TotalValidationQuery;
                output_column.ValidationDSN = local_document_settings.Columns[i].ValidationDsn;
                output_column.ValidationUser = local_document_settings.Columns[i].ValidationUser;
                output_column.ValidationPassword = local_document_settings.Columns[i].ValidationPassword;
                output_column.ValueValidationType = local_document_settings.Columns[i].ValueValidationType;
                output_column.ValueValidationText = local_document_settings.Columns[i].ValueValidationText;
                output_column.ValueValidationQuery = local_document_settings.Columns[i].ValueValidationQuery;

                output_column.Hide = local_document_settings.Columns[i].Hide;
                output_column.AllowCalculations = local_document_settings.Columns[i].AllowCalculations;
                output_column.IgnoreConfidence = local_document_settings.Columns[i].IgnoreConfidence;

                // Search settings are applied when the source is SearchKeyField, or when any
                // search columns are defined under another source. In that second case a column
                // that is not a search-key column still gets its DbSearch updated.
                if (local_document_settings.Columns[i].Source == CellValueSources.SearchKeyField ||
                    local_document_settings.Columns[i].SearchSettings.Columns.Count > 0)
                {
                    local_document_settings.Columns[i].SearchSettings.ApplyToDbSearchColumns(output_column.DbSearch);
                }

                output_column.AlternativeEdrms = local_document_settings.Columns[i].AlternateEdrmsId;
                output_column.ConnectorBrowseActionId = local_document_settings.Columns[i].ConnectorBrowseActionId;

                // && binds tighter than ||, so the test reads: Connector, or (Edrms and a
                // non-empty AlternateEdrmsId). An Edrms column with an empty id skips this block,
                // while a Connector column always enters it.
                if (local_document_settings.Columns[i].Source == CellValueSources.Connector ||
                    local_document_settings.Columns[i].Source == CellValueSources.Edrms &&
                    !string.IsNullOrEmpty(local_document_settings.Columns[i].AlternateEdrmsId))
                {
                    // Without a wrapper nothing integration-related is saved, and only the warning
                    // in the else branch is logged. The column's other properties have already
                    // been copied above.
                    if (local_document_settings.Columns[i].IntegrationWrapper != null)
                    {
                        // One context per column is shared by the connection save and the browse
                        // save below.
                        var integration_context = new IntegrationContext(_context, this, _replaceSettings);

                        if (local_document_settings.Columns[i].IntegrationConnectionSettings != null)
                        {
                            // The log message uses i + 1, so columns are numbered from one: index
                            // 0 appears as "#1".
                            MireTo.DebugMessage($"Saving integration connection settings for output column #{i + 1}", MessageSeverity.InfoDetail);
                            // Connection settings are stored on the output column through a
                            // BrowseConnectionSettingsStore that wraps it.
                            local_document_settings.Columns[i].IntegrationWrapper.SaveConnectionSettings(integration_context,
                                new BrowseConnectionSettingsStore(output_column),
                                local_document_settings.Columns[i].IntegrationConnectionSettings);
                        }

                        // Browse settings are saved only when both the provider and its settings
                        // object exist. Either one being null skips this step without logging.
                        if (local_document_settings.Columns[i].IntegrationBrowseProvider != null &&
                            local_document_settings.Columns[i].IntegrationBrowseSettings != null)
                        {
                            MireTo.DebugMessage($"Saving integration browse settings for output column #{i + 1}", MessageSeverity.InfoDetail);
                            // The browse extension data carries _kfiField.Index, so this step
                            // depends on ShowDialog having set the current field.
                            local_document_settings.Columns[i].IntegrationBrowseProvider.SaveSettings(integration_context,
                                ActionSettingsStore.ForKfiBrowse(output_column),
                                local_document_settings.Columns[i].IntegrationBrowseSettings,
                                new BrowseExtensionData(_kfiField.Index));
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage($"Output Column #{i + 1}: Not saving integration settings", MessageSeverity.WarnNormal);
                    }
                }
            }
        }

        #region Form Setup

        /// <summary>
        /// InitializeComponent creates and lays out the controls declared below. Until it runs,
        /// those fields hold null, so it must come before anything that touches a control.
        /// </summary>
        public GridColumns_Form()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// The fields below hold the form's controls and layout panels. They are null until
        /// InitializeComponent assigns them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel Input_TableLayout;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Previous and Next buttons step through input documents. OutputPrevious_Button and
        /// OutputNext_Button do the same for output documents.
        /// </summary>
        private System.Windows.Forms.Button InputPrevious_Button;
        private System.Windows.Forms.Button InputNext_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// OK, Apply and Cancel appear together in flowLayoutPanel1's group of dialog buttons, next
        /// to Cancel_Button above.
        /// </summary>
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Apply_Button;
        private System.Windows.Forms.TextBox InputDescription_TextBox;
        private System.Windows.Forms.Label InputName_Label;
        private System.Windows.Forms.Label InputDescription_Label;
        private System.Windows.Forms.Button InputAdd_Button;
        private System.Windows.Forms.Button InputDelete_Button;
        private System.Windows.Forms.TableLayoutPanel Output_TableLayout;
        private System.Windows.Forms.TextBox OutputDescription_TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button OutputAdd_Button;
        private System.Windows.Forms.Button OutputDelete_Button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button OutputPrevious_Button;
        private System.Windows.Forms.Button OutputNext_Button;
        private System.Windows.Forms.TabPage Location_TabPage;
        private System.Windows.Forms.TableLayoutPanel Location_LayoutPanel;
        private System.Windows.Forms.Label Whitespace_Label;
        private System.Windows.Forms.NumericUpDown Whitespace_UpDown;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Label OutputDocument_Label;
        private System.Windows.Forms.Button GenerateOutputDocument_Button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel Processing_LayoutPanel;
        private System.Windows.Forms.Label AutoProcessing_Label;
        private System.Windows.Forms.CheckBox AutoProcessing_CheckBox;
        private System.Windows.Forms.Label DefaultOutputMap_Label;
        private System.Windows.Forms.Label ShowNewMapPrompt_Label;
        private System.Windows.Forms.CheckBox ShowNewMapPrompt_CheckBox;
        private System.Windows.Forms.Label SearchPage_Label;
        private System.Windows.Forms.CheckBox SearchPage_CheckBox;
        private System.Windows.Forms.Label AutoMerge_Label;
        private System.Windows.Forms.CheckBox AutoMerge_CheckBox;
        private System.Windows.Forms.Button XmlFormat_Button;
        private System.Windows.Forms.ImageList Arrow_ImageList;
        private System.Windows.Forms.Button MoveDownInputColumn_Button;
        private System.Windows.Forms.Button MoveUpOutputColumn_Button;
        private System.Windows.Forms.Button MoveDownOutputColumn_Button;
        private System.Windows.Forms.CheckBox HighlightHighConfOcr_CheckBox;
        private System.Windows.Forms.Label HighlightHighConfOcr_Label;
        private System.Windows.Forms.Label MinPageCount_Label;
        private System.Windows.Forms.Label MaxPageCount_Label;
        private System.Windows.Forms.NumericUpDown MaxPageCount_UpDown;
        private System.Windows.Forms.Label CurrencyRegex_Label;
        private System.Windows.Forms.Label CleanupCurrencyColumns_Label;
        /// <summary>
        /// The currency, decimal, integer and date cleanup rows each have a Use...Regex_CheckBox, a
        /// ...ReplaceRegexes_TextBox and a ...RegexBrowse_Button.
        /// </summary>
        private System.Windows.Forms.CheckBox UseCurrencyRegex_CheckBox;
        private System.Windows.Forms.TextBox CurrencyReplaceRegexes_TextBox;
        private System.Windows.Forms.Button CurrencyRegexBrowse_Button;
        private System.Windows.Forms.CheckBox UseDecimalRegex_CheckBox;
        private System.Windows.Forms.CheckBox UseIntegerRegex_CheckBox;
        private System.Windows.Forms.Label CleanupDecimalColumns_Label;
        private System.Windows.Forms.Label CleanupIntegerColumns_Label;
        private System.Windows.Forms.Label IntegerRegex_Label;
        private System.Windows.Forms.Label DecimalRegex_Label;
        private System.Windows.Forms.Label CleanupDateColumns_Label;
        private System.Windows.Forms.Label DateRegex_Label;
        private System.Windows.Forms.CheckBox UseDateRegex_CheckBox;
        private System.Windows.Forms.TextBox IntegerReplaceRegexes_TextBox;
        private System.Windows.Forms.TextBox DecimalReplaceRegexes_TextBox;
        private System.Windows.Forms.TextBox DateReplaceRegexes_TextBox;
        private System.Windows.Forms.Button IntegerRegexBrowse_Button;
        private System.Windows.Forms.Button DecimalRegexBrowse_Button;
        private System.Windows.Forms.Button DateRegexBrowse_Button;
        private System.Windows.Forms.TextBox IgnoreRowPattern_TextBox;
        /// <summary>
        /// Both GalmeVik.Controls and System.Windows.Forms are imported and each has a PropertyGrid
        /// type, so the full namespace is needed to pick the GalmeVik one.
        /// </summary>
        private GalmeVik.Controls.PropertyGrid InputColumn_PropertyGrid;
        private System.Windows.Forms.Button MoveUpInputColumn_Button;
        private System.Windows.Forms.Label IgnoreRowPattern_Label;
        private System.Windows.Forms.TextBox GridBottomPattern_TextBox;
        private System.Windows.Forms.Label GridBottomPattern_Label;
        private System.Windows.Forms.CheckBox RememberColumns_CheckBox;
        private System.Windows.Forms.TextBox DefaultInputName_TextBox;
        private System.Windows.Forms.Label DefaultInputName_Label;
        private System.Windows.Forms.Label Max_Label;
        private System.Windows.Forms.CheckBox RememberRows_CheckBox;
        private System.Windows.Forms.NumericUpDown MaxRows_UpDown;
        private System.Windows.Forms.Label AllowIgnore_Label;
        private System.Windows.Forms.CheckBox AllowIgnore_CheckBox;
        private System.Windows.Forms.ComboBox TemplateFilter_ComboBox;
        private System.Windows.Forms.Label TemplateFilter_Label;
        private System.Windows.Forms.TextBox DefaultFilterTag_TextBox;
        private System.Windows.Forms.Label DefaultFilterTag_Label;
        private System.Windows.Forms.Label FilterTag_Label;
        private System.Windows.Forms.TextBox FilterTag_TextBox;
        private System.Windows.Forms.ComboBox InputSource_ComboBox;
        private System.Windows.Forms.Label Source_Label;
        private System.Windows.Forms.Button InputSourceConfig_Button;
        private System.Windows.Forms.Label DataRowInclusion_Label;
        private System.Windows.Forms.CheckBox SecondaryOcr_CheckBox;
        private System.Windows.Forms.Label SecondaryOcr_Label;
        private System.Windows.Forms.TextBox LastPagePattern_TextBox;
        private System.Windows.Forms.Label LastPagePattern_Label;
        /// <summary>
        /// Controls on the View tab set how grid data is shown: text wrapping, font scale, column
        /// character limit, and the totals, checks, differences and output-to displays.
        /// </summary>
        private System.Windows.Forms.TabPage View_TabPage;
        private System.Windows.Forms.TableLayoutPanel View_TableLayoutPanel;
        private System.Windows.Forms.Label WrapLongColumnText_Label;
        private System.Windows.Forms.CheckBox WrapLongColumnText_CheckBox;
        private System.Windows.Forms.Label DataFontScale_Label;
        private System.Windows.Forms.NumericUpDown DataFont_ScaleUpDown;
        private System.Windows.Forms.NumericUpDown MaxColumnChars_UpDown;
        private System.Windows.Forms.Label MaxColumnChars_Label;
        private System.Windows.Forms.Label ShowTotals_Label;
        private System.Windows.Forms.Label ShowChecks_Label;
        private System.Windows.Forms.Label ShowDifferences_Label;
        private System.Windows.Forms.Label ShowOutputTo_Label;
        private System.Windows.Forms.CheckBox ShowTotals_CheckBox;
        private System.Windows.Forms.CheckBox ShowChecks_CheckBox;
        private System.Windows.Forms.CheckBox ShowDifferences_CheckBox;
        private System.Windows.Forms.CheckBox ShowOutputTo_CheckBox;
        private System.Windows.Forms.CheckBox PerformAutoEnhancement_CheckBox;
        private System.Windows.Forms.Label PerformAutoEnhancement_Label;
        private System.Windows.Forms.Label GridHeaderKeywords_Label;
        private System.Windows.Forms.TextBox GridHeaderKeywords_TextBox;
        /// <summary>
        /// Controls on the Output tab cover the grid output file name, row and column delimiters,
        /// headers, quoting, output format and an optional separate output path.
        /// </summary>
        private System.Windows.Forms.TabPage Output_TabPage;
        private System.Windows.Forms.TableLayoutPanel GridOutput_TableLayoutPanel;
        private System.Windows.Forms.TextBox GridFileName_TextBox;
        private System.Windows.Forms.Label GridFileName_Label;
        private System.Windows.Forms.TextBox GridRowDelimiter_TextBox;
        private System.Windows.Forms.Label GridColumnDelimiter_Label;
        private System.Windows.Forms.Label GridRowDelimiter_Label;
        private System.Windows.Forms.TextBox GridColumnDelimiter_TextBox;
        private System.Windows.Forms.CheckBox GridOutputHeaders_CheckBox;
        private System.Windows.Forms.CheckBox GridToSeparateOutputFile_CheckBox;
        private System.Windows.Forms.Label GridSeparateOutputPath_Label;
        private System.Windows.Forms.TextBox GridSeparateOutputPath_TextBox;
        private System.Windows.Forms.Button GridSeparateOutputPathBrowse_Button;
        private System.Windows.Forms.CheckBox GridRowsOnNewLine_CheckBox;
        private System.Windows.Forms.CheckBox GridRemoveOutputRowDelimiters_CheckBox;
        private System.Windows.Forms.ComboBox GridOutputFormat_ComboBox;
        private System.Windows.Forms.CheckBox QuoteOutput_CheckBox;
        private System.Windows.Forms.ComboBox DataRowInclusion_ComboBox;
        private System.Windows.Forms.Label SkipStartPages_Label;
        /// <summary>
        /// Holds the two NumericUpDown controls for the number of pages skipped at the start and at
        /// the end.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel SkipPages_LayoutPanel;
        private System.Windows.Forms.NumericUpDown SkipStartPages_UpDown;
        private System.Windows.Forms.Label SkipEndPages_Label;
        private System.Windows.Forms.NumericUpDown SkipEndPages_UpDown;
    }
}
