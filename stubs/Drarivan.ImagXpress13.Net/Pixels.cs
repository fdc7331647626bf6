// Part of the stand-in for the vendor imaging SDK Drarivan.ImagXpressSdk: pixel access and bit-depth conversion of
// System.Drawing bitmaps (1 bpp black/white, 8 bpp grey, 24 bpp colour), done by hand so it works the same under libgdiplus.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Drarivan.ImagXpressSdk
{
    /// <summary>
    /// Every conversion passes through a flat array of ARGB ints indexed y*w+x. Read fills that
    /// array from indexed or 24 bpp data, and draws any other format onto white 24 bpp first. Write
    /// builds a 1, 8 or 24 bpp bitmap from the array, thresholding or greying by Luma, which
    /// weights red, green and blue by 299, 587 and 114 out of 1000. For example, pure red gives 76,
    /// so it becomes black at 1 bpp. Missing palette entries default to black then white for 1 bpp,
    /// and to a grey ramp otherwise. Copy keeps 1 bpp and grey 8 bpp and turns every other depth
    /// into 24 bpp.
    /// </summary>
    internal static class Pixels
    {
        internal static int BitsPerPixel(Bitmap bitmap)
        {
            switch (bitmap.PixelFormat)
            {
                case PixelFormat.Format1bppIndexed: return 1;
                case PixelFormat.Format4bppIndexed: return 4;
                case PixelFormat.Format8bppIndexed: return 8;
                case PixelFormat.Format16bppGrayScale:
                case PixelFormat.Format16bppRgb555:
                case PixelFormat.Format16bppRgb565: return 16;
                case PixelFormat.Format24bppRgb: return 24;
                default: return 32;
            }
        }

        /// <summary>Reads every pixel as 0xAARRGGBB.</summary>
        internal static int[] Read(Bitmap bitmap)
        {
            int w = bitmap.Width, h = bitmap.Height;
            int[] argb = new int[w * h];
            PixelFormat format = bitmap.PixelFormat;
            bool indexed = format == PixelFormat.Format1bppIndexed || format == PixelFormat.Format4bppIndexed || format == PixelFormat.Format8bppIndexed;
            if (!indexed && format != PixelFormat.Format24bppRgb)
            {
                // Draw anything else onto a 24 bpp surface (transparent areas become white).
                using (Bitmap rgb = new Bitmap(w, h, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(rgb))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(bitmap, new Rectangle(0, 0, w, h));
                    }
                    return Read(rgb);
                }
            }
            int[] palette = null;
            if (indexed)
            {
                Color[] entries = bitmap.Palette.Entries;
                palette = new int[Math.Max(entries.Length, 256)];
                for (int i = 0; i < palette.Length; i++)
                    palette[i] = i < entries.Length ? entries[i].ToArgb() : (format == PixelFormat.Format1bppIndexed ? (i == 0 ? unchecked((int)0xFF000000) : -1) : Color.FromArgb(i, i, i).ToArgb());
                if (entries.Length == 0 && format == PixelFormat.Format8bppIndexed)
                    for (int i = 0; i < 256; i++) palette[i] = Color.FromArgb(i, i, i).ToArgb();
            }
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, format);
            try
            {
                int stride = Math.Abs(data.Stride);
                byte[] row = new byte[stride];
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), row, 0, stride);
                    int o = y * w;
                    switch (format)
                    {
                        case PixelFormat.Format1bppIndexed:
                            for (int x = 0; x < w; x++) argb[o + x] = palette[(row[x >> 3] >> (7 - (x & 7))) & 1];
                            break;
                        case PixelFormat.Format4bppIndexed:
                            for (int x = 0; x < w; x++) argb[o + x] = palette[(x & 1) == 0 ? row[x >> 1] >> 4 : row[x >> 1] & 15];
                            break;
                        case PixelFormat.Format8bppIndexed:
                            for (int x = 0; x < w; x++) argb[o + x] = palette[row[x]];
                            break;
                        default:
                            for (int x = 0; x < w; x++)
                                argb[o + x] = unchecked((int)0xFF000000) | (row[x * 3 + 2] << 16) | (row[x * 3 + 1] << 8) | row[x * 3];
                            break;
                    }
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return argb;
        }

        internal static int Luma(int argb)
        {
            int r = (argb >> 16) & 255, g = (argb >> 8) & 255, b = argb & 255;
            return (r * 299 + g * 587 + b * 114) / 1000;
        }

        /// <summary>Builds a bitmap of the given depth (1: black and white at threshold 128, 8: grey, else 24 bpp colour).</summary>
        internal static Bitmap Write(int[] argb, int w, int h, int bpp, float dpiX, float dpiY)
        {
            PixelFormat format = bpp == 1 ? PixelFormat.Format1bppIndexed : bpp == 8 ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb;
            Bitmap bitmap = new Bitmap(Math.Max(1, w), Math.Max(1, h), format);
            if (bpp == 1)
            {
                ColorPalette p = bitmap.Palette;
                p.Entries[0] = Color.Black;
                p.Entries[1] = Color.White;
                bitmap.Palette = p;
            }
            else if (bpp == 8)
            {
                ColorPalette p = bitmap.Palette;
                for (int i = 0; i < 256 && i < p.Entries.Length; i++) p.Entries[i] = Color.FromArgb(i, i, i);
                bitmap.Palette = p;
            }
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, format);
            try
            {
                int stride = Math.Abs(data.Stride);
                byte[] row = new byte[stride];
                for (int y = 0; y < h; y++)
                {
                    Array.Clear(row, 0, stride);
                    int o = y * w;
                    for (int x = 0; x < w; x++)
                    {
                        int c = argb[o + x];
                        if (bpp == 1)
                        {
                            if (Luma(c) >= 128) row[x >> 3] |= (byte)(0x80 >> (x & 7));
                        }
                        else if (bpp == 8)
                        {
                            row[x] = (byte)Luma(c);
                        }
                        else
                        {
                            row[x * 3] = (byte)c;
                            row[x * 3 + 1] = (byte)(c >> 8);
                            row[x * 3 + 2] = (byte)(c >> 16);
                        }
                    }
                    Marshal.Copy(row, 0, IntPtr.Add(data.Scan0, y * data.Stride), stride);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            if (dpiX > 0 && dpiY > 0)
                bitmap.SetResolution(dpiX, dpiY);
            return bitmap;
        }

        /// <summary>Error-diffusion (Floyd-Steinberg) reduction to black and white.</summary>
        internal static int[] Dither(int[] argb, int w, int h)
        {
            float[] lum = new float[w * h];
            for (int i = 0; i < lum.Length; i++) lum[i] = Luma(argb[i]);
            int[] result = new int[w * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int i = y * w + x;
                    float old = lum[i];
                    float v = old >= 128 ? 255 : 0;
                    result[i] = v > 0 ? -1 : unchecked((int)0xFF000000);
                    float err = old - v;
                    if (x + 1 < w) lum[i + 1] += err * 7 / 16;
                    if (y + 1 < h)
                    {
                        if (x > 0) lum[i + w - 1] += err * 3 / 16;
                        lum[i + w] += err * 5 / 16;
                        if (x + 1 < w) lum[i + w + 1] += err * 1 / 16;
                    }
                }
            return result;
        }

        internal static Bitmap Copy(Bitmap source)
        {
            int bpp = BitsPerPixel(source);
            return Write(Read(source), source.Width, source.Height, bpp == 1 || bpp == 8 && IsGray(source) ? bpp : 24,
                source.HorizontalResolution, source.VerticalResolution);
        }

        internal static bool IsGray(Bitmap bitmap)
        {
            if (bitmap.PixelFormat != PixelFormat.Format8bppIndexed) return false;
            Color[] entries = bitmap.Palette.Entries;
            for (int i = 0; i < entries.Length; i++)
                if (entries[i].R != entries[i].G || entries[i].G != entries[i].B) return false;
            return true;
        }
    }
}
