using System;
using System.Runtime.InteropServices;

using Microsoft.Win32;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// P/Invoke declarations and shell helpers shared by the plugins.
    /// </summary>
    internal static class Win32
    {
        #region defines

        internal const uint SW_SHOWNORMAL = 0x1;

        /// <summary>File information type.</summary>
        /// <remarks>Contains information about a file object.</remarks>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct SHFILEINFO
        {
            /// <summary>Handle to the icon that represents the file.</summary>
            /// <remarks>
            ///  You are responsible for destroying this handle by calling DestroyIcon
            ///  when you no longer need it.
            /// </remarks>
            public IntPtr hIcon;

            /// <summary>
            ///  Index of the icon that represents the file in the system image list.
            /// </summary>
            public int iIcon;

            /// <summary>File attributes flags.</summary>
            public uint dwAttributes;

            /// <summary>
            ///  String containing the path to the file containing the icon within
            ///  the image list.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;

            /// <summary>
            ///  String describing the file type, for example "Application" or
            ///  "Text Document".
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };

        #endregion

        #region extern's

        [DllImport("shell32.dll", EntryPoint = "ShellExecuteW", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern int ShellExecute(int hwnd, string lpOperation, string lpFile, string lpParams, string lpDirectory, int nShowCmd );

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("shell32.dll", SetLastError = true)]
        internal static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes,
                                                            ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int SendMessage(IntPtr hWnd, uint wMsg, int wParam, int lParam);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        //subroutine able to return thread id, the parameter can be set to 0
        internal static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);

        [DllImport("user32.dll", SetLastError = true)]
        //subroutine able to attach or detach a thread to the thread of the current project
        internal static extern bool AttachThreadInput(IntPtr idAttach, IntPtr idAttachTo, bool fAttach);

        #endregion

        #region public functions

        internal static string GetExtensionFromMimeType(string mime_type)
        {
            // Get extension that registered for the specified MIME maniest type.
            // Return null if it failed.
            if (string.IsNullOrEmpty(mime_type))
            {
                return null;
            }

            string MIME_maniest_path = string.Format(@"MIME\Database\Content Type\{0}", mime_type);
            using (RegistryKey mime_key = Registry.ClassesRoot.OpenSubKey(MIME_maniest_path, false))
            {
                if (mime_key != null)
                {
                    object extension = mime_key.GetValue("Extension", null);
                    // The cast assumes the registry value is a string; a value of another type
                    // would throw.
                    return (string)extension;
                }
            }
            return null;
        }

        internal static bool OpenFile(IntPtr parent_handle, string file_path)
        {
            // The window handle is narrowed to int, which matches the declared hwnd parameter.
            int h = ShellExecute(parent_handle.ToInt32(), "open", file_path, null, null, (int)SW_SHOWNORMAL);
            // ShellExecute reports success with a value greater than 32; 32 or less is an error
            // code.
            return (h > 32);
        }

        #endregion
    }
}
