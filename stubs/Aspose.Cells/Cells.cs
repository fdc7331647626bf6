// Stand-in for Aspose.Cells, the paid spreadsheet renderer (not served). Only the members the Excel
// converter calls. Loading and rendering workbooks is the engine's work, which is not here: the Workbook
// constructor throws NotSupportedException, which the converter reports as a failed conversion.
using System;
using System.Drawing.Drawing2D;
using Aspose.Cells.Rendering;

namespace Aspose.Cells
{
    /// <summary>Licence call: accepted, kept nowhere.</summary>
    public class License
    {
        public void SetLicense(string license_name) { }
    }

    public enum SaveFormat
    {
        Tiff,
    }

    public class Workbook : IDisposable
    {
        public Workbook(string file_name)
        {
            throw Unavailable(file_name);
        }

        public void Save(string file_name, ImageSaveOptions save_options) => throw Unavailable(file_name);

        public void Dispose() { }

        private static NotSupportedException Unavailable(string what)
        {
            return new NotSupportedException("Spreadsheet rendering is not available in this build (no Aspose.Cells engine): " + what);
        }
    }

    public class ImageSaveOptions
    {
        public ImageSaveOptions(SaveFormat save_format)
        {
            SaveFormat = save_format;
        }

        public SaveFormat SaveFormat { get; }
        public ImageOrPrintOptions ImageOrPrintOptions { get; } = new ImageOrPrintOptions();
    }
}

namespace Aspose.Cells.Rendering
{
    public enum TiffCompression
    {
        CompressionNone,
        CompressionLZW,
    }

    public class ImageOrPrintOptions
    {
        public int HorizontalResolution { get; set; } = 96;
        public int VerticalResolution { get; set; } = 96;
        public SmoothingMode SmoothingMode { get; set; }
        public TiffCompression TiffCompression { get; set; } = TiffCompression.CompressionLZW;
    }
}
