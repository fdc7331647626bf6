/*
 * Declares Windows API entry points from shell32 and user32, plus two helpers built on them. One
 * looks up a file extension for a MIME type in the registry; the other opens a file with its
 * associated program.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace PriraTor.Plugins.Common
{
    internal static class Win32
    {
        /// <summary>
        /// Message number for SendMessage; per Win32, a wParam of 0 suspends a window's repainting
        /// and 1 resumes it.
        /// </summary>
        internal const uint WM_SETREDRAW = 0x000B;

        /// <summary>
        /// Bound to the Unicode ShellExecuteW entry point so .NET strings marshal as UTF-16.
        /// </summary>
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

        /// <summary>
        /// Gets the first file extension for a given mime type
        /// </summary>
        /// <param name="mime_type">the mime type to lookup</param>
        internal static string GetExtensionFromMimeType(string mime_type)
        {
            // Null or empty input returns null without touching the registry.
            if (string.IsNullOrEmpty(mime_type))
            {
                return null;
            }

            string subkey_path = string.Format(@"MIME\Database\Content Type\{0}", mime_type);

            // Opens HKEY_CLASSES_ROOT\MIME\Database\Content Type\<mime_type> read-only. A missing
            // key, or a key with no Extension value, yields null.
            using (RegistryKey subkey = Registry.ClassesRoot.OpenSubKey(subkey_path, false))
            {
                if (subkey != null)
                {
                    object extension = subkey.GetValue("Extension", null);
                    return (string)extension;
                }
            }

            return null;
        }

        /// <summary>
        /// Opens a file in the default associated program
        /// </summary>
        /// <param name="parent_handle">the handle of the parent window</param>
        /// <param name="file_path">the full file path</param>
        internal static bool OpenFile(IntPtr parent_handle, string file_path)
        {
            const int SW_SHOWNORMAL = 1;
            // ShellExecute returns a value above 32 on success and 32 or less as an error code, so
            // the result is reduced to a boolean.
            int result = ShellExecute(parent_handle.ToInt32(), "open", file_path, null, null, SW_SHOWNORMAL);
            return result > 32;
        }
    }
}
