/*
 * Holds one extracted character with its bounding rectangle, spacing, font, rotation and baseline,
 * for PdfWord to group.
 */
using System.Drawing;
using System.Windows;

namespace GalmeVik.PDF
{
    class PdfLetter
    {
        public char Value { get; set; }

        public Rect Bounds { get; set; }

        public float CharacterSpacing { get; set; }

        public float WordSpacing { get; set; }

        public PdfFont Font { get; set; }

        public double Rotation { get; set; }

        public double BaseLine { get; set; }
    }
}
