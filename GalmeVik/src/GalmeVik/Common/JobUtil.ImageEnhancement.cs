/*
 * Applies a job's image enhancement profile to one page of a source image and saves the result to
 * a target file, recording each applied step on the page's DocumentPage record.
 * ApplyJobImageEnhancement drives a fixed order of private steps: brightness, binarisation,
 * negation, despeckle, separator detection, mirror, resize, rotation, border crop and erase,
 * deskew, and a final blank check. Separator state is carried between pages through
 * context.Globals.LastPageWasBlackSeparator. A lighter path for scan QA applies only rotation and
 * negation to an image the caller already holds. A few small predicates at the end test how a
 * document or job is configured.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.PrintProSdk;
using PriraTor.AuthorityServer.Client;
using PriraTor.Drawing;
using PriraTor.Environment;
using PriraTor.IO;
using PriraTor.Settings;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Settings.Serialisers;
using PriraTor.UI.Wpf.Extensions;
using PriraTor.Xml;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.Primitives.Extensions;
using PriraTor.Models;
using GalmeVik.Server;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        #region Image Enhancement Methods

        /// <summary>
        /// Returns true when the page was handled, including when it is dropped as blank or as a
        /// duplicate separator; in those two cases the matching out flag is set and the target file
        /// is not written. Returns false only when an exception escapes. If enhancements are
        /// disabled, or the page already carries enhancements, the page is loaded and saved
        /// unchanged with the job's save options. The page image is disposed on every exit path.
        /// </summary>
        internal static bool ApplyJobImageEnhancement(bool enhancements_enabled, string source_image_path, int page_number, string target_file, DocumentAction_Enum document_action,
            EnhanceProfile enhancement_profile, out bool removed_duplicate_separator, out bool skipping_blank_page,
            DocumentPage batch_page, Job job, AppContext context,
            OcrUtil_Class ocr_util, int barcode_last_rotation_angle, bool document_is_loaded)
        {
            // has a separator page been found 
            removed_duplicate_separator = false;
            // Both out flags must be assigned before any early return, so they start false here.
            skipping_blank_page = false;

            try
            {
                var image_is_loaded = false;

                // check whether the page is too large to be loaded into memory
                var image_too_large = ImageUtil.IsLargeImageInFile(source_image_path, page_number);

                if (image_too_large)
                {
                    if (enhancements_enabled)
                        MireTo.DebugMessage("Large image detected, some enhancement operations may not be performed because of this", MessageSeverity.WarnNormal);
                    else
                        MireTo.DebugMessage("Large image detected", MessageSeverity.WarnNormal);
                }

                using (var imagxpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    using (var processor = new Processor(imagxpress))
                    {
                        try
                        {
                            // Check if any image enhancements will be performed
                            if (enhancements_enabled && !PageHasHadEnhancementsApplied(batch_page))
                            {
                                if (!image_too_large)
                                {
                                    // Loading before the blank check lets ImageIsBlank work on the
                                    // in-memory image rather than reread the file.
                                    processor.Image = ImageX.FromFile(imagxpress, source_image_path, page_number);
                                    ImageUtil.ClampImageColourDepth24(processor);

                                    image_is_loaded = true;
                                }

                                // blank page deletion is an enhancement carried out now to prevent the page being binarised
                                if (enhancement_profile.DeleteBlankPages)
                                {
                                    // The blank search area is given in percentages of the page
                                    // width and height.
                                    var blank_area = new SizeD(enhancement_profile.BlankPageHorizontalAreaPercent,
                                        enhancement_profile.BlankPageVerticalAreaPercent);

                                    if (image_is_loaded)
                                        skipping_blank_page = ImageUtil.ImageIsBlank(imagxpress, processor.Image, blank_area, enhancement_profile.BlankPageWhitePercent,
                                                                                     batch_page, enhancement_profile.ImproveBlankColouredPageDeletion);
                                    else
                                        skipping_blank_page = ImageUtil.FilePageIsBlank(imagxpress, source_image_path, page_number, blank_area, enhancement_profile.BlankPageWhitePercent,
                                                                                        batch_page, enhancement_profile.ImproveBlankColouredPageDeletion);

                                    if (skipping_blank_page)
                                    {
                                        MireTo.DebugMessage("Skipping applying enhancements to blank page " + page_number + " white pixels = " + batch_page.BlankPageWhitePercent.ToString("0.0000") + "%", MessageSeverity.InfoDetail);
                                        // Returning here skips binarisation and every later step,
                                        // so a blank page is never saved to the target file.
                                        return true;
                                    }

                                    MireTo.DebugMessage("Not skipping applying enhancements to page " + page_number + " white pixels = " + batch_page.BlankPageWhitePercent.ToString("0.0000") + "%", MessageSeverity.InfoDetail);
                                }

                                // Reached only for a large page that was not blank, or when blank
                                // deletion is off; the image is needed in memory for all later
                                // steps.
                                if (!image_is_loaded)
                                {
                                    processor.Image = ImageX.FromFile(imagxpress, source_image_path, page_number);
                                    ImageUtil.ClampImageColourDepth24(processor);

                                    image_is_loaded = true;
                                }

                                // The depth is captured before binarisation, so the despeckle
                                // hints below test the original depth rather than the 1-bit
                                // result.
                                var bits_per_pixel = processor.Image.BitsPerPixel;

                                AdjustPageBrightness(enhancement_profile, processor, batch_page);
                                BinarisePage(enhancement_profile, processor, batch_page);
                                NegatePage(enhancement_profile, processor, batch_page);

                                // Without deskew, despeckle runs here. With deskew it is delayed
                                // until after the final deskew, so speckles are removed from the
                                // straightened image.
                                if (enhancement_profile.DeskewType == DeskewTypes.None)
                                {
                                    if (bits_per_pixel > 1 && enhancement_profile.BinariseImage != BinariseOption.None)
                                        if (enhancement_profile.Despeckle1 || enhancement_profile.Despeckle3)
                                            MireTo.DebugMessage("We noticed that you have despeckle enabled when binarisation is enabled. If the resulting image quality is poor, you could try disabling despeckle in enhancements, then retest and verify that the resulting image quality meets your needs", MessageSeverity.InfoNormal);

                                    DespecklePage(enhancement_profile, processor, batch_page);
                                }

                                removed_duplicate_separator = false;

                                // The separator search ignores a border of EraseBorderPixels when
                                // border erasing is on, matching the area that will later be
                                // erased.
                                if (JobAllowsImportOfBlackSeparators(context.Settings.UserSettings, job))
                                {
                                    // SeparatorPageWhitePercent is divided by 100 to give the
                                    // fraction that ImageIsSeparator expects.
                                    ImageUtil.ImageIsSeparator(processor.Image, page_number, (decimal)(job.SeparatorPageWhitePercent / 100),
                                                               job.SeparatorPageSearchArea, enhancement_profile.EraseBorder ? enhancement_profile.EraseBorderPixels : 0,
                                                               false, job.UseBlackSeparator(), batch_page, imagxpress);

                                    if (enhancement_profile.RemoveExtraSeparators)
                                    {
                                        // The flag from the previous page is copied into a local
                                        // so it can be passed by ref. The finally block writes it
                                        // back, so the next page sees the updated value even after
                                        // an early return or an exception.
                                        var last_page_was_separator = context.Globals.LastPageWasBlackSeparator; 

                                        try
                                        {
                                            // Passing whether the document action is ActionNone
                                            // lets the duplicate test take the document's state
                                            // into account.
                                            if (ImageUtil.IsDuplicateSeparatorPage(processor.Image, false, page_number, (decimal)(job.SeparatorPageWhitePercent / 100),
                                                                                   job.SeparatorPageSearchArea, enhancement_profile.EraseBorder ? enhancement_profile.EraseBorderPixels : 0,
                                                                                   false, job.UseBlackSeparator(), batch_page, imagxpress,
                                                                                   document_action == DocumentAction_Enum.ActionNone, ref last_page_was_separator))
                                            {
                                                removed_duplicate_separator = true;
                                                // A duplicate separator is dropped before any save,
                                                // so no target file is written for it.
                                                return true;
                                            }
                                        }
                                        finally
                                        {
                                            context.Globals.LastPageWasBlackSeparator = last_page_was_separator;
                                        }
                                    }
                                }

                                MirrorPage(enhancement_profile, processor, batch_page);
                                ResizePage(enhancement_profile, context, processor, batch_page);

                                // Rotation runs for every document action only when the range is
                                // FirstN; for other ranges it runs only when the action is
                                // ActionNone. In both cases the page number must fall inside the
                                // configured range.
                                var enhance_this_page_rotation = (document_action == DocumentAction_Enum.ActionNone || enhancement_profile.RotatePagesAdvanced == EnhancePagesRanges.FirstN) &&
                                                                 DocumentUtil.EnhancementAppliesToPage(enhancement_profile.RotatePagesAdvanced,
                                                                                                       enhancement_profile.RotateFirstPageCount,
                                                                                                       page_number);

                                if (enhance_this_page_rotation)
                                    ApplyImageEnhancementRotation(enhancement_profile, imagxpress, processor, batch_page);

                                if (enhancement_profile.RotationMethod == RotationMethods.AutoDetect && enhance_this_page_rotation)
                                {
                                    // deskew image horizontally before detecting the orientation
                                    if (enhancement_profile.DeskewType != DeskewTypes.None)
                                        using (var image_processor = new ImageProcessor_Class(imagxpress))
                                        {
                                            image_processor.LoadImage(processor.Image);
                                            ImageUtil.DeskewDirect(image_processor, page_number, false, enhancement_profile.DeskewType == DeskewTypes.LimitedAngle);

                                            ImageUtil.TransferImageToProcessor(image_processor.ReleaseImage(), processor);
                                        }
                                    
                                    // The detected angle is negated so that the rotation turns the
                                    // page back upright.
                                    var image_rotation = -ocr_util.GetImageRotation(ApplicationInstance.OcrLibFolder, imagxpress, processor.Image, enhancement_profile.UseAutoRotateEnhanced);

                                    if (image_rotation != 0)
                                    {
                                        processor.Rotate(image_rotation);
                                        // The page record is rotated along with the image, so
                                        // stored page data keeps matching the pixels.
                                        batch_page.ApplyRotation(image_rotation);
                                    }
                                }

                                CropPageBorder(enhancement_profile, processor, batch_page);

                                if (enhancement_profile.EraseBorder && enhancement_profile.EraseBorderPixels > 0)
                                {
                                    // The same pixel count is erased from all four sides.
                                    ImageUtil.EraseBorder(imagxpress, processor, new Padding(enhancement_profile.EraseBorderPixels));
                                    batch_page.EnhancementsApplied |= ImageEnhancementTypes.EraseBorder;
                                }

                                // appended barcode rotation
                                if (document_is_loaded && document_action == DocumentAction_Enum.ActionAppend && 
                                    enhancement_profile.RotationMethod == RotationMethods.BarcodePage && barcode_last_rotation_angle != 0)
                                {
                                    processor.Rotate(barcode_last_rotation_angle);
                                    batch_page.ApplyRotation(barcode_last_rotation_angle);
                                }

                                // deskew image horizontally as final operation
                                if (enhancement_profile.DeskewType != DeskewTypes.None)
                                {
                                    using (var image_processor = new ImageProcessor_Class(imagxpress))
                                    {
                                        image_processor.LoadImage(processor.Image);
                                        var limit_angle = enhancement_profile.DeskewType == DeskewTypes.LimitedAngle;                                        
                                        ImageUtil.DeskewDirect(image_processor, page_number, false, limit_angle);

                                        ImageUtil.TransferImageToProcessor(image_processor.ReleaseImage(), processor);
                                    }

                                    if (bits_per_pixel > 1 && enhancement_profile.BinariseImage != BinariseOption.None)
                                        if (enhancement_profile.Despeckle1 || enhancement_profile.Despeckle3)
                                            MireTo.DebugMessage("We noticed that you have despeckle enabled when binarisation is enabled. If the resulting image quality is poor, you could try disabling despeckle in enhancements, then retest and verify that the resulting image quality meets your needs", MessageSeverity.InfoNormal);

                                    DespecklePage(enhancement_profile, processor, batch_page);
                                }

                                // if threshold is very close then we will need to recheck blank page deletion
                                if (enhancement_profile.BlankPageWhitePercent - batch_page.BlankPageWhitePercent < 1)
                                {
                                    if (!image_too_large)
                                    {
                                        MireTo.DebugMessage("Resetting borderline blank page " + page_number + " so it will be rechecked as it has been modified - last white pixels = " + batch_page.BlankPageWhitePercent.ToString("0.0000") + "%", MessageSeverity.InfoNormal);
                                        // Setting -1 marks the page as unchecked, so it is checked
                                        // again later when blank deletion is off here or the check
                                        // below keeps it.
                                        batch_page.BlankPageWhitePercent = -1; // mark as not checked

                                        // recheck blank page if still enabled
                                        if (enhancement_profile.DeleteBlankPages)
                                        {
                                            // The recheck runs on the enhanced image, so
                                            // binarisation, cropping and border erasing can push a
                                            // borderline page over the threshold.
                                            skipping_blank_page = ImageUtil.ImageIsBlank(imagxpress, processor.Image, 
                                                                                         new SizeD(enhancement_profile.BlankPageHorizontalAreaPercent, enhancement_profile.BlankPageVerticalAreaPercent),
                                                                                         enhancement_profile.BlankPageWhitePercent, batch_page, enhancement_profile.ImproveBlankColouredPageDeletion);


                                            if (skipping_blank_page)
                                            {
                                                MireTo.DebugMessage("Skipping blank page " + page_number + " after applying enhancements, white pixels = " + batch_page.BlankPageWhitePercent.ToString("0.0000") + "%", MessageSeverity.InfoDetail);
                                                return true;
                                            }
                                        }
                                    }
                                    else
                                        MireTo.DebugMessage("Not resetting borderline blank page " + page_number + " so it will be rechecked as it is too large - white pixels = " + batch_page.BlankPageWhitePercent.ToString("0.0000") + "%", MessageSeverity.InfoNormal);
                                }
                            }
                            else
                                if (!image_is_loaded)
                                {
                                    processor.Image = ImageX.FromFile(imagxpress, source_image_path, page_number);
                                    ImageUtil.ClampImageColourDepth24(processor);
                                    image_is_loaded = true;
                                }

                            // Save options come from the job and the final image, so the output
                            // format follows the job's settings rather than the source file's
                            // format.
                            var save_options = CreateJobSaveOptions(processor.Image, job, true);
                            processor.Image.Save(target_file, save_options);
                        }
                        finally
                        {
                            // The image is disposed and cleared here so that disposing the
                            // processor cannot touch an image that was already freed.
                            processor.Image?.Dispose();
                            processor.Image = null;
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
        }

        /// <summary>
        /// Applies only rotation and negation to an image the caller has already loaded, for
        /// display during scan QA. No DocumentPage exists here, so nothing is recorded and null is
        /// passed for the page. Unlike the job path, rotation here does not depend on the document
        /// action. Returns false only if an exception is thrown.
        /// </summary>
        internal static bool ApplyImageEnhancementsForScanQA(ImagXpress imagxpress, Processor processor, EnhanceProfile enhancement_profile, int page_number)
        {
            try
            {
                // A profile flagged as having no enhancements leaves the image untouched and still
                // returns true.
                if (!enhancement_profile.IsNoEnhancementProfile())
                {
                    var enhance_this_page_rotation = DocumentUtil.EnhancementAppliesToPage(enhancement_profile.RotatePagesAdvanced,
                                                                                           enhancement_profile.RotateFirstPageCount,
                                                                                           page_number);

                    if (enhance_this_page_rotation)
                        ApplyImageEnhancementRotation(enhancement_profile, imagxpress, processor, batch_page: null);

                    if (enhancement_profile.Negate)
                    {
                        if (enhancement_profile.AutoNegate)
                            ImageUtil.AutoNegateImage(processor, enhancement_profile.AutoNegateBlackThresholdPercentage.ForceConvertToDouble(60.0));
                        else
                            processor.Negate();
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
        /// Skips 1-bit images, where brightness has no grey levels to shift. Convert.ToInt16 throws
        /// OverflowException for a value outside the Int16 range; the caller's catch turns that
        /// into a false result.
        /// </summary>
        private static void AdjustPageBrightness(EnhanceProfile enhancement_profile, Processor processor, DocumentPage batch_page)
        {
            if (enhancement_profile.AdjustBrightness != 0 && processor.Image.BitsPerPixel > 1)
            {
                processor.Brightness(Convert.ToInt16(enhancement_profile.AdjustBrightness));
                batch_page.EnhancementsApplied |= ImageEnhancementTypes.AdjustBrightness;
            }
        }

        /// <summary>
        /// Decides whether a colour or grey page has few enough distinct colours to become black
        /// and white. The limit is scaled by horizontal DPI relative to 300; for example, a
        /// threshold of 256 on a 150 dpi page gives 128, so a page with 100 unique colours is
        /// reduced. A 1-bit image always returns false.
        /// </summary>
        internal static bool ShouldReducePageToBitonal(EnhanceProfile enhancement_profile, Processor processor)
        {
            if (processor.Image.BitsPerPixel > 1)
            {
                // Setting the units to inches makes HorizontalResolution a DPI value for the
                // scaling below. This changes the image's resolution units as a side effect.
                processor.Image.ResolutionUnits = GraphicsUnit.Inch;
                return processor.UniqueColors() < enhancement_profile.AutoBinariseThreshold * processor.Image.HorizontalResolution / 300;
            }

            return false;
        }

        private static void BinarisePage(EnhanceProfile enhancement_profile, Processor processor, DocumentPage batch_page)
        {
            // With ForceAll, short-circuit evaluation skips the colour count, so the resolution
            // units are left alone for that option.
            if (enhancement_profile.BinariseImage != BinariseOption.None && processor.Image.BitsPerPixel > 1)
                if (enhancement_profile.BinariseImage == BinariseOption.ForceAll || ShouldReducePageToBitonal(enhancement_profile, processor))
                {
                    // The false argument and the ReplaceColoursThenDither strategy are passed to
                    // ImageUtil.BinariseImage unchanged.
                    ImageUtil.BinariseImage(processor, false, ReduceToBitonalStrategy.ReplaceColoursThenDither);
                    batch_page.EnhancementsApplied |= ImageEnhancementTypes.BinariseImage;
                }        
        }

        /// <summary>
        /// The page record is negated together with the pixels, so page data derived from the image
        /// stays in step with it.
        /// </summary>
        private static void NegatePage(EnhanceProfile enhancement_profile, Processor processor, DocumentPage batch_page)
        {
            if (enhancement_profile.Negate)
            {
                if (enhancement_profile.AutoNegate)
                {
                    // In auto mode the image is inverted only when AutoNegateImage reports that it
                    // did so; that return value controls whether the page is marked.
                    if (ImageUtil.AutoNegateImage(processor, enhancement_profile.AutoNegateBlackThresholdPercentage.ForceConvertToDouble(60.0)))
                    {
                        batch_page.Negate();
                        batch_page.EnhancementsApplied |= ImageEnhancementTypes.NegateImage;
                    }
                }
                else
                {
                    processor.Negate();
                    batch_page.Negate();
                    batch_page.EnhancementsApplied |= ImageEnhancementTypes.NegateImage;
                }
            }
        }

        /// <summary>
        /// Fine and rough despeckle are independent, so both can run, fine first and then the
        /// median filter. With DespeckleBitonalImagesOnly set, each runs only on 1-bit images.
        /// </summary>
        private static void DespecklePage(EnhanceProfile enhancement_profile, Processor processor, DocumentPage batch_page)
        {
            if (enhancement_profile.Despeckle1)
            {
                if (!enhancement_profile.DespeckleBitonalImagesOnly || processor.Image.BitsPerPixel == 1)
                {
                    ImageUtil.DespeckleImage(processor);
                    batch_page.EnhancementsApplied |= ImageEnhancementTypes.DespeckleFine;
                }
            }

            if (enhancement_profile.Despeckle3)
            {
                if (!enhancement_profile.DespeckleBitonalImagesOnly || processor.Image.BitsPerPixel == 1)
                {
                    ImageUtil.MedianImage(processor);
                    batch_page.EnhancementsApplied |= ImageEnhancementTypes.DespeckleRough;
                }
            }
        }
        
        private static void MirrorPage(EnhanceProfile enhancement_profile, Processor processor, DocumentPage batch_page)
        {
            if (enhancement_profile.Mirror)
            {
                processor.Mirror();
                batch_page.EnhancementsApplied |= ImageEnhancementTypes.Mirror;
            }
        }

        private static void ResizePage(EnhanceProfile enhancement_profile, AppContext context, Processor processor, DocumentPage batch_page)
        {
            if (enhancement_profile.Resize)
            {
                var license = context.License;
                // A missing license is treated like a Lite license, so no resize is done without a
                // license that is explicitly not Lite.
                if (!(license?.IsLite ?? true))
                {
                    ImageUtil.ResizeImage(processor, enhancement_profile.CurrentResizeSettings());
                    batch_page.EnhancementsApplied |= ImageEnhancementTypes.ResizeImage;
                }
            }
        }

        private static void CropPageBorder(EnhanceProfile enhancement_profile, Processor processor, DocumentPage batch_page)
        {
            if (enhancement_profile.CropBorder)
            {
                // The crop type is derived from the configured pixel value, which is also passed
                // as the crop amount alongside the auto-crop minimum fill.
                ImageUtil.CropImageBorder(processor, ImageUtil.CropBorderTypeFromCropValue(enhancement_profile.CropBorderPixels),
                                          enhancement_profile.CropBorderPixels, enhancement_profile.AutoCropBorderMinimumFillPercent);
                batch_page.EnhancementsApplied |= ImageEnhancementTypes.CropBorder;
            }
        }

        /// <summary>
        /// Rotates by the fixed angle that the profile's rotation method gives for this image. An
        /// angle of 0 leaves the image alone and returns true. A rotation that reports failure
        /// returns false and leaves the page record unchanged. batch_page may be null, as in the
        /// scan QA path, in which case only the pixels are rotated.
        /// </summary>
        internal static bool ApplyImageEnhancementRotation(EnhanceProfile enhancement_profile, ImagXpress imagxpress, Processor processor, DocumentPage batch_page)
        {
            try
            {
                // determine rotation angle to apply
                var angle = ImageUtil.RotationMethodToAngle(enhancement_profile.RotationMethod, ImageUtil.GetImageInfo(processor.Image));

                if (angle != 0)
                {
                    // Rotation goes through a helper that takes both the ImagXpress control and
                    // the processor, with the extra flag passed as true.
                    var rotated = ImageUtil.RotateWithLargeImageSupport(imagxpress, processor, angle, true);

                    if (rotated)
                        batch_page?.ApplyRotation(angle);
                    else
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// True for the two profile contexts in which a document is removed or sent elsewhere
        /// instead of being kept.
        /// </summary>
        private static bool IsDeletingOrRoutingDocument(ProfileContext profile_context)
        {
            return (profile_context == ProfileContext.DeletingDocument || profile_context == ProfileContext.RoutingDocument);
        }

        /// <summary>
        /// True only on submit, when automatic rerouting of exceptions is on and exactly one target
        /// job is set. With zero or several target jobs, the document is not redirected on submit.
        /// </summary>
        private static bool IsRedirectingDocumentOnSubmit(Kfi kfi, ProfileContext profile_context)
        {
            return kfi.AutoRerouteExceptionsOnSubmit && kfi.JobsToRerouteDataExceptions.NonNull().Count == 1 && profile_context == ProfileContext.SubmittingDocument;
        }

        /// <summary>
        /// A job uses a second Kfi only when it has a Kfi at all and that Kfi's Kfi2Name is neither
        /// null nor empty.
        /// </summary>
        internal static bool JobUsesSecondKfi(UserSettings user_settings, Job job)
        {
            return KFI.KfiUtil.JobHasKfi(job) && !string.IsNullOrEmpty(KFI.KfiUtil.GetKfiForJob(user_settings, job).Kfi2Name);
        }
    }
}
