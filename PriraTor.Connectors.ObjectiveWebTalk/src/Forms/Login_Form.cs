/*
 * A small fixed-size modal login dialog with a masked password box. It is prefilled from the ref
 * arguments and writes the typed text back only on OK, so after Cancel the caller's values stay
 * unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.ObjectiveWebTalk.Forms
{
    /// <summary>
    /// Prompts for the user name and password when the connection settings hold no user name
    /// (Connector.GetOrCreateSession); the values come back through the ref arguments on OK.
    /// </summary>
    internal class Login_Form : Form
    {
        private readonly TextBox _userName = new TextBox { Left = 100, Top = 12, Width = 200 };
        private readonly TextBox _password = new TextBox { Left = 100, Top = 42, Width = 200, UseSystemPasswordChar = true };

        public Login_Form()
        {
            Text = "Objective Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(320, 112);
            var ok = new Button { Text = "OK", Left = 144, Top = 76, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Left = 225, Top = 76, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "User name", Left = 12, Top = 15 }, _userName,
                                              new Label { Text = "Password", Left = 12, Top = 45 }, _password, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DialogResult ShowDialog(IContext context, ref string user_name, ref string password)
        {
            // Null arguments show as empty boxes; on OK, blank boxes come back as empty strings,
            // not null.
            _userName.Text = user_name ?? "";
            _password.Text = password ?? "";

            // The owner window comes from the context, so CenterParent places the dialog over the
            // caller's window.
            var result = ShowDialog(context.OwnerWindow);

            if (result == DialogResult.OK)
            {
                user_name = _userName.Text;
                password = _password.Text;
            }

            return result;
        }
    }
}
