using System.Windows.Forms;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks for a new width and height in pixels for a zone; the values come back only on OK.
    /// </summary>
    public class Resize_Form : OIForm
    {
        private readonly NumericUpDown Width_NumericUpDown;
        private readonly NumericUpDown Height_NumericUpDown;

        public Resize_Form()
        {
            var table = DialogLayout.Setup(this, "Resize", 260, 110, out _);
            Width_NumericUpDown = DialogLayout.AddRow(table, "Width (pixels):", new NumericUpDown { Minimum = 1, Maximum = 100000 });
            Height_NumericUpDown = DialogLayout.AddRow(table, "Height (pixels):", new NumericUpDown { Minimum = 1, Maximum = 100000 });
        }

        public DialogResult ShowResizeForm(AppContext context, IWin32Window owner, ref decimal width, ref decimal height)
        {
            Width_NumericUpDown.Value = System.Math.Max(Width_NumericUpDown.Minimum, System.Math.Min(Width_NumericUpDown.Maximum, width));
            Height_NumericUpDown.Value = System.Math.Max(Height_NumericUpDown.Minimum, System.Math.Min(Height_NumericUpDown.Maximum, height));

            DialogResult result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                width = Width_NumericUpDown.Value;
                height = Height_NumericUpDown.Value;
            }
            return result;
        }
    }
}
