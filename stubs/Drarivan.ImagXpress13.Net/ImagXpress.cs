// Stand-in for the vendor imaging SDK's workspace component (ImagXpress), its licensing object, resolution,
// options and exceptions. The licensing object takes the unlock calls and unlocks nothing.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Drarivan.ImagXpressSdk
{
    public class ImagXpress : Component
    {
        private readonly Licensing licensing = new Licensing();

        public ImagXpress() { }
        public ImagXpress(IContainer container) { if (container != null) container.Add(this); }

        public Licensing Licensing { get { return licensing; } }
    }

    public class Licensing
    {
        public void SetSolutionName(string name) { }
        public void SetSolutionKey(int key1, int key2, int key3, int key4) { }
        public void SetOEMLicenseKey(string key) { }
        public void UnlockRuntime(int key1, int key2, int key3, int key4) { }

        /// <summary>No licence is held here, so the status is never Valid.</summary>
        public LicenseStatus LicenseStatus { get { return LicenseStatus.Unlicensed; } }
    }

    /// <summary>Resolution of an image: Dimensions are dots per Units (inch or centimetre as set).</summary>
    public class Resolution
    {
        private SizeF dotsPerInch;
        private GraphicsUnit units = GraphicsUnit.Inch;

        internal Resolution(SizeF dotsPerInch) { this.dotsPerInch = dotsPerInch; }

        public Resolution(SizeF dimensions, GraphicsUnit units) { this.units = units; Dimensions = dimensions; }

        public Resolution(float x, float y, GraphicsUnit units) : this(new SizeF(x, y), units) { }

        /// <summary>Decimal places kept when the resolution is written to a file.</summary>
        public int Precision { get; set; }

        public GraphicsUnit Units { get { return units; } set { units = value; } }

        public SizeF Dimensions
        {
            get { float f = Factor(units); return new SizeF(dotsPerInch.Width / f, dotsPerInch.Height / f); }
            set { float f = Factor(units); dotsPerInch = new SizeF(value.Width * f, value.Height * f); }
        }

        internal SizeF DotsPerInch { get { return dotsPerInch; } set { dotsPerInch = value; } }

        private static float Factor(GraphicsUnit unit)
        {
            // dots per unit * factor = dots per inch
            switch (unit)
            {
                case GraphicsUnit.Millimeter: return 25.4f;
                case GraphicsUnit.Document: return 1f / 300f;
                case GraphicsUnit.Point: return 72f;
                case GraphicsUnit.Display: return 75f;
                default: return 1f;
            }
        }
    }

    /// <summary>
    /// The JPEG writer in this stub reads only Grayscale and Luminance from these options;
    /// Chrominance and SubSampling are stored but never used when a file is written.
    /// </summary>
    public class SaveOptionsJpeg
    {
        public bool Grayscale { get; set; }
        public int Luminance { get; set; } = 20;
        public int Chrominance { get; set; } = 20;
        public SubSampling SubSampling { get; set; } = SubSampling.Is411;
    }

    public class SaveOptionsTiff
    {
        public Compression Compression { get; set; } = Compression.None;
        public bool MultiPage { get; set; }
    }

    /// <summary>
    /// This stub's writers throw BadFile for JPEG 2000, so Type has no effect on any output.
    /// </summary>
    public class SaveOptionsJp2
    {
        public Jp2Type Type { get; set; }
    }

    public class AnnotationSaveOptions
    {
        public bool Save { get; set; }
    }

    public class SaveOptions
    {
        public AnnotationSaveOptions Annotations { get; } = new AnnotationSaveOptions();
        public ImageXFormat Format { get; set; } = ImageXFormat.Unknown;
        public SaveOptionsJpeg Jpeg { get; } = new SaveOptionsJpeg();
        public SaveOptionsTiff Tiff { get; } = new SaveOptionsTiff();
        public SaveOptionsJp2 Jp2 { get; } = new SaveOptionsJp2();
    }

    /// <summary>
    /// In this stub, ScaleToGray only takes effect when Resize is non-empty and the image is 1-bit.
    /// </summary>
    public class LoadOptions
    {
        public Rectangle CropRectangle { get; set; }
        public Size Resize { get; set; }
        public bool MaintainAspectRatio { get; set; }
        public bool LoadResizeAntiAlias { get; set; }
        public bool ScaleToGray { get; set; }
        public RotateAngle Rotation { get; set; }
    }

    [Serializable]
    public class ImagXpressException : ApplicationException
    {
        public ImagXpressException(ErrorCodes result, string message) : base(message) { Result = result; }
        public ErrorCodes Result { get; private set; }
        public int Number { get { return (int)Result; } }
    }

    [Serializable]
    public class FileWriteException : ImagXpressException
    {
        public FileWriteException(string message) : base(ErrorCodes.FileAccessFailed, message) { }
    }

    [Serializable]
    public class ImageXException : ImagXpressException
    {
        public ImageXException(ErrorCodes result, string message) : base(result, message) { }
    }

    [Serializable]
    public class ProcessorException : ImagXpressException
    {
        public ProcessorException(ErrorCodes result, string message) : base(result, message) { }
    }
}
