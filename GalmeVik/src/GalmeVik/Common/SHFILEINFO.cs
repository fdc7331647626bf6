/*
 * Managed layout of the Win32 SHFILEINFO structure that SHGetFileInfo fills in, laid out
 * sequentially.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct SHFILEINFO
    {
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        /// <summary>
        /// 260 matches MAX_PATH in the Win32 structure.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }
}
