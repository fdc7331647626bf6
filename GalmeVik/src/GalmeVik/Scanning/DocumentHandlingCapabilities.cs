/*
 * COM-visible enum, with a fixed Guid, of document handling capability bits; each member is one
 * distinct power of two, so a reported value can combine several and be tested with bitwise AND.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [Guid("5D99FB26-F18A-4061-BCA3-F1855314BC8B")]
    [ComVisible(true)]
    public enum DocumentHandlingCapabilities
    {
        FEED = 0x00000001,
        FLAT = 0x00000002,
        DUP = 0x00000004,
        DETECT_FLAT = 0x00000008,
        DETECT_SCAN = 0x00000010,
        DETECT_FEED = 0x00000020,
        DETECT_DUP = 0x00000040,
        DETECT_FEED_AVAIL = 0x00000080,
        DETECT_DUP_AVAIL = 0x00000100,
        FILM_TPA = 0x00000200,
        DETECT_FILM_TPA = 0x00000400,
        STOR = 0x00000800,
        DETECT_STOR = 0x00001000,
        ADVANCED_DUP = 0x00002000,
        AUTO_SOURCE = 0x00008000
    }
}
