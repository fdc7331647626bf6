using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks for a user name and password. EnterPassword checks the entry against a known user
    /// (e.g. Admin) with a set number of attempts; ShowSimplePasswordPrompt only collects the
    /// entry for the caller to check.
    /// </summary>
    internal class Password_Dialog : Form
    {
        private readonly Label UserName_Label = new Label { Text = "User name", AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly TextBox UserName_TextBox = new TextBox { Name = "UserName_TextBox", Width = 200 };
        private readonly Label Password_Label = new Label { Text = "Password", AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly TextBox Password_TextBox = new TextBox { Name = "Password_TextBox", Width = 200, UseSystemPasswordChar = true };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public Password_Dialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(8);

            var layout = new TableLayoutPanel { ColumnCount = 2, RowCount = 3, AutoSize = true, Dock = DockStyle.Fill };
            layout.Controls.Add(UserName_Label, 0, 0);
            layout.Controls.Add(UserName_TextBox, 1, 0);
            layout.Controls.Add(Password_Label, 0, 1);
            layout.Controls.Add(Password_TextBox, 1, 1);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(Cancel_Button);
            buttons.Controls.Add(OK_Button);
            layout.Controls.Add(buttons, 0, 2);
            layout.SetColumnSpan(buttons, 2);
            Controls.Add(layout);

            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
        }

        /// <summary>
        /// Prompts for the password of expected_user (its name is shown and fixed) up to
        /// max_attempts times; true once the password entered matches. In kiosk mode the prompt
        /// stays on top.
        /// </summary>
        internal static bool EnterPassword(AppContext context, IWin32Window owner, UserIdentity expected_user, string form_caption, int max_attempts, bool kiosk_mode)
        {
            for (int attempt = 0; attempt < max_attempts; attempt++)
            {
                using (var dialog = new Password_Dialog())
                {
                    dialog.TopMost = kiosk_mode;
                    dialog.UserName_TextBox.ReadOnly = true;
                    var entered = new UserIdentity { Name = expected_user.Name, Password = "" };

                    if (dialog.ShowSimplePasswordPrompt(context, owner, form_caption, entered) != DialogResult.OK)
                        return false;

                    if (string.Equals(entered.Password, expected_user.Password ?? "", StringComparison.Ordinal))
                        return true;

                    MessageBox.Show(owner, "The password is incorrect", form_caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            return false;
        }

        /// <summary>Shows the prompt filled from user, and on OK writes the name and password entered back to it.</summary>
        internal DialogResult ShowSimplePasswordPrompt(AppContext context, IWin32Window owner, string form_caption, UserIdentity user)
        {
            Text = form_caption ?? string.Empty;
            UserName_TextBox.Text = user.Name ?? string.Empty;
            Password_TextBox.Text = user.Password ?? string.Empty;
            Shown += (s, e) => (UserName_TextBox.ReadOnly || UserName_TextBox.Text.Length > 0 ? Password_TextBox : UserName_TextBox).Focus();

            var result = owner != null ? ShowDialog(owner) : ShowDialog();
            if (result == DialogResult.OK)
            {
                user.Name = UserName_TextBox.Text;
                user.Password = Password_TextBox.Text;
            }
            return result;
        }
    }
}
