/*
 * Tags which source produced a letter, numbered from Unknown as 0 through InternallyCreated as 7.
 */
namespace GalmeVik.Recognition
{
    public enum LetterSource
    {
        Unknown,
        ImageGearOcr, 
        InternalOcr,
        SmartZoneOcr,
        SmartZoneIcr,
        RecogniformIcr,
        PdfText,
        InternallyCreated
    }
}
