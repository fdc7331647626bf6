// Stand-in for the vendor imaging SDK's TIFF tag objects (ImageXTag, ImageXTagCollection): tags read from and written to
// a page of a TIFF file with LibTiff.NET (ASCII and numeric tags that LibTiff knows by number).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BitMiracle.LibTiff.Classic;

namespace Drarivan.ImagXpressSdk
{
    /// <summary>
    /// Tags here are plain value holders. Read opens one page of in-memory TIFF bytes through
    /// LibTiff, using a 1-based page number. It walks every tag number LibTiff defines, skips those
    /// in Structural and any the page lacks, and keeps either the text or all numbers widened to
    /// double. Write reopens the file in place, sets only text tags and single-number tags LibTiff
    /// knows, then rewrites that directory. Tags made by Read keep TagLevel 0, so GetTag finds them
    /// only with level 0 or a negative level.
    /// </summary>
    public class ImageXTag
    {
        private string text;
        private double[] numbers = new double[0];

        public ImageXTag() { }

        public ImageXTag(int tagNumber, int tagLevel, string value, TagTypes tagType)
        {
            TagNumber = tagNumber;
            TagLevel = tagLevel;
            TagType = tagType;
            text = value;
        }

        internal ImageXTag(int tagNumber, TagTypes tagType, string value, double[] values)
        {
            TagNumber = tagNumber;
            TagType = tagType;
            text = value;
            numbers = values ?? new double[0];
        }

        public int TagNumber { get; set; }
        public int TagLevel { get; set; }
        public TagTypes TagType { get; set; }

        internal string Text { get { return text; } }
        internal double[] Numbers { get { return numbers; } }

        public byte[] GetTagBytes()
        {
            if (text != null) return Encoding.ASCII.GetBytes(text);
            return numbers.Select(n => (byte)n).ToArray();
        }

        public sbyte[] GetTagSBytes() { return numbers.Select(n => (sbyte)n).ToArray(); }
        public short[] GetTagInt16() { return numbers.Select(n => (short)n).ToArray(); }
        public ushort[] GetTagUInt16() { return numbers.Select(n => (ushort)n).ToArray(); }
        public int[] GetTagInt32() { return numbers.Select(n => (int)n).ToArray(); }
        public uint[] GetTagUInt32() { return numbers.Select(n => (uint)n).ToArray(); }
        public float[] GetTagFloat() { return numbers.Select(n => (float)n).ToArray(); }
        public double[] GetTagDouble() { return numbers.ToArray(); }
        public double[] GetTagRational() { return numbers.ToArray(); }
        public double[] GetTagSRational() { return numbers.ToArray(); }
    }

    public class ImageXTagCollection : IEnumerable<ImageXTag>
    {
        private readonly List<ImageXTag> tags = new List<ImageXTag>();

        public int Count { get { return tags.Count; } }

        public void Add(ImageXTag tag) { tags.Add(tag); }

        public ImageXTag GetTag(int tagNumber, int tagLevel)
        {
            ImageXTag tag = tags.FirstOrDefault(t => t.TagNumber == tagNumber && (tagLevel < 0 || t.TagLevel == tagLevel));
            if (tag == null)
                throw new ImageXException(ErrorCodes.TagNotFound, "Tag " + tagNumber + " not found.");
            return tag;
        }

        public void RemoveTag(int tagNumber, int tagLevel)
        {
            tags.RemoveAll(t => t.TagNumber == tagNumber && t.TagLevel == tagLevel);
        }

        public IEnumerator<ImageXTag> GetEnumerator() { return tags.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return tags.GetEnumerator(); }

        private static readonly HashSet<TiffTag> Structural = new HashSet<TiffTag>
        {
            TiffTag.STRIPOFFSETS, TiffTag.STRIPBYTECOUNTS, TiffTag.TILEOFFSETS, TiffTag.TILEBYTECOUNTS, TiffTag.JPEGTABLES,
            TiffTag.COLORMAP, TiffTag.SUBIFD, TiffTag.EXIFIFD, TiffTag.GPSIFD, TiffTag.ICCPROFILE, TiffTag.XMLPACKET, TiffTag.PHOTOSHOP, TiffTag.RICHTIFFIPTC
        };

        internal static ImageXTagCollection Read(byte[] data, int page)
        {
            ImageXTagCollection result = new ImageXTagCollection();
            if (!ImageFiles.IsTiff(data)) return result;
            using (Tiff tiff = Tiff.ClientOpen("in", "r", new MemoryStream(data), new TiffStream()))
            {
                if (tiff == null || !tiff.SetDirectory((short)(page - 1))) return result;
                foreach (TiffTag tag in Enum.GetValues(typeof(TiffTag)).Cast<TiffTag>().Distinct())
                {
                    if ((int)tag <= 0 || (int)tag >= 65536 || Structural.Contains(tag)) continue;
                    TiffFieldInfo fi = tiff.FieldWithTag(tag);
                    if (fi == null) continue;
                    FieldValue[] values;
                    try { values = tiff.GetField(tag); } catch { continue; }
                    if (values == null || values.Length == 0) continue;
                    TagTypes type = fi.Type == TiffType.ASCII ? TagTypes.Asciichar : Enum.IsDefined(typeof(TagTypes), (int)fi.Type) ? (TagTypes)(int)fi.Type : TagTypes.Long;
                    if (type == TagTypes.Asciichar)
                    {
                        result.Add(new ImageXTag((int)tag, type, values[values.Length - 1].ToString().TrimEnd('\0'), null));
                        continue;
                    }
                    List<double> numbers = new List<double>();
                    FieldValue[] items = fi.PassCount && values.Length > 1 ? values.Skip(1).ToArray() : values;
                    foreach (FieldValue v in items)
                    {
                        if (v.Value is Array)
                            foreach (object o in (Array)v.Value) numbers.Add(Convert.ToDouble(o));
                        else
                            numbers.Add(Convert.ToDouble(v.Value));
                    }
                    result.Add(new ImageXTag((int)tag, type, null, numbers.ToArray()));
                }
            }
            return result;
        }

        internal static void Write(string fileName, int page, ImageXTagCollection tags)
        {
            if (tags == null) return;
            using (Tiff tiff = Tiff.Open(fileName, "r+"))
            {
                if (tiff == null || !tiff.SetDirectory((short)(page - 1)))
                    throw new ImageXException(ErrorCodes.BadPage, "Page " + page + " does not exist in " + fileName);
                foreach (ImageXTag tag in tags)
                {
                    TiffTag id = (TiffTag)tag.TagNumber;
                    if (Structural.Contains(id) || tiff.FieldWithTag(id) == null) continue;
                    if (tag.Text != null)
                        tiff.SetField(id, tag.Text);
                    else if (tag.Numbers.Length == 1)
                        tiff.SetField(id, tag.Numbers[0]);
                }
                tiff.RewriteDirectory();
            }
        }
    }
}
