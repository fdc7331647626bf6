// Written from its callers (the lookup-column and workflow KFI browses): a list of values to choose one or
// several from, with the field's name and description; the choice is read back by index.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using Tools = PriraTor.Connectors.Sdk.Client.Tools.DialogHelper;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    /// <summary>
    /// Callers set FieldName, FieldDescription, MultiSelect and Items, then any preselection, show
    /// the dialog, and afterwards read SelectedItem, SelectedItems or SelectedIndices.
    /// </summary>
    internal class ChooseFromList_Form : Form
    {
        private readonly Label _description = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public ChooseFromList_Form()
        {
            Width = 420;
            Height = 420;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Docking works back from the last added control, so the button bar and the
            // description take the bottom and top edges first, and the list fills the space
            // between them.
            Controls.Add(_list);
            Controls.Add(_description);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            _list.DoubleClick += (s, e) => DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// FieldName is the window title itself, not a separate value.
        /// </summary>
        public string FieldName { get => Text; set => Text = value; }
        public string FieldDescription { get => _description.Text; set => _description.Text = value; }
        /// <summary>
        /// Set this before SelectedItems. In single mode each SetSelected call replaces the
        /// previous selection, so only the last matching preselection would survive.
        /// </summary>
        public bool MultiSelect { get => _list.SelectionMode == SelectionMode.MultiExtended; set => _list.SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One; }
        public ISetting PositionSetting { get; set; }

        public IEnumerable<string> Items
        {
            get => _list.Items.Cast<string>().ToArray();
            set
            {
                _list.Items.Clear();
                // Null is taken as an empty list. The old items are always cleared first, so
                // assigning replaces them rather than appending. The getter casts every item to
                // string, which holds because this setter is the only place items are added.
                _list.Items.AddRange((value ?? new string[0]).Cast<object>().ToArray());
            }
        }

        public string SelectedItem { get => _list.SelectedItem as string; set => _list.SelectedItem = value; }

        public string[] SelectedItems
        {
            get => _list.SelectedItems.Cast<string>().ToArray();
            set
            {
                // Each value is matched with IndexOf against Items, which must already be filled.
                // Unmatched values are skipped, and earlier selections are not cleared, so
                // assigning adds to the selection.
                foreach (var item in value ?? new string[0])
                {
                    var index = _list.Items.IndexOf(item);
                    if (index >= 0)
                        _list.SetSelected(index, true);
                }
            }
        }

        /// <summary>
        /// Indices come back in list order, not in the order they were picked. For example, picking
        /// rows 3 then 1 gives [1, 3].
        /// </summary>
        public int[] SelectedIndices => _list.SelectedIndices.Cast<int>().ToArray();

        public DialogResult ShowDialog(IContext context, IWin32Window owner)
        {
            // The helper's result is passed straight back. The choice itself is read from the
            // selection properties afterwards.
            return Tools.ShowDialog(context, this, PositionSetting, owner);
        }
    }
}
