/*
 * Loads the admin password, each module's access mode and each module's own password from the user
 * settings into the dialog's controls, then shows it modally. On OK it packs the five mode choices
 * into one integer and writes it with all passwords back before saving the app settings. Row i of
 * the combo and text box arrays always stands for the same module, in the order Scan, KFI, Upload,
 * Routing, Reporting, both when loading and when saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Sets the admin password and, per module, whether access needs no password, the admin
    /// password or the module's own password (2 bits per module in UserSettings.ModuleState, as
    /// UserSession reads them). Saved to the app settings on OK.
    /// </summary>
    public class PasswordConfig_Form : OIForm
    {
        /// <summary>
        /// The item index is the stored 2-bit mode value: 0 no password, 1 admin password, 2 own
        /// password.
        /// </summary>
        private static readonly string[] Modes = { "No password", "Admin password", "Own password" };

        private readonly TextBox Admin_TextBox;
        /// <summary>
        /// Parallel to Password_TextBoxes and to module_names; five rows, one per module.
        /// </summary>
        private readonly ComboBox[] Mode_ComboBoxes = new ComboBox[5];
        private readonly TextBox[] Password_TextBoxes = new TextBox[5];
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;

        public PasswordConfig_Form()
        {
            Name = "PasswordConfig_Form";
            Text = "Passwords";
            var module_names = new[] { "Scan (Jobs)", "KFI", "Upload", "Routing", "Reporting" };
            Admin_TextBox = new TextBox { UseSystemPasswordChar = true, Location = new Point(110, 12), Size = new Size(150, 20) };
            Controls.Add(new Label { Text = "Admin password:", AutoSize = true, Location = new Point(12, 15) });
            Controls.Add(Admin_TextBox);
            for (var i = 0; i < module_names.Length; i++)
            {
                // Rows sit 28 pixels apart from y = 48, so the fifth row is at 160, clear of the
                // buttons at 196.
                var y = 48 + i * 28;
                var mode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, y), Size = new Size(120, 21) };
                mode.Items.AddRange(Modes);
                var password = new TextBox { UseSystemPasswordChar = true, Location = new Point(240, y), Size = new Size(150, 20) };
                // Only the "Own password" mode (index 2) lets the module's password be edited.
                mode.SelectedIndexChanged += (s, e) => password.Enabled = mode.SelectedIndex == 2;
                Mode_ComboBoxes[i] = mode;
                Password_TextBoxes[i] = password;
                Controls.Add(new Label { Text = module_names[i] + ":", AutoSize = true, Location = new Point(12, y + 3) });
                Controls.Add(mode);
                Controls.Add(password);
            }
            OK_Button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(234, 196), Size = new Size(75, 23) };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(315, 196), Size = new Size(75, 23) };
            Controls.Add(OK_Button);
            Controls.Add(Cancel_Button);

            ClientSize = new Size(402, 231);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public DialogResult ShowPasswordConfig(AppContext context, IWin32Window owner)
        {
            var settings = context.Settings.UserSettings;
            var passwords = new[] { settings.ScanPassword, settings.KfiPassword, settings.UploadPassword, settings.RoutingPassword, settings.ReportingPassword };
            Admin_TextBox.Text = settings.AdminPassword ?? "";
            for (var i = 0; i < passwords.Length; i++)
            {
                // Module i uses bits 2i and 2i+1; a stored value of 3 is shown as own password.
                // Example: ModuleState 36 gives 0 for Scan, (36 >> 2) & 3 = 1 for KFI and (36 >>
                // 4) & 3 = 2 for Upload.
                Mode_ComboBoxes[i].SelectedIndex = Math.Min(2, ((int) settings.ModuleState >> (i * 2)) & 3);
                Password_TextBoxes[i].Text = passwords[i] ?? "";
                Password_TextBoxes[i].Enabled = Mode_ComboBoxes[i].SelectedIndex == 2;
            }

            var result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                var state = 0;
                for (var i = 0; i < Mode_ComboBoxes.Length; i++)
                {
                    // Indices 0 to 2 fit in two bits, so the modules' fields never overlap.
                    // Example: indices 0, 1, 2, 0, 0 give 0 | 4 | 32 = 36.
                    state |= Mode_ComboBoxes[i].SelectedIndex << (i * 2);
                }
                settings.AdminPassword = Admin_TextBox.Text;
                settings.ModuleState = (ModulePasswordState) state;
                // Each box's text is saved as typed, including for modules whose mode is not own
                // password.
                settings.ScanPassword = Password_TextBoxes[0].Text;
                settings.KfiPassword = Password_TextBoxes[1].Text;
                settings.UploadPassword = Password_TextBoxes[2].Text;
                settings.RoutingPassword = Password_TextBoxes[3].Text;
                settings.ReportingPassword = Password_TextBoxes[4].Text;
                // Runs only after every field is set. On Cancel the settings are left unchanged.
                SettingsUtil.SerialiseAndSaveAppSettings(context);
            }
            return result;
        }
    }
}
