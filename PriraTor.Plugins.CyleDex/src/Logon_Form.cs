/*
 * Builds a fixed-size, centred logon dialog entirely in code: two labelled text boxes, plus OK and
 * Cancel buttons that close it with their DialogResult. OK stays disabled until the user name box
 * holds text, but the password may be left empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Plugins.CyleDex
{
    /// <summary>
    /// Asks for the CyleDex user name and password when none are configured. Username and Password
    /// are read after an OK result.
    /// </summary>
    internal class Logon_Form : Form
    {
        private readonly TextBox _usernameTextBox = new TextBox();
        /// <summary>
        /// The password box shows the system masking character instead of the typed text.
        /// </summary>
        private readonly TextBox _passwordTextBox = new TextBox { UseSystemPasswordChar = true };

        public Logon_Form()
        {
            Text = "CyleDex Logon";
            ClientSize = new Size(300, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;

            // OK starts disabled, so the dialog can't be confirmed with an empty user name until
            // the handler below enables it.
            var ok_button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(134, 75), Size = new Size(75, 25), Enabled = false };
            var cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, 75), Size = new Size(75, 25) };
            _usernameTextBox.Location = new Point(90, 10);
            _usernameTextBox.Size = new Size(200, 20);
            // Checked on every change: any text, even one space, enables OK, and clearing the box
            // disables it again.
            _usernameTextBox.TextChanged += (sender, e) => ok_button.Enabled = _usernameTextBox.Text.Length > 0;
            _passwordTextBox.Location = new Point(90, 40);
            _passwordTextBox.Size = new Size(200, 20);

            Controls.AddRange(new Control[]
            {
                new Label { Text = "Username:", Location = new Point(10, 13), AutoSize = true }, _usernameTextBox,
                new Label { Text = "Password:", Location = new Point(10, 43), AutoSize = true }, _passwordTextBox,
                ok_button, cancel_button
            });
            // Enter and Escape map to OK and Cancel, and each button's DialogResult closes the
            // dialog with that result.
            AcceptButton = ok_button;
            CancelButton = cancel_button;
        }

        public string Username
        {
            get { return _usernameTextBox.Text; }
            // Assigning a non-empty name raises TextChanged, which enables OK just as typing does.
            set { _usernameTextBox.Text = value; }
        }

        public string Password
        {
            get { return _passwordTextBox.Text; }
            set { _passwordTextBox.Text = value; }
        }
    }
}
