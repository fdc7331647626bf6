/*
 * Holds a target width and height, an UpdateResolution flag and integer resolutions.
 */
namespace GalmeVik.Imaging
{
    internal struct ImageResizeOptions
    {
        public int ImageWidth;
        public int ImageHeight;
        public bool UpdateResolution;
        public int ResolutionX;
        public int ResolutionY;
    }
}
