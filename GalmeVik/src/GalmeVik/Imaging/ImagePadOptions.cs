/*
 * Holds the padding amount for each of the four sides.
 */
namespace GalmeVik.Imaging
{
    internal struct ImagePadOptions
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
