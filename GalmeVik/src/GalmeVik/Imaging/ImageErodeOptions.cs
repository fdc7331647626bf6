/*
 * Pairs an erosion amount with its direction; Direction defaults to All.
 */
namespace GalmeVik.Imaging
{
    internal struct ImageErodeOptions
    {
        public int Amount;
        public ErodeDirection Direction;
    }
}
