/*
 * Declares the KfiProcessor members that COM clients call through an IUnknown-based interface
 * identified by its Guid. It has no properties, so every piece of state a call needs is passed in
 * as an argument on each call: the application context, the Job_Class, Kfi_Class and
 * KfiField_Class settings, the DocumentKfi, the live field info, the field panel, the viewer, the
 * OCR and progress helpers and an owner handle. The AppContext and CaseChanges aliases pick the
 * GalmeVik and PriraTor types over any other type of that name. For an IUnknown interface the
 * vtable follows declaration order, so reordering members, inserting one before the end or
 * changing a signature breaks clients already built against this Guid.
 */
using System.Runtime.InteropServices;
using System;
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
    /// COM interface of KfiProcessor; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("FC74C116-4244-5419-A75F-6FEA1DC14901")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface KfiProcessorInterface
    {
        /// <summary>
        /// The four zone edges and both rego flags are ref parameters, so results can come back
        /// through them as well as through the bool return. Callers must pass initialised
        /// variables.
        /// </summary>
        bool CalculateFieldZonePositionAndRegoStatus(AppContext app_context, Kfi_Class kfi_settings, KfiField_Class field_settings, string image_file_path, int image_page_number, ref int zone_left, ref int zone_top, ref int zone_right, ref int zone_bottom, bool apply_template_page_offsets, bool apply_relative_zone_offsets, bool apply_omr_border_offset, ref bool using_rego_points, ref bool rego_points_are_valid);
        bool JobHasKfi(Job_Class current_job);
        string GenerateFieldImageFileName(int field_index, string file_extension, bool user_modified_image);
        ReplacePlaceholderSettings GetSystemOnlyReplaceSettings(AppContext app_context);
        /// <summary>
        /// error_occurred is a ref flag the call can set, separate from the returned page number.
        /// </summary>
        int GetDocumentPageNumberForField(KfiField_Class field, DocumentKfi document_kfi, int document_page_count, bool display_errors, ref bool error_occurred);
        /// <summary>
        /// CaseChanges here, and in ChangeComboBoxCase, is the PriraTor.Models type through the
        /// alias above.
        /// </summary>
        string ConvertCase(string input_string, CaseChanges target_case);
        string ConvertKFIToLongFormat(string short_format_string, Kfi_Class current_kfi);
        string ConvertKFIToShortFormat(string long_format_string, Kfi_Class current_kfi);
        bool FieldIsHidden(Kfi_Class kfi, KfiField_Class current_field, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings);
        bool FieldAutoMovesToNextField(KfiField_Class current_field, DocumentKfi document_kfi);
        bool FieldAutoSubmitsDocument(KfiField_Class current_field, DocumentKfi document_kfi);
        /// <summary>
        /// skip_field_index defaults to -1, which lies below every field index that the &gt;= 0
        /// checks in this namespace accept.
        /// </summary>
        void HideAllFields(Kfi_Class kfi_settings, IKfiFieldPanel kfi_field_panel, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, AppContext app_context, int skip_field_index = -1);
        void UpdateFieldRecognitionButtons(KfiField_Class field_settings, IKfiFieldPanel kfi_field_panel);
        void SetDefaultCursorPosition(IKfiFieldPanel kfi_field_panel, KfiField_Class field_settings);
        void SetPartnerFieldValue(ILiveFieldInfo field_info, KfiField_Class field_settings, string new_value);
        /// <summary>
        /// The ReplacePlaceholderSettings taken here and by several other members is the type that
        /// GetSystemOnlyReplaceSettings and GetJobReplaceSettings return.
        /// </summary>
        string ReplacePlaceholders(string input_text, ReplacePlaceholderSettings replace_settings);
        ReplacePlaceholderSettings GetJobReplaceSettings(AppContext app_context, Job_Class job_settings, Kfi_Class kfi_settings, int current_page_count);
        /// <summary>
        /// Only allow_signed carries explicit VARIANT_BOOL marshaling, the 16-bit COM boolean in
        /// which true is -1. When left out, numeric_separator is "." and allow_signed is true.
        /// </summary>
        bool NumericMatchesFormat(string numeric_text, string numeric_format, string numeric_separator = ".", [MarshalAs(UnmanagedType.VariantBool)] bool allow_signed = true);
        void ChangeComboBoxCase(IKfiFieldInputControl combo_box, CaseChanges target_case);
        void SetFieldMessage(IKfiFieldPanel kfi_panel, AppContext app_context, Kfi_Class kfi, KfiField_Class field_settings, string error_message);
        void ResetJobToDefaultKfi(Job_Class job_settings);
        bool ClearKfiFieldValues(IKfiFieldPanel kfi_field_panel, AppContext app_context);
        bool DateFormatCanContainAlphas(KfiField_Class field_settings);
        bool AutoShowFieldDropDown(Kfi_Class kfi_settings, ReplacePlaceholderSettings replace_settings, int field_index, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel);
        /// <summary>
        /// owner_handle is an IntPtr, so the handle keeps the platform's pointer size across the
        /// COM boundary.
        /// </summary>
        bool SelectKfi(string kfi_name, bool use_proxy_timer, bool enable_load, bool keep_batch_name, Job_Class job_settings, AppContext app_context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        /// <summary>
        /// Every method from KfiInitialProcessing through PerformFieldRecognitionGalvelor ends with
        /// the same ten parameters in the same order, from the job settings to owner_handle.
        /// </summary>
        bool KfiInitialProcessing(Job_Class job_settinng, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        void ReprocessField(KfiField_Class field_settings, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        void BrowseForFieldValue(int field_index, bool processing_fields, ReplacePlaceholderSettings replace_settings, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        void UserInitiatedDeleteOrRedirect(KfiActions user_action, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        void NextField(bool user_triggered, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        void PreviousField(Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        void MoveToNextFieldWithHitValue(int starting_field_index, bool move_forwards, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        void PerformFieldRecognitionGalvelor(bool process_field_value, int field_index, ReplacePlaceholderSettings replace_settings, Job_Class job_settings, Kfi_Class kfi_settings, AppContext app_context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, ProgressManager progress_manager, IntPtr owner_handle);
        void RunKfiLookupsForm(AppContext app_context, IMainViewer main_viewer, IntPtr owner_handle);
        /// <summary>
        /// kfi_form_type is one of the KfiForms values: Admin, Field or Discovery.
        /// </summary>
        void ShowKfiForm(KfiForms kfi_form_type, int field_index, AppContext app_context, IMainViewer main_viewer, ProgressManager progress_manager, IntPtr owner_handle);
    }
}
