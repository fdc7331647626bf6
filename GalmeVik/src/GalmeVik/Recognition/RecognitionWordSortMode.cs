/*
 * Chooses how words are ordered by position, with None as 0 so it is the default.
 */
namespace GalmeVik.Recognition
{
    internal enum RecognitionWordSortMode
    {
        None,
        StrictXY,
        LooseXY
    }
}
