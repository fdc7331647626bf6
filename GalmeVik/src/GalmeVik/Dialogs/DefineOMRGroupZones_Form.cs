using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks how an area drawn in group mode is divided into OMR groups: the number of rows and
    /// columns, and whether group boundaries are found from the fields inside the area.
    /// </summary>
    public class DefineOMRGroupZones_Form : OIForm
    {
        private readonly NumericUpDown Rows_NumericUpDown;
        private readonly NumericUpDown Columns_NumericUpDown;
        private readonly CheckBox AutoDetect_CheckBox;

        public DefineOMRGroupZones_Form()
        {
            var table = DialogLayout.Setup(this, "Define OMR Group Zones", 300, 140, out _);
            Rows_NumericUpDown = DialogLayout.AddRow(table, "Rows:", new NumericUpDown { Minimum = 1, Maximum = 500, Value = 1 });
            Columns_NumericUpDown = DialogLayout.AddRow(table, "Columns:", new NumericUpDown { Minimum = 1, Maximum = 500, Value = 1 });
            AutoDetect_CheckBox = DialogLayout.AddRow(table, null, new CheckBox { Text = "Auto detect group boundaries from the fields", Checked = true });
        }

        public DialogResult ShowDefineOMRGroupZonesForm(AppContext context, Kfi kfi, IWin32Window owner, out int group_rows, out int group_columns, out bool auto_detect_boundaries)
        {
            DialogResult result = ShowDialog(context, owner);
            group_rows = (int)Rows_NumericUpDown.Value;
            group_columns = (int)Columns_NumericUpDown.Value;
            auto_detect_boundaries = AutoDetect_CheckBox.Checked;
            return result;
        }
    }
}
