/*
 * Draws an icon on top of a standard button, with a greyed, faded copy while the button is
 * disabled. Setting Icon resizes a copy of the icon to IconSize and builds both the normal and the
 * disabled bitmap from it; OnPaint then places one of them by IconAlignment and IconMargin. The
 * mouse handlers track press and drag state so the icon shifts by one pixel while the button is
 * held with the pointer inside it. All three image objects are owned by the control and released
 * through DisposeImages.
 */
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    /// <summary>
    /// 
    /// IconButton: A button control that displays an icon and text.
    /// 
    /// </summary>
    public class IconButton : Button
    {
        #region Properties

        private System.Drawing.Icon _icon;
        public System.Drawing.Icon Icon
        {
            get { return _icon; }
            // Each assignment first releases the previous icon and both bitmaps, so assigning null
            // leaves the button with no icon. The caller's icon is only copied at _iconSize by
            // _iconSize, and this setter never disposes it.
            set
            {
                DisposeImages();

                if (value != null)
                {
                    _icon = new System.Drawing.Icon(value, new System.Drawing.Size(_iconSize, _iconSize));

                    try
                    {
                        _enabledBitmap = _icon.ToBitmap();
                    }
                    catch 
                    {
                        _enabledBitmap = _icon.ToBitmap();
                    }

                    // The disabled bitmap is built from a separate ToBitmap call, so it does not
                    // share pixels with _enabledBitmap.
                    _disabledBitmap = CreateDisabledBitmapFromIcon(_icon);
                }
            }
        }

        private int _iconSize = 16;
        /// <summary>
        /// Only stored: it sets the size of icons assigned later, and OnPaint uses the current
        /// value for the draw rectangle. Changing it after Icon is set scales the existing bitmap
        /// instead of making a new icon, so set it first.
        /// </summary>
        public int IconSize
        {
            get { return _iconSize; }
            set { _iconSize = value; }
        }

        private System.Drawing.ContentAlignment _iconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        public System.Drawing.ContentAlignment IconAlignment
        {
            get { return _iconAlignment; }
            set { _iconAlignment = value; }
        }

        private int _maxMargin = 20;
        private int _iconMargin = 5;
       
        /// <summary>
        /// Values outside 1 to _maxMargin, that is 1 to 20, are ignored without error, and the
        /// previous margin stays.
        /// </summary>
        public int IconMargin
        {
            get { return _iconMargin; }
            set
            {
                if (value > 0 && value <= _maxMargin)
                {
                    _iconMargin = value;
                }
            }
        }

        #endregion

        #region Constructors

        public IconButton()
        {

        }

        /// <summary>
        /// Sets the size before any Icon is assigned, so the first icon is already copied at this
        /// size.
        /// </summary>
        public IconButton(int size)
        {
            IconSize = size;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                DisposeImages();
            }

            base.Dispose(disposing);
        }

        #region Button stuff

        /// <summary>
        /// Frees the icon copy and both bitmaps and nulls them, so it can be called again safely,
        /// and OnPaint skips drawing afterwards.
        /// </summary>
        private void DisposeImages()
        {
            if (_icon != null)
            {
                _icon.Dispose();
                _icon = null;
            }

            if (_enabledBitmap != null)
            {
                _enabledBitmap.Dispose();
                _enabledBitmap = null;
            }

            if (_disabledBitmap != null)
            {
                _disabledBitmap.Dispose();
                _disabledBitmap = null;
            }
        }

        /// <summary>
        /// The base button is painted first, so the icon is drawn over its face and text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (_icon != null)
            {
                int x = 0;
                int y = 0;

                // Left and right placements use the margin, while centred placements ignore it.
                // For example, MiddleLeft with Height 30 and size 16 gives x = 5 and y = 15 - 8 =
                // 7. A value outside the nine alignments leaves the icon at 0,0.
                switch (_iconAlignment)
                {
                    case System.Drawing.ContentAlignment.TopLeft:
                        x = _iconMargin;
                        y = _iconMargin;
                        break;

                    case System.Drawing.ContentAlignment.MiddleLeft:
                        x = _iconMargin;
                        y = this.Height / 2 - _iconSize / 2;
                        break;

                    case System.Drawing.ContentAlignment.BottomLeft:
                        x = _iconMargin;
                        y = this.Height - _iconMargin - _iconSize;
                        break;

                    case System.Drawing.ContentAlignment.TopCenter:
                        x = this.Width / 2 - _iconSize / 2;
                        y = _iconMargin;
                        break;

                    case System.Drawing.ContentAlignment.MiddleCenter:
                        x = this.Width / 2 - _iconSize / 2;
                        y = this.Height / 2 - _iconSize / 2;
                        break;

                    case System.Drawing.ContentAlignment.BottomCenter:
                        x = this.Width / 2 - _iconSize / 2;
                        y = this.Height - _iconMargin - _iconSize;
                        break;

                    case System.Drawing.ContentAlignment.TopRight:
                        x = this.Width - _iconMargin - _iconSize;
                        y = _iconMargin;
                        break;

                    case System.Drawing.ContentAlignment.MiddleRight:
                        x = this.Width - _iconMargin - _iconSize;
                        y = this.Height / 2 - _iconSize / 2;
                        break;

                    case System.Drawing.ContentAlignment.BottomRight:
                        x = this.Width - _iconMargin - _iconSize;
                        y = this.Height - _iconMargin - _iconSize;
                        break;
                }

                if (_enabledBitmap != null && _disabledBitmap != null)
                {
                    if (this.Enabled)
                    {
                        // Both flags are needed: the press offset applies only while a button is
                        // held and the pointer is still inside the control.
                        if (_mouseIsDown && _buttonIsDown)
                        {
                            e.Graphics.DrawImage(_enabledBitmap, new Rectangle(x + 1, y + 1, _iconSize, _iconSize));
                        }
                        else
                        {
                            e.Graphics.DrawImage(_enabledBitmap, new Rectangle(x, y, _iconSize, _iconSize));
                        }
                    }
                    else
                    {
                        e.Graphics.DrawImage(_disabledBitmap, new Rectangle(x, y, _iconSize, _iconSize));
                    }
                }
            }
        }

        private bool _mouseIsDown;
        private bool _buttonIsDown;

        /// <summary>
        /// Any mouse button sets both flags, not just the left one.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            _mouseIsDown = true;
            _buttonIsDown = true;
            this.Invalidate();
        }


        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // _buttonIsDown is left as it is, but OnPaint also checks _mouseIsDown, so the press
            // offset ends here.
            _mouseIsDown = false;
            this.Invalidate();
        }


        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);

            // Redraws only when the inside or outside state flips, not on every move during a
            // drag.
            if (_mouseIsDown)
            {
                if (MouseIsInsideButton(mevent.X, mevent.Y))
                {
                    if (_buttonIsDown == false)
                    {
                        _buttonIsDown = true;
                        this.Invalidate();
                    }
                }
                else
                {
                    if (_buttonIsDown == true)
                    {
                        _buttonIsDown = false;
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// The comparisons are strict, so column 0, row 0, Width and Height count as outside.
        /// </summary>
        private bool MouseIsInsideButton(int mouseX, int mouseY)
        {
            // If mouse is within 1 pixel of edge, then ignore
            return (mouseX > 0 && mouseX < this.Width && mouseY > 0 && mouseY < this.Height);
        }

        #endregion

        #region Private code

        private Bitmap _enabledBitmap;
        private Bitmap _disabledBitmap;

        /// <summary>
        /// Works on a fresh ToBitmap copy that the caller then owns, reading and writing one pixel
        /// at a time.
        /// </summary>
        private Bitmap CreateDisabledBitmapFromIcon(Icon icon)
        {
            Bitmap bitmap = icon.ToBitmap();
            int width = bitmap.Width;
            int height = bitmap.Height;

            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    // Get pixel at position
                    Color pixelColor = bitmap.GetPixel(col, row);

                    // Convert to grayscale
                    int grayscale = (((pixelColor.R + pixelColor.G + pixelColor.B) / 3));

                    // Lighten it so that it looks 'washed out'
                    grayscale = Convert.ToInt32((grayscale * 0.6666) + 85);

                    // Brightness is mapped from 0 to 255 onto 85 to 255. A pixel of 200,100,0
                    // averages 100 and becomes about 152. Black becomes 85, and white stays at
                    // 255.
                    int alpha;

                    // Cap the opacity so the image looks faded
                    if (pixelColor.A >= 160)
                    {
                        // Opaque pixels drop to alpha 160, while more transparent pixels keep
                        // their alpha, so fully transparent edges stay invisible.
                        alpha = 160;
                    }
                    else
                    {
                        alpha = pixelColor.A;
                    }

                    Color newColor = Color.FromArgb(alpha, grayscale, grayscale, grayscale);
                    bitmap.SetPixel(col, row, newColor);
                }
            }

            return bitmap;
        }

        #endregion
    }
}
