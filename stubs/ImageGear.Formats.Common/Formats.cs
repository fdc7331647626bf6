// Stand-in for the ImageGear .NET format assemblies (namespace ImageGear.Formats): the format filter
// list, page loading/counting through System.Drawing (libgdiplus: BMP, GIF, JPEG, PNG, TIFF), and the
// per-page metadata reader.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ImageGear.Core;

namespace ImageGear.Formats
{
    public enum ImGearFormats
    {
        UNKNOWN = 0,
        igFormatTIF,
        igFormatBMP,
        igFormatGIF,
        igFormatJPG,
        igFormatPNG,
        DWG,
        DXF,
        DGN,
        DWF,
    }

    public enum ImGearSavingModes
    {
        OVERWRITE = 0,
        APPEND = 1,
    }

    public enum ImGearSavingFormats
    {
        PDF = 1,
    }

    /// <summary>One file format filter: detects its format and loads pages of it.</summary>
    public abstract class ImGearFormatFilter
    {
        public abstract ImGearFormats Format { get; }

        /// <summary>True when the stream (read from its current position) holds this format.</summary>
        public abstract bool Detect(Stream stream);

        public abstract int GetPageCount(Stream stream);

        public abstract ImGearPage LoadPage(Stream stream, int page_index);
    }

    /// <summary>The filter list that LoadPage consults, in order.</summary>
    public class ImGearFormatFilterList
    {
        private readonly List<ImGearFormatFilter> _filters = new List<ImGearFormatFilter>();

        public int Count => _filters.Count;

        public ImGearFormatFilter this[int index] => _filters[index];

        public bool Contains(ImGearFormats format) => _filters.Any(f => f.Format == format);

        public void Insert(int index, ImGearFormatFilter filter) => _filters.Insert(index, filter);

        public void Add(ImGearFormatFilter filter) => _filters.Add(filter);

        public void RemoveAt(int index) => _filters.RemoveAt(index);

        internal IEnumerable<ImGearFormatFilter> Items => _filters;
    }

    /// <summary>Raster formats that libgdiplus reads, detected by their signatures.</summary>
    internal class GdiRasterFilter : ImGearFormatFilter
    {
        private readonly ImGearFormats _format;
        private readonly byte[][] _signatures;

        internal GdiRasterFilter(ImGearFormats format, params byte[][] signatures)
        {
            _format = format;
            _signatures = signatures;
        }

        public override ImGearFormats Format => _format;

        public override bool Detect(Stream stream)
        {
            var header = StreamUtil.Peek(stream, 8);
            return _signatures.Any(signature => header.Length >= signature.Length && signature.SequenceEqual(header.Take(signature.Length)));
        }

        public override int GetPageCount(Stream stream)
        {
            using (var image = StreamUtil.ReadImage(stream))
                return image.FrameDimensionsList.Contains(FrameDimension.Page.Guid) ? image.GetFrameCount(FrameDimension.Page) : 1;
        }

        public override ImGearPage LoadPage(Stream stream, int page_index)
        {
            using (var image = StreamUtil.ReadImage(stream))
            {
                int count = image.FrameDimensionsList.Contains(FrameDimension.Page.Guid) ? image.GetFrameCount(FrameDimension.Page) : 1;
                if (page_index < 0 || page_index >= count)
                    throw new ImGearException(ImGearErrorCodes.IG_INVALID_PARAM, $"Page index {page_index} is out of range (the file has {count} pages)");
                if (count > 1)
                    image.SelectActiveFrame(FrameDimension.Page, page_index);
                var bitmap = new Bitmap(image);
                if (image.HorizontalResolution > 0 && image.VerticalResolution > 0)
                    bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                return new ImGearRasterPage(bitmap);
            }
        }
    }

    internal static class StreamUtil
    {
        internal static byte[] Peek(Stream stream, int count)
        {
            long start = stream.Position;
            var buffer = new byte[count];
            int read = stream.Read(buffer, 0, count);
            stream.Position = start;
            return buffer.Take(read).ToArray();
        }

        /// <summary>Reads the image from the stream's current position; the stream is left where it was.</summary>
        internal static Image ReadImage(Stream stream)
        {
            long start = stream.Position;
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            stream.Position = start;
            copy.Position = 0;
            return Image.FromStream(copy);
        }
    }

    public static class ImGearFileFormats
    {
        public static ImGearFormatFilterList Filters { get; } = new ImGearFormatFilterList();

        public static ImGearPage LoadPage(Stream stream) => LoadPage(stream, 0);

