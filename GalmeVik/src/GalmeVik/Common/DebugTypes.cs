/*
 * A COM-visible enum whose non-zero values are distinct bits and can be OR-ed together.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("DC6F8FCF-53CB-43ae-90C3-4786B5557735")]
    public enum DebugTypes
    {
        /// <summary>
        /// Zero means no target, so any combination that includes another bit is non-zero.
        /// </summary>
        DebugTargetNone = 0,
        DebugWindow = 1,
        DebugLog = 2,
        DebugWithScannerMessages = 4,
        DebugWithTWAINMessages = 8
    }
}
