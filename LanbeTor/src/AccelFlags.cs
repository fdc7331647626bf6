/*
 * Flag values meant to be OR-combined; for example, nrControl | nrShift gives 0x0C.
 */
namespace LanbeTor
{
    public enum AccelFlags
    {
        nrAlter = 0x10,
        nrControl = 8,
        nrNoInvert = 2,
        nrShift = 4,
        nrVirtual = 1
    }
}
