/*
 * Lists border-cropping strategies; AggressiveWhite is zero and so is the default.
 */
namespace GalmeVik.Imaging
{
    public enum CropBorderTypes
    {
        AggressiveWhite,
        AggressiveBlack,
        HalfPageWhite,
        HalfPageBlack,
        AutoCrop,
        FixedAmount
    }
}
