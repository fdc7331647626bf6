/*
 * Lets a user pick one record of a view from a filterable list in a modal dialog. ShowForm fixes
 * the display and search fields, loads the rows from the results it is handed or from a view
 * search, builds one column per display field and opens the dialog. Each change of the search text
 * makes ShowResults rebuild the list from the stored rows without querying again, keeping a row
 * when any search field contains the text. The OK button is enabled only while exactly one row is
 * selected, and that row's SearchResult, kept in the item's Tag, is returned through the out
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace Sage300Library.Forms
{
    /// <summary>
    /// Shows the records of a Sage 300 view in a list (the display fields as columns) and lets the
    /// user narrow them by text found in the search fields; OK returns the chosen record.
    /// </summary>
    public class Search_Form : BaseForm
    {
        private readonly TextBox _searchTextBox = new TextBox();
        private readonly ListView _resultsListView = new ListView();
        private readonly Button _okButton = new Button();
        private SearchResultSet _results = new SearchResultSet();
        private string[] _displayFields = new string[0];
        private string[] _searchFields = new string[0];

        public Search_Form(PluginSettings settings, PluginLogger logger, SettingStores settings_store)
            : base(settings, logger)
        {
            SettingsStore = settings_store;
            Name = "Search_Form";
            ClientSize = new Size(600, 420);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;

            var search_label = new Label { Text = "Search:", Location = new Point(10, 13), AutoSize = true };
            _searchTextBox.Location = new Point(65, 10);
            _searchTextBox.Size = new Size(525, 20);
            _searchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Filtering runs on every keystroke against the rows loaded in ShowForm, so typing
            // never queries the view again.
            _searchTextBox.TextChanged += (sender, e) => ShowResults();
            _resultsListView.Location = new Point(10, 40);
            _resultsListView.Size = new Size(580, 335);
            _resultsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _resultsListView.View = View.Details;
            _resultsListView.FullRowSelect = true;
            _resultsListView.MultiSelect = false;
            _resultsListView.HideSelection = false;
            // OK is enabled only with exactly one selected row, which ShowForm relies on when it
            // reads SelectedItems[0] after the dialog closes.
            _resultsListView.SelectedIndexChanged += (sender, e) => _okButton.Enabled = _resultsListView.SelectedItems.Count == 1;
            // Double-click goes through the OK button, so it sets DialogResult.OK and closes the
            // dialog as a click would, and does nothing while OK is disabled.
            _resultsListView.DoubleClick += (sender, e) => { if (_okButton.Enabled) _okButton.PerformClick(); };
            _okButton.Text = "OK";
            _okButton.DialogResult = DialogResult.OK;
            _okButton.Location = new Point(434, 385);
            _okButton.Size = new Size(75, 25);
            _okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _okButton.Enabled = false;
            var cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(515, 385), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Controls.AddRange(new Control[] { search_label, _searchTextBox, _resultsListView, _okButton, cancel_button });
            AcceptButton = _okButton;
            CancelButton = cancel_button;
        }

        /// <summary>
        /// Shows the given results, or, when there are none, the view's records that match the
        /// filter suffix (all records when it is empty); without display fields, all the view's fields.
        /// </summary>
        public DialogResult ShowForm(SessionManager session, string title, string view_id, string[] display_fields, string[] search_fields,
            SearchResultSet search_results, out SearchResult selected_item, string search_filter_suffix = "")
        {
            selected_item = null;
            Text = title;
            // A null or empty display_fields falls back to the names of all the view's fields, and
            // search fields then fall back to the display fields.
            _displayFields = (display_fields ?? new string[0]).Length > 0 ? display_fields : session.GetViewFields(view_id).Select(field => field.Name).ToArray();
            _searchFields = (search_fields ?? new string[0]).Length > 0 ? search_fields : _displayFields;
            // A null search_results starts a view search. Union drops duplicates, so display
            // fields A, B and search fields B, C request A, B and C once each.
            _results = search_results ?? session.SearchView(view_id, (search_filter_suffix ?? "").Trim(), _displayFields.Union(_searchFields), 0);

            // Columns are cleared so that a repeated ShowForm call on the same form does not keep
            // earlier columns.
            _resultsListView.Columns.Clear();
            foreach (string field in _displayFields)
            {
                _resultsListView.Columns.Add(field, 150);
            }
            ShowResults();

            DialogResult result = ShowDialog();
            if (result == DialogResult.OK)
            {
                selected_item = (SearchResult)_resultsListView.SelectedItems[0].Tag;
            }
            return result;
        }

        private void ShowResults()
        {
            string text = _searchTextBox.Text.Trim();
            _resultsListView.BeginUpdate();
            _resultsListView.Items.Clear();
            foreach (SearchResult row in _results)
            {
                // An empty search text keeps every row. Otherwise the match is a case-insensitive
                // substring test in the current culture, so "acme" keeps a row whose field holds
                // "ACME Ltd".
                if (text.Length > 0 && !_searchFields.Any(field => Value(row, field).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                {
                    continue;
                }
                // DefaultIfEmpty gives an item with one empty text when there are no display
                // fields. Tag keeps the row so the selection maps back to its SearchResult.
                var item = new ListViewItem(_displayFields.Select(field => Value(row, field)).DefaultIfEmpty("").ToArray()) { Tag = row };
                _resultsListView.Items.Add(item);
            }
            _resultsListView.EndUpdate();
            // The rebuilt list has no selection, so OK stays disabled until the user picks a row
            // again.
            _okButton.Enabled = false;
        }

        private static string Value(SearchResult row, string field)
        {
            object value;
            // A field missing from the row and a null value both give an empty string, so the
            // IndexOf filter never receives null.
            return row.TryGetValue(field, out value) ? Convert.ToString(value) : "";
        }
    }
}