        public static ImGearPage LoadPage(Stream stream, int page_index)
        {
            return FindFilter(stream).LoadPage(stream, page_index);
        }

        public static int GetPageCount(Stream stream, ImGearFormats format)
        {
            var filter = Filters.Items.FirstOrDefault(f => f.Format == format) ?? FindFilter(stream);
            return filter.GetPageCount(stream);
        }

        /// <summary>Saving is done by format writers that this stand-in does not hold.</summary>
        public static void SavePage(ImGearPage page, Stream stream, int page_number, ImGearSavingModes saving_mode, ImGearSavingFormats format)
        {
            throw new ImGearException(ImGearErrorCodes.IG_FORMAT_NOT_SUPPORTED, $"Saving a {page?.GetType().Name} as {format} is not supported");
        }

        /// <summary>Reads the page's metadata (EXIF and GPS tags) through System.Drawing property items.</summary>
        public static ImGearPageMetadata LoadPageMetadata(Stream stream, int page_index)
        {
            FindFilter(stream);
            using (var image = StreamUtil.ReadImage(stream))
            {
                if (page_index > 0)
                    image.SelectActiveFrame(FrameDimension.Page, page_index);
                return new ImGearPageMetadata(image.PropertyItems);
            }
        }

        private static ImGearFormatFilter FindFilter(Stream stream)
        {
            foreach (var filter in Filters.Items)
            {
                if (filter.Detect(stream))
                    return filter;
            }
            throw new ImGearException(ImGearErrorCodes.IG_FORMAT_NOT_DETECTED, "The file format was not detected by any registered filter");
        }

        internal static void AddFilter(ImGearFormatFilter filter)
        {
            if (!Filters.Contains(filter.Format))
                Filters.Add(filter);
        }
    }

    /// <summary>Registers the common raster formats.</summary>
    public static class ImGearCommonFormats
    {
        public static void Initialize() => Initialize(null);

        public static void Initialize(string assembly_folder)
        {
            ImGearFileFormats.AddFilter(new GdiRasterFilter(ImGearFormats.igFormatTIF, new byte[] { 0x49, 0x49, 0x2A, 0x00 }, new byte[] { 0x4D, 0x4D, 0x00, 0x2A }));
            ImGearFileFormats.AddFilter(new GdiRasterFilter(ImGearFormats.igFormatBMP, new byte[] { 0x42, 0x4D }));
            ImGearFileFormats.AddFilter(new GdiRasterFilter(ImGearFormats.igFormatJPG, new byte[] { 0xFF, 0xD8, 0xFF }));
            ImGearFileFormats.AddFilter(new GdiRasterFilter(ImGearFormats.igFormatPNG, new byte[] { 0x89, 0x50, 0x4E, 0x47 }));
            ImGearFileFormats.AddFilter(new GdiRasterFilter(ImGearFormats.igFormatGIF, new byte[] { 0x47, 0x49, 0x46, 0x38 }));
        }
    }

    /// <summary>The advanced formats; none beyond the common ones are read here.</summary>
    public static class ImGearAdvancedFormats
    {
        public static void Initialize() { }
    }

    /// <summary>Simplified metadata access needs no set-up here.</summary>
    public static class ImGearSimplifiedMetadata
    {
        public static void Initialize() { }
    }

    /// <summary>Base of the metadata blocks.</summary>
    public abstract class ImGearMetadataNode
    {
    }

    /// <summary>The metadata of one page.</summary>
    public class ImGearPageMetadata
    {
        internal ImGearPageMetadata(PropertyItem[] items)
        {
            if (items != null && items.Length > 0)
                EXIF = new EXIF.ImGearEXIFMetadata(items);
        }

        /// <summary>The EXIF block, or null when the page has none.</summary>
        public ImGearMetadataNode EXIF { get; }
    }
}

namespace ImageGear.Formats.EXIF
{
    public class ImGearEXIFMetadata : ImGearMetadataNode
    {
        internal ImGearEXIFMetadata(PropertyItem[] items)
        {
            var gps = items.Where(i => i.Id >= 0 && i.Id <= 0x1E).ToDictionary(i => i.Id);
            if (gps.Count > 0)
                GPS = new ImGearEXIFGPS(gps);
        }

        /// <summary>The GPS sub-block, or null when there is none.</summary>
        public ImGearEXIFGPS GPS { get; }
    }

