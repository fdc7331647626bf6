/*
 * Splits a routed TIFF into smaller documents in two ways and routes or records each piece. In the
 * forms-recognition path, RouteDocumentUsingFormsRecognition gets form matches for the file and
 * walks the pages in runs that each start at a match. It writes each run to a temporary TIFF and
 * passes it to RouteFormsRecognitionDocument. That method moves a matched run into its form's
 * route folder, or routes an unmatched run with the primary route's unmatched rule. In the
 * separator and fixed-count paths, each public wrapper calls its _Internal worker, which writes
 * "_N" TIFFs plus workflow metadata per piece and then moves "_0" back over the source path; on
 * failure the wrapper calls MoveFailedSplitFiles to send files to errors and delete partial
 * outputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarivan.ImagXpressSdk;
using GalmeVik.KFI;
using GalmeVik.Recognition;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using PriraTor.Models;
using PriraTor.IO;
using PriraTor.Settings.Models.Extensions;
using System.IO;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    internal sealed partial class RouteProcessor
    {
        #region Forms Recognition

        /// <summary>
        /// Returns true if the Route processed/half processed all the pages in in route_document->Tif_file_path 
        /// and returns false if some of the pages in route_document->Tif_file_path could not be correctly 
        /// processed. 
        /// </summary>
        public bool RouteDocumentUsingFormsRecognition(
            RouteDocument route_document,
            DocumentKfi document_kfi,
            ReplacePlaceholderSettings replace_settings,
            Route primary_route,
            AppContext context,
            IProgressManager progress_manager,
            System.Windows.Forms.IWin32Window owner,
            out string error_message)
        {
            try
            {
                // Recognition on the entire document
                bool ret_code = true;
                // The working copy, not the original path, is the file that gets recognised, split
                // and deleted on success.
                string source_tif_file_path = route_document.WorkingFilePath;

                error_message = "";

                if (!File.Exists(source_tif_file_path))
                {
                    // A missing file does not return here; ret_code stays false, so recognition
                    // and splitting are skipped and the error-folder branch below still runs.
                    MireTo.DebugMessage("Attempting to use forms recognition on a missing TIF file: " + source_tif_file_path, MessageSeverity.WarnNormal);
                    error_message = "Attempting to use forms recognition on a missing TIF file: " + source_tif_file_path;
                    ret_code = false;
                }

                // Stays null when recognition is skipped; it is only indexed when form_match_count
                // shows there are entries.
                RecognitionFormMatch[] form_match_array = null;
                if (ret_code)
                {
                    MireTo.DebugMessage("Starting RecogniseFormsInDocument", MessageSeverity.InfoDetail);
                    _eventsHandler.OnStatusChanged("Starting Forms Recognition");
                    ret_code = FormsRecognitionUtil.RecogniseFormsInRoutingDocument(primary_route, source_tif_file_path, out form_match_array, context);
                    MireTo.DebugMessage("Finished RecogniseFormsInDocument", MessageSeverity.InfoDetail);
                }

                if (ret_code)
                {
                    _eventsHandler.OnStatusChanged("Processing Forms Recognition Matches");

                    MireTo.DebugMessage("Processing form matches", MessageSeverity.InfoDetail);
                    int document_number = 0;
                    int page_number = 1;

                    // Page numbers are 1-based, so the loop runs page_number from 1 to
                    // total_page_count inclusive.
                    int total_page_count = ImageUtil.GetPageCount(source_tif_file_path, false);
                    // Index of the last match consumed; starting at -1 makes the first match to
                    // check form_match_array[0].
                    int matched_form_index = -1;
                    int form_match_count = ArrayUtil.Length(form_match_array);
                    // The loop also stops at the first failed run, leaving later pages unrouted
                    // and sending the source to the error branch below.
                    while (page_number <= total_page_count && ret_code)
                    {
                        string form_name = "";
                        int stop_page_number = total_page_count;
                        bool rotate_page = false;
                        // Takes the next match only if it begins exactly at the current page, so
                        // pages before the first match become one run with an empty form name.
                        // Example: with 10 pages and matches starting at 1 and 5, the first pass
                        // takes match 0 for pages 1 to 4.
                        if (form_match_count > matched_form_index + 1 && form_match_array[matched_form_index + 1].StartingPageNumber == page_number)
                        {
                            matched_form_index++;
                            form_name = form_match_array[matched_form_index].MatchedFormType.RecognitionFormName;
                            rotate_page = form_match_array[matched_form_index].RotatePagesRequired;
                        }

                        if (form_match_count > matched_form_index + 1)
                        {
                            // A run ends on the page before the next match starts. In the example,
                            // the second pass takes match 1, finds no further match and keeps
                            // stop_page_number at 10, giving pages 5 to 10.
                            stop_page_number = form_match_array[matched_form_index + 1].StartingPageNumber - 1;
                        }

                        string temp_tif_file_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                        // Clears anything already at the generated temp path so SavePages writes a
                        // file holding only this run's pages.
                        FileSystemUtil.DeleteUntilGone(temp_tif_file_path, 20, 100);
                        MireTo.DebugMessage("Writing document #" + document_number + " to " + temp_tif_file_path, MessageSeverity.InfoDetail);
                        // Paired with OnFinishDocument at the end of
                        // RouteFormsRecognitionDocument, which runs once per run unless that
                        // method throws.
                        _eventsHandler.OnStartDocument(source_tif_file_path);

                        if (ret_code)
                        {
                            // Matches flagged as needing rotation are written turned 180 degrees,
                            // so the routed copy is upright while the source stays unchanged.
                            RotateAngle rotate_angle = rotate_page ? RotateAngle.Rotate180 : RotateAngle.RotateNone;
                            ImageUtil.SavePages(source_tif_file_path, page_number, stop_page_number, temp_tif_file_path, rotate_angle);
                            // Moves to the first page after this run, whatever the routing result
                            // below.
                            page_number = stop_page_number + 1;
                        }

                        if (ret_code)
                        {
                            Route recognition_form_route = null;
                            if (!string.IsNullOrEmpty(form_name))
                            {
                                // Looked up by the recognised form name; an empty name leaves the
                                // route null, which selects the unmatched handling in
                                // RouteFormsRecognitionDocument.
                                recognition_form_route = context.Settings.UserSettings.Routes[form_name];
                            }

                            MireTo.DebugMessage("Executing RouteFormsRecognitionDocument - " + temp_tif_file_path, MessageSeverity.InfoDetail);

                            // The run is wrapped in a RouteDocument built from the parent, so
                            // fields such as batch info and barcode globals read later come from
                            // that object rather than the parent.
                            var route_recognition_doc = new RouteDocument(route_document, temp_tif_file_path);
                            // The page count is read from the temp file, so it counts only this
                            // run's pages for the audit record.
                            ret_code = RouteFormsRecognitionDocument(route_recognition_doc, source_tif_file_path
                                , temp_tif_file_path, ImageUtil.GetPageCount(temp_tif_file_path, false)
                                , document_kfi, replace_settings
                                , primary_route, recognition_form_route
                                , context, progress_manager, owner
                                , out error_message);

                            MireTo.DebugMessage("RouteFormsRecognitionDocument = " + ret_code, MessageSeverity.InfoDetail);

                            //this failure could be recoverable
                            if (!ret_code)
                            {
                                // Prefixes the inner method's message so the error-folder move
                                // below records where the failure came from.
                                error_message = "RouteDocumentUsingFormsRecognition Failed: " + error_message;
                            }
                        }

                        // Only used to number the temp-file log message.
                        document_number++;
                    }
                }

                if (ret_code)
                {
                    // Reached only when every run routed, so the source TIFF is deleted only after
                    // all its pages have gone to a route.
                    MireTo.DebugMessage("Route using forms recognition completed", MessageSeverity.InfoDetail);
                    // Delete original file
                    FileUtil.SafeDelete(source_tif_file_path, null);
                }
                else
                {
                    MireTo.DebugMessage("Moving file " + source_tif_file_path + " to errors folder", MessageSeverity.ErrorSevere);
                    // The error message passed on is that of the run that failed or the
                    // missing-file message.
                    var files_list = GetRemainingFilesLists(source_tif_file_path);
                    MoveRemainingFilesToErrorFolder(files_list, GetErrorFolderPath(context, primary_route, replace_settings), error_message);
                }

                return ret_code;
            }
            catch (Exception ex)
            {
                // An exception skips the delete and the error-folder move, leaving the source file
                // where it was.
                MireTo.DebugError(ex);
                error_message = "RouteProcessor.RouteDocumentUsingFormsRecognition() - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns true if the Route processed/half processed all the pages in in route_document->Tif_file_path 
        /// and returns false if some of the pages in route_document->Tif_file_path could not be correctly 
        /// processed. 
        /// 
        /// Returns false if some error occurs that does not necessarily stop all the pages in 
        /// route_document->Tif_file_path from being processed correctly 
        /// </summary>
		private bool RouteFormsRecognitionDocument(
            RouteDocument route_document, string original_file_path,
            string source_file_path, int page_count,
            DocumentKfi document_kfi,
            ReplacePlaceholderSettings replace_settings,
            Route primary_route, Route recognition_route,
            AppContext context, IProgressManager progress_manager, System.Windows.Forms.IWin32Window owner,
            out string error_message)
        {
            try
            {
                bool ret_code = true;
                error_message = "";

                // Both the matched and unmatched branches use these options, so unsupported-file
                // handling follows the primary route even when a recognition route is found.
                var output_image_options = new RouteImageOptions();
                output_image_options.FileAction = primary_route.ImportUnsupportedFileAction;
                // Output names come from the original document, not the temporary run file.
                string document_file_name_no_ext = Path.GetFileNameWithoutExtension(original_file_path);

                // The target name is built with the primary route's unmatched rule for both
                // branches, so matched runs are named as an unmatched run would be.
                string target_file_path_no_ext = GenerateRuleOutputFileName(source_file_path, primary_route,
                    RoutingUtil.GetUnmatchedRule(primary_route), replace_settings, output_image_options, route_document.BatchInfo, document_file_name_no_ext, "", "");

                if (recognition_route != null)
                {
                    // matched recognition
                    _eventsHandler.OnStartRule(source_file_path, "Copying to Recognition Route:", recognition_route.Name);

                    // The recognition route is set on a clone, while replace_settings, which still
                    // names the primary route, is passed on to the copy, audit and later calls.
                    ReplacePlaceholderSettings replace_settings_clone = replace_settings.Clone();
                    replace_settings_clone.Route = recognition_route;
                    string target_directory = KfiUtil.ReplacePlaceholders(recognition_route.GetSourcePathOrDefault(context), replace_settings_clone);
                    // The versioned path avoids overwriting a file of the same name already in the
                    // recognition route's folder.
                    string target_file_path = FileSystemUtil.GenerateVersionedFilePath(PathUtil.Combine(target_directory, target_file_path_no_ext), 0);

                    // Created before the move so a first-time target folder does not make
                    // MoveFileOver fail.
                    DirectoryUtil.Create(target_directory);

                    MireTo.DebugMessage("Moving file to " + target_file_path, MessageSeverity.InfoDetail);

                    // The temp run file is moved away here, so later steps work on
                    // target_file_path and the temp path no longer exists.
                    if (!FileSystemUtil.MoveFileOver(source_file_path, target_file_path))
                    {
                        error_message = "Move file over failed";
                        ret_code = false;
                    }

                    if (ret_code) //route the matched document
                    {
                        // Copies are made from the moved file using the primary route's unmatched
                        // rule, alongside the copy left in the recognition route's folder.
                        if (!OutputCopiesOfDocument(primary_route, RoutingUtil.GetUnmatchedRule(primary_route),
                            output_image_options, target_file_path, route_document.OriginalCopyPath,
                            route_document.IndexFilePath, replace_settings,
                            "", "", null
                            ))
                        {
                            error_message = "Output copies of file failed";
                            ret_code = false;
                        }
                    }

                    if (ret_code) //update stats
                    {
                        // Counted only when both the move and the copies succeeded; the same count
                        // is reported to OnFinishDocument below.
                        _routeService.IncrementRoutedDocumentCount();
                        _eventsHandler.OnFinishRule("Copied to Recognition Route:");

                        if (primary_route.EnableAuditLog)
                        {
                            UpdateAuditLog(context, primary_route, source_file_path,
                                " copied by Route: " + primary_route.Name + ", Recognition Form Route: " +  recognition_route.Name,
                                target_file_path, "", route_document.BarcodeGlobals, replace_settings, "");
                        }

                        // Database auditing needs both an audit licence and the route option; the
                        // text audit log above depends only on the route option.
                        if (context.License.LicensedForAudit && primary_route.UpdateAuditDatabase)
                        {
                            // Size and TIFF creation date are read from the moved file, since the
                            // temp source no longer exists.
                            var file_info = new FileInfo(target_file_path);
                            int image_size = (int)file_info.Length;
                            string image_date = ImageTagEditor.GetCreationDateStringTiffTag(target_file_path, PriraTorFileType.Tiff);
                            string[] other_details = null;

                            // Create single document audit record
                            AuditReporting.AuditRoutingEvent(context, primary_route.Name, recognition_route.Name,
                                source_file_path,
                                Path.GetDirectoryName(route_document.OriginalFilePath), Path.GetFileName(target_file_path),
                                recognition_route.GetSourcePathOrDefault(context), "", "",
                                page_count, image_size, image_date, route_document.GetElapsedTimeInSeconds(), other_details, "TIFF",
                                0, 0);
                        }
                    }
                    else
                    {
                        _eventsHandler.OnFinishRule("Failed Copy to Recognition Route:");
                    }
                }
                else
                {
                    // using unmatched recognition document
                    output_image_options.TargetFileNameNoExt = Path.GetFileNameWithoutExtension(target_file_path_no_ext);

                    MireTo.DebugMessage("Executing RouteImage on unmatched recognition form", MessageSeverity.InfoDetail);
                    // Unmatched runs go through normal image routing with the unmatched rule's
                    // index, and RouteImage sets the error message on failure.
                    ret_code = RouteImage(route_document,
                        primary_route, output_image_options, "", RoutingUtil.GetUnmatchedRuleIndex(primary_route),
                        document_kfi,
                        replace_settings,
                        _eventsHandler,
                        context, progress_manager, owner, out error_message
                        );
                }

                // Called whichever branch ran and whether it succeeded, keeping start and finish
                // document events paired.
                _eventsHandler.OnFinishDocument(_routeService.RoutedDocumentCount);

                return ret_code;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = "RouteProcessor.RouteFormsRecognitionDocument() - " + ex.Message;
                return false;
            }
        }
        #endregion

        #region Split Documents/Batches

        private static bool SplitRoutingDocumentsBySeparators(Route route, string source_file_path, DocumentBatch batch,
            DocumentBarcodeGlobals barcode_globals, ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler,
            AppContext context, IProgressManager progress_manager, System.Windows.Forms.IWin32Window owner,
            out int split_count)
        {
            // Set before the try so the out value is defined even if the worker or the failure
            // handling throws.
            split_count = 0;
            try
            {
                List<string> output_files;
                string failure_reason;
                // On success the caller gets split_count pieces, with the first piece's TIFF and
                // metadata back at source_file_path.
                if (SplitRoutingDocumentsBySeparators_Internal(context, route, source_file_path, batch, out split_count, out output_files, out failure_reason))
                {
                    return true;
                }

                //something went wrong, since the input file can contain multiple output files its not always recoverable
                MoveFailedSplitFiles(route, batch, source_file_path, output_files, "Split documents by separator pages failed: " + failure_reason
                    , barcode_globals, replace_settings, events_handler, context, progress_manager, owner);
            }
            catch (Exception ex)
            {
                // An exception from the worker or from the failure handling is only logged;
                // partial outputs may be left in place.
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Separates the workflow tif into N electronic documents, removing any identified separator sheets and generates valid workflow metadata for each
        /// Note inconsistent behaviour regarding document number incremented with indexing off
        /// </summary>
        private static bool SplitRoutingDocumentsBySeparators_Internal(AppContext context, Route route, string file_path, DocumentBatch batch
            , out int split_count, out List<string> output_files, out string failure_reason)
        {
            // All outputs are set first so every early return hands back an empty list and a zero
            // count.
            failure_reason = "";
            output_files = new List<string>();
            split_count = 0;
            try
            {
                if (!System.IO.File.Exists(file_path))
                {
                    failure_reason = "Input file does not exist: " + file_path;
                    MireTo.DebugMessage(nameof(SplitRoutingDocumentsBySeparators_Internal) + "() - " + failure_reason, MessageSeverity.WarnNormal);
                    return false;
                }

                //get pages
                int total_pages = ImageUtil.GetPageCount(file_path, false);

                // A zero or negative count covers files the page counter could not read, as well
                // as empty files.
                if (total_pages <= 0)
                {
                    failure_reason = "Input file '" + file_path + "' has no pages";
                    MireTo.DebugMessage(nameof(SplitRoutingDocumentsBySeparators_Internal) + "() - " + failure_reason, MessageSeverity.WarnNormal);
                    return false;
                }

                //find separator pages
                List<int> separator_pages = new List<int>();
                // One imaging instance is shared across all page checks and disposed once the scan
                // finishes.
                using (var imagXpress = new ImagXpress())
                {
                    for (int i = 1; i <= total_pages; i++)
                    {
                        // batch.Pages is read with the 1-based page number, so the batch must hold
                        // an entry for each page from 1 to total_pages.
                        DocumentPage page = batch.Pages[i];

                        //threshold ranges from 0 (all black) to 100 (all white)
                        if (ImageUtil.FilePageIsSeparator(file_path, i
                            , (decimal)route.SeparatorPageWhitePercent / 100, 100, 0, true, route.SeparatorPageWhitePercent / 100d < 50
                            , page, imagXpress))
                        {
                            separator_pages.Add(i);
                        }
                    }
                }

                // A file made only of separators would produce no output documents, so it is
                // treated as a failure.
                if (separator_pages.Count == total_pages)
                {
                    failure_reason = "No document pages remaining after excluding separators";
                    MireTo.DebugMessage(nameof(SplitRoutingDocumentsBySeparators_Internal) + "() - " + failure_reason, MessageSeverity.WarnNormal);
                    return false;
                }

                //output discrete electronic documents
                if (separator_pages.Count > 0)
                {
                    //add the last page as a start of a split if there isnt already since the split function only looks between page markers
                    if (separator_pages.Last() < total_pages)
                    {
                        // Adds a marker one past the last page so the final run ends at
                        // total_pages. Example: 8 pages with separators at 3 and 6 become [3, 6,
                        // 9], giving runs 1 to 2, 4 to 5 and 7 to 8.
                        separator_pages.Add(total_pages + 1);
                    }
                    for (int i = 0; i < separator_pages.Count; i++)
                    {
                        //split the doc, n.b. separator pages with consecutive numbers can behave strangely due to the inclusive nature here
                        int start_page;
                        if (i == 0)
                        {
                            start_page = 1;
                        }
                        else
                        {
                            // Each run starts after the previous separator and ends before the
                            // current one, so separator pages never appear in any output.
                            start_page = separator_pages[i - 1] + 1;
                        }
                        int end_page = separator_pages[i] - 1;
                        // Empty runs are skipped. This happens for a separator on page 1 (1 to 0)
                        // or for adjacent separators such as 3 and 4 (4 to 3).
                        if (start_page <= end_page)
                        {
                            //copy images
                            string output_path = FileSystemUtil.AppendTextToFilename(file_path, "_" + split_count.ToString());
                            ImageUtil.SavePages(file_path, start_page, end_page, output_path, RotateAngle.RotateNone);
                            output_files.Add(output_path);

                            //save metadata
                            string seed_path = (split_count == 0) ? file_path : output_path;
                            string output_metadata_path = GetWorkflowMetadataFilePath(context, route, seed_path);

                            // Each new batch holds only its own pages, and RoutingDocumentNumber
                            // counts pieces from 1.
                            DocumentBatch new_batch = DocumentUtil.CreateBatchFromPages(batch, start_page, end_page);
                            new_batch.WorkflowFilePath = seed_path;
                            new_batch.RoutingBarcodeValue = "";
                            new_batch.RoutingDocumentNumber = split_count + 1;

                            SaveBatchInfoToFile(context, route, new_batch, output_metadata_path);
                            output_files.Add(output_metadata_path);

                            split_count++;
                        }
                        else
                        {
                            MireTo.DebugMessage("Skipping duplicate separator page", MessageSeverity.InfoDetail);
                        }
                    }

                    //swap the source file to n.b. does this overwrite whatever the path is passed in on success
                    string output_file = FileSystemUtil.AppendTextToFilename(file_path, "_0");
                    // Failing the move returns false with output_files still listing every TIFF
                    // and metadata file written, so the caller can delete them.
                    if (System.IO.File.Exists(output_file) && !FileSystemUtil.MoveFileOver(output_file, file_path))
                    {
                        failure_reason = "Failed to move workflow tiff '" + output_file + "' to '" + file_path + "'";
                        MireTo.DebugMessage(nameof(SplitRoutingDocumentsBySeparators_Internal) + "() - " + failure_reason, MessageSeverity.WarnNormal);
                        return false;
                    }
                }
                else
                {
                    // With no separators no TIFF is written; the existing batch is updated in
                    // place and saved as the single document's metadata.
                    batch.WorkflowFilePath = file_path;
                    batch.RoutingBarcodeValue = "";
                    batch.RoutingDocumentNumber = 1;

                    string output_metadata_path = GetWorkflowMetadataFilePath(context, route, file_path);
                    SaveBatchInfoToFile(context, route, batch, output_metadata_path);
                    output_files.Add(output_metadata_path);
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                failure_reason = ex.Message;
                return false;
            }
        }

        private static bool SplitRoutingDocumentsByFixedPageCount(Route route, string source_file_path, DocumentBatch batch,
            DocumentBarcodeGlobals barcode_globals, ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler,
            AppContext context, IProgressManager progress_manager, System.Windows.Forms.IWin32Window owner,
            out int split_count)
        {
            split_count = 0;
            try
            {
                List<string> output_files;
                string failure_reason;
                if (SplitRoutingDocumentsByFixedPageCount_Internal(context, route, source_file_path, batch, out split_count, out output_files, out failure_reason))
                {
                    return true;
                }

                //something went wrong, since the input file can contain multiple output files its not always recoverable
                MoveFailedSplitFiles(route, batch, source_file_path, output_files, "Split documents by fixed page count failed: " + failure_reason
                    , barcode_globals, replace_settings, events_handler, context, progress_manager, owner);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        private static bool SplitRoutingDocumentsByFixedPageCount_Internal(AppContext context, Route route, string file_path, DocumentBatch batch
            , out int split_count, out List<string> output_files, out string failure_reason)
        {
            failure_reason = "";
            output_files = new List<string>();
            split_count = 0;
            try
            {
                if (!System.IO.File.Exists(file_path))
                {
                    failure_reason = "Input file does not exist: " + file_path;
                    MireTo.DebugMessage(nameof(SplitRoutingDocumentsByFixedPageCount_Internal) + "() - " + failure_reason, MessageSeverity.WarnNormal);
                    return false;
                }

                int total_pages = ImageUtil.GetPageCount(file_path, false);

                if (total_pages <= 0)
                {
                    failure_reason = "Input file '" + file_path + "' has no pages";
                    MireTo.DebugMessage(nameof(SplitRoutingDocumentsByFixedPageCount_Internal) + "() - " + failure_reason, MessageSeverity.WarnNormal);
                    return false;
                }

                int start_page = 1;
                int count = 0;
                while (start_page <= total_pages)
                {
                    int sPage = start_page;
                    // Each piece takes FixedPageCount pages, and the last takes whatever remains.
                    // Example: 7 pages with a count of 3 gives pages 1 to 3, 4 to 6 and 7 to 7.
                    int ePage = Math.Min(sPage + route.FixedPageCount - 1, total_pages);

                    //copy pages
                    string output_path = FileSystemUtil.AppendTextToFilename(file_path, "_" + split_count.ToString());
                    ImageUtil.SavePages(file_path, sPage, ePage, output_path, RotateAngle.RotateNone);
                    output_files.Add(output_path);

                    //save metadata
                    string seed_path = (split_count == 0) ? file_path : output_path;
                    string output_metadata_path = GetWorkflowMetadataFilePath(context, route, seed_path);

                    DocumentBatch new_batch = DocumentUtil.CreateBatchFromPages(batch, sPage, ePage);
                    new_batch.WorkflowFilePath = seed_path;
                    new_batch.RoutingBarcodeValue = "";
                    new_batch.RoutingDocumentNumber = split_count + 1;

                    SaveBatchInfoToFile(context, route, new_batch, output_metadata_path);
                    output_files.Add(output_metadata_path);

                    //increment
                    count++;
                    // Continues from the page after this piece until all pages are written.
                    start_page = ePage + 1;
                    split_count++;
                }

                //n.b. this happens whether the document is split or not
                string output_file = FileSystemUtil.AppendTextToFilename(file_path, "_0");
                // The loop runs at least once for any file with pages, so "_0" normally exists and
                // replaces the source even when the file was not actually split.
                if (System.IO.File.Exists(output_file))
                {
                    if (!FileSystemUtil.MoveFileOver(output_file, file_path))
                    {
                        failure_reason = "Failed to move workflow tiff '" + output_file + "' to '" + file_path + "'";
                        MireTo.DebugMessage(nameof(SplitRoutingDocumentsByFixedPageCount_Internal) + "() - " + failure_reason, MessageSeverity.WarnNormal);
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                failure_reason = ex.Message;
                return false;
            }
        }

        private static void MoveFailedSplitFiles(Route route, DocumentBatch batch, string source_file_path, IEnumerable<string> output_files, string failure_reason,
            DocumentBarcodeGlobals barcode_globals, ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler,
            AppContext context, IProgressManager progress_manager, System.Windows.Forms.IWin32Window owner)
        {
            // The batch's original-document local copy is preferred for the errors folder over the
            // workflow file.
            string original_path = DocumentUtil.GetOriginalDocument(batch).LocalCopyPath;
            // Computed from the workflow path before source_file_path may be switched to the
            // original, so the workflow metadata is the file deleted below.
            string source_metadata_path = GetWorkflowMetadataFilePath(context, route, source_file_path);
            if (!string.IsNullOrEmpty(original_path))
            {
                if (System.IO.File.Exists(original_path))
                {
                    // The workflow copy is deleted only when the original still exists to take its
                    // place.
                    FileUtil.SafeDelete(source_file_path, null);
                    source_file_path = original_path;
                }
                else
                {
                    MireTo.DebugMessage("Unable to move original file to errors folder as '" + original_path + "' no longer exists. Using workflow file instead", MessageSeverity.WarnNormal);
                }
            }

            var files_list = GetRemainingFilesLists(source_file_path);
            // Hands the chosen file and its related files to the general exceptions rule or errors
            // folder with the split failure reason.
            MoveToGeneralExceptionsRuleOrErrorFolder(route, null, source_file_path, files_list, files_list.FilesToMoveToErrors, failure_reason, "", ""
                , batch, barcode_globals, replace_settings, events_handler, context, progress_manager, owner
                , "");

            //delete metadata
            FileUtil.SafeDelete(source_metadata_path, null);
            // Removes every split TIFF and metadata file the worker created, so no partial pieces
            // are left to be routed.
            FileUtil.SafeDeleteFiles(output_files, null);
        }

        #endregion
    }
}
