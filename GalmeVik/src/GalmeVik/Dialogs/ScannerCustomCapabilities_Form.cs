using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits the custom settings a scan profile sends to the scanner driver, one "id=value" a line:
    /// TWAIN capabilities, or ISIS tags for an ISIS scanner, with a free-text comment. The profile
    /// is changed only on OK.
    /// </summary>
    public class ScannerCustomCapabilities_Form : OIForm
    {
        private readonly CheckBox UseCustomSettings_CheckBox;
        private readonly TextBox Settings_TextBox;
        private readonly TextBox Comments_TextBox;
        private readonly Label Settings_Label;

        public ScannerCustomCapabilities_Form()
        {
            var table = DialogLayout.Setup(this, "Scanner Custom Capabilities", 420, 400, out Button ok_button);
            UseCustomSettings_CheckBox = DialogLayout.AddRow(table, null, new CheckBox { Text = "Use custom scanner settings" });
            Settings_Label = DialogLayout.AddRow(table, null, new Label { AutoSize = true });
            Settings_TextBox = DialogLayout.AddRow(table, null, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }, 70);
            Comments_TextBox = DialogLayout.AddRow(table, "Comments:", new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }, 30);
            // OK closes the dialog only once its checks pass.
            ok_button.DialogResult = DialogResult.None;
            ok_button.Click += OK_Button_Click;
        }

        public DialogResult ShowDialog(ReplacePlaceholderSettings replace_settings, ScanProfile scan_profile, AppContext context, IWin32Window owner)
        {
            bool isis = scan_profile.ScannerDriverType == ScannerDriverTypes.IsisDriver;
            Text = isis ? "Scanner Custom Tags" : "Scanner Custom Capabilities";
            Settings_Label.Text = isis ? "ISIS tags, one tag=value a line (e.g. 1234=5):" : "TWAIN capabilities, one capability=value a line (e.g. 32838=1.5):";
            UseCustomSettings_CheckBox.Visible = isis;
            UseCustomSettings_CheckBox.Checked = scan_profile.UseCustomScannerSettings;
            Settings_TextBox.Lines = (isis ? scan_profile.IsisCustomTags : scan_profile.TwainCustomCapabilities)?.ToArray() ?? new string[0];
            Comments_TextBox.Text = isis ? scan_profile.IsisCustomTagsComments : scan_profile.TwainCustomCapsComments;

            DialogResult result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                var entries = SettingLines().ToList();
                if (isis)
                {
                    scan_profile.UseCustomScannerSettings = UseCustomSettings_CheckBox.Checked;
                    scan_profile.IsisCustomTags = entries;
                    scan_profile.IsisCustomTagsComments = Comments_TextBox.Text;
                }
                else
                {
                    scan_profile.TwainCustomCapabilities = entries;
                    scan_profile.TwainCustomCapsComments = Comments_TextBox.Text;
                }
            }
            return result;
        }

        private System.Collections.Generic.IEnumerable<string> SettingLines()
        {
            return Settings_TextBox.Lines.Select(line => line.Trim()).Where(line => line.Length > 0);
        }

        /// <summary>
        /// The drivers read each line as a numeric id, '=' and a value, so other lines are refused.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            var bad_line = SettingLines().FirstOrDefault(line =>
            {
                var parts = line.Split(new[] { '=' }, 2);
                return parts.Length < 2 || !int.TryParse(parts[0].Trim(), out _);
            });
            if (bad_line != null)
            {
                MessageBox.Show(this, $"'{bad_line}' is not in the form id=value.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
