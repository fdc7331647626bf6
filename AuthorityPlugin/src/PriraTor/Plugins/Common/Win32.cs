/*
 * P/Invoke declarations for shell32 and user32, plus two helpers. GetExtensionFromMimeType reads a
 * registry mapping from a MIME type to a file extension. OpenFile launches a file with its
 * associated program through ShellExecute, using the "open" verb and ShowCommands.SHOWNORMAL.
 */
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;

namespace PriraTor.Plugins.Common
{
    static class Win32
    {
        [DllImport("shell32.dll", EntryPoint = "ShellExecuteW", SetLastError = true, CharSet = CharSet.Unicode)]
        internal extern static Int32 ShellExecute(Int32 hwnd, string lpOperation, string lpFile, string lpParams, string lpDirectory, Int32 nShowCmd);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal extern static bool DestroyIcon(IntPtr hIcon);

        [DllImport("shell32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal extern static IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal extern static Int32 SendMessage(IntPtr hWnd, UInt32 wMsg, int wParam, int lParam);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal extern static IntPtr GetForegroundWindow();

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal extern static bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal extern static IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal extern static bool AttachThreadInput(IntPtr idAttach, IntPtr idAttachTo, bool fAttach);

        /// <summary>
        /// Reads the Extension value under HKEY_CLASSES_ROOT\MIME\Database\Content
        /// Type\&lt;type&gt;. Returns null for empty input, a missing key or a missing value; a
        /// value that is not a string makes the cast throw.
        /// </summary>
        internal static string GetExtensionFromMimeType(string mime_type)
        {
            if (String.IsNullOrEmpty(mime_type)) return null;

            string subkey = String.Format("MIME\\Database\\Content Type\\{0}", mime_type);
            using (RegistryKey key2 = Registry.ClassesRoot.OpenSubKey(subkey, false))
            {
                if (key2 != null)
                {
                    object val = key2.GetValue("Extension", null);
                    return (string)val;
                }
            }

            return null;
        }

        internal static bool OpenFile(IntPtr parent_handle, string file_path)
        {
            int result = Win32.ShellExecute(parent_handle.ToInt32(), "open", file_path, null, null, (int)ShowCommands.SHOWNORMAL);
            // ShellExecute returns a value above 32 on success; 32 and below are error codes.
            return result > 32;
        }
    }
}
