using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Helper class that works around issues with window parenting, window managers, and
    /// taskbar icon appearance. Apparently Windows really likes to have a "visible, hidden"
    /// window as the owner for popup windows that don't appear on the taskbar; without
    /// using a window owner the popup window icon may or may not show up in the taskbar
    /// depending on the window manager in use and the phase of the moon.
    /// </summary>

    [SecuritySafeCritical]
    public static class TaskbarIconHelper
    {
        #region Utility Methods

        /// <summary>
        /// Cached after the first lookup. If Form has no such non-public field, null is stored and
        /// the lookup repeats on every call.
        /// </summary>
        static FieldInfo _ownerWindowFieldInfo;
        static NativeWindow EnsureOwnerWindow(Form form)
        {
            if (_ownerWindowFieldInfo == null)
            {
                _ownerWindowFieldInfo = typeof (Form).GetField("ownerWindow",
                                                               BindingFlags.Instance | BindingFlags.NonPublic);
            }

            // Returns null when the field is missing or does not hold a NativeWindow.
            return _ownerWindowFieldInfo?.GetValue(form) as NativeWindow;
        }

        public static void ResetTaskbarIcon(Form form)
        {
            // Only forms hidden from the taskbar are touched; a null form also returns here.
            if (form?.ShowInTaskbar ?? true)
                return;

            var ownerWindow = EnsureOwnerWindow(form);
            // The owner window may not exist or may not have a handle yet; nothing is sent in
            // either case.
            if (ownerWindow != null && ownerWindow.Handle != System.IntPtr.Zero)
            {
                UnsafeNativeMethods.SendMessage(ownerWindow.Handle, 0x0080, 1, System.IntPtr.Zero);
            }
        }

        static class UnsafeNativeMethods
        {
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            internal static extern System.IntPtr SendMessage(System.IntPtr hWnd, int msg, int wParam, System.IntPtr lParam);
        }

        #endregion
    }
}
