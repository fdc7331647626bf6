/*
 * Paints a one-pixel text-box border in the current visual style, or as a flat system-coloured
 * line when styles are off or the theme lacks the element. InvalidateBorder marks a slightly wider
 * band of the parent for repainting, so the border is redrawn when its state changes.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GalmeVik.Common
{
    /// <summary>
    /// Draws the text-box style border that the custom input controls paint on their parent's surface.
    /// </summary>
    internal static class ControlBorderRenderer
    {
        public static bool VisualStylesSupported
        {
            // Both conditions must hold. Otherwise RenderBorder skips the themed path entirely.
            get { return Application.RenderWithVisualStyles && VisualStyleRenderer.IsElementDefined(VisualStyleElement.TextBox.TextEdit.Normal); }
        }

        public static void RenderBorder(Graphics g, RenderBorderStyle style, Rectangle bounds)
        {
            if (VisualStylesSupported)
            {
                VisualStyleElement element;
                switch (style)
                {
                    case RenderBorderStyle.Hot: element = VisualStyleElement.TextBox.TextEdit.Hot; break;
                    case RenderBorderStyle.Focused: element = VisualStyleElement.TextBox.TextEdit.Focused; break;
                    case RenderBorderStyle.Disabled: element = VisualStyleElement.TextBox.TextEdit.Disabled; break;
                    default: element = VisualStyleElement.TextBox.TextEdit.Normal; break;
                }
                // A theme may define Normal but not the chosen state. In that case this falls
                // through to the flat drawing below.
                if (VisualStyleRenderer.IsElementDefined(element))
                {
                    var renderer = new VisualStyleRenderer(element);
                    using (var region = new Region(bounds))
                    {
                        var inner = bounds;
                        inner.Inflate(-1, -1);
                        // The region becomes a one-pixel ring. For bounds 100x20, the inner
                        // rectangle is 98x18, so DrawBackground paints only the outer edge and
                        // leaves the interior untouched.
                        region.Exclude(inner);
                        var oldClip = g.Clip;
                        g.Clip = region;
                        renderer.DrawBackground(g, bounds);
                        // Restores the caller's clip so its later painting is not limited to the
                        // ring.
                        g.Clip = oldClip;
                    }
                    return;
                }
            }

            Color color;
            switch (style)
            {
                case RenderBorderStyle.Hot: color = SystemColors.HotTrack; break;
                case RenderBorderStyle.Focused: color = SystemColors.Highlight; break;
                case RenderBorderStyle.Disabled: color = SystemColors.ControlDark; break;
                default: color = SystemColors.ControlDarkDark; break;
            }
            // The flat fallback draws a solid one-pixel line, with the colour chosen by state.
            ControlPaint.DrawBorder(g, bounds, color, ButtonBorderStyle.Solid);
        }

        /// <summary>Invalidates the band of <paramref name="bounds"/> on the parent where the border is drawn.</summary>
        public static void InvalidateBorder(Control parent, Rectangle bounds)
        {
            if (parent == null) return;
            using (var region = new Region(bounds))
            {
                var inner = bounds;
                // The band is two pixels wide, one more than the drawn border. For bounds 100x20,
                // the excluded interior is 96x16.
                inner.Inflate(-2, -2);
                region.Exclude(inner);
                parent.Invalidate(region);
            }
        }
    }
}
