/*
 * Lists internal OCR language choices. None is 0, so an unset field holds None.
 */
namespace GalmeVik.Recognition
{
    internal enum InternalOcrLanguages
    {
        None,
        EnglishUK,
        EnglishUS,
        French,
        Dutch,
        Custom
    }
}
