// Written from its caller (Connection.Connect): asks for the user name and password when the
// connection settings leave the user name blank.
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace PriraTor.Plugins.LivelinkECM.Forms
{
    internal class LogonPrompt_Form : BaseForm
    {
        private readonly TextBox Username_TextBox = new TextBox { Name = "Username_TextBox", Dock = DockStyle.Top };
        private readonly TextBox Password_TextBox = new TextBox { Name = "Password_TextBox", Dock = DockStyle.Top, UseSystemPasswordChar = true };
        /// <summary>
        /// With DialogResult set to OK, a click closes the modal dialog without a handler.
        /// AcceptButton in the constructor makes Enter do the same.
        /// </summary>
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        internal LogonPrompt_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            Name = "LogonPrompt_Form";
            // Docking lays out the last-added control first, so adding in this order puts the user
            // name at the top, the password below it and OK at the bottom.
            Controls.Add(OK_Button);
            Controls.Add(Password_TextBox);
            Controls.Add(Username_TextBox);
            AcceptButton = OK_Button;
        }

        /// <summary>
        /// The fields open filled with the values passed in. Those values are written back only on
        /// OK, and any other result leaves the caller's strings unchanged.
        /// </summary>
        internal DialogResult ShowDialog(string caption, ref string username, ref string password, SettingStores settings_store)
        {
            Text = caption;
            SettingsStore = settings_store;
            Username_TextBox.Text = username;
            Password_TextBox.Text = password;
            DialogResult result = ShowDialog();
            if (result == DialogResult.OK)
            {
                username = Username_TextBox.Text;
                password = Password_TextBox.Text;
            }
            return result;
        }
    }
}
