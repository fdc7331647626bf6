/*
 * Returns recognised text as separate lines with one overall confidence value. TextLines is null
 * in a default instance.
 */
namespace GalmeVik.Recognition
{
    internal struct MicrRecognitionResult
    {
        internal string[] TextLines;
        internal int Confidence;
    }
}
