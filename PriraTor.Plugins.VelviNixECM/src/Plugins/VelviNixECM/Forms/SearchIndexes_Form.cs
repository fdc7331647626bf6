/*
 * Lets the user pick indexes from an ECM view. ShowDialog chooses the views (the profile's views
 * if it names any, else all server views) and selects DefaultViewName or the first view. Selecting
 * a view rebuilds the search rows from that view's server fields and the profile's settings, and
 * clears the results. Search turns the filled rows into an object query and lists what the server
 * returns. On OK, the selected results become index strings in SelectedIndexes, and the panel's
 * current names and values are written back to DefaultFieldNames and DefaultFieldValues.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Plugins.VelviNixECM.Controls;
using PriraTor.Plugins.VelviNixECM.RenbeVia;
using PriraTor.Plugins.VelviNixECM.Settings;
using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Searches a view of the ECM server (the views of a search profile, or all views) with the
    /// search rows of a SearchPanelControl, shows the matching indexes in an IndexViewControl, and
    /// returns the picked indexes as "Description -obj$ID view/id/..." strings.
    /// </summary>
    internal class SearchIndexes_Form : BaseForm
    {
        private readonly ComboBox View_ComboBox = new ComboBox { Name = "View_ComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private readonly SearchPanelControl Search_Panel = new SearchPanelControl { Name = "Search_Panel", Dock = DockStyle.Top, Height = 120 };
        private readonly Button Search_Button = new Button { Name = "Search_Button", Text = "Search", Dock = DockStyle.Top };
        private readonly IndexViewControl Results_IndexView = new IndexViewControl { Name = "Results_IndexView", Dock = DockStyle.Fill };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
        private SearchFormProfile _searchProfile;
        private ViewList _views;
        private bool _lockDisplayFields;

        internal SearchIndexes_Form(Connection connection)
            : base(connection)
        {
            Name = "SearchIndexes_Form";
            Text = "Search Indexes";
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            // Both buttons dock right and the later-added Cancel is docked first, so Cancel sits
            // at the far right with OK to its left.
            buttons.Controls.AddRange(new Control[] { OK_Button, Cancel_Button });
            // Controls are docked in reverse order of adding. From top to bottom this gives the
            // view combo, search panel, search button, the results filling the middle, and the
            // button strip at the bottom.
            Controls.AddRange(new Control[] { Results_IndexView, Search_Button, Search_Panel, View_ComboBox, buttons });
            // Because OK carries DialogResult.OK, OK_Button_Click runs first and fills
            // SelectedIndexes before the modal form closes.
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;

            Search_Panel.Initialise(connection);
            Results_IndexView.Initialise();
            // Setting SelectedIndex in ShowDialog fires this too, so the first view's search rows
            // are built before the form appears.
            View_ComboBox.SelectedIndexChanged += (s, e) => SetupSearchPanel();
            Search_Button.Click += (s, e) => Search();
            OK_Button.Click += OK_Button_Click;
        }

        internal bool AllowMultiSelect { get; set; }
        internal bool DisableViewCombo { get; set; }
        internal bool DisableAddNewIndex { get; set; }
        /// <summary>
        /// Name of the view preselected by ShowDialog; it is matched ignoring case, and a null or
        /// unknown name falls back to the first view.
        /// </summary>
        internal string DefaultViewName { get; set; }
        /// <summary>
        /// Seed values for the search rows, passed to SetupRows on every view change and
        /// overwritten with the panel's rows on OK.
        /// </summary>
        internal string[] DefaultFieldNames { get; set; }
        internal string[] DefaultFieldValues { get; set; }
        /// <summary>
        /// Set only by OK_Button_Click; it stays null when the dialog is cancelled.
        /// </summary>
        internal string[] SelectedIndexes { get; private set; }

        internal DialogResult ShowDialog(IWin32Window owner, SearchFormProfile search_profile, bool lock_display_fields, EcmSettingsFile settings_file)
        {
            _searchProfile = search_profile;
            _lockDisplayFields = lock_display_fields;

            // The profile's views when it names any, else every view on the server.
            var all_views = Connection.EcmConnector.GetViews(true);
            // A profile entry with no server view of that name still appears, as a ViewLevelInfo
            // whose view and display names are both the profile's name. Views follow the profile's
            // order.
            if (search_profile != null && search_profile.Views != null && search_profile.Views.Length > 0)
                _views = new ViewList(search_profile.Views.Select(v => all_views.GetByName(v.Name) ?? new ViewLevelInfo { ViewName = v.Name, DisplayName = v.Name }));
            else
                _views = all_views;

            View_ComboBox.Items.Clear();
            View_ComboBox.Items.AddRange(_views.Select(v => (object)v.DisplayName).ToArray());
            // FindIndex gives -1 when DefaultViewName is null or unmatched, and Math.Max turns
            // that into 0, the first view. For example, -1 becomes 0, while a match at 2 stays 2.
            int default_view = Math.Max(0, _views.FindIndex(v => string.Equals(v.ViewName, DefaultViewName, StringComparison.CurrentCultureIgnoreCase)));
            // With no views the combo stays empty, CurrentView stays null and no search rows are
            // built.
            if (_views.Count > 0)
                View_ComboBox.SelectedIndex = default_view;
            View_ComboBox.Enabled = !DisableViewCombo;

            return owner == null ? ShowDialog() : ShowDialog(owner);
        }

        private ViewLevelInfo CurrentView => View_ComboBox.SelectedIndex >= 0 ? _views[View_ComboBox.SelectedIndex] : null;

        /// <summary>
        /// The profile's settings for the current view, matched ignoring case; null without a
        /// profile, without profile views, or without a match.
        /// </summary>
        private ViewSearchSettings CurrentViewSettings =>
            _searchProfile?.Views?.FirstOrDefault(v => string.Equals(v.Name, CurrentView?.ViewName, StringComparison.CurrentCultureIgnoreCase));

        private void SetupSearchPanel()
        {
            var view = CurrentView;
            if (view == null)
                return;
            var fields = Connection.EcmConnector.GetViewFields(view.ViewName);
            Search_Panel.SetupRows(view, fields, CurrentViewSettings, _lockDisplayFields, DefaultFieldNames, DefaultFieldValues, false);
            // Results from the previous view are cleared so they cannot be picked under the new
            // view.
            Results_IndexView.ClearItems();
        }

        private void Search()
        {
            try
            {
                var view = CurrentView;
                var query_builder = new ObjectQueryBuilder();
                foreach (var criteria in Search_Panel.GetSearchRowCriteria())
                {
                    // A row with both values blank adds nothing to the query.
                    if (string.IsNullOrWhiteSpace(criteria.SearchValue1) && string.IsNullOrWhiteSpace(criteria.SearchValue2))
                        continue;
                    // The comparison comes from the row's settings unless it is missing or
                    // Default. Then text fields search with Contains and all other field types
                    // with Equals. For example, a text field with no settings matches "abc"
                    // anywhere in the value.
                    var comparison = criteria.SearchSettings?.ComparisonType ?? FieldComparisonTypes.Default;
                    if (comparison == FieldComparisonTypes.Default)
                        comparison = criteria.FieldInfo.FieldType == FieldTypes.FieldText ? FieldComparisonTypes.Contains : FieldComparisonTypes.Equals;
                    query_builder.AddQueryItem(view.ViewName, criteria.FieldInfo, comparison, criteria.SearchValue1, criteria.SearchValue2);
                }
                // With no criteria the whole view is listed.
                query_builder.AddRawQuery(view.ViewName, view.ViewName + "/");

                IndexInfo[] results;
                // Results are shown only when SearchView returns true; a false return leaves the
                // previous list and shows no message.
                if (Connection.EcmConnector.SearchView(query_builder.GetQueryString(), out results))
                    Results_IndexView.ShowItems(results, CurrentViewSettings?.AutoExpandResults ?? false);
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                MessageBox.Show(this, ex.Message, "Search failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Empty result items are dropped. Without multi-select only the first remaining item
            // is kept; for example, three selected rows become one.
            var items = Results_IndexView.SelectedItems.Where(i => !i.IsEmpty).ToList();
            if (!AllowMultiSelect && items.Count > 1)
                items = items.Take(1).ToList();
            SelectedIndexes = items.Select(i => PluginHelper_Class.BuildDocumentIndexString(i.Description, i.Url)).ToArray();

            // Keeps the rows as the user left them, so a caller that reuses this form or its
            // defaults can reseed the next search.
            Search_Panel.GetSearchRowCriteria(out string[] names, out string[] values);
            DefaultFieldNames = names;
            DefaultFieldValues = values;
        }
    }
}
