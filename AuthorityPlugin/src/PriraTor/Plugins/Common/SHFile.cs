/*
 * Interop definitions for the shell's SHGetFileInfo call: the SHFILEINFO struct it fills, the file
 * attribute bits, and the flags that choose what it returns.
 */
using System;
using System.Runtime.InteropServices;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Sequential layout with fixed-length strings of 260 and 80 characters mirrors the native
    /// struct, and Marshal.SizeOf of it is what FormCode passes as cbFileInfo.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct SHFILEINFO
    {
        public IntPtr hIcon;
        public Int32 iIcon;
        public UInt32 dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    enum SHFileAttributes : uint
    {
        READONLY = 0x00000001,
        HIDDEN = 0x00000002,
        SYSTEM = 0x00000004,
        DIRECTORY = 0x00000010,
        ARCHIVE = 0x00000020,
        TEMPORARY = 0x00000100,
        NORMAL = 0x00000080
    }

    enum SHGetFileInfoFlags
    {
        ICON = 0x100,
        DISPLAYNAME = 0x200,
        TYPENAME = 0x400,
        ATTRIBUTES = 0x800,
        ICONLOCATION = 0x1000,
        EXETYPE = 0x2000,
        SYSICONINDEX = 0x4000,
        LINKOVERLAY = 0x8000,
        SELECTED = 0x00010000,
        ATTR_SPECIFIED = 0x00020000,
        /// <summary>
        /// LARGEICON is zero, so OR-ing it in changes nothing; the large icon is chosen simply
        /// because SMALLICON is absent.
        /// </summary>
        LARGEICON = 0x0,
        SMALLICON = 0x1,
        OPENICON = 0x2,
        SHELLICONSIZE = 0x4,
        PIDL = 0x8,
        USEFILEATTRIBUTES = 0x10,
        ADDOVERLAYS = 0x20,
        OVERLAYINDEX = 0x40
    }
}
