// Stand-in for the vendor imaging SDK's viewer control (ImageXView): a plain WinForms control that paints the ImageX it
// holds at a zoom factor and scroll position, fits it as AutoResize asks, and keeps a rubber-band rectangle. Its own
// right-click menu (fit, zoom in/out, actual size) is there for forms that add to or trim it.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Drarivan.ImagXpressSdk
{
    /// <summary>
    /// The view maps image pixels to the control by zoomFactor and scrollPosition: a control point
    /// is the image point times the zoom, minus the scroll, and ToImagePoint inverts this with
    /// truncation. Rubberband keeps its rectangle in image pixels, and OnPaint scales it back the
    /// same way. Fit runs when Image, AutoResize or the control size changes. For example, an
    /// 800×600 client and a 1600×900 image give 0.5 under BestFit. The ZoomFactor setter turns a
    /// non-positive value into 1.0 and raises ZoomFactorChanged only when the value really changes.
    /// </summary>
    public class ZoomFactorChangedEventArgs : EventArgs
    {
        public ZoomFactorChangedEventArgs(double oldValue, double newValue) { OldValue = oldValue; NewValue = newValue; }
        public double OldValue { get; private set; }
        public double NewValue { get; private set; }
    }

    /// <summary>A rectangle the user drags over the image, held in image pixels.</summary>
    public class Rubberband
    {
        private readonly ImageXView view;
        private Point start;

        internal Rubberband(ImageXView view) { this.view = view; }

        public bool Enabled { get; set; }
        public Rectangle Dimensions { get; set; }

        public void Start(Point viewPoint, bool snapToImage)
        {
            start = view.ToImagePoint(viewPoint);
            Dimensions = new Rectangle(start, Size.Empty);
            view.Invalidate();
        }

        public void Update(Point viewPoint)
        {
            Point p = view.ToImagePoint(viewPoint);
            Dimensions = Rectangle.FromLTRB(Math.Min(start.X, p.X), Math.Min(start.Y, p.Y), Math.Max(start.X, p.X), Math.Max(start.Y, p.Y));
            view.Invalidate();
        }

        public void Clear()
        {
            Dimensions = Rectangle.Empty;
            view.Invalidate();
        }
    }

    public class ImageXView : UserControl
    {
        private ImageX image;
        private double zoomFactor = 1.0;
        private Point scrollPosition;
        private AutoResizeType autoResize = AutoResizeType.BestFit;
        private readonly Rubberband rubberband;

        public ImageXView() : this((ImagXpress)null) { }

        public ImageXView(System.ComponentModel.IContainer container) : this((ImagXpress)null)
        {
            if (container != null) container.Add(this);
        }

        public ImageXView(ImagXpress workspace)
        {
            Workspace = workspace;
            rubberband = new Rubberband(this);
            DoubleBuffered = true;
            AllowUpdate = true;
            BackColor = SystemColors.AppWorkspace;
            ContextMenu = new ContextMenu(new[]
            {
                new MenuItem("Zoom to Fit", (sender, e) => AutoResize = AutoResizeType.BestFit),
                new MenuItem("-"),
                new MenuItem("Zoom In", (sender, e) => ZoomFactor *= 1.25),
                new MenuItem("Zoom Out", (sender, e) => ZoomFactor /= 1.25),
                new MenuItem("Actual Size", (sender, e) => ZoomFactor = 1.0),
            });
        }

        public event EventHandler<ZoomFactorChangedEventArgs> ZoomFactorChanged;

        public ImagXpress Workspace { get; set; }
        public bool AllowUpdate { get; set; }
        public bool Antialias { get; set; }
        public int Brightness { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public Rubberband Rubberband { get { return rubberband; } }

        public ImageX Image
        {
            get { return image; }
            set { image = value; scrollPosition = Point.Empty; Fit(); Invalidate(); }
        }

        public AutoResizeType AutoResize
        {
            get { return autoResize; }
            set { autoResize = value; Fit(); Invalidate(); }
        }

        public double ZoomFactor
        {
            get { return zoomFactor; }
            set
            {
                double old = zoomFactor;
                zoomFactor = value > 0 ? value : 1.0;
                if (old != zoomFactor && ZoomFactorChanged != null) ZoomFactorChanged(this, new ZoomFactorChangedEventArgs(old, zoomFactor));
                Invalidate();
            }
        }

        public Point ScrollPosition
        {
            get { return scrollPosition; }
            set { scrollPosition = new Point(Math.Max(0, value.X), Math.Max(0, value.Y)); Invalidate(); }
        }

        /// <summary>Mouse position in the control.</summary>
        public Point CursorPosition { get { return PointToClient(Control.MousePosition); } }

        /// <summary>Mouse position in image pixels.</summary>
        public Point ImageCursorPosition { get { return ToImagePoint(CursorPosition); } }

        internal Point ToImagePoint(Point viewPoint)
        {
            return new Point((int)((viewPoint.X + scrollPosition.X) / zoomFactor), (int)((viewPoint.Y + scrollPosition.Y) / zoomFactor));
        }

        public void CopyToClipboard(ClipboardFormat format)
        {
            if (image != null)
                using (Bitmap bitmap = image.ToBitmap(false))
                    Clipboard.SetImage(bitmap);
        }

        private void Fit()
        {
            if (image == null || image.Bitmap == null || ClientSize.Width <= 0 || ClientSize.Height <= 0) return;
            double zx = ClientSize.Width / (double)image.Width, zy = ClientSize.Height / (double)image.Height;
            switch (autoResize)
            {
                case AutoResizeType.BestFit: ZoomFactor = Math.Min(zx, zy); break;
                case AutoResizeType.FitWidth: ZoomFactor = zx; break;
                case AutoResizeType.FitHeight: ZoomFactor = zy; break;
                case AutoResizeType.FitAlways: ZoomFactor = Math.Min(zx, zy); break;
                case AutoResizeType.FitIfLarger: ZoomFactor = Math.Min(1.0, Math.Min(zx, zy)); break;
                case AutoResizeType.ActualSize: ZoomFactor = 1.0; break;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Fit();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!AllowUpdate || image == null || image.Bitmap == null) return;
            e.Graphics.InterpolationMode = Antialias ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
            Rectangle target = new Rectangle(-scrollPosition.X, -scrollPosition.Y, (int)(image.Width * zoomFactor), (int)(image.Height * zoomFactor));
            e.Graphics.DrawImage(image.Bitmap, target);
            if (!rubberband.Dimensions.IsEmpty)
            {
                Rectangle r = rubberband.Dimensions;
                using (Pen pen = new Pen(Color.Blue) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, (int)(r.X * zoomFactor) - scrollPosition.X, (int)(r.Y * zoomFactor) - scrollPosition.Y, (int)(r.Width * zoomFactor), (int)(r.Height * zoomFactor));
            }
        }
    }
}
