// Part of the stand-in for the records manager SDK: the SDK's own choose-one and choose-many windows
// (ChooseOneUI, ChooseManyUI, the record properties and search windows), as plain WinForms windows
// listing the objects of the collection that opens them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TRIMSDK
{
    internal static class Picker
    {
        /// <summary>The index of the item chosen, or -1 when the user cancels.</summary>
        internal static int ChooseOne(string title, IList<string> items)
        {
            int[] chosen = Choose(title, items, false);
            return chosen.Length == 0 ? -1 : chosen[0];
        }

        internal static int[] Choose(string title, IList<string> items, bool many)
        {
            using (var form = NewForm(title))
            {
                ListBox list = many ? new CheckedListBox { Name = "Items_ListBox", CheckOnClick = true } : new ListBox { Name = "Items_ListBox" };
                list.Dock = DockStyle.Fill;
                list.Items.AddRange(items.Cast<object>().ToArray());
                form.Controls.Add(list);
                if (form.ShowDialog() != DialogResult.OK) return new int[0];
                if (many) return ((CheckedListBox)list).CheckedIndices.Cast<int>().ToArray();
                return list.SelectedIndex >= 0 ? new[] { list.SelectedIndex } : new int[0];
            }
        }

        /// <summary>A window editing the named text values; true (and the values changed) when the user presses OK.</summary>
        internal static bool Edit(string title, IDictionary<string, string> values)
        {
            using (var form = NewForm(title))
            {
                var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
                var boxes = new Dictionary<string, TextBox>();
                foreach (var pair in values)
                {
                    table.Controls.Add(new Label { Text = pair.Key, AutoSize = true });
                    var box = new TextBox { Name = pair.Key.Replace(" ", "") + "_TextBox", Text = pair.Value, Width = 260 };
                    boxes[pair.Key] = box;
                    table.Controls.Add(box);
                }
                form.Controls.Add(table);
                if (form.ShowDialog() != DialogResult.OK) return false;
                foreach (var pair in boxes) values[pair.Key] = pair.Value.Text;
                return true;
            }
        }

        private static Form NewForm(string title)
        {
            var form = new Form { Text = title, ClientSize = new Size(420, 320), StartPosition = FormStartPosition.CenterScreen };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            form.Controls.Add(buttons);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return form;
        }
    }
}
