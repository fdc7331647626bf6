using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Drarivan.HdibMethods
{
    /// <summary>
    /// DIB helpers shared by the SDKs: ApplyTo runs a method that takes a DIB handle on whatever the caller
    /// holds (a DIB handle, a Bitmap, or an image object with ToHdib(bool)), and converts between Bitmaps and
    /// packed DIBs (BITMAPINFOHEADER, colour table, bottom-up rows) held in unmanaged memory.
    /// Shared source: compiled into each SDK assembly that uses it.
    /// </summary>
    internal static class HdibMethods
    {
        public delegate TResult ApplyFunc<TArg, TResult>(TArg arg);

        /// <summary>Worker retrieval codes that an SDK object's private ToHdib(method) takes.</summary>
        public enum ExpectedPrivateToHdibMethods
        {
            Copy = 3931
        }

        /// <summary>Copies the source's image into a PictureBox or an ImageList.</summary>
        public static void CopyTo(object source, object destination)
        {
            Bitmap bitmap;
            IntPtr hdib = TakeHdib(source);
            try
            {
                bitmap = HdibToBitmap(hdib);
            }
            finally
            {
                FreeHdib(hdib);
            }
            if (destination is System.Windows.Forms.PictureBox)
                ((System.Windows.Forms.PictureBox)destination).Image = bitmap;
            else if (destination is System.Windows.Forms.ImageList)
                ((System.Windows.Forms.ImageList)destination).Images.Add(bitmap);
            else
                throw new ArgumentException("Cannot copy an image to an object of type " + (destination == null ? "null" : destination.GetType().FullName), "destination");
        }

        /// <summary>Moves the source's image to a WPF object; WPF does not run here, so every destination is refused.</summary>
        public static void TransferTo(object source, object destination)
        {
            throw new NotSupportedException("WPF destinations are not available.");
        }

        private static IntPtr TakeHdib(object source)
        {
            MethodInfo privateToHdib = source.GetType().GetMethod("ToHdib", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(ExpectedPrivateToHdibMethods) }, null);
            if (privateToHdib != null)
                return (IntPtr)privateToHdib.Invoke(source, new object[] { ExpectedPrivateToHdibMethods.Copy });
            MethodInfo toHdib = source.GetType().GetMethod("ToHdib", new Type[] { typeof(bool) });
            if (toHdib != null)
                return (IntPtr)toHdib.Invoke(source, new object[] { false });
            toHdib = source.GetType().GetMethod("ToHdib", Type.EmptyTypes);
            if (toHdib == null)
                throw new ArgumentException("Cannot take a DIB from an object of type " + source.GetType().FullName, "source");
            return (IntPtr)toHdib.Invoke(source, null);
        }

        public static TResult ApplyTo<TResult>(ApplyFunc<IntPtr, TResult> func, object target)
        {
            if (target == null)
                throw new ArgumentNullException("target");
            if (target is IntPtr)
                return func((IntPtr)target);

            IntPtr hdib = target is Bitmap ? BitmapToHdib((Bitmap)target) : TakeHdib(target);
            try
            {
                return func(hdib);
            }
            finally
            {
                FreeHdib(hdib);
            }
        }

        public static void FreeHdib(IntPtr hdib)
        {
            if (hdib != IntPtr.Zero)
                Marshal.FreeHGlobal(hdib);
        }

        /// <summary>Packs a bitmap as a DIB; 1, 4, 8 bpp indexed and 24 bpp are kept, anything else is written as 24 bpp.</summary>
        public static IntPtr BitmapToHdib(Bitmap bitmap)
        {
            PixelFormat format = bitmap.PixelFormat;
            int bpp;
            switch (format)
            {
                case PixelFormat.Format1bppIndexed: bpp = 1; break;
                case PixelFormat.Format4bppIndexed: bpp = 4; break;
                case PixelFormat.Format8bppIndexed: bpp = 8; break;
                default: bpp = 24; format = PixelFormat.Format24bppRgb; break;
            }
            Color[] palette = bpp <= 8 ? bitmap.Palette.Entries : new Color[0];
            int width = bitmap.Width, height = bitmap.Height;
            int stride = ((width * bpp + 31) / 32) * 4;
            int headerSize = 40 + palette.Length * 4;
            IntPtr hdib = Marshal.AllocHGlobal(headerSize + stride * height);

            Marshal.WriteInt32(hdib, 0, 40);
            Marshal.WriteInt32(hdib, 4, width);
            Marshal.WriteInt32(hdib, 8, height);
            Marshal.WriteInt16(hdib, 12, 1);
            Marshal.WriteInt16(hdib, 14, (short)bpp);
            Marshal.WriteInt32(hdib, 16, 0);
            Marshal.WriteInt32(hdib, 20, stride * height);
            Marshal.WriteInt32(hdib, 24, (int)Math.Round(bitmap.HorizontalResolution * 39.37));
            Marshal.WriteInt32(hdib, 28, (int)Math.Round(bitmap.VerticalResolution * 39.37));
            Marshal.WriteInt32(hdib, 32, palette.Length);
            Marshal.WriteInt32(hdib, 36, 0);
            for (int i = 0; i < palette.Length; i++)
                Marshal.WriteInt32(hdib, 40 + i * 4, palette[i].ToArgb() & 0xFFFFFF);

            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, format);
            try
            {
                byte[] row = new byte[stride];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), row, 0, Math.Min(stride, Math.Abs(data.Stride)));
                    Marshal.Copy(row, 0, IntPtr.Add(hdib, headerSize + (height - 1 - y) * stride), stride);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return hdib;
        }

        /// <summary>Reads a packed DIB (uncompressed, 1/4/8/24/32 bpp) into a new Bitmap.</summary>
        public static Bitmap HdibToBitmap(IntPtr hdib)
        {
            if (hdib == IntPtr.Zero)
                throw new ArgumentException("The DIB handle is zero.", "hdib");
            int infoSize = Marshal.ReadInt32(hdib, 0);
            int width = Marshal.ReadInt32(hdib, 4);
            int rawHeight = Marshal.ReadInt32(hdib, 8);
            int height = Math.Abs(rawHeight);
            int bpp = Marshal.ReadInt16(hdib, 14);
            int xppm = Marshal.ReadInt32(hdib, 24), yppm = Marshal.ReadInt32(hdib, 28);
            int colours = Marshal.ReadInt32(hdib, 32);
            if (colours == 0 && bpp <= 8)
                colours = 1 << bpp;
            PixelFormat format;
            switch (bpp)
            {
                case 1: format = PixelFormat.Format1bppIndexed; break;
                case 4: format = PixelFormat.Format4bppIndexed; break;
                case 8: format = PixelFormat.Format8bppIndexed; break;
                case 24: format = PixelFormat.Format24bppRgb; break;
                case 32: format = PixelFormat.Format32bppRgb; break;
                default: throw new NotSupportedException("DIBs of " + bpp + " bits per pixel are not supported.");
            }
            int stride = ((width * bpp + 31) / 32) * 4;
            int bitsOffset = infoSize + (bpp <= 8 ? colours * 4 : 0);

            Bitmap bitmap = new Bitmap(width, height, format);
            if (bpp <= 8)
            {
                ColorPalette palette = bitmap.Palette;
                for (int i = 0; i < colours && i < palette.Entries.Length; i++)
                    palette.Entries[i] = Color.FromArgb(255, Color.FromArgb(Marshal.ReadInt32(hdib, infoSize + i * 4)));
                bitmap.Palette = palette;
            }
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, format);
            try
            {
                byte[] row = new byte[stride];
                for (int y = 0; y < height; y++)
                {
                    int srcRow = rawHeight > 0 ? height - 1 - y : y;
                    Marshal.Copy(IntPtr.Add(hdib, bitsOffset + srcRow * stride), row, 0, stride);
                    Marshal.Copy(row, 0, IntPtr.Add(data.Scan0, y * data.Stride), Math.Min(stride, Math.Abs(data.Stride)));
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            if (xppm > 0 && yppm > 0)
                bitmap.SetResolution((float)(xppm / 39.37), (float)(yppm / 39.37));
            return bitmap;
        }
    }
}
