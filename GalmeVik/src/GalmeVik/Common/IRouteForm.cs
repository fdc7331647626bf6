/*
 * Declares a routing status dialog for COM: shown modally or modelessly over a parent window
 * handle, updated field by field, refreshed and closed, with StopRequested read back.
 */
using System.Runtime.InteropServices;
using System;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("0E2CA92A-6265-4B4D-AB8D-7AFE159B7220"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRouteForm
    {
        /// <summary>
        /// processing_action comes back by reference beside the Int32 result, and restricted_mode
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        Int32 ShowDialogModal(Int32 parent_form_hwnd, string form_caption, [MarshalAs(UnmanagedType.VariantBool)]bool restricted_mode, ref RouteFormAction_Enum processing_action);

        void ShowDialog(Int32 parent_form_hwnd, string form_caption);

        bool StopRequested { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        Int32 WindowHandle { get; }

        void SetRouteName(string route_name);

        void SetJobStatus(string status_message);

        void SetDocumentCount(System.Int32 document_count);

        void SetFileName(string file_path);

        void SetMatchLabel(string match_label);

        void SetMatchValue(string match_value);

        void SetOcrText(string ocr_text);

        /// <summary>
        /// The image arrives as an integer handle, not an object.
        /// </summary>
        void SetTempImage(Int32 image_handle);

        void ClearTempImage();

        void RefreshDialog();

        void CloseDialog();

    }
}
