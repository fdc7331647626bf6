namespace GalmeVik.Imaging
{
    /// <summary>
    /// TIFF compression asked for when saving; bitonal pages are saved as CCITT Group 4 whatever is asked.
    /// </summary>
    public enum TiffCompressions
    {
        Uncompressed,
        CcittGroup4,
        LZW,
        Lossless,
        Lossy,
        CCITT_Group_3_LZW,
        Ccitt4TEXT
    }
}
