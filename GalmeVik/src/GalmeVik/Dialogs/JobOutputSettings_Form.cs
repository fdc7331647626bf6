/*
 * Shows a modal dialog for one job's output folder, base file name and file number, and hands the
 * edited text back through ref parameters. The ShowDialog overload with ref parameters sets the
 * placeholder settings before filling the fields. After that, each edit of the folder or file name
 * resolves placeholders through Resolve and redraws the preview path. OK checks only the number.
 * On success the raw text, with placeholders unresolved, is returned, and on cancel the ref values
 * keep what was passed in.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.KFI;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks for the output folder, base file name and starting number of the job's next document.
    /// Placeholders are shown resolved below each field; the values come back through the ref
    /// parameters on OK only. The number must be a whole number of 0 or more.
    /// </summary>
    public class JobOutputSettings_Form : OIForm
    {
        private readonly TextBox Folder_TextBox;
        private readonly Button Browse_Button;
        private readonly TextBox FileName_TextBox;
        private readonly TextBox FileNumber_TextBox;
        private readonly Label Preview_Label;
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;
        /// <summary>
        /// Set only by ShowDialog. While it is null, Resolve returns the text unchanged, so the
        /// preview shows placeholders as typed.
        /// </summary>
        private ReplacePlaceholderSettings _replaceSettings;

        public JobOutputSettings_Form()
        {
            Name = "JobOutputSettings_Form";
            Folder_TextBox = new TextBox { Location = new Point(110, 12), Size = new Size(270, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            Browse_Button = new Button { Text = "...", Location = new Point(386, 11), Size = new Size(30, 22), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            FileName_TextBox = new TextBox { Location = new Point(110, 40), Size = new Size(306, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            FileNumber_TextBox = new TextBox { Location = new Point(110, 68), Size = new Size(80, 20) };
            Preview_Label = new Label { AutoSize = false, Location = new Point(12, 98), Size = new Size(404, 36), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            OK_Button = new Button { Text = "OK", Location = new Point(260, 142), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(341, 142), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Browse_Button.Click += (s, e) =>
            {
                // The browser opens at the resolved folder, and a chosen path replaces the field
                // text, dropping any placeholders it held.
                using (var browser = new FolderBrowserDialog { SelectedPath = ResolvedFolder(), ShowNewFolderButton = true })
                {
                    if (browser.ShowDialog(this) == DialogResult.OK)
                        Folder_TextBox.Text = browser.SelectedPath;
                }
            };
            Folder_TextBox.TextChanged += (s, e) => UpdatePreview();
            FileName_TextBox.TextChanged += (s, e) => UpdatePreview();
            OK_Button.Click += (s, e) =>
            {
                // The number is trimmed and must parse as an int of 0 or more. For example, " 7 "
                // passes, while "-1" or "7.5" shows a warning and focuses the box. The dialog
                // stays open because OK_Button has no DialogResult of its own.
                if (!int.TryParse(FileNumber_TextBox.Text.Trim(), out var number) || number < 0)
                {
                    MessageBox.Show(this, "The file number must be a whole number.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FileNumber_TextBox.Focus();
                    return;
                }
                DialogResult = DialogResult.OK;
            };

            ClientSize = new Size(428, 177);
            Controls.AddRange(new Control[] {
                new Label { Text = "Output folder:", AutoSize = true, Location = new Point(12, 15) }, Folder_TextBox, Browse_Button,
                new Label { Text = "File name:", AutoSize = true, Location = new Point(12, 43) }, FileName_TextBox,
                new Label { Text = "File number:", AutoSize = true, Location = new Point(12, 71) }, FileNumber_TextBox,
                Preview_Label, OK_Button, Cancel_Button });
            // Enter runs the same OK check, and Escape closes with Cancel.
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Null becomes empty text. A failure while replacing placeholders is logged and gives back
        /// the raw text, so the preview still updates.
        /// </summary>
        private string Resolve(string text)
        {
            try
            {
                return _replaceSettings != null ? (text ?? "").ReplacePlaceholders(_replaceSettings) : text ?? "";
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return text ?? "";
            }
        }

        private string ResolvedFolder() => Resolve(Folder_TextBox.Text);

        private void UpdatePreview()
        {
            var folder = ResolvedFolder();
            var file_name = Resolve(FileName_TextBox.Text);
            // Text with characters a path cannot hold is shown as typed rather than combined.
            Preview_Label.Text = "Output: " + (folder.IndexOfAny(Path.GetInvalidPathChars()) < 0 && file_name.IndexOfAny(Path.GetInvalidPathChars()) < 0 ? Path.Combine(folder, file_name) : folder + "\\" + file_name);
        }

        public DialogResult ShowDialog(AppContext context, Job job, IWin32Window owner, ref string output_folder, ref string output_filename, ref string output_filenumber, ReplacePlaceholderSettings replace_settings)
        {
            _replaceSettings = replace_settings;
            Text = "Output Settings - " + job.Name;
            Folder_TextBox.Text = output_folder ?? "";
            FileName_TextBox.Text = output_filename ?? "";
            FileNumber_TextBox.Text = output_filenumber ?? "";
            // Called directly because setting a field to the text it already holds raises no
            // TextChanged. For example, with null or empty values passed in, the preview would
            // otherwise stay blank.
            UpdatePreview();

            var result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                // Folder and file name are returned as typed, with placeholders unresolved, and
                // only the number is trimmed.
                output_folder = Folder_TextBox.Text;
                output_filename = FileName_TextBox.Text;
                output_filenumber = FileNumber_TextBox.Text.Trim();
            }
            return result;
        }
    }
}
