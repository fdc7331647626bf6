/*
 * Collects line-removal limits: the gap, thickness, minimum lengths and aspect ratio, plus a
 * character repair size.
 */
namespace GalmeVik.Imaging
{
    internal struct ImageLineRemovalOptions
    {
        public int CharacterRepairSize;
        public int MaximumGap;
        public int MaximumThickness;
        public int MinimumHorizontalLength;
        public int MinimumVerticalLength;
        public int MinimumAspectRatio;
    }
}
