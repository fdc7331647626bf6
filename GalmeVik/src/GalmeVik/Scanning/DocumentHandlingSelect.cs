/*
 * COM-visible enum of document handling selection bits; every member is a single bit, so options
 * such as FEEDER and DUPLEX can be OR-ed together.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [Guid("5D99FB26-F18A-4061-BCA3-F1855314BC8D")]
    [ComVisible(true)]
    public enum DocumentHandlingSelect
    {
        FEEDER = 0x00000001,
        FLATBED = 0x00000002,
        DUPLEX = 0x00000004,
        FRONT_FIRST = 0x00000008,
        BACK_FIRST = 0x00000010,
        FRONT_ONLY = 0x00000020,
        BACK_ONLY = 0x00000040,
        NEXT_PAGE = 0x00000080,
        PREFEED = 0x00000100,
        AUTO_ADVANCE = 0x00000200,
    }
}
