// Written from its caller (BrowseFolders_Form's New Folder item): asks for the new folder's name.
using System.Windows.Forms;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
    /// <summary>
    /// The ref argument both prefills the box and returns the trimmed name.
    /// </summary>
    internal class CreateFolder_Form : Form
    {
        private readonly Label Prompt_Label = new Label { Name = "Prompt_Label", Dock = DockStyle.Top };
        private readonly TextBox Name_TextBox = new TextBox { Name = "Name_TextBox", Dock = DockStyle.Top };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        internal CreateFolder_Form()
        {
            Name = "CreateFolder_Form";
            // Both top-docked controls stack from the last added, so the prompt sits above the
            // name box and OK sits at the bottom.
            Controls.Add(OK_Button);
            Controls.Add(Name_TextBox);
            Controls.Add(Prompt_Label);
            AcceptButton = OK_Button;
        }

        /// <summary>OK with an empty name counts as cancelled.</summary>
        internal DialogResult ShowDialog(string caption, string prompt, ref string folder_name)
        {
            Text = caption;
            Prompt_Label.Text = prompt;
            Name_TextBox.Text = folder_name;
            var result = ShowDialog();
            // A name of only spaces trims to nothing and returns Cancel, leaving folder_name
            // unchanged; "  Q3 " comes back as "Q3".
            if (result != DialogResult.OK || Name_TextBox.Text.Trim().Length == 0)
                return DialogResult.Cancel;
            folder_name = Name_TextBox.Text.Trim();
            return result;
        }
    }
}
