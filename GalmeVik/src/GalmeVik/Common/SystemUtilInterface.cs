/*
 * COM contract for system helpers: a Windows version name, a memory-usage debug call and closing a
 * window by handle.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("ABDF6597-7DDA-4446-B6A7-25D8B6B85C9B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface SystemUtilInterface
    {
        string WindowsVersionName { get; }
        void DebugMemoryUsage();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CloseWindow(IntPtr window_handle);
    }
}
