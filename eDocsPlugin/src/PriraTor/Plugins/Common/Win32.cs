/*
 * Declares Windows API entry points from shell32 and user32 and adds two helpers. One looks up a
 * file extension for a MIME type in the registry; the other opens a file with its associated
 * program through ShellExecute.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace PriraTor.Plugins.Common
{
    internal static class Win32
    {
        #region APIs

        /// <summary>
        /// Show-window command passed as nShowCmd to ShellExecute in OpenFile.
        /// </summary>
        internal const int SW_NORMAL = 1;

        [DllImport("shell32.dll", EntryPoint = "ShellExecuteW", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern int ShellExecute(int hwnd, string lpOperation, string lpFile, string lpParams, string lpDirectory, int nShowCmd);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("shell32.dll", SetLastError = true)]
        internal static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int SendMessage(IntPtr hWnd, uint wMsg, int wParam, int lParam);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool AttachThreadInput(IntPtr idAttach, IntPtr idAttachTo, bool fAttach);

        #endregion APIs

        #region Methods

        internal static string GetExtensionFromMimeType(string mime_type)
        {
            if (string.IsNullOrEmpty(mime_type))
                return null;

            // Looks under HKEY_CLASSES_ROOT\MIME\Database\Content Type\ followed by the type, e.g.
            // application/pdf; the key is opened read-only.
            var search_key = $@"MIME\Database\Content Type\{mime_type}";

            using (var mime_key = Registry.ClassesRoot.OpenSubKey(search_key, false))
            {
                if (mime_key != null)
                {
                    object ext = mime_key.GetValue("Extension", null);
                    return (string) ext;
                }
            }

            // Reached when the key does not exist. A key without an Extension value already
            // returns null through the GetValue default above.
            return null;
        }

        internal static bool OpenFile(IntPtr parent_handle, string file_path)
        {
            var result = ShellExecute(parent_handle.ToInt32(), "open", file_path, null, null, SW_NORMAL);
            // ShellExecute reports success with values above 32; 32 and below are error codes, so
            // true means the launch succeeded.
            return (result > 32);
        }
        #endregion
    }
}
