/*
 * Supplies 16x16 button images that are drawn in code. Each property creates its bitmap on first
 * read through Glyph, caches it in its static field, and returns that same Bitmap instance on
 * later reads. Glyph makes a blank bitmap, turns on anti-aliasing and runs the given drawing steps
 * on it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PriraTor.Plugins.VelviNixECM.Properties
{
    /// <summary>
    /// The button images the controls use (the resource file that held them is not in the folder):
    /// small glyphs drawn on first use.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _add, _edit, _remove, _expand, _collapse;

        /// <summary>
        /// The plus sign is two 10-pixel strokes that cross at (8, 8), the centre of the 16x16
        /// glyph.
        /// </summary>
        internal static Bitmap Add => _add ?? (_add = Glyph(g => { g.DrawLine(Pens.DarkGreen, 8, 3, 8, 13); g.DrawLine(Pens.DarkGreen, 3, 8, 13, 8); }));
        internal static Bitmap Edit => _edit ?? (_edit = Glyph(g => { g.DrawLine(Pens.DarkBlue, 3, 13, 13, 3); g.DrawLine(Pens.DarkBlue, 3, 13, 6, 13); }));
        internal static Bitmap Remove => _remove ?? (_remove = Glyph(g => { g.DrawLine(Pens.DarkRed, 4, 4, 12, 12); g.DrawLine(Pens.DarkRed, 12, 4, 4, 12); }));
        internal static Bitmap Expand => _expand ?? (_expand = Glyph(g => g.DrawLines(Pens.Black, new[] { new Point(4, 6), new Point(8, 10), new Point(12, 6) })));
        internal static Bitmap Collapse => _collapse ?? (_collapse = Glyph(g => g.DrawLines(Pens.Black, new[] { new Point(4, 10), new Point(8, 6), new Point(12, 10) })));

        private static Bitmap Glyph(System.Action<Graphics> draw)
        {
            // A new Bitmap starts fully transparent, so only the drawn strokes show on the button.
            var bitmap = new Bitmap(16, 16);
            // Only the Graphics is disposed here. The bitmap is returned and kept by the
            // property's cache.
            using (var g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                draw(g);
            }
            return bitmap;
        }
    }
}
