/*
 * Prepares a document's working file, then routes it according to the route's routing mode.
 * ProcessImage runs an image pipeline on a temporary TIFF copy when the file supports image
 * operations: enhancements, a page count check and import redactions, with an optional copy back
 * over the working file. It then fills the ID counter placeholders and dispatches to one routing
 * method per RoutingType. RouteIndexFileToUpload uploads a folder and routes either the working
 * file or its error file. RouteDocumentUsingKFI loads the KFI, evaluates its fields and sends a
 * field exception to that field's own folder, or else picks a rule and calls RouteImage. The ref
 * values document_kfi, matched_words and last_kfi_name, and the replace_settings instance, carry
 * state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using GalmeVik.Uploads;
using KfiUtil = GalmeVik.KFI.KfiUtil;
using RotateFlipType = Drarivan.ImagXpressSdk.RotateFlipType;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    using Upload = PriraTor.Models.Upload;
    internal sealed partial class RouteProcessor
    {
        /// <summary>
        /// Returns true only when the image pipeline (if it ran), the ID counter fill and the
        /// chosen routing method all succeeded. Most failures set failure_reason, but the ID
        /// counter failure and a thrown exception can leave it empty. The finally block deletes the
        /// temp file and saves context.ConfigFile on every exit, including success, failure and
        /// exception.
        /// </summary>
        private bool ProcessImage(RouteDocument route_document, 
                                    PriraTor.Models.Route route, 
                                    Upload upload, 
                                    bool is_new_batch, 
                                    AppContext context, 
                                    ILiveFieldInfo field_info, 
                                    ReplacePlaceholderSettings replace_settings,
                                    OcrUtil_Class ocr_util,
                                    IProgressManager progress_manager, 
                                    IWin32Window owner, 
                                    ref ProcessingInfo.DocumentKfi document_kfi, 
                                    ref string matched_words, 
                                    ref string last_kfi_name, 
                                    out string failure_reason)
        {
            // The out parameter is assigned first because the catch block returns without setting
            // it.
            failure_reason = "";
            // Declared outside the try so the finally block can delete whatever temp path was
            // generated. It stays empty when generation never happened.
            var working_file_path = "";

            try
            {
                // ApplyImageEnhancements sets these two flags by ref. strip_color_page decides
                // whether the enhanced copy replaces the working file. dpi_needs_reducing is only
                // passed on to the routing methods.
                var strip_color_page = false;
                var dpi_needs_reducing = false;
                var page_count = 0;
                // Acts as a gate: once a step sets it false, every later image step is skipped.
                // The ID counter fill at the end still runs.
                var successfulProcessing = true;

                // The whole image pipeline depends on the file type and on the route's
                // ImportUnsupportedFileAction. Unsupported files go straight to the counters and
                // the routing switch with page_count left at 0.
                if (route_document.SupportsImageOperations(route.ImportUnsupportedFileAction))
                {
                    // Create temp folder for processing
                    var temp_folder = ApplicationInstance.TempFolder;
                    // A failure here skips all remaining image steps, because each later block
                    // checks successfulProcessing.
                    if (DirectoryUtil.Create(temp_folder) != FileSystemResult.Success)
                    {
                        failure_reason = "Create temporary directory failed";
                        successfulProcessing = false;
                    }

                    // Create name for working file
                    if (successfulProcessing)
                    {
                        // A new .tif path in the temp folder, deleted first so that the
                        // enhancement output is written to a fresh file and not merged with
                        // leftovers.
                        working_file_path = PathUtil.GenerateTempFilePath(temp_folder, "tif");
                        FileUtil.SafeDelete(working_file_path);

                        // Reads the document's current working file and writes the enhanced result
                        // to the temp path. The original working file is not touched here.
                        if (!ApplyImageEnhancements(route, route_document.WorkingFilePath, working_file_path, ref strip_color_page, 
                                                    ref dpi_needs_reducing, route_document.BatchInfo, ocr_util))
                        {
                            MireTo.DebugMessage("Apply image enhancements failed due to a load or save error", MessageSeverity.ErrorSevere);
                            failure_reason = "Apply image enhancements failed due to a load or save error";
                            successfulProcessing = false;
                        }
                    }

                    if (successfulProcessing)
                    {
                        // The page count comes from the enhanced temp file, not from the source,
                        // so pages removed by enhancement are already excluded.
                        page_count = ImageUtil.GetPageCount(working_file_path, true);

                        // Zero or a negative count both mean nothing is left to route. For
                        // example, a file whose every page was dropped by enhancement fails here.
                        if (page_count <= 0)
                        {
                            MireTo.DebugMessage("No pages remaining after applying image enhancements", MessageSeverity.ErrorSevere);
                            failure_reason = "No pages remaining after applying image enhancements";
                            successfulProcessing = false;
                        }
                    }

                    if (successfulProcessing)
                    {
                        // Redactions are applied to the temp file over the page count found above.
                        // They can also request the copy back through their own out flag.
                        if (!ApplyImportRedactions(route, route_document.BatchInfo, working_file_path, page_count, progress_manager, owner, 
                                                   context, out var strip_color_page_2))
                        {
                            MireTo.DebugMessage("Apply import redactions failed", MessageSeverity.ErrorSevere);
                            failure_reason = "Apply import redactions failed";
                            successfulProcessing = false;
                        }

                        // The two flags are ORed, so either stage alone can trigger the copy back.
                        // This line runs even when redaction failed, but the next check also
                        // requires successfulProcessing.
                        strip_color_page |= strip_color_page_2;
                    }

                    // When neither stage set the flag, the temp file is never copied and is
                    // deleted at the end. The routing methods then work on
                    // route_document.WorkingFilePath as it was before enhancement.
                    if (successfulProcessing && strip_color_page)
                    {
                        MireTo.DebugMessage("Updating original image with enhanced image", MessageSeverity.InfoNormal);

                        // The paths are compared without regard to case, which avoids deleting and
                        // then copying a file onto itself.
                        if (!PathUtil.AreEqual(working_file_path, route_document.WorkingFilePath, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The original is deleted only when the temp file exists. Otherwise a
                            // missing temp file would leave the document with no working file at
                            // all.
                            if (File.Exists(working_file_path))
                                FileSystemUtil.DeleteUntilGone(route_document.WorkingFilePath, 50, 100);
                            if (!FileSystemUtil.CopyFileOverDeprecated(working_file_path, route_document.WorkingFilePath, false, false))
                            {
                                MireTo.DebugMessage("Update original image with enhanced image failed", MessageSeverity.ErrorSevere);
                                failure_reason = "Update original image with enhanced image failed";
                                successfulProcessing = false;
                            }
                        }
                    }

                    // Listeners are told a document started only after a successful pipeline.
                    // Unsupported files never raise this event here.
                    if (successfulProcessing)
                        _eventsHandler.OnStartDocument(route_document.WorkingFilePath);
                }
                else
                {
                    MireTo.DebugMessage("Skipping image enhancements - workflow file does not support image operations", MessageSeverity.InfoNormal);
                    page_count = 0; // not used for these file types 
                }

                // Runs whether or not the image steps succeeded. A failure only clears
                // successfulProcessing and leaves failure_reason as it was, which can be empty.
                if (!context.AuthorityServer.FillIDCounterPlaceholders(context.Settings.UserSettings, route, route_document.BatchInfo))
                {
                    MireTo.DebugMessage("Route document failed - can't fill document/batch ID counters from Authority server", MessageSeverity.ErrorSevere);
                    successfulProcessing = false;
                }

                if (successfulProcessing)
                {
                    // A RoutingType with no case below leaves successfulProcessing true, so the
                    // method reports success without routing.
                    switch (route.RoutingType)
                    {
                        case PriraTor.Models.RoutingModes.FormsMatrixBarcode:
                            // The forms, barcode and OCR modes need rendered pages, so they
                            // recheck image support and fail with a specific reason instead of
                            // routing.
                            if (route_document.SupportsImageOperations(route.ImportUnsupportedFileAction))
                            {
                                // document_kfi is passed by value here. Only the Zonal branch can
                                // replace the caller's document_kfi, last_kfi_name and
                                // matched_words.
                                successfulProcessing = RouteDocumentUsingFormsRecognition(route_document, document_kfi, replace_settings, route, context,
                                    progress_manager, owner, out failure_reason);
                            }
                            else
                            {
                                MireTo.DebugMessage("Route document using forms recognition failed - workflow file does not support image operations", MessageSeverity.ErrorSevere);
                                failure_reason = "Route document using forms recognition not supported on unrenderable file";
                                successfulProcessing = false;
                            }
                            break;
                        case PriraTor.Models.RoutingModes.Zonal:
                            // Zonal routing runs for unrenderable files too. In that case
                            // page_count is 0, and the method itself skips zone capture and
                            // redaction.
                            successfulProcessing = RouteDocumentUsingKFI(route_document, route, _eventsHandler, dpi_needs_reducing,
                                                                         page_count, context, field_info, replace_settings, is_new_batch,
                                                                         progress_manager, owner, ref document_kfi, ref last_kfi_name,
                                                                         ref matched_words, out failure_reason);
                            break;
                        case PriraTor.Models.RoutingModes.Barcode:
                            if (route_document.SupportsImageOperations(route.ImportUnsupportedFileAction))
                            {
                                successfulProcessing = RouteDocumentUsingBcr(route_document, route, dpi_needs_reducing, page_count,
                                    replace_settings, _eventsHandler, context, progress_manager, owner, out failure_reason);
                            }
                            else
                            {
                                MireTo.DebugMessage("Route document using BCR failed - workflow file does not support image operations", MessageSeverity.ErrorSevere);
                                failure_reason = "Route document using BCR not supported on unrenderable file";
                                successfulProcessing = false;
                            }
                            break;
                        case PriraTor.Models.RoutingModes.Simple:
                            // Simple routing needs no image support and receives page_count as it
                            // stands, which is 0 for unsupported files.
                            successfulProcessing = RouteDocumentUsingFolder(route_document, route, dpi_needs_reducing, page_count, replace_settings,
                                                                            _eventsHandler, context, progress_manager, owner, out failure_reason);
                            break;
                        case PriraTor.Models.RoutingModes.OCR:
                            if (route_document.SupportsImageOperations(route.ImportUnsupportedFileAction))
                            {
                                successfulProcessing = RouteDocumentUsingOcr(route_document, route, ocr_util, dpi_needs_reducing, page_count, replace_settings, 
                                                                             _eventsHandler, context, progress_manager, owner, out failure_reason);
                            }
                            else
                            {
                                MireTo.DebugMessage("Route document using OCR failed - workflow file does not support image operations", MessageSeverity.ErrorSevere);
                                failure_reason = "Route document using OCR not supported on unrenderable file";
                                successfulProcessing = false;
                            }
                            break;
                        case PriraTor.Models.RoutingModes.IndexToUpload:
                            // Index to upload is the only mode that receives the upload definition
                            // passed into ProcessImage.
                            successfulProcessing = RouteIndexFileToUpload(route_document, route, upload, replace_settings, _eventsHandler, context,
                                                                          progress_manager, owner, out failure_reason);
                            break;
                        case PriraTor.Models.RoutingModes.PdfOcr:
                            successfulProcessing = RoutePdfDocumentForOcr(route_document, route, dpi_needs_reducing, page_count, replace_settings,
                                                                          _eventsHandler, context, progress_manager, owner, out failure_reason);
                            break;
                    }
                }

                // The temp file is deleted before returning. The finally block repeats the delete,
                // which also covers the exception path.
                FileUtil.SafeDelete(working_file_path);
                return successfulProcessing;
            }
            catch (Exception ex)
            {
                // An exception ends processing with false, and failure_reason keeps whatever value
                // it had reached.
                MireTo.DebugError(ex);
                return false;
            }
            finally
            {
                FileUtil.SafeDelete(working_file_path);
                // Saving here means any configuration change made during processing is written
                // whether routing succeeded, failed or threw.
                context.ConfigFile.Save();
            }
        }

        /// <summary>
        /// Uploads the folder that holds the working file, then routes whichever of the working
        /// file or its error file remains. When either file exists, the routing result replaces the
        /// upload result as the return value. Otherwise the upload result is returned.
        /// </summary>
        private static bool RouteIndexFileToUpload(RouteDocument route_document, PriraTor.Models.Route route, Upload upload, 
                                                   ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler,
                                                   AppContext context, IProgressManager progress_manager, IWin32Window owner, out string error_message)
        {
            error_message = "";
            try
            {
                MireTo.DebugMessage("Started RouteIndexFileToUpload", MessageSeverity.InfoNormal);
                // The progress item is disposed when the using block ends, including on early
                // return or exception.
                using (var progress = progress_manager.Attach(new ItemProgress("Uploading Folder via Route", "", 100, owner, 0)))
                {
                    var messages = new List<string>();
                    var inputSource = new List<Integrations.IntegrationDocumentReferences>();
                    // Route placeholders are replaced before environment variables are expanded,
                    // so a placeholder value can itself contain %VAR% references.
                    var audit_path = Environment.ExpandEnvironmentVariables(KfiUtil.ReplacePlaceholders(route.GetAuditPathOrDefault(context), replace_settings));
                    // The upload reads from the working file's folder, while fileSource records
                    // the folder of the original file.
                    var fileSource = Path.GetDirectoryName(route_document.OriginalFilePath);
                    // The error file's path is derived from the working file name. Its existence
                    // after the upload decides the rule choice and which file gets routed.
                    var error_path = FileSystemUtil.AppendTextToFilename(route_document.WorkingFilePath, "_error");
                    var result = UploadUtil.UploadFolder(upload, Path.GetDirectoryName(route_document.WorkingFilePath), fileSource,
                                                         true, false, false,
                                                         replace_settings, context, audit_path, null, inputSource, new UploadProcessing_Class(), progress_manager, owner, progress, messages);
                    // Upload messages become the error only on failure. A later RouteImage call
                    // overwrites error_message either way.
                    if (!result)
                        error_message = string.Join(", ", messages);

                    int rule_index;
                    // The upload exceptions rule is used only when an error file exists and the
                    // rule is not "(none)", compared without regard to case. For example, an error
                    // file with rule "(NONE)" still goes to the unmatched rule.
                    if (File.Exists(error_path) && !string.Equals(route.UploadExceptionsRule, "(none)",
                        StringComparison.CurrentCultureIgnoreCase))
                        rule_index = GetUploadExceptionRuleIndex(route);
                    else
                        rule_index = RoutingUtil.GetUnmatchedRuleIndex(route);

                    // The file is routed unchanged, whatever the route's own unsupported file
                    // action is.
                    var image_options = new RouteImageOptions
                    {
                        FileAction = UnsupportedFileActions.RouteWithoutModification
                    };
                    // When the working file survived the upload, the error file rides along as an
                    // ancillary file and is not routed separately.
                    if (File.Exists(route_document.WorkingFilePath))
                    {
                        if (File.Exists(error_path))
                            route_document.AncillaryFiles.Add(error_path);
                        result = RouteImage(route_document, route, image_options, 
                                            null, rule_index, new ProcessingInfo.DocumentKfi(), replace_settings, events_handler, context,
                                            progress_manager, owner, out error_message);
                        // Source files are deleted only after routing succeeded, so a failed route
                        // leaves them in place.
                        if (result)
                            DeleteRoutingSourceFiles(context, route, route_document.WorkingFilePath, route_document.OriginalCopyPath, route_document.AncillaryFiles);
                    }
                    else if (File.Exists(error_path))
                    {
                        // The error file is wrapped as its own document that shares the batch
                        // info, barcode globals and page sets, so it can be routed alone.
                        var error_doc = new RouteDocument(route, route_document.StartTime, error_path, null, 
                                                          route_document.BatchInfo, route_document.BarcodeGlobals, route_document.PageSets);
                        result = RouteImage(error_doc, route, image_options, 
                                             null, rule_index, new ProcessingInfo.DocumentKfi(), replace_settings, events_handler, context,
                                             progress_manager, owner, out error_message);
                        if (result)
                            DeleteRoutingSourceFiles(context, route, error_doc.WorkingFilePath, error_doc.OriginalCopyPath, route_document.AncillaryFiles);
                    }

                    // The completion text reports the final result, which is the routing result
                    // when routing ran.
                    progress.Complete("Upload Folder - " + (result ? "success" : "failure"));
                    MireTo.DebugMessage("Finished RouteIndexFileToUpload", MessageSeverity.InfoNormal);
                    return result;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // The method name is prefixed so the message shows where the exception came from.
                error_message = "RouteIndexFileToUpload() - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Zonal routing: loads the route's KFI into document_kfi, fills field values by processing
        /// zones or by importing them, then handles the first field exception that has its own
        /// handling. When no field took over, it picks a rule with GetKfiRuleMatch and routes
        /// through RouteImage. Source files are deleted only when the final result is true.
        /// </summary>
        private static bool RouteDocumentUsingKFI(RouteDocument route_document, PriraTor.Models.Route route, IRouteEvents events_handler,
                                                 bool dpi_needs_reducing, int page_count, AppContext context, ILiveFieldInfo field_info, 
                                                 ReplacePlaceholderSettings replace_settings, bool is_new_batch, IProgressManager progress_manager, 
                                                 System.Windows.Forms.IWin32Window owner, ref ProcessingInfo.DocumentKfi document_kfi, 
                                                 ref string last_kfi_name, ref string matched_words, out string error_message)
        {

            error_message = "";

            try
            {
                MireTo.DebugMessage("Started RouteDocumentUsingKFI", MessageSeverity.InfoNormal);

                var result = true;
                // A shared ZoneImages folder under the temp folder is emptied first, so images
                // from the previous document cannot reach this document's output. It is removed
                // near the end of the try block, so after an exception it is only emptied by the
                // next call.
                string zones_folder_path = PathUtil.Combine(ApplicationInstance.TempFolder, "ZoneImages");
                DirectoryUtil.Create(zones_folder_path);
                DirectoryUtil.SafeDeleteFiles(zones_folder_path, "*.*");

                // Both placeholder counters get the document's output page count, so any page
                // count placeholders resolved later use this document's value.
                replace_settings.PagesProcessed = route_document.GetOutputPageCount(route.ImportUnsupportedFileAction, 0);
                replace_settings.OutputPageCount = replace_settings.PagesProcessed;

                // Must run before CurrentKfi is read, since it loads the route's KFI and updates
                // document_kfi and last_kfi_name for the caller.
                LoadRoutingKfi(route.KfiName, is_new_batch, context, field_info, replace_settings, ref document_kfi, ref last_kfi_name);

                var kfi = SettingsUtil.CurrentKfi(context);
                // The && short-circuits, so nothing is imported when the route has no input
                // source. imported_values is true only when an import actually succeeded.
                bool imported_values = route.InputSource != PriraTor.Models.SourceType.None && KfiUtil.ImportExistingFieldValues(route_document.BatchInfo, route.InputSource, kfi, route.ImportFileTextDelimiter, field_info, true, false);

                string kfi_subfolder_path = "";
                string output_file_name_suffix = "";
                string rule_match_text = "";
                bool field_has_exceptions;

                // Fields are processed unless values were imported and the route overrides KFI
                // field processing. Imported without the override, or nothing imported, both still
                // run the field rules.
                if (!imported_values || !route.OverrideKfiFieldProcessing)
                {
                    // Produces the text used later for rule matching and reports whether any field
                    // ended with an exception.
                    result = ProcessFieldsForRouting(route_document, route, kfi, route_document.WorkingFilePath, field_info, context,
                                                     replace_settings, progress_manager, owner, out rule_match_text, out field_has_exceptions);
                    if (result)
                    {
                        // Normal output naming and zone capture are used when no field has
                        // exceptions or the route has no KFI exception rule. Otherwise the
                        // exception file name fields build the suffix.
                        if (!field_has_exceptions || !RoutingUtil.RouteHasKfiExceptionRule(route))
                        {
                            // The suffix and subfolder are built from the field values just placed
                            // in document_kfi, so they must follow ProcessFieldsForRouting.
                            output_file_name_suffix = KfiUtil.BuildKfiFileName(kfi.GetFileNameFields().ToArray(), kfi, document_kfi, "", replace_settings, "output");
                            MireTo.DebugMessage("Building current document additional folder path", MessageSeverity.InfoNormal);
                            kfi_subfolder_path = KfiUtil.BuildAdditionalFolderPath(kfi, document_kfi, replace_settings);

                            if (route_document.SupportsImageOperations(route.ImportUnsupportedFileAction))
                            {
                                // Zone images are written to the shared folder, which RouteImage
                                // later receives as ZoneImagesFolderPath.
                                KfiUtil.CaptureZoneImages(kfi, context, route_document.WorkingFilePath, zones_folder_path, page_count,
                                                          new JobOrRoute(route), field_info, route_document.BatchInfo, replace_settings, owner,
                                                          progress_manager, route_document.PdfDocumentProperties);
                                // Picks fields whose zone has a non-zero right and bottom edge and
                                // that are flagged UseAsMarkup. For example, with four fields
                                // where only field index 2 has ZoneRight 500, ZoneBottom 200 and
                                // UseAsMarkup, the result is [2]. context.DocumentKfi.Fields must
                                // have at least kfi.Fields.Count entries.
                                int[] zone_redaction_field_indexes = Enumerable.Range(0, kfi.Fields.Count)
                                    .Where(i => context.DocumentKfi.Fields[i].ZoneRight != 0 &&
                                                context.DocumentKfi.Fields[i].ZoneBottom != 0 && kfi.Fields[i].UseAsMarkup)
                                    .ToArray();
                                // Markup is applied from page 1 to a page count read from the
                                // working file at this point, not to the page_count parameter.
                                if (zone_redaction_field_indexes.Any())
                                    KfiUtil.ApplyFieldMarkup(zone_redaction_field_indexes, kfi, context, replace_settings, 1, ImageUtil.GetPageCount(route_document.WorkingFilePath, false), route_document.WorkingFilePath);
                            }
                        }
                        else
                            output_file_name_suffix = KfiUtil.BuildKfiFileName(kfi.GetExceptionFileNameFields().ToArray(), kfi, document_kfi, "", replace_settings, "exception");
                    }
                }
                else
                {
                    // Rule matching then runs with an empty rule_match_text, an empty suffix and
                    // an empty subfolder.
                    MireTo.DebugMessage("Using Imported KFI Fields From Verify Txt File - Skipping Rules", MessageSeverity.InfoNormal);
                }

                // Becomes true once a field with SendToExceptions is handled, whether its move
                // succeeds or fails. This skips the normal rule routing further down.
                bool field_exception_handling_complete = false;
                if (result && document_kfi.Fields.HasExceptions)
                {
                    bool field_exception_processed = false;
                    // The returned values are 1-based field numbers. For example, [3, 5] first
                    // checks kfi.Fields[2] and then kfi.Fields[4].
                    var exception_fields = document_kfi.Fields.GetExceptionFields();
                    // The loop stops at the first field that either sends to its own exceptions or
                    // is covered by the route's KFI exception rule. Earlier fields with neither
                    // are only logged.
                    for (var i = 0; i < ArrayUtil.Length(exception_fields) && !field_exception_processed; i++)
                    {
                        var field_index = exception_fields[i] - 1;
                        var field = kfi.Fields[field_index];
                        MireTo.DebugMessage("Field " + (field_index + 1) + " '" + field.Name + "' has exception '" + document_kfi.Fields[field_index].ErrorMessage + "'", MessageSeverity.WarnNormal);
                        if (field.SendToExceptions)
                        {
                            field_exception_handling_complete = true;
                            
                            MireTo.DebugMessage("Routing file using field '" + field.Name + "' exception handling", MessageSeverity.InfoNormal);

                            events_handler.OnStartRule(Path.GetFileName(route_document.WorkingFilePath), "Moving to field exception:", field.Name);
                            // An empty folder after placeholder replacement falls to the "path is
                            // required" branch below.
                            string field_exception_path = KfiUtil.ReplacePlaceholders(field.ExceptionFolder.NonNull(), replace_settings);
                            var field_output_files = field.ExceptionOutputFiles;
                            if (!string.IsNullOrEmpty(field_exception_path))
                            {
                                DirectoryUtil.Create(field_exception_path);
                                // The return value of Create is not checked. Existence is tested
                                // here instead, and a missing folder is reported as an invalid
                                // path.
                                if (Directory.Exists(field_exception_path))
                                {
                                    var unmatched_rule = RoutingUtil.GetUnmatchedRule(route);

                                    string input_file = null;

                                    // The original copy is moved only when the unmatched rule
                                    // outputs the original and that copy still exists. Otherwise
                                    // the working file is moved.
                                    if (unmatched_rule.OutputOriginalDocument || unmatched_rule.OutputOriginalDocumentOnly)
                                    {
                                        if (File.Exists(route_document.OriginalCopyPath))
                                            input_file = route_document.OriginalCopyPath;
                                        else
                                            MireTo.DebugMessage("Original file '" + route_document.OriginalCopyPath +
                                                               "' is missing, using output file instead", MessageSeverity.WarnNormal);
                                    }

                                    if (string.IsNullOrEmpty(input_file))
                                        input_file = route_document.WorkingFilePath;

                                    string destination_file = PathUtil.Combine(field_exception_path, Path.GetFileName(input_file));
                                    MireTo.DebugMessage("Moving source file '" + input_file + "' to '" + destination_file + "'", MessageSeverity.WarnNormal);
                                    // The path returned by the versioned move replaces the
                                    // requested one, and its existence is what decides success.
                                    destination_file = FileSystemUtil.MoveFileUsingVersioning(input_file, destination_file);

                                    if (File.Exists(destination_file))
                                    {
                                        // The working file is deleted as well, because the
                                        // original copy may have been moved in its place.
                                        FileUtil.SafeDelete(route_document.WorkingFilePath);
                                        // A pass-thru index file is placed next to the moved file
                                        // with the same base name and its own extension.
                                        if (route.RouteKfiIndexFile)
                                        {
                                            var source_path = route_document.BatchInfo.IndexWorkflowPath.NonNull();
                                            if (File.Exists(source_path))
                                            {
                                                string new_path = FileSystemUtil.ReplaceFileExtension(destination_file, Path.GetExtension(source_path));
                                                MireTo.DebugMessage("Moving index file '" + source_path + "' to '" + new_path + "'", MessageSeverity.WarnNormal);
                                                FileSystemUtil.MoveFileOver(source_path, new_path);
                                            }
                                            else
                                                MireTo.DebugMessage("Pass-thru index file is missing", MessageSeverity.WarnNormal);
                                        }

                                        // Uses the same IndexWorkflowPath as the block above. When
                                        // both settings are on, the file has already been moved
                                        // and this block logs it as missing.
                                        if (route.InputSource != PriraTor.Models.SourceType.None)
                                        {
                                            if (File.Exists(route_document.BatchInfo.IndexWorkflowPath.NonNull()))
                                            {
                                                string new_path = FileSystemUtil.ReplaceFileExtension(destination_file, Path.GetExtension(route_document.BatchInfo.IndexWorkflowPath));
                                                MireTo.DebugMessage("Moving index file '" + route_document.BatchInfo.IndexWorkflowPath + "' to '" + new_path + "'", MessageSeverity.WarnNormal);
                                                FileSystemUtil.MoveFileOver(route_document.BatchInfo.IndexWorkflowPath, new_path);
                                            }
                                            else
                                                MireTo.DebugMessage("Index file '" + route_document.BatchInfo.IndexWorkflowPath + "' is missing", MessageSeverity.WarnNormal);
                                        }

                                        if (kfi.EnabledIndexFiles().Any())
                                        {
                                            // The exception index file shares the moved file's
                                            // base name with a .txt extension.
                                            var index_file_path = FileSystemUtil.ReplaceFileExtension(destination_file, ".txt");
                                            if (kfi.KfiExceptionRequiresIndexFile(field_output_files))
                                                kfi.OutputExceptionIndexFile(destination_file, index_file_path, replace_settings);

                                            if (kfi.ZeFileRequired(field_output_files))
                                            {
                                                // create non-standard .ze file to indicate which field has exception
                                                try
                                                {
                                                    // Appends the exception field numbers from
                                                    // context.DocumentKfi, comma-joined, for example
                                                    // "3,5". Write errors are logged and do not change
                                                    // the result.
                                                    File.AppendAllText(FileSystemUtil.ReplaceFileExtension(index_file_path, "ze"),
                                                                string.Join(",", context.DocumentKfi.Fields.GetExceptionFields()),
                                                                System.Text.Encoding.UTF8);
                                                }
                                                catch (Exception ex)
                                                {
                                                    MireTo.DebugError(ex);
                                                }
                                            }
                                        }

                                        events_handler.OnFinishRule("Move Successful to:");

                                        // write out audit file
			                            if (route.EnableAuditLog)
                                        {
                                            UpdateAuditLog(context, route, route_document.WorkingFilePath, 
                                                " moved by Route: " + route.Name + ", Field Exception: " + field.Name + " to ", 
                                                destination_file, matched_words, context.Barcodes, replace_settings);
                                        }

                                        if (route.UpdateAuditDatabase && context.License.LicensedForAudit)
                                        {
                                            // The audit record describes the moved file: its size,
                                            // its TIFF creation tag, the unmatched rule name with
                                            // the matched words, and the field's exception folder.
                                            var fileSize = Convert.ToInt32(new FileInfo(destination_file).Length);
                                            var trxDate = ImageTagEditor.GetCreationDateStringTiffTag(destination_file);
                                            var ocrResults = new string[0];
                                            AuditReporting.AuditRoutingEvent(context, route.Name, RoutingUtil.GetUnmatchedRule(route).Name + " (" + matched_words + ")", 
                                                Path.GetFileName(route_document.WorkingFilePath), Path.GetDirectoryName(route_document.OriginalFilePath),
                                                Path.GetFileName(destination_file), field_exception_path, "", "",
                                                page_count, fileSize, trxDate, route_document.GetElapsedTimeInSeconds(), 
                                                ocrResults, "TIF", 0, 0);
                                        }
                                    }
                                    else
                                    {
                                        // A failed move sends the working file to the general
                                        // exceptions rule or the error folder and makes the method
                                        // return false. The other two failure branches do the
                                        // same.
                                        events_handler.OnFinishRule("Move Failed to:");
                                        error_message = "Move file to field '" + field.Name + "' exception path failed";
                                        MoveToGeneralExceptionsRuleOrErrorFolder(route, null, route_document.WorkingFilePath, 
                                                                                 null, null, error_message, 
                                                                                 field_exception_path, matched_words, route_document.BatchInfo, context.Barcodes, replace_settings,
                                                                                 events_handler, context, progress_manager, owner);
                                        result = false;
                                    }
                                }
                                else
                                {
                                    events_handler.OnFinishRule("Move Failed to:");
                                    error_message = "Field '" + field.Name + "' exception path is invalid";
                                    MoveToGeneralExceptionsRuleOrErrorFolder(route, null, route_document.WorkingFilePath, 
                                                                             null, null, error_message, 
                                                                             field_exception_path, matched_words, route_document.BatchInfo, 
                                                                             context.Barcodes, replace_settings,
                                                                             events_handler, context, progress_manager, owner);
                                    result = false;
                                }
                            }
                            else
                            {
                                events_handler.OnFinishRule("Move Failed to:");
                                error_message = "Field '" + field.Name + "' exception path is required";
                                MoveToGeneralExceptionsRuleOrErrorFolder(route, null, route_document.WorkingFilePath, 
                                                                         null, null, error_message, 
                                                                         field_exception_path, matched_words, route_document.BatchInfo, 
                                                                         context.Barcodes, replace_settings,
                                                                         events_handler, context, progress_manager, owner);
                                result = false;
                            }

                            // Set on success and on every failure branch, so only one field
                            // exception is ever handled per document.
                            field_exception_processed = true;
                        }
                        else if (RoutingUtil.RouteHasKfiExceptionRule(route))
                        {
                            MireTo.DebugMessage("Using KFI exception rule for field '" + field.Name + "' exception", MessageSeverity.InfoNormal);
                            field_exception_processed = true;
                        }
                    }
                }

                // Normal routing runs when processing succeeded and no field sent the document to
                // its own exception folder.
                if (result && !field_exception_handling_complete)
                {
                    // apply KFI redactions to output file
                    if (kfi.UsingKfiRedactionOnOutputFile(1))
                    {
                        if (route_document.SupportsImageOperations(route.ImportUnsupportedFileAction))
                        {
                            MireTo.DebugMessage("Adding KFI zone redaction on output document", MessageSeverity.InfoNormal);
                            KfiUtil.AddZoneRedactions(kfi, field_info.DocumentKfi, replace_settings, route_document.WorkingFilePath,
                                CreateImagingOptions(route), 1, true, 0, progress_manager, owner, out _);
                        }
                        else
                        {
                            MireTo.DebugMessage("Skipping KFI zone redactions - workflow file does not support image operations", MessageSeverity.InfoNormal);
                        }
                    }

                    // Chooses the destination rule from the rule match text. It also returns the
                    // upload name, the skip and ignore flags, and overwrites matched_words for the
                    // caller.
                    var dest_rule_index = GetKfiRuleMatch(route, rule_match_text, kfi, replace_settings, field_info, out var upload_name, out var skip_upload, out var ignore_field_exceptions, out matched_words);
                    
                    // Gathers everything built above: the suffix, the subfolder, the zone images
                    // folder and the chosen upload, plus the route's file action.
                    var image_options = new RouteImageOptions
                    {
                        RuleMatchText = rule_match_text,
                        DpiNeedsReducing = dpi_needs_reducing,
                        SubFolderPath = kfi_subfolder_path,
                        TargetFileNameSuffix = output_file_name_suffix,
                        TargetFileNameDelimiter = kfi.OutputFileNameFieldDelimiter,
                        TargetFileNameNoExt = null,
                        ZoneImagesFolderPath = zones_folder_path,
                        CurrentKfiName = kfi.Name,
                        CurrentUploadName = upload_name,
                        SkipUpload = skip_upload,
                        IgnoreFieldExceptions = ignore_field_exceptions,
                        ForceOutputOriginalFile = document_kfi.ForceOutputOriginalFile,
                        FileAction = route.ImportUnsupportedFileAction
                    };
                    
                    result = RouteImage(route_document, route, image_options, matched_words, dest_rule_index, document_kfi, replace_settings, events_handler, context, progress_manager, owner, out error_message);
                }

                // Also runs after a successful field exception move, so the index workflow file
                // and the routing source files are removed then too.
                if (result)
                {
                    if (route.InputSource != PriraTor.Models.SourceType.None && File.Exists(route_document.BatchInfo.IndexWorkflowPath.NonNull()))
                        FileUtil.SafeDelete(route_document.BatchInfo.IndexWorkflowPath);

                    DeleteRoutingSourceFiles(context, route, route_document.WorkingFilePath, route_document.OriginalCopyPath, route_document.AncillaryFiles);
                }
                
                // remove zone image temporary files
                DirectoryUtil.SafeDelete(zones_folder_path, true);

                MireTo.DebugMessage("Finished RouteDocumentUsingKFI", MessageSeverity.InfoNormal);

                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }

        }
        /// <summary>
        /// Returns the route's KFI only for Zonal routes; any other routing type gets null. A name
        /// not found by the lookup is logged and null is returned.
        /// </summary>
        private static Kfi GetRouteKfi(AppContext context, PriraTor.Models.Route route, bool load = true)
        {
            Kfi kfi = null;
            if (route.RoutingType == PriraTor.Models.RoutingModes.Zonal)
            {
                MireTo.DebugMessage("Getting KFI '" + route.KfiName + "'", MessageSeverity.InfoDetail);
                
                kfi = context.Settings.UserSettings.Kfis[route.KfiName];
                if (kfi == null)
                    MireTo.DebugMessage("GetRouteKfi - KFI '" + route.KfiName + "' does not exist", MessageSeverity.WarnNormal);
            }

            return kfi;
        }
    }
}
