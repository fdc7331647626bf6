// Stand-in for the vendor imaging SDK's image object (ImageX) and its file helpers: load a page of a TIFF/PNG/JPEG/BMP/GIF
// file, stream, byte array or DIB; save as TIFF (single or appended multi-page, with compression), JPEG, PNG, BMP, GIF;
// count, insert, delete and compact TIFF pages; read image data and TIFF tags. Work is done on the local files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using BitMiracle.LibTiff.Classic;

namespace Drarivan.ImagXpressSdk
{
    public class ImageX : IDisposable
    {
        private Bitmap bitmap;
        private Resolution resolution;
        private ImageXData data;

        /// <summary>
        /// The workspace argument is not kept in this stub. A new image starts as a 1x1 24-bit
        /// bitmap at 96 dpi.
        /// </summary>
        public ImageX(ImagXpress workspace)
        {
            bitmap = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            resolution = new Resolution(new SizeF(96, 96));
            page = 1;
            PageCount = 1;
        }

        /// <summary>A new blank image of the given size and depth filled with the colour.</summary>
        public ImageX(ImagXpress workspace, int width, int height, int bitsPerPixel, Color fill)
            : this(workspace, width, height, bitsPerPixel, fill, null, false)
        {
        }

        public ImageX(ImagXpress workspace, int width, int height, int bitsPerPixel, Color fill, Resolution resolution, bool undoEnabled)
        {
            int[] pixels = new int[Math.Max(1, width) * Math.Max(1, height)];
            int argb = fill.ToArgb() | unchecked((int)0xFF000000);
            for (int i = 0; i < pixels.Length; i++) pixels[i] = argb;
            SizeF dpi = resolution != null ? resolution.DotsPerInch : new SizeF(96, 96);
            SetBitmap(Pixels.Write(pixels, Math.Max(1, width), Math.Max(1, height), bitsPerPixel == 1 || bitsPerPixel == 8 ? bitsPerPixel : 24, dpi.Width, dpi.Height));
            page = 1;
            PageCount = 1;
            UndoEnabled = undoEnabled;
        }

        internal ImageX(Bitmap bitmap, PageInfo info)
        {
            SetBitmap(bitmap);
            page = 1;
            PageCount = 1;
            if (info != null)
                data = new ImageXData(info.Format, info.Compression, info.BitsPerPixel, bitmap.Width, bitmap.Height, 0, bitmap.HorizontalResolution, bitmap.VerticalResolution);
        }

        internal Bitmap Bitmap { get { return bitmap; } }

        /// <summary>Replaces the pixels (the old bitmap is disposed); resolution is taken from the new one.</summary>
        internal void SetBitmap(Bitmap value)
        {
            if (bitmap != null && !ReferenceEquals(bitmap, value))
            {
                if (UndoEnabled)
                {
                    if (undo != null) undo.Dispose();
                    undo = bitmap;
                }
                else
                {
                    bitmap.Dispose();
                }
            }
            bitmap = value;
            resolution = new Resolution(new SizeF(value.HorizontalResolution, value.VerticalResolution));
        }

        private Bitmap undo;

        /// <summary>When set, the image keeps its previous pixels each time it changes, so that one Undo can restore them.</summary>
        public bool UndoEnabled { get; set; }

        public void Undo()
        {
            if (undo == null) return;
            Bitmap previous = undo;
            undo = null;
            bool enabled = UndoEnabled;
            UndoEnabled = false;
            SetBitmap(previous);
            UndoEnabled = enabled;
        }

        public int Width { get { return bitmap.Width; } }
        public int Height { get { return bitmap.Height; } }
        public int BitsPerPixel { get { return Pixels.BitsPerPixel(bitmap); } }
        private int page;

