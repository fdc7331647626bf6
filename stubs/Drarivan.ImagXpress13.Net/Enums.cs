// Stand-in for the enumerations of the vendor imaging SDK Drarivan.ImagXpressSdk: only the members the application
// names (older ixc*/ixf* spellings are the same values under their earlier names).
namespace Drarivan.ImagXpressSdk
{
    public enum Compression
    {
        Unknown = 0, None = 1, Rle = 2, Group3Fax1D = 3, Group3Fax2D = 4, Group4 = 5, Jpeg = 6, Jpeg7 = 7, Lzw = 8,
        Jbig2 = 9, Jpeg2000 = 10, PackBits = 11, Deflate = 12,
        Fax4 = Group4, Ccitt4 = Group4,
        ixcUnknown = Unknown, ixcNone = None, ixcRLE = Rle, ixcG31D = Group3Fax1D, ixcG32D = Group3Fax2D, ixcG42D = Group4,
        ixcJPEG = Jpeg, ixcLZW = Lzw, ixcJBIG2 = Jbig2, ixcJ2K = Jpeg2000, ixcPackBits = PackBits, ixcDeflate = Deflate
    }

    public enum ImageXFormat
    {
        Unknown = 0, Bmp, Cad, Cals, CameraRaw, Dcx, Dib, Emf, Epic, Exif, Gif, Hdib, Ico, Ioca, Jbig2, JedmicsC4, Jp2, Jpeg,
        Jpeg2000, Jpeg2000Headless, JpegLs, Jpegxr, LosslessJpeg, Modca, Pbm, Pcx, Pgm, Pic, Png, Ppm, Raw, Targa, Tiff,
        WirelessBmp, Wmf, Wsq, Pdf,
        ixfUnknown = Unknown, ixfBMP = Bmp, ixfC4 = JedmicsC4, ixfCALS = Cals, ixfCameraRAW = CameraRaw, ixfDCX = Dcx, ixfDIB = Dib,
        ixfDWF_DWG_DXF = Cad, ixfEPIC = Epic, ixfEXIF = Exif, ixfGIF = Gif, ixfICO = Ico, ixfIOCA = Ioca, ixfJBIG2 = Jbig2,
        ixfJFIF = Jpeg, ixfJPEG2000 = Jpeg2000, ixfJPEGLS = JpegLs, ixfJPEGXR = Jpegxr, ixfLJP = LosslessJpeg, ixfMODCA = Modca,
        ixfPBM = Pbm, ixfPCX = Pcx, ixfPDF = Pdf, ixfPGM = Pgm, ixfPIC = Pic, ixfPNG = Png, ixfPPM = Ppm, ixfRAW = Raw,
        ixfTARGA = Targa, ixfTIFF = Tiff, ixfWMF = Wmf, ixfWSQ = Wsq, ixfWirelessBMP = WirelessBmp
    }

    public enum AutoResizeType
    {
        None = 0, DoNotResize = None, ActualSize, BestFit, CropImage, FitAlways, FitHeight, FitIfLarger, FitWidth, All,
        DisableZoomToHeight, DisableZoomToWidth, ZoomToRubberband
    }

    public enum PaletteType { Fixed, Gray, Optimized }
    public enum DitherType { None, FloydSteinburg, Burkes }
    public enum ReduceToBitonalStrategy { ReduceToGrayscaleThenDither, ReplaceColoursThenDither }
    public enum ResizeType { Nearest, Quality, Smart }
    public enum CropType { Black, Run, Accu }
    public enum MergeSize { OrigSize, CropToFit, Expand }
    public enum MergeStyle { Normal, OverImage }
    public enum AdjustType { RGB }
    public enum ClipboardFormat { Dib }
    public enum Jp2Type { File }
    public enum SubSampling { Is111, Is411 }
    public enum LicenseStatus { Unlicensed, Valid }

    public enum RotateAngle
    {
        NoRotation = 0, RotateNone = NoRotation, RotateNoRotate = NoRotation, RotateNoneFlipNone = NoRotation,
        Rotate90 = 1, RotateRightFlipNone = Rotate90,
        Rotate180 = 2, RotateNoneFlipXY = Rotate180,
        Rotate270 = 3, RotateLeftFlipNone = Rotate270
    }

    public enum RotateFlipType
    {
        RotateNoneFlipNone = 0, RotateRightFlipNone = 1, RotateNoneFlipXY = 2, RotateLeftFlipNone = 3
    }

    /// <summary>TIFF field types (the numbers of the TIFF specification).</summary>
    public enum TagTypes
    {
        Byte = 1, Asciichar = 2, Short = 3, Long = 4, Rational = 5, Signedbyte = 6, Eightbitbyte = 7, Signedshort = 8,
        Signedlong = 9, Signedrational = 10, Float = 11, Double = 12
    }

    /// <summary>Error numbers the application tests for.</summary>
    public enum ErrorCodes
    {
        None = 0, OutOfMemory = -1, FileAccessFailed = -2, ELCDEMO = -1001, ELCDTRL = -1002, MCROPNOTFOUND = -2001, TagNotFound = 1031, BadFile = -3001, BadPage = -3002
    }
}
