/*
 * Defines the COM-visible contract through which unmanaged callers drive job work: output and
 * separator file naming, page and document deletion, redaction logging, polling and profiling,
 * file import, scanning and job buttons. An interface can hold no instance state, so each call
 * receives the job settings, application context, viewer, progress manager and owner window handle
 * it needs as parameters. Results come back through the return value, many of them as a
 * VARIANT_BOOL, and through ref parameters that are both read and written. Because the interface
 * is early-bound, member order and every parameter list form a binary contract with existing
 * callers.
 */
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.Legacy;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    using EnhanceProfile_Class = ZenviVia.EnhanceProfile_Class;
    using CombineFileOrders = ZenviVia.CombineFileOrders;
    using DocumentSources = PriraTor.Models.DocumentSources;
    /// <summary>
    /// The Guid fixes the interface ID that COM clients query for. InterfaceIsIUnknown exposes only
    /// a vtable with no IDispatch, so late-bound script callers cannot reach it, and each member's
    /// position sets its slot. Inserting, removing or reordering members shifts every later slot
    /// and breaks compiled clients, so new members belong at the end. The aliases declared just
    /// inside this namespace block let types from other namespaces appear here under short names,
    /// and they apply only within this block.
    /// </summary>
    [Guid("7415071F-07FF-4E19-AEA5-4EC0DBA40E3E"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface JobUtil_ClassInterface
    {
        /// <summary>
        /// Strings cross as BSTRs, the default for COM interop. The IntPtr handle is pointer-sized,
        /// so the same signature works in 32-bit and 64-bit processes. auto_create_subversion
        /// crosses as a 16-bit VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        string GetOutputFileName(string output_file_path, [MarshalAs(UnmanagedType.VariantBool)] bool auto_create_subversion, Job_Class current_job, IntPtr owner_hwnd);

        /// <summary>
        /// The return attribute is separate from any parameter attribute: it makes the result
        /// itself a VARIANT_BOOL, so unmanaged callers receive -1 for true and 0 for false rather
        /// than a 4-byte value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool EnhancementEnabledForDocumentSource(Job_Class current_job, DocumentSources document_source);

        string CurrentInputFolder(Job_Class job_settings, AppContext app_context);

        string CurrentOutputFolder(Job_Class job_settings, AppContext app_context);

        string GetWorkflowMetadataFilePathForJob(Job_Class job_settings, AppContext app_context);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool QaIsComplete(int batch_page_count, Job_Class job_settings, AppContext context);

        void ApplyPageSelectAction(PageSelectMenuActions menu_action, int current_page, int page_count, AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager);

        void CaptureSelectedImage(string image_type, Job_Class job_settings, AppContext app_context, ProgressManager progress_manager, IntPtr owner_handle);

        PriraTorImagingOptions CreateJobImagingOptions(Job_Class job_settings);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SavePageAsSeparator(ILegacyImage legacy_image, Job_Class job_settings, string separator_folder_path, [MarshalAs(UnmanagedType.VariantBool)] bool is_barcode_separator, IntPtr owner_handle);

        void DisplayDocumentProperties(IMainViewer main_viewer, ILegacyImage legacy_image, Job_Class job_settings, AppContext app_context, int page_number, int current_document_output_page_count, [MarshalAs(UnmanagedType.VariantBool)] bool is_kfi_processing, Kfi_Class kfi_settings, int field_index, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ResetJobBatchDocIDs(Job_Class job_settings);

        string GetSeparatorFileName(string separator_path, string separator_folder_path, [MarshalAs(UnmanagedType.VariantBool)] bool is_barcode_separator, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DeleteCurrentImportFolderDocument(Job_Class job_settings, AppContext app_context, [MarshalAs(UnmanagedType.VariantBool)] bool update_audit_database, string file_created_date);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowJobCombinePrompt(Job_Class job_settings, AppContext app_context, IntPtr owner_handle, int file_count, [MarshalAs(UnmanagedType.VariantBool)] ref bool insert_separators, ref CombineFileOrders combine_order);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool KeepPolling(Job_Class job_settings, AppContext app_context);

        void ShowGalvelorOcrDialog(Job_Class job_settings, IntPtr owner_handle, AppContext app_context, ProgressManager progress_manager);

        EnhanceProfile_Class GetCurrentEnhancementProfile(Job_Class job_settings, AppContext app_context);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DetermineWhichDocumentsToDelete(Job_Class job_settings, AppContext app_context, ref int start_delete_page, ref int end_delete_page);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SelectAndExecuteReleaseAction(bool force_delete_of_imported_folder_file, string file_created_date, Job_Class job_settings, AppContext app_context, IntPtr owner_handle, [MarshalAs(UnmanagedType.VariantBool)] ref bool save_image_only);

        /// <summary>
        /// The redaction rectangle arrives as four separate 32-bit ints in left, top, right, bottom
        /// order. Because COM binds by position, swapping them on either side transposes
        /// coordinates without any error being raised.
        /// </summary>
        void UpdateRedactionLogfile(AppContext app_context, string redaction_type, int redaction_backstyle, string reason_code, string search_word, int page_number, int red_left, int red_top, int red_right, int red_bottom);

        void RemoveRedactionLogfile(AppContext app_context);

        void WriteWorkingBarcodeIndexFile(Job_Class job_settings, AppContext app_context);

        void ReportAndClearFolderImportErrors(Job_Class job_settings, AppContext app_context);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InsertSeparatorsUsingFormsRecognition(string tiff_file_path, Job_Class primary_job, AppContext app_context, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool FindSeparatorPages([MarshalAs(UnmanagedType.VariantBool)] bool allow_fixed_page_count, int ignore_erased_pixel_count, int start_page, AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CopyProblemImage(AppContext app_context, IMainViewer main_viewer, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DeletePages(int first_delete_page, int last_delete_page, [MarshalAs(UnmanagedType.VariantBool)] bool using_tagged_files, [MarshalAs(UnmanagedType.VariantBool)] bool confirm_separators, [MarshalAs(UnmanagedType.VariantBool)] bool reselect_pages, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DeleteDocumentWithPage(int batch_page_number, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DeleteRemainingPages(int first_page_to_delete, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DeleteBlankPages([MarshalAs(UnmanagedType.VariantBool)] bool hide_prompts, GalmeVik.ProcessingInfo.DocumentBatch document_batch, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DeleteNewBlankPagesOnly(GalmeVik.ProcessingInfo.DocumentBatch document_batch, EnhanceProfile_Class enhancement_profile, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DeletePagesWithPrompt(int first_page_to_delete, int last_page_to_delete, int page_count, [MarshalAs(UnmanagedType.VariantBool)] bool confirm_separators, [MarshalAs(UnmanagedType.VariantBool)] bool reselect_pages, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool JumpToDocument(int current_page_number, ListLocations document_location, AppContext app_context, IMainViewer main_viewer);

        /// <summary>
        /// The int array return crosses COM by default as a SAFEARRAY of 32-bit ints, which the
        /// unmanaged caller receives and owns.
        /// </summary>
        int[] CreatePageRange(int start_page, int page_count);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool StartProfiling([MarshalAs(UnmanagedType.VariantBool)] bool use_proxy_timer, ProfileContext current_context, [MarshalAs(UnmanagedType.VariantBool)] bool redirect_to_email, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, DocumentRedirectTriggers document_redirect_trigger, ProgressManager progress_manager, IntPtr owner_handle, [MarshalAs(UnmanagedType.VariantBool)] ref bool user_cancelled, [MarshalAs(UnmanagedType.VariantBool)] ref bool started_profiling_next_document);

        /// <summary>
        /// DoPolling and several later members take the same run of viewer, field info, field
        /// panel, OCR utility, progress manager and owner handle parameters, so the caller provides
        /// every collaborator on each call.
        /// </summary>
        void DoPolling([MarshalAs(UnmanagedType.VariantBool)] bool can_activate_profile_timer, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowUI(Job_Class job_settings, AppContext app_context);

        void ProcessSubmit(Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, ProcessingInfo.DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool FileImport(int target_page, DocumentAction_Enum default_document_action, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool LaunchJobFromJobButtons(string job_name, DocumentSources document_source, DocumentAction_Enum document_action, string scan_profile, AppContext app_context, ProcessingInfo.DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowJobForm(JobFormRestrictions_Enum form_restrictions, DocumentAction_Enum document_action, int starting_page, int pages_to_scan, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DisplayJobButtons(AppContext app_context, IMainViewer main_viewer);

        void AppendSelection(Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        void SetScannerName(string scanner_name, Job_Class job_settings, AppContext app_context, IMainViewer main_viewer);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ScannerIsSelected(string scanner_name);

        void SaveImageOnly(SaveModes save_mode, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool JobUsesBarcodeSeparators(Job_Class job_settings);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool JobUsesSeparatorPages(Job_Class job_settings);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool JobAllowsBarcodeSeparators(AppContext app_context, Job_Class job_settings);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool JobAllowsSeparatorPages(AppContext app_context, Job_Class job_settings);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RunJobButton(int button_index, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        void LoadJobButtonNames(AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool JobButtonsShouldBeShown(AppContext app_context, IMainViewer main_viewer);

        void ShowJobAdminForm(AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, Controls.IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
    }
}
