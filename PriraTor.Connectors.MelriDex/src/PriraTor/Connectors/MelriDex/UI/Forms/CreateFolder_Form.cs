/*
 * Modal dialog that asks for one name and returns it trimmed; OK is enabled only while the trimmed
 * text is non-empty.
 */
using System.Windows.Forms;

namespace PriraTor.Connectors.MelriDex.UI.Forms
{
    /// <summary>
    /// Asks for the name of a new folder (ChooseFolder_Form's New Folder); OK needs a name.
    /// </summary>
    internal class CreateFolder_Form : Form
    {
        private readonly TextBox _name = new TextBox { Left = 100, Top = 12, Width = 200 };

        public CreateFolder_Form()
        {
            Text = "Create Folder";
            // A fixed border and no minimize or maximize buttons keep the dialog at its set size.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(314, 76);
            var ok = new Button { Text = "OK", Left = 144, Top = 42, DialogResult = DialogResult.OK, Enabled = false };
            var cancel = new Button { Text = "Cancel", Left = 225, Top = 42, DialogResult = DialogResult.Cancel };
            // Uses the trimmed value, so "  " keeps OK disabled, while " Docs " enables it and
            // later returns "Docs".
            _name.TextChanged += (sender, e) => ok.Enabled = NewFolderName.Length > 0;
            Controls.AddRange(new Control[] { new Label { Text = "Folder Name:", Left = 12, Top = 15, AutoSize = true }, _name, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string NewFolderName => _name.Text.Trim();
    }
}
