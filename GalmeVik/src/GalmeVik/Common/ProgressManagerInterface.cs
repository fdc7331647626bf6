/*
 * COM contract for a progress manager that creates per-item progress objects and closes its form,
 * with VARIANT_BOOL Headless and CanShowDialog flags.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("045AFC73-ECD6-447A-9CAF-D9048432F5B5")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ProgressManagerInterface
    {
        bool Headless { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        bool CanShowDialog { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// Optional arguments default to an empty title and message and a 0-of-100 range.
        /// </summary>
        ItemProgress CreateItem(IntPtr owner_handle, string item_title = "", string status_message = "", int status_max = 100, int status_value = 0);
        void CloseForm();
    }
}
