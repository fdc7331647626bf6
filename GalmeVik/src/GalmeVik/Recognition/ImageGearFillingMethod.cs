/*
 * Lists filling methods numbered 0 to 5, with Default as 0 so it is the value of an unset field.
 */
namespace GalmeVik.Recognition
{
    internal enum ImageGearFillingMethod
    {
        Default = 0,
        DraftDot24,
        DraftDot9,
        OcrA,
        OcrB,
        OmniFont
    }
}
