// Stand-in for the vendor imaging SDK's image processor (Processor): the image operations the application calls
// (rotate, flip, mirror, crop, border crop, resize, bit-depth change with dithering, negate, brightness, RGB adjust,
// colour counts and replacement, despeckle, median, diffuse, merge), done on the pixels of the ImageX it holds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Drarivan.ImagXpressSdk
{
    public class Processor : IDisposable
    {
        private Rectangle area;

        public Processor() { }
        public Processor(ImagXpress workspace) { }
        public Processor(ImagXpress workspace, ImageX image) { Image = image; }

        public ImageX Image { get; set; }

        /// <summary>When set, colour operations and merges work inside the area given by SetArea only.</summary>
        public bool EnableArea { get; set; }

        public void SetArea(Rectangle value) { area = value; }
        public void SetArea(RectangleF value) { area = Rectangle.Round(value); }

        private ImageX Current
        {
            get
            {
                if (Image == null) throw new ProcessorException(ErrorCodes.BadFile, "The processor holds no image.");
                return Image;
            }
        }

        private Rectangle Region(int w, int h)
        {
            Rectangle all = new Rectangle(0, 0, w, h);
            return EnableArea && !area.IsEmpty ? Rectangle.Intersect(all, area) : all;
        }

        private void Store(int[] argb, int w, int h, int bpp)
        {
            ImageX image = Current;
            float dx = image.HorizontalResolution, dy = image.VerticalResolution;
            GraphicsUnit units = image.ResolutionUnits;
            image.SetBitmap(Pixels.Write(argb, w, h, bpp == 1 || bpp == 8 ? bpp : 24, dx, dy));
            image.ResolutionUnits = units;
        }

        private int Depth()
        {
            Bitmap b = Current.Bitmap;
            int bpp = Pixels.BitsPerPixel(b);
            return bpp == 1 ? 1 : bpp == 8 && Pixels.IsGray(b) ? 8 : 24;
        }

        /// <summary>Applies a per-pixel change inside the working region.</summary>
        private void Map(Func<int, int> change)
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height, bpp = Depth();
            int[] px = Pixels.Read(b);
            Rectangle r = Region(w, h);
            for (int y = r.Top; y < r.Bottom; y++)
                for (int x = r.Left; x < r.Right; x++)
                    px[y * w + x] = change(px[y * w + x]);
            Store(px, w, h, bpp);
        }

        private static int Clamp(int v) { return v < 0 ? 0 : v > 255 ? 255 : v; }
        private static int Rgb(int r, int g, int b) { return unchecked((int)0xFF000000) | (Clamp(r) << 16) | (Clamp(g) << 8) | Clamp(b); }

        public void Negate() { Map(c => Rgb(255 - ((c >> 16) & 255), 255 - ((c >> 8) & 255), 255 - (c & 255))); }

        public void Brightness(short value)
        {
            // value runs from -100 to 100 (per cent of full scale)
            int delta = value * 255 / 100;
            int bpp = Depth();
            if (bpp == 1) return;
            Map(c => Rgb(((c >> 16) & 255) + delta, ((c >> 8) & 255) + delta, (c & 255) + delta));
        }

        /// <summary>
        /// This stub ignores the adjust type and always adds each value as a percentage of 255 to
        /// its channel, so red 20 adds 51 to red, clamped to 0..255; in the real SDK the AdjustType
        /// argument chooses how the values are applied.
        /// </summary>
        public void AdjustRGB(AdjustType type, int red, int green, int blue)
        {
            Map(c => Rgb(((c >> 16) & 255) + red * 255 / 100, ((c >> 8) & 255) + green * 255 / 100, (c & 255) + blue * 255 / 100));
        }

        public void ReplaceColors(Color start, Color end, Color newColor)
        {
            int n = newColor.ToArgb() | unchecked((int)0xFF000000);
            Map(c =>
            {
                int r = (c >> 16) & 255, g = (c >> 8) & 255, b = c & 255;
                bool inside = r >= Math.Min(start.R, end.R) && r <= Math.Max(start.R, end.R)
                    && g >= Math.Min(start.G, end.G) && g <= Math.Max(start.G, end.G)
                    && b >= Math.Min(start.B, end.B) && b <= Math.Max(start.B, end.B);
                return inside ? n : c;
            });
        }

        public long ColorCount(Color color)
        {
            Bitmap b = Current.Bitmap;
            int[] px = Pixels.Read(b);
            Rectangle r = Region(b.Width, b.Height);
            int want = color.ToArgb() & 0xFFFFFF;
            long count = 0;
            for (int y = r.Top; y < r.Bottom; y++)
                for (int x = r.Left; x < r.Right; x++)
                    if ((px[y * b.Width + x] & 0xFFFFFF) == want) count++;
            return count;
        }

        public long UniqueColors()
        {
            HashSet<int> colours = new HashSet<int>();
            foreach (int c in Pixels.Read(Current.Bitmap)) colours.Add(c & 0xFFFFFF);
            return colours.Count;
        }

        /// <summary>
        /// The palette type only decides between 8-bit grey and 24-bit output here, so an 8-bit
        /// request with a non-grey palette on a colour image is kept at 24 bits rather than turned
        /// into an 8-bit palette image as in the real SDK. Dithering is applied only when going to
        /// 1 bit, and every dither type other than None gives the same result.
        /// </summary>
        public void ColorDepth(int bitsPerPixel, PaletteType paletteType, DitherType ditherType)
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height;
            int[] px = Pixels.Read(b);
            if (bitsPerPixel == 1 && ditherType != DitherType.None && Depth() != 1)
                px = Pixels.Dither(px, w, h);
            int target = bitsPerPixel <= 1 ? 1 : bitsPerPixel <= 8 ? (paletteType == PaletteType.Gray || Depth() == 1 || Depth() == 8 ? 8 : 24) : 24;
            Store(px, w, h, target);
        }

        public void Crop(Rectangle rectangle)
        {
            Bitmap b = Current.Bitmap;
            Rectangle r = Rectangle.Intersect(new Rectangle(0, 0, b.Width, b.Height), rectangle);
            if (r.Width <= 0 || r.Height <= 0)
                throw new ProcessorException(ErrorCodes.BadPage, "The crop rectangle lies outside the image.");
            int[] px = Pixels.Read(b);
            int[] result = new int[r.Width * r.Height];
            for (int y = 0; y < r.Height; y++)
                Array.Copy(px, (r.Top + y) * b.Width + r.Left, result, y * r.Width, r.Width);
            Store(result, r.Width, r.Height, Depth());
        }

        /// <summary>Removes edge rows and columns in which at least the given fraction of pixels is border colour
        /// (black for CropType.Black, white otherwise).</summary>
        public void CropBorder(float fill, CropType type)
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height;
            int[] px = Pixels.Read(b);
            Func<int, bool> border = type == CropType.Black ? (Func<int, bool>)(c => Pixels.Luma(c) < 128) : (c => Pixels.Luma(c) >= 128);
            double limit = fill <= 0 ? 1.0 : fill > 1 ? fill / 100.0 : fill;
            Func<int, bool> rowIsBorder = y => { int n = 0; for (int x = 0; x < w; x++) if (border(px[y * w + x])) n++; return n >= limit * w; };
            Func<int, int, int, bool> colIsBorder = (x, top, bottom) => { int n = 0; for (int y = top; y < bottom; y++) if (border(px[y * w + x])) n++; return n >= limit * (bottom - top); };
            int t = 0, bt = h;
            while (t < bt && rowIsBorder(t)) t++;
            while (bt > t && rowIsBorder(bt - 1)) bt--;
            int l = 0, rt = w;
            while (l < rt && colIsBorder(l, t, bt)) l++;
            while (rt > l && colIsBorder(rt - 1, t, bt)) rt--;
            if (rt <= l || bt <= t)
                throw new ProcessorException(ErrorCodes.MCROPNOTFOUND, "No content found inside the border.");
            if (t == 0 && l == 0 && rt == w && bt == h) return;
            Crop(new Rectangle(l, t, rt - l, bt - t));
        }

        /// <summary>
        /// Only ResizeType.Nearest differs here; every other resize type gives high-quality bicubic
        /// scaling, whereas the real SDK offers a distinct method for each type.
        /// </summary>
        public void Resize(Size size, ResizeType type)
        {
            Bitmap b = Current.Bitmap;
            int bpp = Depth();
            using (Bitmap src = Pixels.Write(Pixels.Read(b), b.Width, b.Height, 24, b.HorizontalResolution, b.VerticalResolution))
            using (Bitmap dst = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height), PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(dst))
                {
                    g.InterpolationMode = type == ResizeType.Nearest ? InterpolationMode.NearestNeighbor : InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    g.DrawImage(src, new Rectangle(0, 0, dst.Width, dst.Height));
                }
                Store(Pixels.Read(dst), dst.Width, dst.Height, bpp);
            }
        }

        /// <summary>Rotates clockwise by the angle in degrees (negative turns anticlockwise); the new corners are white.</summary>
        public void Rotate(double angle)
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height, bpp = Depth();
            int[] px = Pixels.Read(b);
            double a = ((angle % 360) + 360) % 360;
            if (a == 0) return;
            if (a == 90 || a == 180 || a == 270)
            {
                int nw = a == 180 ? w : h, nh = a == 180 ? h : w;
                int[] result = new int[w * h];
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        int nx, ny;
                        if (a == 90) { nx = h - 1 - y; ny = x; }
                        else if (a == 180) { nx = w - 1 - x; ny = h - 1 - y; }
                        else { nx = y; ny = w - 1 - x; }
                        result[ny * nw + nx] = px[y * w + x];
                    }
                float dx = Current.HorizontalResolution, dy = Current.VerticalResolution;
                Store(result, nw, nh, bpp);
                if (a != 180 && dx > 0 && dy > 0) { Current.Bitmap.SetResolution(dy, dx); Current.SetBitmap(Current.Bitmap); }
                return;
            }
            double rad = a * Math.PI / 180, cos = Math.Cos(rad), sin = Math.Sin(rad);
            int rw = (int)Math.Ceiling(Math.Abs(w * cos) + Math.Abs(h * sin)), rh = (int)Math.Ceiling(Math.Abs(w * sin) + Math.Abs(h * cos));
            int[] rotated = new int[rw * rh];
            double cx = w / 2.0, cy = h / 2.0, rcx = rw / 2.0, rcy = rh / 2.0;
            for (int y = 0; y < rh; y++)
                for (int x = 0; x < rw; x++)
                {
                    double dxp = x - rcx, dyp = y - rcy;
                    int sx = (int)Math.Floor(dxp * cos + dyp * sin + cx), sy = (int)Math.Floor(-dxp * sin + dyp * cos + cy);
                    rotated[y * rw + x] = sx >= 0 && sy >= 0 && sx < w && sy < h ? px[sy * w + sx] : -1;
                }
            Store(rotated, rw, rh, bpp);
        }

        /// <summary>Turns the image upside down.</summary>
        public void Flip()
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height;
            int[] px = Pixels.Read(b), result = new int[w * h];
            for (int y = 0; y < h; y++) Array.Copy(px, y * w, result, (h - 1 - y) * w, w);
            Store(result, w, h, Depth());
        }

        /// <summary>Reverses the image left to right.</summary>
        public void Mirror()
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height;
            int[] px = Pixels.Read(b), result = new int[w * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++) result[y * w + (w - 1 - x)] = px[y * w + x];
            Store(result, w, h, Depth());
        }

        /// <summary>3x3 median filter.</summary>
        public void Median()
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height;
            int[] px = Pixels.Read(b), result = (int[])px.Clone();
            Rectangle r = Region(w, h);
            int[] rs = new int[9], gs = new int[9], bs = new int[9];
            for (int y = Math.Max(1, r.Top); y < Math.Min(h - 1, r.Bottom); y++)
                for (int x = Math.Max(1, r.Left); x < Math.Min(w - 1, r.Right); x++)
                {
                    int k = 0;
                    for (int j = -1; j <= 1; j++)
                        for (int i = -1; i <= 1; i++, k++)
                        {
                            int c = px[(y + j) * w + x + i];
                            rs[k] = (c >> 16) & 255; gs[k] = (c >> 8) & 255; bs[k] = c & 255;
                        }
                    Array.Sort(rs); Array.Sort(gs); Array.Sort(bs);
                    result[y * w + x] = Rgb(rs[4], gs[4], bs[4]);
                }
            Store(result, w, h, Depth());
        }

        /// <summary>Removes isolated dark and light dots (a pixel whose 8 neighbours are all of the other kind).</summary>
        public void Despeckle()
        {
            DocumentDespeckle(1, 1);
        }

        /// <summary>Removes dark specks up to blackSpeckSize pixels across and light specks up to whiteSpeckSize.</summary>
        public void DocumentDespeckle(int blackSpeckSize, int whiteSpeckSize)
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height;
            int[] px = Pixels.Read(b);
            bool[] dark = new bool[w * h];
            for (int i = 0; i < px.Length; i++) dark[i] = Pixels.Luma(px[i]) < 128;
            int[] result = (int[])px.Clone();
            RemoveSpecks(dark, w, h, true, Math.Max(0, blackSpeckSize), result, -1);
            RemoveSpecks(dark, w, h, false, Math.Max(0, whiteSpeckSize), result, unchecked((int)0xFF000000));
            Store(result, w, h, Depth());
        }

        private static void RemoveSpecks(bool[] dark, int w, int h, bool kind, int size, int[] result, int fill)
        {
            if (size <= 0) return;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    if (dark[y * w + x] != kind) continue;
                    // a speck is a group of this kind no larger than size x size with a ring of the other kind around it
                    bool isolated = true;
                    int x0 = x - 1, y0 = y - 1, x1 = x + size, y1 = y + size;
                    for (int yy = y0; yy <= y1 && isolated; yy++)
                        for (int xx = x0; xx <= x1 && isolated; xx++)
                        {
                            bool ring = yy == y0 || yy == y1 || xx == x0 || xx == x1;
                            if (!ring) continue;
                            if (xx < 0 || yy < 0 || xx >= w || yy >= h) continue;
                            if (dark[yy * w + xx] == kind) isolated = false;
                        }
                    if (!isolated) continue;
                    for (int yy = y; yy < Math.Min(h, y + size); yy++)
                        for (int xx = x; xx < Math.Min(w, x + size); xx++)
                            if (dark[yy * w + xx] == kind) result[yy * w + xx] = fill;
                }
        }

        /// <summary>Scatters each pixel with a near neighbour (a repeatable pseudo-random diffusion).</summary>
        public void Diffuse()
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height;
            int[] px = Pixels.Read(b);
            Random random = new Random(w * 31 + h);
            Rectangle r = Region(w, h);
            for (int y = r.Top; y < r.Bottom; y++)
                for (int x = r.Left; x < r.Right; x++)
                {
                    int nx = Math.Min(r.Right - 1, Math.Max(r.Left, x + random.Next(-2, 3)));
                    int ny = Math.Min(r.Bottom - 1, Math.Max(r.Top, y + random.Next(-2, 3)));
                    int t = px[y * w + x]; px[y * w + x] = px[ny * w + nx]; px[ny * w + nx] = t;
                }
            Store(px, w, h, Depth());
        }

        /// <summary>Draws the given image over this one at the working area's corner (or the origin);
        /// with transparent set, pixels of transparentColor are left out.</summary>
        public void Merge(ref ImageX image, MergeSize mergeSize, MergeStyle mergeStyle, bool transparent, Color transparentColor, int highPercent, int lowPercent)
        {
            Bitmap b = Current.Bitmap;
            int w = b.Width, h = b.Height;
            int[] px = Pixels.Read(b);
            int sw = image.Width, sh = image.Height;
            int[] src = Pixels.Read(image.Bitmap);
            Rectangle r = EnableArea && !area.IsEmpty ? area : new Rectangle(0, 0, sw, sh);
            int tw = mergeSize == MergeSize.CropToFit ? Math.Min(sw, r.Width) : sw, th = mergeSize == MergeSize.CropToFit ? Math.Min(sh, r.Height) : sh;
            int key = transparentColor.ToArgb() & 0xFFFFFF;
            for (int y = 0; y < th; y++)
                for (int x = 0; x < tw; x++)
                {
                    int tx = r.Left + x, ty = r.Top + y;
                    if (tx < 0 || ty < 0 || tx >= w || ty >= h) continue;
                    int c = src[y * sw + x];
                    if (transparent && (c & 0xFFFFFF) == key) continue;
                    px[ty * w + tx] = c;
                }
            Store(px, w, h, Depth());
        }

        public void Dispose() { }
    }
}
