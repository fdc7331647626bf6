using System;
using System.Runtime.InteropServices;

namespace PriraTor.Plugins.Common
{
    #region Show Window Commands

    /// <summary>
    /// From the winapi.window.show_window_commands (c++) documentation on MSDN
    /// </summary>
    internal enum ShowCommands : uint
    {
        /// <summary>
        /// MAXIMIZE and SHOWMAXIMIZED share the value 3, so converting 3 back to a name is
        /// ambiguous. The numbers are fixed by the native API and must not be renumbered.
        /// </summary>
        HIDE = 0,
        MAXIMIZE = 3,
        MINIMIZE = 6,
        RESTORE = 9,
        SHOW = 5,
        SHOWDEFAULT = 10,
        SHOWMAXIMIZED = 3,
        SHOWMINIMIZED = 2,
        SHOWMINNOACTIVE = 7,
        SHOWNA = 8,
        SHOWNOACTIVATE = 4,
        SHOWNORMAL = 1
    }

    #endregion

    #region FileIcon

    /// <summary>
    /// Options for the GetIcon function.
    /// </summary>
    /// <remarks>
    /// Flags defined in shellapi.h
    /// </remarks>
    internal enum SHGetFileInfoFlags : int
    {
        /// <summary>
        /// Values are combined with bitwise OR. LARGEICON is 0, so it is the default and a flag
        /// test for it always succeeds.
        /// </summary>
        ICON = 0x000000100, // get icon
        DISPLAYNAME = 0x000000200, // get display name
        TYPENAME = 0x000000400, // get type name
        ATTRIBUTES = 0x000000800, // get attributes
        ICONLOCATION = 0x000001000, // get icon location
        EXETYPE = 0x000002000, // return exe type
        SYSICONINDEX = 0x000004000, // get system icon index
        LINKOVERLAY = 0x000008000, // put a link overlay on icon
        SELECTED = 0x000010000, // show icon in selected state
        ATTR_SPECIFIED = 0x000020000, // get only specified attributes
        LARGEICON = 0x000000000, // get large icon
        SMALLICON = 0x000000001, // get small icon
        OPENICON = 0x000000002, // get open icon
        SHELLICONSIZE = 0x000000004, // get shell size icon
        PIDL = 0x000000008, // pszPath is a pidl
        USEFILEATTRIBUTES = 0x000000010, // use passed dwFileAttribute
        ADDOVERLAYS = 0x000000020, // apply the appropriate overlays
        OVERLAYINDEX = 0x000000040  // Get the index of the overlay
    }

    /// <summary>
    /// File attribute constants.
    /// </summary>
    internal enum SHFileAttributes : uint
    {
        /// <summary>
        /// These are bit flags that combine with OR, except NORMAL, which is only valid on its own.
        /// </summary>
        READONLY = 0x00000001,
        HIDDEN = 0x00000002,
        SYSTEM = 0x00000004,
        DIRECTORY = 0x00000010,
        ARCHIVE = 0x00000020,
        TEMPORARY = 0x00000100,
        NORMAL = 0x00000080,
    }

    /// <summary>
    /// Struct used by SHGetFileInfo function.
    /// </summary>
    /// <remarks>http://msdn.microsoft.com/en-us/library/bb759792%28v=VS.85%29.aspx</remarks>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct SHFILEINFO
    {
        // Sequential layout keeps the field order and alignment matching the native structure.
        public IntPtr hIcon;
        /// <summary>
        /// Field order and types must match the native structure exactly, or marshalling reads the
        /// wrong bytes.
        /// </summary>
        public int iIcon;
        public uint dwAttributes;
        /// <summary>
        /// 260 characters is the fixed native buffer length (MAX_PATH). With CharSet.Auto these are
        /// UTF-16 on Windows NT, so the byte size doubles.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        /// <summary>
        /// Fixed native buffer of 80 characters, sized to the native definition.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    #endregion

    /// <summary>
    /// Settings enumeration for the Tools.cs GetSetting and SetSetting procedures
    /// </summary>
    internal enum SettingStores
    {
        /// <summary>
        /// The explicit numbers identify the stores to the settings procedures, so existing entries
        /// must keep their values.
        /// </summary>
        PluginGlobal = 0,
        PluginJob = 1,
        PluginKfi = 2,
        PluginKfiField = 3,
        PluginUpload = 4,
        SystemGlobal = 5,
        SystemJob = 6,
        SystemKfi = 7,
        SystemKfiField = 8,
        SystemUpload = 9,
        Tools = 10
    }
}
