/*
 * Exposes the KFI field, placeholder, navigation and form operations to COM clients by forwarding
 * each interface call to the static helpers KfiUtil, KfiUserInterfaceUtil and CommonFunctions, or
 * for one member to the supplied field_info. Every member is one forwarding statement that unwraps
 * the Job_Class, Kfi_Class and KfiField_Class wrappers to their Model and turns raw IntPtr owner
 * handles into SimpleNativeWindow instances. The class has no fields, so calls share nothing
 * through it and can come in any order; any shared state lives in the AppContext, DocumentKfi and
 * UI objects the caller passes in.
 */
using System;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Legacy;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    using CaseChanges = PriraTor.Models.CaseChanges;
    /// <summary>
    /// The fixed Guid gives the class a stable COM identity across registrations, and
    /// ClassInterfaceType.None stops .NET from generating a class interface. COM clients can
    /// therefore reach these members only through KfiProcessorInterface, which matches the explicit
    /// interface implementations below: managed callers must also cast to the interface to use
    /// them.
    /// </summary>
    [Guid("85216BC6-180B-4F13-BBD7-9379385D6665")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class KfiProcessor : KfiProcessorInterface
    {
        /// <summary>
        /// Zone coordinates come in by ref so the helper can adjust them in place, and the three
        /// apply_ flags choose which offsets are added. The two rego flags are also ref at the COM
        /// boundary but are passed on as out below, so any value the caller puts in them is ignored
        /// and replaced.
        /// </summary>
        bool KfiProcessorInterface.CalculateFieldZonePositionAndRegoStatus(AppContext app_context, Kfi_Class kfi_settings, KfiField_Class field_settings, string image_file_path, int image_page_number, ref int zone_left, ref int zone_top,
        ref int zone_right, ref int zone_bottom, bool apply_template_page_offsets, bool apply_relative_zone_offsets, bool apply_omr_border_offset, ref bool using_rego_points, ref bool rego_points_are_valid)
        {
            // The document KFI comes from app_context rather than from a separate argument, and
            // app_context is passed a second time near the end of the list; a null app_context,
            // kfi_settings or field_settings throws here before the helper runs.
            return KfiUtil.CalculateFieldZonePositionAndRegoStatus(app_context.DocumentKfi, kfi_settings.Model, field_settings.Model, image_file_path, image_page_number, ref zone_left, ref zone_top, ref zone_right, ref zone_bottom,
                apply_template_page_offsets, apply_relative_zone_offsets, apply_omr_border_offset, app_context, out using_rego_points, out rego_points_are_valid);
        }
        bool KfiProcessorInterface.JobHasKfi(Job_Class current_job)
        {
            // current_job is dereferenced without a null check, so a null wrapper raises
            // NullReferenceException instead of returning false.
            return KfiUtil.JobHasKfi(current_job.Model);
        }
        string KfiProcessorInterface.GenerateFieldImageFileName(int field_index, string file_extension, bool user_modified_image)
        {
            return KfiUtil.GenerateFieldImageFileName(field_index, file_extension, user_modified_image);
        }
        ReplacePlaceholderSettings KfiProcessorInterface.GetSystemOnlyReplaceSettings(AppContext app_context)
        {
            return KfiUtil.GetSystemOnlyReplaceSettings(app_context);
        }
        int KfiProcessorInterface.GetDocumentPageNumberForField(KfiField_Class field, DocumentKfi document_kfi, int document_page_count, bool display_errors, ref bool error_occurred)
        {
            // error_occurred is ref for COM but out for the helper, so its incoming value is
            // discarded and the helper alone decides it; display_errors is passed through
            // unchanged.
            return KfiUtil.GetDocumentPageNumberForField(field.Model, document_kfi, document_page_count, display_errors, out error_occurred);
        }
        string KfiProcessorInterface.ConvertCase(string input_string, CaseChanges target_case)
        {
            // Only this member runs its string through NonNull before conversion; the other
            // string-taking members pass their text on exactly as received.
            return CommonFunctions.ConvertCase(input_string.NonNull(), target_case);
        }
        string KfiProcessorInterface.ConvertKFIToLongFormat(string short_format_string, Kfi_Class current_kfi)
        {
            // The null-conditional lets a missing KFI reach the helper as a null model instead of
            // throwing, unlike most members here, which dereference their wrappers directly.
            return KfiUtil.ConvertKFIToLongFormat(short_format_string, current_kfi?.Model);
        }
        string KfiProcessorInterface.ConvertKFIToShortFormat(string long_format_string, Kfi_Class current_kfi)
        {
            return KfiUtil.ConvertKFIToShortFormat(long_format_string, current_kfi?.Model);
        }
        bool KfiProcessorInterface.FieldIsHidden(Kfi_Class kfi, KfiField_Class current_field, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings)
        {
            // Each call wraps field_info in a new FieldValueProvider and fixes the processing mode
            // to FieldProcessAs.ActualState, so COM callers cannot choose another mode.
            return KfiUtil.FieldIsHidden(kfi.Model, current_field.Model, new FieldValueProvider(field_info), replace_settings, FieldProcessAs.ActualState);
        }
        bool KfiProcessorInterface.FieldAutoMovesToNextField(KfiField_Class current_field, DocumentKfi document_kfi)
        {
            return KfiUtil.FieldAutoMovesToNextField(current_field.Model, document_kfi);
        }
        bool KfiProcessorInterface.FieldAutoSubmitsDocument(KfiField_Class current_field, DocumentKfi document_kfi)
        {
            return KfiUtil.FieldAutoSubmitsDocument(current_field.Model, document_kfi);
        }
        /// <summary>
        /// The optional skip_field_index defaults to -1 and is forwarded as given without any
        /// check.
        /// </summary>
        void KfiProcessorInterface.HideAllFields(Kfi_Class kfi_settings, IKfiFieldPanel kfi_field_panel, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, AppContext app_context, int skip_field_index = -1)
        {
            KfiUserInterfaceUtil.HideAllFields(kfi_settings.Model, kfi_field_panel, field_info, replace_settings, app_context, skip_field_index);
        }
        void KfiProcessorInterface.UpdateFieldRecognitionButtons(KfiField_Class field_settings, IKfiFieldPanel kfi_field_panel)
        {
            KfiUserInterfaceUtil.UpdateFieldRecognitionButtons(field_settings.Model, kfi_field_panel);
        }
        void KfiProcessorInterface.SetDefaultCursorPosition(IKfiFieldPanel kfi_field_panel, KfiField_Class field_settings)
        {
            KfiUserInterfaceUtil.SetDefaultCursorPosition(kfi_field_panel, field_settings.Model);
        }
        void KfiProcessorInterface.SetPartnerFieldValue(ILiveFieldInfo field_info, KfiField_Class field_settings, string new_value)
        {
            // This is the only member that calls the passed-in field_info object rather than a
            // static helper; it hands over the unwrapped field model and the new value.
            field_info.PartnerFieldValue(field_settings.Model, new_value);
        }
        string KfiProcessorInterface.ReplacePlaceholders(string input_text, ReplacePlaceholderSettings replace_settings)
        {
            return KfiUtil.ReplacePlaceholders(input_text, replace_settings);
        }
        ReplacePlaceholderSettings KfiProcessorInterface.GetJobReplaceSettings(AppContext app_context, Job_Class job_settings, Kfi_Class kfi_settings, int current_page_count)
        {
            // kfi_settings may be null, because the null-conditional passes a null model, but
            // job_settings is dereferenced directly and must be set; current_page_count is passed
            // through unchanged.
            return KfiUtil.GetJobReplaceSettings(app_context, job_settings.Model, kfi_settings?.Model, current_page_count);
        }
        /// <summary>
        /// allow_signed is marshalled as VARIANT_BOOL, the COM boolean where true is -1 and false
        /// is 0, so COM clients pass the standard true and false values. The defaults of "." and
        /// true apply when the caller leaves these arguments out.
        /// </summary>
        bool KfiProcessorInterface.NumericMatchesFormat(string numeric_text, string numeric_format, string numeric_separator = ".", [MarshalAs(UnmanagedType.VariantBool)] bool allow_signed = true)
        {
            return KfiUtil.NumericMatchesFormat(numeric_text, numeric_format, numeric_separator, allow_signed);
        }
        void KfiProcessorInterface.ChangeComboBoxCase(IKfiFieldInputControl combo_box, CaseChanges target_case)
        {
            KfiUserInterfaceUtil.ChangeComboBoxCase(combo_box, target_case);
        }
        void KfiProcessorInterface.SetFieldMessage(IKfiFieldPanel kfi_panel, AppContext app_context, Kfi_Class kfi, KfiField_Class field_settings, string error_message)
        {
            // Both kfi and field_settings are unwrapped to their models, so both must be non-null;
            // the message text goes to the helper unchanged.
            KfiUserInterfaceUtil.SetFieldMessage(kfi_panel, app_context, kfi.Model, field_settings.Model, error_message);
        }
        void KfiProcessorInterface.ResetJobToDefaultKfi(Job_Class job_settings)
        {
            KfiUtil.ResetJobToDefaultKfi(job_settings.Model);
        }
        bool KfiProcessorInterface.ClearKfiFieldValues(IKfiFieldPanel kfi_field_panel, AppContext app_context)
        {
            return KfiUserInterfaceUtil.ClearKfiFieldValues(kfi_field_panel, app_context);
        }
        bool KfiProcessorInterface.DateFormatCanContainAlphas(KfiField_Class field_settings)
        {
            return KfiUtil.DateFormatCanContainAlphas(field_settings.Model);
        }
        bool KfiProcessorInterface.AutoShowFieldDropDown(Kfi_Class kfi_settings, ReplacePlaceholderSettings replace_settings, int field_index, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel)
        {
            return KfiUserInterfaceUtil.AutoShowFieldDropDown(kfi_settings.Model, replace_settings, field_index, main_viewer, field_info, field_panel);
        }
        bool KfiProcessorInterface.SelectKfi(string kfi_name, bool use_proxy_timer, bool enable_load, bool keep_batch_name, Job_Class job_settings, AppContext app_context, IMainViewer main_viewer,
        ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // The owner handle is wrapped with SimpleNativeWindow.FromHandle on every call so the
            // helper receives a window object rather than a raw pointer. The same conversion is
            // repeated in each navigation and form member below.
            return KfiUtil.SelectKfi(kfi_name, use_proxy_timer, enable_load, keep_batch_name, job_settings.Model, app_context, main_viewer, field_info, field_panel, ocr_util, progress_manager,
                SimpleNativeWindow.FromHandle(owner_handle));
        }
        bool KfiProcessorInterface.KfiInitialProcessing(Job_Class job_settinng, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // The parameter name job_settinng is forwarded as the job model; job_settinng,
            // kfi_settings and owner_handle are all needed before the helper is called.
            return KfiUtil.KfiInitialProcessing(job_settinng.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.ReprocessField(KfiField_Class field_settings, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // The field, job and KFI wrappers are all unwrapped up front, so a null in any of them
            // throws before reprocessing starts.
            KfiUtil.ReprocessField(field_settings.Model, job_settings.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.BrowseForFieldValue(int field_index, bool processing_fields, ReplacePlaceholderSettings replace_settings, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            KfiUtil.BrowseForFieldValue(field_index, processing_fields, replace_settings, job_settings.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.UserInitiatedDeleteOrRedirect(KfiActions user_action, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // The chosen KfiActions value is passed through untouched, so its meaning is decided
            // entirely by the helper.
            KfiUtil.UserInitiatedDeleteOrRedirect(user_action, job_settings.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.NextField(bool user_triggered, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // user_triggered is forwarded as given. PreviousField below takes the same context
            // objects but has no matching flag.
            KfiUtil.NextField(user_triggered, job_settings.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.PreviousField(Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            KfiUtil.PreviousField(job_settings.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.MoveToNextFieldWithHitValue(int starting_field_index, bool move_forwards, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // The starting index and direction flag are forwarded with no range check, so
            // validating starting_field_index is left to the helper.
            KfiUtil.MoveToNextFieldWithHitValue(starting_field_index, move_forwards, job_settings.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.PerformFieldRecognitionGalvelor(bool process_field_value, int field_index, ReplacePlaceholderSettings replace_settings, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // process_field_value and field_index go first, followed by the same context list the
            // other navigation members use.
            KfiUtil.PerformFieldRecognitionGalvelor(process_field_value, field_index, replace_settings, job_settings.Model, kfi_settings.Model, app_context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.RunKfiLookupsForm(AppContext app_context, IMainViewer main_viewer, IntPtr owner_handle)
        {
            // app_context is passed twice, once as its Settings and once whole, and the viewer is
            // reduced to its LegacyViewerInterface before the call.
            KfiUtil.RunKfiLookupsForm(app_context.Settings, app_context, main_viewer.LegacyViewerInterface, SimpleNativeWindow.FromHandle(owner_handle));
        }
        void KfiProcessorInterface.ShowKfiForm(KfiForms kfi_form_type, int field_index, AppContext app_context, IMainViewer main_viewer, ProgressManager progress_manager, IntPtr owner_handle)
        {
            // Two views of the same viewer are passed, DocumentInterface and
            // LegacyViewerInterface, along with the form type and field index, which are forwarded
            // unchecked.
            KfiUtil.ShowKfiForm(kfi_form_type, field_index, app_context, main_viewer.DocumentInterface, main_viewer.LegacyViewerInterface, progress_manager, SimpleNativeWindow.FromHandle(owner_handle));
        }

    }
}
