// Part of the stand-in for the vendor imaging SDK Drarivan.ImagXpressSdk: reading and writing image files.
// TIFF (single and multi-page, none/LZW/PackBits/Deflate/CCITT G3/G4/JPEG) goes through LibTiff.NET, other formats
// (BMP, PNG, JPEG, GIF) through System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using BitMiracle.LibTiff.Classic;

namespace Drarivan.ImagXpressSdk
{
    internal class PageInfo
    {
        public ImageXFormat Format;
        public Compression Compression;
        public int BitsPerPixel;
    }

    internal static class ImageFiles
    {
        static ImageFiles()
        {
            // LibTiff.NET writes warnings (unknown tags and the like) to the console; keep them quiet.
            Tiff.SetErrorHandler(new QuietTiffErrors());
        }

        private class QuietTiffErrors : TiffErrorHandler
        {
            public override void WarningHandler(Tiff tif, string method, string format, params object[] args) { }
            public override void WarningHandlerExt(Tiff tif, object clientData, string method, string format, params object[] args) { }
        }

        internal static bool IsTiff(byte[] head)
        {
            return head.Length >= 4 && ((head[0] == 'I' && head[1] == 'I' && head[2] == 42) || (head[0] == 'M' && head[1] == 'M' && head[3] == 42));
        }

        internal static ImageXFormat FormatOf(byte[] data)
        {
            if (IsTiff(data)) return ImageXFormat.Tiff;
            if (data.Length >= 2 && data[0] == 'B' && data[1] == 'M') return ImageXFormat.Bmp;
            if (data.Length >= 4 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G') return ImageXFormat.Png;
            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xD8) return ImageXFormat.Jpeg;
            if (data.Length >= 3 && data[0] == 'G' && data[1] == 'I' && data[2] == 'F') return ImageXFormat.Gif;
            if (data.Length >= 4 && data[0] == '%' && data[1] == 'P' && data[2] == 'D' && data[3] == 'F') return ImageXFormat.Pdf;
            return ImageXFormat.Unknown;
        }

        internal static int PageCount(byte[] data)
        {
            if (!IsTiff(data))
            {
                // PDF is recognised by its header but never opened in this stub: counting or
                // reading its pages throws BadFile, as does any header not matched above.
                if (FormatOf(data) == ImageXFormat.Unknown || FormatOf(data) == ImageXFormat.Pdf)
                    throw new ImageXException(ErrorCodes.BadFile, "Unsupported image format.");
                return 1;
            }
            using (Tiff tiff = Tiff.ClientOpen("in", "r", new MemoryStream(data), new TiffStream()))
            {
                if (tiff == null) throw new ImageXException(ErrorCodes.BadFile, "Cannot read the TIFF file.");
                return tiff.NumberOfDirectories();
            }
        }

        /// <summary>Reads page (1-based) of an image file held in memory.</summary>
        internal static Bitmap ReadPage(byte[] data, int page, PageInfo info)
        {
            ImageXFormat format = FormatOf(data);
            info.Format = format;
            if (format == ImageXFormat.Tiff)
                return ReadTiffPage(data, page, info);
            if (format == ImageXFormat.Unknown || format == ImageXFormat.Pdf)
                throw new ImageXException(ErrorCodes.BadFile, "Unsupported image format.");
            if (page != 1)
                throw new ImageXException(ErrorCodes.BadPage, "Page " + page + " does not exist.");
            using (MemoryStream ms = new MemoryStream(data))
            using (Bitmap loaded = new Bitmap(ms))
            {
                Bitmap copy = Pixels.Copy(loaded);
                if (loaded.HorizontalResolution > 0)
                    copy.SetResolution(loaded.HorizontalResolution, loaded.VerticalResolution);
                info.BitsPerPixel = Pixels.BitsPerPixel(copy);
                info.Compression = format == ImageXFormat.Jpeg ? Compression.Jpeg : format == ImageXFormat.Png ? Compression.Deflate : Compression.None;
                return copy;
            }
        }