        /// <summary>The page shown; setting it loads that page of the image's file.</summary>
        public int Page
        {
            get { return page; }
            set
            {
                // If the image has no Filename, only the page number changes and the pixels stay
                // as they are.
                if (value == page || string.IsNullOrEmpty(Filename)) { page = value; return; }
                using (ImageX other = FromFile(null, Filename, value))
                {
                    SetBitmap(other.bitmap);
                    other.bitmap = null;
                    data = other.data;
                    PageCount = other.PageCount;
                    page = value;
                }
            }
        }
        public int PageCount { get; private set; }
        public string Filename { get; private set; }
        public ImageXData ImageXData { get { return data; } }
        public ImageXTagCollection Tags { get; set; }

        public Resolution Resolution
        {
            get { return resolution; }
            set { resolution = value; ApplyResolution(); }
        }

        public GraphicsUnit ResolutionUnits
        {
            get { return resolution.Units; }
            set { resolution.Units = value; }
        }

        public float HorizontalResolution { get { return resolution.DotsPerInch.Width; } }
        public float VerticalResolution { get { return resolution.DotsPerInch.Height; } }

        private void ApplyResolution()
        {
            SizeF dpi = resolution.DotsPerInch;
            if (dpi.Width > 0 && dpi.Height > 0) bitmap.SetResolution(dpi.Width, dpi.Height);
        }

        // ---------------- loading ----------------

        public static ImageX FromFile(ImagXpress workspace, string fileName)
        {
            return FromFile(workspace, fileName, 1, null);
        }

        public static ImageX FromFile(ImagXpress workspace, string fileName, int pageNumber)
        {
            return FromFile(workspace, fileName, pageNumber, null);
        }

        public static ImageX FromFile(ImagXpress workspace, string fileName, LoadOptions loadOptions)
        {
            return FromFile(workspace, fileName, 1, loadOptions);
        }

        public static ImageX FromFile(ImagXpress workspace, string fileName, int pageNumber, LoadOptions loadOptions)
        {
            if (!File.Exists(fileName))
                throw new ImageXException(ErrorCodes.BadFile, "File not found: " + fileName);
            byte[] bytes = File.ReadAllBytes(fileName);
            ImageX image = FromBytes(bytes, pageNumber, loadOptions);
            image.Filename = fileName;
            image.data.Size = bytes.LongLength;
            return image;
        }

        public static ImageX FromStream(ImagXpress workspace, Stream stream, int pageNumber)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            return FromBytes(ms.ToArray(), pageNumber, null);
        }

        public static ImageX FromByteArray(ImagXpress workspace, byte[] buffer, int pageNumber)
        {
            return FromBytes(buffer, pageNumber, null);
        }

        public static ImageX FromHdib(ImagXpress workspace, IntPtr hdib)
        {
            return FromHdib(workspace, hdib, false);
        }

