/*
 * The user picks an object type from the given names, types a text query and runs Search; each
 * search asks the server for up to MAX_RESULTS matches and fills the list, tagging each row with
 * its ObjectInfo. ShowDialog restores the window position from an optional setting and saves it
 * again. It returns OK only when the dialog was confirmed with at least one row selected. The
 * async server calls are run through Task.Run and waited on, so the dialog does not respond while
 * a search is running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.ObjectiveWebTalk.Forms
{
    /// <summary>
    /// Finds documents by a text query for the job import (JobImportDocumentProvider) and returns
    /// the selected ones; its position is kept in the given setting as "x,y".
    /// </summary>
    internal class Search_Form : Form
    {
        /// <summary>
        /// Caps both the number of results requested and the range fetched afterwards.
        /// </summary>
        private const int MAX_RESULTS = 200;

        private readonly ComboBox _objectType = new ComboBox { Left = 90, Top = 12, Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox _query = new TextBox { Left = 90, Top = 42, Width = 300 };
        /// <summary>
        /// With HideSelection off, the selected rows stay highlighted while focus is on the
        /// buttons.
        /// </summary>
        private readonly ListView _results = new ListView { Left = 12, Top = 74, Width = 460, Height = 220, View = View.Details, FullRowSelect = true, HideSelection = false };
        private ObjectiveClient _client;
        // The server's object types, read at the first search and kept for the dialog's later searches.
        private List<ObjectTypeInfo> _objectTypes;

        public Search_Form()
        {
            Text = "Objective Search";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(484, 340);
            _results.Columns.Add("Name", 300);
            _results.Columns.Add("Id", 140);
            var search = new Button { Text = "Search", Left = 397, Top = 40 };
            search.Click += (s, e) => Search();
            var ok = new Button { Text = "OK", Left = 316, Top = 304, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Left = 397, Top = 304, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Type", Left = 12, Top = 15 }, _objectType,
                                              new Label { Text = "Search", Left = 12, Top = 45 }, _query, search, _results, ok, cancel });
            // Enter runs a search rather than confirming; the OK button closes the form through
            // its DialogResult.
            AcceptButton = search;
            CancelButton = cancel;
        }

        public DialogResult ShowDialog(IContext context, ISetting position_setting, string[] object_type_names, string object_type_name,
                                       ObjectiveClient client, bool multi_select, out IEnumerable<ObjectInfo> selected)
        {
            _client = client;
            _results.MultiSelect = multi_select;
            // Items are added rather than replaced. If object_type_name is not among them, nothing
            // is selected and Search matches types against an empty name.
            _objectType.Items.AddRange(object_type_names);
            _objectType.SelectedItem = object_type_name;

            // A value such as "150,200" places the window at x 150, y 200; a null setting, a
            // single number or non-numeric parts keep the centred start.
            var position = position_setting?.Value?.Split(',');
            if (position?.Length == 2 && int.TryParse(position[0], out var x) && int.TryParse(position[1], out var y))
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(x, y);
            }

            var result = ShowDialog(context.OwnerWindow);

            // The position is saved whichever button closed the dialog.
            if (position_setting != null)
            {
                position_setting.Value = $"{Location.X},{Location.Y}";
            }

            // selected is filled whichever way the dialog closed, so only the returned result says
            // whether it was confirmed.
            selected = _results.SelectedItems.Cast<ListViewItem>().Select(i => (ObjectInfo)i.Tag).ToList();

            return (result == DialogResult.OK && selected.Any()) ? DialogResult.OK : DialogResult.Cancel;
        }

        private void Search()
        {
            var request = new searchRequest { searchInput = new searchRequestSearchInput { searchInfo = new searchRequestSearchInputSearchInfo() } };
            var type_name = Convert.ToString(_objectType.SelectedItem);
            request.searchInput.searchInfo.textQuery = _query.Text;
            request.searchInput.searchInfo.numResults = MAX_RESULTS;
            // Without the Specified flag set, the XML serializer leaves numResults out of the
            // request.
            request.searchInput.searchInfo.numResultsSpecified = true;

            // GetResult waits for the work and rethrows the original exception rather than an
            // AggregateException, so server errors surface from the Search button's click.
            var items = Task.Run(async () =>
            {
                // The server takes a type's id (or class name), not the display name the list shows.
                _objectTypes = _objectTypes ?? _client.GetObjectTypes().ToList();
                // Several types can share a display name, so every matching id is sent once, with
                // duplicates removed.
                request.searchInput.searchInfo.objectTypes = _objectTypes.Where(t => t.DisplayName == type_name).Select(t => t.ObjectId).Distinct().ToArray();
                var search_result = await _client.SearchObjectsAsync(request).ConfigureAwait(false);
                if (search_result.numberOfResults <= 0)
                {
                    return new List<ObjectInfo>();
                }

                // The range ends at the count minus one: 350 matches give 0 to 199, and 12 matches
                // give 0 to 11.
                var page = await new SearchResultFetcher(_client, search_result.resultId)
                                 .GetRangeAsync(new ItemRange(0, Math.Min(search_result.numberOfResults, MAX_RESULTS) - 1), true)
                                 .ConfigureAwait(false);
                return page.Items;
            }).GetAwaiter().GetResult();

            // Each search replaces the earlier rows, so any earlier selection is lost.
            _results.Items.Clear();
            foreach (var item in items)
            {
                // The Tag holds the ObjectInfo that ShowDialog casts back for the selection.
                _results.Items.Add(new ListViewItem(new[] { item.Name, item.Id }) { Tag = item });
            }
        }
    }
}
