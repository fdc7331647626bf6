// Stand-in for the DM client's own forms that the DOCSObjects COM API shows: Quick Retrieve and the other
// pick lists, the profile form, the version form and the access (trustees) form.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinForm = System.Windows.Forms.Form;

namespace DOCSObjects
{
    internal static class Dialogs
    {
        private static WinForm NewForm(string title, int width, int height)
        {
            var form = new WinForm { Text = title, ClientSize = new Size(width, height), StartPosition = FormStartPosition.CenterScreen };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            panel.Controls.AddRange(new Control[] { cancel, ok });
            form.Controls.Add(panel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return form;
        }

        /// <summary>Picks one item; false when cancelled or nothing was chosen.</summary>
        internal static bool Choose(string title, string[] items, ref int index)
        {
            using (var form = NewForm(title, 360, 300))
            {
                form.Name = "ChooseDialog";
                var list = new ListBox { Name = "Items_ListBox", Dock = DockStyle.Fill };
                list.Items.AddRange(items);
                if (index >= 0 && index < items.Length) list.SelectedIndex = index;
                list.DoubleClick += (s, e) => { if (list.SelectedIndex >= 0) form.DialogResult = DialogResult.OK; };
                form.Controls.Add(list);
                list.BringToFront();
                if (form.ShowDialog() != DialogResult.OK || list.SelectedIndex < 0) return false;
                index = list.SelectedIndex;
                return true;
            }
        }

        /// <summary>The profile form: one text box per column (named after it); values come back on OK.</summary>
        internal static bool EditProfile(string title, string[] columns, bool[] read_only, string[] values)
        {
            using (var form = NewForm(title, 420, 40 + 28 * columns.Length))
            {
                form.Name = "ProfileDialog";
                var boxes = new TextBox[columns.Length];
                for (int i = 0; i < columns.Length; i++)
                {
                    form.Controls.Add(new Label { Text = columns[i], Location = new Point(10, 12 + 28 * i), AutoSize = true });
                    boxes[i] = new TextBox { Name = columns[i], Text = values[i], ReadOnly = read_only[i], Location = new Point(150, 8 + 28 * i), Width = 250 };
                    form.Controls.Add(boxes[i]);
                }
                if (form.ShowDialog() != DialogResult.OK) return false;
                for (int i = 0; i < columns.Length; i++) values[i] = boxes[i].Text;
                return true;
            }
        }

        /// <summary>The version form: the new version's comment.</summary>
        internal static bool EditVersion(string document_name, ref string comment)
        {
            using (var form = NewForm("New Version - " + document_name, 360, 80))
            {
                form.Name = "VersionDialog";
                form.Controls.Add(new Label { Text = "Comment", Location = new Point(10, 14), AutoSize = true });
                var box = new TextBox { Name = "Comment_TextBox", Text = comment, Location = new Point(90, 10), Width = 250 };
                form.Controls.Add(box);
                if (form.ShowDialog() != DialogResult.OK) return false;
                comment = box.Text;
                return true;
            }
        }

        private static readonly string[] RightNames = { "View Profile", "Edit Profile", "View Document", "Retrieve Document", "Edit Document", "Copy Document", "Delete", "Control Access" };

        /// <summary>
        /// The access form: the checked people and groups get the checked rights (bits 1..128, in
        /// RightNames order); 0 for the others.
        /// </summary>
        internal static bool EditAccess(string[] trustees, int[] current, bool allow_edits, out int[] rights)
        {
            rights = current;
            using (var form = NewForm("Access Control", 420, 260))
            {
                form.Name = "AccessDialog";
                var people = new CheckedListBox { Name = "Trustees_CheckedListBox", Location = new Point(10, 10), Size = new Size(190, 200), Enabled = allow_edits, CheckOnClick = true };
                var bits = new CheckedListBox { Name = "Rights_CheckedListBox", Location = new Point(210, 10), Size = new Size(200, 200), Enabled = allow_edits, CheckOnClick = true };
                people.Items.AddRange(trustees);
                bits.Items.AddRange(RightNames);
                int combined = current.Aggregate(0, (a, r) => a | r);
                for (int i = 0; i < trustees.Length; i++) people.SetItemChecked(i, current[i] != 0);
                for (int i = 0; i < RightNames.Length; i++) bits.SetItemChecked(i, (combined & (1 << i)) != 0);
                form.Controls.Add(people);
                form.Controls.Add(bits);
                if (form.ShowDialog() != DialogResult.OK) return false;
                int chosen = bits.CheckedIndices.Cast<int>().Aggregate(0, (a, i) => a | (1 << i));
                rights = Enumerable.Range(0, trustees.Length).Select(i => people.GetItemChecked(i) ? chosen : 0).ToArray();
                return true;
            }
        }
    }
}
