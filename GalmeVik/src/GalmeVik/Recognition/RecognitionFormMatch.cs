/*
 * Reports the matched form type, whether pages need rotating, and the starting page number.
 */
namespace GalmeVik.Recognition
{
    public struct RecognitionFormMatch
    {
        public RecognitionFormType MatchedFormType;
        public bool RotatePagesRequired;
        public int StartingPageNumber;
    }
}
