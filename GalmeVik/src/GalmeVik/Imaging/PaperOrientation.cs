namespace GalmeVik.Imaging
{
    /// <summary>
    /// Orientation of a page, from its width and height.
    /// </summary>
    internal enum PaperOrientation
    {
        Undefined,
        Portrait,
        Landscape
    }
}
