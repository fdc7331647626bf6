// Written from its callers (the managed-metadata KFI browse): the terms of a column's term set to tick, one or
// several, with the column's current terms ticked.
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.SharePoint2013.Library;
using Tools = PriraTor.Connectors.Sdk.Client.Tools.DialogHelper;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    /// <summary>
    /// Terms are shown as a checked list. SelectedItems supplies the terms ticked at the start, and
    /// SelectedTerms returns the ones ticked when the dialog closes.
    /// </summary>
    internal class ChooseTerms_Form : Form
    {
        /// <summary>
        /// CheckOnClick ticks an item with a single click instead of needing one click to select
        /// and a second to tick.
        /// </summary>
        private readonly CheckedListBox _terms = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false, CheckOnClick = true };

        public ChooseTerms_Form()
        {
            Text = "Choose Terms";
            Width = 420;
            Height = 420;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(_terms);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            // ItemCheck fires before the new state is applied. In single mode, ticking one term
            // first unticks every other ticked term. Those unticking calls raise ItemCheck again
            // with Unchecked, which this handler ignores.
            _terms.ItemCheck += (s, e) =>
            {
                if (!AllowMultiSelect && e.NewValue == CheckState.Checked)
                    foreach (int index in _terms.CheckedIndices.Cast<int>().Where(i => i != e.Index).ToArray())
                        _terms.SetItemChecked(index, false);
            };
        }

        /// <summary>
        /// This is read inside the handler on every tick, so it only needs to be set before the
        /// user starts ticking.
        /// </summary>
        public bool AllowMultiSelect { get; set; }
        public TermInfo[] SelectedItems { get; set; }
        public ISetting PositionSetting { get; set; }
        /// <summary>
        /// The cast holds because ShowDialog adds only TermInfo objects.
        /// </summary>
        public TermInfo[] SelectedTerms => _terms.CheckedItems.Cast<TermInfo>().ToArray();

        public DialogResult ShowDialog(IContext context, TaxonomyClient taxonomy_client, IWin32Window owner)
        {
            // A term starts ticked when its Id matches the Id of any entry in SelectedItems, where
            // null means none. Matching is by Id, not by object.
            foreach (var term in taxonomy_client.GetTerms())
                _terms.Items.Add(term, (SelectedItems ?? new TermInfo[0]).Any(selected => selected.Id == term.Id));
            return Tools.ShowDialog(context, this, PositionSetting, owner);
        }
    }
}
