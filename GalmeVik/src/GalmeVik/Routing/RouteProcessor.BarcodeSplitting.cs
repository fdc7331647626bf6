/*
 * Splits a multi-page routed image into separate documents wherever its barcodes change, and
 * records routing activity in dated audit and error logs. SplitRoutingDocumentsByBarcodes creates
 * the imaging objects and calls SplitRoutingDocumentsByBarcodes_Internal, which reads a barcode
 * from each page, decides where documents start, and writes each piece along with a metadata file.
 * If the split fails, the outer method sends the source file to the error or exceptions folder and
 * deletes the files that the internal method listed. OutputDocumentToEmail sends one routed
 * document by SMTP and then writes to the audit log and audit database. The audit, error and debug
 * logs all share AppendToLog, which writes to one folder per day.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.Email;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.Models;
using Newtonsoft.Json;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    /// <summary>
    /// The class that routes a tif file here.
    /// </summary>

    sealed partial class RouteProcessor
    {
        /// <summary>
        /// Builds one audit line of the form "name action destination (keywords) at time", with
        /// "BT=type: BV=" added before the keywords in Separator mode. For example, file
        /// "C:\in\a.tif", action "moved to", destination "D:\out" and keywords "A1" give "a.tif
        /// moved to D:\out (A1) at &lt;now&gt;".
        /// </summary>
        static private void UpdateAuditLog(AppContext context, Route route, string file_name, string action_text, string route_destination, string matched_keywords, DocumentBarcodeGlobals barcode_globals, ReplacePlaceholderSettings replace_settings, string additional_details = "")
        {
            // The action is trimmed and padded with one space on each side so that it never runs
            // into the file name or the destination.
            if (!string.IsNullOrEmpty(action_text))
                action_text = " " + action_text.Trim() + " ";
            string text = Path.GetFileName(file_name.NonNull()) + action_text.NonNull() + route_destination.NonNull() + " (";
            // The barcode type comes from barcode_globals.TypeFound, so callers in Separator mode
            // must pass globals filled by a barcode read.
            if (route.RoutingType == RoutingModes.Separator)
                text += "BT=" + BarcodeRecognition.BarcodeNameFromType(barcode_globals.TypeFound) + ": BV=";
            text += matched_keywords + ") at " + DateTime.Now.ToString();
            // Newlines in the extra details become spaces, because AppendAllLines writes the
            // message as one line and a line break would split the entry.
            if (!string.IsNullOrEmpty(additional_details))
                text = text + " Info: " + additional_details.Trim().Replace(Environment.NewLine, " ");
            // Placeholders in the route's audit folder are replaced first, so the folder can vary
            // per document before the daily subfolder is added.
            AppendToLog(KfiUtil.ReplacePlaceholders(route.GetAuditPathOrDefault(context), replace_settings), "audit.log", text);
        }

        /// <summary>
        /// Writes the same kind of line as the audit log, but without keywords or barcode data, to
        /// error.log under the route's error folder.
        /// </summary>
        static private void UpdateErrorLog(AppContext context, Route route, string file_name, string action_text, string route_destination, ReplacePlaceholderSettings replace_settings, string additional_details)
        {
            if (!string.IsNullOrEmpty(action_text))
                action_text = " " + action_text.Trim() + " ";
            string text = Path.GetFileName(file_name.NonNull()) + " " + action_text.NonNull() + " " + route_destination.NonNull() + " at " + DateTime.Now.ToString();
            if (!string.IsNullOrEmpty(additional_details))
                text = text + " Info: " + additional_details.Trim().Replace(Environment.NewLine, " ");
            AppendToLog(KfiUtil.ReplacePlaceholders(route.GetErrorPathOrDefault(context), replace_settings), "error.log", text);
        }

        /// <summary>
        /// Appends one message to log_file_name inside a subfolder of log_folder_path named after
        /// today's date in yyyyMMdd form, and echoes the message to the debug output.
        /// </summary>
        static private void AppendToLog(string log_folder_path, string log_file_name, string log_message)
        {
            log_folder_path = PathUtil.Combine(log_folder_path, DateTime.Now.ToString("yyyyMMdd"));
            // The daily folder is created before the write, because AppendAllLines creates the
            // file but not its directory.
            DirectoryUtil.Create(log_folder_path);
            string filePath = PathUtil.Combine(log_folder_path, log_file_name);
            // An existing log keeps its detected encoding, so appended lines match what is already
            // in the file.
            File.AppendAllLines(filePath, new string[] { log_message }, FileUtil.DetectEncodingOrDefault(filePath));
            MireTo.DebugMessage(log_message);
        }

        /// <summary>
        /// Returns true when the split succeeds, with split_count set to the number of documents
        /// produced. On any failure it moves the source file to the exception or error handling and
        /// returns false. Exceptions are caught and logged here, so a false result may also mean
        /// that failure handling itself did not finish.
        /// </summary>
        static private bool SplitRoutingDocumentsByBarcodes(Route route, string source_file_path, DocumentBatch source_batch, DocumentBarcodeGlobals barcode_globals, ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context, IProgressManager progress_manager, IWin32Window owner, out int split_count)
        {
            split_count = 0;
            try
            {
                // The ImagXpress control and the image processor are disposed when this block
                // exits, on success and on failure.
                using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl())
                {
                    using (ImageProcessor_Class image_processor = new ImageProcessor_Class(imagxpress))
                    {
                        List<string> output_file_list;
                        string failure_reason;
                        // On success the split files and metadata stay where they are and are left
                        // for the caller to route.
                        if (SplitRoutingDocumentsByBarcodes_Internal(context, route, source_file_path, source_batch, barcode_globals, replace_settings, imagxpress, image_processor, out split_count, out output_file_list, out failure_reason))
                            return true;

                        //move the original file to errors folder
                        string original_file_path = DocumentUtil.GetOriginalDocument(source_batch).LocalCopyPath;
                        // old_source_file_path keeps the workflow file's path so that it can be
                        // deleted later, even when source_file_path is swapped for the original
                        // document's local copy.
                        string old_source_file_path = source_file_path;
                        // If an original local copy still exists, it is sent to the error handling
                        // in place of the workflow file, and the workflow file is deleted.
                        // Otherwise a warning is logged and the workflow file is used.
                        if (!string.IsNullOrEmpty(original_file_path))
                        {
                            if (File.Exists(original_file_path))
                            {
                                FileUtil.SafeDelete(source_file_path);
                                source_file_path = original_file_path;
                            }
                            else
                                MireTo.DebugMessage("Unable to move original file to errors folder as '" + original_file_path + "' no longer exists. Using workflow file instead", MessageSeverity.WarnNormal);
                        }
                        // If the workflow file was already moved to the temp working file, move it back
                        // so that it reaches the errors folder.
                        if (!File.Exists(source_file_path) && output_file_list.Count > 0 && File.Exists(output_file_list[0]))
                            GalmeVik.Common.FileSystemUtil.MoveFileOver(output_file_list[0], source_file_path);
                        // The prefix marks this reason as coming from the barcode split. The
                        // reason is then passed into the exception move.
                        failure_reason = "Split documents by barcode failed: " + failure_reason;
                        // The remaining-files lists are built from whichever file is now being
                        // routed to errors, whether that is the original copy or the workflow
                        // file.
                        var remaining_files = GetRemainingFilesLists(source_file_path);
                        MoveToGeneralExceptionsRuleOrErrorFolder(route, null, source_file_path, remaining_files, remaining_files.FilesToMoveToErrors, failure_reason, "", "", source_batch, barcode_globals, replace_settings, events_handler, context, progress_manager, owner);
                        // After the move, the workflow file and every file the internal split
                        // listed are deleted. Index 0 of that list is the temporary working copy.
                        FileUtil.SafeDelete(old_source_file_path);
                        FileUtil.SafeDeleteFiles(output_file_list);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and the method falls through to return false.
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// The first output_file_list entry is always the temporary working copy, and the rest are
        /// every split image, exception image and metadata file written. The caller deletes this
        /// list on failure. split_count counts both normal and exception pieces. The method fails
        /// without splitting when the file is missing or has no pages.
        /// </summary>
        static private bool SplitRoutingDocumentsByBarcodes_Internal(AppContext context, Route route, string file_path, DocumentBatch source_batch, DocumentBarcodeGlobals barcode_globals, ReplacePlaceholderSettings replace_settings, ImagXpress imagxpress, ImageProcessor_Class image_processor, out int split_count, out List<string> output_file_list, out string failure_reason)
        {
            split_count = 0;
            output_file_list = new List<string>();
            failure_reason = "";
            try
            {
                if (!File.Exists(file_path))
                {
                    failure_reason = "Input file does not exist: " + file_path;
                    MireTo.DebugMessage("Splitting Routing Documents by Barcodes failed - " + failure_reason, MessageSeverity.WarnNormal);
                    return false;
                }
                // A page count of zero or less is treated as an unreadable or empty image, and
                // that fails the split.
                int input_page_count = ImageUtil.GetPageCount(file_path, false);
                if (input_page_count <= 0)
                {
                    failure_reason = "Input file '" + file_path + "' has no pages";
                    MireTo.DebugMessage("Splitting Routing Documents by Barcodes failed - " + failure_reason, MessageSeverity.WarnNormal);
                    return false;
                }

                //List of pages that have barcodes
                var barcode_pages = new List<BarcodePage>();
                //List of pages where barcode read failed
                var failed_pages = new List<int>();
                // When this count is above zero, pages are skipped without a barcode read. The
                // skipped pages join the document started by the last recorded barcode page.
                int remaining_fixed_pages_count = 0;
                for (int page_number = 1; page_number <= input_page_count; page_number++)
                {
                    // Only pages outside a fixed-length block are loaded and read. Each iteration
                    // either reads one page or uses up one skipped page.
                    if (remaining_fixed_pages_count <= 0)
                    {
                        PageBarcode_Type document1_barcode = null;
                        string barcode_value = "";
                        ImageX source_image = null;
                        try
                        {
                            source_image = ImageX.FromFile(imagxpress, file_path, page_number);
                            using (var processor = new Processor(imagxpress, source_image))
                            {
                                //resize to full working resolution before barcode reading - ticket #KFI-618
                                double resolutionScaleX = 400.0 / System.Math.Max(400f, source_image.HorizontalResolution);
                                double resolutionScaleY = 400.0 / System.Math.Max(400f, source_image.VerticalResolution);
                                // Pages above 400 dpi are scaled down to 400 dpi before the read.
                                // Lower resolutions are not scaled up. For example, a 600 dpi page
                                // 5100 pixels wide gives a scale of 400/600, about 0.667, and a
                                // new width of 3400.
                                if (resolutionScaleX != 1.0 || resolutionScaleY != 1.0)
                                {
                                    var newSize = new System.Drawing.Size(Convert.ToInt32(System.Math.Round(source_image.Width * resolutionScaleX)), Convert.ToInt32(System.Math.Round(source_image.Height * resolutionScaleY)));
                                    processor.Resize(newSize, ResizeType.Quality);
                                }

                                // With DespeckleBitonalImagesOnly set, despeckle and median
                                // filtering are applied only when the resized image is bitonal.
                                // Without it, they are applied to every page.
                                if (!route.DespeckleBitonalImagesOnly || ImageUtil.IsBitonalImage(processor.Image))
                                {
                                    // Only Despeckle and Median the bi-tonal images
                                    if (route.Despeckle1)
                                    {
                                        ImageUtil.DespeckleImage(processor);
                                    }
                                    if (route.Despeckle3)
                                    {
                                        ImageUtil.MedianImage(processor);
                                    }
                                }

                                //deskew image if necessary
                                if (route.DeskewType != DeskewTypes.None)
                                {
                                    // Smart deskew is used only for DeskewTypes.Smart. Any other
                                    // type other than None uses the standard deskew.
                                    bool smart_deskew = route.DeskewType == DeskewTypes.Smart;
                                    ImageUtil.DeskewImage(ref source_image, smart_deskew, image_processor);
                                }

                            }

                            // The first barcode definition carries all the route's type, location,
                            // length, mask, checksum and fixed-page settings. db2 and db3 accept
                            // all types with fixed default settings.
                            document1_barcode = PageBarcode_Type.NewPageBarcode(route.BarcodeTypes, route.BarcodeLocation, false, route.BarcodeStartsWith, route.BarcodeMinimumLength, route.BarcodeMaximumLength, route.UseBarcodeMask, route.BarcodeMaskStartingColumn, route.BarcodeMaskEndingColumn, false, 0, 0, route.BarcodeFixedPageCount, ChecksumValidationTypes.Auto, route.BarcodeModuloValue, route.BarcodeModuloWeightingMask, route.UseBarcodeAutoRepairImage, route.BarcodeScanDistance);
                            var db2 = PageBarcode_Type.NewPageBarcode(BarcodeTypeFlags.All, "A", false, "", 0, 0, false, 1, 255, false, 1, 255, -1, ChecksumValidationTypes.Ignore, "", "", false, 5);
                            var db3 = PageBarcode_Type.NewPageBarcode(BarcodeTypeFlags.All, "A", false, "", 0, 0, false, 1, 255, false, 1, 255, -1, ChecksumValidationTypes.Ignore, "", "", false, 5);
                            // The first barcode's mask text in the shared globals is cleared on
                            // each page before that page is read.
                            barcode_globals.Barcode1.BarcodeMaskText1 = "";

                            //skip BCR if the page is larger than the route's Max Page Size setting
                            bool allow_bcr = true;
                            // When a maximum page size is set, a page larger than that paper size
                            // is not read at all. Its null barcode value then follows the same
                            // rules as a failed read.
                            if (route.BcrMaxPageSize != PaperSizes.None)
                                allow_bcr = !ImageUtil.PageIsLargerThanPaperSize(ImageUtil.GetImageInfo(source_image), route.BcrMaxPageSize);

                            // The barcode value is read after the resize, filtering and deskew
                            // above, and the shared globals are passed into the read.
                            if (allow_bcr)
                                barcode_value = DocumentDetection.GetBarcodesFromPage(imagxpress, source_image, page_number, 1.0, 1.0, ref document1_barcode, ref db2, ref db3, false, false, -1, out _, barcode_globals);
                            else
                            {
                                MireTo.DebugMessage($"Skipping BCR on large page {page_number}");
                                barcode_value = null;
                            }
                        }
                        finally
                        {
                            // The page image is disposed even when loading, filtering or reading
                            // throws. The exception still reaches the outer catch and fails the
                            // split.
                            if (source_image != null)
                            {
                                source_image.Dispose();
                                source_image = null;
                            }
                        }
                        //realign the page
                        if (route.RotationMethod == RotationMethods.RealignPageWithBarcode && route.RoutingType != RoutingModes.Separator
                            && document1_barcode.EstimatedPageRotation != 0m)
                        {
                            //realign the image but the original document is saved, don't add a rotation indicator
                            ImageUtil.RotateWholeDocument(file_path, -Convert.ToDouble(document1_barcode.EstimatedPageRotation), page_number, false);
                            //..and any ancillary files
                            source_batch.Pages.Where((DocumentPage dp) => dp.PageNumber == page_number).ToList().ForEach(delegate (DocumentPage ancillary_page)
                            {
                                // Each batch page with this page number is rotated by the same
                                // estimated angle as the image page, so the ancillary data stays
                                // aligned with the image.
                                ancillary_page.RotateLeft((double)document1_barcode.EstimatedPageRotation);
                            });
                        }
                        // A page with a barcode starts a new document. For example, with fixed
                        // count 0, five pages reading A, A, (none), B, B record (1,A) and (4,B),
                        // which gives documents of pages 1 to 3 and pages 4 to 5.
                        if (!string.IsNullOrEmpty(barcode_value))
                        {
                            // With no fixed page count, a new document starts only when the value
                            // differs from the previous recorded value. Consecutive pages with the
                            // same barcode therefore stay in one document.
                            if (route.BarcodeFixedPageCount == 0)
                            {
                                if (barcode_pages.Count == 0 || barcode_pages.Last().Value != barcode_value)
                                    barcode_pages.Add(new BarcodePage(page_number, barcode_value));
                            }
                            else
                            {
                                barcode_pages.Add(new BarcodePage(page_number, barcode_value));
                                // A positive fixed count N makes the next N-1 pages part of this
                                // document without reading them. For example, N=3 on a barcode
                                // found on page 4 covers pages 4 to 6. A negative count records
                                // each barcode page and skips nothing.
                                if (route.BarcodeFixedPageCount > 0)
                                    remaining_fixed_pages_count = route.BarcodeFixedPageCount - 1;
                            }
                        }
                        else if (route.BarcodeFixedPageCount == 1 || page_number == 1)
                        {
                            // With fixed count 1, or on page 1, a page with no barcode still
                            // starts its own document. That document has an empty value and is
                            // marked as failed. This means page 1 is always recorded, so
                            // barcode_pages is never empty after the loop.
                            barcode_pages.Add(new BarcodePage(page_number, ""));
                            failed_pages.Add(page_number);
                        }
                        else if (route.BarcodeFixedPageCount > 1 && failed_pages.Count == 0)
                        {
                            // With a fixed count above 1, the first unread page starts one failed
                            // document that takes in every later page. Later unread pages in other
                            // modes simply join the current document.
                            barcode_pages.Add(new BarcodePage(page_number, ""));
                            failed_pages.Add(page_number);
                            //split the remainder of the document into fixed pages
                            remaining_fixed_pages_count = input_page_count - page_number;
                        }
                    }
                    else remaining_fixed_pages_count--;
                }
                // A split happens when there are two or more documents or any failed read.
                // Otherwise the file keeps a single document, and only its metadata is written.
                if (barcode_pages.Count > 1 || failed_pages.Count > 0)
                {
                    //we have more than one barcode, so split the source document to output folder
                    bool output_final_barcodes_only = barcode_pages.Count == failed_pages.Count && route.BarcodeFixedPageCount != 1;
                    // The source is moved to a temporary working copy first, so that pieces can be
                    // written with names based on file_path without clashing with the source.
                    string working_file_path = GalmeVik.Common.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                    output_file_list.Add(working_file_path);
                    if (!GalmeVik.Common.FileSystemUtil.MoveFileOver(file_path, working_file_path))
                    {
                        failure_reason = "Failed to move workflow tiff '" + file_path + "' to temp path '" + working_file_path + "'";
                        MireTo.DebugMessage("Splitting Routing Documents by Barcodes failed - " + failure_reason, MessageSeverity.WarnNormal);
                        return false;
                    }
                    MireTo.DebugMessage("Commenced splitting first barcoded documents", MessageSeverity.InfoDetail);
                    string output_file_path;
                    for (int i = 0; i < barcode_pages.Count; i++)
                    {
                        int start_page = barcode_pages[i].Page;
                        // A piece ends on the page before the next piece starts. The last piece,
                        // and every piece in the all-failed case, ends on the final input page.
                        int end_page = i == barcode_pages.Count - 1 | output_final_barcodes_only ? input_page_count : (barcode_pages[i + 1].Page - 1);
                        // A failed piece is saved like any other piece unless barcode exception
                        // routing is enabled for this route and context.
                        if (!failed_pages.Contains(start_page) || !RoutingUtil.BarcodeExceptionRoutingEnabled(context, route))
                        {
                            // Pieces are named by appending "_" and the piece index to the source
                            // name. For example, "scan.tif" gives "scan_0.tif", "scan_1.tif", and
                            // so on.
                            output_file_path = GalmeVik.Common.FileSystemUtil.AppendTextToFilename(file_path, "_" + i.ToString());
                            try
                            {
                                ImageUtil.SavePages(working_file_path, start_page, end_page, output_file_path, RotateAngle.RotateNoRotate);
                            }
                            catch (Exception ex)
                            {
                                failure_reason = "Save pages for barcode document failed: " + ex.Message;
                                MireTo.DebugMessage("Splitting Routing Documents by Barcodes failed - " + failure_reason, MessageSeverity.WarnNormal);
                                return false;
                            }
                            output_file_list.Add(output_file_path);

                            //Create workflow file for this barcode...
                            string new_workflow_file_path = split_count == 0 ? file_path : output_file_path;
                            string metadata_file_path = GetWorkflowMetadataFilePath(context, route, new_workflow_file_path);
                            // Each piece gets its own batch of pages cut from the source batch,
                            // plus its barcode value and a 1-based document number, before the
                            // batch is saved as metadata.
                            DocumentBatch output_batch = DocumentUtil.CreateBatchFromPages(source_batch, start_page, end_page);
                            output_batch.WorkflowFilePath = new_workflow_file_path;
                            output_batch.RoutingBarcodeValue = barcode_pages[i].Value;
                            output_batch.RoutingDocumentNumber = i + 1;
                            SaveBatchInfoToFile(context, route, output_batch, metadata_file_path);
                            output_file_list.Add(metadata_file_path);
                        }
                        else
                        {
                            //move the failed file
                            string failure_directory_path = KfiUtil.ReplacePlaceholders(route.GetBarcodeRouteExceptionsDirectoryOrDefault(context), replace_settings);
                            // A failure to create the exceptions folder stops the whole split.
                            // Pieces already written stay in output_file_list so that the caller
                            // can delete them.
                            if (DirectoryUtil.Create(failure_directory_path) != FileSystemResult.Success)
                            {
                                failure_reason = "Create directory '" + failure_directory_path + "' for barcode exceptions failed";
                                MireTo.DebugMessage("Splitting Routing Documents by Barcodes failed - " + failure_reason, MessageSeverity.WarnNormal);
                                return false;
                            }
                            // The exception copy keeps the source file name inside the exceptions
                            // folder. A versioned path is generated from it, so an existing file
                            // there is not written over.
                            string final_output_file_path = GalmeVik.Common.FileSystemUtil.GenerateVersionedFilePath(DocumentUtil.CleanOutputFilePath(PathUtil.Combine(failure_directory_path, Path.GetFileName(file_path))), 0);
                            try
                            {
                                ImageUtil.SavePages(working_file_path, start_page, end_page, final_output_file_path, RotateAngle.RotateNoRotate);
                            }
                            catch (Exception ex)
                            {
                                failure_reason = "Save pages for barcode exception failed: " + ex.Message;
                                MireTo.DebugMessage("Splitting Routing Documents by Barcodes failed - " + failure_reason, MessageSeverity.WarnNormal);
                                return false;
                            }
                            output_file_list.Add(final_output_file_path);
                            MireTo.DebugMessage("Routing Separator Barcode exception routed to " + final_output_file_path, MessageSeverity.InfoNormal);
                            // An exception email is sent only when the option is enabled and at
                            // least one address is set.
                            if (route.BarcodeEmailExceptionMessages && !string.IsNullOrEmpty(route.BarcodeEmailExceptionAddresses))
                            {
                                //send an email
                                string response_file_path = PathUtil.Combine(route.LastSubDirectory, Path.GetFileName(file_path));
                                SmtpUtil.SendExceptionMessage(context.Settings, context.CurrentUser, replace_settings, "Route " + route.Name + ": barcode exception, the input file " + response_file_path + " has been routed from " + file_path + " to ", final_output_file_path, route.BarcodeEmailExceptionAddresses);
                            }
                        }

                        //split a separator barcodes doc off...
                        split_count++;
                        MireTo.DebugMessage("Next barcoded document", MessageSeverity.InfoDetail);
                    }
                    MireTo.DebugMessage("Completed splitting barcoded documents", MessageSeverity.InfoDetail);
                    //and finish with the original first one
                    output_file_path = GalmeVik.Common.FileSystemUtil.AppendTextToFilename(file_path, "_0");
                    if (File.Exists(output_file_path))
                    {
                        if (!GalmeVik.Common.FileSystemUtil.MoveFileOver(output_file_path, file_path))
                        {
                            failure_reason = "Failed to move workflow tiff '" + output_file_path + "' to '" + file_path + "'";
                            MireTo.DebugMessage("Splitting Routing Documents by Barcodes failed - " + failure_reason, MessageSeverity.WarnNormal);
                            return false;
                        }
                    }
                    // After all pieces are written, the working copy is deleted. It remains in
                    // output_file_list, but by then it no longer exists.
                    FileUtil.SafeDelete(working_file_path);
                }
                else
                {
                    //if routing based on barcodes, still support passing the barcode around ticket #2554
                    //even if only one occurred
                    source_batch.WorkflowFilePath = file_path;
                    // Index 0 always exists here, because page 1 is recorded whether or not its
                    // barcode was read. The single document therefore carries page 1's value, or
                    // an empty value.
                    source_batch.RoutingBarcodeValue = barcode_pages[0].Value;
                    source_batch.RoutingDocumentNumber = 1;
                    string metadata_file_path = GetWorkflowMetadataFilePath(context, route, file_path);
                    SaveBatchInfoToFile(context, route, source_batch, metadata_file_path);
                    output_file_list.Add(metadata_file_path);
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // The exception message becomes the failure reason. The caller then prefixes it
                // and sends the file to the error handling.
                failure_reason = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends one routed document by email using the rule's address, subject and body, and
        /// returns whether sending succeeded. On success it writes audit entries. On failure it
        /// moves the working file to the exception or error handling. An exception returns false
        /// without either step and without a finish event.
        /// </summary>
        static private bool OutputDocumentToEmail(Route route, RouteRule rule_settings, RouteDocument route_document, RouteImageInfo route_image_info, ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                MireTo.DebugMessage("Starting OutputDocumentToEmail");
                bool success = true;
                events_handler.OnStartRule(Path.GetFileName(route_image_info.OutputFilePath), "Emailing to:", rule_settings.Name);
                string email_to_address = KfiUtil.ReplacePlaceholders(rule_settings.EmailToAddress, replace_settings);
                string email_subject = KfiUtil.ReplacePlaceholders(rule_settings.EmailSubject, replace_settings);
                // "<<FILE>>" in the message is replaced, ignoring case, with the target file path
                // before the general placeholders are replaced. This means a placeholder inside
                // that path is expanded too.
                string email_body_text = KfiUtil.ReplacePlaceholders(rule_settings.GetTargetEmailMessageOrDefault(ApplicationInstance.ApplicationName).Replace("<<FILE>>", route_image_info.TargetFilePath, StringComparison.CurrentCultureIgnoreCase), replace_settings);
                var email_attachments = new List<string>();
                if (rule_settings.IncludeImageAsEmailAttachment)
                {
                    email_attachments.Add(route_image_info.OutputFilePath);
                    // Blank ancillary file entries are dropped before the attachment paths are
                    // joined with ";" into a single string.
                    email_attachments.AddRange(route_document.AncillaryFiles.Where(af => !string.IsNullOrWhiteSpace(af)));
                }
                string email_attachment_paths = string.Join(";", email_attachments);
                var connectionOptions = SmtpUtil.GetSmtpConnectionOptions(context.Settings.UserSettings);
                var sendOptions = SmtpUtil.CreateSmtpSendEmailOptions(context.Settings.UserSettings.SmtpSendersName, context.Settings.UserSettings.SmtpReplyAddress, context.Settings.UserSettings.SmtpReturnReceipt, email_to_address, "", "", email_subject, false, email_body_text, email_attachment_paths);
                var errorMessage = "";
                // errorMessage is filled by the send, but only the boolean result controls which
                // path is taken below.
                success = SmtpUtil.SendEmail(context.Settings, connectionOptions, sendOptions, false, false, ref errorMessage);

                if (success)
                {
                    events_handler.OnFinishRule("Email Successful to:");
                    if (route.EnableAuditLog)
                        UpdateAuditLog(context, route, route_image_info.OutputFilePath, " emailed by Route: " + route.Name + ", Rule: " + rule_settings.Name + " to ", email_to_address, route_image_info.MatchedWords, route_document.BarcodeGlobals, replace_settings);
                    // The audit database entry is written only when the route enables it and the
                    // license covers auditing. This check is separate from the file audit log
                    // setting.
                    if (route.UpdateAuditDatabase && context.License.LicensedForAudit)
                        AuditReporting.AuditRoutingEvent(context, route.Name, rule_settings.Name + " (" + route_image_info.MatchedWords + ")", Path.GetFileName(route_document.WorkingFilePath), Path.GetDirectoryName(route_document.OriginalFilePath), Path.GetFileName(route_image_info.OutputFilePath), "", email_to_address, "", route_image_info.PageCount, route_image_info.FileSize, route_image_info.FileCreatedDate, route_document.GetElapsedTimeInSeconds(), null, route_image_info.FileFormat, 0, 0);
                }
                else
                {
                    // On a failed send, the working file is moved whether or not it is a copy. The
                    // rule settings and email address are passed into that move.
                    events_handler.OnFinishRule("Email Failed to:");
                    //email failed - halt the process (move regardless whether WorkingFileIsCopy or not so at least copy is handled)
                    MoveToGeneralExceptionsRuleOrErrorFolder(route, rule_settings, route_document.WorkingFilePath, null, null, " FAILED emailed by rule " + rule_settings.Name + " to ", email_to_address, route_image_info.MatchedWords, route_document.BatchInfo, route_document.BarcodeGlobals, replace_settings, events_handler, context, progress_manager, owner);
                }
                MireTo.DebugMessage("Finished OutputDocumentToEmail");
                return success;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Exceptions are logged and reported as a failed email, without routing the file.
                return false;
            }
        }


    }
}
