/*
 * Modal dialog that returns a user name and password exactly as typed, without trimming; OK is
 * always enabled, so either value may come back empty.
 */
using System.Windows.Forms;

namespace PriraTor.Connectors.MelriDex.UI.Forms
{
    /// <summary>
    /// Asks for the user name and password to sign in to the server with (LoginPromptCredentialsProvider).
    /// </summary>
    internal class Login_Form : Form
    {
        private readonly TextBox _userName = new TextBox { Left = 100, Top = 12, Width = 200 };
        /// <summary>
        /// UseSystemPasswordChar shows the system password character in place of each typed
        /// character.
        /// </summary>
        private readonly TextBox _password = new TextBox { Left = 100, Top = 40, Width = 200, UseSystemPasswordChar = true };

        public Login_Form()
        {
            Text = "Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(314, 104);
            // Unlike the OK buttons of the other forms, this one starts enabled.
            var ok = new Button { Text = "OK", Left = 144, Top = 70, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Left = 225, Top = 70, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "User Name:", Left = 12, Top = 15, AutoSize = true }, _userName,
                new Label { Text = "Password:", Left = 12, Top = 43, AutoSize = true }, _password, ok, cancel
            });
            // Enter and Escape map to OK and Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Read after the dialog closes; no whitespace is removed.
        /// </summary>
        public string UserName => _userName.Text;

        public string Password => _password.Text;
    }
}
