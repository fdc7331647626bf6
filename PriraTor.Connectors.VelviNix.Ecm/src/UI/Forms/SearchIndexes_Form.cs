/*
 * Builds a dialog in which the user picks a view, fills in search rows, runs a search through the
 * client and returns the chosen results as document index strings. ShowDialog loads the views and
 * fills the combo; setting its selection fires SetupSearchPanel, which lays out the rows for that
 * view. Search joins the non-blank rows with And, shows the results and records the typed rows per
 * view in SavedSearches. Accept runs from the OK click and turns the selected results into
 * SelectedIndexes. Callers set the properties before ShowDialog and read SelectedIndexes,
 * SavedSearches and DefaultViewName afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using PriraTor.Connectors.VelviNix.Ecm.UI.Controls;
using PriraTor.Connectors.VelviNix.Ecm.UI.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    /// <summary>
    /// Searches a view (the profile's views, or all of the server's) with the search rows of a
    /// <see cref="SearchPanelControl"/>, shows the matching indexes in an <see cref="IndexViewControl"/>, and returns the
    /// picked ones as document index strings ("description -obj$ID id"). The rows typed are kept per view in SavedSearches.
    /// </summary>
    internal class SearchIndexes_Form : BaseForm
    {
        private readonly ComboBox View_ComboBox = new ComboBox { Name = "View_ComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private readonly SearchPanelControl Search_Panel = new SearchPanelControl { Name = "Search_Panel", Dock = DockStyle.Top, Height = 120 };
        private readonly Button Search_Button = new Button { Name = "Search_Button", Text = "Search", Dock = DockStyle.Top };
        private readonly IndexViewControl Results_IndexView = new IndexViewControl { Name = "Results_IndexView", Dock = DockStyle.Fill };
        private readonly IContext _context;
        private SearchFormProfile _searchProfile;
        /// <summary>
        /// Kept in the same order as View_ComboBox.Items, so a combo index is also an index into
        /// this list.
        /// </summary>
        private List<ViewLevelInfo> _views = new List<ViewLevelInfo>();
        /// <summary>
        /// Passed on to the search panel each time its rows are rebuilt.
        /// </summary>
        private bool _lockDisplayFields;

        internal SearchIndexes_Form(IEcmClient client, IContext context)
            : base(context, client)
        {
            _context = context;
            Name = "SearchIndexes_Form";
            Text = "Search Indexes";
            ClientSize = new Size(640, 480);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // WinForms docks the last-added control first, so the buttons take the bottom, then
            // the combo, panel and search button stack at the top, and the results view, added
            // first, fills what is left.
            Controls.AddRange(new Control[] { Results_IndexView, Search_Button, Search_Panel, View_ComboBox, buttons });
            CancelButton = cancel;

            Search_Panel.Initialise(client, context);
            Results_IndexView.Initialise(client);
            // Also fires when ShowDialog first sets SelectedIndex, which is what builds the
            // initial rows.
            View_ComboBox.SelectedIndexChanged += (s, e) => SetupSearchPanel();
            Search_Button.Click += (s, e) => Search();
            // The OK button's DialogResult closes the dialog once the click is handled, so
            // SelectedIndexes is already set when ShowDialog returns.
            ok.Click += (s, e) => Accept();
        }

        internal bool AllowMultiSelect { get; set; }
        internal bool DisableViewCombo { get; set; }
        internal bool DisableAddNewIndex { get; set; }
        internal string DefaultViewName { get; set; }
        internal List<SavedIndexSearch> SavedSearches { get; set; }
        internal string[] SelectedIndexes { get; private set; }

        /// <summary>
        /// If loading the views fails, the error is logged and Cancel is returned without showing
        /// the form, and SelectedIndexes keeps the array passed in.
        /// </summary>
        internal DialogResult ShowDialog(string[] selected_indexes, SearchFormProfile search_profile, bool lock_display_fields, IWin32Window owner, ISetting position_setting = null)
        {
            _searchProfile = search_profile;
            _lockDisplayFields = lock_display_fields;
            SelectedIndexes = selected_indexes;

            var views = _client.GetViews(true);
            if (!views.Success)
            {
                _context.LogUserErrorMessage(views.ErrorMessage);
                return DialogResult.Cancel;
            }
            // The profile's views when it names any, else every view on the server.
            _views = search_profile?.Views != null && search_profile.Views.Length > 0
                ? search_profile.Views.Select(v => views.Value.FirstOrDefault(i => string.Equals(i.ViewName, v.Name, StringComparison.CurrentCultureIgnoreCase))
                                                   ?? new ViewLevelInfo { ViewName = v.Name, DisplayName = v.Name }).ToList()
                : views.Value.ToList();
            // The documents pseudo-view is offered when asked for by name.
            if (!string.IsNullOrEmpty(DefaultViewName) && !_views.Any(v => string.Equals(v.ViewName, DefaultViewName, StringComparison.CurrentCultureIgnoreCase)))
                _views.Insert(0, new ViewLevelInfo { ViewName = DefaultViewName, DisplayName = DefaultViewName });

            // Falls back to ViewName when a view has no display name, as with placeholder entries
            // built from the profile.
            View_ComboBox.Items.AddRange(_views.Select(v => (object)(v.DisplayName ?? v.ViewName)).ToArray());
            // FindIndex gives -1 when DefaultViewName is null or not found, and Math.Max turns
            // that into the first view. With views A and B and DefaultViewName "b", the match
            // ignores case and index 1 is chosen.
            if (_views.Count > 0)
                View_ComboBox.SelectedIndex = Math.Max(0, _views.FindIndex(v => string.Equals(v.ViewName, DefaultViewName, StringComparison.CurrentCultureIgnoreCase)));
            View_ComboBox.Enabled = !DisableViewCombo;

            return _context.ShowDialog(this, position_setting, owner);
        }

        private ViewLevelInfo CurrentView => View_ComboBox.SelectedIndex >= 0 ? _views[View_ComboBox.SelectedIndex] : null;

        /// <summary>
        /// Null when there is no profile or the profile does not name the current view, for example
        /// an inserted default view; callers then use the defaults.
        /// </summary>
        private ViewSearchSettings CurrentViewSettings =>
            _searchProfile?.Views?.FirstOrDefault(v => string.Equals(v.Name, CurrentView?.ViewName, StringComparison.CurrentCultureIgnoreCase));

        /// <summary>
        /// Rebuilds the rows from the view's fields, restoring that view's saved rows if there are
        /// any, and clears old results. If loading the fields fails, the panel and results stay as
        /// they were.
        /// </summary>
        private void SetupSearchPanel()
        {
            var view = CurrentView;
            var fields = _client.GetViewFields(view.ViewName);
            if (!fields.Success)
            {
                _context.LogUserErrorMessage(fields.ErrorMessage);
                return;
            }
            var saved = SavedSearches?.FirstOrDefault(s => string.Equals(s.ViewName, view.ViewName, StringComparison.CurrentCultureIgnoreCase));
            Search_Panel.SetupRows(view, fields.Value.ToArray(), CurrentViewSettings, _lockDisplayFields, saved?.Rows, false);
            Results_IndexView.ClearItems();
        }

        /// <summary>
        /// Sends one query for the current view. Each row with a value becomes a condition, and the
        /// conditions are grouped under And inside a single index query.
        /// </summary>
        private void Search()
        {
            var view = CurrentView;
            var conditions = new SearchConditions { LogicalOperator = LogicalOperators.And };
            foreach (var criteria in Search_Panel.GetSearchRowCriteria())
            {
                // A row is skipped only when both values are blank. With " " and "x" it is kept
                // and, since only empty strings are filtered below, its Values are [" ", "x"].
                if (string.IsNullOrWhiteSpace(criteria.SearchValue1) && string.IsNullOrWhiteSpace(criteria.SearchValue2))
                    continue;
                conditions.Conditions.Add(new SearchCondition
                {
                    FieldName = criteria.FieldInfo.QueryName,
                    ViewLevel = criteria.FieldInfo.ViewLevel,
                    FieldType = criteria.FieldInfo.FieldType,
                    ComparisonOperator = criteria.SearchSettings?.ComparisonType ?? FieldComparisonTypes.Default,
                    Values = new[] { criteria.SearchValue1, criteria.SearchValue2 }.Where(v => !string.IsNullOrEmpty(v)).ToArray()
                });
            }
            var index_query = new IndexSearchQuery { IndexName = view.ViewName, LogicalOperator = LogicalOperators.And };
            index_query.Conditions.Add(conditions);
            var result = _client.SearchView(new SearchQuery { Conditions = { index_query } });
            if (result.Success)
                Results_IndexView.ShowItems((result.Value ?? new List<IndexInfo>()).ToArray(), CurrentViewSettings?.AutoExpandResults ?? false);
            else
                _context.LogUserErrorMessage(result.ErrorMessage);

            // The rows typed are kept for the next search of this view.
            SavedSearches = SavedSearches ?? new List<SavedIndexSearch>();
            // Removing before adding leaves one saved entry for this view, matched ignoring case.
            // This runs even when the search failed.
            SavedSearches.RemoveAll(s => string.Equals(s.ViewName, view.ViewName, StringComparison.CurrentCultureIgnoreCase));
            SavedSearches.Add(new SavedIndexSearch { ViewName = view.ViewName, Rows = Search_Panel.GetSearchRowCriteriaToSave() });
        }

        private void Accept()
        {
            var items = Results_IndexView.SelectedItems;
            // In single-select mode, only the first selected item is returned. With nothing
            // selected, SelectedIndexes becomes an empty array.
            if (!AllowMultiSelect)
                items = items.Take(1).ToList();
            SelectedIndexes = items.Select(i => Utilities.BuildDocumentIndexString(i.Description, i.Url)).ToArray();
            // Records the view last used so the caller can open the next search on it.
            DefaultViewName = CurrentView?.ViewName ?? DefaultViewName;
        }
    }
}
