/*
 * Shows a modal list dialog that is refilled on each call to ShowChooseFromListForm. It preselects
 * the entry that matches the caller's current value, ignoring case, and writes the chosen entry
 * back through the ref parameter. The OK button, the Enter key and a double-click on an entry can
 * each end the dialog with OK. The selection is read only after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace PriraTor.Plugins.DorsaRix.Forms
{
    /// <summary>
    /// Lets the user pick one item of a list; the current value, when in the list, starts selected.
    /// </summary>
    internal class ChooseFromList_Form : Form
    {
        private readonly Label Caption_Label = new Label { Name = "Caption_Label", Dock = DockStyle.Top };
        private readonly ListBox Items_ListBox = new ListBox { Name = "Items_ListBox", Dock = DockStyle.Fill };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };

        internal ChooseFromList_Form()
        {
            Width = 350;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            // The fill control is added first, then the top and bottom ones, because docking lays
            // out the last added control first. This way the list takes only the space the label
            // and buttons leave.
            Controls.Add(Items_ListBox);
            Controls.Add(Caption_Label);
            Controls.Add(OK_Button);
            Controls.Add(Cancel_Button);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            // A double-click on empty space leaves SelectedIndex at -1 and is ignored, so a
            // double-click never returns OK without a selection.
            Items_ListBox.DoubleClick += (s, e) => { if (Items_ListBox.SelectedIndex >= 0) { DialogResult = DialogResult.OK; Close(); } };
        }

        /// <summary>
        /// Returns true and sets selected_value when the user confirms a choice; false leaves it
        /// unchanged.
        /// </summary>
        internal bool ShowChooseFromListForm(Connection_Class connection, string title, string caption, string[] items, ref string selected_value)
        {
            Text = title;
            Caption_Label.Text = caption;
            Items_ListBox.Items.Clear();
            Items_ListBox.Items.AddRange(items);
            // The ref value is copied to a local because a lambda cannot capture a ref parameter.
            string current = selected_value;
            int index = Array.FindIndex(items, i => string.Equals(i, current, StringComparison.CurrentCultureIgnoreCase));
            if (index >= 0)
                Items_ListBox.SelectedIndex = index;

            // Both checks are needed, since the OK button closes the dialog even when no entry is
            // selected, as with an empty items array.
            if (ShowDialog() == DialogResult.OK && Items_ListBox.SelectedIndex >= 0)
            {
                selected_value = (string)Items_ListBox.SelectedItem;
                connection.PluginLogger.LogInfoDetail("Chosen from " + title + ": " + selected_value);
                return true;
            }
            return false;
        }
    }
}
