using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Chooses how an imported file joins the current document (insert before a page, append or
    /// replace), the page, and whether it comes from a file or from the job's records system.
    /// OK then lets the user pick the file through JobUtil.SelectFileToImport; a cancelled pick
    /// keeps the form open.
    /// </summary>
    public class Import_Form : OIForm
    {
        private readonly RadioButton Insert_RadioButton;
        private readonly RadioButton Append_RadioButton;
        private readonly RadioButton Replace_RadioButton;
        private readonly NumericUpDown Page_NumericUpDown;
        private readonly RadioButton FromFile_RadioButton;
        private readonly RadioButton FromEdrms_RadioButton;
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;
        private IMainViewer _mainViewer;
        private Job _job;
        private ImportFileDetails _imported;
        private GroupBox Action_GroupBox;

        public Import_Form()
        {
            Name = "Import_Form";
            Text = "Import";
            var action_group = Action_GroupBox = new GroupBox { Text = "Action", Location = new Point(12, 12), Size = new Size(180, 100) };
            Insert_RadioButton = new RadioButton { Text = "Insert before page", AutoSize = true, Location = new Point(12, 20) };
            Append_RadioButton = new RadioButton { Text = "Append", AutoSize = true, Location = new Point(12, 44) };
            Replace_RadioButton = new RadioButton { Text = "Replace document", AutoSize = true, Location = new Point(12, 68) };
            action_group.Controls.AddRange(new Control[] { Insert_RadioButton, Append_RadioButton, Replace_RadioButton });
            Page_NumericUpDown = new NumericUpDown { Location = new Point(200, 30), Size = new Size(70, 20), Minimum = 1 };
            var source_group = new GroupBox { Text = "Import from", Location = new Point(12, 118), Size = new Size(258, 72) };
            FromFile_RadioButton = new RadioButton { Text = "File", AutoSize = true, Checked = true, Location = new Point(12, 20) };
            FromEdrms_RadioButton = new RadioButton { Text = "Records system", AutoSize = true, Location = new Point(12, 44) };
            source_group.Controls.AddRange(new Control[] { FromFile_RadioButton, FromEdrms_RadioButton });
            OK_Button = new Button { Text = "OK", Location = new Point(114, 200), Size = new Size(75, 23) };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 200), Size = new Size(75, 23) };
            Insert_RadioButton.CheckedChanged += (s, e) => Page_NumericUpDown.Enabled = Insert_RadioButton.Checked;
            OK_Button.Click += (s, e) => SelectFile();

            ClientSize = new Size(282, 235);
            Controls.AddRange(new Control[] { action_group, Page_NumericUpDown, source_group, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        private DocumentAction_Enum SelectedAction =>
            Insert_RadioButton.Checked ? DocumentAction_Enum.ActionInsert :
            Replace_RadioButton.Checked ? DocumentAction_Enum.ActionReplace : DocumentAction_Enum.ActionAppend;

        private void SelectFile()
        {
            var page_count = JobUtil.CurrentDocumentOutputPageCount(_job, _mainViewer.DocumentInterface);
            var replace_settings = KfiUtil.GetJobReplaceSettings(_context, _job, SettingsUtil.CurrentKfi(_context), page_count);
            // Source 1 is the records system, 0 a file, as SelectFileToImport reads it.
            var import_source = FromEdrms_RadioButton.Checked ? 1 : 0;
            if (JobUtil.SelectFileToImport(_job, _context, replace_settings, import_source, _mainViewer.DocumentInterface.DocumentIsLoaded(), this, out var imported, out var user_cancelled)
                && !user_cancelled && imported != null && !string.IsNullOrEmpty(imported.ImportFilePath))
            {
                _imported = imported;
                DialogResult = DialogResult.OK;
            }
        }

        public DialogResult ShowDialog(IWin32Window owner, AppContext context, IMainViewer main_viewer, Job job, ref DocumentAction_Enum document_action, ref int target_page, out ImportFileDetails imported)
        {
            _mainViewer = main_viewer;
            _job = job;
            _imported = null;

            var document_loaded = main_viewer.DocumentInterface.DocumentIsLoaded();
            // Other actions (e.g. mail merge testing) only need the file; they come back unchanged.
            var choose_action = document_action == DocumentAction_Enum.ActionInsert || document_action == DocumentAction_Enum.ActionAppend || document_action == DocumentAction_Enum.ActionReplace || document_action == DocumentAction_Enum.ActionNone;
            Action_GroupBox.Enabled = choose_action;
            var page_count = document_loaded ? Math.Max(1, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface)) : 1;
            Page_NumericUpDown.Maximum = page_count;
            Page_NumericUpDown.Value = Math.Min(page_count, Math.Max(1, target_page));
            Insert_RadioButton.Enabled = Append_RadioButton.Enabled = document_loaded;
            Insert_RadioButton.Checked = document_action == DocumentAction_Enum.ActionInsert && document_loaded;
            Append_RadioButton.Checked = document_action == DocumentAction_Enum.ActionAppend && document_loaded;
            Replace_RadioButton.Checked = !Insert_RadioButton.Checked && !Append_RadioButton.Checked;
            Page_NumericUpDown.Enabled = Insert_RadioButton.Checked && choose_action;
            FromEdrms_RadioButton.Enabled = JobUtil.ImportFromEdrmsEnabled(job, context);
            FromEdrms_RadioButton.Checked = FromEdrms_RadioButton.Enabled && job.ImportImageFromSource == 1;
            FromFile_RadioButton.Checked = !FromEdrms_RadioButton.Checked;

            var result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                if (choose_action)
                    document_action = SelectedAction;
                if (document_action == DocumentAction_Enum.ActionInsert)
                    target_page = (int) Page_NumericUpDown.Value;
            }
            imported = _imported ?? new ImportFileDetails();
            return result;
        }
    }
}
