/*
 * Declares the Win32 constants, structures, enums and P/Invoke entry points the application calls
 * directly. NativeMethods holds only data types. UnsafeNativeMethods holds calls that act on
 * services, other windows or the shell, and SafeNativeMethods holds the read-only scroll query.
 * Service work follows the handle pattern: OpenSCManager, then OpenService or CreateService, then
 * query, change or delete, with each handle closed by CloseServiceHandle. Scroll work reads and
 * writes a SCROLLINFO whose fMask, made of SIF_ flags, selects the fields, while WM_VSCROLL
 * carries an SB_ request in the low word of wParam, which Util.LOWORD extracts.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Interop
{
    /// <summary>
    /// Win32 constants, structures and enums used by the application (service control manager,
    /// scroll bars, shell execute). The functions are in UnsafeNativeMethods / SafeNativeMethods.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// A window style bit, tested against a window's style value to see whether it has a
        /// vertical scroll bar.
        /// </summary>
        internal const int WS_VSCROLL = 0x00200000;
        internal const int WM_VSCROLL = 0x0115;

        /// <summary>
        /// SB_VERT names which bar to query or set; it shares the value 1 with SB_LINEDOWN, which
        /// is a scroll request code, so the two must not be swapped.
        /// </summary>
        internal const int SB_VERT = 1;
        internal const int SB_LINEUP = 0;
        internal const int SB_LINEDOWN = 1;
        internal const int SB_PAGEUP = 2;
        internal const int SB_PAGEDOWN = 3;
        internal const int SB_THUMBPOSITION = 4;
        internal const int SB_THUMBTRACK = 5;
        internal const int SB_TOP = 6;
        internal const int SB_BOTTOM = 7;
        internal const int SB_ENDSCROLL = 8;

        /// <summary>
        /// Combined in SCROLLINFO.fMask; for example, SIF_RANGE | SIF_POS (0x5) reads or writes
        /// only nMin, nMax and nPos.
        /// </summary>
        internal const int SIF_RANGE = 0x1;
        internal const int SIF_PAGE = 0x2;
        internal const int SIF_POS = 0x4;
        internal const int SIF_TRACKPOS = 0x10;

        /// <summary>
        /// Declared as a class, so it is passed to native code by reference without a ref keyword;
        /// the [In] or [In, Out] attributes on each call decide whether fields are copied back.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal class SCROLLINFO
        {
            /// <summary>
            /// Win32 checks cbSize, so the initialiser fills it from the managed layout every time
            /// an instance is created.
            /// </summary>
            public int cbSize = Marshal.SizeOf(typeof(SCROLLINFO));
            public int fMask;
            public int nMin;
            public int nMax;
            public int nPage;
            public int nPos;
            public int nTrackPos;
        }

        internal static class Util
        {
            /// <summary>
            /// Keeps the low 16 bits of a message parameter; for example, a wParam of 0x00050004
            /// gives 4 (SB_THUMBPOSITION), while the high word 5 is dropped.
            /// </summary>
            internal static int LOWORD(IntPtr value)
            {
                // Going through long before int avoids an overflow exception for 64-bit pointer
                // values; unchecked keeps only the low 32 bits before masking.
                return unchecked((int)(long)value) & 0xFFFF;
            }
        }

        [Flags]
        internal enum ServiceManagerRights : uint
        {
            /// <summary>
            /// Access masks passed to OpenSCManager; Flags lets them be combined.
            /// </summary>
            Connect = 0x0001,
            CreateService = 0x0002,
            EnumerateService = 0x0004,
            Lock = 0x0008,
            QueryLockStatus = 0x0010,
            ModifyBootConfig = 0x0020,
            StandardRightsRequired = 0xF0000,
            /// <summary>
            /// Adds up to 0xF003F: the standard rights plus every specific right listed above.
            /// </summary>
            AllAccess = StandardRightsRequired | Connect | CreateService | EnumerateService | Lock | QueryLockStatus | ModifyBootConfig
        }

        [Flags]
        internal enum ServiceRights : uint
        {
            QueryConfig = 0x0001,
            ChangeConfig = 0x0002,
            QueryStatus = 0x0004,
            EnumerateDependants = 0x0008,
            Start = 0x0010,
            Stop = 0x0020,
            PauseContinue = 0x0040,
            Interrogate = 0x0080,
            UserDefinedControl = 0x0100,
            /// <summary>
            /// Delete (0x10000) is one of the bits already inside StandardRightsRequired (0xF0000),
            /// so AllAccess includes it.
            /// </summary>
            Delete = 0x10000,
            StandardRightsRequired = 0xF0000,
            AllAccess = StandardRightsRequired | QueryConfig | ChangeConfig | QueryStatus | EnumerateDependants | Start | Stop | PauseContinue | Interrogate | UserDefinedControl
        }

        /// <summary>
        /// The values match the Win32 start types passed to CreateService as start_type.
        /// </summary>
        internal enum ServiceBootFlag
        {
            BootStart = 0,
            SystemStart = 1,
            AutoStart = 2,
            DemandStart = 3,
            Disabled = 4
        }

        internal enum ServiceError
        {
            Ignore = 0,
            Normal = 1,
            Severe = 2,
            Critical = 3
        }

        /// <summary>
        /// Unknown (0) is also the default of an unset ServiceState field; the other values match
        /// SERVICE_STATUS.dwCurrentState.
        /// </summary>
        internal enum ServiceState
        {
            Unknown = 0,
            Stopped = 1,
            StartPending = 2,
            StopPending = 3,
            Running = 4,
            ContinuePending = 5,
            PausePending = 6,
            Paused = 7
        }

        /// <summary>
        /// The field order and sizes must match the native SERVICE_STATUS layout, because
        /// QueryServiceStatus writes straight into it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct SERVICE_STATUS
        {
            public int dwServiceType;
            /// <summary>
            /// Typed as the enum, so the native integer state arrives already converted.
            /// </summary>
            public ServiceState dwCurrentState;
            public int dwControlsAccepted;
            public int dwWin32ExitCode;
            public int dwServiceSpecificExitCode;
            public int dwCheckPoint;
            public int dwWaitHint;
        }

        /// <summary>
        /// Passed by ref to ChangeServiceConfig2; the string is marshalled as a Unicode pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct SERVICE_DESCRIPTION
        {
            public string lpDescription;
        }

        internal enum ShowCommands
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5
        }

        /// <summary>
        /// A struct without an initialiser, so the caller must set Size (for example with
        /// Marshal.SizeOf) before ShellExecuteEx accepts it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct ShellExecuteInfo
        {
            public int Size;
            public uint Mask;
            public IntPtr Window;
            public string Verb;
            public string File;
            public string Parameters;
            public string Directory;
            public ShowCommands Show;
            public IntPtr InstApp;
            public IntPtr IDList;
            public string Class;
            public IntPtr HkeyClass;
            public uint HotKey;
            public IntPtr Icon;
            public IntPtr Process;
        }
    }

    /// <summary>
    /// Win32 functions whose misuse can harm the process or the system (service control manager,
    /// messages to other windows, shell execute).
    /// </summary>
    internal static class UnsafeNativeMethods
    {
        internal const int WM_CLOSE = 0x0010;
        /// <summary>
        /// A flag for ShellExecuteInfo.Mask.
        /// </summary>
        internal const uint SEE_MASK_INVOKEIDLIST = 0x0000000C;

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error read the failure code after an IntPtr.Zero
        /// result.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern IntPtr OpenSCManager(string machine_name, string database_name, NativeMethods.ServiceManagerRights desired_access);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern IntPtr OpenService(IntPtr service_manager_handle, string service_name, NativeMethods.ServiceRights desired_access);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern IntPtr CreateService(IntPtr service_manager_handle, string service_name, string display_name, NativeMethods.ServiceRights desired_access,
            int service_type, NativeMethods.ServiceBootFlag start_type, NativeMethods.ServiceError error_control, string binary_path_name, string load_order_group,
            IntPtr tag_id, string dependencies, string service_start_name, string password);

        /// <summary>
        /// Returns a Win32 BOOL as an int: nonzero means success.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern int DeleteService(IntPtr service_handle);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern int CloseServiceHandle(IntPtr handle);

        /// <summary>
        /// Fills SERVICE_STATUS through an out parameter; a zero return means the struct was not
        /// filled.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern int QueryServiceStatus(IntPtr service_handle, out NativeMethods.SERVICE_STATUS service_status);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool ChangeServiceConfig(IntPtr service_handle, uint service_type, uint start_type, uint error_control, string binary_path_name,
            string load_order_group, IntPtr tag_id, string dependencies, string service_start_name, string password, string display_name);

        /// <summary>
        /// info_level selects how the native side reads the buffer, so it must be the level that
        /// matches SERVICE_DESCRIPTION.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool ChangeServiceConfig2(IntPtr service_handle, int info_level, ref NativeMethods.SERVICE_DESCRIPTION info);

        /// <summary>
        /// Takes the struct by ref, so the Process handle is written back into the caller's copy.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool ShellExecuteEx(ref NativeMethods.ShellExecuteInfo info);

        /// <summary>
        /// PostMessage queues the message and returns at once, while SendMessage waits for the
        /// target window to handle it.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern int PostMessage(IntPtr window_handle, int message, IntPtr w_param, IntPtr l_param);

        [DllImport("user32.dll")]
        internal static extern int SendMessage(IntPtr window_handle, int message, int w_param, int l_param);

        [DllImport("user32.dll")]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        internal static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Returns the thread id and writes the owning process id to process_id.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern int GetWindowThreadProcessId(IntPtr window_handle, out int process_id);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool IsWindowEnabled(IntPtr window_handle);

        /// <summary>
        /// HandleRef keeps the owning object alive until the native call returns; [In] means fields
        /// are not copied back.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern int SetScrollInfo(HandleRef window_handle, int bar, [In] NativeMethods.SCROLLINFO scroll_info, [MarshalAs(UnmanagedType.Bool)] bool redraw);
    }

    /// <summary>
    /// Win32 functions that only read state.
    /// </summary>
    internal static class SafeNativeMethods
    {
        /// <summary>
        /// [In, Out] is needed because the same object carries fMask in and the requested fields
        /// back out.
        /// </summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool GetScrollInfo(HandleRef window_handle, int bar, [In, Out] NativeMethods.SCROLLINFO scroll_info);
    }
}
