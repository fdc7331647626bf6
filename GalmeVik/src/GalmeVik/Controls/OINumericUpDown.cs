/*
 * A NumericUpDown that scales with screen DPI against a 96-DPI base.
 */
using System.Drawing;
using System.Windows.Forms;


namespace GalmeVik.Controls
{
    internal class OINumericUpDown : NumericUpDown
    {
        public OINumericUpDown()
        {
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }
    }
}
