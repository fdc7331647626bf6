// Written from its callers (KfiBrowse): searches the site's people and/or groups with a PeopleSearcher and
// returns the members chosen.
using System;
using System.Linq;
using System.Windows.Forms;
using SharePoint_Library;
using SharePoint2013Plugin.Plugin;

namespace SharePoint2013Plugin.Forms
{
    /// <summary>
    /// A modal picker built entirely in code. Search or Enter in the text box refills the list from
    /// the searcher, and closing with OK copies the selected list entries into SelectedMembers.
    /// </summary>
    internal class MemberSearch_Form : Form
    {
        private readonly Connection _connection;
        private readonly PeopleSearcher _searcher;
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };
        /// <summary>
        /// Starts in single selection; MultiSelect switches it between One and MultiExtended.
        /// </summary>
        private readonly ListBox _results = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, SelectionMode = SelectionMode.One };

        public MemberSearch_Form(Connection connection, PeopleSearcher people_searcher)
        {
            _connection = connection;
            _searcher = people_searcher;
            Width = 420;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            var search_row = new Panel { Dock = DockStyle.Top, Height = 28 };
            var search = new Button { Text = "Search", Dock = DockStyle.Right };
            search_row.Controls.Add(_text);
            search_row.Controls.Add(search);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Docking is laid out from the last control added back to the first, so adding the
            // fill list before the top and bottom bars lets it take only the space they leave.
            Controls.Add(_results);
            Controls.Add(search_row);
            Controls.Add(buttons);
            // No AcceptButton is set, so Enter in the text box runs a search through the KeyDown
            // handler instead of closing the dialog.
            CancelButton = cancel;
            search.Click += (s, e) => Search();
            _text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Search(); };
            FormClosing += (s, e) =>
            {
                // Cancel leaves SelectedMembers as it was. The list entries are cast to MemberInfo
                // because the list holds only what the searcher returned.
                if (DialogResult == DialogResult.OK)
                    SelectedMembers = _results.SelectedItems.Cast<MemberInfo>().ToArray();
            };
        }

        public string FieldName { get { return Text; } set { Text = value; } }

        public bool MultiSelect
        {
            get { return _results.SelectionMode == SelectionMode.MultiExtended; }
            set { _results.SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One; }
        }

        /// <summary>
        /// Starts as an empty array, so a caller reading it after Cancel gets no members rather
        /// than null.
        /// </summary>
        public MemberInfo[] SelectedMembers { get; private set; } = new MemberInfo[0];

        private void Search()
        {
            // Cleared before searching, so a search that throws leaves an empty list rather than
            // the previous results.
            _results.Items.Clear();
            try
            {
                _results.Items.AddRange(_searcher.Search(_text.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
