/*
 * Copies a Rectangle's left, top, width and height into four public integer fields that describe
 * an area to erase.
 */
using System.Drawing;

namespace GalmeVik.Imaging
{
    internal struct EraseAreaOptions
    {
        public int Left;
        public int Top;
        public int Width;
        public int Height;

        internal EraseAreaOptions( Rectangle area )
        {
            this.Left = area.Left;
            this.Top = area.Top;
            this.Width = area.Width;
            this.Height = area.Height;
        }
    }
}
