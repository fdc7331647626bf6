// Written from its caller (Client.Connector.CreateClientAsync): asks for the user name and password when the
// connection settings leave the user name blank.
using System.Windows.Forms;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
    /// <summary>
    /// The ref arguments both prefill the boxes and carry back what the user typed.
    /// </summary>
    internal class LogonPrompt_Form : Form
    {
        private readonly TextBox Username_TextBox = new TextBox { Name = "Username_TextBox", Dock = DockStyle.Top };
        /// <summary>
        /// The password box shows the system mask character in place of the typed text.
        /// </summary>
        private readonly TextBox Password_TextBox = new TextBox { Name = "Password_TextBox", Dock = DockStyle.Top, UseSystemPasswordChar = true };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        internal LogonPrompt_Form()
        {
            Name = "LogonPrompt_Form";
            // Of the two top-docked boxes, the one added last docks first, so the user name box
            // appears above the password box.
            Controls.Add(OK_Button);
            Controls.Add(Password_TextBox);
            Controls.Add(Username_TextBox);
            AcceptButton = OK_Button;
        }

        internal DialogResult ShowDialog(string caption, ref string username, ref string password)
        {
            Text = caption;
            Username_TextBox.Text = username;
            Password_TextBox.Text = password;
            var result = ShowDialog();
            // On any result other than OK, both ref values keep what was passed in. On OK they
            // take the boxes' text as typed, untrimmed and possibly empty.
            if (result == DialogResult.OK)
            {
                username = Username_TextBox.Text;
                password = Password_TextBox.Text;
            }
            return result;
        }
    }
}
