/*
 * Lists tag value types. The explicit numbers 1 to 12 follow the TIFF field type codes, and 0
 * marks Unknown, so renumbering would break that match.
 */
namespace GalmeVik.Imaging
{
    internal enum ImageTagTypes
    {
        Unknown = 0,
        Byte = 1,
        AsciiChar = 2,
        Short = 3,
        Long = 4,
        Rational = 5,
        SignedByte = 6,
        EightBitByte = 7,
        SignedShort = 8,
        SignedLong = 9,
        SignedRational = 10,
        Float = 11,
        Double = 12
    }
}
