/*
 * Takes the document on screen through output and then moves the batch on to the next document.
 * ProcessDocument names the output, copies the working file into the destination folder, and may
 * convert it to another format with OCR, rename it to its MD5 hash, send it by email, and append
 * barcode CSV rows. It then hands every collected value to SaveToOutputTarget; on success it
 * updates statistics and identifiers, removes the submitted pages and re-rotates the next
 * document. StartProfiling keeps a second run from starting while one is active, using the shared
 * Globals.IsProcessingLocked flag. ProfileDocument repeats the internal profiling step while
 * polling keeps loading documents that should be profiled automatically.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.Environment;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// Returns true only when naming, copying, any conversion and SaveToOutputTarget all
        /// succeed. The ref parameters are passed through so RemoveSubmittedDocumentFromBatch and
        /// TidyUpPostProfile can update the caller's counters and flags. Any exception is logged
        /// and gives false.
        /// </summary>
        internal static bool ProcessDocument(bool auto_profile, DateTime processed_date_time, string file_name,
            string additional_sub_folder_path, string destination_folder, int page_count, bool part_document, int[] page_order,
            string work_flow_folder, ref int profiled_document_count, ref bool more_documents_to_profile,
            Job recognition_job, ProfileContext current_context, Job job, Kfi kfi, AppContext context,
            IMainViewer main_viewer, IKfiFieldPanel field_panel, bool redirect_to_email,
            DocumentRedirectTriggers document_redirect_trigger, ref bool restart_import_folder_polling,
            IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                bool result = true;
                // The placeholder settings are built from the current output page count and then
                // stamped with the caller's processing time. Every later naming, PDF-property and
                // save step reads this one object.
                ReplacePlaceholderSettings replace_placeholder_settings = KfiUtil.GetJobReplaceSettings(context, job, kfi, CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));
                replace_placeholder_settings.ProcessedDateTime = processed_date_time;
                // Cleared up front, so the caller sees true only if
                // RemoveSubmittedDocumentFromBatch or TidyUpPostProfile sets it during this call.
                restart_import_folder_polling = false;

                // Read now, while the submitted document is still loaded, because its rotation
                // settings are applied after the next document has replaced it.
                EnhanceProfile enhance_profile = GetCurrentEnhancementProfile(job, context);
                if (main_viewer.SubmitTimerEnabled)
                    MireTo.DebugMessage("Disabling submit timer as we are already submitting", MessageSeverity.WarnNormal);
                // The submit timer is switched off before any dialog or file work so that a timer
                // tick cannot start a second submit of the same document.
                main_viewer.SubmitTimerEnabled = false;
                // These stay empty on the auto-profiling path. Only manual naming, or the email
                // save dialog, fills them before they go to SaveToOutputTarget.
                string submitted_destination_folder = "";
                string submitted_original_document_folder = "";
                if (auto_profile)
                    result = NameDocumentAutoProfiling(file_name, ref additional_sub_folder_path, context.Globals.KfiAction, job, context, replace_placeholder_settings);
                else
                {
                    // Manual naming shows a filename dialog. A false result means the user
                    // cancelled, so the viewer is put back to its pre-submit display instead of
                    // producing output.
                    result = NameDocumentManualProfiling(out submitted_destination_folder, out submitted_original_document_folder, file_name, ref additional_sub_folder_path, destination_folder,
                        context.Globals.KfiAction, job, context, replace_placeholder_settings, context.Globals.OutputDocumentCount, owner);

                    if (!result)
                    {
                        // We cancelled out of the filename dialog
                        // so we will need to update the viewer
                        if (main_viewer.LegacyViewerInterface != null)
                            main_viewer.LegacyViewerInterface.RestoreLargeImageFromThumbnail();
                        if (main_viewer.LegacyViewerInterface != null)
                            main_viewer.LegacyViewerInterface.SetMousePointerToCross();
                    }
                }
                // From here on, context.Profiling.OutputDocumentName holds the name chosen by the
                // naming step. The steps below rename and rewrite it, so their order matters.
                if (result)
                {
                    // The folder is created before either copy branch, because File.Copy does not
                    // create missing directories.
                    DirectoryUtil.Create(destination_folder);
                    context.Profiling.OutputDocumentName = PathUtil.RemoveInvalidFilenameChars(context.Profiling.OutputDocumentName);
                    string original_destination_file_name = context.Profiling.OutputDocumentName;

                    if (context.Globals.KfiAction != KfiActions.Email)
                    {
                        try
                        {
                            // Path.GetFileName drops any directory part of the output name, so the
                            // copy always lands directly in destination_folder.
                            string line = PathUtil.Combine(destination_folder, Path.GetFileName(original_destination_file_name));
                            MireTo.DebugMessage("Copying file '" + file_name + "' to '" + line + "'", MessageSeverity.InfoDetail);
                            File.Copy(file_name, line, true);
                        }
                        catch (Exception ex)
                        {
                            MireTo.DebugError(ex);
                            MireTo.LogWarningAndShowUser("Unable to copy " + file_name + "\n to " + PathUtil.Combine(destination_folder, original_destination_file_name) + "\n\nReason = " + ex.Message, ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                            context.Globals.PerformingProfilingAction = false;
                            // A failed copy leaves nothing to output. It clears the profiling flag
                            // and returns at once, so none of the steps below run.
                            return false;
                        }
                    }
                    else
                    {
                        // Email jobs ask the user for the attachment name. The file is copied into
                        // destination_folder under that name, and the folder the user picked is
                        // kept separately for SaveToOutputTarget.
                        using (var new_file_dialog = new OIFileDialog(FileDialogTypes.FileSave, false))
                        {
                            new_file_dialog.DirectoryPath = destination_folder;
                            new_file_dialog.FilePath = PathUtil.Combine(destination_folder, original_destination_file_name);
                            new_file_dialog.Title = "Please enter a filename for the email attachment";
                            // We default to TIF as this would have been produced with that extension
                            // before we get here
                            new_file_dialog.DefaultExtension = "tif";
                            new_file_dialog.AddFileType("TIFF Images", "*.tif");
                            if (new_file_dialog.ShowDialog(owner) == DialogResult.OK)
                            {
                                original_destination_file_name = Path.GetFileName(new_file_dialog.FilePath);
                                context.Profiling.OutputDocumentName = original_destination_file_name;
                                File.Copy(file_name, PathUtil.Combine(destination_folder, context.Profiling.OutputDocumentName), true);
                                submitted_destination_folder = Path.GetDirectoryName(new_file_dialog.FilePath);
                            }
                            else
                            {
                                // Cancelling the save dialog only sets result to false. The method
                                // then falls through every later step without output and returns
                                // false.
                                context.Globals.PerformingProfilingAction = false;
                                result = false;
                            }
                        }
                    }
                    if (result)
                    {
                        // A held cancel key aborts the run only while this application is active.
                        // With no owner window, a zero handle is passed.
                        if (WindowsProcessUtil.CancelKeyDownAndApplicationIsActive(
                            owner != null ? owner.Handle : IntPtr.Zero))
                        {
                            MireTo.DebugMessage("Aborting ProcessDocument - user cancelled", MessageSeverity.InfoDetail);
                            result = false;
                        }
                    }
                    // These collect what SaveToOutputTarget needs. When result is already false
                    // they keep their empty or zero defaults and are never used.
                    string local_cache_folder_path = AppFolderPaths.Cache(context);
                    string original_document_source_folder = "";
                    string original_document_destination_folder = "";
                    string original_document_destination_file_name = "";
                    long output_document_file_size = 0;
                    var output_document = new OutputDocument();
                    if (result)
                    {
                        // Only when Galvelor OCR ran is its text output moved out of the cache and
                        // placed beside the output document.
                        if (context.CurrentDocument.GalvelorOcrWasPerformed)
                        {
                            MireTo.DebugMessage("Copying Galvelor OCR Output to filename.txt", MessageSeverity.InfoDetail);
                            // Despite its name, this variable holds a full file path: the output
                            // folder (auto naming) or the user-selected path, then the extra
                            // sub-folder, then the document name.
                            if (job.UseAutoNaming)
                                original_document_source_folder = CurrentOutputFolder(job, context) +
                                    additional_sub_folder_path + @"\" + context.Profiling.OutputDocumentName;
                            else
                                original_document_source_folder = context.Profiling.UserSelectedPath +
                                    additional_sub_folder_path + @"\" + context.Profiling.OutputDocumentName;

                            // The galvelor OCR text goes beside the document as <name>_ocr.txt. Any
                            // older file of that name is deleted first, because this File.Copy
                            // does not overwrite.
                            original_document_source_folder = FileSystemUtil.ReplaceFileExtension(FileSystemUtil.AppendTextToFilename(original_document_source_folder, "_ocr"), "txt");

                            FileUtil.SafeDelete(original_document_source_folder, null);
                            File.Copy(PathUtil.Combine(local_cache_folder_path, "ocroutput.txt"), original_document_source_folder);
                            // The cache copy is deleted, so a later document cannot pick up this
                            // document's OCR text.
                            FileUtil.SafeDelete(PathUtil.Combine(local_cache_folder_path, "ocroutput.txt"), null);
                        }

                        MireTo.DebugMessage("Checking if we are outputting as TIF or something else", MessageSeverity.InfoDetail);
                        original_document_destination_folder = destination_folder;
                        // The profile's file extension is applied only when the document has no
                        // KFI exceptions and is not being deleted or routed. Otherwise the working
                        // name is kept unchanged.
                        if (!KfiUtil.JobHasKfiExceptions(job, context.DocumentKfi) &&
                            !IsDeletingOrRoutingDocument(current_context))
                        {
                            original_document_destination_file_name = ApplyProfileExtension(context.Profiling.OutputDocumentName, job);
                        }
                        else
                        {
                            original_document_destination_file_name = context.Profiling.OutputDocumentName;
                        }

                        // Forcing the original file applies only to KFI jobs whose document KFI
                        // asks for it, or to jobs set to output only the original document.
                        bool force_output_original_file = (job.IntegrationType == "KFI" && context.DocumentKfi.ForceOutputOriginalFile);
                        if (force_output_original_file || job.OutputOriginalDocumentOnly)
                        {
                            // The flag is reset and set again only when the local copy of the
                            // batch's original document exists. If it is missing, output falls
                            // back to the normal path below.
                            force_output_original_file = false;
                            var source_doc = DocumentUtil.GetOriginalDocument(context.CurrentBatch);
                            // NOTE: we don't just use the source file path above if the job has just OutputOriginalDocument Only option turned on
                            // as it could be the original input file is a different type and we need to reformat
                            if (File.Exists(source_doc.LocalCopyPath))
                            {
                                force_output_original_file = true;
                                // When the original is output, its size is recorded here, so the
                                // size lookup at the end of this block is skipped.
                                output_document_file_size = FileSystemUtil.SafeGetFileSize(source_doc.LocalCopyPath);
                            }
                        }
                        // Conversion runs only for multipage jobs with an OCR output type, when
                        // the original is not being forced, the action is not delete, redirect or
                        // email, and there are no KFI exceptions. Any other case keeps the copied
                        // file as it is.
                        if (GetOcrOutputType(job) != OcrOutputTypes.None
                            && job.MultiPage
                            && !force_output_original_file
                            && context.Globals.KfiAction != KfiActions.Delete
                            && context.Globals.KfiAction != KfiActions.RedirectToJob
                            && context.Globals.KfiAction != KfiActions.Email
                            && !KfiUtil.JobHasKfiExceptions(job, context.DocumentKfi)
                        )
                        {
                            // From here the conversion target name, with the profile extension,
                            // replaces the copied file's name as the destination name.
                            original_destination_file_name = original_document_destination_file_name;
                            MireTo.DebugMessage("Converting output TIF to " + job.ProfileFileType?.ToUpper(), MessageSeverity.InfoDetail);
                            MireTo.DebugMemoryUsage();
                            bool convert_operation_result;
                            // The earlier output file is reused only if the viewer reports no
                            // changes since then, that file still exists, and at least one
                            // document has already been output in this session.
                            if (main_viewer.UsesPreviousDocumentToOutputSecondPDF && File.Exists(context.Profiling.PreviousOutputFilePath) && context.Globals.OutputDocumentCount > 0)
                            {
                                MireTo.DebugMessage("No changes detected - using previously generated Text Searchable PDF file for output", MessageSeverity.InfoDetail);
                                FileSystemUtil.CopyFileUsingVersioning(context.Profiling.PreviousOutputFilePath, PathUtil.Combine(destination_folder, original_document_destination_file_name));
                                context.Profiling.PreviousOutputFilePath = "";
                                // The copied file counts as a successful conversion, so it goes
                                // through the same MD5 and clean-up steps as a new render.
                                convert_operation_result = true;
                                FileUtil.SafeDelete(context.Profiling.PreviousOutputFilePath, null);
                            }
                            else
                            {
                                // The render target's name in the job's default output directory
                                // is recorded here. A later submit of an unchanged document can
                                // take the reuse branch above with it.
                                context.Profiling.PreviousOutputFilePath = PathUtil.Combine(job.GetDefOutputDirectoryOrDefault(context), original_document_destination_file_name);
                                string source_tif_file_path = PathUtil.Combine(destination_folder, context.Profiling.OutputDocumentName);
                                // The page mappings follow the caller's page_order, so the
                                // rendered PDF or text keeps the submitted page sequence.
                                var map_entries = Pdf.PageMappingsFromBatch(context.CurrentBatch, page_order);
                                TiffToPdfResult tiff_conversion_result = Pdf.RenderTiffToPdfOrTextFormat(source_tif_file_path,
                                    PathUtil.Combine(destination_folder, original_document_destination_file_name),
                                    GetOcrOutputType(job), job.PassThruPdfDocumentMetadata, job.PassThruPdfPages,
                                    Pdf.LoadJobPdfProperties(job, context, context.CurrentBatch, replace_placeholder_settings, context.Globals.PdfDocumentProperties),
                                    map_entries,
                                    CreateJobImagingOptions(job),
                                    Ocr.CreateJobOcrOptions(job),
                                    job.ExtractPdfText,
                                    Pdf.BarcodeExtraWords(context.Barcodes), owner, context, progress_manager);
                                
                                // The rendered page counts, including pass-through pages, are kept
                                // on output_document for SaveToOutputTarget. The reuse branch
                                // leaves Pdf unset.
                                output_document.Pdf = new OutputPdfDocument();
                                output_document.Pdf.PageCount = tiff_conversion_result.PageCount;
                                output_document.Pdf.UnmodifiedPassThruPageCount = tiff_conversion_result.FullPassThruPageCount;
                                output_document.Pdf.ModifiedPassThruPageCount = tiff_conversion_result.ModifiedPassThruPageCount;
                                convert_operation_result = tiff_conversion_result.Success;
                            }
                            if (convert_operation_result)
                            {
                                // A reported success still needs the output file on disk. A
                                // missing file is treated as a failure and marked as a user
                                // cancel.
                                if (File.Exists(PathUtil.Combine(destination_folder, original_document_destination_file_name)))
                                {
                                    // The converted file is renamed to its MD5 hex string plus the
                                    // profile extension, replacing any file of that name. A hash
                                    // that cannot be computed fails the whole document.
                                    if (job.UseMD5_AsFilename)
                                    {
                                        MireTo.DebugMessage("Calculating file MD5 hash value", MessageSeverity.InfoDetail);
                                        string hash_value = ChecksumUtil.GetMD5String(PathUtil.Combine(destination_folder, original_document_destination_file_name));
                                        MireTo.DebugMessage("Applying MD5 hash value to the filename", MessageSeverity.InfoDetail);
                                        if (String.IsNullOrEmpty(hash_value))
                                        {
                                            MireTo.LogWarningAndShowUser("Error calculating Md5 hash value", ApplicationInstance.ApplicationPath, MessageSeverity.ErrorSevere);
                                            result = false;
                                        }
                                        else
                                        {
                                            hash_value = ApplyProfileExtension(hash_value, job);
                                            FileSystemUtil.MoveFileOver(PathUtil.Combine(destination_folder, original_document_destination_file_name),
                                                PathUtil.Combine(destination_folder, hash_value));
                                            original_document_destination_file_name = hash_value;
                                        }
                                    }
                                    // Cleared whenever the converted file exists, even if the MD5
                                    // step then fails.
                                    context.Globals.CancelledByUser = false;
                                    if (result)
                                    {
                                        // The size is taken from the final, possibly hash-renamed,
                                        // file. The intermediate TIF copied earlier is then
                                        // deleted.
                                        output_document_file_size = FileSystemUtil.SafeGetFileSize(PathUtil.Combine(destination_folder, original_document_destination_file_name));
                                        FileUtil.SafeDelete(PathUtil.Combine(destination_folder, context.Profiling.OutputDocumentName), null);
                                        MireTo.DebugMemoryUsage();
                                        MireTo.DebugMessage("Finished TIF to " + job.ProfileFileType?.ToUpper() + " conversion", MessageSeverity.InfoDetail);
                                    }
                                }
                                else
                                {
                                    MireTo.LogWarningAndShowUser("Error creating output " + job.ProfileFileType?.ToUpper() + ": " + PathUtil.Combine(destination_folder, original_document_destination_file_name), ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                                    context.Globals.CancelledByUser = true;
                                    result = false;
                                }
                            }
                            else
                            {
                                // A failed conversion is flagged as a user cancel and stops all
                                // later steps.
                                context.Globals.CancelledByUser = true;
                                result = false;
                            }
                        }
                        else
                        {
                            // No conversion took place, so the size comes from the copied file
                            // unless the forced-original branch already measured it.
                            if (!force_output_original_file)
                                output_document_file_size = FileSystemUtil.SafeGetFileSize(PathUtil.Combine(destination_folder, context.Profiling.OutputDocumentName));
                        }
                    }

                    // Stays 0 when result is false. The value is only passed on to
                    // SaveToOutputTarget.
                    int time_elapsed_seconds = 0;
                    if (result)
                    {
                        MireTo.DebugMessage("Output File Size = " + ByteFormatter.FormatValue(output_document_file_size), MessageSeverity.InfoDetail);
                        MireTo.DebugMessage("Calculating date & time for use in the Audit Database", MessageSeverity.InfoDetail);

                        DateTime processing_complete_time = DateTime.Now;
                        // Whole seconds since the batch's document processing began, rounded half
                        // away from zero. For example, 12.5 s gives 13 and 12.4 s gives 12.
                        time_elapsed_seconds = Convert.ToInt32(Math.Round((processing_complete_time - context.CurrentBatch.DocumentProcessingStartTime).TotalSeconds, MidpointRounding.AwayFromZero));
                        // KFI jobs skip the storage message, the email send and the clearing of
                        // barcode text below.
                        if (job.IntegrationType != "KFI")
                        {
                            string key2;
                            // The path shown to the user is built from the output folder or the
                            // user-selected path plus the sub-folder. It is used for display and
                            // for the email, not for file access.
                            if (job.UseAutoNaming)
                                key2 = PathUtil.Combine(CurrentOutputFolder(job, context) + additional_sub_folder_path,
                                    original_document_destination_file_name);
                            else
                                key2 = PathUtil.Combine(context.Profiling.UserSelectedPath + additional_sub_folder_path,
                                    original_document_destination_file_name);
                            if (DisplayProfilingMessages(job, kfi))
                            {
                                // EMAIL jobs get no message box. The comparison is on the
                                // upper-cased type, so any letter case matches.
                                switch (job.IntegrationType.NonNull().ToUpper())
                                {
                                    case "KFI":
                                    case "EMAIL":
                                        break;
                                    default:
                                        MireTo.LoggedMessageBox("Document stored in '" + key2 + "'",
                                            ApplicationInstance.ApplicationName, owner, MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk, MessageSeverity.InfoDetail);
                                        break;
                                }
                            }
                            // The email result replaces result, so a failed send prevents
                            // SaveToOutputTarget and every step after it.
                            if (job.IntegrationType == "EMAIL" | redirect_to_email)
                            {
                                main_viewer.LegacyViewerInterface?.SetMousePointerToDefault();

                                result = SendEmailMessage(job, context, PathUtil.Combine(destination_folder, original_document_destination_file_name), key2, owner);
                            }

                            // The first barcode's text is cleared, so it is not carried over to
                            // the next document of a non-KFI job.
                            context.Barcodes.Barcode1.BarcodeText = "";
                        }
                    }

                    // Append barcode_indexes.csv from the cache folder to the job csv in the output folder.
                    if (result)
                    {
                        // Only batch-scanning jobs with no fixed page count (-1) that create
                        // barcode CSV output append rows here.
                        if (job.UseBatchScanning && job.FixedPageCount == -1 
                            && job.CreateBarcodeCSVOutput)
                        {
                            var barcode_index_csv_source_path =
                                PathUtil.Combine(local_cache_folder_path, "barcode_indexes.csv");
                            if (File.Exists(barcode_index_csv_source_path))
                            {
                                // The target is <job name>.csv in the output folder plus the extra
                                // sub-folder. It may not exist yet.
                                var barcode_index_csv_destination_path =
                                    PathUtil.Combine(PathUtil.Combine(
                                        CurrentOutputFolder(job, context),
                                        additional_sub_folder_path), job.Name
                                     + ".csv");

                                try
                                {
                                    // Done this way so it preserves the UTF8 BOM (if present) _and_ handles writing a
                                    // file with no existing content (ie. main csv file not yet generated)
                                    var current_encoding =
                                        FileUtil.DetectEncodingOrDefault(barcode_index_csv_destination_path);
                                    // Only the first line of the cache file is appended, in the
                                    // encoding detected for the target file. A failure is logged
                                    // and does not fail the document.
                                    File.AppendAllLines(
                                        barcode_index_csv_destination_path,
                                        File.ReadAllText(barcode_index_csv_source_path, Encoding.UTF8)
                                            .SplitLines().Take(1), current_encoding); // No barcode headers
                                }
                                catch (Exception ex)
                                {
                                    MireTo.DebugError(ex);
                                    MireTo.DebugMessage("Failed to copy barcode file contents", MessageSeverity.ErrorSevere);
                                }
                            }
                        }
                    }

                    if (result)
                    {
                        // SaveToOutputTarget receives every path, size, count and viewer value
                        // gathered above. Its result decides between finishing the document and
                        // stopping import polling.
                        if (SaveToOutputTarget(job, kfi, context, submitted_destination_folder, submitted_original_document_folder, original_document_destination_folder, original_document_destination_file_name, additional_sub_folder_path, page_order,
                            replace_placeholder_settings, original_document_source_folder, destination_folder, page_count, output_document,
                            time_elapsed_seconds, recognition_job, current_context, output_document_file_size, redirect_to_email, document_redirect_trigger,
                            context.Globals.LastZoneIndex, context.Globals.PdfDocumentProperties, main_viewer, field_panel, main_viewer.HasNoSnapshots, main_viewer.GetCurrentFilePath(), progress_manager, owner))
                        {
                            // Only the manual-profiling workflow hides the KFI frame after a
                            // successful save.
                            if (!job.UseAutoProfiling)
                                main_viewer.KfiInterface.HideKfiFrame();

                            // Both the batch counters and the job counters go up by one for each
                            // saved document.
                            BatchStatistics batch_stats = context.BatchStats;
                            batch_stats.ProfiledDocumentCount++;
                            JobStatistics job_stats = context.JobStats;
                            job_stats.ProfiledDocumentCount++;

                            // Now update throughput stats
                            if (context.Throughput.ThroughputMode)
                                context.Throughput.AddDocument(original_document_destination_file_name, page_count);

                            // Need to increment this now so it is unique to all document types (generated output, email etc.)
                            DocumentUtil.IncrementDocumentIdentifiers(context, context.CurrentBatch);

                            // The batch document id is incremented but keeps its width through
                            // zero padding. For example, "0041" gives "0042", and "9999" grows to
                            // "10000".
                            int len_batch_doc_id = (job.BatchHeaderLastBatchDocId).NonNull().Length;
                            job.BatchHeaderLastBatchDocId = (CommonFunctions.ForceConvertToInt32(job.BatchHeaderLastBatchDocId, 0) + 1).ToString(new string('0', len_batch_doc_id));

                            // Clear any annotations as if the next document also has annotations with the same identifier on the same page
                            // the image cache will load the old items and not know to render the new ones and we don't want old annotations
                            // showing up unexpectantly
                            MireTo.DebugMessage("Clearing up any old annotations from viewer", MessageSeverity.InfoDetail);
                            main_viewer.ClearAnnotations();
                            main_viewer.ClearRegoPointWarningIcon();

                            // The fixed page count is restored from the job's setting for the next
                            // document.
                            job.CurrentFixedPageCount = job.FixedPageCount;

                            // Removes the submitted pages from the batch. It reports whether they
                            // were the last pages and may update part_document and the
                            // polling-restart flag that TidyUpPostProfile then reads.
                            RemoveSubmittedDocumentFromBatch(page_order, work_flow_folder, job, context, main_viewer, ref part_document, out var is_last_page, ref restart_import_folder_polling);

                            // Post-profile clean-up uses the final output folder and name, and it
                            // can update the caller's document count and the more-documents flag.
                            TidyUpPostProfile(job, context, auto_profile, ref profiled_document_count, original_document_destination_folder, original_document_destination_file_name, ref more_documents_to_profile, is_last_page, work_flow_folder, part_document, ref restart_import_folder_polling);

                            // Rotation is reapplied only when another document from the batch is
                            // loaded and the enhancement profile uses a non-zero fixed angle.
                            if (main_viewer.DocumentInterface.DocumentIsLoaded() && !is_last_page && ImageUtil.FixedRotationMethodToAngle(enhance_profile.RotationMethod) != 0)
                            {
                                switch (enhance_profile.RotatePagesAdvanced)
                                {
                                    case EnhancePagesRanges.First:
                                        // The first pages of the next document are rotated by the
                                        // profile angle. For example, a count of 3 on a 2-page
                                        // document rotates pages 1 and 2.
                                        foreach (int page_index in Enumerable.Range(1, Math.Min(enhance_profile.RotateFirstPageCount, main_viewer.DocumentInterface.CurrentDocumentInputPageCount)))
                                        {
                                            main_viewer.JumpToPage(page_index, true);
                                            main_viewer.RotatePage(ImageUtil.FixedRotationMethodToAngle(enhance_profile.RotationMethod), RotateModes.Normal);
                                        }
                                        main_viewer.JumpToPage(1, true);
                                        break;
                                    // For example, with RotateFirstPageCount 3 and a 5-page next
                                    // document, pages 1 and 2 are turned back.
                                    case EnhancePagesRanges.Last:
                                        // Following pages were rotated from page
                                        // RotateFirstPageCount of the batch, so the next document's
                                        // pages before that number are turned back by the negated
                                        // angle. A count of 1 or less turns back no pages.
                                        foreach (int page_index in Enumerable.Range(1, Math.Max(0, Math.Min(enhance_profile.RotateFirstPageCount - 1, main_viewer.DocumentInterface.CurrentDocumentInputPageCount))))
                                        {
                                            main_viewer.JumpToPage(page_index, true);
                                            main_viewer.RotatePage(-ImageUtil.FixedRotationMethodToAngle(enhance_profile.RotationMethod), RotateModes.Normal);
                                        }
                                        main_viewer.JumpToPage(1, true);
                                        break;
                                    default:
                                        break;
                                }
                                // The rotations are saved, so they persist in the next document
                                // before it is profiled.
                                main_viewer.SaveAnyChanges();
                            }
                        }
                        else
                        {
                            // A failed save stops import-folder polling and sets both find flags,
                            // which forces separators and documents to be detected again.
                            context.ImportFolder.StopPolling = true;
                            context.Globals.FindSeparators = true; // Force undo in case user manually intervenes
                            context.Globals.FindDocuments = true;// Force undo in case user manually intervenes
                        }
                    }

                }
                enhance_profile = null;
                // result is false whenever any step above failed or was cancelled. In that case no
                // statistics or batch changes were made.
                return result;
            }
            catch (Exception ex)
            {
                // Any exception ends the run with false after logging. The timer and profiling
                // flags are left as they stood when it was thrown.
                MireTo.DebugError(ex);
                return false;
            }
        }
    
        /// <summary>
        /// Runs ProfileDocument only when no other profiling run holds the lock. Returns false if
        /// the lock was already held, if an exception occurred, or if the run switched to a chained
        /// job. started_profiling_next_document is always reset first.
        /// </summary>
        internal static bool StartProfiling(bool use_proxy_timer, ProfileContext current_context, bool redirect_to_email, Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util,
            DocumentRedirectTriggers document_redirect_trigger, IProgressManager progress_manager, IWin32Window owner, ref bool user_cancelled, ref bool started_profiling_next_document)
        {
            try
            {
                started_profiling_next_document = false;
                // IsProcessingLocked is shared state. A nested or timer-driven call made while it
                // is set returns false without profiling.
                if (!context.Globals.IsProcessingLocked)
                {
                    context.Globals.IsProcessingLocked = true;
                    try
                    {
                        ProfileDocument(use_proxy_timer, current_context, redirect_to_email, job, kfi, context, main_viewer, field_info,
                            field_panel, ocr_util, document_redirect_trigger, progress_manager, owner, ref user_cancelled, ref started_profiling_next_document);
                    }
                    finally
                    {
                        // The lock is released in finally, so an exception inside ProfileDocument
                        // cannot leave processing locked.
                        context.Globals.IsProcessingLocked = false;
                    }
                    // A switch to a chained job during profiling reports false even though
                    // profiling ran.
                    return !context.Profiling.SwitchedChainedJobs;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Calls ProfileDocument_Internal in a loop. The loop repeats only while the flag it sets
        /// through convert_operation_cancelled is raised and polling then loads a document that
        /// should be profiled automatically.
        /// </summary>
        private static bool ProfileDocument(bool use_proxy_timer, ProfileContext current_context, bool redirect_to_email, Job job, Kfi kfi, AppContext context, IMainViewer main_viewer,
            ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, DocumentRedirectTriggers document_redirect_trigger,
            IProgressManager progress_manager, IWin32Window owner, ref bool user_cancelled, ref bool started_profiling_next_document)
        {
            try
            {
                started_profiling_next_document = false;
                bool convert_operation_cancelled = false;

                bool process_document_and_send_to_next_document = false;
                // Each pass handles one document. The flag is cleared at the top, so the loop ends
                // unless the polling branch below asks for another pass.
                do
                {
                    process_document_and_send_to_next_document = false;
                    // Cleared before each document, so a KFI success flag cannot carry over from
                    // the previous pass.
                    context.Globals.KfiSuccess = false;
                    ProfileDocument_Internal(use_proxy_timer, current_context, redirect_to_email, job, kfi, context, main_viewer,
                        field_info, field_panel, document_redirect_trigger, ocr_util,
                        progress_manager, owner, ref user_cancelled, ref convert_operation_cancelled);
                    if (convert_operation_cancelled)
                    {
                        // Indicates we stopped out mid-way during the data capture
                        started_profiling_next_document = false;
                        // During a submit, polling is only resumed through the poll timer. No new
                        // document is fetched or auto-profiled in this call.
                        if (current_context == ProfileContext.SubmittingDocument)
                        {
                            MireTo.DebugMessage("Resuming polling after ProcessSubmit completion", MessageSeverity.InfoDetail);
                            main_viewer.EnablePollTimer();
                        }
                        else
                        {
                            // job and kfi are passed by ref, so polling can change them. The next
                            // pass then uses the job of the newly loaded document.
                            DoPolling(false, ref job, ref kfi, context, main_viewer, field_info,
                                field_panel, ocr_util, progress_manager, owner);
                            if (main_viewer.DocumentInterface.DocumentIsLoaded())
                            {
                                if (AutoStartProfilingOnAction(job, DocumentSources.DocumentLoaded))
                                {
                                    // A document whose load the user cancelled is not
                                    // auto-profiled, even if the job would start profiling on
                                    // load.
                                    if (context.JobImageLoadOperationCancelled)
                                    {
                                        MireTo.DebugMessage("Skipping auto start of profiling as user cancelled during load operation", MessageSeverity.WarnNormal);
                                    }
                                    else
                                    {
                                        MireTo.DebugMessage("Auto profiling next import file", MessageSeverity.InfoDetail);
                                        started_profiling_next_document = true;
                                        process_document_and_send_to_next_document = true;
                                    }
                                }
                            }
                            // The load-cancel flag is cleared after every polling attempt, so it
                            // only affects the document it was set for.
                            context.JobImageLoadOperationCancelled = false;
                        }
                    }
                    // NOTE: At this point above we have attempted to get a new document
                    // and if successful we continue to call ProfileDocument_Internal for the next doc
                } while (process_document_and_send_to_next_document);
                // In test mode, once no document is left loaded, the test timer restarts after 500
                // ms. This is skipped only when the flag was raised during a submit.
                if (context.Startup.TestMode)
                {
                    if (!main_viewer.DocumentInterface.DocumentIsLoaded())
                    {
                        if (!convert_operation_cancelled || current_context != ProfileContext.SubmittingDocument)
                        {
                            // When in ProcessSubmit in TestMode the timer will loop infinitely
                            main_viewer.EnableRunTestTimer(500);
                        }
                    }
                }

                // Returns true whenever no exception escaped, whatever happened to the individual
                // documents.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
