/*
 * P/Invoke declarations into user32 used by the window, input and drawing helpers. Callers catch
 * DllNotFoundException and EntryPointNotFoundException where user32 can't be loaded.
 */
using System;
using System.Runtime.InteropServices;

namespace PriraTor.Windows.Native
{
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetWindowRect(IntPtr hwnd, out RECT rect);

        [DllImport("user32.dll")]
        internal static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        /// <summary>
        /// Callers read only the high bit (0x8000), which is set while the key is down.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern short GetAsyncKeyState(int virtual_key);

        internal const int WM_SETREDRAW = 0x000B;

        internal const int PBM_SETSTATE = 0x0410;
    }
}
