/*
 * Groups comb height and spacing with horizontal and vertical line thickness for comb removal.
 */
namespace GalmeVik.Imaging
{
    internal struct ImageCombRemovalOptions
    {
        public int CombHeight;
        public int HorizontalLineThickness;
        public int VerticalLineThickness;
        public int CombSpacing;
    }
}
