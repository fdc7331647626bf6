/*
 * Names a recognition form and holds its paired RecognitionFormKFI string.
 */
namespace GalmeVik.Recognition
{
    public struct RecognitionFormType
    {
        public string RecognitionFormName;
        public string RecognitionFormKFI;
    }
}