    /// <summary>The GPS tags (EXIF GPS IFD, tags 0 to 30).</summary>
    public class ImGearEXIFGPS
    {
        internal ImGearEXIFGPS(Dictionary<int, PropertyItem> tags)
        {
            VersionID = Bytes(tags, 0);
            LatitudeReference = Char(tags, 1);
            Latitude = Rationals(tags, 2);
            LongitudeReference = Char(tags, 3);
            Longitude = Rationals(tags, 4);
            var altitude_ref = Bytes(tags, 5);
            AltitudeReference = altitude_ref != null && altitude_ref.Length > 0 ? altitude_ref[0] : (byte?)null;
            Altitude = Rational(tags, 6);
            TimeStamp = Rationals(tags, 7);
            Satellites = Ascii(tags, 8);
            Status = Char(tags, 9);
            MeasureMode = Char(tags, 10);
            DOP = Rational(tags, 11);
            SpeedReference = Char(tags, 12);
            Speed = Rational(tags, 13);
            TrackReference = Char(tags, 14);
            Track = Rational(tags, 15);
            ImgDirectionReference = Char(tags, 16);
            ImgDirection = Rational(tags, 17);
            MapDatum = Ascii(tags, 18);
            DestLatitudeReference = Char(tags, 19);
            DestLatitude = Rationals(tags, 20);
            DestLongitudeReference = Char(tags, 21);
            DestLongitude = Rationals(tags, 22);
            DestBearingReference = Char(tags, 23);
            DestBearing = Rational(tags, 24);
            DestDistanceReference = Char(tags, 25);
            DestDistance = Rational(tags, 26);
            ProcessingMethod = Bytes(tags, 27);
            AreaInformation = Bytes(tags, 28);
            DateStamp = Ascii(tags, 29);
            var differential = Bytes(tags, 30);
            Differential = differential != null && differential.Length >= 2 ? BitConverter.ToUInt16(differential, 0) : (ushort?)null;
        }

        public byte[] VersionID { get; }
        public char? LatitudeReference { get; }
        public ImGearRationalUInt[] Latitude { get; }
        public char? LongitudeReference { get; }
        public ImGearRationalUInt[] Longitude { get; }
        public byte? AltitudeReference { get; }
        public ImGearRationalUInt? Altitude { get; }
        public ImGearRationalUInt[] TimeStamp { get; }
        public string Satellites { get; }
        public char? Status { get; }
        public char? MeasureMode { get; }
        public ImGearRationalUInt? DOP { get; }
        public char? SpeedReference { get; }
        public ImGearRationalUInt? Speed { get; }
        public char? TrackReference { get; }
        public ImGearRationalUInt? Track { get; }
        public char? ImgDirectionReference { get; }
        public ImGearRationalUInt? ImgDirection { get; }
        public string MapDatum { get; }
        public char? DestLatitudeReference { get; }
        public ImGearRationalUInt[] DestLatitude { get; }
        public char? DestLongitudeReference { get; }
        public ImGearRationalUInt[] DestLongitude { get; }
        public char? DestBearingReference { get; }
        public ImGearRationalUInt? DestBearing { get; }
        public char? DestDistanceReference { get; }
        public ImGearRationalUInt? DestDistance { get; }
        public byte[] ProcessingMethod { get; }
        public byte[] AreaInformation { get; }
        public string DateStamp { get; }
        public ushort? Differential { get; }

        private static byte[] Bytes(Dictionary<int, PropertyItem> tags, int id)
        {
            return tags.TryGetValue(id, out var item) ? item.Value : null;
        }

        private static string Ascii(Dictionary<int, PropertyItem> tags, int id)
        {
            var bytes = Bytes(tags, id);
            return bytes == null ? null : System.Text.Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }

        private static char? Char(Dictionary<int, PropertyItem> tags, int id)
        {
            var text = Ascii(tags, id);
            return string.IsNullOrEmpty(text) ? (char?)null : text[0];
        }

        private static ImGearRationalUInt[] Rationals(Dictionary<int, PropertyItem> tags, int id)
        {
            var bytes = Bytes(tags, id);
            if (bytes == null)
                return null;
            var values = new ImGearRationalUInt[bytes.Length / 8];
            for (int i = 0; i < values.Length; i++)
                values[i] = new ImGearRationalUInt(BitConverter.ToUInt32(bytes, i * 8), BitConverter.ToUInt32(bytes, i * 8 + 4));
            return values;
        }

        private static ImGearRationalUInt? Rational(Dictionary<int, PropertyItem> tags, int id)
        {
            var values = Rationals(tags, id);
            return values != null && values.Length > 0 ? values[0] : (ImGearRationalUInt?)null;
        }
    }
}
