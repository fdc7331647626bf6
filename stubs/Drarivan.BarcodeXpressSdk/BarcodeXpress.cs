// Stand-in for the vendor barcode SDK (BarcodeXpress: reader, writer, PDF417 and DataMatrix writers, results and
// exceptions). Reading and writing are done with ZXing.Net on the image given; symbologies ZXing does not know
// (postal codes, patch codes, some 2-of-5 variants) are not found or written. Licensing takes the unlock calls and
// unlocks nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using Drarivan.ImagXpressSdk;
using ZXing;
using ZXing.Common;

namespace Drarivan.BarcodeXpressSdk
{
    public enum BarcodeType
    {
        UnknownBarcode = 0, Industry2of5Barcode, Interleaved2of5Barcode, IATA2of5Barcode, DataLogic2of5Barcode, Invert2of5Barcode,
        BCDMatrixBarcode, Matrix2of5Barcode, Code32Barcode, Code39Barcode, CodabarBarcode, Code93Barcode, Code128Barcode, EAN13Barcode,
        EAN8Barcode, UPCABarcode, UPCEBarcode, Add5Barcode, Add2Barcode, EAN128Barcode, PatchCodeBarcode, PostNetBarcode, PDF417Barcode,
        DataMatrixBarcode, Code39ExtendedBarcode, Code93ExtendedBarcode, QRCodeBarcode, IntelligentMailBarcode, RoyalPost4StateBarcode,
        AustralianPost4StateBarcode, AztecBarcode,
        BarcodeUNKNOWN = UnknownBarcode, BarcodeINDUSTRY2OF5 = Industry2of5Barcode, BarcodeINTERLEAVED2OF5 = Interleaved2of5Barcode,
        BarcodeIATA2OF5 = IATA2of5Barcode, BarcodeDATALOGIC2OF5 = DataLogic2of5Barcode, BarcodeINVERT2OF5 = Invert2of5Barcode,
        BarcodeBCDMATRIX = BCDMatrixBarcode, BarcodeMATRIX25 = Matrix2of5Barcode, BarcodeCODE32 = Code32Barcode, BarcodeCODE39 = Code39Barcode,
        BarcodeCODABAR2 = CodabarBarcode, BarcodeCODE93 = Code93Barcode, BarcodeCODE128 = Code128Barcode, BarcodeEAN13 = EAN13Barcode,
        BarcodeEAN8 = EAN8Barcode, BarcodeUPCA = UPCABarcode, BarcodeUPCE = UPCEBarcode, BarcodeADD5 = Add5Barcode, BarcodeADD2 = Add2Barcode,
        BarcodeEAN128 = EAN128Barcode, BarcodePATCHCODE = PatchCodeBarcode, BarcodePOSTNET = PostNetBarcode, BarcodePDF417 = PDF417Barcode,
        BarcodeDATAMATRIX = DataMatrixBarcode, BarcodeCODE39EXTENDED = Code39ExtendedBarcode, BarcodeCODE93EXTENDED = Code93ExtendedBarcode,
        BarcodeQR = QRCodeBarcode, BarcodeINTELLIGENT_MAIL = IntelligentMailBarcode, BarcodeRM4STATE = RoyalPost4StateBarcode,
        BarcodeAUSPOST4STATE = AustralianPost4StateBarcode, BarcodeAZTEC = AztecBarcode
    }

    public enum AustralianPostCustomDecodeType { Auto, Custom1, Custom2 }
    public enum PDF417ErrorCorrectionLevel { Auto = -1, Level0 = 0, Level1, Level2, Level3, Level4, Level5, Level6, Level7, Level8 }
    public enum DataMatrixSizes { Default }

    public class Licensing
    {
        public void SetSolutionName(string name) { }
        public void SetSolutionKey(int key1, int key2, int key3, int key4) { }
        public void SetOEMLicenseKey(string key) { }
    }

