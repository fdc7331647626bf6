/*
 * Declares Win32 shell and window functions for platform invoke and wraps two of them. One looks
 * up the file extension for a MIME type in the registry, and the other opens a file with its
 * associated program.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PriraTor.Plugins.Common
{
	internal static class Win32
	{
		[DllImport("shell32.dll", EntryPoint = "ShellExecuteW", SetLastError = true)]
		internal static extern Int32 ShellExecute(Int32 hwnd, [MarshalAs(UnmanagedType.LPWStr)] String lpOperation, [MarshalAs(UnmanagedType.LPWStr)] String lpFile, [MarshalAs(UnmanagedType.LPWStr)] String lpParams, [MarshalAs(UnmanagedType.LPWStr)] String lpDirectory, Int32 nShowCmd);

		[DllImport("user32.dll", SetLastError = true)]
		internal static extern Boolean DestroyIcon(IntPtr hIcon);

		[DllImport("shell32.dll", SetLastError = true)]
		internal static extern IntPtr SHGetFileInfo([MarshalAs(UnmanagedType.LPWStr)] String pszPath, UInt32 dwFileAttributes, ref SHFILEINFO psfi, UInt32 cbFileInfo, UInt32 uFlags);

		[DllImport("user32.dll", SetLastError = true)]
		internal static extern Int32 SendMessage(IntPtr hWnd, UInt32 wMsg, Int32 wParam, Int32 lParam);

		[DllImport("user32.dll", SetLastError = true)]
		internal static extern IntPtr GetForegroundWindow();

		[DllImport("user32.dll", SetLastError = true)]
		internal static extern Boolean SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll", SetLastError = true)]
		internal static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);

		[DllImport("user32.dll", SetLastError = true)]
		internal static extern Boolean AttachThreadInput(IntPtr idAttach, IntPtr idAttachTo, Boolean fAttach);

		internal static String GetExtensionFromMimeType(String mime_type)
		{
			if (String.IsNullOrEmpty(mime_type))
			{
				return null;
			}

			// The key is looked up under HKEY_CLASSES_ROOT and opened read-only, with the MIME
			// type inserted into the path as given.
			String sub_key = String.Format(@"MIME\Database\Content Type\{0}", mime_type);

			using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(sub_key, false))
			{
				// Opening the registry key failed.
				if (key != null)
				{
					Object value = key.GetValue("Extension", null);
					// Returns null when the Extension value is absent; a value that is not a
					// string would make this cast throw.
					return (String)value;
				}
			}

			return null;
		}

		internal static Boolean OpenFile(IntPtr parent_handle, String file_path)
		{
			// Uses the "open" verb with no parameters or working directory and shows the window in
			// its normal state.
			Int32 result = ShellExecute(parent_handle.ToInt32(), "open", file_path, null, null, (Int32)ShowWindowCommands.SW_SHOWNORMAL);

			// ShellExecute signals success with a value above 32, and values of 32 or less are
			// error codes, so those return false.
			return (result > 32);
		}
	}
}
