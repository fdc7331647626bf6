namespace GalmeVik.Printing
{
    /// <summary>
    /// Whether a page prints whole or as zoomed in the viewer (cropped to the visible area).
    /// </summary>
    internal enum PrintingZoomTypes
    {
        FullPage,
        AsZoomed
    }
}
