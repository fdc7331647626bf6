// Stand-in for Aspose.Slides, the paid presentation renderer (not served). Only the members the
// PowerPoint converter calls. Loading and rendering presentations is the engine's work, which is not
// here: the Presentation constructor throws NotSupportedException, which the converter reports as a
// failed conversion.
using System;
using System.Drawing;
using Aspose.Slides.Export;

namespace Aspose.Slides
{
    /// <summary>Licence call: accepted, kept nowhere.</summary>
    public class License
    {
        public void SetLicense(string license_name) { }
    }

    public class Presentation
    {
        public Presentation(string file_name)
        {
            throw Unavailable(file_name);
        }

        public void Save(string file_name, SaveFormat save_format, TiffOptions options) => throw Unavailable(file_name);

        private static NotSupportedException Unavailable(string what)
        {
            return new NotSupportedException("Presentation rendering is not available in this build (no Aspose.Slides engine): " + what);
        }
    }
}

namespace Aspose.Slides.Export
{
    public enum SaveFormat
    {
        Tiff,
    }

    public enum TiffCompressionTypes
    {
        Default,
        None,
        LZW,
    }

    public class TiffOptions
    {
        public uint DpiX { get; set; } = 96;
        public uint DpiY { get; set; } = 96;
        public TiffCompressionTypes CompressionType { get; set; } = TiffCompressionTypes.Default;
        /// <summary>Rendered page size in pixels; empty means the slide size at 96 dpi.</summary>
        public Size ImageSize { get; set; } = Size.Empty;
    }
}
