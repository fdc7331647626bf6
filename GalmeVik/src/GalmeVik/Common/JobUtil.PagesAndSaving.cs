/*
 * Handles page-level work for a job: copying tagged pages inside the working image, turning
 * selections and dialog choices into page lists, acting on page-selection menu commands, capturing
 * pages to a TIFF, building imaging and save options from job settings, and writing the workflow
 * image, a batch header page or a single output page. Page state is shared through AppContext: the
 * tagged, selected and separator page sets, the current batch and the viewer's source file.
 * Methods that change pages update the batch pages and the page sets together so their numbers
 * stay in step. PDF output is produced by saving a temporary TIFF first and rendering it to the
 * PDF path.
 */
using Drarivan.ImagXpressSdk;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GalmeVik.Common
{
    /// <summary>
    /// Common job functions used by the main form and the batch scan form.
    /// </summary>
    static partial class JobUtil
    {
        // For the copy tagged pages feature
        internal static void CopyTaggedPages(string source_file_path, int insert_at_page, AppContext context,
                                             IMainViewer viewer, Job job, IProgressManager progress_manager)
        {
            // Copies each tagged page of the source image into a temporary multi-page TIFF, then
            // splices that TIFF into the same file at insert_at_page. While it copies, it keeps
            // the batch pages and the separator, selected and tagged page sets in step with the
            // shifted page numbers. If an exception is thrown, it is logged, passed to the
            // application error handler and the mouse pointer is restored; the metadata save near
            // the end is then skipped.
            try
            {
                MireTo.DebugMessage("Starting CopyTaggedPages", MessageSeverity.InfoNormal);

                // Pending viewer edits are written to the file first, so the page count and the
                // pages read below include them.
                viewer.SaveAnyChanges();

                var tagged_page_count = context.PageSets.TaggedPages.PageCount;
                var source_file_page_count = ImageUtil.GetPageCount(source_file_path);

                // When no page is tagged or the source has no pages, nothing is copied, but the
                // pointer reset and the metadata save below still run.
                if ((tagged_page_count > 0) && (source_file_page_count > 0))
                {
                    // The undo snapshot is taken before any page or page set changes, so the whole
                    // copy can be undone as one step.
                    viewer.CreateUndoFile("Copy Tagged Pages");
                    viewer.LegacyViewerInterface?.CloseIfLargeMainImage();

                    // This temporary TIFF collects the copied pages. It is deleted before the
                    // first save and again after the splice.
                    var insert_pages_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                    // The numbers in this copy of the tagged set are shifted as pages are
                    // inserted. It replaces the live tagged set only after a successful splice, so
                    // PageIsTagged below keeps testing the original numbers.
                    var new_tagged_pages = context.PageSets.TaggedPages.CopyPages();
                    // Kept so that a cancelled or failed copy can put the batch and page sets back.
                    var batch_pages_before_copy = context.CurrentBatch.Pages.ToList();
                    var separator_pages_before_copy = context.PageSets.SeparatorPages.CopyPages();
                    var selected_pages_before_copy = context.PageSets.SelectedPages.CopyPages();
                    var abort_process = false;
                    // Stays false until the first tagged page is saved. It feeds Tiff.MultiPage,
                    // so the first page starts a new temp file and later pages are appended to it.
                    var first_page = false;

                    using (var item_progress = progress_manager.Attach(
                            new ItemProgress("", $"Inserting Tagged Page(s) ... Please Wait (ESC to Cancel)", tagged_page_count+1,
                            SimpleNativeWindow.FromHandle(viewer.Handle))))
                    {
                        // The temp path must not already exist, so the first single-page save
                        // creates a fresh file.
                        FileUtil.SafeDelete(insert_pages_path);

                        var inserted_count = 0;
                        using (var imagX = ImageUtil.CreateImagXpressControl())
                        {
                            // Walks the source pages by their original numbers. It stops early
                            // when the user cancels or a page save fails.
                            for (var page = 1; (page <= source_file_page_count) && !abort_process; page++)
                            {
                                // Cancellation is checked once per source page, before that page
                                // is handled.
                                if (item_progress.UserCancelled)
                                {
                                    abort_process = true;
                                    MireTo.DebugMessage("User cancelled CopyTaggedPages");
                                }
                                else if (context.PageSets.PageIsTagged(page))
                                {
                                    // Save options come from each page's own image info, so each
                                    // copied page keeps the settings of its source page.
                                    var saveOpts = ImageUtil.TiffSaveOptionsFromSourceInfo(
                                            ImageUtil.GetImageInfo(imagX, source_file_path, page));
                                    saveOpts.Tiff.MultiPage = first_page;
                                    first_page = true;

                                    // A false result from SaveTempPage ends the loop and leads to
                                    // the rollback branch below.
                                    abort_process = abort_process ||
                                        !ImageUtil.SaveTempPage(imagX, source_file_path, page,
                                                     insert_pages_path, saveOpts, false);

                                    //  Copy tagged pages adjust functionality accordingly to insertion of new pages
                                    int page_offset;
                                    // Pages before the insertion point keep their number; pages at
                                    // or after it have moved up by the copies already inserted.
                                    // Example: insert_at_page 3 with tagged pages 2 and 5. Page 2
                                    // gives offset 2 and its copy goes to 3. Page 5 has moved to
                                    // 6, so its offset is 5+1=6 and its copy goes to 4.
                                    if (page < insert_at_page)
                                        page_offset = page;
                                    else
                                        page_offset = page + inserted_count;
                                    
                                    // The batch page is cloned so the copy is a separate entry.
                                    // Inserting at insert_at_page + inserted_count keeps the
                                    // copies in source order.
                                    context.CurrentBatch.InsertExistingPage(context.CurrentBatch.Pages[page_offset].Clone(), insert_at_page + inserted_count);
                                    
                                    // A copy of a separator page is marked as a separator at its
                                    // new position. Otherwise the separator numbers are adjusted
                                    // by one from that position.
                                    if (context.PageSets.PageIsSeparator(page_offset))
                                        context.PageSets.InsertSeparatorPage(insert_at_page + inserted_count);
                                    else
                                        context.PageSets.SeparatorPages.AdjustPages(insert_at_page + inserted_count, 1);

                                    // The selected set and the pending tagged set are adjusted at
                                    // the same position, so their numbers match the batch after
                                    // the insertion.
                                    context.PageSets.SelectedPages.AdjustPages(insert_at_page + inserted_count, 1);
                                    new_tagged_pages.AdjustPages(insert_at_page + inserted_count, 1);
                                    
                                    inserted_count++;
                                    // Progress is reported by copied-page count; the page number
                                    // shows where the walk has reached in the original numbering.
                                    item_progress.Update($"Copying page {page} ({inserted_count} of {tagged_page_count} tagged pages)", inserted_count);
                                }
                            }

                            // On cancel or a failed page save, nothing is spliced into the image
                            // and the tagged set is not replaced; the batch pages and the
                            // separator and selected sets changed for the pages handled before
                            // the stop are put back as they were.
                            if (!abort_process)
                            {
                                // Splices pages 1 through the temp file's page count into the
                                // source file at insert_at_page. The viewer then reloads the file
                                // at the insertion point.
                                ImageX.InsertPages(imagX, insert_pages_path, 1,
                                                   ImageUtil.GetPageCount(insert_pages_path), source_file_path, insert_at_page);
                                viewer.LoadImageFile(source_file_path, insert_at_page, -1, false, false);

                                // The live tagged set is replaced by the copy whose numbers were
                                // adjusted for every insertion.
                                context.PageSets.TaggedPages = new_tagged_pages;
                            }
                            else
                            {
                                // The batch page list is rebuilt from the saved references. Page
                                // numbers and document separations are then recomputed, since
                                // insertions may have changed them.
                                context.CurrentBatch.Pages.Clear();
                                batch_pages_before_copy.ForEach(batch_page => context.CurrentBatch.Pages.Add(batch_page));
                                context.CurrentBatch.RefreshPageNumbers();
                                context.CurrentBatch.RecalculateDocumentSeparations();
                                context.PageSets.SeparatorPages = separator_pages_before_copy;
                                context.PageSets.SelectedPages = selected_pages_before_copy;
                            }
                        }
                        item_progress.Complete("Done");
                    }

                    // The temp TIFF is removed after both a finished and a cancelled copy.
                    FileUtil.SafeDelete(insert_pages_path);
                }

                viewer.LegacyViewerInterface?.SetMousePointerToCross();
                
                // The batch metadata is saved even when nothing was copied or the copy was
                // cancelled; a cancelled copy saves the batch as it was before.
                context.CurrentBatch.SaveTo(GetWorkflowMetadataFilePathForJob(job, context));

                MireTo.DebugMessage("Finished CopyTaggedPages");
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                ApplicationInstance.Errors.ProcessException(ex);
                viewer.LegacyViewerInterface?.SetMousePointerToCross();
            }
        }
        
        /// <summary>
        /// Returns true only when the job writes an OCR text file or has a PDF profile, is
        /// multi-page, the KFI action is not Delete, RedirectToJob or Email, the job has no KFI
        /// exceptions, and the resolved OCR engine is NONE or OMNIPAGE16. The profile file type is
        /// compared case-insensitively, so "pdf" also matches. SaveBatchHeaderPage passes this
        /// result to SetOutputResolution.
        /// </summary>
        internal static bool CreatingOutputPdfs(Job job, KfiActions kfi_action, AppContext context)
        {
            // The engine is resolved through GetValidOcrEngine before the NONE/OMNIPAGE16 test at
            // the end.
            var ocr_engine = Ocr.GetValidOcrEngine(job.OcrEngine);
            if ((job.CreateOcrTextfile ||
                 string.Equals(job.ProfileFileType, "PDF", System.StringComparison.CurrentCultureIgnoreCase)) &&
                job.MultiPage && (kfi_action != KfiActions.Delete) &&
                (kfi_action != KfiActions.RedirectToJob) && (kfi_action != KfiActions.Email) &&
                !KfiUtil.JobHasKfiExceptions(job, context.DocumentKfi))
            {
                return ((ocr_engine == OcrEngines.NONE) || (ocr_engine == OcrEngines.OMNIPAGE16));
            }
            return false;
        }

        internal static int[] BuildSelectedPages(PageSet selected_pages, int page_count,
                                                 bool profile_all, int separator_page)
        {
            try
            {                
                MireTo.DebugMessage("Building an array of selected pages");

                // Returns an array of page_count slots. Slot n-1 holds n for each selected page
                // that is kept; the other slots stay 0.
                var pages = new int[page_count];

                // A null set is handled as an empty set, which gives an all-zero array.
                if (selected_pages == null)
                    selected_pages = new PageSet();

                for (int i = 0; i < selected_pages.PageCount; i++)
                {
                    var page_number = selected_pages[i];
                    // A page is kept when profile_all is set, when there is no separator (0), or
                    // when it comes before the separator. Example: selection {1,3,5}, page_count
                    // 5, separator 4: gives [1,0,3,0,0].
                    if (profile_all || (separator_page == 0) || (page_number < separator_page))
                        pages[page_number-1] = page_number;
                }
                return pages;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                // A page number below 1 or above page_count makes the indexing throw, and the
                // caller then gets an empty array instead.
                return new int[0];
            }
        }

        internal static void IncrementImageBaseNumber(Job job)
        {
            MireTo.DebugMessage($"Incrementing Base Number from {job.ImageBaseNumber}", MessageSeverity.InfoDetail);
            // Only a positive base number is advanced. Zero or a negative value is left unchanged,
            // and only the "from" and result messages are logged.
            if (job.ImageBaseNumber > 0)
                job.ImageBaseNumber = job.ImageBaseNumber + 1;
            MireTo.DebugMessage($"Base Number = {job.ImageBaseNumber}", MessageSeverity.InfoDetail);
        }

        /// <summary>
        /// Creates a range of integers with a value of page starting from start and containing count entries.
        /// </summary>
        /// <param name="start">The starting number</param>
        /// <param name="count">The range</param>
        /// <returns>An enumerable</returns>
        public static IEnumerable<int> CreatePageRange(int start, int count)
        {
            // CreatePageRange(3, 4) yields 3, 4, 5, 6. Enumerable.Range throws
            // ArgumentOutOfRangeException for a negative count.
            return Enumerable.Range(start, count);
        }

        /// <summary>
        /// Tests if an enumerable of page numbers are contiguous.
        /// </summary>
        /// <param name="page_set">The enumerable to test</param>
        /// <returns>True if contiguous, false otherwise.</returns>
        public static bool ArePagesContiguous(IEnumerable<int> page_set)
        {
            // A null sequence, an empty sequence and a single value all count as contiguous.
            if ((page_set != null) && (page_set.Count() > 1))
            {
                for (int i = 1; i < page_set.Count(); i++)
                {
                    var next_value = page_set.ElementAt(i-1);
                    // Each value must be exactly one more than the one before it. {4,5,6} passes,
                    // while {4,6}, {5,4} and {4,4} all return false.
                    if (page_set.ElementAt(i) != next_value + 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Determines which pages need to be processed for OCR, barcode or pattern recognition.
        /// </summary>
        /// <param name="context">The application context</param>
        /// <param name="job">The current job</param>
        /// <param name="page_range_dialog_caption">The caption for the page choice form</param>
        /// <param name="owner">The owner form</param>
        /// <param name="page_set">An out parameter containing the requested pages</param>
        /// <returns></returns>
        public static bool DeterminePagesForImageOperation(AppContext context, Job job, 
                                                           string page_range_dialog_caption,
                                                           IWin32Window owner, out IEnumerable<int> page_set)
        {
            // Tagged pages take priority: when any exist, they are returned in set order and no
            // dialog is shown.
            if (context.PageSets.TaggedPages.PageCount > 0)
            {
                page_set = context.PageSets.TaggedPages.Items.ToArray();
                return true;
            }
            
            // Without tags, the user picks a range. A start of 0, which the "1st Doc" and "All
            // Docs" choices leave in place, becomes page 1. Example: "All Docs" on an 8-page image
            // gives 1..8; "Current" on page 5 gives {5}.
            if (ChoosePageRange(page_range_dialog_caption, job, context, out int pages_selected, 
                out int selected_page, owner))
            {
                if (selected_page == 0)
                    selected_page = 1;
                page_set = CreatePageRange(selected_page, pages_selected);
                return true;
            }
            // Cancel or a failure in ChoosePageRange returns false with a null page set.
            page_set = null;
            return false;
        }
        
        internal static bool ChoosePageRange(string dialog_message, Job job, AppContext context, 
                                             out int pages_selected, out int selected_page, IWin32Window owner)
        {
            // Both out values are zeroed first, so they are defined on every return path,
            // including the exception path.
            pages_selected = 0;
            selected_page = 0;
            try
            {
                var get_out = false;

                // The page count comes from the viewer's current source file.
                int page_count = ImageUtil.GetPageCount(context.Viewer.SourceFilePath, true);
                int result;
                // A single-page or empty image skips the dialog and is handled as the "Current"
                // choice.
                if (page_count > 1)
                {
                    using (var choice_dialog = new CustomMessageBox_Dialog())
                    {
                        var buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton>();
                        buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("Current", "", true));
                        buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("&1st Doc", "", true));
                        buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("&All Docs", "", true));
                        buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("&Cancel", "", true));

                        // The returned index follows the button order: 0 Current, 1 1st Doc, 2 All
                        // Docs, 3 Cancel. Any value outside 0–2 is handled as cancel by the
                        // default case below.
                        result = choice_dialog.ShowCustomMessageBoxDialog(context, owner,
                            $"{dialog_message} - Choose page range?:", buttons, CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, -1, 3, "");
                    }
                }
                else
                    result = 0;

                switch (result)
                {
                    // One page, starting at the viewer's current page.
                    case 0:
                        pages_selected = 1;
                        selected_page = context.Viewer.PageNumber;
                        break;
                    case 1:
                        // In batch scanning with a selection, the range length is the number of
                        // selected pages; otherwise it is the whole image. The start stays 0,
                        // which the caller maps to page 1.
                        if (job.UseBatchScanning && (context.PageSets.SelectedPages.PageCount > 0))
                            pages_selected = context.PageSets.SelectedPages.PageCount;
                        else
                            pages_selected = page_count;
                        break;
                    case 2:
                        pages_selected = page_count;
                        break;
                    default:
                        get_out = true;
                        break;
                }

                // Returns true for choices 0–2 and false for cancel or any other result.
                return (!get_out);
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        // This function gets invoked by the pop-up menus for page selection from the Page View,
        // the high-res preview window & barcode window
        internal static void ApplyPageSelectAction(PageSelectMenuActions menu_action, 
                                                   int current_page, int page_count, 
                                                   AppContext context, Job job,
                                                   IMainViewer viewer, IProgressManager progress_manager)
        {
            try
            {
                // Exceptions are only logged here and are not shown to the user.
                switch (menu_action)
                {
                    case PageSelectMenuActions.SelectToPageNumber:
                        // Each selection command clears the separators first. It then records the
                        // resulting selected-page count as the job's CurrentFixedPageCount.
                        context.PageSets.SeparatorPages.ClearPages();
                        context.PageSets.SelectToPage(current_page, context.CurrentBatch);
                        job.CurrentFixedPageCount = context.PageSets.SelectedPages.PageCount;
                        break;
                    case PageSelectMenuActions.SelectAllPages:
                        context.PageSets.SeparatorPages.ClearPages();
                        // Selecting all pages is done as selecting up to the last page.
                        context.PageSets.SelectToPage(page_count, context.CurrentBatch);
                        job.CurrentFixedPageCount = context.PageSets.SelectedPages.PageCount;
                        break;
                    case PageSelectMenuActions.UnselectAllPages:
                        context.PageSets.SeparatorPages.ClearPages();
                        context.PageSets.SelectedPages.ClearPages();
                        // After both sets are cleared, this records a count of zero.
                        job.CurrentFixedPageCount = context.PageSets.SelectedPages.PageCount;
                        break;
                    case PageSelectMenuActions.ToggleTagPage:
                        context.PageSets.TagUntagPage(current_page, context.CurrentBatch);
                        break;
                    case PageSelectMenuActions.ToggleTagToPage:
                        context.PageSets.TagUntagUpToCurrentPage(current_page, context.CurrentBatch);
                        break;
                    case PageSelectMenuActions.TagEveryAlternatePage:
                        context.PageSets.TagAlternatePages(current_page, page_count, context.CurrentBatch);
                        break;
                    case PageSelectMenuActions.UntagAllPages:
                        context.PageSets.RemoveAllTaggedPages(context.CurrentBatch);
                        break;
                    case PageSelectMenuActions.CopyTagPagesBefore:
                        // For "before", the copies go in at the current page, with a minimum of 1,
                        // so they land in front of it.
                        CopyTaggedPages(context.Viewer.SourceFilePath, System.Math.Max(1, current_page),
                                        context, viewer, job, progress_manager);
                        break;
                    case PageSelectMenuActions.CopyTagPagesAfter:
                        // For "after", the copies go in at current_page+1, with a minimum of 2.
                        // Example: current page 4 inserts at 5; a current page of 0 inserts at 2.
                        CopyTaggedPages(context.Viewer.SourceFilePath, System.Math.Max(2, current_page+1),
                                        context, viewer, job, progress_manager);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Writes pages of the viewer's source image to a TIFF file chosen by the user. The dialog
        /// opens in the Debug or template samples folder, depending on image_type. Exceptions are
        /// logged only.
        /// </summary>
        internal static void CaptureSelectedImage(string image_type, Job job, AppContext context,
                                                  IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // In batch scanning with nothing selected, the user is warned and nothing is
                // saved.
                if (job.UseBatchScanning && (context.PageSets.SelectedPages.PageCount == 0))
                {
                    string error = "There are no pages selected for the captured image";
                    MireTo.LogWarningAndShowUser(error, ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
                    return;
                }

                using (var save_dialog = new OIFileDialog(FileDialogTypes.FileSave, false))
                {
                    save_dialog.AddFileType("TIFF Images", "*.tif");
                    save_dialog.DefaultFilter = 0;
                    save_dialog.DefaultExtension = ".tif";
                    save_dialog.Title = $"Save {image_type} Image";

                    string path = "";
                    // "Debug" opens in the job's debug folder. "Template" opens in the KFI
                    // templates Samples folder with the job name prefilled. Any other type leaves
                    // the start path empty.
                    if (image_type == "Debug")
                        path = PathUtil.Combine(AppFolderPaths.Debug(context), job.Name);
                    else if (image_type == "Template")
                    {
                        path = PathUtil.Combine(AppFolderPaths.KfiTemplates(context), "Samples");
                        save_dialog.FilePath = job.Name;
                    }

                    DirectoryUtil.Create(path);

                    save_dialog.DirectoryPath = path;
                    // The overwrite prompt is turned off because an existing target file is
                    // deleted before the pages are written.
                    save_dialog.DisplayOverwritePrompt = false;

                    if ((save_dialog.ShowDialog(owner) == DialogResult.OK) && (!string.IsNullOrEmpty(save_dialog.FilePath)))
                    {
                        var target_file = save_dialog.FilePath;

                        var source_page_count = ImageUtil.GetPageCount(context.Viewer.SourceFilePath);

                        MireTo.DebugMessage($"Capturing pages for {image_type} to file '{target_file}'");

                        int[] page_array;

                        // Batch scanning uses the selected page numbers; otherwise every page of
                        // the source is used.
                        if (job.UseBatchScanning)
                        {
                            MireTo.DebugMessage("Building an array of selected pages");
                            page_array = context.PageSets.SelectedPages.ToArray();
                        }
                        else
                            page_array = Enumerable.Range(1, source_page_count).ToArray();

                        var page_array_length = page_array.Length;

                        using (var item_progress = progress_manager.Attach(
                            new ItemProgress($"Capture Images for {image_type}", " ", 
                                             page_array_length, owner)))
                        {
                            MireTo.DebugMessage($"Saving {page_array_length} page(s) starting at page {page_array.First()} to the output file '{target_file}'");

                            FileUtil.SafeDelete(target_file);

                            // ExtractPages receives the first entry of page_array as the start
                            // page and the array length as the count.
                            if (ImageUtil.ExtractPages(context.Viewer.SourceFilePath, page_array.First(),
                                                       page_array_length, target_file))
                            {
                                item_progress.StatusValue = page_array_length;
                                item_progress.Complete($"Save pages successful");
                                MireTo.DebugMessage("CaptureSelectedImage successful");
                            }
                            else
                            {
                                item_progress.Complete($"Save pages failed");
                                MireTo.DebugMessage("CaptureSelectedImage failed");
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Starts from the default imaging options and copies in the job's compression, output DPI
        /// and PDF JPEG quality. CreateSmallerPdf turns on JBIG2, and CreatedFrom records the job
        /// name.
        /// </summary>
        internal static PriraTorImagingOptions CreateJobImagingOptions(Job job)
        {
            var options = ImageUtil.CreateDefaultImagingOptions();
            options.CreatedFrom = "Job." + job.Name;
            options.UseUncompressedColourTIFS = job.UseUncompressedColourTIFS;
            options.UseLosslessCompression = job.UseLosslessCompression;
            options.HorizontalDPI = job.OutputDensityH;
            options.VerticalDPI = job.OutputDensityV;
            options.PdfJpegQuality = job.PdfJpegQuality;
            options.PdfUseJbig2 = job.CreateSmallerPdf;            
            return options;
        }
        
        /// <summary>
        /// Builds single- or multi-page TIFF save options from the job's imaging options. The
        /// compression step gets the OmniPage flag only when the job creates an OCR text file and
        /// its resolved engine is an OmniPage engine.
        /// </summary>
        internal static SaveOptions CreateJobSaveOptions(ImageX image, Job job, bool multi_page)
        {
            var options = CreateJobImagingOptions(job);

            var result = ImageUtil.CreateImagXpressTiffSaveOptions(image, options, multi_page);

            var ocr_engine = Ocr.GetValidOcrEngine(job.OcrEngine);
            ImageUtil.SetImageCompression(image, options,
                (job.CreateOcrTextfile && Ocr.IsOmniPageOcrEngine(ocr_engine)), result);

            return result;
        }


        /// <summary>
        /// Copies the viewer's source image to target_path. When the job sets an output DPI and any
        /// page differs from it, the pages are resampled into a temp multi-page TIFF that is moved
        /// over the target; otherwise CompactFile writes the target directly. Returns false on an
        /// exception.
        /// </summary>
        internal static bool SaveWorkflowImageAs(string target_path, Job job, AppContext context)
        {
            try
            {
                var workflow_image = context.Viewer.SourceFilePath;
                var target_resolution_x = job.OutputDensityH;
                var target_resolution_y = job.OutputDensityV;
                using (var image_control = ImageUtil.CreateImagXpressControl())
                {
                    // check the resolution and resample if required
                    if ((target_resolution_x > 0) || (target_resolution_y > 0))
                    {
                        var source_page_count = ImageUtil.GetPageCount(workflow_image, true);
                        // The per-page scan compares both axes even when one target is 0. Example:
                        // targets 300 and 0 with pages at 300×300: 300≠0 selects the resample
                        // branch, but the per-page test below skips zero targets, so the pages are
                        // re-saved without resizing.
                        var differs_from_target_res = Enumerable.Range(1, source_page_count)
                                                                .Select(p => ImageUtil.GetImageInfo(image_control, workflow_image, p))
                                                                .Any(i => (i.ResolutionX != target_resolution_x) ||
                                                                          (i.ResolutionY != target_resolution_y));
                        if (differs_from_target_res)
                        {
                            var resampled_image_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                            // The temp file is removed first, so the first page save starts a new
                            // file and later multipage saves append to it.
                            FileUtil.SafeDelete(resampled_image_path);

                            using (var processor = new Processor(image_control))
                            {
                                var resize_settings = new ResizeSettings(); 
                                resize_settings.RescaleDpi = true;
                                resize_settings.RescaleDpiHorizontal = target_resolution_x;
                                resize_settings.RescaleDpiVertical = target_resolution_y;
                                resize_settings.ResizeMode = ResizeUnits.Pixel;

                                var imaging_options = CreateJobImagingOptions(job);

                                foreach (var page in Enumerable.Range(1, source_page_count))
                                {
                                    // Each page is loaded into the processor on its own and
                                    // disposed after it is saved.
                                    using (processor.Image = ImageX.FromFile(image_control, workflow_image, page))
                                    {
                                        // only resize if required!
                                        if (((processor.Image.ImageXData.Resolution.Dimensions.Width != target_resolution_x) &&
                                             (target_resolution_x != 0)) ||
                                            ((processor.Image.ImageXData.Resolution.Dimensions.Height != target_resolution_y) &&
                                             (target_resolution_y != 0)))
                                        {
                                            ImageUtil.ResizeImage(processor, resize_settings);
                                        }

                                        var save_options = ImageUtil.CreateImagXpressTiffSaveOptions(
                                            processor.Image, imaging_options, multipage: true);
                                        processor.Image.Save(resampled_image_path, save_options);
                                    }
                                }
                            }

                            // The result of moving the temp file over the target becomes the
                            // method's result.
                            return FileSystemUtil.MoveFileOver(resampled_image_path, target_path);
                        }
                    }

                    // When no resampling is needed, the file is written to the target through
                    // CompactFile.
                    ImageX.CompactFile(image_control, workflow_image, target_path);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
        
        /// <summary>
        /// Writes page 1 of source_file as a batch header image in the job's output folder. That
        /// folder is built from the output directory with its placeholders replaced, plus the KFI
        /// additional folder. For a PDF profile, a temp TIFF is saved and rendered to the PDF name;
        /// the temp file is deleted on success. Returns false when conversion fails or an exception
        /// is thrown.
        /// </summary>
        private static bool SaveBatchHeaderPage(string source_file, Job job, Kfi kfi, KfiActions kfi_action,
                                                PdfProperties global_pdf_properties, AppContext context,
                                                IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                var batch_header_file_name = "batch_header_0000.tif";

                var replace_settings = new ReplacePlaceholderSettings(context, job, kfi);
                replace_settings.Job = job;
                // Placeholders that use the processed time resolve to the moment the header is
                // saved.
                replace_settings.ProcessedDateTime = System.DateTime.Now;
                
                var outputfolder = KfiUtil.BuildAdditionalFolderPath(kfi, context.DocumentKfi, replace_settings);
                var path = PathUtil.Combine(KfiUtil.ReplacePlaceholders(job.GetDefOutputDirectoryOrDefault(context), 
                                                                        replace_settings), outputfolder);

                DirectoryUtil.Create(path);

                var file = PathUtil.Combine(path, batch_header_file_name);

                // The name returned by GetOutputFileName for the batch_header_0000.tif path is the
                // one used.
                var result_file = GetOutputFileName(file, true, job, owner);

                // The PDF name is taken from the resolved TIFF name before result_file may be
                // swapped for a temp path.
                var pdf_result_file = FileSystemUtil.ReplaceFileExtension(result_file, "pdf");

                var is_pdf = string.Equals(job.ProfileFileType, "PDF", 
                                           System.StringComparison.CurrentCultureIgnoreCase);

                if (is_pdf)
                {
                    result_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                }
                                              
                using (var image_control = ImageUtil.CreateImagXpressControl())
                {
                    using (var image = ImageX.FromFile(image_control, source_file, 1))
                    {
                        // Single-page save options are built from the job settings.
                        var save_options = CreateJobSaveOptions(image, job, false);

                        using (var processor = new Processor(image_control, image))
                        {
                            // The output resolution is set from the job's imaging options,
                            // together with the result of CreatingOutputPdfs.
                            ImageUtil.SetOutputResolution(processor, CreateJobImagingOptions(job),
                                                          CreatingOutputPdfs(job, kfi_action, context));
                        }
                        
                        // The application tags are applied just before the image is saved.
                        ImageTagEditor.ApplyPriraTorTagsToImage(image, true);

                        MireTo.DebugMessage($"Saving the page to the batch header output file '{result_file}'");
                        image.Save(result_file, save_options);
                    }
                }

                if (is_pdf)
                {
                    MireTo.DebugMessage($"Converting output TIF to PDF '{pdf_result_file}'");

                    // The page mappings are built from the batch and the temp TIFF's page count.
                    var pdf_mappings = Pdf.PageMappingsFromBatch(context.CurrentBatch,
                                                                 ImageUtil.GetPageCount(result_file));

                    var job_properties = Pdf.LoadJobPdfProperties(job, context, 
                                                                  context.CurrentBatch, replace_settings,
                                                                  global_pdf_properties);

                    // No extra PDF words are supplied for the header.
                    var result =  Pdf.RenderTiffToPdfOrTextFormat(result_file, pdf_result_file,
                                                                  GetOcrOutputType(job),
                                                                  job.PassThruPdfDocumentMetadata,
                                                                  job.PassThruPdfPages,
                                                                  job_properties, pdf_mappings,
                                                                  CreateJobImagingOptions(job),
                                                                  Ocr.CreateJobOcrOptions(job),
                                                                  job.ExtractPdfText, new ExtraPdfWord[0],
                                                                  owner, context, progress_manager);
                    if (result.Success)
                    {
                        FileUtil.SafeDelete(result_file);
                        MireTo.DebugMessage("Conversion successful");
                    }
                    else
                    {
                        MireTo.DebugMessage("Conversion failed");
                        // On a failed conversion, the temp TIFF is left in place and false is
                        // returned.
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal static bool SaveOutputPage(string source_path, int page_number, string target_path,
                                            IList<int> selected_pages,
                                            OcrOutputTypes target_text_type, PriraTorImagingOptions imaging_options,
                                            PriraTorOcrOptions ocr_options, PriraTorFileType file_type,
                                            Job job, PdfProperties global_pdf_properties, AppContext context,
                                            ReplacePlaceholderSettings replace_settings,
                                            IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                var final_file = "";
                using (var imagX = ImageUtil.CreateImagXpressControl())
                {
                    using (var image = ImageX.FromFile(imagX, source_path, page_number))
                    {
                        // An UNKNWON type is resolved from the target file's extension.
                        if (file_type == PriraTorFileType.UNKNWON)
                            file_type = ImageUtil.ImageTypeFromExtension(target_path);

                        // TIFF save options are the base; the raster cases below only replace the
                        // format and its settings.
                        var save_options = ImageUtil.CreateImagXpressTiffSaveOptions(image, imaging_options, false);
                        
                        switch (file_type)
                        {
                            case PriraTorFileType.BMPF:
                                save_options.Format = ImageXFormat.Bmp;
                                break;
                            case PriraTorFileType.PNGF:
                                save_options.Format = ImageXFormat.Png;
                                break;
                            case PriraTorFileType.JPEGF:
                                save_options.Format = ImageXFormat.Jpeg;
                                // Lossless output uses luminance and chrominance 1 with 1:1:1
                                // subsampling. Otherwise it uses 24 and 30 with 4:1:1 subsampling.
                                if (imaging_options.UseLosslessCompression)
                                {
                                    save_options.Jpeg.Luminance = 1;
                                    save_options.Jpeg.Chrominance = 1;
                                    save_options.Jpeg.SubSampling = SubSampling.Is111;
                                }
                                else
                                {
                                    save_options.Jpeg.Luminance = 24;
                                    save_options.Jpeg.Chrominance = 30;
                                    save_options.Jpeg.SubSampling = SubSampling.Is411;
                                }
                                break;
                            case PriraTorFileType.JP2F:
                                save_options.Format = ImageXFormat.Jp2;
                                save_options.Jp2.Type = Jp2Type.File;
                                break;
                            case PriraTorFileType.GIFF:
                                save_options.Format = ImageXFormat.Gif;
                                break;
                            // TIFF keeps the base options unchanged.
                            case PriraTorFileType.TIFF:
                                break;
                            default: // PDF is the only remaining option
                                // The real PDF path is kept in final_file, and the page is written
                                // to a temp TIFF for rendering.
                                final_file = target_path;
                                target_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                                break;
                        }
                        
                        image.Save(target_path, save_options);
                    }
                }

                // final_file is set only in the PDF branch, so only PDF output reaches the
                // rendering step.
                if (!string.IsNullOrEmpty(final_file))
                {
                    var pdf_mapping = new List<PdfPageConversionMapping>();
                    // Picks the mapping at page_number-1 from the mappings built for the selected
                    // pages. Example: page 3 uses index 2.
                    pdf_mapping.Add(Pdf.PageMappingsFromBatch(context.CurrentBatch,
                        selected_pages)[page_number-1]);

                    // The output file has a single page, so the mapping targets index 0.
                    pdf_mapping.First().TargetPageIndex = 0;

                    var job_properties = Pdf.LoadJobPdfProperties(job, context, 
                                                                  context.CurrentBatch, replace_settings,
                                                                  global_pdf_properties);

                    var result =  Pdf.RenderTiffToPdfOrTextFormat(target_path, final_file,
                                                                  target_text_type, 
                                                                  job.PassThruPdfDocumentMetadata,
                                                                  job.PassThruPdfPages,
                                                                  job_properties, pdf_mapping,
                                                                  imaging_options, ocr_options,
                                                                  job.ExtractPdfText, new ExtraPdfWord[0],
                                                                  owner, context, progress_manager);
                    if (result.Success)
                    {
                        // The temp TIFF is deleted only after a successful render; on failure it
                        // is kept and false is returned.
                        FileUtil.SafeDelete(target_path);
                    }
                    else
                        return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }


        /// <summary>
        /// Gets the enhancement profile selected for the job and the source type of the current batch.
        /// </summary>
        /// <param name="job">The current job.</param>
        /// <param name="context">The application context.</param>
        /// <returns></returns>
        internal static EnhanceProfile GetCurrentEnhancementProfile(Job job, AppContext context)
        {
            // The current batch's source type chooses which enhancement profile
            // GetSelectedEnhancementProfile returns.
            return GetSelectedEnhancementProfile(job, context.CurrentBatch.GetBatchSourceType());
        }
        
        /// <summary>
        /// Determines if enhancements have already been applied to a page.
        /// </summary>
        /// <param name="batch_page">The batch page.</param>
        /// <returns></returns>
        internal static bool PageHasHadEnhancementsApplied(DocumentPage batch_page)
        {
            try
            {
                // Returns true when the page records any enhancement. A null page logs a warning
                // and returns false, as does an exception, so in both cases the page is reported
                // as having no enhancements applied.
                if (batch_page != null)
                {
                    if (batch_page.EnhancementsApplied != ImageEnhancementTypes.NoEnhancementsApplied)
                    {
                        MireTo.DebugMessage($"Skipping enhancements on page {batch_page.BatchPageNumber} as they have already been applied");
                        return true;
                    }
                }
                else
                {
                    MireTo.DebugMessage("Can't determine enhancements as doc objects page is not available",
                        MessageSeverity.WarnNormal);
                }
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }
    }
}
