/*
 * Every page command here, apart from brightness/colour and enhance-all, builds a Func<Processor,
 * int, bool> that changes one loaded page and passes it either to ChangePages with the current
 * page or to ChangePagesWithPrompts with a range taken from a dialog. ChangePages owns the load,
 * change, replace-in-file loop and shares one Processor across pages, disposing each page image
 * after use. Brightness and colour instead go through EditTools_Form driving JobPages_Editor,
 * which calls ChangePages for each apply and keeps a temporary copy of the file for undo.
 * EnhanceAllPages bypasses the loop and hands the whole file to JobUtil's import enhancement.
 * Negate and rotate also update the batch's page record so it follows the pixels. Exceptions are
 * logged and reported as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Jobs
{
    /// <summary>
    /// The client's image commands (JobImageUtil_Class) on the document open in the main viewer: each page is loaded from
    /// the viewer's current file, changed with the imaging code that the enhancement profiles use, and written back in
    /// place with the job's save options, after an undo point in the viewer, which then redraws. What a command needs beyond
    /// its arguments (border amounts, resize, deskew type) comes from the job's viewer enhancement profile. The commands
    /// "WithPrompts" first ask for the pages (SelectPages_Dialog, offering the pages selected in the viewer, else the
    /// current page). A command returns true when it changed a page; false when the user cancelled, no document is open,
    /// nothing changed or it failed (logged).
    /// </summary>
    internal static class JobImageUtil
    {
        internal static bool AdjustBrightnessAndColourOfPagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set)
        {
            try
            {
                var file_path = main_viewer.GetCurrentFilePath();
                if (!DocumentIsOpen("Adjust Brightness and Colour", file_path))
                    return false;

                var current_page = main_viewer.GetCurrentPageNumber();
                // The edit tools form is the prompt: it names the pages (page_set, else the current page) and applies its
                // values to them on Apply; Cancel puts the document back as it was.
                using (var editor = new JobPages_Editor(context, job, main_viewer, progress_manager, imagxpress))
                using (var form = new EditTools_Form())
                {
                    // Anything above 1 bit per pixel counts as colour here, so an 8-bit greyscale
                    // page also gets colour_image = true; only the current page is checked.
                    var colour_image = ImageUtil.GetImageInfo(file_path, current_page).ImageBPP > 1;
                    // True needs both OK and at least one applied change, so OK with nothing
                    // applied, or Cancel, gives false.
                    return form.ShowDialog(context, editor, colour_image, page_set, current_page, Owner(main_viewer)) == DialogResult.OK && editor.Changed;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal static bool BinariseCurrentPage(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, JobBinariseTypes binarise_type)
        {
            // Binarise ignores the page number; it needs only the image and the target type.
            return ChangePages("Binarise", context, job, main_viewer, progress_manager, imagxpress, CurrentPage(main_viewer), (processor, page_number) => Binarise(processor, binarise_type));
        }

        internal static bool BinarisePagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, JobBinariseTypes binarise_type, int[] page_set)
        {
            return ChangePagesWithPrompts("Binarise", context, job, main_viewer, progress_manager, imagxpress, page_set, (processor, page_number) => Binarise(processor, binarise_type));
        }

        internal static bool CropBordersOfCurrentPage(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress)
        {
            // The profile is read once before any page is touched, so every page gets the same
            // crop values.
            var profile = ViewerProfile(job);
            return ChangePages("Crop Borders", context, job, main_viewer, progress_manager, imagxpress, CurrentPage(main_viewer), (processor, page_number) => CropBorders(processor, profile));
        }

        internal static bool CropBordersOfPagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set)
        {
            var profile = ViewerProfile(job);
            return ChangePagesWithPrompts("Crop Borders", context, job, main_viewer, progress_manager, imagxpress, page_set, (processor, page_number) => CropBorders(processor, profile));
        }

        internal static bool DeskewPagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, ImageProcessor_Class image_processor, int[] page_set)
        {
            // As the enhancement profiles deskew: a limited angle deskew is the fax deskew.
            var is_fax_deskew = ViewerProfile(job).DeskewType == DeskewTypes.LimitedAngle;
            // DeskewImage takes the image by ref and may swap in a new one, so the lambda writes
            // it back to the processor, which ChangePages then saves and disposes.
            return ChangePagesWithPrompts("Deskew", context, job, main_viewer, progress_manager, imagxpress, page_set, (processor, page_number) =>
            {
                var image = processor.Image;
                var deskewed = ImageUtil.DeskewImage(ref image, is_fax_deskew, image_processor);
                processor.Image = image;
                return deskewed;
            });
        }

        internal static bool DespeckleCurrentPage(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress)
        {
            // Whether the page counts as changed is what DespeckleImage returns.
            return ChangePages("Despeckle", context, job, main_viewer, progress_manager, imagxpress, CurrentPage(main_viewer), (processor, page_number) => ImageUtil.DespeckleImage(processor));
        }

        internal static bool DespecklePagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set)
        {
            return ChangePagesWithPrompts("Despeckle", context, job, main_viewer, progress_manager, imagxpress, page_set, (processor, page_number) => ImageUtil.DespeckleImage(processor));
        }

        /// <summary>
        /// Applies the job's viewer enhancement profile to every page of the document, as an imported file is enhanced
        /// (pages that the batch records as enhanced already are left as they are).
        /// </summary>
        internal static void EnhanceAllPages(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, OcrUtil_Class ocr_util)
        {
            try
            {
                var file_path = main_viewer.GetCurrentFilePath();
                if (!DocumentIsOpen("Enhance All Pages", file_path))
                    return;

                // Unlike the single-page commands, which fall back to NoEnhancementsProfile
                // through ViewerProfile, this command does nothing without a real viewer profile.
                if (JobUtil.GetSelectedEnhancementProfile(job, DocumentSources.Viewer) == null)
                {
                    MireTo.DebugMessage($"Enhance All Pages: the job '{job.Name}' has no viewer enhancement profile '{job.ViewerEnhancementProfile}'", MessageSeverity.WarnNormal);
                    return;
                }

                // The undo point is taken before the file is changed, so the viewer can restore
                // it.
                main_viewer.CreateUndoFile("Enhance All Pages");
                // The batch goes in by ref and is stored back to the context only when the
                // enhancement reports success.
                var batch = context.CurrentBatch;
                if (JobUtil.ApplyEnhancementsToImportedFile(file_path, DocumentAction_Enum.ActionNone, DocumentSources.Viewer, job, ref batch, context, ocr_util, 0, true, progress_manager, Owner(main_viewer)))
                {
                    context.CurrentBatch = batch;
                    // The refresh keeps the viewer on the same page and thumbnail position.
                    main_viewer.RefreshImageFile(main_viewer.GetCurrentPageNumber(), main_viewer.TopThumbnailPageNumber);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        internal static bool EraseBordersOfPagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set)
        {
            // Read once: a value of 0 or less makes every page return false, so nothing is saved
            // and the command returns false. Padding(border) erases the same amount from all four
            // sides.
            var border = ViewerProfile(job).EraseBorderPixels;
            return ChangePagesWithPrompts("Erase Borders", context, job, main_viewer, progress_manager, imagxpress, page_set,
                (processor, page_number) => border > 0 && ImageUtil.EraseBorder(imagxpress, processor, new Padding(border)));
        }

        internal static bool MedianCurrentPage(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress)
        {
            // As with despeckle, MedianImage's result decides whether the page is saved.
            return ChangePages("Median", context, job, main_viewer, progress_manager, imagxpress, CurrentPage(main_viewer), (processor, page_number) => ImageUtil.MedianImage(processor));
        }

        internal static bool MedianPagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set)
        {
            return ChangePagesWithPrompts("Median", context, job, main_viewer, progress_manager, imagxpress, page_set, (processor, page_number) => ImageUtil.MedianImage(processor));
        }

        internal static bool MirrorCurrentPage(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress)
        {
            return ChangePages("Mirror", context, job, main_viewer, progress_manager, imagxpress, CurrentPage(main_viewer), (processor, page_number) => ImageUtil.MirrorImage(processor));
        }

        internal static bool MirrorPagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set)
        {
            return ChangePagesWithPrompts("Mirror", context, job, main_viewer, progress_manager, imagxpress, page_set, (processor, page_number) => ImageUtil.MirrorImage(processor));
        }

        internal static bool NegateCurrentPage(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress)
        {
            // The page number is passed through so Negate can update the batch's record of the
            // same page.
            return ChangePages("Negate", context, job, main_viewer, progress_manager, imagxpress, CurrentPage(main_viewer), (processor, page_number) => Negate(context, processor, page_number));
        }

        internal static bool NegatePagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set)
        {
            return ChangePagesWithPrompts("Negate", context, job, main_viewer, progress_manager, imagxpress, page_set, (processor, page_number) => Negate(context, processor, page_number));
        }

        internal static bool ResizeCurrentPage(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress)
        {
            var profile = ViewerProfile(job);
            // The profile's resize settings are taken once and applied to every page.
            return ChangePages("Resize", context, job, main_viewer, progress_manager, imagxpress, CurrentPage(main_viewer), (processor, page_number) => Resize(context, processor, profile));
        }

        internal static bool ResizePagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set)
        {
            var profile = ViewerProfile(job);
            return ChangePagesWithPrompts("Resize", context, job, main_viewer, progress_manager, imagxpress, page_set, (processor, page_number) => Resize(context, processor, profile));
        }

        internal static bool RotateCurrentPage(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, OcrUtil_Class ocr_util, decimal rotate_value, RotateModes rotate_mode)
        {
            // Rotation needs the job and OCR helper as well as the page, for the OCR and barcode
            // modes.
            return ChangePages("Rotate", context, job, main_viewer, progress_manager, imagxpress, CurrentPage(main_viewer),
                (processor, page_number) => Rotate(context, job, imagxpress, processor, page_number, ocr_util, rotate_value, rotate_mode));
        }

        internal static bool RotatePagesWithPrompts(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, OcrUtil_Class ocr_util, decimal rotate_value, RotateModes rotate_mode, int[] page_set)
        {
            return ChangePagesWithPrompts("Rotate", context, job, main_viewer, progress_manager, imagxpress, page_set,
                (processor, page_number) => Rotate(context, job, imagxpress, processor, page_number, ocr_util, rotate_value, rotate_mode));
        }

        #region Page changes

        private static bool Binarise(Processor processor, JobBinariseTypes binarise_type)
        {
            // A black and white page has nothing left to reduce.
            if (processor.Image.BitsPerPixel == 1)
                return false;

            // Grayscale asks for 8-bit grey, Bitonal for 1-bit; for example, a 24-bit page with
            // Bitonal becomes a 1-bit page.
            ImageUtil.BinariseImage(processor, binarise_type == JobBinariseTypes.Grayscale, ReduceToBitonalStrategy.ReplaceColoursThenDither);
            return true;
        }

        private static bool CropBorders(Processor processor, EnhanceProfile profile)
        {
            // The size is captured first so a crop that reports success but leaves the size
            // unchanged is not saved.
            var (width, height) = (processor.Image.Width, processor.Image.Height);
            // The crop type is derived from the same CropBorderPixels value that gives the amount;
            // for example, 2480×3508 cropped to 2400×3400 returns true.
            return ImageUtil.CropImageBorder(processor, ImageUtil.CropBorderTypeFromCropValue(profile.CropBorderPixels), profile.CropBorderPixels, profile.AutoCropBorderMinimumFillPercent)
                   && (processor.Image.Width != width || processor.Image.Height != height);
        }

        private static bool Negate(AppContext context, Processor processor, int page_number)
        {
            // The batch record is updated only after the pixels were negated; a page the batch
            // does not hold is skipped.
            if (!ImageUtil.NegateImage(processor))
                return false;

            BatchPage(context, page_number)?.Negate();
            return true;
        }

        private static bool Resize(AppContext context, Processor processor, EnhanceProfile profile)
        {
            // As the enhancement profiles resize: not with a Lite licence.
            if (context.License?.IsLite ?? true)
            {
                MireTo.DebugMessage("Resizing pages is not available with this licence", MessageSeverity.WarnNormal);
                return false;
            }

            return ImageUtil.ResizeImage(processor, profile.CurrentResizeSettings());
        }

        private static bool Rotate(AppContext context, Job job, ImagXpress imagxpress, Processor processor, int page_number, OcrUtil_Class ocr_util, decimal rotate_value, RotateModes rotate_mode)
        {
            // Each mode yields an angle, and 0 means leave the page alone.
            decimal angle;
            switch (rotate_mode)
            {
                case RotateModes.Normal:
                    // The caller's angle is used as given.
                    angle = rotate_value;
                    break;

                case RotateModes.UsingOcr:
                    // As the enhancement profile's auto-detect: the page is turned back by the orientation the OCR reports.
                    angle = Convert.ToDecimal(-ocr_util.GetImageRotation(ApplicationInstance.OcrLibFolder, imagxpress, processor.Image, ViewerProfile(job).UseAutoRotateEnhanced));
                    break;

                case RotateModes.UsingBcr:
                    // As routing realigns a document: the page is turned back by the skew of the first of the job's barcodes read.
                    using (var recognition = new BarcodeRecognition())
                    {
                        // MaximumBarcodes = 1 limits the read to one barcode, so only its skew is
                        // used.
                        var options = new BarcodeRecognitionOptions { BarcodeTypes = job.BarcodeTypes, MaximumBarcodes = 1 };
                        // A failed read or no results gives 0; a skew of 2.5 rotates the page by
                        // -2.5.
                        angle = recognition.RecogniseBarcodesOnImageX(processor.Image, options, out var results) && results?.Length > 0 ? -results[0].Skew : 0;
                    }
                    break;

                default:
                    MireTo.DebugMessage($"Rotating a page {rotate_mode} is not available", MessageSeverity.WarnNormal);
                    return false;
            }

            // Returns false both for a zero angle and for a rotation that fails, so the page is
            // not rewritten in either case.
            if (angle == 0 || !ImageUtil.RotateWithLargeImageSupport(imagxpress, processor, angle, true))
                return false;

            // The batch record is turned by the same angle as the pixels.
            BatchPage(context, page_number)?.ApplyRotation(angle);
            return true;
        }

        #endregion

        #region Pages of the viewer's document

        private static EnhanceProfile ViewerProfile(Job job)
        {
            // The fallback gives the commands a profile to read values from even when the job
            // names no viewer profile.
            return JobUtil.GetSelectedEnhancementProfile(job, DocumentSources.Viewer) ?? job.NoEnhancementsProfile();
        }

        /// <summary>
        /// Wraps the viewer's window handle so dialogs and progress open over the viewer.
        /// </summary>
        private static IWin32Window Owner(IMainViewer main_viewer) => SimpleNativeWindow.FromHandle(main_viewer.Handle);

        /// <summary>
        /// One page: the viewer's current page number.
        /// </summary>
        private static IEnumerable<int> CurrentPage(IMainViewer main_viewer) => new[] { main_viewer.GetCurrentPageNumber() };

        /// <summary>The batch's record of the page, where the batch has one.</summary>
        private static DocumentPage BatchPage(AppContext context, int page_number)
        {
            var batch = context.CurrentBatch;
            // Valid page numbers run from 1 to PageCount; with PageCount 4, page 5 or 0 gives
            // null.
            return batch != null && page_number >= 1 && page_number <= batch.PageCount ? batch.Pages[page_number] : null;
        }

        private static bool DocumentIsOpen(string command, string file_path)
        {
            // The path must be non-empty and the file must exist on disk.
            if (!string.IsNullOrEmpty(file_path) && File.Exists(file_path))
                return true;

            MireTo.DebugMessage($"{command}: no document is open in the viewer", MessageSeverity.WarnNormal);
            return false;
        }

        /// <summary>
        /// Asks for the pages (as the viewer's delete pages does), then changes them.
        /// </summary>
        private static bool ChangePagesWithPrompts(string command, AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, int[] page_set,
            Func<Processor, int, bool> change_page)
        {
            try
            {
                var file_path = main_viewer.GetCurrentFilePath();
                if (!DocumentIsOpen(command, file_path))
                    return false;

                // A null page_set is treated as empty, so the dialog starts on the current page.
                // With {5, 2, 7} it starts at 2 to 7, and pages 3, 4 and 6 are then changed too,
                // because the range is contiguous.
                var selected = page_set ?? new int[0];
                var first_page = selected.Any() ? selected.Min() : main_viewer.GetCurrentPageNumber();
                var last_page = selected.Any() ? selected.Max() : first_page;
                using (var dlg = new SelectPages_Dialog())
                {
                    // The dialog can move both ends through ref; Cancel returns before any undo
                    // point is made.
                    if (dlg.ShowDialog(context, Owner(main_viewer), command, ref first_page, ref last_page, ImageUtil.GetPageCount(file_path), false) != DialogResult.OK)
                        return false;
                }

                // The count is last - first + 1, so 2 to 7 gives 6 pages; if last were below
                // first, the count would be 0 or negative, and Range's exception would be logged
                // by the catch below.
                return ChangePages(command, context, job, main_viewer, progress_manager, imagxpress, Enumerable.Range(first_page, last_page - first_page + 1), change_page);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Loads each page, lets change_page change it (false: left as it was) and replaces the page in the file, saved
        /// with the job's options as the job saves its pages. The viewer gets an undo point first and redraws after.
        /// </summary>
        private static bool ChangePages(string command, AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress, IEnumerable<int> page_numbers,
            Func<Processor, int, bool> change_page)
        {
            try
            {
                // Checked again here because the current-page commands and the editor call
                // ChangePages directly.
                var file_path = main_viewer.GetCurrentFilePath();
                if (!DocumentIsOpen(command, file_path))
                    return false;

                // Materialised once so the progress total and the loop use the same pages.
                var pages = page_numbers.ToList();
                var changed = false;
                // The undo point is made even if no page ends up changed.
                main_viewer.CreateUndoFile(command);

                using (var progress = progress_manager.Attach(new ItemProgress(command, null, pages.Count, Owner(main_viewer))))
                using (var processor = new Processor(imagxpress))
                {
                    foreach (var page_number in pages)
                    {
                        progress.StatusMessage = $"{command}: page {page_number} ... please wait";
                        // Each page is loaded from the file as it stands, including pages already
                        // replaced earlier in this loop.
                        processor.Image = ImageX.FromFile(imagxpress, file_path, page_number);
                        try
                        {
                            // A false from change_page skips the save; |= makes one successful
                            // replace enough for the whole command to return true.
                            if (change_page(processor, page_number))
                                changed |= ImageUtil.ReplacePage(imagxpress, processor.Image, JobUtil.CreateJobSaveOptions(processor.Image, job, false), file_path, page_number);
                        }
                        finally
                        {
                            // The finally block disposes the image even when the change or the
                            // save throws, and clears it so the processor never holds a disposed
                            // image.
                            processor.Image?.Dispose();
                            processor.Image = null;
                        }

                        // Cancel is checked after each page, so pages already saved stay changed,
                        // and the refresh below still runs.
                        progress.StatusValue++;
                        if (progress.UserCancelled)
                            break;
                    }

                    progress.Complete(command + " completed");
                }

                // The viewer is redrawn only when at least one page was replaced in the file.
                if (changed)
                    main_viewer.RefreshImageFile(main_viewer.GetCurrentPageNumber(), main_viewer.TopThumbnailPageNumber);

                return changed;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// The edit tools' work on the viewer's document: brightness and colour changes go to the pages named, and undo
        /// puts back the file as it was when the first change was applied.
        /// </summary>
        private sealed class JobPages_Editor : IEditTools, IDisposable
        {
            private readonly AppContext _context;
            private readonly Job _job;
            private readonly IMainViewer _mainViewer;
            private readonly ProgressManager _progressManager;
            private readonly ImagXpress _imagXpress;
            /// <summary>
            /// Null until the first snapshot; it then names the temporary copy used by undo.
            /// </summary>
            private string _undoFilePath;

            internal JobPages_Editor(AppContext context, Job job, IMainViewer main_viewer, ProgressManager progress_manager, ImagXpress imagxpress)
            {
                (_context, _job, _mainViewer, _progressManager, _imagXpress) = (context, job, main_viewer, progress_manager, imagxpress);
            }

            /// <summary>
            /// Accumulates over every apply in one editing session and is cleared by UndoChanges.
            /// </summary>
            internal bool Changed { get; private set; }

            public void AdjustBrightnessOfCurrentPage(short brightness_value) => AdjustBrightnessOfPages(CurrentPage(_mainViewer), brightness_value);

            public void AdjustBrightnessOfPages(IEnumerable<int> page_set, short brightness_value)
            {
                // Each apply is a full ChangePages run, with its own viewer undo point and
                // progress.
                Changed |= ChangePages("Adjust Brightness", _context, _job, _mainViewer, _progressManager, _imagXpress, page_set,
                    (processor, page_number) => { processor.Brightness(brightness_value); return true; });
            }

            public void AdjustColourOfCurrentPage(int red_value, int green_value, int blue_value) => AdjustColourOfPages(CurrentPage(_mainViewer), red_value, green_value, blue_value);

            public void AdjustColourOfPages(IEnumerable<int> page_set, int red_value, int green_value, int blue_value)
            {
                Changed |= ChangePages("Adjust Colour", _context, _job, _mainViewer, _progressManager, _imagXpress, page_set,
                    (processor, page_number) => { processor.AdjustRGB(AdjustType.RGB, red_value, green_value, blue_value); return true; });
            }

            public void CreateUndoSnapshot(string snapshot_title)
            {
                // Only the first snapshot is kept, so undo returns to the file as it was before
                // the first change; later calls do nothing.
                if (_undoFilePath != null)
                    return;

                _undoFilePath = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                // The copy overwrites any file already at the temporary path.
                File.Copy(_mainViewer.GetCurrentFilePath(), _undoFilePath, true);
            }

            public void UndoChanges()
            {
                // Nothing is restored without a snapshot or when no change was applied since the
                // last undo.
                if (_undoFilePath == null || !Changed)
                    return;

                // The snapshot is copied back over the viewer's file, and the viewer is then
                // redrawn to show it.
                File.Copy(_undoFilePath, _mainViewer.GetCurrentFilePath(), true);
                Changed = false;
                _mainViewer.RefreshImageFile(_mainViewer.GetCurrentPageNumber(), _mainViewer.TopThumbnailPageNumber);
            }

            /// <summary>
            /// Reloading the original means the same as undoing to the first snapshot.
            /// </summary>
            public void ReloadOriginalImage() => UndoChanges();

            /// <summary>
            /// Goes to the viewer's own undo list, not to the editor's temporary copy.
            /// </summary>
            public void RemoveLastUndoSnapshot() => _mainViewer.RemoveLastUndoSnapshot();

            public void Dispose()
            {
                // Disposal removes the temporary copy, which the using block in
                // AdjustBrightnessAndColourOfPagesWithPrompts does once the form closes.
                if (_undoFilePath != null)
                    PriraTor.IO.FileUtil.SafeDelete(_undoFilePath);
            }
        }
    }
}
