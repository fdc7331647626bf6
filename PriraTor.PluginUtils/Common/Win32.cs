/*
 * Declares the user32 and shell32 P/Invoke signatures and the values passed to them, with
 * SHFILEINFO aliased for the whole project from PriraTor.Plugins.Common so that struct is what
 * SHGetFileInfo fills by ref.
 */
global using SHFILEINFO = PriraTor.Plugins.Common.SHFILEINFO;
using System;
using System.Runtime.InteropServices;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// The native Windows calls FormCode makes (shellapi.h / winuser.h values); SHFILEINFO is the
	/// one in PriraTor.Plugins.Common.
	/// </summary>
	internal static class Win32
	{
		public enum Msgs : uint { WM_SETREDRAW = 0x000B }

		public enum BOOL { FALSE = 0, TRUE = 1 }

		public const uint FILE_ATTRIBUTE_NORMAL = 0x80;

		/// <summary>
		/// With WM_SETREDRAW, a wParam of BOOL.FALSE stops the window repainting and BOOL.TRUE
		/// turns repainting back on.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		public static extern int SendMessage(IntPtr hWnd, uint wMsg, int wParam, int lParam);

		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

		/// <summary>
		/// Frees icon handles that SHGetFileInfo returns when SHGFI_ICON is set.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool DestroyIcon(IntPtr hIcon);
	}

	[Flags]
	internal enum SHGetFileInfoFlags : uint
	{
		/// <summary>
		/// Zero, so large is what you get whenever SHGFI_SMALLICON is not set.
		/// </summary>
		SHGFI_LARGEICON = 0x000,
		SHGFI_SMALLICON = 0x001,
		/// <summary>
		/// Makes SHGetFileInfo use the passed attributes, such as FILE_ATTRIBUTE_NORMAL, instead of
		/// reading the path, so the file need not exist.
		/// </summary>
		SHGFI_USEFILEATTRIBUTES = 0x010,
		SHGFI_ICON = 0x100
	}
}
