using System.Drawing;
using System.Runtime.InteropServices;

namespace GalmeVik.Legacy
{
    /// <summary>
    /// A rectangle by its edges, as COM callers pass window, zone and crop areas.
    /// </summary>
    [ComVisible(true)]
    [StructLayout(LayoutKind.Sequential)]
    public struct Rect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public static Rect FromRectangle(Rectangle rectangle)
        {
            return new Rect { Left = rectangle.Left, Top = rectangle.Top, Right = rectangle.Right, Bottom = rectangle.Bottom };
        }

        public Rectangle ToRectangle()
        {
            return Rectangle.FromLTRB(Left, Top, Right, Bottom);
        }
    }
}
