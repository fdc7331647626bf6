using System;
using System.Windows.Forms;

using GalmeVik.Interop;
using GalmeVik.Dialogs;

namespace GalmeVik.Common
{
    /// <summary>Wraps a window handle into an IWin32Window object.</summary> 
    /// <remarks>Note: This class is not complete as IWin32Window has only one property</remarks>
    internal class SimpleNativeWindow : IWin32Window
    {
        private IntPtr _windowHandle;

        /// <summary>
        /// The int constructor supports handles passed as 32-bit integers.
        /// </summary>
        public SimpleNativeWindow(int window_handle)
        {
            _windowHandle = new IntPtr(window_handle);
        }

        public SimpleNativeWindow(IntPtr window_handle)
        {
            _windowHandle = window_handle;
        }

        public IntPtr Handle => _windowHandle;

        /// <summary>
        /// A zero handle gives null rather than a wrapper around an empty handle.
        /// </summary>
        public static SimpleNativeWindow FromHandle(IntPtr window_handle)
        {
            return window_handle != IntPtr.Zero ? new SimpleNativeWindow(window_handle) : null;
        }

        public static SimpleNativeWindow FromActiveWindow()
        {
            try
            {
                return FromHandle(UnsafeNativeMethods.GetActiveWindow());
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No active window to read outside Windows.
                return null;
            }
        }

        /// <summary>
        /// Falls back to the active window when the given handle is zero; the result can still be
        /// null if no window is active.
        /// </summary>
        public static SimpleNativeWindow FromHandleOrActive(IntPtr window_handle)
        {
            return FromHandle(window_handle) ?? FromActiveWindow();
        }

        public static SimpleNativeWindow FromInt32(int window_handle)
        {
            return window_handle != 0 ? new SimpleNativeWindow(window_handle) : null;
        }

        /// <summary>
        /// Assigns a valid owner instance if possible, otherwise returns null
        /// </summary>
        /// <returns></returns>
        internal static IWin32Window UnsureOwner()
        {
            return FromActiveWindow();
        }
    }
}
