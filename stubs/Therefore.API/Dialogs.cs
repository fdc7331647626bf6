// Stand-in for the Therefore client COM API's own dialogs: the category / case definition / document
// pickers and the index data editor.
using System.Drawing;
using System.Windows.Forms;

namespace Therefore.API
{
    internal class PickerForm : Form
    {
        private readonly ListBox Items_ListBox = new ListBox { Name = "Items_ListBox", Dock = DockStyle.Fill };

        private PickerForm(string title, string[] items, int selected)
        {
            Text = title;
            ClientSize = new Size(360, 300);
            StartPosition = FormStartPosition.CenterScreen;
            Items_ListBox.Items.AddRange(items);
            if (selected >= 0 && selected < items.Length) Items_ListBox.SelectedIndex = selected;
            Items_ListBox.DoubleClick += (s, e) => { if (Items_ListBox.SelectedIndex >= 0) DialogResult = DialogResult.OK; };
            Controls.Add(Items_ListBox);
            Controls.Add(Buttons(this));
        }

        internal static FlowLayoutPanel Buttons(Form form)
        {
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            panel.Controls.Add(cancel);
            panel.Controls.Add(ok);
            return panel;
        }

        /// <summary>The chosen item's index, or -1 when cancelled or nothing is chosen.</summary>
        internal static int Pick(string title, string[] items, int selected)
        {
            using (var form = new PickerForm(title, items, selected))
                return form.ShowDialog() == DialogResult.OK ? form.Items_ListBox.SelectedIndex : -1;
        }
    }

    internal class IndexDataForm : Form
    {
        private readonly TextBox[] _boxes;

        private IndexDataForm(string title, string category, string[] captions, string[] texts)
        {
            Text = string.IsNullOrEmpty(title) ? category : title + " - " + category;
            ClientSize = new Size(420, 60 + 28 * captions.Length);
            StartPosition = FormStartPosition.CenterScreen;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            _boxes = new TextBox[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                table.Controls.Add(new Label { Text = captions[i], AutoSize = true }, 0, i);
                table.Controls.Add(_boxes[i] = new TextBox { Name = captions[i], Text = texts[i], Width = 260 }, 1, i);
            }
            Controls.Add(table);
            Controls.Add(PickerForm.Buttons(this));
        }

        /// <summary>Edits the texts in place; false when cancelled.</summary>
        internal static bool Edit(string title, string category, string[] captions, string[] texts)
        {
            using (var form = new IndexDataForm(title, category, captions, texts))
            {
                if (form.ShowDialog() != DialogResult.OK) return false;
                for (int i = 0; i < texts.Length; i++) texts[i] = form._boxes[i].Text;
                return true;
            }
        }
    }
}
