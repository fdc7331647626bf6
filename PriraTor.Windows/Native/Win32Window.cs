using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Windows.Native
{
    /// <summary>
    /// Reads the state of a window known only by its handle.
    /// </summary>
    public static class Win32Window
    {
        /// <summary>
        /// The window's bounds in screen pixels; empty when the handle names no window.
        /// </summary>
        public static Rectangle GetFormRectangle(IntPtr window_handle)
        {
            if (window_handle == IntPtr.Zero)
            {
                return Rectangle.Empty;
            }
            var control = Control.FromHandle(window_handle);
            if (control != null)
            {
                return control.Parent == null ? control.Bounds : control.RectangleToScreen(control.ClientRectangle);
            }
            try
            {
                if (NativeMethods.GetWindowRect(window_handle, out var rect))
                {
                    return Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
                }
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No native window manager here: only this process's own windows are known.
            }
            return Rectangle.Empty;
        }
    }
}