    /// <summary>A barcode found on an image.</summary>
    public class Result
    {
        public BarcodeType BarcodeType { get; internal set; }
        public string BarcodeName { get; internal set; }
        public string BarcodeValue { get; internal set; }
        public byte[] BarcodeDataAsByte { get; internal set; }
        public Rectangle Area { get; internal set; }
        public int Confidence { get; internal set; }
        public int Skew { get; internal set; }
    }

    internal static class Symbologies
    {
        private static readonly Dictionary<BarcodeType, BarcodeFormat> Map = new Dictionary<BarcodeType, BarcodeFormat>
        {
            { BarcodeType.Interleaved2of5Barcode, BarcodeFormat.ITF }, { BarcodeType.Code39Barcode, BarcodeFormat.CODE_39 },
            { BarcodeType.Code39ExtendedBarcode, BarcodeFormat.CODE_39 }, { BarcodeType.CodabarBarcode, BarcodeFormat.CODABAR },
            { BarcodeType.Code93Barcode, BarcodeFormat.CODE_93 }, { BarcodeType.Code93ExtendedBarcode, BarcodeFormat.CODE_93 },
            { BarcodeType.Code128Barcode, BarcodeFormat.CODE_128 }, { BarcodeType.EAN128Barcode, BarcodeFormat.CODE_128 },
            { BarcodeType.EAN13Barcode, BarcodeFormat.EAN_13 }, { BarcodeType.EAN8Barcode, BarcodeFormat.EAN_8 },
            { BarcodeType.UPCABarcode, BarcodeFormat.UPC_A }, { BarcodeType.UPCEBarcode, BarcodeFormat.UPC_E },
            { BarcodeType.Add5Barcode, BarcodeFormat.UPC_EAN_EXTENSION }, { BarcodeType.Add2Barcode, BarcodeFormat.UPC_EAN_EXTENSION },
            { BarcodeType.PDF417Barcode, BarcodeFormat.PDF_417 }, { BarcodeType.DataMatrixBarcode, BarcodeFormat.DATA_MATRIX },
            { BarcodeType.QRCodeBarcode, BarcodeFormat.QR_CODE }, { BarcodeType.AztecBarcode, BarcodeFormat.AZTEC },
            { BarcodeType.IntelligentMailBarcode, BarcodeFormat.IMB }
        };

        internal static bool TryFormat(BarcodeType type, out BarcodeFormat format) { return Map.TryGetValue(type, out format); }

        internal static BarcodeType TypeOf(BarcodeFormat format, IEnumerable<BarcodeType> wanted)
        {
            BarcodeType hit = wanted.FirstOrDefault(t => Map.ContainsKey(t) && Map[t] == format);
            if (hit != BarcodeType.UnknownBarcode) return hit;
            return Map.Where(p => p.Value == format).Select(p => p.Key).DefaultIfEmpty(BarcodeType.UnknownBarcode).First();
        }
    }

    public class Reader
    {
        public BarcodeType[] BarcodeTypes { get; set; } = new BarcodeType[0];
        public int MaximumBarcodes { get; set; } = 100;
        public int ScanDistance { get; set; } = 5;
        public AustralianPostCustomDecodeType AustralianPostCustomDecodeMode { get; set; }

        /// <summary>Finds the barcodes of the chosen types on the image.</summary>
        public Result[] Analyze(ImageX image)
        {
            using (Bitmap bitmap = image.ToBitmap(false))
                return Analyze(bitmap);
        }

