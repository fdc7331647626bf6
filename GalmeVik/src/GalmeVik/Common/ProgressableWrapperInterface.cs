using System;
using System.Runtime.InteropServices;
using ZenviVia;

namespace GalmeVik.Common
{
    /// <summary>
    /// COM contract of ProgressableWrapper: set it up, then reach its IProgressable side.
    /// </summary>
    [Guid("6F2C8D41-3B7E-4A95-8E16-D04A9B2F5C73")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ProgressableWrapperInterface
    {
        void Initialise([MarshalAs(UnmanagedType.VariantBool)] bool show_progress_dialog, IntPtr parent_window_handle, PriraTorSettings_Class settings_file);

        IProgressable ProgressInterface { get; }
    }
}
