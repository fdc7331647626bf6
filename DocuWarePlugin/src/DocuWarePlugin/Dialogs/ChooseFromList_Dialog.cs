/*
 * A modal WinForms picker: ShowDialog(items, title, multi_select) loads the strings and selection
 * mode, shows the form, then copies whatever is selected into SelectedLookupValue. OK is enabled
 * only while something is selected, and a double-click acts as OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DocuWarePlugin.Dialogs
{
    /// <summary>
    /// Lets the user pick an item (or, where allowed, several) from a list of strings; after OK the
    /// picks are in SelectedLookupValue.
    /// </summary>
    class ChooseFromList_Dialog : Form
    {
        private readonly ListBox _listBox = new ListBox();
        private readonly Button _okButton = new Button();
        private readonly Connection_Class _connection;

        public ChooseFromList_Dialog(Connection_Class connection)
        {
            _connection = connection;

            ClientSize = new Size(360, 360);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;

            _listBox.Location = new Point(10, 10);
            _listBox.Size = new Size(340, 305);
            _listBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _listBox.IntegralHeight = false;
            // Keeps OK disabled while nothing is selected.
            _listBox.SelectedIndexChanged += (sender, e) => _okButton.Enabled = _listBox.SelectedIndices.Count > 0;
            // Double-clicking accepts only when OK is enabled, so an empty selection cannot close
            // the dialog this way.
            _listBox.DoubleClick += (sender, e) => { if (_okButton.Enabled) _okButton.PerformClick(); };
            _okButton.Text = "OK";
            // With DialogResult set, clicking OK closes the modal form and gives OK as the result
            // without a click handler.
            _okButton.DialogResult = DialogResult.OK;
            _okButton.Location = new Point(194, 325);
            _okButton.Size = new Size(75, 25);
            _okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _okButton.Enabled = false;
            var cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 325), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Controls.AddRange(new Control[] { _listBox, _okButton, cancel_button });
            AcceptButton = _okButton;
            CancelButton = cancel_button;
        }

        /// <summary>
        /// The items picked when the dialog closed with OK.
        /// </summary>
        public string[] SelectedLookupValue { get; private set; }

        /// <summary>
        /// Each call resets the title, selection mode and items, so one instance can be reused for
        /// different lists.
        /// </summary>
        public DialogResult ShowDialog(string[] items, string title, bool multi_select)
        {
            Text = title;
            _listBox.SelectionMode = multi_select ? SelectionMode.MultiExtended : SelectionMode.One;
            _listBox.Items.Clear();
            // A null list is replaced by an empty array, so the dialog opens empty instead of
            // failing in AddRange.
            _listBox.Items.AddRange(items ?? new string[0]);

            DialogResult result = ShowDialog();
            // Read after every close, including Cancel, so callers should check the returned
            // result before using it.
            SelectedLookupValue = _listBox.SelectedItems.Cast<string>().ToArray();
            return result;
        }
    }
}
