using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Drawing;
using GalmeVik.Settings;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// Looks for sepatator pages in the currently open document
        /// </summary>
        /// <param name="allow_fixed_page_count"></param>
        /// <param name="ignore_erased_pixel_count"></param>
        /// <param name="start_page"></param>
        /// <param name="context"></param>
        /// <param name="job"></param>
        /// <returns></returns>
        internal static bool FindSeparatorPages(bool allow_fixed_page_count, 
            int ignore_erased_pixel_count, 
            int start_page, 
            AppContext context, 
            Job job, 
            IMainViewer main_viewer,
            IProgressManager progress_manager)
        {
            try
            {
                // If we are not using batch scanning or the current document is a batch we're viewing simply return
                if (!job.UseBatchScanning || context.CurrentBatch.OpenedForViewingOnly)
                    return true;

                // Note : UseFixedPageCount is only available in the full version of PriraTor
                // The use of fixed page counts over-rides the use of separator pages
                if (allow_fixed_page_count && job.UseFixedPageCount && context.License.IsValid)
                {
                    // A fixed page count takes precedence over separator pages, so any separators
                    // found earlier are cleared and the include-page menu items are shown instead.
                    main_viewer.LegacyViewerInterface?.ShowIncludePageMenuItems(true);
                    context.PageSets.SeparatorPages.ClearPages();
                    return true;
                }

                // Hide the include pages menu options as we are using separator pages
                main_viewer.LegacyViewerInterface?.ShowIncludePageMenuItems(false);

                // Copy the existing pages
                PageSet old_selected_pages = context.PageSets.SelectedPages.CopyPages();
                // Both sets are copied before anything changes so that a cancel can put them back
                // as they were.
                PageSet old_separator_pages = context.PageSets.SeparatorPages.CopyPages();

                // If re-checking all pages for separators clear out the pages found
                if (start_page == 1)
                    context.PageSets.SeparatorPages.ClearPages();

                // Determine how many pages to search for
                int viewer_page_count = ImageUtil.GetPageCount(context.Viewer.SourceFilePath);
                // A file with no readable pages is treated as failure; with no page count there is
                // no range to scan.
                if (viewer_page_count <= 0)
                    return false;
                MireTo.DebugMessage("Locating Separator Pages ... Please Wait",MessageSeverity.InfoDetail);

                // Used to determine if the function is cancelled by the  user
                var cancelled_by_user = false;

                var owner = SimpleNativeWindow.FromHandle(main_viewer.Handle);

                // The step count covers start_page through the last page inclusive. For example,
                // starting at 3 in a 10-page file gives (10 - 3) + 1 = 8 steps.
                using (var progress_dialog = progress_manager.Attach(new ItemProgress(" ", "Locating Separator Pages ... Please Wait (ESC To Cancel)",(viewer_page_count - start_page) + 1, owner)))
                {
                    // A single ImagXpress control is created once and passed to every per-page
                    // check instead of being made for each page.
                    using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl())
                    {
                        // The loop tests for cancellation before each page, so a page that has
                        // begun is finished before the loop stops.
                        for (var i = start_page; i <= viewer_page_count && !progress_dialog.UserCancelled; i++)
                        {
                            DocumentPage page_info = context.CurrentBatch.Pages[i];
                            // The white percentage setting is a whole-number percentage and is
                            // turned into a fraction here. For example, 95 becomes 0.95.
                            if (ImageUtil.FilePageIsSeparator(context.Viewer.SourceFilePath, i, (decimal)job.SeparatorPageWhitePercent / 100, job.SeparatorPageSearchArea, ignore_erased_pixel_count, false, job.UseBlackSeparator(), page_info, imagxpress))
                            {
                                context.PageSets.AppendSeparatorPage(i);
                                // A separator page can't also be selected, so it is taken out of
                                // the selected set and its thumbnail highlight is removed.
                                context.PageSets.RemoveSelectedPage(i);

                                // Remove highlight off thumbnail
                                page_info.IsSelected = false;
                            }

                            // Update progress bar
                            progress_dialog.StatusValue = (i - start_page) + 1;
                        }
                    }

                    if (progress_dialog.UserCancelled)
                    {
                        cancelled_by_user = true;
                        // Restore the page sets copied before the scan so a cancelled search
                        // leaves the separator and selected pages as they were, even when
                        // start_page was 1 and the separators had been cleared.
                        context.PageSets.SeparatorPages = old_separator_pages;
                        context.PageSets.SelectedPages = old_selected_pages;
                        context.JobImageLoadOperationCancelled = true;
                    }

                    // Recalculate the document separations
                    context.CurrentBatch.RecalculateDocumentSeparations();

                    progress_dialog.Complete(progress_dialog.StatusMessage);
                }

                // If not cancelled by user continue on
                if (!cancelled_by_user)
                {
                    MireTo.DebugMessage("Completed Search For Separator Pages", MessageSeverity.InfoDetail);
                    // Every page counts as a separator only when the first separator is page 1 and
                    // the separator count equals the file's page count.
                    if (context.PageSets.NextSeparatorPage() == 1 && context.PageSets.SeparatorPages.PageCount == viewer_page_count)
                    {
                        // All remaining pages are separators
                        main_viewer.LegacyViewerInterface?.RefreshThumbnailsStatus();
                        if (GetCurrentEnhancementProfile(job, context).RemoveExtraSeparators ||
                            MireTo.LoggedMessageBox("All remaining pages appear to be separators. Do you wish to delete the remainder of this batch?", "", owner, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageSeverity.WarnNormal) == DialogResult.Yes)
                        {
                            // All pages but one are counted as removed duplicate separators before
                            // the source file is deleted; returning false afterwards tells the
                            // caller there is no document left to show.
                            context.Globals.DupBlackSepRemovedCount += viewer_page_count - 1;
                            FileUtil.SafeDelete(context.Viewer.SourceFilePath, null);
                            return false;
                        }
                    }
                    return true;
                }
                // If the function has been cancelled by the user 
                MireTo.DebugMessage("Search For Separator Pages cancelled",MessageSeverity.InfoDetail);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            // Reached after a cancel or an exception; either way the caller receives false.
            return false;
        }

        /// <summary>
        /// Outputs a copy of the import index file if applicable.
        /// Can return success when the file is not outputted if the index did not come from a file.
        /// </summary>
        /// <param name="imported_index_file_path"></param>
        /// <param name="target_folder"></param>
        /// <param name="target_base_filename"></param>
        /// <returns></returns>
        private static bool OutputCopyOfImportedIndexFile(string imported_index_file_path, string target_folder, string target_base_filename)
        {
            // Verify that the file path is valid
            if (string.IsNullOrEmpty(imported_index_file_path))
            {
                MireTo.LogWarningAndShowUser("Unable to output imported index file, file path is unknown",ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                return false;
            }

            // Copying the file and attempt the copy
            var target_imported_index_file_path = Path.Combine(target_folder, target_base_filename + Path.GetExtension(imported_index_file_path));
            // check if file exists and if it does add new extn for file;
            target_imported_index_file_path = FileSystemUtil.GenerateVersionedFilePath(target_imported_index_file_path);
            MireTo.DebugMessage("Copying imported index file '" + imported_index_file_path + "' to '" + target_imported_index_file_path + "'",MessageSeverity.InfoDetail);
            // Versioning the path first means an existing file gets a new name rather than being
            // overwritten.
            if (!FileSystemUtil.CopyFileOverDeprecated(imported_index_file_path, target_imported_index_file_path, false, false))
            {
                MireTo.LogWarningAndShowUser("Unable to copy imported index file to path '" + target_imported_index_file_path + "'",ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the number of pages in the current document
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        internal static int CurrentDocumentOutputPageCount(Job job, IMainViewerDocument main_viewer_document)
        {
            try
            {
                // The count returned here leaves out pages that will be discarded. The job's
                // DiscardNumberOfPages wins unless it is -1; only after that is a single header
                // page dropped when BatchHeaderLastBatchDocId is "0001".
                var document_size = main_viewer_document.CurrentDocumentInputPageCount;
                if (job.UseBatchScanning && job.DiscardFirstPage)
                {
                    // The user options takes precedence over batch headers if there is one
                    if (job.DiscardNumberOfPages != -1)
                        return document_size - job.DiscardNumberOfPages;

                    // Check if we have automatically discarded the batch header page
                    if (job.BatchHeaderLastBatchDocId == "0001")
                        return document_size - 1;
                }
                return document_size;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // On an exception the count is reported as 0 rather than passing the error to the
                // caller.
                return 0;
            }
        }

        /// <summary>
        /// Removes the page number from the qaed pages if it exists
        /// </summary>
        /// <param name="context"></param>
        /// <param name="page_number"></param>
        /// <returns></returns>
        internal static bool RemovePageFromQAedPages(AppContext context, int page_number)
        {
            try
            {
                // Removing the page is followed by shifting every later page number down by one,
                // so the set keeps pointing at the same physical pages after the delete.
                if (context.PageSets.QAedPages.PageCount > 0)
                {
                    context.PageSets.RemoveQAedPage(page_number);
                    context.PageSets.QAedPages.AdjustPages(page_number, -1);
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
        /// Removes the page number from the selected pages if it exists
        /// </summary>
        /// <param name="context"></param>
        /// <param name="job"></param>
        /// <param name="page_number"></param>
        /// <returns></returns>
        internal static bool RemovePageFromSelectedPages(AppContext context, Job job, int page_number)
        {
            try
            {
                // Selected pages are tracked only in batch-scanning mode. Each selected page that
                // is removed also lowers the current fixed page count by one.
                if (context.PageSets.SelectedPages.PageCount > 0 && job.UseBatchScanning && context.PageSets.PageIsSelected(page_number))
                {
                    context.PageSets.RemoveSelectedPage(page_number);
                    job.CurrentFixedPageCount = job.CurrentFixedPageCount - 1;
                    // The remove must come before the renumbering. Shifting first would move the
                    // next page onto page_number, and that page would then be removed instead.
                    context.PageSets.SelectedPages.AdjustPages(page_number, -1);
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
        /// Removes the page number from the separator pages if it exists
        /// </summary>
        /// <param name="context"></param>
        /// <param name="job"></param>
        /// <param name="page_number"></param>
        /// <returns></returns>
        internal static bool RemovePageFromSeparatorPages(AppContext context, Job job, int page_number)
        {
            try
            {
                // The set is updated only when the deleted page is at or before the last
                // separator; pages after it have no separator entries to remove or renumber.
                if (context.PageSets.SeparatorPages.PageCount > 0 && job.UseBatchScanning && context.PageSets.SeparatorPages[context.PageSets.SeparatorPages.PageCount - 1] >= page_number)
                {
                    // if remove returns false there are no more separators
                    context.Globals.FindSeparators = context.PageSets.SeparatorPages.RemovePage(page_number);
                    context.PageSets.SeparatorPages.AdjustPages(page_number, -1);
                    // Once no separators remain, both the separator search and the document search
                    // are flagged to run again.
                    if (context.PageSets.SeparatorPages.PageCount == 0)
                    {
                        context.Globals.FindSeparators = true;
                        context.Globals.FindDocuments = true;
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
        /// Prompts for a location, description and saves the current viewer page to the specified location
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        internal static bool CopyProblemImage(AppContext context, IMainViewer main_viewer, IWin32Window owner)
        {
            string desc;
            string folder_path;
            bool failed;
            try
            {
                // Ask the user for a destination folder
                desc = "";
                folder_path = context.Settings.UserSettings.GetProblemImageFolderOrDefault();
                // The dialog is shown again until the user cancels or gives a folder that exists
                // or can be created. Cancelling counts as success.
                while (true)
                {
                    try
                    {
                        using (var dlg = new CopyProblemImage_Dialog())
                        {
                            MireTo.DebugMessage("Showing Copy Problem Image Dialog", MessageSeverity.InfoDetail);
                            if (dlg.ShowDialog(context, owner, ref folder_path, ref desc) != DialogResult.OK)
                                return true; // user has cancelled the close
                        }
                    }
                    finally
                    {
                        MireTo.DebugMessage("Copy Problem Image Dialog Closed", MessageSeverity.InfoDetail);
                    }

                    // Verify that the new folder path is valid
                    failed = true;
                    // Creating the folder is tried only when its drive or root exists.
                    // CreateDirectory still throws on an invalid path, and that ends in the catch.
                    if (Directory.Exists(Path.GetPathRoot(folder_path)))
                    {
                        Directory.CreateDirectory(folder_path);
                        failed = !Directory.Exists(folder_path);
                    }
                    if (!failed)
                    {
                        // Update the profiling folder and save it to the settings file if the path has changed.
                        // If the default path hasn't changed don't save the new path as if the default path changes at a
                        // later point it would then continue to use the previous default
                        if (!string.Equals(context.Settings.UserSettings.GetProblemImageFolderOrDefault(), folder_path, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The folder is saved only when it differs from the current value,
                            // ignoring case. This stops the default from being stored as a fixed
                            // path, so a later change of default still takes effect.
                            context.Settings.UserSettings.SetProblemImageFolderOrEmptyIfDefault(folder_path);
                            SettingsUtil.SerialiseAndSaveAppSettings(context);
                        }

                        var job = SettingsUtil.CurrentJob(context);
                        // The build date is formatted with literal slashes so the separator is
                        // always "/" whatever the current culture.
                        return SaveProblemImage(context, job, main_viewer.GetCurrentFilePath().NonNull(), DocumentUtil.GetSourceFilePath(context.CurrentBatch).NonNull(), folder_path, desc.NonNull(), main_viewer.GetCurrentPageNumber(), ApplicationInstance.BuildVersion.NonNull(), ApplicationInstance.ExecutableBuildDate.ToString("yyyy'/'MM'/'dd"), DocumentUtil.GetBatchSourceType(context.CurrentBatch), context.DocumentKfi);
                    }
                    MireTo.LogWarningAndShowUser("Unable to create folder '" + folder_path + "'", ApplicationInstance.ApplicationName + " - Invalid Folder", MessageSeverity.WarnNormal);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                failed = true;
            }
            return !failed;
        }


        /// <summary>
        /// Deletes pages from the user's selections
        /// </summary>
        /// <param name="confirm_separators"></param>
        /// <returns></returns>
        internal static bool DeletePages(int first_delete_page, int last_delete_page, bool using_tagged_files, bool confirm_separators, bool reselect_pages, AppContext context, IMainViewer main_viewer, Job job)
        {
            try
            {
                var workflow_path = DocumentUtil.GetWorkflowFile(context.CurrentBatch);
                // Start profiling speed information
                var profiling_timer = new Stopwatch();
                profiling_timer.Start();

                // remember the image being displayed
                int current_image_being_displayed;
                // The page on display is remembered so that the viewer can reopen close to it once
                // pages have been removed and the rest renumbered.
                if (main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    current_image_being_displayed = main_viewer.GetCurrentPageNumber();
                }
                else
                {
                    current_image_being_displayed = 0;
                }

                // set polling to here only
                var do_polling = true;

                // The assignments run only when polling is already off.
                if (!context.ImportFolder.DoPolling)
                {
                    context.ImportFolder.DoPolling = false;
                    context.ImportFolder.StopPolling = true;
                    context.ImportFolder.RestartPolling = false;
                }

                // reset save as
                context.Globals.SavedAs = false;
                context.Globals.SavedAllAs = false;
                context.Globals.LastAppendToFileName = "";

                main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();


                // create the undo file
                if (main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    // The undo snapshot is taken before the file is changed, so the delete can be
                    // undone.
                    main_viewer.CreateUndoFile("Delete Pages");
                }
                else
                {
                    // the undo files are for an old file
                    main_viewer.ClearUndoCache();
                    // With no document loaded, the undo cache and temp file belong to an earlier
                    // file and are thrown away.
                    FileUtil.SafeDelete(AppFolderPaths.TempFilePath(context));
                }

                // zoom viewer
                context.Viewer.ZoomMode = true;

                // set changed flag
                context.Globals.ImageChanged = true;

                // Determine the pages to be deleted
                var pages_to_be_deleted = using_tagged_files ? context.PageSets.TaggedPages.ToArray() : Enumerable.Range(first_delete_page, last_delete_page - first_delete_page + 1).ToArray();

                // Check with the user if they wish to continue with the delete (if any separators are to be deleted
                if (confirm_separators)
                {
                    main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                    // When separators are being confirmed, the user's answer decides whether the
                    // delete goes ahead. If the user declines, the file and page sets stay as they
                    // are, but the batch metadata is still saved below.
                    do_polling = ConfirmDeleteSeparator(pages_to_be_deleted, DocumentAction_Enum.ActionDelete, context);
                }

                // store the number of pages deleted
                var deleted_pages = 0;

                // To save repeated calls to create and destroy the object we will pass it to the following functions
                using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl())
                {
                    if (do_polling)
                    {
                        // show hour glass
                        main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();

                        // Get the current number of selected pages
                        var number_of_selected_pages = context.PageSets.SelectedPages.PageCount;

                        // remove recognised forms list
                        context.Profiling.RecognisedFormJobs.Clear();

                        // Remove the pages from any batch information 
                        if (using_tagged_files)
                            context.CurrentBatch.RemoveTaggedPages();
                        else
                            context.CurrentBatch.RemovePages(first_delete_page, last_delete_page);

                        MireTo.DebugMessage("Using Delete Pages method", MessageSeverity.InfoDetail);


                        // Remove the pages the pdf document if not using tagged pages.
                        if (!using_tagged_files)
                        {
                            // A range is removed from the file in one call. Tagged pages are not
                            // contiguous, so they are deleted one at a time in the loop below.
                            ImageUtil.DeletePages(context.Viewer.SourceFilePath, first_delete_page, last_delete_page, imagxpress);
                        }

                        // if we have deleted the displayed page calc the next page to display
                        if (current_image_being_displayed >= first_delete_page)
                        {
                            if (using_tagged_files)
                            {
                                // When tags are in use, the first untagged page from the current
                                // page up to last_delete_page becomes the page to show.
                                for (var x = current_image_being_displayed; x <= last_delete_page; x++)
                                {
                                    if (!context.PageSets.PageIsTagged(x))
                                    {
                                        current_image_being_displayed = x;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                current_image_being_displayed = last_delete_page + 1;
                            }
                        }

                        // Removal of the non applicable page indexes from the selected, separator and qaed pages lists
                        for (int j = last_delete_page; j >= first_delete_page; j--)
                        {
                            if (using_tagged_files ? context.PageSets.PageIsTagged(j) : true)
                            {
                                // if using tagged files need to delete page individually as we cannot re-create the delete pages method
                                if (using_tagged_files)
                                {
                                    ImageUtil.DeletePage(imagxpress, context.Viewer.SourceFilePath, j);
                                }
                                
                                // increment deleted page counter
                                deleted_pages += 1;

                                // remove coloured border off the thumbnail
                                main_viewer.RemoveColouredBorderFromThumbnails();

                                // set image_save_as_status True ... This is used to determine if the user
                                // has made a change to the image
                                context.Globals.Changed = true;

                                // remove pages from selected pages
                                RemovePageFromSelectedPages(context, job, j);

                                // remove pages from the separator pages
                                RemovePageFromSeparatorPages(context, job, j);

                                // remove pages from qaed pages
                                RemovePageFromQAedPages(context, j);

                                // Each deleted page below the displayed one moves that page one
                                // place towards the start of the file.
                                if (j < current_image_being_displayed)
                                {
                                    current_image_being_displayed -= 1;
                                }
                            }
                        }

                        context.Globals.FindSeparators = false;

                        // Update the file settings
                        int finalpage_number = ImageUtil.GetPageCount(context.Viewer.SourceFilePath, imagxpress);
                        if (finalpage_number > 0)
                        {
                            context.Globals.Changed = false;

                            // Copy the new file to the Eclipse workflow folder
                            if (!string.IsNullOrEmpty(workflow_path.Path))
                            {
                                // The workflow copy is overwritten every time so that it follows
                                // the edited source file.
                                File.Copy(context.Viewer.SourceFilePath, workflow_path.Path, true);
                            }

                            // Reselect the original pages if using a fixed page count
                            if (reselect_pages && job.FixedPageCount > 0 && job.UseFixedPageCount)
                            {
                                // Pages are selected again in order from page 1, but never more
                                // pages than the file still holds. For example, 5 selected pages
                                // with 3 pages left gives 3.
                                number_of_selected_pages = Math.Min(finalpage_number, number_of_selected_pages);

                                while (context.PageSets.SelectedPages.PageCount < number_of_selected_pages)
                                {
                                    var page_number = context.PageSets.SelectedPages.PageCount + 1;
                                    context.PageSets.AppendSelectedPage(page_number, context.CurrentBatch);
                                }

                                // Set the number of selected pages
                                job.CurrentFixedPageCount = number_of_selected_pages;

                                // Redisplay the highlight on the thumbnails
                                main_viewer.LegacyViewerInterface?.RefreshThumbnailsStatus();
                            }
                        }
                        else
                        {
                            // If no pages are left, the empty source file is deleted. For an
                            // import-folder batch, its import document is deleted as well.
                            FileUtil.SafeDelete(context.Viewer.SourceFilePath);
                            if (DocumentUtil.GetBatchSourceType(context.CurrentBatch) == DocumentSources.ImportFolder)
                            {
                                DeleteCurrentImportFolderDocument(job, context, false, "");
                            }
                        }

                        // Hide the KFI frame. This only gets re-displayed if the current document is still being viewed
                        if (!context.Globals.ProcessingBatchHeader)
                        {
                            main_viewer.KfiInterface.HideKfiFrame();
                        }

                        // Remove the tagged pages
                        context.PageSets.RemoveAllTaggedPages(context.CurrentBatch);

                        // Display the current page
                        finalpage_number = ImageUtil.GetPageCount(context.Viewer.SourceFilePath, imagxpress);
                        if (finalpage_number > 0)
                        {
                            // The displayed page is capped at the last page, because it can point
                            // past the end after trailing pages are removed.
                            main_viewer.LoadImageFile(context.Viewer.SourceFilePath, Math.Min(current_image_being_displayed, finalpage_number), -1, false, false);
                        }
                        else
                        {
                            main_viewer.ClearForm(false, false, false);
                        }
                    }
                }   // Destroys the imagxpress control

                // Stop profiling speed information
                MireTo.DebugMessage($"{deleted_pages} page{(deleted_pages > 1 ? "s" : "")} deleted in {profiling_timer.Elapsed.TotalSeconds:0.00} seconds", MessageSeverity.InfoDetail);
                
                // The batch metadata is saved whether or not the delete went ahead, so the file on
                // disk matches the in-memory batch.
                context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));
                main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                
                // enable controls which may be disabled
                main_viewer.LegacyViewerInterface?.EnableControls(true);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }


        /// <summary>
        /// Deletes document containing batch_page_number
        /// </summary>
        /// <param name="batch_page_number"></param>
        /// <param name="context"></param>
        /// <param name="main_viewer"></param>
        /// <param name="job"></param>
        /// <returns></returns>
        internal static bool DeleteDocumentWithPage(int batch_page_number, AppContext context, IMainViewer main_viewer, Job job)
        {
            try
            {
                MireTo.DebugMessage($"Deleting document with page {batch_page_number}", MessageSeverity.InfoDetail);
                if (context.CurrentBatch.PageExists(batch_page_number))
                {
                    var page = context.CurrentBatch.Pages[batch_page_number];
                    
                    // If barcode separation and page is not part of the first document we cannot delete it
                    if (context.CurrentBatch.SeparationMethod == BatchSeparationTypes.SeparatedByFirstPageWithBarcode)
                    {
                        // accuracy here is impottant as we won't allow delete page in barcode mode except in first document
                        
                        if (page.ParentDocument != context.CurrentBatch.Documents.FirstOrDefault())
                        {
                            MireTo.DebugMessage("Unable to delete document with page - not supported when using barcode separation method", MessageSeverity.WarnNormal);
                            return false;
                        }
                    }
                    else
                    {
                        if (context.CurrentBatch.SeparationMethod == BatchSeparationTypes.SeparatedByFirstPageWithBarcode)
                        {
                            MireTo.DebugMessage("Unable to delete document with page - current batch separation method is unknown", MessageSeverity.WarnNormal);
                            return false;
                        }
                    }
                    
                    // If page is a separator we can't delete the document currently
                    if (!page.IsSeparator)
                    {
                        var document = context.CurrentBatch.Pages[batch_page_number].ParentDocument;
                        // The whole document is deleted as one contiguous range of batch page
                        // numbers, with no separator prompt and no page reselection.
                        return DeletePages(document.FirstPage().BatchPageNumber, document.LastPage().BatchPageNumber, false, false, false, context, main_viewer, job);
                    }
                    
                    MireTo.DebugMessage("Unable to delete document with page - page must not be a separator", MessageSeverity.WarnNormal);
                    return false;
                }
                MireTo.DebugMessage($"Unable to delete document with page - page {batch_page_number} does not exist", MessageSeverity.WarnNormal);
                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
        
        
        /// <summary>
        /// Deletes all pages from first_page_to_delete till the end of the batch
        /// </summary>
        /// <param name="first_page_to_delete"></param>
        /// <param name="context"></param>
        /// <param name="main_viewer"></param>
        /// <param name="job"></param>
        /// <returns></returns>
        internal static bool DeleteRemainingPages(int first_page_to_delete, AppContext context, IMainViewer main_viewer, Job job)
        {
            try
            {
                MireTo.DebugMessage($"Deleting remaining pages from page {first_page_to_delete} (inclusive)", MessageSeverity.InfoDetail);
                if (context.CurrentBatch.PageExists(first_page_to_delete))
                {
                    // The range ends at the batch's page count, which the code treats as the last
                    // page number.
                    return DeletePages(first_page_to_delete, context.CurrentBatch.Pages.Count, false, false, false, context, main_viewer, job);
                }
                MireTo.DebugMessage($"Unable to delete document with page - page {first_page_to_delete} does not exist", MessageSeverity.WarnNormal);
                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Deletes blank pages within the user's selection (or whole document if hide_prompts = true)
        /// </summary>
        /// <param name="hide_prompts"></param>
        /// <returns></returns>
        internal static bool DeleteBlankPages(bool hide_prompts, DocumentBatch document_batch, AppContext context, IMainViewer main_viewer, Job job, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                MireTo.DebugMessage("Commenced Deleting Blank Pages", MessageSeverity.InfoDetail);

                using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl())
                {
                    //  Check there are pages to be deleted
                    int page_count =  ImageUtil.GetPageCount(main_viewer.GetCurrentFilePath());
                    // An unreadable or empty file ends the call before the undo snapshot or the
                    // progress dialog is created.
                    if (page_count < 1)
                        return false;

                    // remember the current displayed page
                    var current_image_being_displayed = 1;
                    if (main_viewer.DocumentInterface.DocumentIsLoaded())
                    {
                        current_image_being_displayed = main_viewer.GetCurrentPageNumber();
                    }

                    if (current_image_being_displayed < 1)
                        current_image_being_displayed = 1;

                    // Determine range of pages to work with
                    int last_page_to_delete;
                    int first_page_to_delete = 0;
                    if (hide_prompts)
                    {
                        if (!main_viewer.DocumentInterface.DocumentIsLoaded())
                        {
                            last_page_to_delete = page_count;
                        }
                        else
                        {
                            last_page_to_delete = ImageUtil.GetPageCount(context.Viewer.SourceFilePath);
                        }
                    }
                    else
                    {
                        //whether selected or not get range of pages to check
                        if (!ChoosePageRange("Delete blank pages", job, context, out last_page_to_delete, out first_page_to_delete, owner))
                        {
                            return false;
                        }
                    }

                    // show hour glass
                    main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();

                    // save the file if required before
                    main_viewer.SaveAnyChanges();

                    // create the undo file
                    main_viewer.CreateUndoFile("Delete Blank Pages");


                    // Determine first and last page to work with
                    int last_page;
                    int first_page;
                    // When ChoosePageRange gives a non-zero first page, only that page is checked,
                    // because first and last are both set to it. Otherwise pages 1 through
                    // last_page_to_delete are checked.
                    if (first_page_to_delete != 0)
                    {
                        last_page = first_page_to_delete;
                        first_page = first_page_to_delete;
                    }
                    else
                    {
                        last_page = last_page_to_delete;
                        first_page = 1;
                    }
                    // The number of pages to check is the inclusive count. For example, pages 1 to
                    // 10 give 10.
                    var page_to_work_with = last_page - first_page + 1;
                    main_viewer.LegacyViewerInterface?.CloseIfLargeMainImage();
                    
                    // the actual number of blanks deleted
                    var deleted_pages = 0;

                    var usercancelled = false;
                    using (var progress_dialog = progress_manager.Attach(new ItemProgress("", "Deleting Blank Page(s) ... Please Wait (ESC to Cancel)", page_to_work_with, owner)))
                    {
                        var enhance_profile = GetCurrentEnhancementProfile(job, context);

                        // Pages are processed from last to first, so deleting one doesn't renumber
                        // the pages not yet visited.
                        for (int image_page_number = last_page; image_page_number >= first_page; image_page_number--)
                        {
                            DocumentPage page_info = document_batch.Pages[image_page_number];

                            if (progress_dialog.UserCancelled)
                            {
                                usercancelled = true;
                                MireTo.DebugMessage("User cancelled Deleting Blank Pages", MessageSeverity.InfoDetail);
                                break;
                            }

                            // Define the area to search in
                            var page_values_have_not_changed = (page_info.BlankPageSearchHeightPercent == enhance_profile.BlankPageHorizontalAreaPercent &&
                                                                page_info.BlankPageSearchWidthPercent == enhance_profile.BlankPageVerticalAreaPercent &&
                                                                page_info.BlankPageWhitePercent > 0);

                            if (page_values_have_not_changed)
                            {
                                MireTo.DebugMessage($"Skipping loading page {image_page_number} to see if it is blank",
                                                   MessageSeverity.InfoDetail);
                            }
                            else
                            {
                                ImageUtil.FilePageIsBlank(imagxpress, main_viewer.GetCurrentFilePath(), image_page_number, new SizeD(enhance_profile.BlankPageHorizontalAreaPercent, enhance_profile.BlankPageVerticalAreaPercent), enhance_profile.BlankPageWhitePercent, page_info, enhance_profile.ImproveBlankColouredPageDeletion);
                            }

                            // A page counts as blank when its white percentage reaches the profile
                            // threshold, including when it is exactly equal.
                            if (page_info.BlankPageWhitePercent >= enhance_profile.BlankPageWhitePercent)
                            {
                                // Delete the page
                                ImageUtil.DeletePage(imagxpress, main_viewer.GetCurrentFilePath(), image_page_number);

                                context.CurrentBatch.RemovePage(image_page_number);
                                RemovePageFromSelectedPages(context, job, image_page_number);
                                RemovePageFromQAedPages(context, image_page_number);
                                deleted_pages += 1;
                                // A deletion below the displayed page moves that page down by one,
                                // but never below page 1.
                                if (image_page_number < current_image_being_displayed)
                                {
                                    current_image_being_displayed -= 1;
                                    if (current_image_being_displayed < 1)
                                        current_image_being_displayed = 1;
                                }

                                // extra check for one page
                                if (image_page_number > context.CurrentBatch.PageCount)
                                {
                                    current_image_being_displayed--;
                                }
                            }

                            if (page_values_have_not_changed)
                            {
                                // Progress is counted from the end. For example, with pages 1 to
                                // 10, page 10 is step 1 and page 1 is step 10.
                                progress_dialog.Update($"Skipping page {last_page - image_page_number + 1} of {page_to_work_with}", last_page - image_page_number + 1);
                            }
                            else
                            {
                                 progress_dialog.Update($"Processing page {last_page - image_page_number + 1} of {page_to_work_with}", last_page - image_page_number + 1);
                            }

                        }

                        MireTo.DebugMessage("Finished Deleting Blank Pages", MessageSeverity.InfoDetail);
                        if (!usercancelled)
                        {
                            progress_dialog.Complete("Finished deleting blank pages");
                        }
                        else
                        {
                            progress_dialog.Complete("Deleting blank pages cancelled");
                        }
                    }

                    // If any pages have been deleted update the viewer & page totals
                    if (deleted_pages < page_count | usercancelled)
                    {
                        if (deleted_pages > 0)
                        {
                            main_viewer.RefreshImageFile(current_image_being_displayed, -1);
                        }
                        else
                        {
                            // Clean up the file created by the undo snapshot
                            main_viewer.RemoveLastUndoSnapshot();

                            // Redisplay image
                            main_viewer.LegacyViewerInterface?.RestoreLargeImageFromThumbnail();
                        }
                        // Inform user
                        if (!usercancelled)
                        {
                            context.Globals.DeletedBlankPagesCount = deleted_pages;
                            var delete_message = $"{deleted_pages} blank page{(deleted_pages != 1 ? "s" : "")} were deleted.";
                            if (hide_prompts)
                                MireTo.DebugMessage(delete_message, MessageSeverity.InfoDetail);
                            else
                                MireTo.LogWarningAndShowUser($"{deleted_pages} blank page{(deleted_pages != 1 ? "s" : "")} were deleted.",
                                                  ApplicationInstance.ApplicationName,
                                                  deleted_pages > 0 ? MessageSeverity.WarnNormal : MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            // After a cancel the blank-page count is reported as 0, even if some
                            // pages were already deleted.
                            context.Globals.DeletedBlankPagesCount = 0;
                        }

                        // show mouse pointer
                        main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                        MireTo.DebugMessage("Finished Deleting Blank Pages", MessageSeverity.InfoDetail);
                    }
                    else
                    {
                        // all pages are blank, clear the viewer
                        context.Globals.DeletedBlankPagesCount = deleted_pages;
                        if (deleted_pages != -1)
                        {
                            var delete_message = $"{deleted_pages} blank page{(deleted_pages != 1 ? "s" : "")} were deleted.";
                            if (hide_prompts)
                                MireTo.DebugMessage(delete_message, MessageSeverity.InfoDetail);
                            else
                                MireTo.LogWarningAndShowUser($"{deleted_pages} blank page{(deleted_pages != 1 ? "s" : "")} were deleted.",
                                                  ApplicationInstance.ApplicationName,
                                                  deleted_pages > 0 ? MessageSeverity.WarnNormal : MessageSeverity.InfoDetail);
                        }

                        // The else branch is reached when every page was deleted and the run
                        // wasn't cancelled, so the temp file is removed and the viewer is cleared.
                        FileUtil.SafeDelete(AppFolderPaths.TempFilePath(context), null);
                        main_viewer.ClearForm(false, false, false);
                        
                        
                        // enable controls which may be disabled
                        main_viewer.LegacyViewerInterface?.EnableControls(true);
                        main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                        MireTo.DebugMessage("Finished Deleting Blank Pages - no pages remaining", MessageSeverity.InfoDetail);
                    }
                }   // Destroys the imagxpress control

                context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Delete blank pages  only IF they haven't been checked yet the enhancement profile been changed. 
        /// </summary>
        /// <param name="document_batch"></param>
        /// <param name="enhancement_profile"></param>
        /// <param name="context"></param>
        /// <param name="main_viewer"></param>
        /// <param name="job"></param>
        /// <returns></returns>
        internal static bool DeleteNewBlankPagesOnly(DocumentBatch document_batch, EnhanceProfile enhancement_profile, AppContext context, IMainViewer main_viewer, Job job, IProgressManager progress_manager, IWin32Window owner)
        {
            // The full, promptless blank-page delete runs only when the batch says some pages
            // still need checking under this profile. Otherwise it is skipped and the call returns
            // true.
            if (document_batch.PagesNeedToBeCheckedForBlanks(enhancement_profile))
            {
                return DeleteBlankPages(true, document_batch, context, main_viewer, job, progress_manager, owner);
            }

            if (document_batch.PageCount > 0)
            {
                MireTo.DebugMessage("Skipping delete blank pages check as all pages have already been checked", MessageSeverity.InfoDetail);
            }
            else
            {
                MireTo.DebugMessage("Skipping delete blank pages check as there are no pages", MessageSeverity.InfoDetail);
            }

            return true;
        }
        
        /// <summary>
        /// Prompts user to select page range and deletes that range
        /// </summary>
        /// <param name="first_page_to_delete"></param>
        /// <param name="last_page_to_delete"></param>
        /// <param name="page_count"></param>
        /// <param name="confirm_separators"></param>
        /// <param name="context"></param>
        /// <param name="main_viewer"></param>
        /// <param name="job"></param>
        /// <param name="owner"></param>
        /// <returns></returns>
        internal static bool DeletePagesWithPrompt(int first_page_to_delete, int last_page_to_delete, int page_count, bool confirm_separators, bool reselect_pages , AppContext context, IMainViewer main_viewer, Job job, IWin32Window owner)
        {
            try
            {
                MireTo.DebugMessage("Commenced Delete Pages", MessageSeverity.InfoDetail);

                // display the range dialog
                using (var dlg = new SelectPages_Dialog())
                {
                    if (dlg.ShowDialog(context, owner, "Delete", ref first_page_to_delete, ref last_page_to_delete, page_count, false) == DialogResult.OK)
                    {
                        main_viewer.LegacyViewerInterface?.CloseIfLargeMainImage();
                        // show hour glass
                        main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();

                        // Delete the pages
                        DeletePages(first_page_to_delete, last_page_to_delete, false, confirm_separators, reselect_pages, context, main_viewer, job);

                        main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                    }
                }

                // Save controls are enabled only while a document is loaded and the job allows
                // saving. This happens whether the dialog was accepted or cancelled.
                main_viewer.EnableSaveControls(main_viewer.DocumentInterface.DocumentIsLoaded() && !job.DisableSave());

                MireTo.DebugMessage("Finished Delete Pages", MessageSeverity.InfoDetail);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Moves the viewer to the first page of the previous, next, first, last or current
        /// document. It returns true only when the viewer actually moves to a different page.
        /// </summary>
        internal static bool JumpToDocument(int current_page_number, ListLocations document_location, AppContext context, IMainViewer main_viewer)
        {
            try
            {
                // Ensure the current_page_number is valid
                var normalised_page_number = current_page_number.Clamp(1, context.CurrentBatch.PageCount);

                var current_document_number = context.CurrentBatch.Pages[normalised_page_number].ParentDocument.DocumentNumber;
                int jump_to_document_number;
                switch (document_location)
                {
                    case ListLocations.Previous:
                        // At the first document, Previous stays on document 1 and jumps to its
                        // first page if the current page is a later one.
                        jump_to_document_number = Math.Max(1, current_document_number - 1);
                        break;
                    case ListLocations.Next:
                        jump_to_document_number = Math.Min(context.CurrentBatch.Documents.Count, current_document_number + 1);
                        // If the selected document is the same tell the user and return false without doing anything
                        if (jump_to_document_number == current_document_number)
                        {
                            MireTo.DebugMessage("Ignoring request to move to the next document as we are already within the last document",MessageSeverity.WarnNormal);
                            return false;
                        }
                        break;
                    case ListLocations.First:
                        jump_to_document_number = 1;
                        break;
                    case ListLocations.Last:
                        jump_to_document_number = context.CurrentBatch.Documents.Count;
                        break;
                    case ListLocations.Current:
                    default:
                        jump_to_document_number = current_document_number;
                        break;
                }
                var jump_to_page_number = context.CurrentBatch.Documents[jump_to_document_number].FirstPage().BatchPageNumber;
                
                // check we're not moving to the same page
                if (jump_to_page_number != current_page_number)
                {
                    // Determine the jump direction
                    var move_backwards = jump_to_page_number < current_page_number;

                    // Jump to the page
                    main_viewer.JumpToPage( jump_to_page_number, move_backwards );
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }
        
        /// <summary>
        /// Prompts the user for the number of fixed pages per document if necessary. Returns true if should continue.
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        internal static bool PromptForFixedPageCount(Job job, IMainViewer main_viewer, IWin32Window owner, AppContext context)
        {
            try
            {
                // only activated if enabled and not viewing
                if (job.UseBatchScanning && job.PromptForFixedPageCount && !main_viewer.DocumentInterface.DocumentIsLoaded() && job.UseFixedPageCount)
                {
                    main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                    while (true)
                    {
                        var fixed_page_count_str = $"{job.FixedPageCount}";
                        

                        // Get the job settings from the user
                        InputBox_Dialog.InputBox("How many pages per document?", "Fixed Page Count", ref fixed_page_count_str, owner);

                        int fixed_page_count;
                        // A whole number is saved to the settings and accepted, with no range
                        // check, so 0 or a negative value is stored as it is.
                        if (int.TryParse(fixed_page_count_str, out fixed_page_count))
                        {
                            job.FixedPageCount = fixed_page_count;
                            SettingsUtil.SerialiseAndSaveAppSettings(context);
                            return true;
                        }
                        else if (string.IsNullOrEmpty(fixed_page_count_str))
                        {
                            break;
                        }
                        else
                        {
                            // Any other text brings up a warning, and the question is asked again.
                            MireTo.LogWarningAndShowUser("Please enter a whole numeric value only", "Invalid value", MessageSeverity.WarnNormal);
                        }
                    }
                    return false;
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
                // The hourglass is shown on every exit path, including the early return and the
                // exception path.
                main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();
            }
        }
    }
}
