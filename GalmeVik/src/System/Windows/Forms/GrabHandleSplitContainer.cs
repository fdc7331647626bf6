using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    using Point = System.Drawing.Point;
    using SystemColors = System.Drawing.SystemColors;
    using Size = System.Drawing.Size;
    /// <summary>
    /// SplitContainer with support for drawning grab-handles in splitbar
    /// </summary>
    public class GrabHandleSplitContainer : SplitContainer
    {
        /// <summary>
        /// Draws designable styles
        /// </summary>
        public enum SplitterStyles
        {
            /// <summary>
            /// None matches no case in OnPaint, so the splitter is only cleared to the control
            /// colour and no handle is drawn.
            /// </summary>
            None = 0,
            /// <summary>
            /// Draws a three-lined thumb-style splitter
            /// </summary>
            Thumb = 10,
            /// <summary>
            /// Draws a box-type splitter
            /// </summary>
            Box = 20,
            /// <summary>
            /// Draws a Hatched Box
            /// </summary>
            HatchedBox = 30,
            /// <summary>
            /// Draws a thick bar along the splitter
            /// </summary>
            Bar = 40,
            /// <summary>
            /// Draws two one-pixel lines two pixels apart, centred on the splitter.
            /// </summary>
            DoubleBar = 50
        }

        #region Property Instance Variables

        /// <summary>
        /// Stores the size of the thumb grabber
        /// </summary>
        protected int thumbSize = 24;

        /// <summary>
        /// stores the splitter widht
        /// </summary>
        protected int _splitterWidth = 4;

        /// <summary>
        /// The color of the thumb
        /// </summary>
        protected Color thumbColour = SystemColors.ControlDark;

        /// <summary>
        /// thumb splitter style
        /// </summary>
        protected SplitterStyles splitterStyle = SplitterStyles.Thumb;

        /// <summary>
        /// hatchstyle if we're using hatched splitter
        /// </summary>
        protected System.Drawing.Drawing2D.HatchStyle hatchStyle = HatchStyle.DarkUpwardDiagonal;

        #endregion

        #region Designable Properties and constructure

        /// <summary>
        /// Size of the grip thumbsin pixels - thumb length or dot dimensions
        /// </summary>
        public int ThumbSize
        {
            get { return thumbSize; }
            set
            {
                thumbSize = value;
                // Setters that change appearance call Invalidate so the new handle is painted on
                // the next paint pass.
                Invalidate();
            }
        }

        /// <summary>
        /// Color for thumb grip on splitter
        /// </summary>
        public Color ThumbColour
        {
            get { return thumbColour; }
            set
            {
                thumbColour = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Splitter Style
        /// </summary>
        public SplitterStyles SplitterStyle
        {
            get { return splitterStyle; }
            set
            {
                splitterStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Width in pixels of splitter and designer grab area width
        /// </summary>
        public new int SplitterWidth
        {
            get { return _splitterWidth; }
            set
            {
                // The value is kept here as well as on the base, because OnVisibleChanged
                // reapplies it if the base value has drifted.
                _splitterWidth = value;
                base.SplitterWidth = value;
            }
        }

        /// <summary>
        /// Hatch Style to apply if hatched is used
        /// </summary>
        public System.Drawing.Drawing2D.HatchStyle ThumbHatchStyle
        {
            get { return hatchStyle; }
            set
            {
                hatchStyle = value;
                Invalidate();
            }
        }
        #endregion
        /// <summary>
        /// Constructor to set up control defaults
        /// </summary>
        public GrabHandleSplitContainer()
        {
            SetControlOptions();
        }

        /// <summary>
        /// Sets up control with proper drawing optimizations on PaintEvent
        /// </summary>
        protected void SetControlOptions()
        {
            // UserPaint with Opaque means no background is erased for us, which is why OnPaint
            // fills the splitter with SystemColors.Control before drawing.
            ControlStyles Style = ControlStyles.UserPaint
                         | ControlStyles.Opaque 
                         | ControlStyles.ResizeRedraw
                         | ControlStyles.AllPaintingInWmPaint;

            // Hide Flicker on Repaints due for Opaque Paint(Double buffering)
            // Not used under RemoteSession since DoubleBuffering conflicts with WTS double buffering
            // it's also not needed since Terminal Services tends to queue properly
            if (!SystemInformation.TerminalServerSession)
            {
                Style = Style | ControlStyles.DoubleBuffer;
            }
            // SetStyle must run before UpdateStyles for the new flags to take effect on the
            // existing window.
            SetStyle(Style,true);
            UpdateStyles();
        }
        protected void DrawThumbSplitter(PaintEventArgs e)
        {
            try
            {
                using (Pen Pen = new Pen(thumbColour))
                {
                    Point Start;
                    if (Orientation == Orientation.Vertical)
                    {
                        // The thumb is centred on the splitter's length, for example Height 200
                        // and thumbSize 24 give a start 88 pixels down.
                        Start = new Point(SplitterRectangle.X,
                                            SplitterRectangle.Y ) +
                                            new Size(0, SplitterRectangle.Height / 2 - thumbSize / 2);

                        // Lines are drawn at every second pixel across the width, so a 4-pixel
                        // splitter gets lines at offsets 1 and 3.
                        for (int x = 1; x <= SplitterRectangle.Width; x += 2)
                            e.Graphics.DrawLine(Pen, new Point(Start.X + x, Start.Y),
                                new Point(Start.X + x, Start.Y + thumbSize));
                    }
                    else // Horizontal
                    {
                        Start = new Point(SplitterRectangle.X + SplitterRectangle.Width / 2 -
                                            thumbSize / 2, SplitterRectangle.Y);
                        // The strict upper bound keeps the last line one pixel inside the bar, so
                        // Height 4 gives only the line at offset 1.
                        for (int y = 1; y < SplitterRectangle.Height - 1; y += 2)
                            e.Graphics.DrawLine(Pen, new Point(Start.X, Start.Y + y),
                              new Point(Start.X + thumbSize, Start.Y + y));
                    }
                }

            }
            catch (Exception) {}
        }

        protected void DrawBoxSplitter(PaintEventArgs e)
        {
            Brush Brush = null;
            try
            {
                // Box and HatchedBox share this method; every style other than Box gets the hatch
                // brush, with BackColor as the hatch background.
                if (splitterStyle == SplitterStyles.Box)
                    Brush = new SolidBrush(thumbColour);
                else
                    Brush = new HatchBrush(hatchStyle,thumbColour,BackColor);

                Point Start;
                if (Orientation == Orientation.Vertical)
                {
                    Start = new Point(SplitterRectangle.X, SplitterRectangle.Y +
                                               (SplitterRectangle.Height / 2 - thumbSize / 2));
                    // Inset two pixels on each side, so a splitter narrower than 4 pixels gives a
                    // zero or negative width and nothing is filled.
                    e.Graphics.FillRectangle(Brush, Start.X + 2, Start.Y, SplitterRectangle.Width - 4, thumbSize);
                }
                else
                {
                    Start = new Point(SplitterRectangle.X + SplitterRectangle.Width / 2 - thumbSize / 2,
                                               SplitterRectangle.Y);
                    e.Graphics.FillRectangle(Brush, Start.X, Start.Y + 2, thumbSize, SplitterRectangle.Height - 4);

                }
                // The finally block still runs after this return, so the brush is always disposed.
                return;
            }
            catch (Exception) {}
            finally
            {
                if (Brush != null)
                    Brush.Dispose();
            }
        }

        protected void DrawBarSplitter(PaintEventArgs e)
        {
            try
            {
                Point point;

                // th is 2 when SplitterWidth is even and 3 when odd, so the bar stays centred:
                // width 4 gives 2, width 5 gives 3.
                int th = Convert.ToInt32((double)SplitterWidth / 2) == (double)SplitterWidth / 2 ? 2 : 3;

                SolidBrush sb = new SolidBrush(this.thumbColour);
                try
                {
                    if (Orientation == Orientation.Vertical)
                    {
                        point = new Point(SplitterRectangle.X + SplitterRectangle.Width / 2,
                                            SplitterRectangle.Y + SplitterRectangle.Height / 2 - thumbSize / 2);

                        // th / 2 uses integer division, so a 3-pixel bar starts one pixel before
                        // the centre line.
                        e.Graphics.FillRectangle(sb, point.X - th / 2, point.Y, th, thumbSize);
                    }
                    else // Horizontal
                    {
                        point = new Point(SplitterRectangle.X + SplitterRectangle.Width / 2 - thumbSize / 2,
                                            SplitterRectangle.Y + SplitterRectangle.Height / 2);
                        e.Graphics.FillRectangle(sb, point.X, point.Y - th / 2, thumbSize, th);
                    }
                }
                finally
                {
                    if (sb != null)
                        ((IDisposable)sb).Dispose();
                }

            }
            catch (Exception) {}
        }

        protected void DrawDoubleBarSplitter(PaintEventArgs e)
        {
            try
            {
                using (Pen Pen = new Pen(thumbColour))
                {
                    Point Start;
                    if (Orientation == Orientation.Vertical)
                    {
                        Start = new Point(SplitterRectangle.X + SplitterRectangle.Width / 2,
                                            SplitterRectangle.Y + SplitterRectangle.Height / 2 - thumbSize / 2);

                        e.Graphics.DrawLine(Pen, new Point(Start.X - 1, Start.Y),
                            new Point(Start.X - 1, Start.Y + thumbSize));
                        e.Graphics.DrawLine(Pen, new Point(Start.X + 1, Start.Y),
                            new Point(Start.X + 1, Start.Y + thumbSize));
                    }
                    else // Horizontal
                    {
                        Start = new Point(SplitterRectangle.X + SplitterRectangle.Width / 2 - thumbSize / 2,
                                            SplitterRectangle.Y + SplitterRectangle.Height / 2);

                        e.Graphics.DrawLine(Pen, new Point(Start.X, Start.Y - 1),
                                new Point(Start.X + thumbSize, Start.Y - 1));
                        e.Graphics.DrawLine(Pen, new Point(Start.X, Start.Y + 1),
                                new Point(Start.X + thumbSize, Start.Y + 1));
                    }
                }
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Overrides OnPaint of the user control to provide special
        /// painting of the splitter's contents
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {

                // make sure we paint what needs to be painted
                if (!e.ClipRectangle.IntersectsWith(SplitterRectangle))
                    return;

                // Invalidate the border if necessary
                if (!e.ClipRectangle.Contains(SplitterRectangle) && !DesignMode)
                {
                    // A partial clip over the splitter would draw only part of the handle, so the
                    // whole splitter rectangle is invalidated and redrawn in a later paint. The
                    // designer is excluded and draws straight into the partial clip.
                    Invalidate(SplitterRectangle);
                    return;
                }


                // Clear the existing drawing
                using (SolidBrush BGoundBrush = new SolidBrush(SystemColors.Control))
                { e.Graphics.FillRectangle(BGoundBrush, SplitterRectangle); }


                switch (splitterStyle)
                {
                    case SplitterStyles.Thumb:
                        DrawThumbSplitter(e);
                        break;
                    case SplitterStyles.Bar:
                        DrawBarSplitter(e);
                        break;
                    case SplitterStyles.DoubleBar:
                        DrawDoubleBarSplitter(e);
                        break;
                    case SplitterStyles.Box:
                        DrawBoxSplitter(e);
                        break;
                    case SplitterStyles.HatchedBox:
                        DrawBoxSplitter(e);
                        break;
                }
            }
            catch (Exception) {}

        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);


            // must use client coordinates here
            if (Enabled && SplitterRectangle.Contains(e.Location))
            {
                // The cursor is only replaced when it is the default or one of the split cursors,
                // so a cursor set by a caller is never overwritten while hovering the bar.
                if (Cursor == DefaultCursor || Cursor == Cursors.VSplit || Cursor == Cursors.HSplit)
                {
                    if (Orientation == Orientation.Vertical)
                        Cursor = Cursors.VSplit;
                    else
                        Cursor = Cursors.HSplit;
                }
            }
            else
                Cursor = null;  // Use default cursor
        }

        /// <summary>
        /// Restores the cursor when we leave the window
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // restore on exit
            Cursor = null;  // Use default cursor                 
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // The base SplitterWidth can differ from the stored value by the time the control
            // becomes visible, so the stored value is written back here.
            if (base.SplitterWidth != _splitterWidth)
                base.SplitterWidth = _splitterWidth;
        }
    }
}
