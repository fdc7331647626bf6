/*
 * Declares a COM-visible, IUnknown-based set of dialog and window helpers. Most members take both
 * an owner window handle and an AppContext. Results come back through the return value together
 * with ref or out parameters. Flags and returns marked VariantBool cross COM as VARIANT_BOOL,
 * where true is -1 and false is 0.
 */
namespace GalmeVik.Common
{
    using POINTAPI = ZenviVia.POINTAPI;
    using System;
    using System.Runtime.InteropServices;

    using GalmeVik.Dialogs;
    using GalmeVik.Legacy;
    using GalmeVik.Printing;
    using GalmeVik.Rendering;

    /// <summary>
    /// The Dialog_ClassInterface interface.
    /// </summary>
    [Guid("937A4A41-1CF3-4a98-B31D-E2E54BD16484")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Dialog_ClassInterface
    {
        /// <summary>
        /// The caller seeds first_page and last_page by reference and reads them back after the
        /// call; document_page_count is passed alongside them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowSelectPagesDialog(IntPtr owner_handle, AppContext app_context, string select_type, ref int first_page, ref int last_page, int document_page_count, [MarshalAs(UnmanagedType.VariantBool)]bool single_page_only);

        /// <summary>
        /// Besides the bool return, three values come back by reference: the barcode_annotated
        /// flag, the image file path and the POINTAPI offset.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowBarcodePrintingFormForAnnotation(IntPtr owner_handle, AppContext app_context, ReplacePlaceholderSettings replace_settings, [MarshalAs(UnmanagedType.VariantBool)]ref bool barcode_annotated, ref string barcode_image_filepath, ref POINTAPI barcode_offset);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowAboutForm(IntPtr owner_hwnd, AppContext app_context);

        /// <summary>
        /// The last two parameters are optional, defaulting to a modeless window and to keeping the
        /// file when the viewer closes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowSecondaryViewerForm(AppContext app_context, IntPtr owner_handle, string image_file_path, int page_number, [MarshalAs(UnmanagedType.VariantBool)]bool read_only, string alternate_title_text, [MarshalAs(UnmanagedType.VariantBool)]bool show_modeless = true, [MarshalAs(UnmanagedType.VariantBool)]bool delete_file_on_close = false);

        /// <summary>
        /// Takes a raw DIB handle instead of a file path, so the caller keeps the image in memory
        /// rather than on disk.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowHdibInSecondaryViewer(AppContext app_context, IntPtr owner_handle, IntPtr image_hdib, string alternate_title_text, [MarshalAs(UnmanagedType.VariantBool)]bool show_modeless = true);

        /// <summary>
        /// Returns an int result, and the stamp text comes back through the ref parameter.
        /// </summary>
        int ShowRubberStampDialogAndGetStampText(IntPtr owner_handle, AppContext app_context, ref string stamp_text, string date_placeholder, string datetime_placeholder);

        /// <summary>
        /// The zoom factor comes back as a string, while the starting value is passed as an int.
        /// </summary>
        string InputZoomFormGetZoomFactor(IntPtr owner_hwnd, AppContext app_context, int initial_value);

        /// <summary>
        /// Takes captions for up to three buttons and a cancel_button_index, and returns an int.
        /// </summary>
        int BasicCustomMessageBox(AppContext app_context, IntPtr owner_handle, string prompt_text, string left_caption, string middle_caption, string right_caption, int icon_image, int cancel_button_index, string dialog_caption);

        bool ShowLicensingForm(IntPtr owner_handle, AppContext app_context);

        void RunAuditReportingForm(AppContext app_context, IMainViewer main_viewer, IntPtr owner_handle, string report_name = null);

        /// <summary>
        /// first_source_page, first_target_page and pages_to_move are all in-out values beside the
        /// int return.
        /// </summary>
        int ShowMoveForm(AppContext app_context, IntPtr owner_hwnd, int page_count, int current_page, ref int first_source_page, ref int first_target_page, ref int pages_to_move);

        int ShowStartupHintsForm(AppContext app_context, System.IntPtr owner_hwnd);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowWindowsPrintDialog(IntPtr owner_hwnd);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowPrintDialog(IntPtr owner_hwnd, AppContext app_context, ref PrintDialogOptions print_options);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowOptionsForm(IntPtr owner_handle, AppContext app_context);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowRedactForm(IntPtr owner_handle, AppContext app_context, IMainViewer main_viewer, ProgressManager progress_manager);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowImportExportForm(IntPtr owner_handle, [MarshalAs(UnmanagedType.VariantBool)]bool is_export_mode, AppContext app_context);

        int ShowLayersForm(IntPtr owner_handle, ILayersCode layers_interface, AppContext app_context);

        void ShowDictionaryManagementForm(IntPtr owner_hwnd, AppContext app_context, SpellChecker spell_checker);

        OIFileDialog NewOpenFileDialog();

        OIFileDialog NewSaveFileDialog();

        /// <summary>
        /// By default the notification fades over 2000 ms with 50 ms animation steps.
        /// </summary>
        void ShowFadingNotification(string notification_text, IntPtr owner_hwnd, int fade_duration = 2000, int animation_interval = 50, [MarshalAs(UnmanagedType.VariantBool)]bool use_error_theme = false);

        /// <summary>
        /// The process id is returned as an IntPtr rather than an int.
        /// </summary>
        IntPtr GetProcessId(IntPtr window_handle);

        /// <summary>
        /// Both found values are out parameters; only_belonging_to_pid is passed as an IntPtr,
        /// matching the return type of GetProcessId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool FindWindowTextLike(string search_text, IntPtr hwnd_start, IntPtr only_belonging_to_pid, out string found_window_text, out IntPtr found_window_hwnd);

        /// <summary>
        /// Reads a stored position for form_name; window_state is passed by reference so it can
        /// carry a state back to the caller.
        /// </summary>
        Rect GetFormPositionRectFromhWnd(string form_name, IntPtr window_handle, ref int window_state, [MarshalAs(UnmanagedType.VariantBool)]bool allow_resize, AppContext app_context);

        /// <summary>
        /// The counterpart of GetFormPositionRectFromhWnd, keyed by the same form_name and
        /// allow_resize values; restore_bounds is passed by reference.
        /// </summary>
        void SaveFormPositionSettingsByhWnd(string form_name, IntPtr window_handle, int window_state, ref Rect restore_bounds, [MarshalAs(UnmanagedType.VariantBool)]bool allow_resize, AppContext app_context);

        /// <summary>
        /// user_value is in-out: it supplies the initial text and carries back the entered text.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InputBox(string prompt_text, string window_title, ref string user_value, IntPtr owner_handle);
    }
}