        public Result[] Analyze(Bitmap bitmap)
        {
            List<BarcodeFormat> formats = new List<BarcodeFormat>();
            foreach (BarcodeType t in BarcodeTypes ?? new BarcodeType[0])
            {
                BarcodeFormat f;
                if (Symbologies.TryFormat(t, out f) && !formats.Contains(f)) formats.Add(f);
            }
            BarcodeReader reader = new BarcodeReader();
            reader.AutoRotate = true;
            reader.Options = new DecodingOptions { TryHarder = ScanDistance <= 5, PossibleFormats = formats.Count > 0 ? formats : null };
            ZXing.Result[] found;
            using (Bitmap rgb = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(rgb)) { g.Clear(Color.White); g.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height); }
                found = reader.DecodeMultiple(rgb) ?? new ZXing.Result[0];
            }
            return found.Take(Math.Max(1, MaximumBarcodes)).Select(r => ToResult(r)).ToArray();
        }

        private Result ToResult(ZXing.Result r)
        {
            ResultPoint[] points = r.ResultPoints ?? new ResultPoint[0];
            Rectangle area = Rectangle.Empty;
            int skew = 0;
            if (points.Length > 0)
            {
                float l = points.Min(p => p.X), t = points.Min(p => p.Y), rt = points.Max(p => p.X), b = points.Max(p => p.Y);
                area = Rectangle.FromLTRB((int)l, (int)t, (int)Math.Ceiling(rt), (int)Math.Ceiling(b));
                if (points.Length >= 2)
                    skew = ((int)Math.Round(Math.Atan2(points[1].Y - points[0].Y, points[1].X - points[0].X) * 180 / Math.PI) + 360) % 360;
            }
            BarcodeType type = Symbologies.TypeOf(r.BarcodeFormat, BarcodeTypes ?? new BarcodeType[0]);
            return new Result
            {
                BarcodeType = type,
                BarcodeName = type.ToString(),
                BarcodeValue = r.Text,
                BarcodeDataAsByte = Encoding.UTF8.GetBytes(r.Text ?? ""),
                Area = area,
                Confidence = 100,
                Skew = skew
            };
        }
    }

    /// <summary>Draws a barcode and hands it back as a packed DIB (free it with ImageX.DisposeHdib).</summary>
    public class Writer : IDisposable
    {
        public void Dispose() { }

        public bool AutoSize { get; set; }
        public BarcodeType BarcodeType { get; set; } = BarcodeType.Code39Barcode;
        public string BarcodeValue { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public int HorizontalWhiteSpace { get; set; }
        public int VerticalWhiteSpace { get; set; }
        public int MinimumBarHeight { get; set; }
        public int MinimumBarWidth { get; set; }
        public int HorizontalTextGap { get; set; }
        public Font TextFont { get; set; }

        public IntPtr Create()
        {
            BarcodeFormat format;
            if (!Symbologies.TryFormat(BarcodeType, out format))
                throw new InvalidBarcodeValueException("Barcodes of type " + BarcodeType + " cannot be written.");
            return Draw(format, null);
        }

        protected IntPtr Draw(BarcodeFormat format, IDictionary<EncodeHintType, object> hints)
        {
            if (string.IsNullOrEmpty(BarcodeValue))
                throw new InvalidBarcodeValueException("The barcode value is empty.");
            EncodingOptions options = new EncodingOptions
            {
                Width = AutoSize ? 0 : Math.Max(0, Width - 2 * HorizontalWhiteSpace),
                Height = Math.Max(MinimumBarHeight, AutoSize ? MinimumBarHeight : Height - 2 * VerticalWhiteSpace),
                Margin = 0,
                PureBarcode = TextFont == null
            };
            if (hints != null)
                foreach (KeyValuePair<EncodeHintType, object> hint in hints) options.Hints[hint.Key] = hint.Value;
            BitMatrix matrix;
            try
            {
                matrix = new MultiFormatWriter().encode(BarcodeValue, format, options.Width, Math.Max(1, options.Height), options.Hints);
            }
            catch (ArgumentException ex)
            {
                throw new InvalidBarcodeValueException(ex.Message);
            }
            int module = Math.Max(1, MinimumBarWidth);
            int moduleHeight = format == BarcodeFormat.PDF_417 || format == BarcodeFormat.DATA_MATRIX || format == BarcodeFormat.QR_CODE || format == BarcodeFormat.AZTEC ? module : 1;
            bool linear = moduleHeight == 1;
            int barHeight = linear ? Math.Max(matrix.Height, Math.Max(1, MinimumBarHeight)) : matrix.Height * moduleHeight;
            int textHeight = linear && TextFont != null ? (int)Math.Ceiling(TextFont.GetHeight()) + HorizontalTextGap : 0;
            int w = matrix.Width * module + 2 * HorizontalWhiteSpace, h = barHeight + textHeight + 2 * VerticalWhiteSpace;
            using (Bitmap bitmap = new Bitmap(Math.Max(1, w), Math.Max(1, h), PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    for (int y = 0; y < matrix.Height; y++)
                        for (int x = 0; x < matrix.Width; x++)
                            if (matrix[x, y])
                            {
                                int top = VerticalWhiteSpace + (linear ? 0 : y * moduleHeight);
                                int height = linear ? barHeight : moduleHeight;
                                g.FillRectangle(Brushes.Black, HorizontalWhiteSpace + x * module, top, module, height);
                            }
                    if (textHeight > 0)
                        using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
                            g.DrawString(BarcodeValue, TextFont, Brushes.Black, new RectangleF(0, VerticalWhiteSpace + barHeight + HorizontalTextGap, w, textHeight), sf);
                }
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Png);
                    ms.Position = 0;
                    using (ImageX image = ImageX.FromStream(null, ms, 1))
                    {
                        using (Processor p = new Processor(null, image))
                            p.ColorDepth(1, PaletteType.Fixed, DitherType.None);
                        return image.ToHdib(false);
                    }
                }
            }
        }
    }

    public class WriterPDF417 : Writer
    {
        public WriterPDF417(BarcodeXpress barcodeXpress) { }

        public int Columns { get; set; } = -1;
        public int Rows { get; set; } = -1;
        public PDF417ErrorCorrectionLevel ErrorCorrectionLevel { get; set; } = PDF417ErrorCorrectionLevel.Auto;

        public new IntPtr Create()
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            if (ErrorCorrectionLevel != PDF417ErrorCorrectionLevel.Auto)
                hints[EncodeHintType.ERROR_CORRECTION] = (ZXing.PDF417.Internal.PDF417ErrorCorrectionLevel)(int)ErrorCorrectionLevel;
            if (Columns > 0 || Rows > 0)
                hints[EncodeHintType.PDF417_DIMENSIONS] = new ZXing.PDF417.Internal.Dimensions(
                    Columns > 0 ? Columns : 1, Columns > 0 ? Columns : 30, Rows > 0 ? Rows : 3, Rows > 0 ? Rows : 90);
            return Draw(BarcodeFormat.PDF_417, hints);
        }
    }

    public class WriterDataMatrix : Writer
    {
        public WriterDataMatrix(BarcodeXpress barcodeXpress) { }

        public DataMatrixSizes RowsAndColumns { get; set; }

        public new IntPtr Create()
        {
            return Draw(BarcodeFormat.DATA_MATRIX, null);
        }
    }

    public class BarcodeXpress : Component
    {
        public BarcodeXpress() { }
        public BarcodeXpress(IContainer container) { if (container != null) container.Add(this); }

        public Licensing Licensing { get; } = new Licensing();

        // The SDK names these members in lower case.
        public Reader reader { get; } = new Reader();
        public Writer writer { get; } = new Writer();
    }

    [Serializable]
    public class BarcodeException : ApplicationException
    {
        public BarcodeException(string message) : base(message) { }
    }

    [Serializable]
    public class InternalErrorException : BarcodeException { public InternalErrorException(string message) : base(message) { } }

    [Serializable]
    public class InvalidLicenseException : BarcodeException { public InvalidLicenseException(string message) : base(message) { } }

    [Serializable]
    public class OutOfMemoryException : BarcodeException { public OutOfMemoryException(string message) : base(message) { } }

    [Serializable]
    public class InvalidBarcodeValueException : BarcodeException { public InvalidBarcodeValueException(string message) : base(message) { } }
}
