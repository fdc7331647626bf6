/*
 * Imports files into the current job and shows them in the viewer, either on request or one file
 * per polling pass. ImportSelectedFile combines the chosen files into one temporary TIFF and runs
 * enhancements on it. It then either splices the pages into the loaded document and its
 * CurrentBatch metadata, or closes any loaded document and moves the TIFF into the workflow folder
 * as a new batch. FolderImport only opens the polling queue. DoPolling is the per-pass step: it
 * takes the next file, enhances context.CurrentBatch and loads it, or re-arms the poll timer when
 * no file is found. The methods share context.ImportFolder flags, context.CurrentBatch and
 * context.JobImageLoadOperationCancelled.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Controls;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// Imports the chosen file(s): they are combined into one TIFF, then either start a new
        /// batch in the job's workflow folder, or (insert/append/replace with a document loaded)
        /// are put into the loaded document at target_page. The result is shown in the viewer.
        /// </summary>
        internal static bool ImportSelectedFile(string import_file_path, DocumentAction_Enum document_action, int target_page, bool importing_from_edrms,
            Integrations.IntegrationDocumentReferences document_references, string[] file_paths, bool insert_separators, CombineFileOrders combine_order,
            Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util,
            IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // A null list counts as empty and blank entries are dropped; the single
                // import_file_path is used only when nothing else is left.
                var source_files = (file_paths ?? new string[0]).Where(p => !string.IsNullOrEmpty(p)).ToArray();
                if (source_files.Length == 0 && !string.IsNullOrEmpty(import_file_path))
                {
                    source_files = new[] { import_file_path };
                }
                if (source_files.Length == 0)
                {
                    return false;
                }

                MireTo.DebugMessage($"Importing {source_files.Length} file(s) starting with '{source_files[0]}'", MessageSeverity.InfoNormal);
                // The flag is cleared first so the value returned at the end reflects only
                // cancellations that happen during this import.
                context.JobImageLoadOperationCancelled = false;
                // Every failure path below deletes this temporary file, and on success it is
                // either moved into the workflow folder or deleted after its pages are inserted.
                var imported_tiff_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                if (!ImageUtil.CombineImageFiles(source_files, imported_tiff_path, job.TreatUnsupportedFilesAs, out string file_with_error, combine_order, insert_separators,
                        job.WorkflowOriginalFolder(context), out DocumentBatch imported_pages, job, context, progress_manager, owner))
                {
                    MireTo.LogWarningAndShowUser($"Unable to import '{file_with_error}'", "Import Failed");
                    FileUtil.SafeDelete(imported_tiff_path);
                    return false;
                }

                if (importing_from_edrms && document_references != null)
                {
                    context.DocumentReferences = document_references;
                }

                var document_is_loaded = main_viewer.DocumentInterface.DocumentIsLoaded();
                // Insert, append and replace only add to a document when one is loaded; with
                // nothing loaded, any action starts a new batch.
                var adds_to_document = document_is_loaded && (document_action == DocumentAction_Enum.ActionInsert || document_action == DocumentAction_Enum.ActionAppend || document_action == DocumentAction_Enum.ActionReplace);
                var batch = imported_pages;
                // The page count is read after enhancement because batch is passed by ref and the
                // TIFF may be changed there.
                ApplyEnhancementsToImportedFile(imported_tiff_path, document_action, DocumentSources.ImportFile, job, ref batch, context, ocr_util,
                    context.Globals.BarcodeLastRotationAngle, document_is_loaded, progress_manager, owner);
                var new_page_count = ImageUtil.GetPageCount(imported_tiff_path);

                if (adds_to_document)
                {
                    var target_file_path = context.Viewer.SourceFilePath;
                    var target_page_count = ImageUtil.GetPageCount(target_file_path);
                    // For example, with a 5-page document, Append gives 6, Insert with target_page
                    // 9 is clamped to 6, and target_page 0 becomes 1.
                    var insert_at_page = document_action == DocumentAction_Enum.ActionAppend ? target_page_count + 1 : Math.Max(1, Math.Min(target_page, target_page_count + 1));

                    // Changes are saved and the undo file is created before the target file is
                    // modified, so undo returns to the pre-import pages.
                    main_viewer.SaveAnyChanges();
                    main_viewer.CreateUndoFile(DocumentActionToString(document_action));
                    main_viewer.LegacyViewerInterface?.CloseIfLargeMainImage();
                    // A replace that starts past the last page deletes nothing and so behaves like
                    // an append.
                    if (document_action == DocumentAction_Enum.ActionReplace && insert_at_page <= target_page_count)
                    {
                        // Replace overwrites as many pages as were imported, from target_page on.
                        var last_replaced_page = Math.Min(target_page_count, insert_at_page + new_page_count - 1);
                        // For example, with 5 pages, replacing from page 4 with 3 imported pages
                        // deletes pages 4 to min(5, 6) = 5 and then inserts 3, giving 6 pages.
                        using (var imagxpress = ImageUtil.CreateImagXpressControl())
                        {
                            ImageUtil.DeletePages(target_file_path, insert_at_page, last_replaced_page, imagxpress);
                        }
                        context.CurrentBatch.RemovePages(insert_at_page, last_replaced_page);
                    }

                    using (var imagxpress = ImageUtil.CreateImagXpressControl())
                    {
                        Drarivan.ImagXpressSdk.ImageX.InsertPages(imagxpress, imported_tiff_path, 1, new_page_count, target_file_path, insert_at_page);
                    }
                    var offset = 0;
                    // Each imported page's clone goes in at consecutive positions from
                    // insert_at_page, so the imported order is kept.
                    foreach (var page in batch.Pages.ToList())
                    {
                        context.CurrentBatch.InsertExistingPage(page.Clone(), insert_at_page + offset++);
                    }
                    // Numbering and separations are recalculated once after all insertions, and
                    // the metadata is saved only then, so it matches the changed file.
                    context.CurrentBatch.RefreshPageNumbers();
                    context.CurrentBatch.RecalculateDocumentSeparations();
                    context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));
                    FileUtil.SafeDelete(imported_tiff_path);
                    main_viewer.LoadImageFile(target_file_path, insert_at_page, -1, false, false);
                }
                else
                {
                    // If the loaded document refuses to close, the import is abandoned and the
                    // temporary TIFF is removed.
                    if (document_is_loaded && !main_viewer.CloseDocument(false, false, false))
                    {
                        FileUtil.SafeDelete(imported_tiff_path);
                        return false;
                    }

                    // The workflow name comes from the first source file with a .tif extension;
                    // for example, scan.pdf becomes scan.tif in the workflow folder.
                    var workflow_file_path = FileSystemUtil.ReplaceFileExtensionSafe(PathUtil.Combine(job.WorkflowFolder(context), Path.GetFileName(source_files[0])), "tif");
                    DirectoryUtil.Create(job.WorkflowFolder(context));
                    FileSystemUtil.MoveFileOver(imported_tiff_path, workflow_file_path);

                    // CreateCurrentBatch sets context.CurrentBatch, so the pages, filename and
                    // path below all go onto the new batch.
                    DocumentUtil.CreateCurrentBatch(context, job, DocumentSources.ImportFile);
                    DocumentUtil.TransferPages(batch, context.CurrentBatch, true);
                    context.CurrentBatch.CurrentFilename = Path.GetFileName(workflow_file_path);
                    context.CurrentBatch.WorkflowFilePath = workflow_file_path;
                    context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));
                    context.Globals.OriginalFilename = source_files[0];

                    // Redactions run after the metadata is saved and before the file is loaded for
                    // viewing.
                    ApplyImportRedactions(job, context.CurrentBatch, workflow_file_path, new_page_count, progress_manager, owner, context);
                    main_viewer.LoadImageFile(workflow_file_path, Math.Max(1, target_page), -1, false, true);
                }

                context.Globals.SomethingChanged = true;
                // A load cancelled during this call reports false even though the files were
                // imported.
                return !context.JobImageLoadOperationCancelled;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as a failed import.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Starts importing from the job's import folder (polling).
        /// </summary>
        internal static void FolderImport(Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            OpenPollingQueue(ref job, ref kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
        }

        /// <summary>
        /// One polling pass: takes the next file from the import folder into the workflow folder and
        /// shows it. With none found, the poll timer is restarted while the job keeps polling.
        /// A loaded document starts the profile timer when allowed and the job auto-starts.
        /// </summary>
        internal static void DoPolling(bool can_activate_profile_timer, ref Job job, ref Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // The pass returns without re-arming the poll timer when polling is off, a stop is
                // requested, or a document is already shown.
                if (!context.ImportFolder.DoPolling || context.ImportFolder.StopPolling || main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    return;
                }

                var file_name = GetNextFileFromFolder(job, kfi, context, job.ImportFolderFileCacheLimit, out bool user_cancelled, progress_manager, owner);
                if (string.IsNullOrEmpty(file_name))
                {
                    // With no file found, polling ends on a user cancel, a stop request or when
                    // KeepPolling says no; otherwise the timer is re-armed for another pass.
                    context.ImportFolder.PollingFileName = "";
                    if (user_cancelled || context.ImportFolder.StopPolling || !KeepPolling(job, context))
                    {
                        context.ImportFolder.DoPolling = false;
                    }
                    else
                    {
                        main_viewer.EnablePollTimer();
                    }
                    return;
                }

                context.ImportFolder.PollingFileName = file_name;
                // The file loaded comes from context.CurrentBatch.WorkflowFilePath; file_name is
                // only recorded as the polling and original name.
                var workflow_file_path = context.CurrentBatch.WorkflowFilePath;
                var batch = context.CurrentBatch;
                // document_is_loaded is passed as false because the check at the top returns early
                // whenever a document is loaded.
                ApplyEnhancementsToImportedFile(workflow_file_path, DocumentAction_Enum.ActionNone, DocumentSources.ImportFolder, job, ref batch, context, ocr_util,
                    context.Globals.BarcodeLastRotationAngle, false, progress_manager, owner);
                // Enhancement receives the batch by ref and may replace it, so the result is
                // written back to the context.
                context.CurrentBatch = batch;
                context.Globals.OriginalFilename = file_name;
                main_viewer.LoadImageFile(workflow_file_path, 1, 1, false, true);

                // Profiling starts only if the caller allows it, the load was not cancelled, and
                // the job auto-starts profiling when a document is loaded.
                if (can_activate_profile_timer && !context.JobImageLoadOperationCancelled && AutoStartProfilingOnAction(job, DocumentSources.DocumentLoaded))
                {
                    main_viewer.EnableProfileTimer(100);
                }
            }
            catch (Exception ex)
            {
                // After an exception the poll timer is not re-armed by this pass.
                MireTo.DebugError(ex);
            }
        }
    }
}
