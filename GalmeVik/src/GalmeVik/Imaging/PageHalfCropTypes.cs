namespace GalmeVik.Imaging
{
    /// <summary>
    /// Which half of a page a half-page crop keeps the content of: the half on a white or on a black background.
    /// </summary>
    internal enum PageHalfCropTypes
    {
        HalfPageWhite,
        HalfPageBlack
    }
}
