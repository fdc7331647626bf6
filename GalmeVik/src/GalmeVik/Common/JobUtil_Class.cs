/*
 * Exposes job operations to COM callers through JobUtil_ClassInterface, with every member acting
 * as a thin adapter over static helpers. A call arrives with COM-side wrappers and raw window
 * handles. The adapter unwraps Job_Class, Kfi_Class and EnhanceProfile_Class to their Model and
 * turns handles into SimpleNativeWindow owners. It also converts enums, ints and sequences to the
 * forms each side expects, then forwards to Common.JobUtil, ScanningUtil or JobButtonsUtil. The
 * class keeps no state of its own, so any required call order is whatever the forwarded helpers
 * demand. Results mostly come back as the helper returned them, except where a model, enum or
 * sequence is rewrapped for the COM side.
 */
using System.Runtime.InteropServices;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.KFI;
using GalmeVik.Controls;
using GalmeVik.Recognition;
using GalmeVik.Imaging;
using GalmeVik.Legacy;
using GalmeVik.ProcessingInfo;

using GalmeVik.Scanning;
using System.Linq;

namespace GalmeVik.Common
{
    using EnhanceProfile_Class = ZenviVia.EnhanceProfile_Class;
    using CombineFileOrders = ZenviVia.CombineFileOrders;
    using DocumentSources = PriraTor.Models.DocumentSources;
    /// <summary>
    /// The fixed Guid identifies the class to COM registration, so changing it means existing
    /// registrations no longer point at this class. ClassInterfaceType.None generates no class
    /// interface, so COM callers bind only through JobUtil_ClassInterface.
    /// </summary>
    [Guid("BB1CF038-DDFA-45B6-8075-59CBACEF2D11")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class JobUtil_Class : JobUtil_ClassInterface
    {
        /// <summary>
        /// Like every member taking a wrapper, this one reads .Model with no check, so a null
        /// Job_Class throws before the helper runs.
        /// </summary>
        string JobUtil_ClassInterface.GetOutputFileName(string output_file_path, bool auto_create_subversion, Job_Class current_job, System.IntPtr owner_hwnd)
        {
            // Only this member passes its path through NonNull before forwarding. Other string
            // arguments in this class reach the helpers as received.
            return Common.JobUtil.GetOutputFileName(output_file_path.NonNull(), auto_create_subversion, current_job.Model, SimpleNativeWindow.FromHandle(owner_hwnd));
        }

        bool JobUtil_ClassInterface.EnhancementEnabledForDocumentSource(Job_Class current_job, DocumentSources document_source)
        {
            return Common.JobUtil.EnhancementEnabledForDocumentSource(current_job.Model, document_source);
        }

        string JobUtil_ClassInterface.CurrentInputFolder(Job_Class job_settings, AppContext app_context)
        {
            return Common.JobUtil.CurrentInputFolder(job_settings.Model, app_context);
        }

        string JobUtil_ClassInterface.CurrentOutputFolder(Job_Class job_settings, AppContext app_context)
        {
            return Common.JobUtil.CurrentOutputFolder(job_settings.Model, app_context);
        }

        string JobUtil_ClassInterface.GetWorkflowMetadataFilePathForJob(Job_Class job_settings, AppContext app_context)
        {
            return Common.JobUtil.GetWorkflowMetadataFilePathForJob(job_settings.Model, app_context);
        }

        bool JobUtil_ClassInterface.QaIsComplete(int batch_page_count, Job_Class job_settings, AppContext context)
        {
            // QA counts as complete when GetPageIndexesNeedingQa yields nothing. With 5 pages and
            // no indexes returned the result is true; a single returned index makes it false. Any
            // stops at the first element, so the sequence is not enumerated past it.
            return Common.JobUtil.GetPageIndexesNeedingQa(batch_page_count, job_settings.Model, context).Any() == false;
        }

        void JobUtil_ClassInterface.ApplyPageSelectAction(PageSelectMenuActions menu_action, int current_page, int page_count, AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            Common.JobUtil.ApplyPageSelectAction(menu_action, current_page, page_count, app_context, job_settings.Model, main_viewer, progress_manager);
        }

        void JobUtil_ClassInterface.CaptureSelectedImage(string image_type, Job_Class job_settings, AppContext app_context, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            // image_type goes through as received. The handle becomes the owner window, so any
            // dialog the helper shows is parented to the caller's window.
            Common.JobUtil.CaptureSelectedImage(image_type, job_settings.Model, app_context, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        PriraTorImagingOptions JobUtil_ClassInterface.CreateJobImagingOptions(Job_Class job_settings)
        {
            return Common.JobUtil.CreateJobImagingOptions(job_settings.Model);
        }

        bool JobUtil_ClassInterface.SavePageAsSeparator(ILegacyImage legacy_image, Job_Class job_settings, string separator_folder_path, bool is_barcode_separator, System.IntPtr owner_handle)
        {
            return Common.JobUtil.SavePageAsSeparator(legacy_image, job_settings.Model, separator_folder_path, is_barcode_separator, SimpleNativeWindow.FromHandle(owner_handle));
        }

        void JobUtil_ClassInterface.DisplayDocumentProperties(IMainViewer main_viewer, ILegacyImage legacy_image, Job_Class job_settings, AppContext app_context, int page_number, int current_document_output_page_count, bool is_kfi_processing, Kfi_Class kfi_settings, int field_index, System.IntPtr owner_handle)
        {
            // kfi_settings is unwrapped along with the job even when is_kfi_processing is false,
            // so it must be non-null on every call.
            Common.JobUtil.DisplayDocumentProperties(main_viewer, legacy_image, job_settings.Model, app_context, page_number, current_document_output_page_count, is_kfi_processing, kfi_settings.Model, field_index, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.ResetJobBatchDocIDs(Job_Class job_settings)
        {
            return Common.JobUtil.ResetJobBatchDocIDs(job_settings.Model);
        }

        string JobUtil_ClassInterface.GetSeparatorFileName(string separator_path, string separator_folder_path, bool is_barcode_separator, System.IntPtr owner_handle)
        {
            return Common.JobUtil.GetSeparatorFileName(separator_path, separator_folder_path, is_barcode_separator, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.DeleteCurrentImportFolderDocument(Job_Class job_settings, AppContext app_context, bool update_audit_database, string file_created_date)
        {
            return Common.JobUtil.DeleteCurrentImportFolderDocument(job_settings.Model, app_context, update_audit_database, file_created_date);
        }

        bool JobUtil_ClassInterface.ShowJobCombinePrompt(Job_Class job_settings, AppContext app_context, System.IntPtr owner_handle, int file_count, ref bool insert_separators, ref CombineFileOrders legacy_combine_order)
        {
            // The incoming value is cast by its underlying number into the PriraTor.Models enum.
            // Because the helper takes it as out, the helper must assign its own value before
            // reading it.
            var model_combine_order = (PriraTor.Models.CombineFileOrders) legacy_combine_order;
            // insert_separators is a ref parameter passed straight into an out slot, so whatever
            // the helper assigns lands directly in the COM caller's variable.
            var combine_continued = Common.JobUtil.ShowJobCombinePrompt(job_settings.Model, app_context, SimpleNativeWindow.FromHandle(owner_handle), file_count, out insert_separators, out model_combine_order);
            // The helper's choice is cast back by number to the ZenviVia enum so the caller sees
            // it in its own type. Matching members therefore depend on both enums sharing the same
            // underlying values.
            legacy_combine_order = (CombineFileOrders) model_combine_order;
            return combine_continued;
        }

        bool JobUtil_ClassInterface.KeepPolling(Job_Class job_settings, AppContext app_context)
        {
            return Common.JobUtil.KeepPolling(job_settings.Model, app_context);
        }

        void JobUtil_ClassInterface.ShowGalvelorOcrDialog(Job_Class job_settings, System.IntPtr owner_handle, AppContext context, ProgressManager progress_manager)
        {
            // Unlike the other members, this one builds the owner window with FromHandleOrActive
            // rather than FromHandle.
            Common.JobUtil.ShowGalvelorOcrDialog(job_settings.Model, SimpleNativeWindow.FromHandleOrActive(owner_handle), context, progress_manager);
        }

        EnhanceProfile_Class JobUtil_ClassInterface.GetCurrentEnhancementProfile(Job_Class job_settings, AppContext app_context)
        {
            // Each call builds a new EnhanceProfile_Class around the model profile the helper
            // returns, so two calls give two distinct wrapper objects.
            return new EnhanceProfile_Class(Common.JobUtil.GetCurrentEnhancementProfile(job_settings.Model, app_context));
        }

        bool JobUtil_ClassInterface.DetermineWhichDocumentsToDelete(Job_Class job_settings, AppContext app_context, ref int start_delete_page, ref int end_delete_page)
        {
            // The page bounds are ref here for COM but out on the helper. The helper therefore
            // assigns both, and it cannot read the values the caller passed in.
            return Common.JobUtil.DetermineWhichDocumentsToDelete(job_settings.Model, app_context, out start_delete_page, out end_delete_page);
        }

        bool JobUtil_ClassInterface.SelectAndExecuteReleaseAction(bool force_delete_of_imported_folder_file, string file_created_date, Job_Class job_settings, AppContext app_context, System.IntPtr owner_handle, ref bool save_image_only)
        {
            // save_image_only is likewise ref here and out on the helper, so the caller's value is
            // always replaced by what the helper sets.
            return Common.JobUtil.SelectAndExecuteReleaseAction(force_delete_of_imported_folder_file, file_created_date, job_settings.Model, app_context, SimpleNativeWindow.FromHandle(owner_handle), out save_image_only);
        }

        void JobUtil_ClassInterface.UpdateRedactionLogfile(AppContext app_context, string redaction_type, int redaction_backstyle, string reason_code, string search_word, int page_number, int red_left, int red_top, int red_right, int red_bottom)
        {
            // The raw int becomes a BackStyle by a numeric cast, and an int outside the enum's
            // defined members still casts. The four edges become a Rectangle through FromLTRB:
            // left 10, top 20, right 110, bottom 70 gives X 10, Y 20, width 100, height 50.
            Common.JobUtil.UpdateRedactionLogfile(app_context, redaction_type, (Drarivan.NotateXpressSdk.BackStyle) redaction_backstyle, reason_code, search_word, page_number, System.Drawing.Rectangle.FromLTRB(red_left, red_top, red_right, red_bottom));
        }

        void JobUtil_ClassInterface.RemoveRedactionLogfile(AppContext app_context)
        {
            Common.JobUtil.RemoveRedactionLogfile(app_context);
        }

        void JobUtil_ClassInterface.WriteWorkingBarcodeIndexFile(Job_Class job_settings, AppContext app_context)
        {
            // The working barcode index file is written from the job model and context alone;
            // nothing is returned, so the caller gets no success result from this member.
            Common.JobUtil.WriteWorkingBarcodeIndexFile(job_settings.Model, app_context);
        }

        void JobUtil_ClassInterface.ReportAndClearFolderImportErrors(Job_Class job_settings, AppContext app_context)
        {
            // No result comes back either: reporting and clearing both happen inside the helper,
            // so a second call sees whatever state the first one left.
            Common.JobUtil.ReportAndClearFolderImportErrors(job_settings.Model, app_context);
        }


        /// <summary>
        /// This forwards to JobUtil by its short name. Within the GalmeVik.Common namespace that is
        /// the same type the other members reach as Common.JobUtil.
        /// </summary>
        bool JobUtil_ClassInterface.InsertSeparatorsUsingFormsRecognition(string tiff_file_path, Job_Class primary_job, AppContext app_context, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            return JobUtil.InsertSeparatorsUsingFormsRecognition(tiff_file_path, primary_job.Model, app_context, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.FindSeparatorPages(bool allow_fixed_page_count, int ignore_erased_pixel_count, int start_page, AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            return Common.JobUtil.FindSeparatorPages(allow_fixed_page_count, ignore_erased_pixel_count, start_page, app_context, job_settings.Model, main_viewer, progress_manager);
        }

        bool JobUtil_ClassInterface.CopyProblemImage(AppContext app_context, IMainViewer main_viewer, System.IntPtr owner_handle)
        {
            return Common.JobUtil.CopyProblemImage(app_context, main_viewer, SimpleNativeWindow.FromHandle(owner_handle));
        }

        /// <summary>
        /// The delete members differ only in which page bounds and flags they carry. Each passes
        /// the context and viewer through and returns the helper's bool unchanged.
        /// </summary>
        bool JobUtil_ClassInterface.DeletePages(int first_delete_page, int last_delete_page, bool using_tagged_files, bool confirm_separators, bool reselect_pages, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings)
        {
            return Common.JobUtil.DeletePages(first_delete_page, last_delete_page, using_tagged_files, confirm_separators, reselect_pages, app_context, main_viewer, job_settings.Model);
        }

        bool JobUtil_ClassInterface.DeleteDocumentWithPage(int batch_page_number, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings)
        {
            return Common.JobUtil.DeleteDocumentWithPage(batch_page_number, app_context, main_viewer, job_settings.Model);
        }

        bool JobUtil_ClassInterface.DeleteRemainingPages(int first_page_to_delete, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings)
        {
            return Common.JobUtil.DeleteRemainingPages(first_page_to_delete, app_context, main_viewer, job_settings.Model);
        }

        bool JobUtil_ClassInterface.DeleteBlankPages(bool hide_prompts, DocumentBatch document_batch, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            // hide_prompts and document_batch go through untouched, and the owner window is built
            // here only for the prompts the helper may show.
            return Common.JobUtil.DeleteBlankPages(hide_prompts, document_batch, app_context, main_viewer, job_settings.Model, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.DeleteNewBlankPagesOnly(DocumentBatch document_batch, EnhanceProfile_Class enhancement_profile, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            // Both the job and the enhancement profile wrappers are unwrapped here, so
            // enhancement_profile must be non-null as well.
            return Common.JobUtil.DeleteNewBlankPagesOnly(document_batch, enhancement_profile.Model, app_context, main_viewer, job_settings.Model, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.DeletePagesWithPrompt(int first_page_to_delete, int last_page_to_delete, int page_count, bool confirm_separators, bool reselect_pages, AppContext app_context, IMainViewer main_viewer, Job_Class job_settings, System.IntPtr owner_handle)
        {
            return Common.JobUtil.DeletePagesWithPrompt(first_page_to_delete, last_page_to_delete, page_count, confirm_separators, reselect_pages, app_context, main_viewer, job_settings.Model, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.JumpToDocument(int current_page_number, ListLocations document_location, AppContext app_context, IMainViewer main_viewer)
        {
            return Common.JobUtil.JumpToDocument(current_page_number, document_location, app_context, main_viewer);
        }

        int[] JobUtil_ClassInterface.CreatePageRange(int start_page, int page_count)
        {
            // The helper's sequence is materialized with ToArray so COM receives a plain int
            // array. If the helper yields no pages, the caller gets an empty array.
            return Common.JobUtil.CreatePageRange(start_page, page_count).ToArray();
        }

        bool JobUtil_ClassInterface.StartProfiling(bool use_proxy_timer, ProfileContext current_context, bool redirect_to_email, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, DocumentRedirectTriggers document_redirect_trigger, ProgressManager progress_manager, System.IntPtr owner_handle, ref bool user_cancelled, ref bool started_profiling_next_document)
        {
            // Both flags stay ref all the way down, so the helper can read the caller's current
            // values as well as change them.
            return Common.JobUtil.StartProfiling(use_proxy_timer, current_context, redirect_to_email, job_settings.Model, kfi_settings.Model, app_context, main_viewer, field_info, field_panel, ocr_util, document_redirect_trigger, progress_manager, SimpleNativeWindow.FromHandle(owner_handle), ref user_cancelled, ref started_profiling_next_document);
        }

        void JobUtil_ClassInterface.DoPolling(bool can_activate_profile_timer, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context,  IMainViewer main_viewer,  ILiveFieldInfo field_info,  IKfiFieldPanel field_panel,  OcrUtil_Class ocr_util,  ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            // The models are copied into locals so they can be passed by ref. After the call, each
            // local holds whichever model the helper left in it.
            var job = job_settings.Model;
            var kfi = kfi_settings.Model;
            Common.JobUtil.DoPolling(can_activate_profile_timer, ref job, ref kfi, app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));

            // A job model that differs from the wrapper's own gets a new Job_Class built around
            // it, and the same check follows for the KFI model.
            if (job != job_settings.Model)
            {
                job_settings = new Job_Class(job);
            }

            if (kfi != kfi_settings.Model)
            {
                kfi_settings = new Kfi_Class(kfi);
            }
        }

        bool JobUtil_ClassInterface.ShowUI(Job_Class job_settings, AppContext app_context)
        {
            return Common.JobUtil.ShowUI(job_settings.Model, app_context);
        }

        void JobUtil_ClassInterface.ProcessSubmit(Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            // document_kfi is forwarded as received, alongside the unwrapped job and KFI models
            // and the field interfaces the helper works with.
            Common.JobUtil.ProcessSubmit(job_settings.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.FileImport(int target_page, DocumentAction_Enum default_document_action, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            return Common.JobUtil.FileImport(target_page, default_document_action, job_settings.Model, kfi_settings.Model, app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.LaunchJobFromJobButtons(string job_name, DocumentSources document_source, DocumentAction_Enum document_action, string scan_profile, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            return Common.JobUtil.LaunchJobFromJobButtons(job_name, document_source, document_action, scan_profile, app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.ShowJobForm(JobFormRestrictions_Enum form_restrictions, DocumentAction_Enum document_action, int starting_page, int pages_to_scan, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            return Common.JobUtil.ShowJobForm(form_restrictions, document_action, starting_page, pages_to_scan, app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.DisplayJobButtons(AppContext app_context, IMainViewer main_viewer)
        {
            // The helper receives the viewer's DocumentInterface and JobButtonsInterface rather
            // than the viewer itself, so both are read from main_viewer at call time.
            return Common.JobUtil.DisplayJobButtons(app_context, main_viewer.DocumentInterface, main_viewer.JobButtonsInterface);
        }

        void JobUtil_ClassInterface.AppendSelection(Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            Common.JobUtil.AppendSelection(job_settings.Model, kfi_settings.Model, app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        void JobUtil_ClassInterface.SetScannerName(string scanner_name, Job_Class job_settings, AppContext app_context, IMainViewer main_viewer)
        {
            // Scanner selection goes to ScanningUtil, not JobUtil. CurrentScanProfile is evaluated
            // on the job model at call time and passed with it, together with the viewer's
            // LegacyViewerInterface.
            ScanningUtil.SetScannerName(scanner_name, job_settings.Model, job_settings.Model.CurrentScanProfile(), app_context, main_viewer.LegacyViewerInterface);
        }

        bool JobUtil_ClassInterface.ScannerIsSelected(string scanner_name)
        {
            // No job or context is involved here: the answer depends only on the scanner name and
            // whatever ScanningUtil consults.
            return ScanningUtil.ScannerIsSelected(scanner_name);
        }

        void JobUtil_ClassInterface.SaveImageOnly(SaveModes save_mode, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            // save_mode is forwarded unchanged, with both job and KFI models unwrapped, so both
            // wrappers must be non-null.
            Common.JobUtil.SaveImageOnly(save_mode, job_settings.Model, kfi_settings.Model, app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.JobUsesBarcodeSeparators(Job_Class job_settings)
        {
            return Common.JobUtil.JobUsesBarcodeSeparators(job_settings.Model);
        }

        bool JobUtil_ClassInterface.JobUsesSeparatorPages(Job_Class job_settings)
        {
            return Common.JobUtil.JobUsesSeparatorPages(job_settings.Model);
        }

        bool JobUtil_ClassInterface.JobAllowsBarcodeSeparators(AppContext app_context, Job_Class job_settings)
        {
            // Only UserSettings from the context is passed, together with the job model. The
            // separator pair below follows the same pattern.
            return Common.JobUtil.JobAllowsBarcodeSeparators(app_context.Settings.UserSettings, job_settings.Model);
        }

        bool JobUtil_ClassInterface.JobAllowsSeparatorPages(AppContext app_context, Job_Class job_settings)
        {
            return Common.JobUtil.JobAllowsSeparatorPages(app_context.Settings.UserSettings, job_settings.Model);
        }

        bool JobUtil_ClassInterface.RunJobButton(int button_index, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            // The job-button members route to JobButtonsUtil. button_index is forwarded unchecked,
            // so its valid range is whatever that helper accepts.
            return JobButtonsUtil.RunJobButton(button_index, app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        void JobUtil_ClassInterface.LoadJobButtonNames(AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            JobButtonsUtil.LoadJobButtonNames(app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool JobUtil_ClassInterface.JobButtonsShouldBeShown(AppContext app_context, IMainViewer main_viewer)
        {
            return JobButtonsUtil.JobButtonsShouldBeShown(app_context, main_viewer);
        }

        void JobUtil_ClassInterface.ShowJobAdminForm(AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, System.IntPtr owner_handle)
        {
            // The admin form gets no job or KFI wrapper; only the context, viewer, field
            // interfaces, OCR utility, progress manager and owner window are passed to it.
            Common.JobUtil.ShowJobAdminForm(app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
    }
}
