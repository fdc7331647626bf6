/*
 * Pairs a dilation amount with its direction; Direction defaults to All.
 */
namespace GalmeVik.Imaging
{
    internal struct ImageDilateOptions
    {
        public int Amount;
        public DilateDirection Direction;
    }
}
