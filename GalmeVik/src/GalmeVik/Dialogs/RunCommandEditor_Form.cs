using System;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits a command line to run, with a list of placeholders that can be put in at the cursor
    /// and a browse button for the program. The edited text is read from Command after OK.
    /// </summary>
    public class RunCommandEditor_Form : Form
    {
        private readonly TextBox Command_TextBox;
        private readonly ListBox Placeholders_ListBox;

        public RunCommandEditor_Form(string command, string[] placeholders, string application_name)
        {
            var table = DialogLayout.Setup(this, $"{application_name} - Run Command", 480, 320, out _);
            Command_TextBox = DialogLayout.AddRow(table, "Command:", new TextBox { Text = command ?? "" });
            var browse_button = DialogLayout.AddRow(table, null, new Button { Text = "Browse for program...", AutoSize = true });
            browse_button.Dock = DockStyle.None;
            browse_button.Anchor = AnchorStyles.Right;
            browse_button.Click += Browse_Button_Click;
            Placeholders_ListBox = DialogLayout.AddRow(table, "Placeholders:", new ListBox(), 100);
            Placeholders_ListBox.Items.AddRange(placeholders ?? new string[0]);
            Placeholders_ListBox.DoubleClick += (s, e) => InsertPlaceholder();
            var insert_button = DialogLayout.AddRow(table, null, new Button { Text = "Insert placeholder", AutoSize = true });
            insert_button.Dock = DockStyle.None;
            insert_button.Anchor = AnchorStyles.Right;
            insert_button.Click += (s, e) => InsertPlaceholder();
        }

        public string Command => Command_TextBox.Text;

        private void InsertPlaceholder()
        {
            if (Placeholders_ListBox.SelectedItem is string placeholder)
            {
                // Placeholders are offered as "(Description)" and are written as "<<(Description)>>".
                Command_TextBox.SelectedText = $"<<{placeholder}>>";
                Command_TextBox.Focus();
            }
        }

        private void Browse_Button_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Programs (*.exe;*.bat;*.cmd)|*.exe;*.bat;*.cmd|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The quoted path is put in at the cursor, like a placeholder.
                    Command_TextBox.SelectedText = $"\"{dialog.FileName}\"";
                }
            }
        }
    }
}
