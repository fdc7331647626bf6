/*
 * Declares user32.dll entry points for reading and setting the foreground window, finding the
 * thread that owns a window, and attaching one thread's input to another's.
 * GetWindowThreadProcessId takes the process id argument as an IntPtr, so a caller can pass
 * IntPtr.Zero when it needs only the returned thread id.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PriraTor.Interfaces;
using PriraTor.Plugins.HP.TRIM;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// Encapsulation of the Win32 API functions which are required
    /// </summary>
    static class Win32
    {
        /// <summary>
        /// With SetLastError set, the Win32 error code after a failed call can be read through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr GetForegroundWindow();
        //******************************************************************************************************

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);
        //******************************************************************************************************

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);
        //******************************************************************************************************

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool AttachThreadInput(IntPtr idAttach, IntPtr idAttachTo, bool fAttach);
        //******************************************************************************************************
    }
}
