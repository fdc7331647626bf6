/*
 * Draws a filled, outlined pill shape with antialiasing onto any Graphics, and builds a cursor
 * from a bitmap holding such a pill with centred text. DrawDraggableLozenge renders into a new
 * bitmap, releases the previous bitmap and cursor through Dispose, then keeps the new pair.
 * Dispose also resets CustomDragCursor to the default cursor, so an instance holds at most one
 * bitmap and cursor of its own at a time.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PriraTor.Windows.WinForms
{
    /// <summary>
    /// Paints the rounded "lozenge" behind a draggable grid cell value, and makes a drag cursor showing one.
    /// </summary>
    public class LozengePainter : IDisposable
    {
        public const int LozengePadding = 2;

        public Color BackColour { get; set; } = Color.FromArgb(214, 232, 250);

        public Color BorderColour { get; set; } = Color.FromArgb(90, 140, 200);

        /// <summary>
        /// The cursor made by the last <see cref="DrawDraggableLozenge"/>; the default drag cursor before that.
        /// </summary>
        public Cursor CustomDragCursor { get; private set; } = Cursors.Default;

        private Bitmap _dragImage;

        public void DrawLozenge(Graphics graphics, int left, int top, int width, int height)
        {
            if (width <= 0 || height <= 0)
            {
                return;
            }
            // The radius is half the shorter side, so the ends become full semicircles; e.g. a 60
            // by 20 box gives radius 10 and arcs of diameter 20.
            using (var path = RoundedRectangle(new Rectangle(left, top, width, height), Math.Min(height, width) / 2))
            using (var brush = new SolidBrush(BackColour))
            using (var pen = new Pen(BorderColour))
            {
                // The caller's smoothing mode is saved and put back, so this drawing does not
                // change later drawing on the same Graphics.
                var smoothing = graphics.SmoothingMode;
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.FillPath(brush, path);
                graphics.DrawPath(pen, path);
                graphics.SmoothingMode = smoothing;
            }
        }

        /// <summary>
        /// Makes <see cref="CustomDragCursor"/> a lozenge holding the text.
        /// </summary>
        public void DrawDraggableLozenge(string text, Font font)
        {
            var size = TextRenderer.MeasureText(text ?? "", font);
            // With padding 2 and text measured at 50 by 15, the bitmap is 50 + 8 + 8 = 66 wide and
            // 15 + 4 + 2 = 21 high.
            int width = size.Width + 4 * LozengePadding + 8;
            int height = size.Height + 2 * LozengePadding + 2;
            var image = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.Transparent);
                // Drawing one pixel short of the bitmap's size keeps the right and bottom edges of
                // the outline inside the image.
                DrawLozenge(graphics, 0, 0, width - 1, height - 1);
                TextRenderer.DrawText(graphics, text ?? "", font, new Rectangle(0, 0, width, height), Color.Black,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            Dispose();
            _dragImage = image;
            CustomDragCursor = new Cursor(image.GetHicon());
        }

        private static GraphicsPath RoundedRectangle(Rectangle bounds, int radius)
        {
            var path = new GraphicsPath();
            // At least 1, so a zero radius (a box 1 pixel wide or high) still gives arcs with a
            // size.
            int diameter = Math.Max(1, radius * 2);
            path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 90, 180);
            path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 180);
            path.CloseFigure();
            return path;
        }

        public void Dispose()
        {
            if (_dragImage != null)
            {
                CustomDragCursor.Dispose();
                _dragImage.Dispose();
                _dragImage = null;
                CustomDragCursor = Cursors.Default;
            }
        }
    }
}
