/*
 * Wraps a native window handle as a Windows Forms IWin32Window so it can serve as an owner where
 * Windows Forms expects one; FromActiveWindow uses the calling thread's active window from user32
 * GetActiveWindow.
 */
using System;
using System.Runtime.InteropServices;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Windows
{
    /// <summary>
    /// https://social.msdn.microsoft.com/Forums/vstudio/en-US/e8193f5b-5fd7-42a0-ae67-47d3f6d92cec/form-owned-by-wpf-window?forum=wpf
    /// </summary>
    internal class SimpleNativeWindow : System.Windows.Forms.IWin32Window
    {
        [DllImport("user32.dll")]
        static extern IntPtr GetActiveWindow();

        public SimpleNativeWindow(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        public static SimpleNativeWindow FromActiveWindow()
        {
            return new SimpleNativeWindow(GetActiveWindow());
        }
    }
}
