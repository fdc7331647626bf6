/*
 * Shows a modal editor for one job button and writes the edits straight back onto the button
 * passed in. The constructor builds the rows, attaches the refresh handlers and then loads the
 * saved values, so loading them already fills the name and scan profile lists. Choosing a type
 * refills the names from the matching settings list, and changing the name refills that job's scan
 * profiles. OK parses the key codes first and copies the fields onto the button only if every code
 * parses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Controls;
using PriraTor.Models;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits one job button: what it runs (a job, upload, barcode, report, command, web address or
    /// keystrokes), its caption, colour, scan profile and whether it shows the file count, or
    /// clears it. The button is changed only on OK (Unassign closes with OK).
    /// </summary>
    public class JobButtonEditor_Form : OIForm
    {
        /// <summary>
        /// The button being edited. It is changed in place, only by OK after its checks pass or by
        /// Unassign.
        /// </summary>
        private readonly IJobButton _button;
        private readonly ComboBox Type_ComboBox;
        private readonly ComboBox Name_ComboBox;
        private readonly TextBox Description_TextBox;
        private readonly ComboBox Colour_ComboBox;
        private readonly ComboBox JobAction_ComboBox;
        private readonly ComboBox ScanProfile_ComboBox;
        private readonly TextBox CommandAction_TextBox;
        private readonly TextBox Keystrokes_TextBox;
        private readonly CheckBox ShowFileCount_CheckBox;

        public JobButtonEditor_Form(AppContext context, IJobButton job_button, List<string> colour_picker_colours)
        {
            _context = context;
            _button = job_button;

            var table = DialogLayout.Setup(this, $"Job Button {job_button.ButtonNumber}", 420, 360, out Button ok_button);
            Type_ComboBox = DialogLayout.AddRow(table, "Button type:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // Distinct drops enum names that share a value, so each value is listed once.
            Type_ComboBox.Items.AddRange(Enum.GetValues(typeof(JobButtonTypes)).Cast<object>().Distinct().ToArray());
            Name_ComboBox = DialogLayout.AddRow(table, "Name:", new ComboBox());
            Description_TextBox = DialogLayout.AddRow(table, "Description:", new TextBox());
            Colour_ComboBox = DialogLayout.AddRow(table, "Colour:", new ComboBox());
            Colour_ComboBox.Items.AddRange((colour_picker_colours ?? new List<string>()).Cast<object>().ToArray());
            JobAction_ComboBox = DialogLayout.AddRow(table, "Job action:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            JobAction_ComboBox.Items.AddRange(Enum.GetValues(typeof(DocumentSources)).Cast<object>().Distinct().ToArray());
            ScanProfile_ComboBox = DialogLayout.AddRow(table, "Scan profile:", new ComboBox());
            CommandAction_TextBox = DialogLayout.AddRow(table, "Command / URL:", new TextBox());
            Keystrokes_TextBox = DialogLayout.AddRow(table, "Key codes (comma separated):", new TextBox());
            ShowFileCount_CheckBox = DialogLayout.AddRow(table, null, new CheckBox { Text = "Show the number of files to import" });

            // Unassign carries DialogResult.OK, so it clears the button through UnassignButton and
            // closes the dialog without running the key code check in OK_Button_Click.
            var unassign_button = DialogLayout.AddRow(table, null, new Button { Text = "Unassign", AutoSize = true, DialogResult = DialogResult.OK });
            unassign_button.Dock = DockStyle.None;
            unassign_button.Anchor = AnchorStyles.Left;
            unassign_button.Click += (s, e) => _button.UnassignButton();
            // OK closes the dialog only once its checks pass.
            ok_button.DialogResult = DialogResult.None;
            ok_button.Click += OK_Button_Click;

            // These handlers are attached before the saved values are loaded below, so setting the
            // type and name fills the name and scan profile lists for the saved button. If they
            // were attached later, the lists would stay empty until the user changed a field.
            Type_ComboBox.SelectedIndexChanged += (s, e) => FillNames();
            Name_ComboBox.TextChanged += (s, e) => FillScanProfiles();

            Type_ComboBox.SelectedItem = job_button.ButtonType;
            Name_ComboBox.Text = job_button.ButtonName;
            Description_TextBox.Text = job_button.ButtonDescription;
            Colour_ComboBox.Text = job_button.ButtonColour;
            JobAction_ComboBox.SelectedItem = job_button.ButtonJobAction;
            ScanProfile_ComboBox.Text = job_button.ButtonScanProfile;
            // One text box serves both the URL and the command, and the button type decides which
            // saved value it shows.
            CommandAction_TextBox.Text = job_button.ButtonType == JobButtonTypes.URLMode ? job_button.ButtonURL : job_button.ButtonCommandAction;
            // Key codes are shown comma separated, for example 13,9, and a null array shows as an
            // empty box.
            Keystrokes_TextBox.Text = string.Join(",", job_button.ButtonKeystrokes ?? new int[0]);
            ShowFileCount_CheckBox.Checked = job_button.ButtonShowFileCount;
        }

        /// <summary>
        /// Offers the names of the settings the chosen button type runs.
        /// </summary>
        private void FillNames()
        {
            var user_settings = _context?.Settings?.UserSettings;
            IEnumerable<string> names = null;
            // The cast gives null when nothing is selected, so no case matches. Types without a
            // named settings list also leave names null, and the list is emptied.
            switch (Type_ComboBox.SelectedItem as JobButtonTypes?)
            {
                case JobButtonTypes.JobMode:
                    names = user_settings?.Jobs?.Names;
                    break;
                case JobButtonTypes.UploadMode:
                    names = user_settings?.Uploads?.Names;
                    break;
                case JobButtonTypes.BarcodeMode:
                    names = user_settings?.Barcodes?.Names;
                    break;
                case JobButtonTypes.Report:
                    names = user_settings?.Reports?.Names;
                    break;
            }
            // The typed name is saved and put back after the refill, so a name that is not in the
            // new list is kept.
            string text = Name_ComboBox.Text;
            Name_ComboBox.Items.Clear();
            Name_ComboBox.Items.AddRange((names ?? Enumerable.Empty<string>()).Where(n => n != null).Cast<object>().ToArray());
            Name_ComboBox.Text = text;
        }

        /// <summary>
        /// Offers the scan profiles of the job the button runs.
        /// </summary>
        private void FillScanProfiles()
        {
            string text = ScanProfile_ComboBox.Text;
            ScanProfile_ComboBox.Items.Clear();
            // Only job buttons get profiles. The job is looked up by the name now typed, and an
            // unknown name or any other type leaves the list empty.
            if (Type_ComboBox.SelectedItem as JobButtonTypes? == JobButtonTypes.JobMode)
            {
                var job = _context?.Settings?.UserSettings?.Jobs?.ItemOrNullByName(Name_ComboBox.Text);
                ScanProfile_ComboBox.Items.AddRange((job?.ScanProfiles?.Select(profile => profile?.Name) ?? Enumerable.Empty<string>()).Where(n => n != null).Cast<object>().ToArray());
            }
            ScanProfile_ComboBox.Text = text;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            var keystrokes = new List<int>();
            // Parts are split on commas and trimmed, and empty parts are skipped. For example, "
            // 13, 9,,27 " gives 13, 9 and 27.
            foreach (var part in Keystrokes_TextBox.Text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                // A part that is not an integer shows a warning and stops before any field is
                // written. Because OK's DialogResult is None, the dialog stays open.
                if (!int.TryParse(part, out int key_code))
                {
                    MessageBox.Show(this, $"'{part}' is not a key code.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                    return;
                }
                keystrokes.Add(key_code);
            }

            // Type and job action are copied only when an item is selected, so an empty selection
            // keeps the saved value.
            if (Type_ComboBox.SelectedItem is JobButtonTypes button_type)
            {
                _button.ButtonType = button_type;
            }
            _button.ButtonName = Name_ComboBox.Text;
            _button.ButtonDescription = Description_TextBox.Text;
            _button.ButtonColour = Colour_ComboBox.Text;
            if (JobAction_ComboBox.SelectedItem is DocumentSources job_action)
            {
                _button.ButtonJobAction = job_action;
            }
            _button.ButtonScanProfile = ScanProfile_ComboBox.Text;
            // Both names write the same stored command; the one for the button type is used.
            if (_button.ButtonType == JobButtonTypes.URLMode)
                _button.ButtonURL = CommandAction_TextBox.Text;
            else
                _button.ButtonCommandAction = CommandAction_TextBox.Text;
            // No key codes are stored as null, which the constructor shows as an empty box.
            _button.ButtonKeystrokes = keystrokes.Any() ? keystrokes.ToArray() : null;
            _button.ButtonShowFileCount = ShowFileCount_CheckBox.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
