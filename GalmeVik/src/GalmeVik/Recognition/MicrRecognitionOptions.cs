/*
 * Holds minimum and maximum character heights in a struct, so both are 0 until set.
 */
namespace GalmeVik.Recognition
{
    internal struct MicrRecognitionOptions
    {
        internal int MinimumCharacterHeight;
        internal int MaximumCharacterHeight;
    }
}
