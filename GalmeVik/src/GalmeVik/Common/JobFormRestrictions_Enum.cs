/*
 * Explicit values fix the integer each restriction has for COM callers.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("D994A0F3-4C88-4989-BF00-AE0286A6C93B")]
    [ComVisible(true)]
    public enum JobFormRestrictions_Enum
    {
        NoRestriction = 0,
        CurrentJobOnly = 1,
        ScanTabOnly = 2
    }
}
