namespace GalmeVik.Imaging
{
    /// <summary>
    /// Colour depth that PDF pages are rendered at on import; AutoDetect keeps each page's own.
    /// </summary>
    public enum PdfImportColourTypes
    {
        AutoDetect,
        Bitonal,
        Grayscale,
        Colour
    }
}