        private static Bitmap ReadTiffPage(byte[] data, int page, PageInfo info)
        {
            using (Tiff tiff = Tiff.ClientOpen("in", "r", new MemoryStream(data), new TiffStream()))
            {
                if (tiff == null) throw new ImageXException(ErrorCodes.BadFile, "Cannot read the TIFF file.");
                if (page < 1 || page > tiff.NumberOfDirectories() || !tiff.SetDirectory((short)(page - 1)))
                    throw new ImageXException(ErrorCodes.BadPage, "Page " + page + " does not exist.");
                int w = tiff.GetField(TiffTag.IMAGEWIDTH)[0].ToInt();
                int h = tiff.GetField(TiffTag.IMAGELENGTH)[0].ToInt();
                FieldValue[] f;
                int bps = (f = tiff.GetField(TiffTag.BITSPERSAMPLE)) != null ? f[0].ToInt() : 1;
                int spp = (f = tiff.GetField(TiffTag.SAMPLESPERPIXEL)) != null ? f[0].ToInt() : 1;
                Photometric photometric = (f = tiff.GetField(TiffTag.PHOTOMETRIC)) != null ? (Photometric)f[0].ToInt() : Photometric.MINISWHITE;
                BitMiracle.LibTiff.Classic.Compression comp = (f = tiff.GetField(TiffTag.COMPRESSION)) != null ? (BitMiracle.LibTiff.Classic.Compression)f[0].ToInt() : BitMiracle.LibTiff.Classic.Compression.NONE;
                float xres = (f = tiff.GetField(TiffTag.XRESOLUTION)) != null ? f[0].ToFloat() : 0;
                float yres = (f = tiff.GetField(TiffTag.YRESOLUTION)) != null ? f[0].ToFloat() : 0;
                ResUnit unit = (f = tiff.GetField(TiffTag.RESOLUTIONUNIT)) != null ? (ResUnit)f[0].ToInt() : ResUnit.INCH;
                if (unit == ResUnit.CENTIMETER) { xres *= 2.54f; yres *= 2.54f; }

                int[] raster = new int[w * h];
                if (!tiff.ReadRGBAImageOriented(w, h, raster, Orientation.TOPLEFT))
                    throw new ImageXException(ErrorCodes.BadFile, "Cannot decode page " + page + ".");
                int[] argb = new int[w * h];
                for (int i = 0; i < raster.Length; i++)
                {
                    int v = raster[i];
                    argb[i] = unchecked((int)0xFF000000) | (Tiff.GetR(v) << 16) | (Tiff.GetG(v) << 8) | Tiff.GetB(v);
                }
                // Every page is decoded through RGBA and kept at 1, 8 or 24 bits, so the reported
                // depth is the converted one. For example, a 4-bit palette page (bps 4, spp 1, not
                // gray) becomes 24, and a 16-bit gray page (bps 16) also becomes 24.
                int bpp = bps * spp;
                bool gray = spp == 1 && (photometric == Photometric.MINISBLACK || photometric == Photometric.MINISWHITE);
                int target = bpp == 1 ? 1 : gray && bps <= 8 ? 8 : 24;
                info.BitsPerPixel = target;
                info.Compression = FromTiff(comp);
                return Pixels.Write(argb, w, h, target, xres > 0 ? xres : 96, yres > 0 ? yres : (xres > 0 ? xres : 96));
            }
        }

        private static Compression FromTiff(BitMiracle.LibTiff.Classic.Compression c)
        {
            switch (c)
            {
                case BitMiracle.LibTiff.Classic.Compression.CCITTFAX4: return Compression.Group4;
                case BitMiracle.LibTiff.Classic.Compression.CCITTFAX3: return Compression.Group3Fax2D;
                case BitMiracle.LibTiff.Classic.Compression.CCITTRLE: return Compression.Rle;
                case BitMiracle.LibTiff.Classic.Compression.LZW: return Compression.Lzw;
                case BitMiracle.LibTiff.Classic.Compression.PACKBITS: return Compression.PackBits;
                case BitMiracle.LibTiff.Classic.Compression.JPEG:
                case BitMiracle.LibTiff.Classic.Compression.OJPEG: return Compression.Jpeg;
                case BitMiracle.LibTiff.Classic.Compression.DEFLATE:
                case BitMiracle.LibTiff.Classic.Compression.ADOBE_DEFLATE: return Compression.Deflate;
                case BitMiracle.LibTiff.Classic.Compression.NONE: return Compression.None;
                default: return Compression.Unknown;
            }
        }

