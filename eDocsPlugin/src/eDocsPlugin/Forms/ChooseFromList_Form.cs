/*
 * Shows a modal list of strings and hands back the user's pick through a ref index. The
 * constructor builds the layout once, and each ShowDialog call refills the list and description,
 * so one instance can be shown again with new items. The dialog is owned by a raw window handle
 * when one is given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.Forms;

namespace eDocsPlugin.Forms
{
    /// <summary>
    /// Lets the user pick one item from a list (profile forms, profile form columns).
    /// </summary>
    internal class ChooseFromList_Form : BaseForm
    {
        private readonly Plugin.Connection _connection;
        private readonly Label Description_Label = new Label { Name = "Description_Label", Dock = DockStyle.Top, AutoSize = false, Height = 20 };
        private readonly ListBox Items_ListBox = new ListBox { Name = "Items_ListBox", Dock = DockStyle.Fill };

        internal ChooseFromList_Form(Plugin.Connection connection)
            : base()
        {
            _connection = connection;
            ClientSize = new Size(320, 300);
            StartPosition = FormStartPosition.CenterScreen;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "Cancel_Button", Text = "&Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "OK_Button", Text = "&OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Double-clicking only closes with OK when an item is selected. A double-click on
            // empty space leaves SelectedIndex at -1 and does nothing.
            Items_ListBox.DoubleClick += (s, e) => { if (Items_ListBox.SelectedIndex >= 0) DialogResult = DialogResult.OK; };
            // The Fill list is added first because WinForms docks the last-added control first, so
            // the buttons and label take their edges and the list fills what is left.
            Controls.Add(Items_ListBox);
            Controls.Add(Description_Label);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Shows items under the given title; selected_index is the item selected at the start and the
        /// one chosen on OK (-1 when none).
        /// </summary>
        internal DialogResult ShowDialog(string title, string[] items, string description, ref int selected_index, IntPtr parent_window)
        {
            Text = title;
            Description_Label.Text = description;
            Description_Label.Visible = !string.IsNullOrEmpty(description);
            Items_ListBox.Items.Clear();
            Items_ListBox.Items.AddRange(items);
            // An out-of-range start index, such as 5 with 3 items, or -1, leaves nothing selected
            // instead of throwing.
            if (selected_index >= 0 && selected_index < items.Length)
                Items_ListBox.SelectedIndex = selected_index;

            // A zero handle shows the dialog with no explicit owner. Any other handle is wrapped
            // so that window owns the dialog.
            DialogResult result = parent_window == IntPtr.Zero ? ShowDialog() : ShowDialog(new WindowWrapper(parent_window));
            // The index is written back only on OK, so Cancel keeps the caller's value. OK with
            // nothing selected gives -1.
            if (result == DialogResult.OK)
                selected_index = Items_ListBox.SelectedIndex;
            return result;
        }

        /// <summary>
        /// Adapts a raw handle to IWin32Window, the owner type that ShowDialog accepts.
        /// </summary>
        private class WindowWrapper : IWin32Window
        {
            internal WindowWrapper(IntPtr handle) { Handle = handle; }
            public IntPtr Handle { get; }
        }
    }
}
