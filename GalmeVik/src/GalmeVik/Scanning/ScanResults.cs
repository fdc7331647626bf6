/*
 * COM-visible scan outcomes with explicit values; UserCancelled is 0 and Success is 1.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [ComVisible(true)]
    public enum ScanResults
    {
        UserCancelled = 0,
        Success = 1,
        ScannerError = 2,
        PaperJam = 3,
        PaperDoubleFeed = 4
    }
}