        internal static ImageXFormat FormatFromExtension(string path)
        {
            switch (Path.GetExtension(path ?? "").ToLowerInvariant())
            {
                case ".tif": case ".tiff": return ImageXFormat.Tiff;
                case ".jpg": case ".jpeg": case ".jpe": case ".jfif": return ImageXFormat.Jpeg;
                case ".png": return ImageXFormat.Png;
                case ".bmp": case ".dib": return ImageXFormat.Bmp;
                case ".gif": return ImageXFormat.Gif;
                default: return ImageXFormat.Unknown;
            }
        }

        /// <summary>Encodes one image in a single-image format (not TIFF).</summary>
        internal static void WriteSingle(Bitmap bitmap, Stream stream, ImageXFormat format, SaveOptions options)
        {
            switch (format)
            {
                case ImageXFormat.Jpeg:
                case ImageXFormat.Exif:
                    {
                        ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                        EncoderParameters parameters = new EncoderParameters(1);
                        // Luminance is a loss factor (0 best .. 255 worst) in the SDK; map it onto a JPEG quality.
                        long quality = Math.Max(1, Math.Min(100, 100 - (options != null ? options.Jpeg.Luminance : 20) * 100 / 255));
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                        Bitmap source = bitmap;
                        if (options != null && options.Jpeg.Grayscale && Pixels.BitsPerPixel(bitmap) != 8)
                            source = Pixels.Write(Pixels.Read(bitmap), bitmap.Width, bitmap.Height, 8, bitmap.HorizontalResolution, bitmap.VerticalResolution);
                        using (Bitmap rgb = Pixels.Write(Pixels.Read(source), source.Width, source.Height, 24, source.HorizontalResolution, source.VerticalResolution))
                            rgb.Save(stream, codec, parameters);
                        break;
                    }
                case ImageXFormat.Png: bitmap.Save(stream, ImageFormat.Png); break;
                case ImageXFormat.Gif: bitmap.Save(stream, ImageFormat.Gif); break;
                case ImageXFormat.Bmp:
                case ImageXFormat.Dib: bitmap.Save(stream, ImageFormat.Bmp); break;
                // JPEG 2000, PDF and every other format not listed above throw here, even though
                // SaveOptions carries Jp2 settings.
                default: throw new ImageXException(ErrorCodes.BadFile, "Saving as " + format + " is not supported.");
            }
        }

        internal static BitMiracle.LibTiff.Classic.Compression ToTiff(Compression c, int bpp)
        {
            switch (c)
            {
                // CCITT schemes are used only for 1-bit pages. In this stub, a Group 3 or Group 4
                // request for an 8- or 24-bit page gives LZW, Rle gives PackBits, and a Jpeg
                // request on a 1-bit page gives Group 4.
                case Compression.Group4: return bpp == 1 ? BitMiracle.LibTiff.Classic.Compression.CCITTFAX4 : BitMiracle.LibTiff.Classic.Compression.LZW;
                case Compression.Group3Fax1D:
                case Compression.Group3Fax2D: return bpp == 1 ? BitMiracle.LibTiff.Classic.Compression.CCITTFAX3 : BitMiracle.LibTiff.Classic.Compression.LZW;
                case Compression.Rle: return bpp == 1 ? BitMiracle.LibTiff.Classic.Compression.CCITTRLE : BitMiracle.LibTiff.Classic.Compression.PACKBITS;
                case Compression.Lzw: return BitMiracle.LibTiff.Classic.Compression.LZW;
                case Compression.PackBits: return BitMiracle.LibTiff.Classic.Compression.PACKBITS;
                case Compression.Deflate: return BitMiracle.LibTiff.Classic.Compression.ADOBE_DEFLATE;
                case Compression.Jpeg:
                case Compression.Jpeg7: return bpp == 1 ? BitMiracle.LibTiff.Classic.Compression.CCITTFAX4 : BitMiracle.LibTiff.Classic.Compression.JPEG;
                default: return BitMiracle.LibTiff.Classic.Compression.NONE;
            }
        }

