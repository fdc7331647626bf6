/*
 * Handles the stretch of a job from scanning to submission: it asks for output settings, sizes a
 * scan request, merges scanned pages into the target image file, stamps audit markup, removes a
 * submitted document's pages from the viewed batch file and handles a batch header page. The
 * methods share state through AppContext: the current batch, the page sets (selected, separator
 * and QAed pages) and global flags such as FindSeparators and FindDocuments, which steer the next
 * search pass. Every method except GetJobScanPageCount catches exceptions, logs them through
 * MireTo.DebugError and returns false instead of throwing.
 */
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Drarivan.ImagXpressSdk;
using GalmeVik.Imaging;
using GalmeVik.Recognition;
using GalmeVik.Scanning;
using PriraTor.Models;
using PriraTor.IO;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Dialogs;

namespace GalmeVik.Common
{
    static partial class JobUtil
    {
        /// <summary>
        /// Returns true when no prompt is needed, meaning the job flag is off or a document is
        /// already loaded, or when the dialog is confirmed. It returns false when the dialog is
        /// cancelled or anything throws. The outer finally sets the hourglass pointer on every
        /// exit, even though the cross pointer is only set when the dialog is shown.
        /// </summary>
        internal static bool PromptForJobOutputSettings(Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, IWin32Window owner)
        {
            try
            {
                if (job.PromptForJobOutputSettings && !main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    main_viewer.LegacyViewerInterface?.SetMousePointerToCross();

                    // The current folder, base filename and base number seed the dialog, which may
                    // change them through its ref parameters.
                    var output_folder = CurrentOutputFolder(job, context);
                    var output_filename = job.ImageBaseFilename;
                    var output_filenumber = job.ImageBaseNumber.ToString();

                    using (var job_output_dialog = new JobOutputSettings_Form())
                    {
                        MireTo.DebugMessage("Showing Job Output Settings Form", MessageSeverity.InfoDetail);
                        try
                        {
                            // The replace settings passed to the dialog are built from the current
                            // document's output page count.
                            if (job_output_dialog.ShowDialog(context, job, owner, ref output_folder, ref output_filename, ref output_filenumber, KfiUtil.GetJobReplaceSettings(context, job, kfi, CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface))) == DialogResult.OK)
                            {
                                // The job is changed only on OK, so a cancelled dialog leaves the
                                // folder, filename and number as they were.
                                job.SetDefOutputDirectoryOrEmptyIfDefault(context, output_folder);
                                job.ImageBaseFilename = output_filename;
                                job.ImageBaseNumber = CommonFunctions.ForceConvertToInt32(output_filenumber, 1);
                            }
                            else
                            {
                                // Returning inside the using and try blocks still runs the inner
                                // finally, which logs that the form closed, and the outer finally,
                                // which sets the hourglass pointer.
                                return false;
                            }
                        }
                        finally
                        {
                            MireTo.DebugMessage("Job Output Settings Form Closed", MessageSeverity.InfoDetail);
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
            finally
            {
                main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();
            }
        }

        /// <summary>
        /// Feeder modes (ADF or NMFD) request the job's PagesToScan, clamped so it is never
        /// negative. For example, -1 becomes 0 and 5 stays 5. A flatbed scan always requests
        /// exactly 1 page.
        /// </summary>
        internal static int GetJobScanPageCount(Job job, ScanProfile scan_profile)
        {
            if (scan_profile.UseADF || scan_profile.UseNMFD)
            {
                return Math.Max(0, job.PagesToScan);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Merges the pages in new_pages_file_path into target_file_path. When the target is empty
        /// and no enhancements apply, the scanned file simply becomes the target. Otherwise
        /// MergeScannedPages runs with a progress display and undo support. Afterwards it may offer
        /// to delete pages left over from a short replace. It then saves the batch metadata and
        /// applies import redactions. It returns false on any exception.
        /// </summary>
        internal static bool ProcessScannedPages(string new_pages_file_path, string target_file_path, DocumentAction_Enum document_action, bool aborted_scanning, ScanSource scan_source_info, IReadOnlyList<ScannedPageInfo> scan_pages, int insert_at_page, int pages_to_replace, Job job, AppContext context, IMainViewer main_viewer, IProgressManager progress_manager, IWin32Window owner, OcrUtil_Class ocr_util)
        {
            try
            {
                main_viewer.SetViewRenderOptions(true);

                using (var in_xpress = ImageUtil.CreateImagXpressControl())
                {
                    // Keep info in AppContext - if user chooses to abort, we will need to remove pages that have already been applied
                    var new_page_count = ImageUtil.GetPageCount(new_pages_file_path, in_xpress);
                    context.Scanning.ScannedPages = new_page_count;
                    // The count of blank pages removed is reset to zero for each scan pass.
                    context.Scanning.BlankPagesRemovedDuringScanning = 0;

                    var target_file_page_count = ImageUtil.GetPageCount(target_file_path, in_xpress);
                    // A zero or negative page count counts as no target document, so a new current
                    // batch is created before pages are added.
                    if (!(target_file_page_count > 0))
                    {
                        DocumentUtil.CreateCurrentBatch(context, job, DocumentSources.Scanned);
                    }

                    var pages_applied = 0;
                    var pages_to_update = 0;
                    var applying_enhancements = EnhancementsConfiguredAndEnabled(job, context, DocumentSources.Scanned);

                    if (target_file_page_count <= 0 && !applying_enhancements)
                    {
                        // Simple case of scanning pages to a new document
                        pages_applied = new_page_count;
                        context.CurrentBatch.ScanSources.Add(scan_source_info);
                        // Pages are numbered from 1, and each takes the scan info at index p - 1.
                        // If scan_pages holds fewer entries than pages, the extra pages get a null
                        // ScannedPageInfo; with 3 pages and 2 entries, page 3 gets null.
                        var new_pages = Enumerable.Range(1, new_page_count).Select(p => new NewPageInfo { PageNumber = p, ScannedPageInfo = scan_pages.ElementAtOrDefault(p - 1) }).ToList();
                        context.CurrentBatch.AppendPages(new_pages, DocumentSources.Scanned, null, scan_source_info);

                        if (File.Exists(new_pages_file_path))
                        {
                            // The target has no pages on this path, so the scanned file replaces
                            // it whole and nothing is merged.
                            FileSystemUtil.MoveFileOver(new_pages_file_path, target_file_path);
                        }
                        else
                        {
                            MireTo.DebugMessage("No pages were scanned", MessageSeverity.InfoDetail);
                        }
                    }
                    else
                    {
                        string document_action_desc = DocumentActionToString(document_action);
                        // The action name is turned into its progressive form by trimming every
                        // trailing 'e' and appending "ing", so a name such as Replace gives
                        // Replacing and Insert gives Inserting.
                        document_action_desc = document_action_desc.TrimEnd('e') + "ing";

                        // Applying pages may be followed by applying markup 
                        int number_of_progress_items = new_page_count * SplitImageRegionCount(GetSelectedEnhancementProfile(job, DocumentSources.Scanned), context) + 1;
                        var progress_title = applying_enhancements ? "Applying enhancements ... please wait (ESC to cancel)" : document_action_desc + " pages ... please wait";

                        using (var page_progress = progress_manager.Attach(new ItemProgress(progress_title, null, number_of_progress_items, owner)))
                        {
                            // An undo snapshot is taken only for insert, replace and delete; any
                            // other action merges without one.
                            if (document_action == DocumentAction_Enum.ActionInsert ||
                                document_action == DocumentAction_Enum.ActionReplace || document_action == DocumentAction_Enum.ActionDelete)
                            {
                                main_viewer.CreateUndoFile(DocumentActionToString(document_action));
                            }

                            if (applying_enhancements)
                            {
                                MireTo.DebugMessage("Commenced applying image enhancements", MessageSeverity.InfoDetail);
                            }
                            else
                            {
                                MireTo.DebugMessage("Commenced " + document_action_desc.ToLower() + " pages", MessageSeverity.InfoDetail);
                            }

                            // Close large main image in viewer - as we will be saving to same file
                            main_viewer.LegacyViewerInterface?.CloseIfLargeMainImage();

                            // Insert and replace place the incoming pages at insert_at_page, so
                            // only these two tell the merge that a page set is specified.
                            var new_pages_page_set_specified = document_action == DocumentAction_Enum.ActionInsert || document_action == DocumentAction_Enum.ActionReplace;
                            var cancelled = false;

                            // The merge reports back through its ref parameters: cancelled,
                            // pages_to_update and pages_applied are all read after it returns.
                            MergeScannedPages(job, new_pages_file_path, target_file_path, new_pages_page_set_specified, ref cancelled, 
                                              ref pages_to_update, page_progress, scan_source_info, scan_pages, context, document_action, ocr_util, context.Globals.BarcodeLastRotationAngle, 
                                              main_viewer.DocumentInterface.DocumentIsLoaded(), insert_at_page, pages_to_replace, ref pages_applied);

                            // The temporary source and result files used during the merge are
                            // removed once it finishes.
                            FileUtil.SafeDelete(AppFolderPaths.TempFilePath(context, AppFolderPaths.TempFileTypes.MergeScannedPages_SourceFile), null);
                            FileUtil.SafeDelete(AppFolderPaths.TempFilePath(context, AppFolderPaths.TempFileTypes.MergeScannedPages_ResultFile), null);

                            if (applying_enhancements)
                            {
                                MireTo.DebugMessage("Finished applying image enhancements", MessageSeverity.InfoDetail);
                            }
                            else
                            {
                                MireTo.DebugMessage("Finished " + document_action_desc.ToLower() + " pages", MessageSeverity.InfoDetail);
                            }

                            // A cancelled merge is reported only when enhancements were being
                            // applied; a plain page action always completes with its finished
                            // message.
                            if (applying_enhancements)
                            {
                                if (!cancelled)
                                {
                                    page_progress.Complete("Finished applying enhancements");
                                }
                                else
                                {
                                    page_progress.Complete("Applying enhancements cancelled");
                                }
                            }
                            else
                            {
                                page_progress.Complete("Finished " + document_action_desc.ToLower() + " pages");
                            }
                        }
                    }

                    // The shortfall check runs on both paths, but only for a replace where fewer
                    // pages came back than were chosen, and only when scanning was not aborted.
                    if (document_action == DocumentAction_Enum.ActionReplace &&
                        (pages_applied + pages_to_update < pages_to_replace) && !aborted_scanning)
                    {
                        // The planned count is limited to the pages that exist from insert_at_page
                        // to the end. With a 10-page target, insert at 8 and 5 to replace, it is
                        // min(5, 10 - 8 + 1) = 3. If 1 page was applied, the prompt offers to
                        // remove the remaining 2.
                        var planned_pages_to_replace = Math.Min(pages_to_replace, target_file_page_count - insert_at_page + 1);
                        if (MireTo.LoggedMessageBox(string.Format("{0} page{1} selected to be replaced however only {2} page{3} scanned. Would you like to remove the remaining {4} page{5}?",
                                                                 planned_pages_to_replace, (planned_pages_to_replace == 1) ? " was" : "s were",
                                                                 pages_applied, (pages_applied == 1) ? " was" : "s were",
                                                                 planned_pages_to_replace - pages_applied,
                                                                 planned_pages_to_replace - pages_applied > 1 ? "s" : ""),
                                                   "Delete remaining pages?", owner, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                   MessageSeverity.InfoNormal) == DialogResult.Yes)
                        {
                            // Continuing that example, pages 8 + 1 = 9 through 8 + 3 - 1 = 10 are
                            // deleted, which are the planned pages the scan did not overwrite.
                            ImageUtil.DeletePages(target_file_path, insert_at_page + pages_applied, insert_at_page + (planned_pages_to_replace - 1), in_xpress);
                        }
                    }
                }

                // The batch metadata is saved to the job's workflow file after the image work, so
                // it matches the file that was just written.
                context.CurrentBatch.UpdatePageSource(DocumentSources.Scanned);
                context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));

                // The page count is read again from the target file, because the merge and any
                // deletions changed it.
                ApplyImportRedactions(job, context.CurrentBatch, target_file_path, ImageUtil.GetPageCount(target_file_path), progress_manager, owner, context);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Does nothing and returns true when the KFI action is Delete. Otherwise the viewer is
        /// disabled and PerformingProfilingAction is set while markup runs, and both are restored
        /// in the finally. Stamp type 1 applies basic markup at page 1 only if an audit stamp or
        /// audit comment is set. Type 2 applies advanced markup across document_page_count pages.
        /// Any other type, or an invalid licence, leaves success true with no markup.
        /// </summary>
        internal static bool AddAuditStamp(string source_file_path, Job job, AppContext context, IMainViewer main_viewer, ReplacePlaceholderSettings replace_settings, int document_page_count, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                bool success = true;
                
                if (context.Globals.KfiAction != KfiActions.Delete)
                {
                    main_viewer.SetEnabled(false);
                    context.Globals.PerformingProfilingAction = true;
                    try
                    {
                        // The undo file is created before the large image is closed and the markup
                        // writes to the same file.
                        main_viewer.CreateUndoFile("Add Audit Stamp");

                        // Close large main image in viewer - as we will be saving to same file
                        main_viewer.LegacyViewerInterface?.CloseIfLargeMainImage();

                        if (context.License.IsValid)
                        {
                            if (job.AuditStampType == 1)
                            {
                                if (job.AddAuditStamp || !string.IsNullOrEmpty(job.AuditComment))
                                {
                                    MireTo.DebugMessage("Adding audit stamp to the start of the document", MessageSeverity.InfoDetail);
                                    success = MarkupUtil.ApplyBasicMarkup(source_file_path, 1, context.Globals.PageNumberOffset, job, replace_settings, progress_manager, owner);
                                }
                            }
                            else if (job.AuditStampType == 2)
                            {
                                if (context.License.IsValid)
                                {
                                    success = MarkupUtil.ApplyAdvancedMarkup(source_file_path, context, job, document_page_count, replace_settings, progress_manager, owner);
                                }
                            }
                        }

                        // Restore thumbnail version of main image
                        main_viewer.LegacyViewerInterface?.RestoreLargeImageFromThumbnail();
                    }
                    finally
                    {
                        main_viewer.SetEnabled(true);
                        context.Globals.PerformingProfilingAction = false;
                    }
                }

                return success;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Removes a finished document from the viewed batch. If the document is only part of the
        /// file, its separators and pages are deleted, the page sets and batch are shifted, and the
        /// viewer is reloaded or the search flags are reset. Otherwise all pages are cleared and
        /// the document is closed. file_closed_out tells the caller which of the two happened.
        /// </summary>
        internal static bool RemoveSubmittedDocumentFromBatch(IList<int> page_order, string work_flow_folder, Job job, AppContext context, IMainViewer main_viewer, ref bool part_document, out bool file_closed_out, ref bool restart_import_folder_polling)
        {
            try
            {
                var pages_removed = 0;

                var workflow_file = context.CurrentBatch.GetWorkflowFile();

                // For example, a 12-page file with 10 selected pages and 2 separator pages holds
                // just this one document, so it is treated as whole even if the caller passed
                // part_document as true.
                if (context.PageSets.SelectedPages.PageCount + context.PageSets.SeparatorPages.PageCount == ImageUtil.GetPageCount(context.Viewer.SourceFilePath))
                { 
                    // All pages processed and no separation was applied
                    part_document = false;  
                }

                // Remove pages from page set and viewed file
                var pages_deleted = 0;
                if (part_document)
                {
                    MireTo.DebugMessage("Document processed, removing its pages from viewer, positioning viewer to next document", MessageSeverity.InfoDetail);

                    // When users inserts separator pages we need to additional pages found before the current document that were between the last document finished and the curren document starting
                    // In a fast scanning scenario we might have pages subsequently found after the document just finished and we don't want to delete those - they could work towards the current document
                    using (var xpress = ImageUtil.CreateImagXpressControl())
                    {
                        bool delete_found_marks;
                        do
                        {
                            delete_found_marks = false;
                            // The second recorded separator is checked only when more than one
                            // exists. It is deleted when it sits on the page just after
                            // NextSeparatorPage(), and the loop repeats until no such adjacent
                            // separator remains.
                            var found_mark = context.PageSets.SeparatorPages.PageCount > 1 ? context.PageSets.SeparatorPages[1] : -1;
                            if (found_mark != -1 && (found_mark - 1) == context.PageSets.NextSeparatorPage())
                            {
                                // Found pages after last doc and before current job document
                                ImageUtil.DeletePage(xpress, context.Viewer.SourceFilePath, context.PageSets.SeparatorPages[1]);
                                context.PageSets.SeparatorPages.RemoveAt(1);
                                pages_deleted++;

                                // After a separator is removed, the next pass searches for
                                // documents, not separators.
                                context.Globals.FindSeparators = false;
                                context.Globals.FindDocuments = true;

                                delete_found_marks = true;
                            }
                        } while (delete_found_marks);

                        // The current document's own separator, at NextSeparatorPage(), is deleted
                        // next, and the first entry is dropped from the separator set.
                        if (context.PageSets.SeparatorPages.PageCount > 0)
                        {
                            // There is a separator for the current document - remove it
                            ImageUtil.DeletePage(xpress, context.Viewer.SourceFilePath, context.PageSets.NextSeparatorPage());
                            context.PageSets.SeparatorPages.RemoveAt(0);
                            pages_deleted++;

                            context.Globals.FindSeparators = false;
                            context.Globals.FindDocuments = true;
                        }

                        // Delete QAed pages for current docuument
                        for (var document_page_index = (page_order?.Count() ?? 0) - 1; document_page_index >= 0; document_page_index-- )
                        {
                            if (page_order[document_page_index] != 0)
                            {
                                // We have re-ordered and want to delete the current page in the viewer document
                                ImageUtil.DeletePage(xpress, context.Viewer.SourceFilePath, document_page_index + 1);
                                pages_removed += 1;
                            }
                        }
                    }

                    // The remaining separator positions are shifted by minus the total number of
                    // pages removed and deleted.
                    context.PageSets.SeparatorPages.AdjustPages(1, -(pages_removed + pages_deleted));

                    // The removed pages are treated as the leading pages of the file, so QAed
                    // entries for pages 1 to n are removed before the rest are shifted down.
                    Enumerable.Range(1, pages_removed + pages_deleted).ToList().ForEach(page_number =>
                    {
                        context.PageSets.RemoveQAedPage(page_number);
                    });
                    context.PageSets.QAedPages.AdjustPages(1, -(pages_removed + pages_deleted));
                    // The batch drops the same leading n pages so that its page list stays aligned
                    // with the image file.
                    context.CurrentBatch.RemovePages(1, pages_removed + pages_deleted);
                    context.CurrentBatch.ResetDocumentProcessingTime();

                    // The new selection runs up to the page before the next separator.
                    context.PageSets.SelectToPage(context.PageSets.NextSeparatorPage() - 1, context.CurrentBatch);
                    if (ImageUtil.GetPageCount(context.Viewer.SourceFilePath) <= 0)
                    {
                        // We have run out of pages - reset to look for separators and documents again
                        context.Globals.FindSeparators = true;
                        context.Globals.FindDocuments = true;

                        // Must restart polling as jobs are based on when yaml file was last modified
                        if (context.ImportFolder.DoPolling && context.ImportFolder.RestartPolling)
                        {
                            // The polling file is deleted, and restart_import_folder_polling tells
                            // the caller to restart polling.
                            FileUtil.SafeDelete(PathUtil.Combine(work_flow_folder, context.ImportFolder.PollingFileName));
                            MireTo.DebugMessage("Requesting restart of import folder polling (RemoveSubmittedDocumentFromBatch)", MessageSeverity.ErrorSevere);
                            restart_import_folder_polling = true;
                        }
                    }
                    else
                    {
                        // The main image is closed and LastZoneIndex is reset to 0 before the
                        // trimmed file is copied and reloaded.
                        main_viewer.CloseMainImage();
                        context.Globals.LastZoneIndex = 0;

                        // Need to restore original filename
                        if (File.Exists(workflow_file.Path))
                        {
                            // The copy happens only if the workflow file still exists; otherwise
                            // the trimmed source stays where it is.
                            FileSystemUtil.CopyFileOver(context.Viewer.SourceFilePath, workflow_file.Path);
                        }

                        // The trimmed file is reloaded from page 1.
                        main_viewer.LoadImageFile(context.Viewer.SourceFilePath, 1, 1, false, false);

                        // If the source file is gone after the reload, this is handled like
                        // running out of pages: the search flags are reset and polling may be
                        // restarted.
                        if (!File.Exists(context.Viewer.SourceFilePath))
                        {
                            context.Globals.FindSeparators = true;
                            context.Globals.FindDocuments = true;

                            if (context.ImportFolder.DoPolling && context.ImportFolder.RestartPolling)
                            {
                                FileUtil.SafeDelete(PathUtil.Combine(work_flow_folder, context.ImportFolder.PollingFileName));
                                MireTo.DebugMessage("Requesting restart of import folder polling (RemoveSubmittedDocumentFromBatch)", MessageSeverity.ErrorSevere);
                                restart_import_folder_polling = true;
                            }
                        }

                        // With forced QA, the KFI frame is hidden and focus returns to the main
                        // image.
                        if (job.ForceQA)
                        {
                            main_viewer.KfiInterface.HideKfiFrame();
                            main_viewer.SetFocusToMainImage();
                        }
                    }

                    // Save modified batch info so that we can restart application from the last processed document
                    context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));

                    // On this path the document file stays open for the next document.
                    file_closed_out = false;
                }
                else
                {
                    MireTo.DebugMessage("Document processed, removing all pages from viewer", MessageSeverity.InfoDetail);
                    // On the whole-document path, every batch page and QAed page is cleared before
                    // the document is closed.
                    context.CurrentBatch.RemoveAllPages();

                    context.PageSets.QAedPages.ClearPages();
                    // Only the "KFI" integration type hides the KFI frame and clears
                    // SkipKfiSetupForJob.
                    if (job.IntegrationType == "KFI")
                    {
                        main_viewer.KfiInterface.HideKfiFrame();
                        context.Globals.SkipKfiSetupForJob = false;
                    }

                    context.Globals.ClosedByProfile = true;
                    // SavedAs is copied into SavedAllAs and ClosedByProfile is set before
                    // CloseDocument runs.
                    context.Globals.SavedAllAs = context.Globals.SavedAs;
                    main_viewer.CloseDocument(false, false, false);

                    file_closed_out = true;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // The out parameter must be assigned on every path, so failure reports the file as
                // not closed.
                file_closed_out = false;
                return false;
            }
        }

        /// <summary>
        /// Acts only while ProcessingBatchHeader is set; otherwise it returns false, as it also
        /// does on an exception. The header page is either discarded, which turns FindDocuments
        /// off, or saved with SaveBatchHeaderPage. In both cases page 1 is deleted, the flag is
        /// cleared and true is returned.
        /// </summary>
        internal static bool ProcessBatchHeader(Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                if (context.Globals.ProcessingBatchHeader)
                {
                    if (job.DiscardBatchHeaderPage)
                    {
                        context.Globals.FindDocuments = false;
                    }
                    else
                    {
                        SaveBatchHeaderPage(main_viewer.GetCurrentFilePath(), job, kfi, context.Globals.KfiAction,
                                            context.Globals.PdfDocumentProperties, context, progress_manager, owner);
                    }

                    // The flag is cleared before page 1 is deleted.
                    context.Globals.ProcessingBatchHeader = false;
                    DeletePages(1, 1, false, true, false, context, main_viewer, job);

                    // The log says "Discarded" in both cases, including when the header page was
                    // saved before it was removed.
                    MireTo.DebugMessage("Discarded Batch (1) Header Page, barcode value = " + context.Barcodes.BatchBarcode.BarcodeMaskText1, MessageSeverity.InfoDetail);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }
    }
}
