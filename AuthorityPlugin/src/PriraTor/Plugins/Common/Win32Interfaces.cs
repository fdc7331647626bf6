/*
 * Win32 constant values used by the helpers: the show-window commands passed to ShellExecute, and
 * the WM_SETREDRAW message id that FormCode sends.
 */
namespace PriraTor.Plugins.Common
{
    enum ShowCommands : uint
    {
        HIDE = 0,
        SHOWNORMAL = 1,
        SHOWMINIMIZED = 2,
        SHOWMAXIMIZED = 3,
        SHOWNOACTIVATE = 4,
        SHOW = 5,
        MINIMIZE = 6,
        SHOWMINNOACTIVE = 7,
        SHOWNA = 8,
        RESTORE = 9,
        SHOWDEFAULT = 10,
        /// <summary>
        /// An alias with the same value, 3, as SHOWMAXIMIZED.
        /// </summary>
        MAXIMIZE = SHOWMAXIMIZED
    }

    enum WindowsMessages : uint
    {
        SETREDRAW = 0x000B
    }
}
