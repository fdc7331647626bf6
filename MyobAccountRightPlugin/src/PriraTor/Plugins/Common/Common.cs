using System;

namespace PriraTor.Plugins.Common
{
    // Settings stores
    enum SettingStores
    {
        /// <summary>
        /// Explicit zero anchors the order; later members take consecutive values, so inserting one
        /// shifts every value after it.
        /// </summary>
        PluginGlobal = 0,
        PluginJob,
        PluginKfi,
        PluginKfiField,
        PluginUpload,
        SystemGlobal,
        SystemJob,
        SystemKfi,
        SystemKfiField,
        SystemUpload,
        Tools
    };

    // File attribute flags
    [Flags]
    internal enum SHFileAttributes : uint
    {
        NORMAL = 0x00000080,
        HIDDEN = 0x00000002,
        READONLY = 0x00000001,
        SYSTEM = 0x00000004,
        DIRECTORY = 0x00000010,
        ARCHIVE = 0x00000020,
        TEMPORARY = 0x00000100,
    }

    // File info flags
    internal enum SHGetFileInfoFlags
    {
        ICON = 0x000000100,
        DISPLAYNAME = 0x000000200,
        TYPENAME = 0x000000400,
        ATTRIBUTES = 0x000000800,
        ICONLOCATION = 0x000001000,
        EXETYPE = 0x000002000,
        SYSICONINDEX = 0x000004000,
        LINKOVERLAY = 0x000008000,
        SELECTED = 0x000010000,
        ATTR_SPECIFIED = 0x000020000,
        LARGEICON = 0x000000000,
        SMALLICON = 0x000000001,
        OPENICON = 0x000000002,
        SHELLICONSIZE = 0x000000004,
        PIDL = 0x000000008,
        USEFILEATTRIBUTES = 0x000000010,
        ADDOVERLAYS = 0x000000020,
        OVERLAYINDEX = 0x000000040
    }

    /// <summary>
    /// Values match the Windows ShowWindow commands. MAXIMIZE and SHOWMAXIMIZED share the value 3,
    /// so converting 3 back to a name may give either one.
    /// </summary>
    enum ShowCommands : uint
    {
        /// <summary>Hides the window and activates another window.</summary>
        HIDE = 0,
        /// <summary>Maximizes the window.</summary>
        MAXIMIZE = 3,
        /// <summary>Minimizes the specified window and activates the next top-level window in the Z order.</summary>
        MINIMIZE = 6,
        /// <summary>Activates and displays the window restoring if minimized etc.</summary>
        RESTORE = 9,
        /// <summary>Activates the window and displays it in its current size and position.</summary>
        SHOW = 5,
        /// <summary>Sets the show state based on the startup information.</summary>
        SHOWDEFAULT = 0xA,
        /// <summary>Activates the window and displays it as a maximized window.</summary>
        SHOWMAXIMIZED = 3,
        /// <summary>Activates the window and displays it as a minimized window.</summary>
        SHOWMINIMIZED = 2,
        /// <summary>Displays the window as a minimized window without activating it.</summary>
        SHOWMINNOACTIVE = 7,
        /// <summary>Displays the window in its current size and position without activating it.</summary>
        SHOWNA = 8,
        /// <summary>Displays a window in its most recent size and position without activating it.</summary>
        SHOWNOACTIVATE = 4,
        /// <summary>Activates and displays a window.</summary>
        SHOWNORMAL = 1
    }
}
