using System;
using System.Windows.Forms;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// A window's handle, taken on the window's own thread, so a login window shown from another
    /// thread can still name it as owner.
    /// </summary>
    public class SafeWindowHandle : IWin32Window
    {
        SafeWindowHandle(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        /// <summary>
        /// Null when there is no window.
        /// </summary>
        public static SafeWindowHandle FromWindow(IWin32Window window)
        {
            return window == null ? null : new SafeWindowHandle(window.Handle);
        }
    }
}
