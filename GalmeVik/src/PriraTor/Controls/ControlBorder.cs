/*
 * Draws a one-pixel outline in a settable colour around a control whose window region is cut down
 * to its outermost ring of pixels, so the interior is not part of the control. Each resize
 * rebuilds that region and the outline rectangle that painting strokes. Setting Color repaints at
 * once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PriraTor.Controls
{
    public class ControlBorder : Control
    {
        private Rectangle _rectangle;

        public Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
                Invalidate();
            }
        }

        private Color _color = Color.FromArgb(127, 157, 185);

        public ControlBorder()
        {
            DoubleBuffered = !SystemInformation.TerminalServerSession;
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The previous region is disposed before the new one replaces it, so repeated resizes
            // leave no undisposed regions behind.
            if (Region != null)
                Region.Dispose();

            Region = getRegion();

            _rectangle = new Rectangle();
            _rectangle.X = 0;
            _rectangle.Y = 0;
            // This is one less than the size because DrawRectangle strokes the pixel at X + Width.
            // On a 100-wide control the right edge lands on x = 99, the last column.
            _rectangle.Width = Width - 1;
            _rectangle.Height = Height - 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;

            using (var pen = new Pen(_color))
            {
                graphics.DrawRectangle(pen, _rectangle);
            }
        }

        private Region getRegion()
        {
            Rectangle rect;
            rect = new Rectangle();
            rect.X = 1;
            rect.Y = 1;
            rect.Width = Width - 2;
            rect.Height = Height - 2;

            // A new Region is infinite, so the Xor removes the inset rectangle and keeps only the
            // one-pixel frame inside the control's bounds.
            var region = new Region();
            region.Xor(rect);

            return region;
        }
    }
}
