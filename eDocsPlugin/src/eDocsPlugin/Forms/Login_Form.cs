/*
 * Modal form that asks for a user name and password, with its controls placed at fixed
 * coordinates. ShowLoginForm fills the boxes from the caller's values and writes them back only
 * when the user presses OK.
 */
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.Forms;

namespace eDocsPlugin
{
    /// <summary>
    /// Asks for the DM user and password when the connection parameters leave both blank.
    /// </summary>
    internal class Login_Form : BaseForm
    {
        private readonly TextBox UserName_TextBox = new TextBox { Name = "UserName_TextBox", Location = new Point(90, 12), Width = 200 };
        /// <summary>
        /// UseSystemPasswordChar masks the typed password with the system's password character.
        /// </summary>
        private readonly TextBox Password_TextBox = new TextBox { Name = "Password_TextBox", Location = new Point(90, 42), Width = 200, UseSystemPasswordChar = true };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "&OK", DialogResult = DialogResult.OK, Location = new Point(134, 76) };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "&Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, 76) };

        internal Login_Form()
            : base()
        {
            ClientSize = new Size(304, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(new Label { Text = "User:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Password:", Location = new Point(12, 45), AutoSize = true });
            Controls.AddRange(new Control[] { UserName_TextBox, Password_TextBox, OK_Button, Cancel_Button });
            // Enter presses OK and Escape presses Cancel. Each button's DialogResult closes the
            // form with that result.
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
        }

        /// <summary>
        /// Shows the form with the given caption; on OK the entered user and password are handed back.
        /// </summary>
        internal DialogResult ShowLoginForm(string caption, ref string username, ref string password)
        {
            Text = caption;
            // The boxes start with the caller's values, so a known user name can be shown ready
            // for the password.
            UserName_TextBox.Text = username;
            Password_TextBox.Text = password;
            DialogResult result = ShowDialog();
            // Cancel or closing the window leaves both ref values exactly as they were passed in.
            if (result == DialogResult.OK)
            {
                username = UserName_TextBox.Text;
                password = Password_TextBox.Text;
            }
            return result;
        }
    }
}
