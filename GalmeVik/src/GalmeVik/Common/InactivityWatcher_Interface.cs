/*
 * Declares a COM-visible watcher contract with Activate and Deactivate calls, a read-only active
 * flag, read-write delay and interval settings, and an explicit Dispose for COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true)]
    [Guid("E794A4CB-002B-48A8-A0B0-25A06A7BF634")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface InactivityWatcher_Interface
    {
        bool IsActive { [return: MarshalAs(UnmanagedType.VariantBool)] get; }


        int InactivityDelay { get; set; }


        int InactivityInterval { get; set; }

        int LastActivitySeconds { get; }

        void Activate();
        void Deactivate();
        void Dispose();
    }
}
