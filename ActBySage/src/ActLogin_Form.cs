using System.Drawing;
using System.Windows.Forms;

namespace ActBySage
{
    /// <summary>
    /// Asks for the CRM user name and password when no username is configured; Connection_Class reads
    /// Username_Text and Password_Text after the dialog closes, and logs on only on OK.
    /// </summary>
    public class ActLogin_Form : Form
    {
        internal TextBox Username_Text = new TextBox { Location = new Point(90, 12), Width = 180 };
        internal TextBox Password_Text = new TextBox { Location = new Point(90, 40), Width = 180, UseSystemPasswordChar = true };
        internal Button OK_Button = new Button { Text = "OK", Location = new Point(114, 72), DialogResult = DialogResult.OK };
        internal Button Cancel_Button = new Button { Text = "Cancel", Location = new Point(195, 72), DialogResult = DialogResult.Cancel };

        public ActLogin_Form()
        {
            Text = "Log on";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(284, 108);
            Controls.Add(new Label { Text = "Username:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Password:", Location = new Point(12, 43), AutoSize = true });
            Controls.AddRange(new Control[] { Username_Text, Password_Text, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
        }
    }
}
