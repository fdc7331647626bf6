// Written from its callers (KfiBrowseProvider and BrowseFolders_Form): searches the folders below a URL for a
// name or title (SharePointClient.SearchForNodes) and hands back the chosen folder's URL; Browse opens the
// folder browser to pick the URL to search in.
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Library.Search;
using Tools = PriraTor.Connectors.Sdk.Client.Tools.DialogHelper;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    /// <summary>
    /// Builds a folder search from the criteria controls, runs it below the Search in URL, and
    /// closes with the chosen folder's URL in ChosenUrl. Browse lets the user pick that URL from a
    /// folder tree first.
    /// </summary>
    internal class SearchFolders_Form : Form
    {
        /// <summary>
        /// Selects the column the search text is compared with. Search maps Name to the FileLeafRef
        /// field and Title to the Title field.
        /// </summary>
        public enum SearchFields
        {
            Name,
            Title
        }

        /// <summary>
        /// Applied to the chosen field in Search. Equals is also the fallback when none of the
        /// other three matches.
        /// </summary>
        public enum ComparisonOperators
        {
            Contains,
            StartsWith,
            EndsWith,
            Equals
        }

        /// <summary>
        /// The caller passes this object in, and the Settings property writes the edited criteria
        /// back into it, so the same object carries the last criteria out again.
        /// </summary>
        public class FormSettings
        {
            public string SearchUrl { get; set; }
            public SearchFields Field { get; set; }
            public ComparisonOperators Comparison { get; set; }
            public string SearchText { get; set; }
            /// <summary>
            /// The default is 200 unless the caller sets it. SetupForm clamps it to the control's
            /// range of 1 to 5000.
            /// </summary>
            public uint RowLimit { get; set; } = 200;
            public ISetting PositionSetting { get; set; }
            public bool EnableBrowse { get; set; }
            public ISetting BrowseFormPositionSetting { get; set; }
        }

        private readonly IContext _context;
        private readonly SharePointClient _connection;
        private readonly TextBox _url = new TextBox();
        /// <summary>
        /// Both drop-downs list the enum values themselves, so SelectedItem holds a boxed enum that
        /// Settings casts straight back.
        /// </summary>
        private readonly ComboBox _field = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DataSource = Enum.GetValues(typeof(SearchFields)) };
        private readonly ComboBox _comparison = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DataSource = Enum.GetValues(typeof(ComparisonOperators)) };
        private readonly TextBox _text = new TextBox();
        private readonly NumericUpDown _rowLimit = new NumericUpDown { Minimum = 1, Maximum = 5000 };
        private readonly ListBox _results = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button _browse = new Button { Text = "Browse..." };
        private FormSettings _settings;

        public SearchFolders_Form(IContext context, SharePointClient connection)
        {
            _context = context;
            _connection = connection;
            Text = "Search for folders";
            Width = 520;
            Height = 480;

            var criteria = new TableLayoutPanel { Dock = DockStyle.Top, Height = 150, ColumnCount = 2 };
            criteria.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            criteria.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Each pair becomes one row, with the label in the first column and the control,
            // stretched to fill, in the second. With two columns, the panel moves to a new row
            // after every second control.
            foreach (var row in new (string, Control)[] { ("Search in", _url), ("Field", _field), ("Comparison", _comparison), ("Value", _text), ("Row limit", _rowLimit) })
            {
                row.Item2.Dock = DockStyle.Fill;
                criteria.Controls.Add(new Label { Text = row.Item1, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
                criteria.Controls.Add(row.Item2);
            }

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // OK has no DialogResult, so it closes the form only through Choose, which needs a
            // selected result.
            var ok = new Button { Text = "OK" };
            var search = new Button { Text = "Search" };
            buttons.Controls.AddRange(new Control[] { cancel, ok, search, _browse });
            Controls.Add(_results);
            Controls.Add(criteria);
            Controls.Add(buttons);
            CancelButton = cancel;
            // Enter starts a search, and Escape cancels.
            AcceptButton = search;

            search.Click += (s, e) => Search();
            ok.Click += (s, e) => Choose();
            _results.DoubleClick += (s, e) => Choose();
            _browse.Click += (s, e) => Browse();
        }

        /// <summary>
        /// Null until Choose runs.
        /// </summary>
        public string ChosenUrl { get; private set; }

        /// <summary>
        /// Copies the controls' current values into the settings object that ShowDialog stored,
        /// then returns that same object. Reading it therefore both refreshes and exposes the
        /// edits, and it needs ShowDialog to have run first.
        /// </summary>
        public FormSettings Settings
        {
            get
            {
                _settings.SearchUrl = _url.Text;
                _settings.Field = (SearchFields)_field.SelectedItem;
                _settings.Comparison = (ComparisonOperators)_comparison.SelectedItem;
                _settings.SearchText = _text.Text;
                _settings.RowLimit = (uint)_rowLimit.Value;
                return _settings;
            }
        }

        public DialogResult ShowDialog(FormSettings form_settings, IWin32Window owner)
        {
            _settings = form_settings;
            // The helper runs SetupForm before the window appears, which fills the controls from
            // the settings.
            return Tools.ShowDialog(_context, this, _settings.PositionSetting, owner, WindowStartupLocation.CenterOwner, func_before_show: SetupForm);
        }

        private bool SetupForm()
        {
            // An empty search URL falls back to the connection's site URL.
            _url.Text = string.IsNullOrEmpty(_settings.SearchUrl) ? _connection.SiteUrl : _settings.SearchUrl;
            _field.SelectedItem = _settings.Field;
            _comparison.SelectedItem = _settings.Comparison;
            _text.Text = _settings.SearchText;
            // The value is clamped to the NumericUpDown's range because assigning a Value outside
            // Minimum and Maximum throws. For example, 0 becomes 1 and 10000 becomes 5000.
            _rowLimit.Value = Math.Max(1, Math.Min(5000, _settings.RowLimit));
            // The folder browser opens this form with EnableBrowse false, and Browse opens the
            // browser with search off, so the two dialogs do not keep opening each other.
            _browse.Visible = _settings.EnableBrowse;
            return true;
        }

        private void Search()
        {
            // The list is cleared outside the try, so any failure below leaves it empty.
            _results.Items.Clear();
            try
            {
                // Reading Settings also stores the current criteria back into the caller's object.
                var settings = Settings;
                var field_name = settings.Field == SearchFields.Name ? "FileLeafRef" : "Title";
                var filter = new GroupSearchFilter();
                // A single field condition goes inside a group filter. For example, Name with
                // StartsWith and the text "Rep" tests whether FileLeafRef starts with "Rep".
                filter.Items.Add(settings.Comparison == ComparisonOperators.Contains ? FieldSearchFilter.Contains(field_name, settings.SearchText)
                    : settings.Comparison == ComparisonOperators.StartsWith ? FieldSearchFilter.StartsWith(field_name, settings.SearchText)
                    : settings.Comparison == ComparisonOperators.EndsWith ? FieldSearchFilter.EndsWith(field_name, settings.SearchText)
                    : FieldSearchFilter.IsEqualTo(field_name, settings.SearchText));
                // Only folder nodes are requested, up to the row limit.
                var nodes = _connection.SearchForNodes(settings.SearchUrl, new[] { SPNodeType.Folder }, filter, (int)settings.RowLimit);
                // The results are the SPNode objects themselves, which Choose reads back.
                _results.Items.AddRange(nodes.Cast<object>().ToArray());
            }
            catch (Exception ex)
            {
                // The full exception is logged and only its message is shown to the user.
                _context.LogException(LogLevel.Error, ex);
                _context.LogUserErrorMessage(ex.Message);
            }
        }

        private void Browse()
        {
            // The folder browser opens with search switched off, starts at the URL currently typed
            // and keeps its own saved window position.
            using (var form = new BrowseFolders_Form(_context, _connection))
            {
                var settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
                settings.EnableSearch = false;
                settings.InitialFolderUrl = _url.Text;
                settings.PositionSetting = _settings.BrowseFormPositionSetting;
                if (form.ShowDialog(settings, this) == DialogResult.OK)
                    _url.Text = form.ChosenUrl;
            }
        }

        private void Choose()
        {
            // Without a selected SPNode nothing happens, and the dialog stays open.
            if (!(_results.SelectedItem is SPNode node))
                return;
            ChosenUrl = node.URL;
            // Setting DialogResult on a modal form closes it, so ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
