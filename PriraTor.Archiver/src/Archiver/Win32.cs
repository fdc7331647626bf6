/*
 * Binds user32's GetGuiResources, which counts a process's GDI or USER objects, selected by the
 * enum's flag values.
 */
using System;
using System.Runtime.InteropServices; 

namespace PriraTor.Archiver
{
    class Win32
    {
        /// <summary>
        /// The uiFlags values of GetGuiResources.
        /// </summary>
        internal enum GuiResources : uint
        {
            GR_GDIOBJECTS = 0,
            GR_USEROBJECTS = 1
        }

        /// <summary>
        /// SetLastError lets callers read the failure code through Marshal.GetLastWin32Error when
        /// the call returns zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetGuiResources", SetLastError = true)]
        internal static extern uint GetGuiResources(IntPtr hProcess, uint uiFlags);
    }
}
