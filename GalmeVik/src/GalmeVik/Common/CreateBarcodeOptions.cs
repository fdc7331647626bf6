/*
 * Holds barcode drawing settings and rescales pixel sizes given for a resolution of 200 to
 * TargetResolution, one axis at a time. With a target width of 300, a value of 10 becomes 15.
 */
using System;
using System.Drawing;
using Drarivan.BarcodeXpressSdk;

namespace GalmeVik.Common
{
    class CreateBarcodeOptions {
        public string Value { get; set; }
        public int FontSize { get; set; }
        public BarcodeType Type { get; set; }
        public int ValueGap { get; set; }
        public int Height { get; set; }
        public int BarSize { get; set; }
        public string Header { get; set; }
        public int Width2D { get; set; }
        public int Columns2D { get; set; }
        public int Rows2D { get; set; }
        public int ErrorCorrection2D { get; set; }
        public bool IncludeText2D { get; set; }
        public int ScaleHorizontal(int value)
        {
            // Either a zero or a 200 axis returns the value unchanged, so a zero resolution never
            // collapses sizes to 0.
            if (TargetResolution.Width == 0 || TargetResolution.Width == 200)
            {
                return value;
            }

            // Math.Round rounds midpoints to even by default, so a target of 100 turns 5 into 2,
            // not 3.
            return Convert.ToInt32(Math.Round((TargetResolution.Width / 200.0) * value));
        }

        public int ScaleVertical(int value)
        {
            if (TargetResolution.Height == 0 || TargetResolution.Height == 200)
            {
                return value;
            }

            return Convert.ToInt32(Math.Round((TargetResolution.Height / 200.0) * value));
        }

        /// <summary>
        /// Gives the same per-axis factors as floats, with 1 for a zero axis.
        /// </summary>
        public SizeF Scale => new SizeF(
            TargetResolution.Width == 0 ? 1 : TargetResolution.Width / 200f,
            TargetResolution.Height == 0 ? 1 : TargetResolution.Height / 200f);

        public Size TargetResolution { get; set; } = new Size(200,200);
	}
}
