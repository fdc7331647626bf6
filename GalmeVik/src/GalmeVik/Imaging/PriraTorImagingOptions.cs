/*
 * Carries imaging output options to COM as strings marshalled as BSTR and flags as VARIANT_BOOL.
 * It covers the source label, the uncompressed colour TIFF and lossless compression flags, DPI per
 * axis, PDF JPEG quality and JBIG2 use.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Imaging
{
    [ComVisible(true)]
    [Guid("0CCA8700-CA37-47CC-894B-BDCD0AC6AD80")]
    public struct PriraTorImagingOptions
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string CreatedFrom;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool UseUncompressedColourTIFS;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool UseLosslessCompression;
        public int HorizontalDPI;
        public int VerticalDPI;
        public int PdfJpegQuality;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool PdfUseJbig2;
    }
}
