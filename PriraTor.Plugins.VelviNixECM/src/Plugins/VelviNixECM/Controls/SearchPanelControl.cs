/*
 * Builds and runs a collapsible search panel in which each search row is a SearchRowControl inside
 * a single-column table. SetupRows is the entry point: it stores the view's fields and search
 * settings, then fills rows from the configured fields, from the previous search, or from one
 * fallback row. The add, edit and delete handlers change the row set through a choose-from-list
 * dialog, then re-align the labels and recompute which buttons each row shows. Callers read the
 * result back in row order through either GetSearchRowCriteria overload. Initialise must supply
 * the connection before any rows are built.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.VelviNixECM.RenbeVia;
using PriraTor.Plugins.VelviNixECM.Properties;
using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.VelviNixECM.Controls
{
    public class SearchPanelControl : UserControl
    {
        private const string SEARCH_ROW_VALUE_DELIMITER = "||"; // A 2-char delimiter between each search field's values
        /// <summary>
        /// Set only by Initialise. AddSearchCriteriaRow and the dialogs use it, so it must be set
        /// before SetupRows or the row handlers run.
        /// </summary>
        private Connection _connection;

        /// <summary>
        /// Starts true because the search rows table is visible when the control is created.
        /// </summary>
        private bool _isExpanded = true;

        /// <summary>
        /// The four fields below are set only by SetupRows, and every later lookup, dialog list and
        /// button rule reads them.
        /// </summary>
        private ViewFieldInfo[] _viewFields;
        private ViewLevelInfo _viewInfo;
        private ViewSearchSettings _viewSearchSettings;
        private bool _lockDisplayFields;

        /// <summary>
        /// Holds the tooltip created in InitializeComponent so that Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel SearchRows_TableLayoutPanel;
        private TableLayoutPanel Main_TableLayoutPanel;
        private TableLayoutPanel Header_TableLayoutPanel;
        private Label ViewName_Label;
        private Button ExpandCollapse_Button;
        private Button Close_Button;
        private ToolTip SearchPanel_ToolTip;

        /// <summary>
        /// Raised by Close_Button_Click with this panel as sender. The panel does not remove
        /// itself; the subscriber decides what closing means.
        /// </summary>
        public event EventHandler CloseButtonClick;

        public SearchPanelControl()
        {
            InitializeComponent();
        }

        internal void Initialise(Connection connection)
        {
            _connection = connection;
        }

        public ViewLevelInfo ViewInfo
        {
            get
            {
                return _viewInfo;
            }
        }

        /// <summary>
        /// Removes rows from index 0 until the table is empty, unhooking this panel's handlers and
        /// disposing each row. Layout is suspended so the table is not re-laid out once per removed
        /// row.
        /// </summary>
        public void ClearSearchRows()
        {
            SuspendLayout();

            while (SearchRows_TableLayoutPanel.Controls.Count > 0)
            {
                SearchRowControl row_control = SearchRows_TableLayoutPanel.Controls[0] as SearchRowControl;
                row_control.AddRowClick -= SearchRowControl_AddRowClick;
                row_control.DeleteRowClick -= SearchRowControl_DeleteRowClick;
                row_control.FieldValueKeyDown -= SearchRowControl_FieldValueKeyDown;
                SearchRows_TableLayoutPanel.Controls.Remove(row_control);
                row_control.Dispose();
            }

            ResumeLayout();
        }

        ///<summary>
        /// Set the focus on the first search row control
        ///</summary>
        public void SetFocus()
        {
            // Does nothing when there are no rows. Otherwise it focuses the topmost row by row
            // position, which may not be the first control in the collection.
            if (SearchRows_TableLayoutPanel.Controls.Count > 0)
            {
                Connection.Logger.LogInfoDetail("Focusing on first search criteria row");
                GetSearchRowControlsByRowOrder()[0].SetFocus();
            }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
        }

        /// <summary>
        /// Acts only when the requested state differs from the current one, so repeated calls with
        /// the same value do not redraw. Both layout and drawing are suspended while the rows'
        /// visibility and the button image change.
        /// </summary>
        public void ExpandCollapse(bool expand)
        {
            if ((expand != IsExpanded))
            {
                this.SuspendLayout();
                FormCode.SuspendDrawing(this);

                SearchRows_TableLayoutPanel.Visible = expand;
                ExpandCollapse_Button.Image = expand
                    ? Resources.Collapse
                    : Resources.Expand;
                _isExpanded = expand;

                this.ResumeLayout();
                FormCode.ResumeDrawing(this);
            }
        }

        /// <summary>
        /// Aborts with a warning when ArrayCode.Length reports no view fields, leaving the earlier
        /// state untouched. Otherwise it stores the settings first, because every helper called
        /// below reads them. Drawing and layout resume in the finally block even when an exception
        /// is logged.
        /// </summary>
        public void SetupRows(ViewLevelInfo view_info, ViewFieldInfo[] field_array, ViewSearchSettings view_search_settings,
            bool lock_display_fields, string[] default_field_names, string[] default_field_values, bool enable_close_button)
        {
            if (ArrayCode.Length(field_array) == 0)
            {
                Connection.Logger.LogWarnSevere("View fields parameter is null, aborting operation");
                return;
            }

            try
            {
                _viewInfo = view_info;
                _viewFields = field_array;
                _viewSearchSettings = view_search_settings;
                _lockDisplayFields = lock_display_fields;

                FormCode.SuspendDrawing(this);
                SuspendLayout();

                ViewName_Label.Text = view_info.DisplayName;
                ExpandCollapse_Button.Image = Resources.Collapse;
                Close_Button.Enabled = enable_close_button;
                // Forces the expanded state so that new rows are never built into a hidden,
                // collapsed panel.
                ExpandCollapse(true);

                ClearSearchRows();

                // Add search row fields using View Search Settings (if defined), or default (previous) search fields
                if (UseViewSearchSettingsFields(default_field_names))
                {
                    AddViewSearchSettingsFieldRows(default_field_names, default_field_values);
                }
                else
                {
                    // Restores only the previous rows whose names still exist in the view;
                    // configured settings still supply their input types through
                    // GetOrCreateFieldSearchSettings.
                    AddSearchRows(default_field_names, default_field_values);
                }

                // If no search criteria row, add default row field
                if (SearchRows_TableLayoutPanel.Controls.Count == 0)
                {
                    Connection.Logger.LogInfoNormal("Adding default search row, Field = " + GetViewDefaultFieldName());
                    // Fallback that guarantees at least one row, using the first view field with
                    // an empty value.
                    AddSearchCriteriaRow(_viewFields[0], "");
                }

                // Alignment and button rules depend on the complete row set, so they run once
                // after all rows are added.
                AlignSearchRowInputControls();
                UpdateSearchRowControlButtons();
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }
            finally
            {
                this.ResumeLayout();
                FormCode.ResumeDrawing(this);
            }
        }

        /// <summary>
        /// Each row contributes its field name and its three values joined with the delimiter. For
        /// example, the values "A", "" and "C" give "A||||C". With no rows the loop never runs and
        /// both outputs stay null.
        /// </summary>
        public void GetSearchRowCriteria(out string[] search_fields, out string[] search_values)
        {
            search_fields = null;
            search_values = null;

            SearchRowControl[] search_row_controls = GetSearchRowControlsByRowOrder();
            foreach (SearchRowControl row_control in search_row_controls)
            {
                string[] search_values_array = new string[] { row_control.SearchValue1, row_control.SearchValue2, row_control.SearchValue3 };
                ArrayCode.Append(ref search_fields, row_control.FieldInfo.FieldName);
                ArrayCode.Append(ref search_values, string.Join(SEARCH_ROW_VALUE_DELIMITER, search_values_array));
            }
        }

        /// <summary>
        /// Structured form of the same data, in row order. Unlike the string overload, it returns
        /// an empty array when there are no rows.
        /// </summary>
        public SearchRowCriteria[] GetSearchRowCriteria()
        {
            SearchRowCriteria[] search_row_criteria_array = new SearchRowCriteria[0];

            SearchRowControl[] search_row_controls = GetSearchRowControlsByRowOrder();
            foreach (SearchRowControl row_control in search_row_controls)
            {
                ArrayCode.Append(ref search_row_criteria_array, new SearchRowCriteria
                    {
                        FieldInfo = row_control.FieldInfo,
                        SearchSettings = row_control.SearchSettings,
                        SearchValue1 = row_control.SearchValue1,
                        SearchValue2 = row_control.SearchValue2,
                        SearchValue3 = row_control.SearchValue3,
                        AndSearch = row_control.AndSearch
                    });
            }

            return search_row_criteria_array;
        }

        /// <summary>
        /// Reads the rows in Controls collection order, not row order. That is enough here because
        /// callers only test whether a name is present.
        /// </summary>
        private string[] GetCurrentSearchFieldNames()
        {
            string[] search_row_fields = new string[0];

            foreach (Control control in SearchRows_TableLayoutPanel.Controls)
            {
                ArrayCode.Append(ref search_row_fields, (control as SearchRowControl).FieldInfo.FieldName);
            }
            return search_row_fields;
        }

        /// <summary>
        /// insert_at_row of -1 appends the row; any other value places it in that table row. The
        /// null check throws before layout is suspended. Any later failure is caught and logged, so
        /// the row is simply not added and layout still resumes.
        /// </summary>
        private void AddSearchCriteriaRow(ViewFieldInfo field_info, string field_value, int insert_at_row = -1)
        {
            if (field_info == null)
            {
                throw new ArgumentNullException("field_info", "Parameter is mandatory");
            }

            SearchRows_TableLayoutPanel.SuspendLayout();
            // AddRows lets the table grow past its designed single row as rows are added.
            SearchRows_TableLayoutPanel.GrowStyle = TableLayoutPanelGrowStyle.AddRows;

            try
            {
                FieldSearchSettings field_settings = GetOrCreateFieldSearchSettings(field_info);
                // If Initialise has not run, _connection is null here. The exception is caught
                // below and no row is added.
                field_value = _connection.ReplacePlaceholders(field_value);
                // Splits with StringSplitOptions.None so empty slots keep their positions.
                // "A||||C" becomes "A", "" and "C", matching the join in GetSearchRowCriteria. A
                // null value becomes one empty string.
                string[] split_field_values = (field_value ?? "").Split(new string[] { SEARCH_ROW_VALUE_DELIMITER }, StringSplitOptions.None);

                SearchRowControl row_control = new SearchRowControl();

                row_control.SuspendLayout();
                row_control.SetupRow(field_info, field_settings, split_field_values);

                row_control.Dock = DockStyle.Fill;
                row_control.AutoSize = true;
                row_control.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                row_control.Margin = new Padding(0);
                row_control.ResumeLayout();

                // Always start with all functions disabled (deferring to sub-functions to enable accordingly)
                row_control.DeleteButtonVisible = false;
                row_control.EditButtonVisible = false;
                row_control.EditButtonVisible = false;

                // Handlers are attached after setup so that SetupRow itself raises nothing into
                // this panel.
                row_control.AddRowClick += new EventHandler(SearchRowControl_AddRowClick);
                row_control.EditRowClick += new EventHandler(SearchRowControl_EditRowClick);
                row_control.DeleteRowClick += new EventHandler(SearchRowControl_DeleteRowClick);
                row_control.FieldValueKeyDown += new KeyEventHandler(SearchRowControl_FieldValueKeyDown);

                if (insert_at_row == -1)
                {
                    SearchRows_TableLayoutPanel.Controls.Add(row_control);
                }
                else
                {
                    SearchRows_TableLayoutPanel.Controls.Add(row_control, 0, insert_at_row);
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            SearchRows_TableLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// A configured entry wins, and the shared instance from the settings array is returned as
        /// is. Without one, a plain text box with default comparison is built, captioned from the
        /// view field. The name match is case-insensitive.
        /// </summary>
        private FieldSearchSettings GetOrCreateFieldSearchSettings(ViewFieldInfo field_info)
        {
            // Get existing configured field search settings, or create new default settings
            if ((_viewSearchSettings != null) && FieldSearchSettingExists(_viewSearchSettings.Fields, field_info.FieldName))
            {
                return GetFieldSearchSettingsByName(_viewSearchSettings.Fields, field_info.FieldName);
            }
            else
            {
                // Default search settings
                return new FieldSearchSettings(field_info.FieldName)
                {
                    DisplayName = field_info.Caption,
                    InputType = FieldInputTypes.TextBox,
                    ComparisonType = FieldComparisonTypes.Default,
                    AdditionalQueryFields = null
                };
            }
        }

        /// <summary>
        /// Keeps _viewFields order and drops every field that already has a row, so the dialog
        /// never offers a duplicate. When editing, the row's own field is excluded as well.
        /// </summary>
        private string[] GetAvailableFieldCaptions()
        {
            string[] current_fields = GetCurrentSearchFieldNames();

            // Get filtered list of available search fields
            return _viewFields
                .Where(field => !ArrayCode.Contains(current_fields, field.FieldName))
                .Select(field => field.Caption)
                .ToArray();
        }

        /// <summary>
        /// Replaces the clicked row with a row for the chosen field in the same table position. The
        /// position must be read before the control is removed, because afterwards it can no longer
        /// be found. The new row starts with an empty value.
        /// </summary>
        private void SearchRowControl_EditRowClick(object sender, EventArgs e)
        {
            FormCode.SuspendDrawing(this);
            this.SuspendLayout();

            try
            {
                string[] field_array = GetAvailableFieldCaptions();
                int selected_index = 0;

                using (ChooseFromList_Form action_form = new ChooseFromList_Form(_connection))
                {
                    Connection.Logger.LogInfoNormal("Prompting user to select field to change to");

                    DialogResult result = action_form.ShowDialog("Change To Field", field_array, "", ref selected_index, this.Handle);

                    if (result == DialogResult.OK)
                    {
                        TableLayoutPanelCellPosition old_cell_position = SearchRows_TableLayoutPanel.GetPositionFromControl(sender as Control);

                        SearchRows_TableLayoutPanel.Controls.Remove(sender as Control);
                        (sender as Control).Dispose();
                        // The dialog returns an index into the caption list, so the field is found
                        // again by caption. If two fields share a caption, the first match is
                        // used.
                        ViewFieldInfo field_info = GetViewFieldInfoByCaption(_viewFields, field_array[selected_index]);
                        AddSearchCriteriaRow(field_info, "", old_cell_position.Row);
                        AlignSearchRowInputControls();
                        UpdateSearchRowControlButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            // Resumes outside the try, so it also runs after a logged exception.
            this.ResumeLayout();
            FormCode.ResumeDrawing(this);
        }

        /// <summary>
        /// Appends a row for the chosen field at the end, then re-aligns the labels and moves the
        /// add button to the new last row. Cancelling the dialog changes nothing.
        /// </summary>
        private void SearchRowControl_AddRowClick(object sender, EventArgs e)
        {
            FormCode.SuspendDrawing(this);
            this.SuspendLayout();

            try
            {
                string[] field_array = GetAvailableFieldCaptions();
                int selected_index = 0;

                using (ChooseFromList_Form action_form = new ChooseFromList_Form(_connection))
                {
                    Connection.Logger.LogInfoNormal("Prompting user for search field");

                    DialogResult result = action_form.ShowDialog("Add Search Field", field_array, "", ref selected_index, this.Handle);

                    if (result == DialogResult.OK)
                    {
                        ViewFieldInfo field_info = GetViewFieldInfoByCaption(_viewFields, field_array[selected_index]);
                        AddSearchCriteriaRow(field_info, "");
                        AlignSearchRowInputControls();
                        UpdateSearchRowControlButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            this.ResumeLayout();
            FormCode.ResumeDrawing(this);
        }

        /// <summary>
        /// The Contains check ignores clicks from a row that has already been removed. The first
        /// row never shows a delete button (see UpdateSearchRowControlButtons), so this path cannot
        /// empty the panel.
        /// </summary>
        private void SearchRowControl_DeleteRowClick(object sender, EventArgs e)
        {
            FormCode.SuspendDrawing(this);
            this.SuspendLayout();

            if (SearchRows_TableLayoutPanel.Controls.Contains(sender as Control))
            {
                SearchRowControl row_control = sender as SearchRowControl;
                row_control.AddRowClick -= SearchRowControl_AddRowClick;
                row_control.EditRowClick -= SearchRowControl_EditRowClick;
                row_control.DeleteRowClick -= SearchRowControl_DeleteRowClick;
                row_control.FieldValueKeyDown -= SearchRowControl_FieldValueKeyDown;
                SearchRows_TableLayoutPanel.Controls.Remove(row_control);
                row_control.Dispose();

                AlignSearchRowInputControls();
                UpdateSearchRowControlButtons();
            }

            this.ResumeLayout();
            FormCode.ResumeDrawing(this);
        }

        /// <summary>
        /// Returns null for any index outside 0 to count-1. The key handler relies on this for
        /// index - 1 = -1 at the top row and index + 1 = count at the bottom row.
        /// </summary>
        private SearchRowControl GetSearchCriteriaRow(int row_index)
        {
            // NOTE: The index is the row's place in row order, NOT its place in the Controls collection
            if ((SearchRows_TableLayoutPanel.Controls.Count > 0) && (row_index >= 0) && (row_index < SearchRows_TableLayoutPanel.Controls.Count))
            {
                return GetSearchRowControlsByRowOrder()[row_index];
            }
            return null;
        }

        /// <summary>
        /// Empty names are stripped first, so a previous search holding only blanks counts as
        /// having none. Example: with configured fields and unlocked display, the names { "" } give
        /// true, while { "Title" } gives false and the previous rows are restored instead.
        /// </summary>
        private bool UseViewSearchSettingsFields(string[] last_field_names)
        {
            last_field_names = ArrayCode.RemoveEmptyValues(last_field_names);

            return (_viewSearchSettings != null)
                && (ArrayCode.Length(_viewSearchSettings.Fields) > 0)
                && (_lockDisplayFields || (ArrayCode.Length(last_field_names) == 0));
        }

        /// <summary>
        /// Both arrays must be non-empty. Values are matched to names by index, so the values array
        /// must be at least as long as the names array. Empty names and names not in the view are
        /// skipped.
        /// </summary>
        private void AddSearchRows(string[] last_field_names, string[] last_field_values)
        {
            if ((ArrayCode.Length(last_field_names) > 0) && ArrayCode.Length(last_field_values) > 0)
            {
                for (int index = 0; index < last_field_names.Length; index++)
                {
                    string field_name = last_field_names[index];
                    string field_value = last_field_values[index];

                    if (!string.IsNullOrEmpty(field_name) && ViewFieldInfoExists(_viewFields, field_name))
                    {
                        Connection.Logger.LogInfoNormal("Adding saved search row, Field = " + field_name + ", Value = " + field_value);
                        AddSearchCriteriaRow(GetViewFieldInfoByName(_viewFields, field_name), field_value);
                    }
                }
            }
        }

        /// <summary>
        /// Builds configured fields first, in settings order. Each takes its DefaultValue unless
        /// the previous search used the same name, in which case the previous value is used.
        /// </summary>
        private void AddViewSearchSettingsFieldRows(string[] previous_field_names, string[] previous_field_values)
        {
            if ((_viewSearchSettings != null) && (ArrayCode.Length(_viewSearchSettings.Fields) > 0))
            {
                // First add any configured search row fields
                foreach (FieldSearchSettings view_search_field in _viewSearchSettings.Fields)
                {
                    if (!ViewFieldInfoExists(_viewFields, view_search_field.FieldName))
                    {
                        Connection.Logger.LogWarnNormal("View field " + view_search_field.FieldName + " does not exist");
                    }
                    else
                    {
                        string value = view_search_field.DefaultValue;

                        // Update value with last search value used
                        if (ArrayCode.Contains(previous_field_names, view_search_field.FieldName))
                        {
                            int last_field_name_index = ArrayCode.IndexOf(previous_field_names, view_search_field.FieldName);
                            value = previous_field_values[last_field_name_index];
                        }

                        Connection.Logger.LogInfoNormal("Adding configured search row, Field " + view_search_field.FieldName + ", Value = " + view_search_field.DefaultValue);

                        AddSearchCriteriaRow(GetViewFieldInfoByName(_viewFields, view_search_field.FieldName), value);
                    }
                }

                // Then add any "custom" or previously used search fields (that were not configured)
                for (int index = 0; index < ArrayCode.Length(previous_field_names); index++)
                {
                    if (!ViewFieldInfoExists(_viewFields, previous_field_names[index]))
                    {
                        Connection.Logger.LogWarnNormal("View field " + previous_field_names[index] + " does not exist");
                    }
                    else if (!ArrayCode.Contains(GetCurrentSearchFieldNames(), previous_field_names[index]))
                    {
                        Connection.Logger.LogInfoNormal("Adding custom search row, Field " + previous_field_names[index] + ", Value = " + previous_field_values[index]);
                        AddSearchCriteriaRow(GetViewFieldInfoByName(_viewFields, previous_field_names[index]), previous_field_values[index]);
                    }
                }
            }
        }

        /// <summary>
        /// Starts from a 50 pixel floor and takes the widest label text plus 10. Example: labels
        /// measuring 38 and 72 give max(50, 48, 82) = 82.
        /// </summary>
        private int CalculateWidthForSearchRowLabels()
        {
            // Width of label and inner control
            int width = 50;

            // Calculate max label width
            foreach (SearchRowControl row_control in SearchRows_TableLayoutPanel.Controls)
            {
                Size text_size = TextRenderer.MeasureText(row_control.DisplayName, row_control.Font);
                width = Math.Max(width, text_size.Width + 10);
            }

            return width;
        }

        /// <summary>
        /// Every row receives the same label width, so the input controls start at one x position.
        /// </summary>
        private void AlignSearchRowInputControls()
        {
            int label_width = CalculateWidthForSearchRowLabels();

            // We then pad the labels of each search row to ensure the input controls are aligned
            foreach (SearchRowControl row_control in SearchRows_TableLayoutPanel.Controls)
            {
                row_control.LabelColumnWidth = label_width;
            }
        }

        /// <summary>
        /// Only the last row in row order shows the add button. The first row never shows delete,
        /// which keeps at least one row. With locked display fields, rows whose field has
        /// configured settings also lose edit and delete. Example: three rows, the middle one
        /// configured and locked, gives delete hidden on rows 0 and 1 and visible on row 2.
        /// </summary>
        private void UpdateSearchRowControlButtons()
        {
            SearchRowControl[] search_row_controls = GetSearchRowControlsByRowOrder();

            for (int index = 0; index < search_row_controls.Length; index++)
            {
                SearchRowControl row_control = search_row_controls[index];

                row_control.AddButtonVisible = (index == (search_row_controls.Length - 1));

                if (_lockDisplayFields)
                {
                    row_control.DeleteButtonVisible = (index > 0) && !IsSearchRowLocked(row_control.FieldInfo, _viewSearchSettings);
                    row_control.EditButtonVisible = !IsSearchRowLocked(row_control.FieldInfo, _viewSearchSettings);
                }
                else
                {
                    row_control.DeleteButtonVisible = (index > 0);
                    row_control.EditButtonVisible = true;
                }
            }
        }

        /// <summary>
        /// Row inserts at a position do not reorder the Controls collection, so order comes from
        /// each control's table row rather than from collection order.
        /// </summary>
        private SearchRowControl[] GetSearchRowControlsByRowOrder()
        {
            // Filter the controls in the panel and order by row index
            return SearchRows_TableLayoutPanel.Controls
                .OfType<SearchRowControl>()
                .OrderBy(x => SearchRows_TableLayoutPanel.GetPositionFromControl(x).Row)
                .ToArray();
        }

        /// <summary>
        /// Returns the first configured field, otherwise the first view field, otherwise null.
        /// </summary>
        private string GetViewDefaultFieldName()
        {
            if ((_viewSearchSettings != null) && (ArrayCode.Length(_viewSearchSettings.Fields) > 0))
            {
                return _viewSearchSettings.Fields[0].FieldName;
            }
            else if (ArrayCode.Length(_viewFields) > 0)
            {
                return _viewFields[0].FieldName;
            }
            return null;
        }

        /// <summary>
        /// Any key other than Up or Down goes to this panel's own key-down processing with the
        /// row's arguments.
        /// </summary>
        private void SearchRowControl_FieldValueKeyDown(object sender, KeyEventArgs e)
        {
            SearchRowControl row_control = sender as SearchRowControl;

            // Up and Down move focus through row order (see GetSearchCriteriaRow). At either
            // end nothing happens; focus does not wrap.
            if (e.KeyCode == Keys.Down)
            {
                if (SearchRows_TableLayoutPanel.Controls.Contains(row_control))
                {
                    int index = Array.IndexOf(GetSearchRowControlsByRowOrder(), row_control);
                    SearchRowControl next_row_control = GetSearchCriteriaRow(index + 1);
                    if (next_row_control != null)
                    {
                        next_row_control.Focus();
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (SearchRows_TableLayoutPanel.Controls.Contains(row_control))
                {
                    int index = Array.IndexOf(GetSearchRowControlsByRowOrder(), row_control);
                    SearchRowControl previous_row_control = GetSearchCriteriaRow(index - 1);
                    if (previous_row_control != null)
                    {
                        previous_row_control.Focus();
                    }
                }
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// A row counts as locked exactly when its field has configured search settings; the lock
        /// display flag is checked by the caller.
        /// </summary>
        private static bool IsSearchRowLocked(ViewFieldInfo field_info, ViewSearchSettings view_search_settings)
        {
            return (view_search_settings != null) && FieldSearchSettingExists(view_search_settings.Fields, field_info.FieldName);
        }

        /// <summary>
        /// Null or empty arrays return null. Names compare case-insensitively in the current
        /// culture.
        /// </summary>
        private static FieldSearchSettings GetFieldSearchSettingsByName(FieldSearchSettings[] field_array, string field_name)
        {
            if (ArrayCode.Length(field_array) == 0)
            {
                return null;
            }

            return field_array.FirstOrDefault(field => field.FieldName.Equals(field_name, StringComparison.CurrentCultureIgnoreCase));
        }

        private static bool FieldSearchSettingExists(FieldSearchSettings[] field_array, string field_name)
        {
            return GetFieldSearchSettingsByName(field_array, field_name) != null;
        }

        /// <summary>
        /// Same lookup as GetFieldSearchSettingsByName, but on view fields; ViewFieldInfoExists is
        /// its null test.
        /// </summary>
        private static ViewFieldInfo GetViewFieldInfoByName(ViewFieldInfo[] field_array, string field_name)
        {
            if (ArrayCode.Length(field_array) == 0)
            {
                return null;
            }

            return field_array.FirstOrDefault(view => view.FieldName.Equals(field_name, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Matches captions case-insensitively and returns the first match, as used by the add and
        /// edit dialogs.
        /// </summary>
        private static ViewFieldInfo GetViewFieldInfoByCaption(ViewFieldInfo[] field_array, string field_caption)
        {
            if (ArrayCode.Length(field_array) == 0)
            {
                return null;
            }

            return field_array.FirstOrDefault(view => view.Caption.Equals(field_caption, StringComparison.CurrentCultureIgnoreCase));
        }

        private static bool ViewFieldInfoExists(ViewFieldInfo[] field_array, string field_name)
        {
            return GetViewFieldInfoByName(field_array, field_name) != null;
        }

        private void ExpandCollapse_Button_Click(object sender, EventArgs e)
        {
            // Toggles through ExpandCollapse so the image and the stored state stay in step with
            // visibility.
            ExpandCollapse(!IsExpanded);
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            if (CloseButtonClick != null)
            {
                CloseButtonClick(this, e);
            }
        }

        /// <summary>
        /// Disposing components releases the tooltip; child controls are released by the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an outer two-row table with an auto-sized header on top and the
        /// filling search rows table below. The header holds the expand button, the view name label
        /// in the stretching middle column, and the close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.Close_Button.Image = Resources.Remove;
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
            this.ExpandCollapse_Button.Image = Resources.Collapse;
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
    }
}
