/*
 * Holds the width and height limits of a speckle for despeckling.
 */
namespace GalmeVik.Imaging
{
    internal struct ImageDespeckleOptions
    {
        public int SpeckleWidth;
        public int SpeckleHeight;
    }
}
