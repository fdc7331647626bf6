/*
 * Declares one COM method that converts a source file to a target path. It returns VARIANT_BOOL
 * and reports output pages and user cancellation through ref parameters, taking an originals
 * folder, a progress manager and an owner window handle along the way.
 */
using GalmeVik.Common;
using GalmeVik.Legacy;
using PriraTorFileType = ZenviVia.PriraTorFileType;
using GalmeVik.ProcessingInfo;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalmeVik.Rendering
{
    [ComVisible(true), Guid("B096CC66-EFDB-43A0-95BE-C240A4125EC6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRenderingCode
    {
        /// <summary>
        /// errors_folder_path and display_errors are optional, and display_errors defaults to true,
        /// so C# callers may leave both out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ConvertToTifOrMoveToErrorFolder(
            Common.AppContext app_context,
            string source_file_path,
            string target_file_path,
            ConvertToTiffOptions convert_options,
            PriraTorFileType treat_as_file_type,
            string originals_folder_path,
            ref DocumentBatch output_pages,
            ref bool user_cancelled,
            ProgressManager progress_manager,
            IntPtr owner_hwnd,
            string errors_folder_path = "",
            [MarshalAs(UnmanagedType.VariantBool)] bool display_errors = true
        );
    }
}
