using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using SaveOptions = Drarivan.ImagXpressSdk.SaveOptions;
using PriraTor.Collections.Extensions;
using PriraTor.Drawing;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        // This routine will generate an output file from the source file.  This output
        // file will not use the WinDMF paging set individual pages.  This will then allow the output
        // file to contain all of the pages of hte document.  This has an advantage of making the OCR
        // processing easier and faster (it does not need to read multiple pages.
        // NOTE:  This routine has looks identical to that in WinDMFFunc, but it's actually a different
        // algorithm because it functions on a non-WinDMF image
        // When "process_separators" is false, the variable "part_document" will be set to indicate that
        // no separator pages could be found
        internal static bool PreparePages(
            Job job,
            ProfileContext profile_context,
            AppContext context,
            KfiActions kfi_action,
            bool process_separators,	// if user has set separators and document contains separators
            bool process_all_pages,	// If user has not set any separators
            out bool part_document,
            ref int separator_page,
            bool profile_all,
            string temp_file_name,
            out int number_of_pages,
            out string file_name,
            out int[] pages_to_output,
            ProcessingInfo.DocumentBatch current_batch,
            IMainViewer main_viewer,
            IProgressManager progress_manager,
            Kfi kfi)
        {
            // The out values are set first, so every early return leaves them defined: no pages,
            // no file name and a null page list.
            part_document = false;
            context.Globals.CancelledByUser = false;
            number_of_pages = 0;
            file_name = null;
            pages_to_output = null;
            try
            {
                // this 'separate out pages' stuff must be done AFTER the separator page checking
                if (process_separators)
                    part_document = true;
                else
                {
                    // When separators aren't being processed, the separator state is reset, so
                    // leftover separator pages from earlier processing can't affect this output.
                    separator_page = 0;
                    context.PageSets.SeparatorPages.ClearPages();
                }

                if (process_all_pages)
                    MireTo.DebugMessage("Profiling all pages", MessageSeverity.InfoNormal);

                // The temporary output must not already exist, because each kept page is appended
                // to it by Save. A leftover file would add stale pages to the front of the output.
                FileUtil.SafeDelete(temp_file_name);
                // SafeDelete does not report failure, so the file's existence is checked again. If
                // it is still there, preparation stops as if cancelled.
                if (File.Exists(temp_file_name))
                {
                    MireTo.LogWarningAndShowUser(
                        "Prepare Pages Processing Error: Unable to delete " + temp_file_name,
                        "Prepare Pages Failed");
                    context.Globals.CancelledByUser = true;
                    return false;
                }

                using (var imaging = ImageUtil.CreateImagXpressControl(MessageSeverity.WarnNormal))
                {
                    int file_page_count = ImageUtil.GetPageCount(context.Viewer.SourceFilePath, imaging, true);
                    // A count below 1 covers both an unreadable file and a missing file. The
                    // message shown depends on which of the two applies.
                    if (file_page_count < 1)
                    {
                        if (File.Exists(context.Viewer.SourceFilePath))
                            MireTo.LogWarningAndShowUser(
                                "Unable to get the page count from file '"
                                + context.Viewer.SourceFilePath
                                + "'. Returning to the document viewer.",
                                "Couldn't create output");
                        else
                            MireTo.LogWarningAndShowUser(
                                "The file '" + context.Viewer.SourceFilePath + "' no longer exists. Returning to the document viewer.",
                                "Couldn't create output");

                        return false;
                    }

                    // For each page in the file, indicate whether or not to output the page
                    if (process_all_pages)
                    {
                        pages_to_output = Enumerable.Range(1, file_page_count).ToArray();
                        number_of_pages = file_page_count;
                    }
                    else
                    {
                        // This selection can contain zeros for unselected pages, so only the
                        // positive entries are counted as output pages.
                        pages_to_output = JobUtil.BuildSelectedPages(context.PageSets.SelectedPages, file_page_count, profile_all, separator_page);
                        number_of_pages = pages_to_output.Count(p => p > 0);
                    }

                    //recog 5.0
                    int pages_to_discard = 0;

                    // For each page that is to be discarded from the beginning of the file, clear
                    // the corresponding flag
                    if (job.DiscardFirstPage
                        && (!JobUtil.IsDeletingOrRoutingDocument(profile_context))
                        && (!JobUtil.IsRedirectingDocumentOnSubmit(kfi, profile_context)))
                    {
                        // A value of -1 means no fixed count was set. In that case one page is
                        // discarded only when the last batch document id parses as 1.
                        if (job.DiscardNumberOfPages != -1)
                            pages_to_discard = job.DiscardNumberOfPages;
                        else
                        {
                            // A document id that can't be parsed, or any value other than 1,
                            // leaves pages_to_discard at 0.
                            if (int.TryParse(job.BatchHeaderLastBatchDocId, out int number) && number == 1)
                                pages_to_discard = 1;
                        }

                        //We don't want to go below 1 after discarding.
                        if (pages_to_discard >= number_of_pages)
                        {
                            MireTo.LogWarningAndShowUser(string.Format(
                                "Unable to discard the first page of documents that only have {0}\nPlease alter the job type settings or process documents with at least\n{1} pages per document.",
                                CommonFunctions.PluraliseWithNumber(number_of_pages, "page", "", "s"),
                                pages_to_discard + 1),
                                ApplicationInstance.ApplicationInstanceName);

                            context.Globals.CancelledByUser = true;
                            return false;
                        }
                    }

                    //recog 5.0
                    foreach (int pageno in Enumerable.Range(0, pages_to_discard))
                    {
                        // Page flags are zero-based here, so clearing indexes 0 to
                        // pages_to_discard-1 drops the first pages from the build loop. For
                        // example, discarding 2 clears pages_to_output[0] and [1].
                        pages_to_output[pageno] = 0;
                    }
                    // there is no need to re-create the output file when routing or deleting the document because
                    // in those cases there are no attempts to modify the image.
                    bool copy_rather_than_prepare_pages = false;
                    bool resampling_needed = false;

                    var job_imaging_options = JobUtil.CreateJobImagingOptions(job);

                    // Copying the source unchanged is only considered when every page in the file
                    // is selected, since a partial selection needs a rebuilt file.
                    if (number_of_pages == file_page_count)
                    {
                        if (profile_context == ProfileContext.RoutingDocument)
                        {
                            if (!current_batch.HasDeletedPages)
                                copy_rather_than_prepare_pages = true;
                            else
                                MireTo.DebugMessage("Preparing pages as the tif file has deleted pages", MessageSeverity.InfoNormal);
                        }
                        else if (kfi_action == KfiActions.OutputToKfi)
                        {
                            // Clsf 6.4 - change to copy rather than prepare pages when the output is unchanged.
                            if (!JobUtil.ChangingImageResolution(context.Viewer.SourceFilePath, pages_to_output,
                                                        job_imaging_options.HorizontalDPI,
                                                        job_imaging_options.VerticalDPI))
                            {
                                OcrEngines validOcrEngine = Ocr.GetValidOcrEngine(job.OcrEngine);
                                // Memory-stream saving is used only when an OCR text file is
                                // requested with the OmniPage engine. The same rule decides the
                                // save options in the build loop.
                                bool useMemoryStreams = job.CreateOcrTextfile && Ocr.IsOmniPageOcrEngine(validOcrEngine);

                                // prirator 6.8 – changes to support changing JPEG compression quality
                                resampling_needed = ImageUtil.ChangingJpegQuality(job.ProfileFileType, context.Viewer.SourceFilePath, pages_to_output, job_imaging_options, useMemoryStreams, job.JpegLuminance, job.JpegChrominance);
                                // resampling_needed is reused in the build loop, where the job's
                                // JPEG luminance and chrominance are applied only if it is true.
                                if (!resampling_needed)
                                {
                                    // prirator - allow tiff compression changes to proceed without resampling 
                                    if (!ImageUtil.ChangingImageCompression(context.Viewer.SourceFilePath, pages_to_output, job_imaging_options, useMemoryStreams))
                                    {
                                        // prirator 6.3 - Apparently, a bug I found in Recog 5.0, which meant that
                                        // settings for multi-page tiff documents weren't saved is still in there!
                                        // Have to reinstate the "oldest documents" behaviour for these cases.
                                        // ReSharper disable once StringLiteralTypo
                                        if (string.Equals(job.ProfileFileType, "TIF", StringComparison.CurrentCultureIgnoreCase) && job.MultiPage)
                                        {
                                            if (!current_batch.HasDeletedPages)
                                                copy_rather_than_prepare_pages = true;
                                            else
                                                MireTo.DebugMessage("Preparing pages as the tif file has deleted pages", MessageSeverity.InfoNormal);
                                        }
                                        else
                                            copy_rather_than_prepare_pages = true;
                                    }
                                    else
                                        MireTo.DebugMessage("Preparing pages as the output compression is changing", MessageSeverity.InfoNormal);
                                }
                                else
                                    MireTo.DebugMessage("Preparing pages as the jpeg luminance/chrominance is changing", MessageSeverity.InfoNormal);
                            }
                            else
                                MireTo.DebugMessage("Preparing pages as the output resolution is changing", MessageSeverity.InfoNormal);
                        }
                        else
                            MireTo.DebugMessage("Preparing pages due to alternate KFI result", MessageSeverity.InfoNormal);
                    }
                    else
                        MireTo.DebugMessage("Preparing pages as not all pages will be processed", MessageSeverity.InfoNormal);

                    // From here number_of_pages counts only the pages left after the leading
                    // discards. For example, 10 selected pages with 2 discarded leaves 8.
                    number_of_pages = number_of_pages - pages_to_discard;

                    if (job.OutputDeleteBlankPages && profile_context != ProfileContext.RoutingDocument)
                    {
                        MireTo.DebugMessage(
                            "Preparing pages because 'delete blank pages on output' is set",
                            MessageSeverity.InfoNormal);
                        // Blank page detection happens only in the page-by-page build loop, so a
                        // plain copy is ruled out whenever blank deletion applies outside routing.
                        copy_rather_than_prepare_pages = false;
                    }

                    //prirator - v3.9800 format renaming - count number of blank pages deleted
                    int blank_pages_deleted = 0;

                    //prirator - v3.9800 format renaming - put "main execution" for copy here
                    if (copy_rather_than_prepare_pages)
                    {
                        MireTo.DebugMessage("Skipping preparing pages - performing copy instead", MessageSeverity.InfoNormal);
                        if (FileSystemUtil.CopyFileOver(context.Viewer.SourceFilePath, temp_file_name) == FileSystemResult.Success)
                        {
                            //Actually, we need to handle deleting the first pages here:
                            if (pages_to_discard > 0)
                            {
                                MireTo.DebugMessage("Discarding " + CommonFunctions.PluraliseWithNumber(pages_to_discard, "page", "", "s"), MessageSeverity.InfoNormal);
                                // On the copy path nothing has been filtered, so the discarded
                                // pages are deleted from the copied file instead. The range is 1
                                // to pages_to_discard inclusive, so discarding 3 deletes pages 1
                                // to 3.
                                if (!ImageUtil.DeletePages(temp_file_name, 1, 1 + (pages_to_discard - 1), imaging))
                                {
                                    MireTo.LogWarningAndShowUser("Unable to discard the first " + CommonFunctions.PluraliseWithNumber(pages_to_discard, "page", "", "s") + " due to an error",
                                        "Prepare Pages Failed");
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(
                                "Prepare document pages failed. Error copying file to '" + temp_file_name + "'",
                                "Prepare Pages Failed");
                            return false;
                        }
                    }
                    else
                    {
                        using (var progress_display =
                            progress_manager.Attach(
                                new ItemProgress(" ", "Preparing page(s)... please wait",
                                    file_page_count, SimpleNativeWindow.FromHandle(main_viewer.Handle), 0)))
                        {
                            MireTo.DebugMessage("Building a temporary output file", MessageSeverity.InfoNormal);
                            MireTo.DebugMemoryUsage();

                            main_viewer.LegacyViewerInterface?.CloseIfLargeMainImage();

                            // This .tmp path is deleted before the loop. It is moved over the
                            // output only if it exists after the loop, but the loop itself saves
                            // directly to temp_file_name.
                            string build_temp_file_name = FileSystemUtil.ReplaceFileExtension(temp_file_name, "tmp");
                            FileUtil.SafeDelete(build_temp_file_name);

                            // Build the output file from the selected pages in the input file
                            foreach (int src_page in Enumerable.Range(1, file_page_count))
                            {
                                // The 1-based page number is mapped to the zero-based
                                // pages_to_output index. A page is kept only when its flag is
                                // non-zero, so discarded leading pages are skipped.
                                bool doProcessPage = pages_to_output[src_page - 1] != 0;
                                if (doProcessPage)
                                {
                                    using (ImageX srcPage = ImageX.FromFile(imaging, context.Viewer.SourceFilePath, src_page))
                                    {
                                        progress_display.StatusValue = src_page;

                                        // Cancellation is checked before a page is processed and
                                        // again after it, so the user can stop between pages.
                                        // Either way the output built so far is abandoned.
                                        if (progress_display.UserCancelled)
                                        {
                                            progress_display.Complete(progress_display.StatusMessage);
                                            context.Globals.CancelledByUser = true;
                                            return false;
                                        }

                                        // prirator - v3.9800 format renaming - restored the check for blank pages
                                        if (job.OutputDeleteBlankPages && (!JobUtil.IsDeletingOrRoutingDocument(profile_context))
                                            && ImageUtil.ImageIsBlank(imaging, srcPage,
                                                new SizeD(job.OutputBlankPageHorizontalPercent, job.OutputBlankPageVerticalPercent),
                                                job.OutputBlankPageWhitePercent, context.CurrentBatch.Pages[src_page], job.OutputDeleteBlankColouredPages))
                                        {
                                            MireTo.DebugMessage(
                                                "Deleting page #" + src_page + " because it is blank",
                                                MessageSeverity.InfoNormal);
                                            // Pages deleted as blank are counted separately from
                                            // number_of_pages, and the emptiness check near the
                                            // end subtracts them.
                                            blank_pages_deleted++;
                                            doProcessPage = false;
                                        }

                                        if (doProcessPage)
                                        {
                                            // Ocr 5.1 changes for OmniPage
                                            OcrEngines validOcrEngine = Ocr.GetValidOcrEngine(job.OcrEngine);
                                            bool useMemoryStreams = job.CreateOcrTextfile && Ocr.IsOmniPageOcrEngine(validOcrEngine);
                                            SaveOptions saveOptions =
                                                ImageUtil.CreateImagXpressTiffSaveOptions(srcPage, job_imaging_options, true, useMemoryStreams);

                                            // Routing only moves the document, so resolution and
                                            // JPEG quality settings are applied only in other
                                            // contexts.
                                            if (profile_context != ProfileContext.RoutingDocument)
                                            {
                                                using (Processor processPage = new Processor(imaging))
                                                {
                                                    processPage.Image = srcPage;
                                                    // prirator 7.9
                                                    ImageUtil.SetOutputResolution(processPage, job_imaging_options, (JobUtil.CreatingOutputPdfs(job, kfi_action, context)));
                                                    // The Processor is detached from the page before it
                                                    // is disposed, so srcPage stays valid for the save
                                                    // that follows.
                                                    processPage.Image = null;

                                                    // prirator 7.9
                                                    // apply the job's jpeg quality settings when the output Tiff compression is JPEG
                                                    if (resampling_needed && saveOptions.Tiff.Compression == Compression.Jpeg)
                                                    {
                                                        saveOptions.Jpeg.Luminance = job.JpegLuminance;
                                                        saveOptions.Jpeg.Chrominance = job.JpegChrominance;
                                                    }
                                                }
                                            }

                                            MireTo.DebugMessage(
                                                string.Format("{0} page #{1} to temporary output file", src_page == 1 ? "Saving" : "Appending", src_page),
                                                MessageSeverity.InfoNormal);

                                            ImageTagEditor.ApplyPriraTorTagsToImage(srcPage, false);

                                            try
                                            {
                                                // Each Save appends to temp_file_name, so the page
                                                // order in the output follows the ascending order of
                                                // src_page.
                                                srcPage.Save(temp_file_name, saveOptions);
                                            }
                                            catch (ImagXpressException ex)
                                            {
                                                MireTo.DebugError(ex);
                                                MireTo.LogWarningAndShowUser(
                                                    string.Format("Fatal error during document preparation, error = ({0}) {1}", ex.Number, ex.Message),
                                                    "Prepare Pages Failed");
                                                progress_display.Complete(progress_display.StatusMessage);
                                                context.Globals.CancelledByUser = true;
                                                return false;
                                            }
                                        }
                                    }

                                    if (progress_display.UserCancelled)
                                    {
                                        progress_display.Complete(progress_display.StatusMessage);
                                        context.Globals.CancelledByUser = true;
                                        return false;
                                    }
                                }
                            }

                            // Clsf 6.4 - replace the temp output file if the pages have been prepared
                            if (File.Exists(build_temp_file_name))
                                File.Move(build_temp_file_name, temp_file_name);

                            progress_display.Complete(progress_display.StatusMessage);

                        }
                    }

                    file_name = temp_file_name;

                    MireTo.DebugMemoryUsage();
                    MireTo.DebugMessage("Completed build of temporary output file", MessageSeverity.InfoNormal);

                    // Redactions are applied to the finished temporary file, and its real page
                    // count is read again after any blank or discarded pages were removed.
                    JobUtil.ApplyOutputRedactions(job, temp_file_name, ImageUtil.GetPageCount(temp_file_name, true), progress_manager,
                        SimpleNativeWindow.FromHandle(main_viewer.Handle), context);

                    // For each page that has been discarded from the beginning of the file, set
                    // the corresponding flag to -1
                    foreach (int pageno in Enumerable.Range(1, pages_to_discard))
                    {
                        // Discarded leading pages are marked -1 after the build, so callers can
                        // tell them apart from pages that were simply not selected (0).
                        pages_to_output[pageno - 1] = -1;
                    }

                    if (process_separators)
                    {
                        //recog 5.0 - use ezebatcher - more lopsided decision on whether this is last batch
                        if (job.UseBatchScanning && !job.UseFixedPageCount)
                        {
                            // When batch scanning is used without a fixed page count, the batch
                            // counts as fully saved only if the selected pages plus the separator
                            // pages account for every page in the source file.
                            if (context.PageSets.SelectedPages.PageCount + context.PageSets.SeparatorPages.PageCount
                                == ImageUtil.GetPageCount(context.Viewer.SourceFilePath, imaging, true))
                                context.Globals.SavedAllAs = true;
                        }

                        MireTo.DebugMessage("Outputting the selected pages", MessageSeverity.InfoNormal);
                    }
                    else
                    {
                        context.Globals.SavedAllAs = true;
                        if (process_all_pages)
                            MireTo.DebugMessage("Outputting all pages as one document", MessageSeverity.InfoNormal);
                        else
                            MireTo.DebugMessage("Outputting based on no separators", MessageSeverity.InfoNormal);
                    }

                    // prirator v3.9800 format renaming - just in case the customer deletes all pages from document,
                    // force certain undesired behaviour not to occur:
                    if ((!process_all_pages) && number_of_pages == 0)
                        number_of_pages = file_page_count;

                    // If no pages are left after discards and blank deletion, there is nothing to
                    // output. The message shown depends on whether blank deletion was on.
                    if (number_of_pages - blank_pages_deleted <= 0)
                    {
                        if (job.OutputDeleteBlankPages)
                        {
                            MireTo.LogWarningAndShowUser(
                                "All document pages were deleted as blank, so there is nothing to output. Returning to the document viewer.",
                                "Couldn't create output");
                        }
                        // prirator v3.9800 format renaming - attempt to put back a generic message not related to blank pages
                        else
                        {
                            MireTo.LogWarningAndShowUser(
                                "There is an error with the document, so there is nothing to output. Returning to the document viewer.",
                                "Couldn't create output");
                        }

                        return false;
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

        // This routine will output the currently displayed page as a separator image
        // file.  @see C && R 4 changes.
        internal static bool SavePageAsSeparator(ILegacyImage legacy_image, Job job, string separator_folder_path, bool is_barcode_separator, IWin32Window owner)
        {
            try
            {
                using (var file_dialog = new OIFileDialog(FileDialogTypes.FileSave, false))
                {
                    file_dialog.DirectoryPath = separator_folder_path;
                    string separator_type;
                    if (is_barcode_separator)
                    {
                        file_dialog.FilePath = "bcr_def_sep.tif";
                        separator_type = "Barcode";
                    }
                    else
                    {
                        file_dialog.FilePath = "black_def_sep.tif";
                        separator_type = "Black";
                    }
                    file_dialog.AddFileType("TIFF Images", "*.tif");
                    file_dialog.Title = "Save " + separator_type + " Separator Page";

                    if (file_dialog.ShowDialog(owner) == DialogResult.OK)
                    {
                        // Any existing file at the chosen path is removed first, so the separator
                        // image is written fresh rather than added to an existing TIFF.
                        var destination_temp_path = file_dialog.FilePath.NonNull();
                        if (File.Exists(destination_temp_path))
                            FileUtil.SafeDelete(destination_temp_path);

                        try
                        {
                            using (var imaging = ImageUtil.CreateImagXpressControl(MessageSeverity.WarnNormal))
                            {
                                using (var image = legacy_image.CopyToImageX(imaging))
                                {
                                    // Success is reported only when both the save and the tagging
                                    // of the file succeed. Any other outcome falls through and
                                    // returns false.
                                    if (ImageUtil.SaveTempPage(image, destination_temp_path, JobUtil.CreateJobSaveOptions(image, job, false), false))
                                    {
                                        if (ImageTagEditor.ApplyPriraTorTagsToFile(destination_temp_path, true))
                                        {
                                            MireTo.LogWarningAndShowUser(
                                                "Successfully created " + separator_type.ToLower() + " separator image",
                                                ApplicationInstance.ApplicationInstanceName,
                                                MessageSeverity.InfoNormal);

                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MireTo.DebugError(ex);
                            MireTo.LogWarningAndShowUser(
                                "Failed to create " + separator_type.ToLower() + " separator page image. " + ex.Message,
                                ApplicationInstance.ApplicationInstanceName);
                            MireTo.DebugMemoryUsage();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        // This routine is used to split a source file;s pages using split settings from a profile. It can be used for
        // enhancements, before output.
        internal static bool SplitDocumentPages(string source_file_path, string target_file_path, ref DocumentBatch document_batch, Job job, AppContext context, DocumentSources document_source)
        {
            // When splitting is disabled the source is left untouched and the method reports
            // success, so callers can always call it.
            EnhanceProfile ep = GetSelectedEnhancementProfile(job, document_source);

            if (ImageSplittingEnabled(ep, context))
            {
                return ImageUtil.SplitImagePages(
                    source_file_path,
                    ref document_batch,
                    target_file_path,
                    ep.RowSplits?.ToArray(), ep.ColumnSplits?.ToArray(), 
                    false,
                    CreateJobImagingOptions(job));
            }
            else
            {
                return true;
            }
        }

        // This routine checks if enhance should be applied for the given document source
        internal static bool EnhancementsConfiguredAndEnabled(Job job, AppContext context, DocumentSources document_source)
        {
            // Whole page level enhancements that are disabled don't need to be performed...
            return EnhancementEnabledForDocumentSource(job, document_source)
                && EnhancementsConfigured(job, context, document_source);
        }

        // Prirator 7.9
        // Returns the number of capture regions defined in a profile
        internal static int SplitImageRegionCount(EnhanceProfile enhancement_profile, AppContext context)
        {
            if (ImageSplittingEnabled(enhancement_profile, context))
                return (enhancement_profile.RowSplits.NonNull().Count + 1) * (enhancement_profile.ColumnSplits.NonNull().Count + 1);
            else
                return 1;
        }

        // This routine 'mimics' the settings in the 'Image Enhancements' dialog box. The configuration options
        // available in the 'Image Enhancements' dialog box determine how a document is processed when it is 
        // prepared in the viewer.  Image enhancement is performed by the logic within the GotoPage Function.
        // Returns 'true' if the current image should be processed with enhancements, 'false' if not.
        //
        // The EnhanceDialog class has a number of findControl routines.
        //
        // 'Cropping and Centring Methods' are not relevant to preparing an image for OCR and can be ignored.
        // Blank imaged deletion based on the calculated 'blankness', using the profile's parameters, is performed when the document's
        // pages are prepared.  This routine can look at a profile and determine if its settings should invoke
        // image enhancement or not.
        internal static bool EnhancementsConfigured(Job job, AppContext context, DocumentSources document_source)
        {
            EnhanceProfile ep = GetSelectedEnhancementProfile(job, document_source);

            // Blank imaged deletion based on the calculated 'blankness', using the profile's parameters, is performed when the document's
            // pages are prepared.  This routine can look at a profile and determine if its setting should invoke
            // image enhancement or not.  If every setting is on its default value then enhancement shouldn't be applied.
            return ep.DeleteBlankPages ||
                ImageSplittingEnabled(ep, context) ||
                CoreEnhancementsConfigured(job, context, document_source);
        }

        internal static bool CoreEnhancementsConfigured(Job job, AppContext context, DocumentSources document_source)
        {
            EnhanceProfile ep = GetSelectedEnhancementProfile(job, document_source);
            //recog 5.0 - handled differently for black separators
            if (!(JobAllowsImportOfBlackSeparators(context.Settings.UserSettings, job) && ep.RemoveExtraSeparators)
                && ep.AdjustBrightness == 0
                && ep.Negate == false
                && ep.Mirror == false
                && ep.Resize == false
                && ep.DeskewType == DeskewTypes.None
                && ep.Despeckle1 == false
                && ep.Despeckle3 == false
                && ep.CropBorder == false
                && ep.EraseBorder == false
                && ep.RotationMethod == RotationMethods.None
                && ep.BinariseImage == BinariseOption.None)
            {
                return false;
            }
            return true;
        }

        //prirator 5.0 - new function (because refactoring prepare pages was too hard!)
        internal static bool ApplyEnhancementsToImportedFile(string image_file_path, DocumentAction_Enum document_action,
            DocumentSources document_source, Job job, ref ProcessingInfo.DocumentBatch current_batch, AppContext context,
            OcrUtil_Class ocr_util, int barcode_last_rotation_angle,
            bool document_is_loaded, IProgressManager progress_manager, IWin32Window owner)
        {
            context.Globals.LastPageWasBlackSeparator = false;

            try
            {
                // The batch is synchronised with the TIFF before it is cloned, so the page indexes
                // used below match the file's pages.
                DocumentUtil.SynchronisePagesWithTiff(ref current_batch, image_file_path);
                EnhanceProfile ep = JobUtil.GetSelectedEnhancementProfile(job, document_source);
                MireTo.DebugMessage("Commenced applying image enhancements using the '" + ep.Name + "' profile", MessageSeverity.InfoNormal);

                // Build up a copy of the batch with the results of enhancements/OCR so that they can 
                // be transferred to the client after the server has finished processing
                var source_file_batch = current_batch.Clone();

                // cf - files produced by the enhancement process and their working copies that
                // should be deleted when finished using this routine
                string source_file_to_use = image_file_path;
                bool exit_required = false;
                // We are going to split the image as part of the enhance process. The side-effect is that we will need to adjust everything in the
                // document_batch that's passed in...
                string split_file = null;
                if (ImageSplittingEnabled(ep, context))
                {
                    GalmeVik.ProcessingInfo.DocumentBatch split_batch = source_file_batch.Clone();
                    split_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                    // Splitting works on its own clone, which is adopted only on success. On
                    // failure the original file and batch carry on to the later steps.
                    if (JobUtil.SplitDocumentPages(source_file_to_use, split_file, ref split_batch, job, context, document_source))
                    {
                        source_file_batch = split_batch;
                        source_file_to_use = split_file;
                    }
                    else
                    {
                        // It may be possible to recover by still running any enhance settings that are in place. But I don't think
                        // this is a terrible outcome. The OCR area spin-off will prevent a lot of further processing.
                        FileUtil.SafeDelete(split_file);
                    }
                }

                // Same again, if we have a new profile page order setting, apply that first.
                string page_order_file = null;
                if (ep.PageOrder != PageOrderTypes.None)
                {
                    GalmeVik.ProcessingInfo.DocumentBatch page_order_batch = source_file_batch.Clone();
                    page_order_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                    // Reordering is applied to the output of splitting, if there was any, and is
                    // adopted only on success in the same way.
                    if (ImageUtil.ReOrderPages(source_file_to_use, page_order_file, ep.PageOrder, ref page_order_batch, progress_manager, owner, 1, -1))
                    {
                        source_file_batch = page_order_batch;
                        source_file_to_use = page_order_file;
                    }
                    else
                    {
                        page_order_batch = null;
                        FileUtil.SafeDelete(page_order_file);
                    }
                }

                // The final source file we're going to use...
                string image_enhance_file = null;

                // Determine if enhancements have been enabled in the profile being used
                if (JobUtil.CoreEnhancementsConfigured(job, context, document_source))
                {
                    // Display a message whilst the selected image enhancements are being applied
                    using (var image_progress = progress_manager.Attach(
                        new ItemProgress(
                            "Applying Enhancements",
                            "Applying the '" + ep.Name + "' enhancement profile... please wait (ESC to cancel)",
                            source_file_batch.PageCount, owner,
                            0)))
                    {
                        // Create a temporary file to hold the results of applying any enhancements indicated by the profile in effect
                        image_enhance_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                        FileUtil.SafeDelete(image_enhance_file);

                        int src_page;

                        // Apply any enhancements that have been requested
                        int file_page = 1;
                        // src_page moves forward only when a page is kept. When a page is removed
                        // from the batch, the next page shifts into the same index, while
                        // file_page always moves forward through the source file.
                        for (src_page = 1; src_page <= source_file_batch.PageCount && !image_progress.UserCancelled; file_page++)
                        {
                            // v2.9.66 - now the settings for pages within a batch remain in tact
                            // after enhancements have been run - to achieve this I have amended this routine
                            // to work on the 'source_file_batch', and 'file_page' to retrieve the settings
                            // and use the current page of the file.  'file_page' just means
                            // the enhanced file is built without separator pages, however the batch contains
                            // separator pages in the same places as they appear in the file.
                            // When Recog outputs a file prior to document save, the original, unenhanced, file
                            // is split based on the batch settings (to split by separators, etc)
                            DocumentPage page_options = source_file_batch.Pages[src_page];
                            page_options.BatchPageNumber = src_page;

                            // Determine whether we have any enhancements to apply to this page
                            if (ApplyJobImageEnhancement(true, source_file_to_use, file_page, image_enhance_file, document_action, ep,
                                out bool duplicate_separator_deleted, out bool separator_image_deleted, page_options,
                                job, context, ocr_util, barcode_last_rotation_angle, document_is_loaded))
                            {
                                if (duplicate_separator_deleted || separator_image_deleted)
                                {
                                    if (duplicate_separator_deleted)
                                        context.Globals.DupBlackSepRemovedCount++;

                                    // The page is removed from the batch, and src_page is not
                                    // advanced, so the page that followed it is processed at the
                                    // same index next time round.
                                    source_file_batch.Pages.RemoveAt(src_page);
                                    // Don't count that page...
                                }
                                else
                                {
                                    image_progress.StatusValue = file_page;
                                    src_page++;
                                }
                            }
                            else
                            {
                                // defect 2057
                                source_file_batch.Pages.RemoveAt(src_page);
                            }
                        }

                        // After a cancel, the enhanced file is not used and the original file and
                        // batch are kept unchanged.
                        if (image_progress.UserCancelled)
                        {
                            MireTo.DebugMessage("User cancelled applying enhancements", MessageSeverity.InfoNormal);

                            exit_required = true;
                            context.JobImageLoadOperationCancelled = true;
                        }
                        else
                        {
                            source_file_to_use = image_enhance_file;
                        }

                        image_progress.Complete(image_progress.StatusMessage);
                    }
                }

                // Replace the file with whatever processing has been applied and update the current batch's OCR results
                if (!exit_required && !PathUtil.AreEqual(source_file_to_use, image_file_path))
                {
                    // If every page was removed, there is no file to move. The pages are deleted
                    // from the original file in place instead.
                    if (source_file_batch.PageCount == 0)
                    {
                        MireTo.DebugMessage("Deleting remaining pages from image file '" + image_file_path + "'", MessageSeverity.InfoNormal);
                        using (var imaging = ImageUtil.CreateImagXpressControl(MessageSeverity.WarnNormal))
                            ImageUtil.DeletePages(image_file_path, 1, ImageUtil.GetPageCount(image_file_path, imaging, true), imaging);
                        current_batch = source_file_batch;
                    }
                    else
                    {
                        // If the move fails, current_batch is left unchanged, so it still matches
                        // the original file.
                        if (FileSystemUtil.MoveFileUsingLocking(source_file_to_use, image_file_path) == FileSystemResult.Success)
                        {
                            current_batch = source_file_batch;
                        }
                        else
                        {
                            MireTo.DebugMessage("Failed to move enhance image over", MessageSeverity.WarnNormal);
                        }
                    }
                }

                // Page numbers and document separations are recalculated in every case, including
                // when no file was replaced.
                current_batch.RefreshPageNumbers();
                current_batch.RecalculateDocumentSeparations();

                // ClnUpTempFiles - delete any temporary files that we were using...
                if (!string.IsNullOrEmpty(split_file))
                    FileUtil.SafeDelete(split_file);
                if (!string.IsNullOrEmpty(page_order_file))
                    FileUtil.SafeDelete(page_order_file);
                if (!string.IsNullOrEmpty(image_enhance_file))
                    FileUtil.SafeDelete(image_enhance_file);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        // Applies the job's import redactions to the temporary file. The outcome from this method 
        // is indicated in the ProcessResult of DocumentRedactionResult (available in the global
        // DocumentRedactions property).
        internal static bool ApplyImportRedactions(Job job, DocumentBatch batch, string file_path, int page_count,
            IProgressManager progress_manager, IWin32Window owner, AppContext context)
        {
            var options = new AutomaticRedactionOptions
            {
                BrandAnnotations = false,
                AllowBrandingInColour = false,
                ExtractPdfText = job.ExtractPdfText,
                OcrLanguage = job.OcrLanguage,
                ImageOptions = CreateJobImagingOptions(job)
            };

            DocumentRedactionResult redactions = SearchAndRedactUtil.ApplyAutomaticRedactions(
                RedactTriggers.Import, job.RedactWordSearches,
                file_path, page_count, options,
                progress_manager, owner, context);

            foreach (PageRedactionResult page_result in redactions.Pages)
            {
                // Redaction results are stored by their page number, so page_result.PageNumber
                // must be a valid index into batch.Pages.
                batch.Pages[page_result.PageNumber].RedactionResult = page_result;
            }

            return redactions.Succeeded;
        }

        // Applies the job's output redactions to the temporary file. The outcome from this method 
        // is indicated in the ProcessResult of DocumentRedactionResult (available in the global
        // DocumentRedactions property).
        internal static bool ApplyOutputRedactions(Job job, string file_path, int page_count,
            IProgressManager progress_manager, IWin32Window owner, AppContext context)
        {
            var options = new AutomaticRedactionOptions
            {
                BrandAnnotations = job.BrandAnnotationsIntoImages,
                AllowBrandingInColour = job.BrandAnnotationsAllowColour,
                ExtractPdfText = job.ExtractPdfText,
                OcrLanguage = job.OcrLanguage,
                ImageOptions = CreateJobImagingOptions(job)
            };

            DocumentRedactionResult redactions = SearchAndRedactUtil.ApplyAutomaticRedactions(
                RedactTriggers.Output, job.RedactWordSearches,
                file_path, page_count, options,
                progress_manager, owner, context);

            // Generate log files
            if (job.GenerateRedactionLogFiles)
            {
                foreach (PageRedactionResult page in redactions.Pages)
                {
                    foreach (PatternRedactionResult result in page.RedactedSnippets)
                    {
                        foreach (RedactionWordResult word in result.RedactedWords)
                        {
                            var search_profile = word.SearchProfile;

                            BackStyle style;
                            // White or black redaction colours, or any redaction with a reason
                            // code, are logged with a transparent back style. All other colours
                            // are logged as opaque.
                            if (search_profile.Colour == System.Drawing.Color.White
                                || search_profile.Colour == System.Drawing.Color.Black
                                || !string.IsNullOrEmpty(search_profile.ReasonCode))
                                style = BackStyle.Transparent;
                            else
                                style = BackStyle.Opaque;

                            UpdateRedactionLogfile(context, "TextTool",
                                style, search_profile.ReasonCode, word.FoundText,
                                word.PageNumber, word.TextArea);
                        }
                    }
                }
            }

            return redactions.Succeeded;
        }
    }
}
