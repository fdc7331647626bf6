/*
 * COM-visible enum of document handling status bits; each is one bit, so a single status value can
 * report several at once.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [Guid("5D99FB26-F18A-4061-BCA3-F1855314BC8E")]
    [ComVisible(true)]
    public enum DocumentHandlingStatus
    {
        FEED_READY = 0x00000001,
        FLAT_READY = 0x00000002,
        DUP_READY = 0x00000004,
        FLAT_COVER_UP = 0x00000008,
        PATH_COVER_UP = 0x00000010,
        PAPER_JAM = 0x00000020
    }
}
