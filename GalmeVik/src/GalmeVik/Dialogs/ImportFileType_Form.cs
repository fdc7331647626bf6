using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits which files an import picks up and which it deletes (one file pattern a line, such
    /// as *.tif), and how files of an unsupported type are handled. The values come back only on OK.
    /// </summary>
    public class ImportFileType_Form : OIForm
    {
        private readonly TextBox FilesToImport_TextBox;
        private readonly TextBox FilesToDelete_TextBox;
        private readonly ComboBox Unsupported_ComboBox;
        private readonly ComboBox TreatUnknownAs_ComboBox;

        public ImportFileType_Form()
        {
            var table = DialogLayout.Setup(this, "Import File Types", 420, 400, out _);
            FilesToImport_TextBox = DialogLayout.AddRow(table, "Files to import:", new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }, 50);
            FilesToDelete_TextBox = DialogLayout.AddRow(table, "Files to delete:", new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }, 50);
            Unsupported_ComboBox = DialogLayout.AddRow(table, "Unsupported files:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            Unsupported_ComboBox.Items.AddRange(Enum.GetValues(typeof(UnsupportedFileActions)).Cast<object>().Distinct().ToArray());
            TreatUnknownAs_ComboBox = DialogLayout.AddRow(table, "Treat unsupported files as:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            TreatUnknownAs_ComboBox.Items.AddRange(Enum.GetValues(typeof(PriraTorFileType)).Cast<object>().Distinct().ToArray());
        }

        /// <summary>
        /// show_unsupported_action shows the choice of how unsupported files are handled; without
        /// it the value passed in comes back unchanged.
        /// </summary>
        public DialogResult ShowDialog(AppContext context, IWin32Window owner, ref string[] files_to_import, ref string[] files_to_delete,
            ref UnsupportedFileActions unsupported_action, ref PriraTorFileType treat_unknown_files_as, bool show_unsupported_action)
        {
            FilesToImport_TextBox.Lines = files_to_import ?? new string[0];
            FilesToDelete_TextBox.Lines = files_to_delete ?? new string[0];
            Unsupported_ComboBox.SelectedItem = unsupported_action;
            Unsupported_ComboBox.Enabled = show_unsupported_action;
            TreatUnknownAs_ComboBox.SelectedItem = treat_unknown_files_as;

            DialogResult result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                files_to_import = SplitLines(FilesToImport_TextBox);
                files_to_delete = SplitLines(FilesToDelete_TextBox);
                if (show_unsupported_action && Unsupported_ComboBox.SelectedItem is UnsupportedFileActions action)
                {
                    unsupported_action = action;
                }
                if (TreatUnknownAs_ComboBox.SelectedItem is PriraTorFileType file_type)
                {
                    treat_unknown_files_as = file_type;
                }
            }
            return result;
        }

        private static string[] SplitLines(TextBox text_box)
        {
            return text_box.Lines.Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
        }
    }
}
