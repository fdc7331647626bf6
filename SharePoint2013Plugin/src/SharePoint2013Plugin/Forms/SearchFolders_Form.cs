// Written from its callers (KfiBrowse): searches the folders below a URL for a column value (a CAML
// comparison) through SharePointClient.SearchForFolders and returns the chosen folder URL; it keeps the
// criteria for the next search.
using System;
using System.Windows.Forms;
using SharePoint2013Plugin.Plugin;

namespace SharePoint2013Plugin.Forms
{
    /// <summary>
    /// Dialog whose Search button or Enter lists the matching items below a URL, and whose OK or
    /// double-click returns the chosen item's URL. Settings lets the caller keep the criteria for
    /// the next opening.
    /// </summary>
    internal class SearchFolders_Form : Form
    {
        /// <summary>
        /// Plain holder for one search's criteria; the defaults apply when the caller has no
        /// earlier criteria to pass in.
        /// </summary>
        public class SearchCriteria
        {
            public string Url = "";
            public string FieldName = "FileLeafRef";
            public string Comparison = "Contains";
            public string SearchText = "";
            public int RowLimit = 100;
        }

        private const int LABEL_WIDTH = 90;
        private readonly Connection _connection;
        /// <summary>
        /// When true, items of type FILE are left out of the results.
        /// </summary>
        private readonly bool _foldersOnly;
        private readonly TextBox _url = new TextBox();
        private readonly TextBox _field = new TextBox();
        private readonly ComboBox _comparison = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox _text = new TextBox();
        /// <summary>
        /// NumericUpDown throws if Value is set outside this range, which is why the constructor
        /// clamps the saved row limit.
        /// </summary>
        private readonly NumericUpDown _rowLimit = new NumericUpDown { Minimum = 1, Maximum = 5000 };
        private readonly ListBox _results = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public SearchFolders_Form(Connection connection, bool folders_only, SearchCriteria last_settings)
        {
            _connection = connection;
            _foldersOnly = folders_only;
            // A null last_settings gives the defaults: FileLeafRef, Contains, empty text and 100
            // rows.
            SearchCriteria settings = last_settings ?? new SearchCriteria();
            Text = folders_only ? "Search for folders" : "Search";
            Width = 520;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            // Index 2 of this list is Contains, the fallback chosen below.
            _comparison.Items.AddRange(new object[] { "Eq", "Neq", "Contains", "BeginsWith", "Gt", "Lt", "Geq", "Leq" });

            var criteria = new TableLayoutPanel { Dock = DockStyle.Top, Height = 150, ColumnCount = 2 };
            criteria.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, LABEL_WIDTH));
            criteria.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(criteria, "Search in", _url);
            AddRow(criteria, "Field", _field);
            AddRow(criteria, "Comparison", _comparison);
            AddRow(criteria, "Value", _text);
            AddRow(criteria, "Row limit", _rowLimit);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // OK has no DialogResult, so it closes the dialog only through Choose, and only when a
            // result is selected.
            var ok = new Button { Text = "OK" };
            var search = new Button { Text = "Search" };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            buttons.Controls.Add(search);
            Controls.Add(_results);
            Controls.Add(criteria);
            Controls.Add(buttons);
            CancelButton = cancel;
            // Enter runs a search rather than accepting the dialog.
            AcceptButton = search;

            // An empty saved URL falls back to the site URL, which is itself empty while the
            // connection is closed.
            _url.Text = string.IsNullOrEmpty(settings.Url) ? _connection.SharePointURL : settings.Url;
            _field.Text = settings.FieldName;
            _comparison.SelectedItem = settings.Comparison;
            // A saved comparison that is not in the list, or null, leaves no selection. For
            // example, "Like" gives SelectedIndex -1, so Contains is selected.
            if (_comparison.SelectedIndex < 0) _comparison.SelectedIndex = 2;
            _text.Text = settings.SearchText;
            // Clamps to 1..5000: a saved 0 becomes 1 and 10000 becomes 5000.
            _rowLimit.Value = Math.Max(1, Math.Min(5000, settings.RowLimit));

            search.Click += (s, e) => Search();
            ok.Click += (s, e) => Choose();
            _results.DoubleClick += (s, e) => Choose();
        }

        private static void AddRow(TableLayoutPanel panel, string label, Control control)
        {
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(new Label { Text = label, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            panel.Controls.Add(control);
        }

        public string ChosenUrl { get; private set; }

        public SearchCriteria Settings
        {
            get
            {
                // Builds a new object from the controls on each read, so a caller can keep it and
                // pass it back as last_settings without it changing later.
                return new SearchCriteria { Url = _url.Text, FieldName = _field.Text, Comparison = (string)_comparison.SelectedItem, SearchText = _text.Text, RowLimit = (int)_rowLimit.Value };
            }
        }

        private void Search()
        {
            _results.Items.Clear();
            try
            {
                SearchCriteria c = Settings;
                SPNode[] nodes = _connection.SharePoint.SearchForFolders(c.Url, c.FieldName, c.Comparison, c.SearchText, c.RowLimit);
                // A null result from the client is treated as no matches.
                foreach (SPNode node in nodes ?? new SPNode[0])
                {
                    if (!_foldersOnly || node.Type != SPNodeType.FILE)
                        _results.Items.Add(node);
                }
            }
            catch (Exception ex)
            {
                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("SearchFolders_Form.Search: " + ex.Message);
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Choose()
        {
            SPNode node = _results.SelectedItem as SPNode;
            if (node == null)
                return;
            ChosenUrl = node.URL;
            // Setting DialogResult on a modal form closes it, so ChosenUrl is set before the
            // caller regains control.
            DialogResult = DialogResult.OK;
        }
    }
}
