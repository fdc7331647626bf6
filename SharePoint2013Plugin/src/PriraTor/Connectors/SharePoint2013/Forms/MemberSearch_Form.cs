// Written from its callers (the people and group KFI browse): finds the site's people and/or groups whose name,
// login or e-mail contains a text (PeopleSearcher) and hands back the ones chosen.
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2013.Library;
using Tools = PriraTor.Connectors.Sdk.Client.Tools.DialogHelper;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    /// <summary>
    /// Nothing is searched until the user presses Search. ShowDialog stores the context and the
    /// searcher that Search uses, so the form works only when opened through it.
    /// </summary>
    internal class MemberSearch_Form : Form
    {
        /// <summary>
        /// The upper bound on results passed to the searcher for each query.
        /// </summary>
        private const int MAX_RESULTS = 200;
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };
        private readonly ListBox _results = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private IContext _context;
        private PeopleSearcher _searcher;

        public MemberSearch_Form()
        {
            Width = 420;
            Height = 420;
            // The first column takes a 100 percent share, so the text box stretches and the Search
            // button sits beside it.
            var search_row = new TableLayoutPanel { Dock = DockStyle.Top, Height = 30, ColumnCount = 2 };
            var search = new Button { Text = "Search" };
            search_row.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            search_row.Controls.Add(_text, 0, 0);
            search_row.Controls.Add(search, 1, 0);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The results list is added first so it is docked last and fills whatever space the
            // search row and the button bar leave.
            Controls.Add(_results);
            Controls.Add(search_row);
            Controls.Add(buttons);
            // Enter runs a search rather than closing the dialog, so OK has to be clicked to
            // accept the selection.
            AcceptButton = search;
            CancelButton = cancel;
            search.Click += (s, e) => Search();
        }

        public string FieldName { get => Text; set => Text = value; }
        public bool MultiSelect { get => _results.SelectionMode == SelectionMode.MultiExtended; set => _results.SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One; }
        public ISetting PositionSetting { get; set; }
        /// <summary>
        /// The rows are the searcher's MemberInfo objects themselves, so the selection casts
        /// straight back. The result is empty when nothing is selected.
        /// </summary>
        public MemberInfo[] SelectedMembers => _results.SelectedItems.Cast<MemberInfo>().ToArray();

        public DialogResult ShowDialog(IContext context, PeopleSearcher people_searcher, IWin32Window owner)
        {
            _context = context;
            _searcher = people_searcher;
            return Tools.ShowDialog(context, this, PositionSetting, owner);
        }

        private void Search()
        {
            try
            {
                // Old results are cleared before the query, so a failed search leaves an empty
                // list rather than members from the previous search.
                _results.Items.Clear();
                _results.Items.AddRange(_searcher.Search(_text.Text, MAX_RESULTS).Cast<object>().ToArray());
            }
            catch (Exception ex)
            {
                // The full exception is logged and only its message is shown to the user. The
                // dialog stays open for another try.
                _context.LogException(LogLevel.Error, ex);
                _context.LogUserErrorMessage(ex.Message);
            }
        }
    }
}
