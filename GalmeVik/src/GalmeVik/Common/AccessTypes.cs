/*
 * Bit flags for the application areas a user may reach. Each member is a distinct power of two, so
 * values combine with bitwise OR, and All is the OR of every single flag.
 */
using GalmeVik.Common;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true)]
    [Guid("84BFA68B-937E-4DC4-B190-3029D01E35DE")]
    [Flags]
    public enum AccessTypes
    {
        None = 0,
        AppAccess = (1 << 0),
        AppExit = (1 << 1),
        Jobs = (1 << 2),
        Kfi = (1 << 3),
        Upload = (1 << 4),
        Routing = (1 << 5),
        Reporting = (1 << 6),
        KioskAdmin = (1 << 7),
        WorkstationAdmin = (1 << 8),

        // Combinations of the above flags for convenience
        All = Jobs | Kfi | AppAccess | AppExit | Upload | KioskAdmin | WorkstationAdmin | Routing | Reporting
    }
}
