using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Imaging;
using GalmeVik.Settings;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        /// <summary>
        /// Runs the field processing loop under a processing lock named "ProcessFields", which is
        /// what the field panel's IsKfiProcessing looks for.
        /// </summary>
        internal static void ProcessFields(int start_index, string debug_called_from, bool allow_recursion, int field_with_error, bool override_validation, ProcessFieldsContext current_context, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            field_panel.AddProcessingLock(nameof(ProcessFields));
            try
            {
                MireTo.DebugMessage($"ProcessFields from field {start_index + 1} called from {debug_called_from}", MessageSeverity.InfoDetail);
                ProcessFields_Internal(start_index, debug_called_from, allow_recursion, field_with_error, override_validation, current_context, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
            }
            finally
            {
                field_panel.RemoveProcessingLock(nameof(ProcessFields));
            }
        }

        /// <summary>
        /// Checks the live value of a field against its settings. The first failed check sets the
        /// field's ValidationError and ErrorMessage and returns false; a pass clears them.
        /// </summary>
        static bool IsFieldValueValidInternal(Kfi kfi, KfiField field, ILiveFieldInfo field_info, int page_count, JobOrRoute job_or_route, out bool spelling_error_out, ProcessFieldsContext current_context, ReplacePlaceholderSettings replace_settings, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            spelling_error_out = false;
            var dkf = field_info.DocumentKfi.Fields[field.Index];

            string Fail(string message)
            {
                dkf.ValidationError = true;
                dkf.ErrorMessage = message;
                MireTo.DebugMessage($"Field {field.Index + 1} '{field.Name}': {message}", MessageSeverity.InfoDetail);
                return message;
            }

            try
            {
                // An ignored field is never in error.
                if (CanIgnoreField(kfi, field, new FieldValueProvider(field_info), replace_settings, page_count))
                {
                    dkf.ValidationError = false;
                    dkf.ErrorMessage = "";
                    return true;
                }

                var value = field_info.FieldValue(field.Index).NonNull();

                if (string.IsNullOrEmpty(value))
                {
                    if (field.IsMandatory)
                    {
                        Fail("Validation Failed. A value is required");
                        return false;
                    }
                    dkf.ValidationError = false;
                    dkf.ErrorMessage = "";
                    return true;
                }

                if (field.MinLength > 0 && value.Length < field.MinLength)
                {
                    Fail("Validation Failed. The value must be at least " + field.MinLength + " characters long");
                    return false;
                }
                if (field.MaxLength > 0 && value.Length > field.MaxLength)
                {
                    Fail("Validation Failed. The value must be no more than " + field.MaxLength + " characters long");
                    return false;
                }
                if (!string.IsNullOrEmpty(field.InputValidationMask) && !ValueMatchesMask(value, field.InputValidationMask))
                {
                    Fail("Validation Failed. The value does not match the mask " + field.InputValidationMask);
                    return false;
                }
                if (field.IsDate && !DateIsValid(field, value))
                {
                    Fail("Validation Failed. The value is not a valid date (" + field.Format + ")");
                    return false;
                }
                if (field.IsNumeric && !string.IsNullOrEmpty(field.Format) && !NumericMatchesFormat(value, field.Format))
                {
                    Fail("Validation Failed. The value does not match the number format " + field.Format);
                    return false;
                }
                if (!string.IsNullOrEmpty(field.SetErrorWhenInputStringEquals)
                    && string.Equals(value, ReplacePlaceholders(field.SetErrorWhenInputStringEquals, replace_settings), StringComparison.CurrentCultureIgnoreCase))
                {
                    Fail("Validation Failed. The value must not be " + value);
                    return false;
                }
                if (!string.IsNullOrEmpty(field.SetErrorWhenInputStringNotEquals)
                    && !string.Equals(value, ReplacePlaceholders(field.SetErrorWhenInputStringNotEquals, replace_settings), StringComparison.CurrentCultureIgnoreCase))
                {
                    Fail("Validation Failed. The value " + value + " is not the expected value");
                    return false;
                }
                if (field.EnableComparisonValidation && !string.IsNullOrEmpty(field.ComparisonValidationToFieldValue)
                    && !ValueMatchesComparison(kfi, field, value, replace_settings, dkf))
                {
                    // ValueMatchesComparison leaves its own message; a configured one replaces it.
                    Fail(string.IsNullOrWhiteSpace(field.ValidateCompareFailMessage) ? dkf.ErrorMessage : ReplacePlaceholders(field.ValidateCompareFailMessage, replace_settings).Trim());
                    return false;
                }
                if (field.EnableOdbcValidation && !string.IsNullOrEmpty(field.ValidateOdbcSQLStatement))
                {
                    // The ODBC check sets the field's error state and message itself.
                    if (!ValidateFieldValueWithOdbc(field, field_info, context, replace_settings))
                        return false;
                }

                dkf.ValidationError = false;
                dkf.ErrorMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                Fail("Validation Failed. " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs the field's ODBC lookup with its placeholders filled in, keeping the SQL and its
        /// results for the session: while the filled-in SQL stays the same, the kept results are
        /// returned without asking the database again.
        /// </summary>
        internal static bool ExecuteReusableOdbcQuery(Kfi kfi, KfiField field, out string[] field_list, ILiveFieldInfo field_info, SessionKfis session_kfis, ReplacePlaceholderSettings replace_settings, AppContext context)
        {
            field_list = new string[] { };
            try
            {
                var lookup_settings = KfiOdbc.CreateFieldOdbcLookupSettings(field, true, replace_settings);
                var session_field = session_kfis.AddFieldByField(kfi, field);

                if (session_field.OdbcSqlResults != null && string.Equals(session_field.OdbcSqlQuery, lookup_settings.SqlStatement, StringComparison.Ordinal))
                {
                    MireTo.DebugMessage("Reusing ODBC lookup results for field #" + (field.Index + 1), MessageSeverity.InfoDetail);
                    field_list = session_field.OdbcSqlResults;
                    return true;
                }

                var db_result = ExecuteFieldOdbcLookupReturningPlaceholders(lookup_settings, field, field_info.FieldValue(field.Index).NonNull(), "", context, replace_settings);
                if (!db_result.Succeeded)
                {
                    MireTo.DebugMessage("ODBC lookup failed - " + db_result.ErrorMessage, MessageSeverity.WarnNormal);
                    db_result.Dispose();
                    return false;
                }

                field_list = db_result.FlattenedResults.ToArray();
                session_field.OdbcData?.Dispose();
                session_field.OdbcData = db_result.DataTable;
                session_field.OdbcSqlQuery = lookup_settings.SqlStatement;
                session_field.OdbcSqlResults = field_list;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Saves the zone image of every field that is set to use its zone as an image, from the
        /// page the zone was read on, into the field's own output folder or zones_folder_path, and
        /// writes field values into the PDF properties. Returns false when an image can't be saved.
        /// </summary>
        internal static bool CaptureZoneImages(Kfi kfi, AppContext context, string source_file_path, string zones_folder_path, int page_count, JobOrRoute job_or_route, ILiveFieldInfo field_info, DocumentBatch batch, ReplacePlaceholderSettings replace_settings, IWin32Window owner, IProgressManager progress_manager, PdfProperties pdf_properties)
        {
            try
            {
                var document_kfi = field_info.DocumentKfi;
                SetZoneFileNames(Path.GetFileName(source_file_path.NonNull()), kfi, document_kfi, replace_settings);

                foreach (var field in kfi.Fields)
                {
                    if (pdf_properties != null)
                        ApplyFieldValueToPdfProperty(field, document_kfi, replace_settings, pdf_properties);

                    var dkf = document_kfi.Fields[field.Index];
                    if (!field.UseZoneAsImage || field.ZoneRight == 0 || field.ZoneBottom == 0 || string.IsNullOrEmpty(dkf.ZoneFileName))
                        continue;

                    // Fields that were ignored have no zone to capture.
                    if (CanIgnoreField(kfi, field, new FieldValueProvider(field_info), replace_settings, page_count))
                        continue;

                    var page = dkf.ZonePageNumber > 0 ? dkf.ZonePageNumber : GetDocumentPageNumberForField(field, document_kfi, page_count, false, out _);
                    if (page < 1 || (page_count > 0 && page > page_count))
                    {
                        MireTo.DebugMessage($"Zone image for field #{field.Index + 1} skipped, page {page} does not exist", MessageSeverity.InfoDetail);
                        continue;
                    }

                    var zone = Rectangle.Empty;
                    if (!field.ExpandZoneImageToWholePage)
                    {
                        zone = dkf.ZoneIsEmpty ? field.Rectangle : dkf.ZoneRectangle;
                        if (field.ZoneImageBorderOffset > 0)
                        {
                            zone.Inflate(field.ZoneImageBorderOffset, field.ZoneImageBorderOffset);
                            zone.Intersect(new Rectangle(0, 0, int.MaxValue, int.MaxValue));
                        }
                    }

                    var folder = string.IsNullOrEmpty(field.ZoneImageOutputPath) ? zones_folder_path : ReplacePlaceholders(field.ZoneImageOutputPath, replace_settings);
                    Directory.CreateDirectory(folder);
                    var target_path = Path.Combine(folder, Path.ChangeExtension(Path.GetFileName(dkf.ZoneFileName), "tif"));

                    MireTo.DebugMessage($"Capturing zone image for field {field.Index + 1}", MessageSeverity.InfoDetail);
                    if (!ImageUtil.SaveTempZoneImage(source_file_path, page, zone, target_path, true))
                    {
                        MireTo.LogWarningAndShowUser($"Unable to save the zone image for field #{field.Index + 1} to '{target_path}'", ApplicationInstance.ApplicationInstanceName);
                        return false;
                    }

                    if (field.ZoneImageMinimumFileSize > 0 && new FileInfo(target_path).Length < field.ZoneImageMinimumFileSize)
                        MireTo.DebugMessage($"Zone image for field #{field.Index + 1} is smaller than {field.ZoneImageMinimumFileSize} bytes", MessageSeverity.WarnNormal);

                    dkf.ZoneFileName = target_path;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Handles one field of the processing loop and sets next_field_index to the field to go
        /// to next, or -1 where processing stops (the stop field gets the focus). An ignored field
        /// is passed over; a field is validated and left when the operator moves on, when it moves
        /// on by itself or when the document is submitted; otherwise processing waits on it.
        /// </summary>
        static void ProcessField(int field_index, string debug_called_from, bool allow_recursion, ref int next_field_index, int field_with_error, bool override_validation, ProcessFieldsContext current_context, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            next_field_index = -1;
            if (field_index < 0 || field_index >= kfi.Fields.Count)
                return;

            var field = kfi.Fields[field_index];
            var dkf = document_kfi.Fields[field_index];
            var page_count = main_viewer.DocumentInterface.CurrentDocumentInputPageCount;
            var replace_settings = GetJobReplaceSettings(context, job, kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));
            var last_field = field_index == kfi.Fields.Count - 1;
            document_kfi.CurrentFieldIndex = field_index;

            // Disabled fields (no name or no length) and ignored fields are passed over.
            if (string.IsNullOrEmpty(field.Name) || field.MaxLength == 0
                || CanIgnoreField(kfi, field, new FieldValueProvider(field_info), replace_settings, page_count))
            {
                dkf.IsProcessed = true;
                dkf.ValidationError = false;
                if (!last_field)
                    next_field_index = field_index + 1;
                return;
            }

            var moving_on = current_context != ProcessFieldsContext.ProcessingCurrentField
                            && (current_context != ProcessFieldsContext.ProcessingNextFieldAuto
                                || CanAutoMoveToNextField(kfi, field, dkf.IsProcessed, dkf.ImportZoneException, document_kfi.SearchingForProblemFields, field_info, replace_settings));
            if (!moving_on)
            {
                field_panel.FocusOnField(field_index);
                return;
            }

            var valid = IsFieldValueValid(kfi, field, override_validation || field_index == field_with_error && field.AllowFieldValidationOverride, field_info, page_count, new JobOrRoute(job),
                                          out _, current_context, replace_settings, context, progress_manager, owner);
            if (!valid)
            {
                dkf.ValidationError = true;
                MireTo.DebugMessage($"Field {field_index + 1} failed validation ({debug_called_from}): {dkf.ErrorMessage}", MessageSeverity.InfoNormal);
                KfiUserInterfaceUtil.SetFieldMessage(field_panel, context, kfi, field, dkf.ErrorMessage.NonNull());
                field_panel.FocusOnField(field_index);
                return;
            }

            dkf.IsProcessed = true;
            dkf.ValidationError = false;

            if (current_context == ProcessFieldsContext.SubmittingDocument
                || current_context == ProcessFieldsContext.RoutingCurrentDocument
                || current_context == ProcessFieldsContext.DeletingCurrentDocument)
            {
                // The whole document is being finished: every field is checked in turn.
                if (!last_field)
                    next_field_index = field_index + 1;
                return;
            }

            if (FieldAutoSubmitsDocument(field, document_kfi) && (last_field || !FieldAutoMovesToNextField(field, document_kfi)))
            {
                main_viewer.EnableSubmitTimer(nameof(ProcessField));
                return;
            }

            if (!last_field)
            {
                next_field_index = field_index + 1;
                // Without recursion the loop stops here, so the next field is shown to the operator.
                if (!allow_recursion)
                    field_panel.FocusOnField(next_field_index);
            }
            else
            {
                field_panel.FocusOnSubmit();
            }
        }

        internal static bool SelectKfi(string kfi_name, bool use_proxy_timer, bool enable_load, bool keep_batch_name, Job job, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                if (string.IsNullOrEmpty(kfi_name) || !context.Settings.UserSettings.Kfis.ContainsName(kfi_name))
                {
                    MireTo.LogWarningAndShowUser("Unable to find the KFI '" + kfi_name + "'", ApplicationInstance.ApplicationInstanceName);
                    return false;
                }

                MireTo.DebugMessage("Selecting KFI " + kfi_name, MessageSeverity.InfoNormal);
                context.Settings.UserSettings.CurrentKfiName = kfi_name;
                var kfi = SettingsUtil.CurrentKfi(context);

                var document_kfi = context.DocumentKfi;
                InitialiseKfiGlobals(kfi, context, !keep_batch_name, ref document_kfi);

                if (!LoadKfi(keep_batch_name, true, job, kfi, main_viewer, field_info, field_panel, context, owner))
                    return false;

                if (enable_load && main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    // The proxy timer runs the first pass once the caller has returned.
                    if (use_proxy_timer)
                    {
                        main_viewer.EnableLoadTimer();
                        return true;
                    }
                    return KfiInitialProcessing(job, kfi, context, context.DocumentKfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The first pass over a newly loaded document: field values are imported from the batch's
        /// index file where the source has one, then the fields are processed from the first.
        /// </summary>
        internal static bool KfiInitialProcessing(Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                var input_source = job.InputSource;
                if (context.CurrentBatch != null && input_source != SourceType.MANUAL_ENTRY && SourceToIndexFileType(input_source, kfi) != IndexFileType.Undefined)
                {
                    ImportExistingFieldValues(context.CurrentBatch, input_source, kfi, job.ImportFileTextDelimiter, field_info, false, job.ImportZoneExceptions);
                }

                if (kfi.Fields.Count == 0)
                    return true;

                ProcessFields(0, nameof(KfiInitialProcessing), true, -1, false, ProcessFieldsContext.ProcessingNextFieldAuto, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal static void NextField(bool user_triggered, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            var start_index = Math.Max(document_kfi.CurrentFieldIndex, 0);
            // An operator pressing next on a field in error may override its validation.
            var field_with_error = user_triggered && document_kfi.Fields[start_index].ValidationError ? start_index : -1;
            ProcessFields(start_index, nameof(NextField), true, field_with_error, false,
                          user_triggered ? ProcessFieldsContext.ProcessingNextFieldManual : ProcessFieldsContext.ProcessingNextFieldAuto,
                          job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
        }

        /// <summary>
        /// Goes back to the nearest earlier field that is shown to the operator.
        /// </summary>
        internal static void PreviousField(Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            var replace_settings = GetJobReplaceSettings(context, job, kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));
            var value_provider = new FieldValueProvider(field_info);
            for (var index = document_kfi.CurrentFieldIndex - 1; index >= 0; index--)
            {
                var field = kfi.Fields[index];
                if (string.IsNullOrEmpty(field.Name) || field.MaxLength == 0)
                    continue;
                if (!document_kfi.ShowAllFields && FieldIsHidden(kfi, field, value_provider, replace_settings, FieldProcessAs.ActualState))
                    continue;

                document_kfi.CurrentFieldIndex = index;
                document_kfi.Fields[index].IsProcessed = false;
                field_panel.FocusOnField(index);
                return;
            }
        }

        /// <summary>
        /// Clears a field's processed and error state and runs the processing loop from it again.
        /// </summary>
        internal static void ReprocessField(KfiField field, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            var dkf = document_kfi.Fields[field.Index];
            dkf.IsProcessed = false;
            dkf.NeedsValidation = true;
            dkf.ValidationError = false;
            dkf.ErrorMessage = "";
            ProcessFields(field.Index, nameof(ReprocessField), true, -1, false, ProcessFieldsContext.ProcessingNextFieldAuto, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
        }

        /// <summary>
        /// Moves the focus to the nearest field after (or before) starting_field_index that holds
        /// a value and is shown to the operator.
        /// </summary>
        internal static void MoveToNextFieldWithHitValue(int starting_field_index, bool move_forwards, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            var replace_settings = GetJobReplaceSettings(context, job, kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));
            var value_provider = new FieldValueProvider(field_info);
            var step = move_forwards ? 1 : -1;
            for (var index = starting_field_index + step; index >= 0 && index < kfi.Fields.Count; index += step)
            {
                var field = kfi.Fields[index];
                if (string.IsNullOrEmpty(field_info.FieldValue(index)))
                    continue;
                if (!document_kfi.ShowAllFields && FieldIsHidden(kfi, field, value_provider, replace_settings, FieldProcessAs.ActualState))
                    continue;

                document_kfi.CurrentFieldIndex = index;
                field_panel.FocusOnField(index);
                return;
            }
        }

        /// <summary>
        /// The per-field rule behind Kfi.UsingKfiRedactionOnOutputFile.
        /// </summary>
        private static bool FieldBlacksOutZone(KfiField field, int output_file_number)
        {
            return output_file_number == 1 ? field.BlackoutZoneOn1stOutputFile : output_file_number == 2 && field.BlackoutZoneOn2ndOutputFile;
        }

        /// <summary>
        /// Blacks out, on the document at file_path, the zones of the fields set to be blacked out
        /// on this output file. A zone is drawn on the page it was read on, moved by page_offset;
        /// with brand_annotations the boxes are burned into the page images. zones_redacted
        /// counts the boxes drawn.
        /// </summary>
        internal static bool AddZoneRedactions(Kfi kfi, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings, string file_path, PriraTorImagingOptions image_options, int output_file_number, bool brand_annotations, int page_offset, IProgressManager progress_manager, IWin32Window owner, out int zones_redacted)
        {
            zones_redacted = 0;
            try
            {
                var page_count = ImageUtil.GetPageCount(file_path, false);
                var zones_by_page = kfi.Fields
                    .Where(field => FieldBlacksOutZone(field, output_file_number) && !document_kfi.Fields[field.Index].ZoneIsEmpty)
                    .GroupBy(field => (document_kfi.Fields[field.Index].ZonePageNumber > 0 ? document_kfi.Fields[field.Index].ZonePageNumber : field.ZonePageNumber) + page_offset)
                    .Where(page => page.Key >= 1 && page.Key <= page_count)
                    .ToList();
                if (zones_by_page.Count == 0)
                    return true;

                using (var imagxpress = new Drarivan.ImagXpressSdk.ImagXpress())
                using (var imagex_view = new Drarivan.ImagXpressSdk.ImageXView(imagxpress))
                using (var notate_xpress = new Drarivan.NotateXpressSdk.NotateXpress())
                {
                    LicenseUtil.UnlockImagXpressControl(imagxpress);
                    notate_xpress.ClientWindow = imagex_view.Handle;
                    imagex_view.Visible = false;

                    foreach (var page in zones_by_page)
                    {
                        var image = imagex_view.Image = Drarivan.ImagXpressSdk.ImageX.FromFile(imagxpress, file_path, page.Key);
                        try
                        {
                            using (var layer = MarkupUtil.GetTopOrNewLayer(notate_xpress))
                            {
                                foreach (var field in page)
                                {
                                    MireTo.DebugMessage($"Blacking out zone of field #{field.Index + 1} on page {page.Key}", MessageSeverity.InfoDetail);
                                    if (MarkupUtil.AddRedactionAnnotation(imagex_view, layer, document_kfi.Fields[field.Index].ZoneRectangle, "", Color.Black, brand_annotations))
                                        zones_redacted++;
                                }

                                if (brand_annotations)
                                {
                                    notate_xpress.Layers.Brand(imagex_view.Image.BitsPerPixel);
                                    notate_xpress.Layers.Clear();
                                }

                                ImageUtil.FixInvalidResolution(imagex_view.Image);
                                var save_options = ImageUtil.CreateImagXpressTiffSaveOptions(imagex_view.Image, false);
                                ImageUtil.ReplacePage(imagxpress, imagex_view.Image, save_options, file_path, page.Key);
                            }
                        }
                        finally
                        {
                            image?.Dispose();
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The integration a field browses with: its own alternative EDRMS when set, otherwise the
        /// KFI's.
        /// </summary>
        internal static string GetIntegrationIdForKfiFieldBrowse(Kfi kfi, KfiField field)
        {
            return string.IsNullOrEmpty(field.AlternativeEdrms) ? kfi.EdrmsIntegrationType : field.AlternativeEdrms;
        }

        /// <summary>
        /// A field is finished with when it can be ignored, or when it is processed and not in error.
        /// </summary>
        internal static bool FinishedWithField(Kfi kfi, KfiField field, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, int input_document_page_count, bool display_errors, FieldProcessAs treat_current_field_as)
        {
            var dkf = field_info.DocumentKfi.Fields[field.Index];
            if (dkf.IsProcessed && !dkf.ValidationError)
                return true;
            return CanIgnoreField(kfi, field, new FieldValueProvider(field_info), replace_settings, input_document_page_count, display_errors, treat_current_field_as);
        }

        /// <summary>
        /// Spell checks a field's value against the field's dictionary, offering suggestions when
        /// asked. A corrected value is put back in the field. Returns true when the value is now
        /// spelt correctly, so the field can be processed again.
        /// </summary>
        internal static bool SpellCheckFieldValue(KfiField field, ILiveFieldInfo field_info, SpellChecker spelling_checker, bool show_suggestions, AppContext context, IWin32Window owner)
        {
            var value = field_info.FieldValue(field.Index).NonNull();
            if (string.IsNullOrEmpty(field.DictionaryName) || string.IsNullOrEmpty(value))
                return false;

            var text = value;
            var is_valid = false;
            if (!spelling_checker.CheckSpelling(ref text, field.DictionaryName, show_suggestions, ref is_valid, context, owner))
                return false;

            field_info.DocumentKfi.Fields[field.Index].SpellChecked = true;
            if (text != value)
                field_info.ManualFieldValue(field.Index, text);
            return is_valid;
        }

        /// <summary>
        /// Whether any OMR group has the field as a member. Members are 1-based field numbers,
        /// field_index counts from 0.
        /// </summary>
        internal static bool FieldIsReferenced(this List<KfiOmrGroup> omr_groups, int field_index)
        {
            return omr_groups != null && omr_groups.Any(group => group.Members != null && group.Members.Contains(field_index + 1));
        }

        internal static bool FieldHasIgnoreAction(Kfi kfi, KfiField field)
        {
            return new ProcessActionEvaluator(kfi, field).CanEvaluate(FieldProcessActionTypes.IgnoreField);
        }

        internal static bool FieldHasHideAction(Kfi kfi, KfiField field)
        {
            return new ProcessActionEvaluator(kfi, field).CanEvaluate(FieldProcessActionTypes.HideField);
        }

        /// <summary>
        /// A field can be ignored when the page its zone sits on is missing and the field allows
        /// that, or when its ignore action evaluates to true.
        /// </summary>
        internal static bool CanIgnoreField(Kfi kfi, KfiField field, IFieldValueProvider field_values, ReplacePlaceholderSettings replace_settings, int input_document_page_count, bool display_errors = false, FieldProcessAs treat_current_field_as = FieldProcessAs.ActualState)
        {
            if (field.IgnoreFieldIfPageIsMissing && input_document_page_count > 0)
            {
                // Negative page numbers count back from the last page.
                var page = field.ZonePageNumber < 0 ? input_document_page_count + 1 + field.ZonePageNumber : field.ZonePageNumber;
                if (page < 1 || page > input_document_page_count)
                {
                    MireTo.DebugMessage($"Field #{field.Index + 1} ignored, page {page} does not exist", display_errors ? MessageSeverity.InfoNormal : MessageSeverity.InfoDetail);
                    field_values.SetWasFieldSkipped(field.Index, true);
                    return true;
                }
            }

            return IgnoreField(kfi, field, field_values, replace_settings, treat_current_field_as);
        }

        /// <summary>
        /// A field moves on by itself when it is set to, or while a skip-to target lies beyond it.
        /// </summary>
        internal static bool FieldAutoMovesToNextField(KfiField field, DocumentKfi document_kfi)
        {
            if (document_kfi != null && document_kfi.SkippingToFieldIndex > field.Index)
                return true;
            return field.AutoMoveToNextField && field.Index < (document_kfi?.Fields.Count ?? int.MaxValue) - 1;
        }

        /// <summary>
        /// Auto submit applies to the field set for it, or to any field once the document was
        /// submitted before its last field.
        /// </summary>
        internal static bool FieldAutoSubmitsDocument(KfiField field, DocumentKfi document_kfi)
        {
            if (document_kfi != null && document_kfi.SkippingToFieldIndex > field.Index)
                return false;
            return field.AutoSubmitDocument || (document_kfi != null && document_kfi.SubmittedBeforeLastField);
        }

        /// <summary>
        /// The route-to dialog's filter, on the legacy settings: a null input returns null,
        /// otherwise only names matching a route-to job name, compared ignoring case, are kept
        /// in input order.
        /// </summary>
        internal static string[] FilterValidRouteToJobNames(ZenviVia.PriraTorSettings_Class settings_file, string[] job_names)
        {
            if (job_names == null)
            {
                return null;
            }
            var route_to_names = settings_file.UserSettings.Jobs.RouteToNames;
            return job_names.Where(name => route_to_names.Contains(name, StringComparer.CurrentCultureIgnoreCase)).ToArray();
        }
    }

    /// <summary>
    /// Enum comparison used where recognition types are checked against named values.
    /// </summary>
    internal static class EnumMethods
    {
        internal static bool IsEqual<T>(T value, T other) where T : struct, Enum
        {
            return EqualityComparer<T>.Default.Equals(value, other);
        }
    }

    /// <summary>
    /// List selection for KFI fields while routing, where there is no field panel: values are set
    /// straight into the live field info.
    /// </summary>
    internal static class RoutingKfi
    {
        internal static void SelectListItemByIndex(KfiField field, ILiveFieldInfo field_info, int index, List<string> list_items, bool has_partner, List<string> partner_list)
        {
            field_info.AutomaticFieldValue(field.Index, list_items[index]);
            // The partner list runs alongside this list, so the same position is taken from it.
            if (has_partner)
                field_info.PartnerFieldValue(field, partner_list.ElementAtOrDefault(index));
        }

        internal static void SelectDefaultListItem(KfiField field, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, int field_index, List<string> list_items, bool has_partner, List<string> partner_list)
        {
            if (string.IsNullOrEmpty(field.ListDefaultValue))
                return;

            var list_default = KfiUtil.ReplacePlaceholders(field.ListDefaultValue, replace_settings);

            // A '#' prefix selects by 1-based position, as on the KFI screen.
            if (list_default.StartsWith("#"))
            {
                if (int.TryParse(list_default.Substring(1).Trim(), out var position) && position > 0 && position <= list_items.Count)
                {
                    MireTo.DebugMessage("Selecting list item #" + position, MessageSeverity.InfoDetail);
                    SelectListItemByIndex(field, field_info, position - 1, list_items, has_partner, partner_list);
                }
                else
                {
                    MireTo.DebugMessage("Unable to select list value at position '" + field.ListDefaultValue + "'", MessageSeverity.InfoDetail);
                }
                return;
            }

            if (!string.IsNullOrEmpty(list_default))
            {
                var index = list_items.FindIndex(value => string.Equals(value, list_default, StringComparison.CurrentCultureIgnoreCase));
                if (index > -1)
                    SelectListItemByIndex(field, field_info, index, list_items, has_partner, partner_list);
                else
                    MireTo.DebugMessage("Could not find item in list", MessageSeverity.InfoDetail);
            }
        }
    }
}