        /// <summary>Writes the pages as a TIFF file (one directory per page).</summary>
        internal static byte[] WriteTiff(IList<Bitmap> pages, IList<Compression> compressions)
        {
            MemoryStream ms = new MemoryStream();
            using (Tiff tiff = Tiff.ClientOpen("out", "w", ms, new TiffStream()))
            {
                for (int p = 0; p < pages.Count; p++)
                {
                    Bitmap page = pages[p];
                    int bpp = Pixels.BitsPerPixel(page);
                    // Pages are written only at 1, 8 (gray) or 24 bits; an 8-bit colour page or
                    // any other depth is widened to 24.
                    if (bpp == 8 && !Pixels.IsGray(page)) bpp = 24;
                    if (bpp != 1 && bpp != 8) bpp = 24;
                    int w = page.Width, h = page.Height;
                    int[] argb = Pixels.Read(page);
                    BitMiracle.LibTiff.Classic.Compression comp = ToTiff(compressions[p], bpp);
                    tiff.SetField(TiffTag.IMAGEWIDTH, w);
                    tiff.SetField(TiffTag.IMAGELENGTH, h);
                    tiff.SetField(TiffTag.BITSPERSAMPLE, bpp == 1 ? 1 : 8);
                    tiff.SetField(TiffTag.SAMPLESPERPIXEL, bpp == 24 ? 3 : 1);
                    tiff.SetField(TiffTag.PHOTOMETRIC, bpp == 24 ? Photometric.RGB : bpp == 1 ? Photometric.MINISWHITE : Photometric.MINISBLACK);
                    tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                    tiff.SetField(TiffTag.COMPRESSION, comp);
                    // JPEG-compressed TIFF pages always use quality 80 and 16-row strips, because
                    // no SaveOptions reach this writer.
                    if (comp == BitMiracle.LibTiff.Classic.Compression.JPEG) tiff.SetField(TiffTag.JPEGQUALITY, 80);
                    tiff.SetField(TiffTag.ROWSPERSTRIP, comp == BitMiracle.LibTiff.Classic.Compression.JPEG ? 16 : h);
                    tiff.SetField(TiffTag.XRESOLUTION, page.HorizontalResolution);
                    tiff.SetField(TiffTag.YRESOLUTION, page.VerticalResolution);
                    tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
                    if (pages.Count > 1)
                    {
                        tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
                        tiff.SetField(TiffTag.PAGENUMBER, p, pages.Count);
                    }
                    int rowBytes = bpp == 1 ? (w + 7) / 8 : bpp == 8 ? w : w * 3;
                    byte[] row = new byte[rowBytes];
                    for (int y = 0; y < h; y++)
                    {
                        Array.Clear(row, 0, rowBytes);
                        for (int x = 0; x < w; x++)
                        {
                            int c = argb[y * w + x];
                            if (bpp == 1) { if (Pixels.Luma(c) < 128) row[x >> 3] |= (byte)(0x80 >> (x & 7)); }
                            else if (bpp == 8) row[x] = (byte)Pixels.Luma(c);
                            else { row[x * 3] = (byte)(c >> 16); row[x * 3 + 1] = (byte)(c >> 8); row[x * 3 + 2] = (byte)c; }
                        }
                        tiff.WriteScanline(row, y);
                    }
                    tiff.WriteDirectory();
                }
            }
            return ms.ToArray();
        }

        /// <summary>Reads every page of a file with its compression.</summary>
        internal static List<Bitmap> ReadAll(string path, List<Compression> compressions)
        {
            byte[] data = File.ReadAllBytes(path);
            int count = PageCount(data);
            List<Bitmap> pages = new List<Bitmap>();
            for (int i = 1; i <= count; i++)
            {
                PageInfo info = new PageInfo();
                pages.Add(ReadPage(data, i, info));
                compressions.Add(info.Compression);
            }
            return pages;
        }

        internal static void WriteAll(string path, List<Bitmap> pages, List<Compression> compressions)
        {
            File.WriteAllBytes(path, WriteTiff(pages, compressions));
        }

        internal static void Dispose(List<Bitmap> pages)
        {
            foreach (Bitmap b in pages) b.Dispose();
        }
    }
}