        /// <summary>Copies a packed DIB into a new image; the DIB stays the caller's.</summary>
        public static ImageX FromHdib(ImagXpress workspace, IntPtr hdib, bool copy)
        {
            if (hdib == IntPtr.Zero)
                throw new ImageXException(ErrorCodes.BadFile, "The DIB handle is zero.");
            Bitmap bitmap = Drarivan.HdibMethods.HdibMethods.HdibToBitmap(hdib);
            if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format4bppIndexed || bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb)
            {
                Bitmap normal = Pixels.Copy(bitmap);
                normal.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
                bitmap.Dispose();
                bitmap = normal;
            }
            PageInfo info = new PageInfo { Format = ImageXFormat.Dib, Compression = Compression.None, BitsPerPixel = Pixels.BitsPerPixel(bitmap) };
            return new ImageX(bitmap, info);
        }

        private static ImageX FromBytes(byte[] bytes, int pageNumber, LoadOptions options)
        {
            PageInfo info = new PageInfo();
            // A page number below 1 is raised to 1 in this stub and loads page 1. A page above the
            // count throws BadPage from the reader.
            Bitmap bitmap = ImageFiles.ReadPage(bytes, Math.Max(1, pageNumber), info);
            if (options != null)
                bitmap = ApplyLoadOptions(bitmap, options);
            ImageX image = new ImageX(bitmap, info);
            image.page = Math.Max(1, pageNumber);
            image.PageCount = ImageFiles.PageCount(bytes);
            image.data.Size = bytes.LongLength;
            return image;
        }

        private static Bitmap ApplyLoadOptions(Bitmap bitmap, LoadOptions options)
        {
            using (Processor processor = new Processor(null, new ImageX(bitmap, null)))
            {
                ImageX image = processor.Image;
                // The load options are applied in a fixed order: crop, then rotate by 90 degrees
                // per RotateAngle step, then resize. With MaintainAspectRatio, a 200x100 image
                // sized to 50x50 scales by min(0.25, 0.5) and becomes 50x25.
                if (!options.CropRectangle.IsEmpty)
                    processor.Crop(options.CropRectangle);
                if (options.Rotation != RotateAngle.NoRotation)
                    processor.Rotate(90.0 * (int)options.Rotation);
                if (!options.Resize.IsEmpty)
                {
                    Size size = options.Resize;
                    if (options.MaintainAspectRatio)
                    {
                        double scale = Math.Min(size.Width / (double)image.Width, size.Height / (double)image.Height);
                        size = new Size(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
                    }
                    processor.Resize(size, options.LoadResizeAntiAlias ? ResizeType.Quality : ResizeType.Nearest);
                    if (options.ScaleToGray && image.BitsPerPixel == 1)
                        processor.ColorDepth(8, PaletteType.Gray, DitherType.None);
                }
                Bitmap result = image.bitmap;
                image.bitmap = null;
                return result;
            }
        }

        // ---------------- file helpers ----------------

        public static int NumPages(ImagXpress workspace, string fileName)
        {
            if (!File.Exists(fileName))
                throw new ImageXException(ErrorCodes.BadFile, "File not found: " + fileName);
            return ImageFiles.PageCount(File.ReadAllBytes(fileName));
        }

        public static ImageXData QueryFile(ImagXpress workspace, string fileName, int pageNumber)
        {
            // QueryFile decodes the whole page in this stub just to return its facts.
            using (ImageX image = FromFile(workspace, fileName, pageNumber))
            {
                ImageXData data = image.data;
                image.data = null;
                return data;
            }
        }

        /// <summary>Inserts page 1 of the source file into the destination TIFF before page pageNumber (appends past the end).</summary>
        public static void InsertPage(ImagXpress workspace, string sourceFileName, string destinationFileName, int pageNumber)
        {
            InsertPages(workspace, sourceFileName, 1, 1, destinationFileName, pageNumber);
        }

        /// <summary>Inserts count pages of the source from sourcePage into the destination TIFF before destinationPage (appends past the end).</summary>
        public static void InsertPages(ImagXpress workspace, string sourceFileName, int sourcePage, int count, string destinationFileName, int destinationPage)
        {
            // Here the destination and source files are fully decoded and the result is re-encoded
            // page by page. Lossy pages are therefore compressed again, and tags other than the
            // basic image fields are not kept.
            List<Compression> destCompressions = new List<Compression>();
            List<Bitmap> dest = File.Exists(destinationFileName) && new FileInfo(destinationFileName).Length > 0
                ? ImageFiles.ReadAll(destinationFileName, destCompressions) : new List<Bitmap>();
            List<Compression> srcCompressions = new List<Compression>();
            List<Bitmap> source = ImageFiles.ReadAll(sourceFileName, srcCompressions);
            try
            {
                if (sourcePage < 1 || sourcePage + count - 1 > source.Count)
                    throw new ImageXException(ErrorCodes.BadPage, "Pages " + sourcePage + "-" + (sourcePage + count - 1) + " do not exist in " + sourceFileName);
                int at = Math.Max(0, Math.Min(dest.Count, destinationPage - 1));
                for (int i = 0; i < count; i++)
                {
                    dest.Insert(at + i, source[sourcePage - 1 + i]);
                    destCompressions.Insert(at + i, srcCompressions[sourcePage - 1 + i]);
                }
                ImageFiles.WriteAll(destinationFileName, dest, destCompressions);
            }
            finally
            {
                ImageFiles.Dispose(source);
                foreach (Bitmap b in dest) if (!source.Contains(b)) b.Dispose();
            }
        }

        public static void DeletePage(ImagXpress workspace, string fileName, int pageNumber)
        {
            DeletePages(workspace, fileName, pageNumber, 1);
        }

        public static void DeletePages(ImagXpress workspace, string fileName, int pageNumber, int count)
        {
            List<Compression> compressions = new List<Compression>();
            // As with inserting, the remaining pages are decoded and re-encoded here rather than
            // copied as they are.
            List<Bitmap> pages = ImageFiles.ReadAll(fileName, compressions);
            try
            {
                if (pageNumber < 1 || pageNumber + count - 1 > pages.Count)
                    throw new ImageXException(ErrorCodes.BadPage, "Pages " + pageNumber + "-" + (pageNumber + count - 1) + " do not exist in " + fileName);
                for (int i = 0; i < count; i++)
                {
                    pages[pageNumber - 1].Dispose();
                    pages.RemoveAt(pageNumber - 1);
                    compressions.RemoveAt(pageNumber - 1);
                }
                ImageFiles.WriteAll(fileName, pages, compressions);
            }
            finally
            {
                ImageFiles.Dispose(pages);
            }
        }

        /// <summary>Rewrites a TIFF file without unused space.</summary>
        public static void CompactFile(ImagXpress workspace, string sourceFileName, string destinationFileName)
        {
            List<Compression> compressions = new List<Compression>();
            List<Bitmap> pages = ImageFiles.ReadAll(sourceFileName, compressions);
            try
            {
                ImageFiles.WriteAll(destinationFileName, pages, compressions);
            }
            finally
            {
                ImageFiles.Dispose(pages);
            }
        }

        /// <summary>Reads a page with its TIFF tags.</summary>
        public static ImageX ReadAllMetaData(ImagXpress workspace, string fileName, int pageNumber)
        {
            ImageX image = FromFile(workspace, fileName, pageNumber);
            image.Tags = ImageXTagCollection.Read(File.ReadAllBytes(fileName), pageNumber);
            return image;
        }

        /// <summary>Writes the image's tags into the page of the TIFF file (tags that LibTiff knows by number).</summary>
        public static void SaveAllMetaData(ImagXpress workspace, ImageX image, string fileName, int pageNumber)
        {
            ImageXTagCollection.Write(fileName, pageNumber, image.Tags);
        }

        // ---------------- saving and conversion ----------------

        public void Save(string fileName)
        {
            Save(fileName, new SaveOptions());
        }

        public void Save(string fileName, SaveOptions options)
        {
            options = options ?? new SaveOptions();
            ImageXFormat format = options.Format != ImageXFormat.Unknown ? options.Format : ImageFiles.FormatFromExtension(fileName);
            if (format == ImageXFormat.Unknown) format = ImageXFormat.Tiff;
            if (format == ImageXFormat.Tiff)
            {
                List<Compression> compressions = new List<Compression>();
                // With MultiPage set, appending reads every existing page and rewrites the whole
                // file with the new page at the end.
                List<Bitmap> pages = options.Tiff.MultiPage && File.Exists(fileName) && new FileInfo(fileName).Length > 0
                    ? ImageFiles.ReadAll(fileName, compressions) : new List<Bitmap>();
                try
                {
                    pages.Add(bitmap);
                    compressions.Add(options.Tiff.Compression);
                    ImageFiles.WriteAll(fileName, pages, compressions);
                }
                finally
                {
                    pages.Remove(bitmap);
                    ImageFiles.Dispose(pages);
                }
            }
            else
            {
                using (FileStream stream = File.Create(fileName))
                    ImageFiles.WriteSingle(bitmap, stream, format, options);
            }
            Filename = fileName;
        }

        public void SaveStream(Stream stream, SaveOptions options)
        {
            ImageXFormat format = options.Format == ImageXFormat.Unknown ? ImageXFormat.Tiff : options.Format;
            if (format == ImageXFormat.Tiff)
            {
                byte[] bytes = ImageFiles.WriteTiff(new List<Bitmap> { bitmap }, new List<Compression> { options.Tiff.Compression });
                stream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                ImageFiles.WriteSingle(bitmap, stream, format, options);
            }
        }

        public ImageX Copy()
        {
            Bitmap copy = Pixels.Copy(bitmap);
            copy.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            ImageX image = new ImageX(copy, null);
            image.data = data;
            image.page = page;
            image.PageCount = PageCount;
            image.Filename = Filename;
            image.Tags = Tags;
            return image;
        }

        public void CopyTo(ImageX destination)
        {
            ImageX copy = Copy();
            destination.SetBitmap(copy.bitmap);
            destination.data = copy.data;
            destination.page = copy.page;
            destination.PageCount = copy.PageCount;
            destination.Filename = copy.Filename;
            destination.Tags = copy.Tags;
        }

        public Bitmap ToBitmap()
        {
            return ToBitmap(true);
        }

        /// <summary>
        /// useDisplayResolution is ignored in this stub; the copy keeps the image's own resolution.
        /// </summary>
        public Bitmap ToBitmap(bool useDisplayResolution)
        {
            Bitmap copy = Pixels.Copy(bitmap);
            copy.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            return copy;
        }

        /// <summary>Returns a new packed DIB of the image; free it with DisposeHdib.</summary>
        public IntPtr ToHdib(bool copy)
        {
            // The copy argument is ignored here, so a new DIB is always returned.
            return Drarivan.HdibMethods.HdibMethods.BitmapToHdib(bitmap);
        }

        public static void DisposeHdib(IntPtr hdib)
        {
            Drarivan.HdibMethods.HdibMethods.FreeHdib(hdib);
        }

        /// <summary>Moves the image into another ImageX, or into another toolkit's raster page that holds its pixels in a
        /// Bitmap property (ImageGear's ImGearRasterPage); this one is left empty.</summary>
        public void TransferTo(object destination)
        {
            ImageX target = destination as ImageX;
            if (target == null)
            {
                System.Reflection.PropertyInfo pixels = destination?.GetType().GetProperty("Bitmap", typeof(Bitmap));
                if (pixels == null || !pixels.CanWrite)
                    throw new NotSupportedException("Images can only be transferred to an ImageX or a raster page here.");
                pixels.SetValue(destination, bitmap);
                bitmap = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                return;
            }
            target.SetBitmap(bitmap);
            target.data = data;
            target.page = page;
            target.PageCount = PageCount;
            target.Filename = Filename;
            target.Tags = Tags;
            bitmap = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }

        public void Dispose()
        {
            if (bitmap != null) bitmap.Dispose();
            if (undo != null) undo.Dispose();
            bitmap = null;
            undo = null;
        }
    }

    /// <summary>Facts about a page of an image file.</summary>
    public class ImageXData : IDisposable
    {
        internal ImageXData(ImageXFormat format, Compression compression, int bpp, int width, int height, long size, float dpiX, float dpiY)
        {
            Format = format;
            Compression = compression;
            BitsPerPixel = bpp;
            Width = width;
            Height = height;
            Size = size;
            Resolution = new Resolution(new SizeF(dpiX, dpiY));
        }

        public ImageXFormat Format { get; private set; }
        public Compression Compression { get; private set; }
        public int BitsPerPixel { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public long Size { get; internal set; }
        public Resolution Resolution { get; private set; }

        public void Dispose() { }
    }
}
