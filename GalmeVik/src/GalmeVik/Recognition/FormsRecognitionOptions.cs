/*
 * Pairs the candidate form types to try with a switch for also testing rotated pages.
 */
namespace GalmeVik.Recognition
{
    internal struct FormsRecognitionOptions
    {
        public RecognitionFormType[] RecognitionFormTypes;
        public bool TestForRotatedPages;
    }
}
