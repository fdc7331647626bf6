/*
 * Converts a System.Drawing.Rectangle to the legacy Rect type through Rect.FromRectangle.
 */
using GalmeVik.Legacy;

namespace GalmeVik.Extensions
{
    static class LegacyDrawingExtensions
    {
        internal static Rect ToRect(this System.Drawing.Rectangle rectangle)
        {
            return Rect.FromRectangle(rectangle);
        }
    }
}
