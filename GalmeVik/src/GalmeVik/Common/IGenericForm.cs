/*
 * Declares a COM-visible form contract that exposes only a window handle and a Hide call.
 */
namespace GalmeVik.Common
{
    using GalmeVik.Settings;

    using System;
    using System.Runtime.InteropServices;

    /// <summary>The IGenericForm.</summary>
    [System.Runtime.InteropServices.Guid("41534813-6E9D-44c5-B90B-D5A4C57DC764")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGenericForm
    {
        /// <summary>
        /// The window handle is typed as int rather than IntPtr.
        /// </summary>
        int hWnd { get; }
        void Hide();
    }
}
