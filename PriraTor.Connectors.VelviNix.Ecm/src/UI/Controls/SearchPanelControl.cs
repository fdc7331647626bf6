/*
 * Builds and manages a panel of search criteria rows for one content-server view: a header with
 * the view name, an expand/collapse toggle and a close button, above a one-column table holding
 * one SearchRowControl per field. Initialise must run first to supply the client, logger and
 * context. SetupRows then stores the view, its fields and its search settings, clears the table
 * and refills it. It uses either configured fields merged with saved rows or saved rows alone, and
 * falls back to a single row for the first view field. Each row's add, edit, delete and key events
 * come back to handlers here, which pick fields through a list dialog, rebuild rows and then
 * re-align label widths and button visibility. GetSearchRowCriteria and GetSearchRowCriteriaToSave
 * read the rows back from top to bottom, for running a search or for saving one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using PriraTor.Connectors.VelviNix.Ecm.UI.Models;
using PriraTor.Connectors.VelviNix.Ecm.UI.Resources;
using ActionResult = PriraTor.Connectors.Sdk.Client.ActionResult;
using IContext = PriraTor.Connectors.Sdk.Client.IContext;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Controls
{
    public class SearchPanelControl : UserControl
    {
        #region Fields

        /// <summary>
        ///     T1 ECM Client
        /// </summary>
        private IEcmClient _client;

        /// <summary>
        ///     Logger
        /// </summary>
        private ILogger _logger;

        /// <summary>
        ///     Application execution context
        /// </summary>
        private IContext _context;

        /// <summary>
        ///     The view into within the content server which we search
        /// </summary>
        private ViewFieldInfo[] _viewFields;

        /// <summary>
        ///     Flag to specify whether should expand or collapse the entire search criteria panel.
        ///     Velvinix uses the term "Rows" here, we use expand/collapse to avoid conflict with terminology used within multiple fields.
        /// </summary>
        private bool _isExpanded = true;

        /// <summary>
        ///     Information for the view we are searching
        /// </summary>
        private ViewLevelInfo _viewInfo;

        /// <summary>
        /// Optional per-view configuration. When null, every row gets default text box settings and
        /// no row counts as locked.
        /// </summary>
        private ViewSearchSettings _viewSearchSettings;

        /// <summary>
        ///     Flag to specify whether restricted fields are may be deleted, changed or duplicated by the user.
        /// </summary>
        private bool _lockDisplayFields;

        /// <summary>
        /// Owns the tooltip created in InitializeComponent, so Dispose releases it through this
        /// container.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel SearchRows_TableLayoutPanel;
        private TableLayoutPanel Main_TableLayoutPanel;
        private TableLayoutPanel Header_TableLayoutPanel;
        private Label ViewName_Label;
        private Button ExpandCollapse_Button;
        private Button Close_Button;
        private ToolTip SearchPanel_ToolTip;

        #endregion

        #region Constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        public SearchPanelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised with this panel as sender when the header close button is clicked; the owner
        /// decides what closing means.
        /// </summary>
        public event EventHandler CloseButtonClick;

        #endregion

        #region Initialisation

        /// <summary>
        /// Must run before SetupRows, SetFocus or any row event, because those use _logger and
        /// _context without checking for null.
        /// </summary>
        internal void Initialise(IEcmClient client, IContext context)
        {
            _client = client;
            // The same context object fills both fields, so it serves as the logger as well as the
            // execution context.
            _logger = context;
            _context = context;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Returns the view info for the currently bound search panel view
        /// </summary>
        /// <remarks>You may use ViewInfo.Id to persist your bound view for retrieving it back later</remarks>
        public ViewLevelInfo ViewInfo => _viewInfo;

        #endregion

        #region Public Methods

        /// <summary>
        /// Always removes index 0 until the table is empty, because each removal shifts the
        /// remaining controls down. The handlers are detached before each row is disposed, so the
        /// panel keeps no subscriptions to it.
        /// </summary>
        public void ClearSearchRows()
        {
            SuspendLayout();
            while (SearchRows_TableLayoutPanel.Controls.Count > 0)
            {
                // Every control in this table is added by AddSearchCriteriaRow, so the cast yields
                // a row.
                var c = SearchRows_TableLayoutPanel.Controls[0] as SearchRowControl;
                c.AddRowClick -= SearchRowControl_AddRowClick;
                c.DeleteRowClick -= SearchRowControl_DeleteRowClick;
                c.FieldValueKeyDown -= SearchRowControl_FieldValueKeyDown;
                SearchRows_TableLayoutPanel.Controls.Remove(c);
                c.Dispose();
            }

            ResumeLayout();
        }

        /// <summary>
        ///     Sets focus to first search field value
        /// </summary>
        public void SetFocus()
        {
            // Guard needed because indexing [0] on an empty ordered array would throw.
            if (SearchRows_TableLayoutPanel.Controls.Count > 0)
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Focusing on first search criteria row");
                // Uses visual row order rather than Controls order, since an edited row is
                // inserted at its old position and may sit later in the collection.
                GetSearchRowControlsByRowOrder()[0].SetFocus();
            }
        }

        public bool IsExpanded => _isExpanded;

        public void ExpandCollapse(bool expand)
        {
            // XOR makes the call a no-op when the requested state already holds; for example,
            // expand = true while expanded gives false and nothing is redrawn.
            if (expand ^ IsExpanded)
            {
                SuspendLayout();
                // Drawing stays suspended so that hiding the rows and swapping the icon repaint
                // only once.
                FormUtil.SuspendDrawing(this);

                SearchRows_TableLayoutPanel.Visible = expand;
                ExpandCollapse_Button.Image = expand ? Icons.Collapse : Icons.Expand;
                _isExpanded = expand;

                ResumeLayout();
                FormUtil.ResumeDrawing(this);
            }
        }

        /// <summary>
        /// Stores the arguments in fields before building rows, because
        /// GetOrCreateFieldSearchSettings, UseViewSearchSettingsFields and
        /// UpdateSearchRowControlButtons read them. An empty field array leaves the panel as it
        /// was. Exceptions are logged and not rethrown, and the finally block always resumes layout
        /// and drawing.
        /// </summary>
        public void SetupRows(ViewLevelInfo view_info, ViewFieldInfo[] field_array, ViewSearchSettings view_search_settings, bool lock_display_fields, IList<SavedSearchRowCriteria> saved_search_rows, bool enable_close_button)
        {
            if (field_array.Length == 0)
            {
                _logger.LogDebugMessage(LogLevel.Warning, "View fields parameter is null, aborting operation");
                return;
            }

            try
            {
                _viewInfo = view_info;
                _viewFields = field_array;
                _viewSearchSettings = view_search_settings;
                _lockDisplayFields = lock_display_fields;

                FormUtil.SuspendDrawing(this);
                SuspendLayout();

                // Basic setup

                ViewName_Label.Text = view_info.DisplayName;
                // Set directly as well, because ExpandCollapse below changes nothing when the
                // panel is already expanded.
                ExpandCollapse_Button.Image = Icons.Collapse;
                Close_Button.Enabled = enable_close_button;
                // Reopens a panel the user had collapsed, so each newly bound view starts
                // expanded.
                ExpandCollapse(true);

                // Add Rows

                ClearSearchRows();

                // Picks the row source: configured fields (with saved values merged in) or the
                // saved rows on their own.
                if (UseViewSearchSettingsFields(saved_search_rows))
                {
                    AddViewSearchSettingsFieldRows(saved_search_rows);
                }
                else
                {
                    // Add rows for the saved search values

                    AddSearchRows(saved_search_rows);
                }

                // If no search rows added then add the default search row

                if (SearchRows_TableLayoutPanel.Controls.Count == 0)
                {
                    // The logged name comes from GetViewDefaultFieldName; the row below uses the
                    // first view field.
                    _logger.LogDebugMessage(LogLevel.Trace, "Adding default search row, Field = " + GetViewDefaultFieldName());
                    // _viewFields[0] exists here because an empty array returned early. The row
                    // gets one empty search value.
                    AddSearchCriteriaRow(_viewFields[0], new[] {""});
                }

                // Setup other controls - align search controls according to width of display labels

                AlignSearchRowInputControls();
                // Must run after all rows are added, since the add button is shown only on the
                // last row.
                UpdateSearchRowControlButtons();
            }
            catch (Exception e)
            {
                _logger.LogException(LogLevel.Warning, e);
            }
            finally
            {
                ResumeLayout();
                FormUtil.ResumeDrawing(this);
            }
        }

        /// <summary>
        /// Each row is saved with its QueryName and view level, in top-to-bottom order. On reload,
        /// AddSearchRows and AddViewSearchSettingsFieldRows match these names against QueryName
        /// first, then FieldName.
        /// </summary>
        public List<SavedSearchRowCriteria> GetSearchRowCriteriaToSave()
        {
            var rows = new List<SavedSearchRowCriteria>();

            foreach (var r in GetSearchRowControlsByRowOrder())
            {
                rows.Add(new SavedSearchRowCriteria
                {
                    FieldName = r.FieldInfo.QueryName,
                    ViewLevel = r.FieldInfo.ViewLevel,

                    SearchValue1 = r.SearchValue1,
                    SearchValue2 = r.SearchValue2,
                    SearchValue3 = r.SearchValue3,
                    AndSearch = r.AndSearch
                });
            }

            return rows;
        }

        /// <summary>
        /// Copies each row's field info, its effective search settings and its values, in visual
        /// order. The result starts as an empty array, so a panel without rows yields length zero
        /// rather than null.
        /// </summary>
        public SearchRowCriteria[] GetSearchRowCriteria()
        {
            var search_parameters = new SearchRowCriteria[0];

            var rows = GetSearchRowControlsByRowOrder();
            foreach (var control in rows)
            {
                var info = new SearchRowCriteria
                {
                    FieldInfo = control.FieldInfo,
                    SearchSettings = control.SearchSettings,
                    SearchValue1 = control.SearchValue1,
                    SearchValue2 = control.SearchValue2,
                    SearchValue3 = control.SearchValue3,
                    AndSearch = control.AndSearch
                };

                ArrayUtil.Append(ref search_parameters, info);
            }

            return search_parameters;
        }

        #endregion

        #region Private properties and Methods

        /// <summary>
        ///     Retrieves an array of field names for the currently added search criteria rows
        /// </summary>
        private string[] GetCurrentSearchFieldNames()
        {
            // Order is not guaranteed here; the result is used only to test which fields are
            // already shown.
            return SearchRows_TableLayoutPanel.Controls.Cast<SearchRowControl>().Select(x => x.FieldInfo.QueryName)
                .ToArray();
        }

        /// <summary>
        ///     Adds a new search criteria row
        /// </summary>
        private void AddSearchCriteriaRow(ViewFieldInfo field_info, string[] search_values, bool? and_search = null, int insert_at_row = -1)
        {
            // This check sits outside the try block, so the exception reaches the caller. The add
            // and edit handlers catch it when a chosen caption matches no field.
            if (field_info == null)
            {
                throw new ArgumentNullException("field_info", "Parameter is mandatory");
            }

            SearchRows_TableLayoutPanel.SuspendLayout();
            // AddRows lets the one-column table grow by a row for each control added.
            SearchRows_TableLayoutPanel.GrowStyle = TableLayoutPanelGrowStyle.AddRows;

            try
            {
                var search_settings = GetOrCreateFieldSearchSettings(field_info);

                // Replace placeholders, e.g. {lookupvalue1}

                search_values = search_values?.Select(v => _context.ReplacePlaceholders(v)).ToArray();

                // Setup controls

                var row = new SearchRowControl();
                // The row lays itself out once, after SetupRow and the sizing properties are
                // applied.
                row.SuspendLayout();
                row.SetupRow(field_info, search_settings, search_values, and_search);
                row.Dock = DockStyle.Fill;
                row.AutoSize = true;
                row.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                row.Margin = new Padding(0);
                row.ResumeLayout();

                // New rows start with delete and edit hidden. The caller's
                // UpdateSearchRowControlButtons sets the final states once the set of rows is
                // known.
                row.DeleteButtonVisible = false;
                row.EditButtonVisible = false;
                row.EditButtonVisible = false;

                // Add events

                row.AddRowClick += SearchRowControl_AddRowClick;
                // Each subscription here is detached in RemoveSearchRow before the row is removed.
                row.EditRowClick += SearchRowControl_EditRowClick;
                row.DeleteRowClick += SearchRowControl_DeleteRowClick;
                row.FieldValueKeyDown += SearchRowControl_FieldValueKeyDown;

                // Add to layout

                if (insert_at_row == -1)
                {
                    // -1 appends at the next free cell. Any other value places the row in column 0
                    // at that row, which the edit handler uses to refill the slot it just emptied.
                    SearchRows_TableLayoutPanel.Controls.Add(row);
                }
                else
                {
                    // Insert search row set at specific row (used for changing field for existing row)
                    SearchRows_TableLayoutPanel.Controls.Add(row, 0, insert_at_row);
                }
            }
            catch (Exception e)
            {
                // A failure while building the row is logged, and the row is not added to the
                // table.
                _logger.LogException(LogLevel.Warning, e);
            }

            // Reached after a logged failure too, so the table's layout is never left suspended.
            SearchRows_TableLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Looks for a configured entry by QueryName and then by FieldName, at the field's view
        /// level. If none exists, it builds plain text-box settings keyed by QueryName, with the
        /// caption as display name and no extra query fields.
        /// </summary>
        private FieldSearchSettings GetOrCreateFieldSearchSettings(ViewFieldInfo field_info)
        {
            if (_viewSearchSettings != null)
            {
                var field_settings = _viewSearchSettings.FindFieldByNameAndLevel(field_info.QueryName, field_info.ViewLevel) ?? _viewSearchSettings.FindFieldByNameAndLevel(field_info.FieldName, field_info.ViewLevel);
                if (field_settings != null)
                {
                    return field_settings;
                }
            }

            return new FieldSearchSettings(field_info.QueryName)
            {
                DisplayName = field_info.Caption,
                ViewLevel = field_info.ViewLevel,
                InputType = FieldInputTypes.TextBox,
                ComparisonType = FieldComparisonTypes.Default,
                AdditionalQueryFields = null
            };
        }

        /// <summary>
        ///     An array of view fields not be searched on in this bound view
        /// </summary>
        private string[] GetAvailableFieldCaptions()
        {
            // Lists captions of fields that have no row yet, so the add and edit dialogs cannot
            // offer a field that is already shown.
            var current_fields = GetCurrentSearchFieldNames();

            return _viewFields
                .Where(field => !ArrayUtil.Contains(current_fields, field.QueryName))
                .Select(field => field.Caption)
                .ToArray();
        }

        /// <summary>
        ///     Handles the scenario where the user wants to change the field of the search criteria row
        /// </summary>
        private void SearchRowControl_EditRowClick(object sender, EventArgs e)
        {
            // The field is replaced in place: the old row is removed and a new one added at the
            // same table row. For example, editing the second row (Row 1) puts the chosen field
            // back at Row 1. The new row starts with an empty value; the old value is not carried
            // over.
            FormUtil.SuspendDrawing(this);
            SuspendLayout();

            try
            {
                var available_fields = GetAvailableFieldCaptions();

                _logger.LogDebugMessage(LogLevel.Trace, "Prompting user to select field to change to");
                // Only OK changes anything; cancelling the dialog leaves the rows as they were.
                if (_context.FormTools.ShowChooseFromListForm("Change To Field", "", available_fields, "", out var selected_caption, null, this) == ActionResult.OK)
                {
                    // Replace existing search criteria field

                    var existing_row = SearchRows_TableLayoutPanel.GetPositionFromControl((Control) sender);
                    // The position is read before removal, because GetPositionFromControl needs
                    // the control to still be in the table.
                    RemoveSearchRow((SearchRowControl) sender);

                    // Retrieve field info for the corresponding caption

                    var field_info = GetViewFieldInfoByCaption(_viewFields, selected_caption);

                    // Add new search criteria row in place of existing

                    AddSearchCriteriaRow(field_info, new[] {""}, null, existing_row.Row);
                    // The new field's label may be wider or narrower, so widths and buttons are
                    // recalculated.
                    AlignSearchRowInputControls();
                    UpdateSearchRowControlButtons();
                }
            }
            catch (Exception err)
            {
                _logger.LogException(LogLevel.Warning, err);
            }

            // Outside the try block, but the catch swallows errors, so layout and drawing always
            // resume.
            ResumeLayout();
            FormUtil.ResumeDrawing(this);
        }

        /// <summary>
        ///     Handles the scenario where the user would like to add another search field
        /// </summary>
        private void SearchRowControl_AddRowClick(object sender, EventArgs e)
        {
            // The chosen field is appended at the bottom. It becomes the last row, so
            // UpdateSearchRowControlButtons moves the add button onto it.
            FormUtil.SuspendDrawing(this);
            SuspendLayout();

            try
            {
                var available_fields = GetAvailableFieldCaptions();

                _logger.LogDebugMessage(LogLevel.Trace, "Prompting user for search field");
                if (_context.FormTools.ShowChooseFromListForm("Add Search Field", "", available_fields, "", out var selected_caption, null, this) == ActionResult.OK)
                {
                    var field_info = GetViewFieldInfoByCaption(_viewFields, selected_caption);
                    AddSearchCriteriaRow(field_info, new[] {""});
                    AlignSearchRowInputControls();
                    UpdateSearchRowControlButtons();
                }
            }
            catch (Exception err)
            {
                _logger.LogException(LogLevel.Warning, err);
            }

            ResumeLayout();
            FormUtil.ResumeDrawing(this);
        }

        /// <summary>
        ///     Handles the scenario where the user wants to remove a search criteria row
        /// </summary>
        private void SearchRowControl_DeleteRowClick(object sender, EventArgs e)
        {
            FormUtil.SuspendDrawing(this);
            SuspendLayout();

            // The check ignores a click from a row that is no longer in the table.
            if (SearchRows_TableLayoutPanel.Controls.Contains((Control) sender))
            {
                RemoveSearchRow((SearchRowControl) sender);
                AlignSearchRowInputControls();
                UpdateSearchRowControlButtons();
            }

            ResumeLayout();
            FormUtil.ResumeDrawing(this);
        }

        /// <summary>
        /// Detaches all four handlers and takes the row out of the table. After this the row raises
        /// no further events into the panel.
        /// </summary>
        private void RemoveSearchRow(SearchRowControl row)
        {
            row.AddRowClick -= SearchRowControl_AddRowClick;
            row.EditRowClick -= SearchRowControl_EditRowClick;
            row.DeleteRowClick -= SearchRowControl_DeleteRowClick;
            row.FieldValueKeyDown -= SearchRowControl_FieldValueKeyDown;
            SearchRows_TableLayoutPanel.Controls.Remove(row);
            // Disposed once the current event, which the row raised, has finished.
            BeginInvoke(new Action(row.Dispose));
        }

        private SearchRowControl GetSearchCriteriaRow(int row_index)
        {
            // Out-of-range indexes give null. With three rows, Down on index 2 asks for index 3
            // and Up on index 0 asks for -1, and both do nothing.
            if (SearchRows_TableLayoutPanel.Controls.Count > 0 && row_index >= 0 && row_index < SearchRows_TableLayoutPanel.Controls.Count)
            {
                return GetSearchRowControlsByRowOrder()[row_index];
            }

            return null;
        }

        /// <summary>
        /// Returns true only when configured fields exist and either the fields are locked or
        /// nothing was saved. For example, configured fields with lock off and one saved row gives
        /// false, so the saved rows are used alone; with no saved rows it gives true.
        /// </summary>
        private bool UseViewSearchSettingsFields(IList<SavedSearchRowCriteria> saved_search_rows)
        {
            saved_search_rows = saved_search_rows.NonNull();

            // Check whether configuration should use fields from ViewSearchSettings
            // The default is to ignore ViewSearchSettings.Fields and use the display fields defined by the content server

            if (_viewSearchSettings != null && _viewSearchSettings.Fields != null && _viewSearchSettings.Fields.Any())
            {
                // Return true if the configuration specifies the search fields to show, the fields will be locked.
                // Search parameters will not be saved with restricted fields.

                if (_lockDisplayFields || saved_search_rows.Count() == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A null list adds nothing. Saved rows whose field no longer exists at that view level are
        /// skipped without logging.
        /// </summary>
        private void AddSearchRows(IList<SavedSearchRowCriteria> saved_search_rows)
        {
            if (saved_search_rows == null)
            {
                return;
            }

            foreach (var row in saved_search_rows)
            {
                if (ViewFieldInfoExists(_viewFields, row.FieldName, row.ViewLevel))
                {
                    // Always three values, matching the three saved slots, even when some are
                    // null.
                    var search_values = new[] {row.SearchValue1, row.SearchValue2, row.SearchValue3};

                    _logger.LogDebugMessage(LogLevel.Trace, $"Adding saved search row: Field='{row.FieldName}', ViewLevel={row.ViewLevel} SearchValues='{string.Join("||", search_values)}' AndSearch={row.AndSearch}");
                    AddSearchCriteriaRow(GetViewFieldInfoByName(_viewFields, row.FieldName, row.ViewLevel), search_values, row.AndSearch);
                }
            }
        }

        /// <summary>
        /// Works in two passes. First, configured fields are added in configuration order, with
        /// saved values overriding the defaults. Then any saved rows whose field is not yet on the
        /// panel are added.
        /// </summary>
        private void AddViewSearchSettingsFieldRows(IList<SavedSearchRowCriteria> saved_search_rows)
        {
            saved_search_rows = saved_search_rows.NonNull();

            // When using the fields specified in the settings, the settings take precedence
            // and the fields are always added even if not populated in the search parameters.
            // E.g. saved search 'Last 30 Days' with a "Date Created Between" search field requiring both the TO and FROM dates being set.
            // If the user does not set either date then the field will not be saved in the search parameters.

            if (_viewSearchSettings != null && _viewSearchSettings.Fields.Count > 0)
            {
                // Add the search config fields
                foreach (var field_settings in _viewSearchSettings.Fields)
                {
                    // Configured fields that the view does not have are logged and skipped.
                    var field_info = GetViewFieldInfoByName(_viewFields, field_settings.FieldName, field_settings.ViewLevel);
                    if (field_info == null)
                    {
                        _logger.LogDebugMessage(LogLevel.Info, $"View field '{field_settings.FieldName}' does not exist");
                        continue;
                    }

                    // A single default value; placeholders in it are replaced later in
                    // AddSearchCriteriaRow.
                    var search_values = new[] {field_settings.DefaultValue};
                    bool? and_search = null;

                    // If the field has saved search settings then use those saved settings (overriding the defaults supplied by the settings)

                    var saved_search_row = saved_search_rows.FirstOrDefault(r => (string.Equals(r.FieldName, field_info.QueryName, StringComparison.CurrentCultureIgnoreCase) || string.Equals(r.FieldName, field_info.FieldName, StringComparison.CurrentCultureIgnoreCase)) && r.ViewLevel == field_info.ViewLevel);
                    // The saved row was matched by QueryName or FieldName, ignoring case, at the
                    // same view level. Its three values and its AndSearch flag replace the
                    // configured default.
                    if (saved_search_row != null)
                    {
                        search_values = new[] {saved_search_row.SearchValue1, saved_search_row.SearchValue2, saved_search_row.SearchValue3};
                        and_search = saved_search_row.AndSearch;
                    }

                    _logger.LogDebugMessage(LogLevel.Trace, $"Adding configured search row: Field='{field_settings.FieldName}' ViewLevel={field_settings.ViewLevel} SearchValues='{string.Join("||", search_values)}' AndSearch={and_search}");
                    AddSearchCriteriaRow(field_info, search_values, and_search);
                }

                // Add saved search fields not present in the ViewSearchSettings (since ViewSearchSettings take precedence)

                foreach (var saved_search_row in saved_search_rows)
                {
                    // Check that this saved_search_row has not been configured in the search settings

                    var field_info = GetViewFieldInfoByName(_viewFields, saved_search_row.FieldName, saved_search_row.ViewLevel);

                    // The else branch skips any field that already has a row, by comparing each
                    // row's FieldInfo with the _viewFields entry. This keeps a saved row for a
                    // configured field from being added twice.
                    if (field_info == null)
                    {
                        _logger.LogDebugMessage(LogLevel.Info, $"View field {saved_search_row.FieldName} does not exist. ViewLevel={saved_search_row.ViewLevel}");
                    }
                    else if (!SearchRows_TableLayoutPanel.Controls.OfType<SearchRowControl>().Any(c => c.FieldInfo == field_info))
                    {
                        var search_values = new[] {saved_search_row.SearchValue1, saved_search_row.SearchValue2, saved_search_row.SearchValue3};
                        _logger.LogDebugMessage(LogLevel.Trace, $"Adding custom search row: Field='{saved_search_row.FieldName}' ViewLevel={saved_search_row.ViewLevel} SearchValues='{string.Join("||", search_values)}' AndSearch={saved_search_row.AndSearch}");
                        AddSearchCriteriaRow(field_info, search_values, saved_search_row.AndSearch);
                    }
                }
            }
        }

        /// <summary>
        /// Starts at 50 pixels and takes the widest label, measured in its row's font plus 10
        /// pixels of padding. For example, labels of 42 and 87 pixels give max(50, 52, 97) = 97.
        /// </summary>
        private int CalculateWidthForSearchRowLabels()
        {
            var max_width = 50;
            foreach (SearchRowControl r in SearchRows_TableLayoutPanel.Controls)
            {
                var text_size = TextRenderer.MeasureText(r.DisplayName, r.Font);
                max_width = Math.Max(max_width, text_size.Width + 10);
            }

            return max_width;
        }

        /// <summary>
        ///     Align search criteria inputs (e.g. date range) according to width of longest label
        /// </summary>
        private void AlignSearchRowInputControls()
        {
            // Every row gets the same label column width so that the input controls line up.
            // Callers run this after each add, edit or removal.
            var width = CalculateWidthForSearchRowLabels();
            foreach (SearchRowControl r in SearchRows_TableLayoutPanel.Controls)
            {
                r.LabelColumnWidth = width;
            }
        }

        /// <summary>
        /// The add button appears only on the last row, and the delete button never on the first.
        /// When display fields are locked, configured fields can be neither deleted nor changed.
        /// </summary>
        private void UpdateSearchRowControlButtons()
        {
            var all_search_rows = GetSearchRowControlsByRowOrder();

            for (var i = 0; i < all_search_rows.Length; i++)
            {
                // Update search value control button states

                var r = all_search_rows[i];
                r.AddButtonVisible = i == all_search_rows.Length - 1;

                if (_lockDisplayFields)
                {
                    // For example, with three rows where only the second is configured: the first
                    // row hides delete, the second hides delete and edit, and the third shows add,
                    // delete and edit.
                    r.DeleteButtonVisible = i > 0 && !IsSearchRowLocked(r.FieldInfo, _viewSearchSettings);
                    r.EditButtonVisible = !IsSearchRowLocked(r.FieldInfo, _viewSearchSettings);
                }
                else
                {
                    r.DeleteButtonVisible = i > 0;
                    r.EditButtonVisible = true;
                }
            }
        }

        /// <summary>
        ///     Returns an array or search rows sorted in row order from top to bottom
        /// </summary>
        private SearchRowControl[] GetSearchRowControlsByRowOrder()
        {
            // Sorts by table position, because Controls order follows insertion: a row re-inserted
            // at Row 1 after an edit comes last in Controls.
            return SearchRows_TableLayoutPanel.Controls.OfType<SearchRowControl>()
                .OrderBy(x => SearchRows_TableLayoutPanel.GetPositionFromControl(x).Row).ToArray();
        }

        /// <summary>
        /// Used only in the log message for the default row. Returns the first configured field
        /// when there is one, otherwise the first view field, or null when there are no view
        /// fields.
        /// </summary>
        private string GetViewDefaultFieldName()
        {
            if (_viewSearchSettings != null && _viewSearchSettings.Fields != null && _viewSearchSettings.Fields.Count > 0)
            {
                return _viewSearchSettings.Fields[0].FieldName;
            }

            return _viewFields.Length > 0 ? _viewFields[0].FieldName : null;
        }

        /// <summary>
        ///     Keyboard Event, allow user to press the up or down arrow to change to the previous or next search criteria row
        /// </summary>
        private void SearchRowControl_FieldValueKeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move focus by visual row order; any other key is passed to the panel's
            // own OnKeyDown.
            var row = sender as SearchRowControl;

            if (e.KeyCode == Keys.Down)
            {
                // Change focus to the search field of the search criteria row below

                if (SearchRows_TableLayoutPanel.Controls.Contains(row))
                {
                    // The Contains check above ensures the row is found, so IndexOf does not
                    // return -1 here.
                    var row_index = Array.IndexOf(GetSearchRowControlsByRowOrder(), row);
                    var next_row = GetSearchCriteriaRow(row_index + 1);
                    next_row?.Focus();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Change focus to the search field of the search criteria row above

                if (SearchRows_TableLayoutPanel.Controls.Contains(row))
                {
                    var row_index = Array.IndexOf(GetSearchRowControlsByRowOrder(), row);
                    var prev_row = GetSearchCriteriaRow(row_index - 1);
                    prev_row?.Focus();
                }
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// A row is locked when a configured entry exists for its QueryName or FieldName at the
        /// same view level. Null settings lock nothing.
        /// </summary>
        private static bool IsSearchRowLocked(ViewFieldInfo field_info, ViewSearchSettings view_search_settings)
        {
            if (view_search_settings != null)
            {
                if (view_search_settings.FindFieldByNameAndLevel(field_info.QueryName, field_info.ViewLevel) != null)
                {
                    return true;
                }

                if (view_search_settings.FindFieldByNameAndLevel(field_info.FieldName, field_info.ViewLevel) != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns null for an empty array. A QueryName match wins over a FieldName match; both
        /// ignore case under the current culture and require the same view level.
        /// </summary>
        private static ViewFieldInfo GetViewFieldInfoByName(ViewFieldInfo[] field_array, string field_name, int view_level)
        {
            if (field_array.Length == 0)
            {
                return null;
            }

            // Find by QueryName first, then by FieldName
            var view = field_array.FirstOrDefault(field => field.QueryName.Equals(field_name, StringComparison.CurrentCultureIgnoreCase) && view_level == field.ViewLevel);
            if (view == null)
            {
                view = field_array.FirstOrDefault(field => field.FieldName.Equals(field_name, StringComparison.CurrentCultureIgnoreCase) && view_level == field.ViewLevel);
            }

            return view;
        }

        private static ViewFieldInfo GetViewFieldInfoByCaption(ViewFieldInfo[] field_array, string field_caption)
        {
            if (field_array.Length == 0)
            {
                return null;
            }

            // The first caption match wins. Null when none matches, which AddSearchCriteriaRow
            // turns into an ArgumentNullException.
            return field_array.FirstOrDefault(view => view.Caption.Equals(field_caption, StringComparison.CurrentCultureIgnoreCase));
        }

        private static bool ViewFieldInfoExists(ViewFieldInfo[] field_array, string field_name, int view_level)
        {
            return GetViewFieldInfoByName(field_array, field_name, view_level) != null;
        }

        private void ExpandCollapse_Button_Click(object sender, EventArgs e)
        {
            // Toggles the current state, so each click flips between expanded and collapsed.
            ExpandCollapse(!IsExpanded);
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            // The null-conditional call means a click with no subscribers does nothing.
            CloseButtonClick?.Invoke(this, e);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The container holds the tooltip; the base call disposes child controls still in the
        /// panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a main table with an auto-sized header row above the rows table, which fills
        /// the rest. The header has three columns: the expand button, a stretching label, and the
        /// close button. The rows table starts with one row and grows as rows are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.SearchRows_TableLayoutPanel = new TableLayoutPanel();
            this.Main_TableLayoutPanel = new TableLayoutPanel();
            this.Header_TableLayoutPanel = new TableLayoutPanel();
            this.Close_Button = new Button();
            this.ViewName_Label = new Label();
            this.ExpandCollapse_Button = new Button();
            this.SearchPanel_ToolTip = new ToolTip(this.components);
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Header_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchRows_TableLayoutPanel
            // 
            this.SearchRows_TableLayoutPanel.AutoSize = true;
            this.SearchRows_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SearchRows_TableLayoutPanel.BackColor = Color.Transparent;
            this.SearchRows_TableLayoutPanel.ColumnCount = 1;
            this.SearchRows_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.SearchRows_TableLayoutPanel.Dock = DockStyle.Fill;
            this.SearchRows_TableLayoutPanel.Location = new Point(4, 28);
            this.SearchRows_TableLayoutPanel.MinimumSize = new Size(0, 30);
            this.SearchRows_TableLayoutPanel.Name = "SearchRows_TableLayoutPanel";
            this.SearchRows_TableLayoutPanel.RowCount = 1;
            this.SearchRows_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.SearchRows_TableLayoutPanel.Size = new Size(583, 30);
            this.SearchRows_TableLayoutPanel.TabIndex = 1;
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.BackColor = Color.White;
            this.Main_TableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.SearchRows_TableLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Header_TableLayoutPanel, 0, 0);
            this.Main_TableLayoutPanel.Dock = DockStyle.Top;
            this.Main_TableLayoutPanel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Main_TableLayoutPanel.Location = new Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Size = new Size(591, 62);
            this.Main_TableLayoutPanel.TabIndex = 2;
            // 
            // Header_TableLayoutPanel
            // 
            this.Header_TableLayoutPanel.AutoSize = true;
            this.Header_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Header_TableLayoutPanel.BackColor = Color.FromArgb(150, 180, 255);
            this.Header_TableLayoutPanel.ColumnCount = 3;
            this.Header_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.Header_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Header_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.Header_TableLayoutPanel.Controls.Add(this.ExpandCollapse_Button, 0, 0);
            this.Header_TableLayoutPanel.Controls.Add(this.Close_Button, 2, 0);
            this.Header_TableLayoutPanel.Controls.Add(this.ViewName_Label, 1, 0);
            this.Header_TableLayoutPanel.Dock = DockStyle.Fill;
            this.Header_TableLayoutPanel.Location = new Point(1, 1);
            this.Header_TableLayoutPanel.Margin = new Padding(0);
            this.Header_TableLayoutPanel.Name = "Header_TableLayoutPanel";
            this.Header_TableLayoutPanel.RowCount = 1;
            this.Header_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Header_TableLayoutPanel.Size = new Size(589, 23);
            this.Header_TableLayoutPanel.TabIndex = 2;
            // 
            // Close_Button
            // 
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Close_Button.Cursor = Cursors.Hand;
            this.Close_Button.FlatAppearance.BorderSize = 0;
            this.Close_Button.FlatStyle = FlatStyle.Flat;
            this.Close_Button.Image = Icons.Remove;
            this.Close_Button.Location = new Point(567, 0);
            this.Close_Button.Margin = new Padding(0);
            this.Close_Button.MinimumSize = new Size(16, 16);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new Size(22, 22);
            this.Close_Button.TabIndex = 9;
            this.Close_Button.TabStop = false;
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new EventHandler(this.Close_Button_Click);
            // 
            // ViewName_Label
            // 
            this.ViewName_Label.Anchor = AnchorStyles.Left;
            this.ViewName_Label.AutoSize = true;
            this.ViewName_Label.BackColor = Color.Transparent;
            this.ViewName_Label.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ViewName_Label.Location = new Point(26, 5);
            this.ViewName_Label.Margin = new Padding(3, 0, 0, 0);
            this.ViewName_Label.Name = "ViewName_Label";
            this.ViewName_Label.Size = new Size(64, 13);
            this.ViewName_Label.TabIndex = 7;
            this.ViewName_Label.Text = "View Name";
            this.ViewName_Label.TextAlign = ContentAlignment.BottomLeft;
            // 
            // ExpandCollapse_Button
            // 
            this.ExpandCollapse_Button.Anchor = AnchorStyles.None;
            this.ExpandCollapse_Button.AutoSize = true;
            this.ExpandCollapse_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ExpandCollapse_Button.Cursor = Cursors.Hand;
            this.ExpandCollapse_Button.FlatAppearance.BorderSize = 0;
            this.ExpandCollapse_Button.FlatStyle = FlatStyle.Flat;
            this.ExpandCollapse_Button.Image = Icons.Collapse;
            this.ExpandCollapse_Button.Location = new Point(0, 0);
            this.ExpandCollapse_Button.Margin = new Padding(0);
            this.ExpandCollapse_Button.MinimumSize = new Size(16, 16);
            this.ExpandCollapse_Button.Name = "ExpandCollapse_Button";
            this.ExpandCollapse_Button.Size = new Size(23, 23);
            this.ExpandCollapse_Button.TabIndex = 8;
            this.ExpandCollapse_Button.TabStop = false;
            this.SearchPanel_ToolTip.SetToolTip(this.ExpandCollapse_Button, "Expand/Collapse Item");
            this.ExpandCollapse_Button.UseVisualStyleBackColor = true;
            this.ExpandCollapse_Button.Click += new EventHandler(this.ExpandCollapse_Button_Click);
            // 
            // SearchPanelControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.MinimumSize = new Size(200, 20);
            this.Name = "SearchPanelControl";
            this.Size = new Size(591, 68);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Header_TableLayoutPanel.ResumeLayout(false);
            this.Header_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
