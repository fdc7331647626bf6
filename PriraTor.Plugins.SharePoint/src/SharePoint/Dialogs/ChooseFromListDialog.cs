// Written from its callers (KfiBrowse, Dialog_Code): picks one or more values from a list of strings.
using System;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Plugins.SharePoint
{
    /// <summary>
    /// Modal picker that shows Items in a list and reports what was picked. Callers set Items
    /// first, then SelectedItems or SelectedItem, show the dialog and read SelectedItems or
    /// SelectedIndices afterwards. The picked values are captured only when the dialog closes with
    /// OK. After a Cancel the getters keep their earlier values, which start as empty arrays.
    /// </summary>
    internal class ChooseFromListDialog : Form
    {
        private readonly Connection _connection;
        private readonly Label _description = new Label { Dock = DockStyle.Top, Height = 36 };
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        /// <summary>
        /// Kept alongside the list so that list indices can be mapped back to the strings the
        /// caller passed in. It is never null, because the Items setter replaces null with an empty
        /// array.
        /// </summary>
        private string[] _items = new string[0];
        private string[] _selectedItems = new string[0];
        private int[] _selectedIndices = new int[0];

        public ChooseFromListDialog(Connection connection)
        {
            _connection = connection;
            Width = 400;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_list);
            Controls.Add(_description);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            // A double-click on a row sets DialogResult to OK, which closes the modal form and so
            // runs the FormClosing handler below. A double-click on empty space leaves
            // SelectedIndex at -1 and does nothing.
            _list.DoubleClick += (s, e) => { if (_list.SelectedIndex >= 0) { DialogResult = DialogResult.OK; } };
            FormClosing += (s, e) =>
            {
                // The selection is snapshotted only on OK, so closing with Cancel or the window's
                // close box leaves the previous results in place.
                if (DialogResult == DialogResult.OK)
                {
                    // Maps the selected row indices back through _items. For example, Items
                    // {"a","b","c"} with rows 0 and 2 selected gives indices {0,2} and items
                    // {"a","c"}.
                    _selectedIndices = _list.SelectedIndices.Cast<int>().ToArray();
                    _selectedItems = _selectedIndices.Select(i => _items[i]).ToArray();
                }
            };
        }

        /// <summary>
        /// True allows Shift and Ctrl range and multi selection; false allows a single row only.
        /// </summary>
        public bool AllowMultipleSelections
        {
            get { return _list.SelectionMode == SelectionMode.MultiExtended; }
            set { _list.SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One; }
        }

        public string FieldName
        {
            get { return Text; }
            set { Text = value; }
        }

        public string FieldDescription
        {
            get { return _description.Text; }
            set { _description.Text = value; }
        }

        /// <summary>
        /// Setting this replaces the list contents, which also drops any current selection. It must
        /// therefore come before SelectedItems, whose matching looks values up in _items.
        /// </summary>
        public string[] Items
        {
            get { return _items; }
            set
            {
                _items = value ?? new string[0];
                _list.Items.Clear();
                _list.Items.AddRange(_items);
            }
        }

        /// <summary>
        /// The getter returns the snapshot from the last OK close, not the live selection. The
        /// setter clears the selection and selects the first position in _items equal to each
        /// value, skipping values that are not found. In single-selection mode the last value found
        /// ends up selected.
        /// </summary>
        public string[] SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                _list.ClearSelected();
                foreach (string item in value ?? new string[0])
                {
                    int index = Array.IndexOf(_items, item);
                    if (index >= 0)
                        _list.SetSelected(index, true);
                }
            }
        }

        /// <summary>
        /// Write-only shortcut that selects one value through the SelectedItems setter.
        /// </summary>
        public string SelectedItem
        {
            set { SelectedItems = new[] { value }; }
        }

        /// <summary>
        /// Positions in Items of the values picked at the last OK close, in the same order as
        /// SelectedItems.
        /// </summary>
        public int[] SelectedIndices
        {
            get { return _selectedIndices; }
        }
    }
}
