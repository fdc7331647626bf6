/*
 * Turns a route's scanned source file into the files it routes out. ApplyImageEnhancements loads
 * each page, drops blank or repeated separator pages, applies the route's image fixes and saves
 * the results into one output TIFF. If nothing was changed, it copies the source file instead.
 * ApplyImportRedactions and ApplyOutputRedactions run automatic search-and-redact, and
 * RenderOutputDocument uses the output one before it writes the final PDF, text-format, TIFF or
 * original-file output. GetRuleOutputFileExtension and GenerateRuleOutputFileName follow the same
 * branch order as the render step, so the name given to an output matches the format actually
 * written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Email;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    internal sealed partial class RouteProcessor
    {
        /// <summary>
        /// Applies rule output enhancements and creates the final output image in the route temp folder.
        /// </summary>
        private static bool ApplyImageEnhancements(Route route, string source_file_path, string output_file_path,
            ref bool enhanced_image, ref bool dpi_needs_reducing,
            DocumentBatch document_batch, OcrUtil_Class ocr_util)
        {
            // Set once per loop pass and used by the blank-page, rotation and separator steps to
            // update the batch's page record for the current page.
            ProcessingInfo.DocumentPage document_page = null;

            try
            {
                // Both ref flags are reset on entry, so callers never see values left over from an
                // earlier file; if an exception escapes, they keep whatever the loop had set
                // before it.
                dpi_needs_reducing = false;
                enhanced_image = false;

                // excess_separator_pages counts pages removed as repeat separators, and
                // separator_page_triggered is passed by ref so IsDuplicateSeparatorPage can carry
                // its state from one page to the next.
                bool separator_page_triggered = false;
                int excess_separator_pages = 0;

                // Apply general enhancements
                //-----------------------------------

                var jpeg_save_options_check = new SaveOptionsJpeg();

                // The luminance and chrominance of a freshly built SaveOptionsJpeg are passed as
                // the library defaults, alongside the route, so the whole per-page loop can be
                // skipped when the route asks for nothing.
                bool have_any_enhancements = EnhancementsConfigured(route,
                    jpeg_save_options_check.Luminance,
                    jpeg_save_options_check.Chrominance);

                if (have_any_enhancements)
                {
                    // The ImagXpress control and the Processor built on it live for the whole page
                    // loop and are disposed together once every page has been handled.
                    using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl())
                    {
                        using (var ip = new Processor(imagxpress))
                        {
                            MireTo.DebugMessage("Image Enhancement Commencing");

                            // The page count comes from the image library, not from the batch, so
                            // the loop covers every page physically in the file.
                            int page_count_lib = ImageUtil.GetPageCount(source_file_path, imagxpress);

                            // Built once before the loop and looked up by the 1-based page number
                            // i, so each file page is paired with the page record of the same
                            // number.
                            PageCollection pages = new PageCollection(document_batch.Pages);

                            // Pages are numbered from 1, matching the indexes that
                            // ImageX.FromFile, IsLargeImageInFile and
                            // DocumentUtil.EnhancementAppliesToPage take.
                            for (int i = 1; i <= page_count_lib; i++)
                            {
                                ImageX imx = null;
                                // Each page owns its own ImageX; the finally block disposes it
                                // even when the page is skipped with continue or a step throws.
                                try
                                {
                                    document_page = pages[i];
                                    // Large images are not loaded up front: the blank test below
                                    // reads them straight from the file, so a page that turns out
                                    // blank is never fully loaded.
                                    bool is_large_image_file = ImageUtil.IsLargeImageInFile(source_file_path, i);
                                    if (!is_large_image_file)
                                    {
                                        // Normal-size pages are loaded into the processor at once,
                                        // and an invalid resolution is corrected before any test
                                        // or enhancement uses it.
                                        imx = ImageX.FromFile(imagxpress, source_file_path, i);
                                        ImageUtil.TransferImageToProcessor(imx, ip);
                                        ImageUtil.FixInvalidResolution(ip.Image);
                                    }


                                    // IF to process blank page check.
                                    //-------------------------------------------------------

                                    if (route.DeleteBlankPages)
                                    {
                                        // The blank test uses the area percentages as a SizeD
                                        // together with the white-percent threshold; for large
                                        // images it reads from the file at page i, and for others
                                        // it reads the image already loaded.
                                        bool blank_page;
                                        if (is_large_image_file)
                                        {
                                            var black_page_size = new PriraTor.Drawing.SizeD(route.BlankPageHorizontalAreaPercent,
                                                route.BlankPageVerticalAreaPercent);
                                            blank_page = ImageUtil.FilePageIsBlank(imagxpress, source_file_path, i, black_page_size,
                                                route.BlankPageWhitePercent, document_page,
                                                route.ImproveBlankColouredPageDeletion);
                                        }
                                        else
                                        {
                                            var black_page_size = new PriraTor.Drawing.SizeD(route.BlankPageHorizontalAreaPercent,
                                                route.BlankPageVerticalAreaPercent);
                                            blank_page = ImageUtil.ImageIsBlank(imagxpress, imx,
                                                black_page_size,
                                                route.BlankPageWhitePercent, document_page,
                                                route.ImproveBlankColouredPageDeletion);
                                        }

                                        if (blank_page)
                                        {
                                            // Removing a page counts as an enhancement, which
                                            // stops the source copy at the end from replacing the
                                            // output and bringing the deleted page back.
                                            enhanced_image = true;
                                            // continue skips every later step and the Save, so a
                                            // blank page never reaches the output file.
                                            document_batch.Pages.Remove(document_page);
                                            continue;
                                        }
                                    }

                                    // A large page that survived the blank test is loaded now, so
                                    // every later step can work on ip and imx whatever the page
                                    // size.
                                    if (is_large_image_file)
                                    {
                                        imx = ImageX.FromFile(imagxpress, source_file_path, i);
                                        ImageUtil.TransferImageToProcessor(imx, ip);
                                        ImageUtil.FixInvalidResolution(ip.Image);
                                    }


                                    // Resize the image
                                    //-----------------
                                    if (route.ResizeImages && !string.IsNullOrEmpty(route.ResizeImagesUsingValue))
                                    {
                                        // Resizing only happens when the route enables it and also
                                        // gives a non-empty value; ResizeSettingsFromString turns
                                        // that value into the settings used.
                                        ImageUtil.ResizeImage(ip, ImageUtil.ResizeSettingsFromString(route.ResizeImagesUsingValue));
                                        enhanced_image = true;
                                    }


                                    // Rotate the image
                                    //-----------------
                                    bool rotate_page = DocumentUtil.EnhancementAppliesToPage(route.RotatePagesRange,
                                        route.RotateFirstPageCount, i);
                                    // rotate_page is true only for pages inside the route's rotate
                                    // range or first-page count; the OCR auto-rotate step further
                                    // down checks the same flag.
                                    if (rotate_page)
                                    {
                                        // The route's rotation method and the page's image info
                                        // give a fixed angle; an angle of zero leaves the page
                                        // alone and does not mark the image as enhanced.
                                        decimal rotation_angle = ImageUtil.RotationMethodToAngle(route.RotationMethod,
                                            ImageUtil.GetImageInfo(imx));
                                        if (rotation_angle != decimal.Zero)
                                        {
                                            // The pixels are turned in the processor, and the same
                                            // angle is stored on the page record so the batch's
                                            // record agrees with the saved image.
                                            ip.Rotate((double)rotation_angle);
                                            document_page.ApplyRotation(rotation_angle);
                                            enhanced_image = true;
                                        }
                                    }


                                    // Darken the image
                                    //-----------------
                                    if (route.DarkenImage)
                                    {
                                        // Diffuse is the operation the route's darken option uses.
                                        ip.Diffuse();
                                        enhanced_image = true;
                                    }


                                    // IF to process the separator page
                                    //---------------------------------
                                    if (route.SeparatorType == 1 && route.RemoveExtraSeparators)
                                    {
                                        //---------------------------
                                        using (var imx_separator = imx.Copy())
                                        {
                                            // Only used when the separator type is 1 and extra
                                            // separators are to be removed; the test runs on a
                                            // disposable copy of imx, so the page being processed
                                            // is not changed by it.
                                            if (ImageUtil.IsDuplicateSeparatorPage(imx_separator, true, i,
                                                route.SeparatorPageWhitePercent / 100,
                                                100,
                                                0,
                                                true, route.SeparatorPageWhitePercent / 100 < 50, document_page, imagxpress,
                                                true, ref separator_page_triggered))
                                            {
                                                // A duplicate separator is dropped from both the
                                                // batch and the output file, in the same way as a
                                                // blank page.
                                                excess_separator_pages++;
                                                enhanced_image = true;
                                                document_batch.Pages.Remove(document_page);
                                                continue;
                                            }
                                        }
                                    }
                                    //---------------------------


                                    // Crop the image border
                                    //----------------------
                                    if (route.CropBorder)
                                    {
                                        // The crop type is worked out from the configured pixel
                                        // value, and the same value, with the auto-crop minimum
                                        // fill percent, is passed on to the crop.
                                        CropBorderTypes cb_type =
                                            ImageUtil.CropBorderTypeFromCropValue(route.CropBorderPixels);
                                        ImageUtil.CropImageBorder(ip, cb_type, route.CropBorderPixels,
                                            route.AutoCropBorderMinimumFillPercent);
                                        //---------------------
                                        enhanced_image = true;
                                    }


                                    // Deskew the image
                                    // ! Image Deskewing MUST be done post border removal !
                                    //-------------------

                                    if (route.DeskewType != 0)
                                    {
                                        // A DeskewType of zero means no deskew; FixedLines also
                                        // turns on distortion correction.
                                        using (var img_procr = new ImageProcessor_Class(imagxpress))
                                        {
                                            bool distort_correct_enabled = route.DeskewType == DeskewTypes.FixedLines;
                                            // DeskewImage takes imx by ref, so it starts from the
                                            // processor's current image and may hand back another
                                            // image, which is then loaded into the processor
                                            // again.
                                            imx = ip.Image;
                                            ImageUtil.DeskewImage(ref imx, distort_correct_enabled, img_procr);
                                            ImageUtil.TransferImageToProcessor(imx, ip);
                                            enhanced_image = true;
                                        }
                                    }

                                    //-------------------


                                    // Despeckle the image
                                    //----------------------
                                    if (!route.DespeckleBitonalImagesOnly || ImageUtil.IsBitonalImage(ip.Image))
                                    {
                                        // Despeckle Method 1
                                        if (route.Despeckle1)
                                        {
                                            // When DespeckleBitonalImagesOnly is off, both methods
                                            // may run on any page; when it is on, they run only if
                                            // the processor's image is bitonal. Method 3 also
                                            // needs imx itself to be bitonal.
                                            ImageUtil.DespeckleImage(ip);
                                            enhanced_image = true;
                                        }

                                        // Despeckle Method 3
                                        if (route.Despeckle3 && ImageUtil.IsBitonalImage(imx))
                                        {
                                            ImageUtil.MedianImage(ip);
                                            enhanced_image = true;
                                        }
                                    }



                                    //----------------------

                                    // Change the resolution to required value
                                    //----------------------------------------
                                    if (ImageUtil.SetOutputResolution(ip, CreateImagingOptions(route), true))
                                    {
                                        // SetOutputResolution returns true only when it changed
                                        // the resolution, so an image that already has the target
                                        // density does not count as enhanced.
                                        enhanced_image = true;
                                    }

                                    //----------------------------------------


                                    // Remember if resolution change needed

                                    if (route.OutputDensityH != 0 && route.OutputDensityV != 0)
                                    {
                                        // Only checked when both output densities are non-zero.
                                        // The flag is ORed across pages, so one mismatched page is
                                        // enough: for a 200 by 200 route and a 300 by 300 page it
                                        // becomes true and stays true.
                                        var image_info = ImageUtil.GetImageInfo(imx);
                                        dpi_needs_reducing = dpi_needs_reducing
                                                             || route.OutputDensityH != image_info.ResolutionX ||
                                                             route.OutputDensityV != image_info.ResolutionY;
                                    }
                                    //----------------------------------------




                                    // Auto Rotate via OCR
                                    //-------------------
                                    if (route.RotationMethod == RotationMethods.OCR && rotate_page)
                                    {
                                        // The angle from the OCR library is negated before use; a
                                        // reported 90 turns the page by -90 so it is upright
                                        // again.
                                        double ocr_rotation =
                                            -ocr_util.GetImageRotation(ApplicationInstance.OcrLibFolder,
                                                imagxpress,
                                                imx,
                                                route.UseAutoRotateEnhanced);

                                        // A zero angle means the page is already upright, so there
                                        // is no rotation and no change to the page record.
                                        if (ocr_rotation != 0.0)
                                        {
                                            enhanced_image = true;
                                            ip.Rotate(ocr_rotation);
                                            document_page.ApplyRotation(ocr_rotation);
                                        }
                                    }



                                    //-------------------
                                    //===========================================

                                    // Create save options for the page

                                    var sjo = new SaveOptions();
                                    // Group 4 multi-page TIFF is the starting point;
                                    // SetImageCompression can then change the compression to fit
                                    // the page's image and whether the OCR engine is OmniPage.
                                    sjo.Format = ImageXFormat.Tiff;
                                    sjo.Tiff.Compression = Compression.Group4;
                                    sjo.Tiff.MultiPage = true;
                                    // The JPEG quality values come from the route, so they apply
                                    // whenever the chosen compression uses JPEG.
                                    sjo.Jpeg.Luminance = route.JpegLuminance;
                                    sjo.Jpeg.Chrominance = route.JpegChrominance;
                                    // The route's OCR engine setting is first turned into a valid
                                    // engine, and only whether it is OmniPage affects compression.
                                    var ocr_engine = Ocr.GetValidOcrEngine(route.OcrEngine);
                                    ImageUtil.SetImageCompression(imx, CreateImagingOptions(route),
                                        Ocr.IsOmniPageOcrEngine(ocr_engine), sjo);


                                    //---------------------


                                    // Save processed page as the enhanced image
                                    //--------------------------------


                                    MireTo.DebugMessage(
                                        "Saving enhanced image for page number " + i, MessageSeverity.InfoDetail);

                                    // Every page that gets this far is saved to the same
                                    // output_file_path with MultiPage set; pages dropped earlier
                                    // skip this call.
                                    imx.Save(output_file_path, sjo);



                                    //-------------------------------
                                }
                                finally
                                {
                                    // imx is cleared after disposal, so the next page starts with
                                    // no image left from this one.
                                    if (imx != null)
                                    {
                                        imx.Dispose();
                                        imx = null;
                                    }
                                }
                            }


                            MireTo.DebugMessage("Image Enhancement Completed");
                            MireTo.DebugMemoryUsage();
                        }
                    }
                }
                else
                {
                    // With no enhancements configured, the loop never runs and enhanced_image
                    // stays false, so the source is copied below.
                    MireTo.DebugMessage("No enhancements to apply");

                    enhanced_image = false;
                }

                if (!enhanced_image)
                {
                    // Runs whenever no page step changed anything, whether or not the loop ran, so
                    // output_file_path always ends up with a file after a normal return.
                    FileSystemUtil.CopyFileOverDeprecated(source_file_path, output_file_path, false,
                        false);
                    MireTo.DebugMessage("Duplicated original image as enhanced image");
                }

                // true only means no exception was thrown; whether anything changed is reported
                // through enhanced_image.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from loading, processing or saving is logged and turned into a
                // false result, not passed on.
                MireTo.DebugError(ex);
                return false;
            }
        }
        
        /// <summary>
        /// Runs import-time search-and-redact on file_path and stores each page's result on the
        /// batch page with the same number; any exception from the redaction call reaches the
        /// caller.
        /// </summary>
        private static bool ApplyImportRedactions(Route route, DocumentBatch batch, string file_path,
            int page_count, GalmeVik.Common.IProgressManager progress_manager, IWin32Window owner, AppContext context,
            out bool modified_file)
        {
            // Only import options need this - as the file paths are still the source files (i.e. enhanced images are generated after)
            var options = new AutomaticRedactionOptions
            {
                BrandAnnotations = true,
                AllowBrandingInColour = true,
                ExtractPdfText = route.ExtractPdfText,
                OcrLanguage = route.OcrLanguage,
                ImageOptions = CreateImagingOptions(route)
            };

            // Apply Automatic Redactions to output file
            //-------------------------------------------------
            DocumentRedactionResult documentRedactionResult = SearchAndRedactUtil.ApplyAutomaticRedactions(
                    RedactTriggers.ImportPage,
                    route.ImportRedactWordSearches,
                    file_path,
                    page_count,
                    options,
                    progress_manager,
                    owner,
                    context
            );
            // Each page result is stored by its own PageNumber, so pages with no result keep their
            // earlier RedactionResult.
            foreach (var pageRedactionResult in documentRedactionResult.Pages)
            {
                batch.Pages[pageRedactionResult.PageNumber].RedactionResult = pageRedactionResult;
            }


            // The file counts as changed only when at least one snippet was redacted; a successful
            // run that finds nothing leaves modified_file false.
            modified_file = documentRedactionResult.RedactedSnippetsCount > 0;
            return documentRedactionResult.Succeeded;
        }

        /// <summary>
        /// Redacts a copy of file_path and writes it back only when something was redacted,
        /// returning success or failure with a message instead of throwing.
        /// </summary>
        private static (bool Success, string ErrorMessage) ApplyOutputRedactions(Route route,
            RouteRule rule,
            string file_path,
            GalmeVik.Common.IProgressManager progress_manager, IWin32Window owner, AppContext context)
        {
            // All redaction work happens on a temp copy, so a failed or partial redaction never
            // leaves file_path half changed.
            string temp_file_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
            try
            {
                if (FileSystemUtil.CopyFileOver(file_path, temp_file_path, false, false) != FileSystemResult.Success)
                {
                    return (false, "Copy source file to temporary file failed.");
                }

                // The page count is read from the temp copy, which is the file the redaction works
                // on.
                int page_count = ImageUtil.GetPageCount(temp_file_path);

                var options = new AutomaticRedactionOptions
                {
                    BrandAnnotations = true,
                    AllowBrandingInColour = true,
                    ExtractPdfText = route.ExtractPdfText,
                    OcrLanguage = route.OcrLanguage,
                    ImageOptions = CreateImagingOptions(route),
                };

                // Output redaction uses the rule's word searches, while import redaction uses the
                // route's.
                DocumentRedactionResult documentRedactionResult = SearchAndRedactUtil.ApplyAutomaticRedactions(
                    RedactTriggers.OutputDocument,
                    rule.OutputRedactWordSearches,
                    temp_file_path,
                    page_count,
                    options,
                    progress_manager,
                    owner,
                    context
                );

                // A failed redaction returns at once; the finally block still deletes the temp
                // copy and file_path is left as it was.
                if (!documentRedactionResult.Succeeded)
                {
                    return (false, documentRedactionResult.ErrorMessage);
                }

                // The copy back is skipped when nothing was redacted, so an unchanged file is
                // never rewritten.
                if (documentRedactionResult.RedactedSnippetsCount > 0 &&
                    FileSystemUtil.CopyFileOver(temp_file_path, file_path, false, false) !=
                    FileSystemResult.Success)
                {
                    return (false, "Overwrite source file with redacted file failed.");
                }

                // A null message means success; callers read ErrorMessage only when Success is
                // false.
                return (true, null);
            }
            catch (Exception ex)
            {
                // Exceptions become a failed result carrying the exception message, so
                // RenderOutputDocument can report them through its own error text.
                MireTo.DebugError(ex);
                return (false, ex.Message);
            }
            finally
            {
                // Runs on every path, including early returns, so no temp copy is left behind.
                FileUtil.SafeDelete(temp_file_path);
            }
        }
        /// <summary>
        /// Writes the prepared route output file out to the documents route hot folder.
        /// </summary>
        private static bool RenderOutputDocument(string source_file_path, string target_file_path,
            Route route, RouteRule rule_settings, RouteImageOptions route_options, PdfProperties pdf_document_properties,
            AppContext context, DocumentBatch document_batch, IWin32Window owner, GalmeVik.Common.IProgressManager progress_manager,
            out OutputDocument document_info, out string error_message)
        {
            // Both out values are given defaults at once, so every return, including the exception
            // path, leaves them set.
            document_info = new OutputDocument();
            error_message = "";

            try
            {
                MireTo.DebugMessage("Starting RenderOutputDocument");


                // Once the discard-first-page step below fails, success is false, which skips the
                // whole output stage and becomes the return value.
                bool success = true;


                // Step 0 - Reduce document density

                if (route_options.DpiNeedsReducing)
                {
                    // Output of the original file writes the import file as it is, so changing the
                    // working image's DPI would have no effect there.
                    if (rule_settings.OutputOriginalDocumentOnly || route_options.ForceOutputOriginalFile)
                    {
                        // NOTE: The original document is being output with no changes (i.e. Pass-Thru PDF isn't widely supported in all customer sites
                        // so they can disable it quite easily and just output the original document.
                        MireTo.DebugMessage("Skipping reduce image DPI - not required when outputting original import file");
                    }
                    else if (RoutingUtil.WorkflowFileSupportsImageOperations(route_options.FileAction, source_file_path))
                    {
                        // No need to reduce an original image that's getting output to PDF:
                        if (rule_settings.OutputFileType != OutputFileTypes.Pdf)
                        {
                            // DPI is reduced only for non-PDF outputs of files that support image
                            // operations; the working file is changed in place.
                            ImageUtil.ReduceImageDPI(source_file_path, CreateImagingOptions(route));
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Skipping reduce image DPI - workflow file does not support image operations");
                    }
                }

                // Step 0 - Redact the final image before the (sequence of) output and deskew occurs... otherwise these will shift the redaction!

                if (rule_settings.OutputRedactWordSearches.Any())
                {
                    // Redaction runs before the first page is discarded and before the output is
                    // built, so redacted areas stay where they were found. A redaction failure
                    // returns false at once.
                    if (RoutingUtil.WorkflowFileSupportsImageOperations(route_options.FileAction, source_file_path))
                    {
                        var success_message = ApplyOutputRedactions(route, rule_settings, source_file_path, progress_manager, owner, context);
                        if (!success_message.Success)
                        {
                            MireTo.DebugMessage("Output search and redact failed. Error = " + success_message.ErrorMessage, MessageSeverity.WarnNormal);
                            error_message = "Output search and redact failed. Error = " + success_message.ErrorMessage;
                            return false;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Skipping output search and redact - workflow file does not support image operations");
                    }
                }
                
                // Discard first page of pass-thru document -> Require this page skipped for all import copies to pass-thru document
                // ---------------------------------
                int skipped_import_page_count = 0;
                // Discarding the first page is skipped for exception rules, judged with the
                // current KFI taken from the context.
                if (route.DiscardFirstPage &&
                    !(RoutingUtil.IsExceptionRule(route, rule_settings, SettingsUtil.CurrentKfi(context))))
                {
                    if (RoutingUtil.WorkflowFileSupportsImageOperations(route_options.FileAction, source_file_path))
                    {
                        int page_count = ImageUtil.GetPageCount(source_file_path);
                        // A one-page file would be left empty by the discard, so that case is a
                        // failure, not a skip.
                        if (page_count > 1)
                        {
                            // Only 'discard first' when there's actually pages remaining!
                            using (ImagXpress imx = ImageUtil.CreateImagXpressControl())
                            {
                                
                                // Deletes page 1 from the working file itself;
                                // skipped_import_page_count then moves the PDF page mapping below
                                // by one page.
                                if (ImageUtil.DeletePages(source_file_path, 1, 1, imx))
                                {
                                    skipped_import_page_count = 1;
                                }
                                else
                                {
                                    error_message = "Failed to discard first page of document";
                                    success = false;
                                }
                            }
                        }
                        else
                        {
                            MireTo.DebugMessage("Discarding first page would leave no remaining pages", MessageSeverity.ErrorSevere);
                            error_message = "Discarding first page would leave no remaining pages";
                            success = false;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Skipping discard first page - workflow file does not support image operations");
                    }
                }
                //----------------------------------

                // Now start to generate the actual output document (pdf or tiff)
                if (success)
                {
                    // Starts from the rule's working-TIF copy option, so a TIF can be written
                    // alongside any of the output branches below; the forced-TIFF branch also sets
                    // it.
                    bool convert_to_final_tif = rule_settings.OutputCopyOfWorkingTif;
                    

                    // Output original import document file only.
                    if (rule_settings.OutputOriginalDocumentOnly || route_options.ForceOutputOriginalFile)
                    {
                        // The original import document's local copy is the file that is sent out,
                        // not the working file.
                        var document = DocumentUtil.GetOriginalDocument(document_batch);
                        OIFileInfo source_file = document.LocalCopyFile;

                        if (File.Exists(source_file.Path))
                        {
                            MireTo.DebugMessage("Copying original file to path - " + target_file_path);

                            if (!FileSystemUtil.CopyFileOverDeprecated(source_file.Path, target_file_path, false, false))
                            {
                                MireTo.DebugMessage("Copy original file failed - " + source_file.Path, MessageSeverity.ErrorSevere);
                                error_message = "Copy original file failed - " + source_file.Path;
                                success = false;
                            }
                        }
                        else
                        {
                            MireTo.DebugMessage("Missing original document " + source_file.Path, MessageSeverity.ErrorSevere);
                            error_message = "Missing original document " + source_file.Path;
                            success = false;
                        }
                    }
                    // Specified file is not eligible for image-based workflow operations, so source file better be ok
                    else if (!RoutingUtil.WorkflowFileSupportsImageOperations(route_options.FileAction, source_file_path))
                    {
                        MireTo.DebugMessage("Forcing output original document - workflow file does not support image operations");

                        // Files that cannot take image operations are copied to the target as they
                        // are, and no format conversion is tried.
                        if (!FileSystemUtil.CopyFileOverDeprecated(source_file_path, target_file_path, false, false))
                        {
                            MireTo.DebugMessage("Copy source file failed - " + source_file_path, MessageSeverity.ErrorSevere);
                            error_message = "Copy source file failed - " + source_file_path;
                            success = false;
                        }
                    }
                    // TIF-forced output option
                    else if (route.ForceTIFOnly || rule_settings.OutputFileType == OutputFileTypes.Tiff)
                    {
                        // Forced or chosen TIFF output has no render step here; the conversion
                        // below writes it.
                        convert_to_final_tif = true;
                    }
                    else
                    {
                        // PDF output options
                        if (
                            rule_settings.OutputFileType == OutputFileTypes.Pdf ||
                            rule_settings.OutputFileType == OutputFileTypes.Docx ||
                            rule_settings.OutputFileType == OutputFileTypes.Doc ||
                            rule_settings.OutputFileType == OutputFileTypes.XlsX ||
                            rule_settings.OutputFileType == OutputFileTypes.Xls ||
                            rule_settings.OutputFileType == OutputFileTypes.Rtf ||
                            rule_settings.OutputFileType == OutputFileTypes.Txt)
                        {
                            // The mapping starts after any discarded page: after the first page of
                            // a 5-page file is discarded, 4 pages are left and the range is 2 to
                            // 5, so each remaining page keeps its batch record.
                            var pdf_page_mappings_from_batch = Pdf.PageMappingsFromBatch(document_batch, Enumerable.Range(1 + skipped_import_page_count, ImageUtil.GetPageCount(source_file_path, true)));
                            //---------------------------------------------

                            var result = Pdf.RenderTiffToPdfOrTextFormat(
                                source_file_path, target_file_path,
                                GetOcrOutputType(rule_settings), 
                                rule_settings.PassThruPdfDocumentMetadata,
                                rule_settings.PassThruPdfPages,

                                Pdf.LoadRoutePdfProperties(route, rule_settings, pdf_document_properties),
                                pdf_page_mappings_from_batch, CreateImagingOptions(route),
                                
                                Ocr.CreateRouteRuleOcrOptions(route, rule_settings),
                                route.ExtractPdfText,
                                GalmeVik.PDF.Pdf.BarcodeExtraWords(context.Barcodes), owner, context, progress_manager);

                            // Page counts from the render, including pass-through pages kept as
                            // they were and pass-through pages that were changed, are given back
                            // through document_info.
                            document_info.Pdf = new OutputPdfDocument();
                            document_info.Pdf.PageCount = result.PageCount;
                            document_info.Pdf.UnmodifiedPassThruPageCount = result.FullPassThruPageCount;
                            document_info.Pdf.ModifiedPassThruPageCount = result.ModifiedPassThruPageCount;
                            success = result.Success;
                        }

                        // Only this branch builds its error text here, naming the output format
                        // that was expected.
                        if (!success)
                        {
                            MireTo.DebugMessage("Failed to render document to path " + target_file_path);
                            error_message = "Failed to render output document to format " + GetRuleOutputFileFormat(source_file_path, route, rule_settings, route_options, document_batch);
                        }
                    }



                    // Compact the final TIF, if required
                    //-----------------------------------
                    if (convert_to_final_tif)
                    {
                        MireTo.DebugMessage("Cleaning up TIF");

                        // With the working-TIF copy option on, the TIF gets a tif extension, so it
                        // sits beside the main output instead of overwriting it: Doc.pdf gives
                        // Doc.tif.
                        string TIF_save_path = target_file_path;
                        if (rule_settings.OutputCopyOfWorkingTif)
                        {
                            TIF_save_path =
                                Common.FileSystemUtil.ReplaceFileExtension(TIF_save_path, "tif");
                        }

                        // Colour pages are left uncompressed when a page was discarded or when the
                        // route asks for it. The conversion's own error_message is replaced on
                        // failure.
                        if (!ImageUtil.ConvertTiffToPriraTorTiff(source_file_path, TIF_save_path, 1, 24,
                            new Dpi(0),
                            new Dpi(0),
                            GetImageCompressionType(route),
                            skipped_import_page_count>0 || route.UseUncompressedColourPages,
                            out error_message))
                        {
                            error_message = "Compact TIF file failed - " + source_file_path;
                            success = false;
                        }
                    }
                }

                // Reached on both success and handled failure; the return value tells them apart.
                MireTo.DebugMessage("Finished RenderOutputDocument");
                return success;
            }
            catch (Exception ex)
            {
                // Errors are caught and turned into an error message prefixed with the method
                // name, so no exception reaches the caller.
                MireTo.DebugError(ex);
                error_message = "RouteProcessor.RenderOutputDocument() - " + ex.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Public wrapper: the call without ref resolves to the static overload below, which takes
        /// route_options by value, so the caller's route_options is never reassigned.
        /// </summary>
        public string GetRuleOutputFileExtension(string source_file_path, Route route_settings, RouteRule rule_settings, 
            ref RouteImageOptions route_options, DocumentBatch document_batch)
        {
            return GetRuleOutputFileExtension(source_file_path, route_settings, rule_settings, route_options,
                document_batch);
        }

        /// <summary>
        /// Returns the lowercase output extension without its dot, following the same branch order
        /// as RenderOutputDocument.
        /// </summary>
        private static string GetRuleOutputFileExtension(string source_file_path, Route route_settings, RouteRule rule_settings, 
            RouteImageOptions route_options, DocumentBatch document_batch)
        {
            // Stays empty when the rule's output type matches no case in the switch below.
            string file_ext = "";
            // The original document's SourceFile decides the extension when the original is sent
            // out; the working file path is only a fallback.
            OIFileInfo source_file = DocumentUtil.GetOriginalDocument(document_batch).SourceFile;

            // The extension rules mirror the render logic. Output-original wins over forced TIFF.
            // Files that do not support image operations always keep the original's extension,
            // whatever the rule settings are.
            if (RoutingUtil.WorkflowFileSupportsImageOperations(route_options.FileAction, source_file_path))
            {
                if (route_settings.ForceTIFOnly &&
                    !(rule_settings.OutputOriginalDocumentOnly || route_options.ForceOutputOriginalFile))
                {
                    file_ext = "tif";
                }
                else if (rule_settings.OutputOriginalDocumentOnly || route_options.ForceOutputOriginalFile)
                {
                    if (!string.IsNullOrEmpty(source_file.Path))
                    {
                        // The extension is lowercased and its leading dot removed: Scan.PDF gives
                        // pdf.
                        file_ext = Path.GetExtension(source_file.Path).TrimStart('.').ToLower();
                    }
                    else
                    {
                        // When the original has no path, the working file's extension is used;
                        // NonNull guards against a null path.
                        file_ext = Path.GetExtension(source_file_path.NonNull()).TrimStart('.').ToLower();
                    }
                }
                else
                {
                    // Each output type maps to a fixed extension; the PDF-rendered formats Doc,
                    // Docx, Xls, XlsX, Rtf and Txt each keep their own.
                    switch (rule_settings.OutputFileType)
                    {
                        case OutputFileTypes.Tiff:
                            file_ext = "tif";
                            break;
                        case OutputFileTypes.Pdf:
                            file_ext = "pdf";
                            break;
                        case OutputFileTypes.Txt:
                            file_ext = "txt";
                            break;
                        case OutputFileTypes.Rtf:
                            file_ext = "rtf";
                            break;
                        case OutputFileTypes.Doc:
                            file_ext = "doc";
                            break;
                        case OutputFileTypes.Docx:
                            file_ext = "docx";
                            break;
                        case OutputFileTypes.Xls:
                            file_ext = "xls";
                            break;
                        case OutputFileTypes.XlsX:
                            file_ext = "xlsx";
                            break;
                    }
                }
            }
            else
            {
                // Mirrors the render step's plain copy of files that cannot take image operations.
                if (!string.IsNullOrEmpty(source_file.Path))
                {
                    // This will always override any force/copy characters that this case is applicable for
                    file_ext = Path.GetExtension(source_file.Path).TrimStart('.').ToLower();
                }
                else
                {
                    file_ext = Path.GetExtension(source_file_path).TrimStart('.').ToLower();
                }
            }

            // May be empty; GenerateRuleOutputFileName still adds it after a dot.
            return file_ext;
        }

        /// <summary>
        /// Builds the output file name with its extension, choosing the base name in a fixed order
        /// and then adding any suffix.
        /// </summary>
        private static string GenerateRuleOutputFileName(string source_file_path, Route route_settings, RouteRule rule_settings,
            ReplacePlaceholderSettings replace_settings, RouteImageOptions route_options, DocumentBatch document_batch,
            string target_file_name_no_ext = "", string target_file_name_suffix = "", string target_file_name_delimiter = "")
        {
            // Exceptions are logged and then thrown again, so the caller still decides how a
            // naming failure is handled.
            try
            {
                // Despite its name, this variable ends up holding the full file name with
                // extension.
                string file_name_no_ext = "";
                string source_file_name = Path.GetFileName(source_file_path);
                // Uses the same extension logic as the render step, so the name matches the format
                // written.
                string file_ext = GetRuleOutputFileExtension(source_file_path, route_settings, rule_settings,
                    route_options, document_batch);
                // The original's SourceFile supplies the base name when the rule keeps the
                // original filename.
                OIFileInfo source_file = DocumentUtil.GetOriginalDocument(document_batch).SourceFile;

                // The original filename is kept only when the rule outputs the original document;
                // ForceOutputOriginalFile alone does not keep it.
                if (rule_settings.OutputOriginalDocumentOnly && rule_settings.RetainOriginalFilename &&
                    !string.IsNullOrEmpty(source_file.Name))
                {
                    file_name_no_ext = source_file.BaseName;
                }
                else if (!string.IsNullOrEmpty(rule_settings.BaseFileName))
                {
                    MireTo.DebugMessage("Generating rule output filename using base filename: " +
                                       rule_settings.BaseFileName, MessageSeverity.InfoDetail);
                    // Placeholders in the base filename are filled in first, and characters not
                    // allowed in file names are then removed, so the result can be used as a file
                    // name.
                    file_name_no_ext = KfiUtil.ReplacePlaceholders(
                        rule_settings.BaseFileName, replace_settings);

                    // Remove any links and force valid Windows filename
                    file_name_no_ext = PriraTor.IO.PathUtil.RemoveInvalidFilenameChars(file_name_no_ext).Trim();

                }
                else if (!string.IsNullOrEmpty(target_file_name_no_ext))
                {
                    MireTo.DebugMessage("Generating rule output filename using target filename: " +
                                       target_file_name_no_ext, MessageSeverity.InfoDetail);
                    // A caller-supplied name is used only when the rule has no base filename, and
                    // it is cleaned of invalid characters in the same way.
                    file_name_no_ext = PriraTor.IO.PathUtil.RemoveInvalidFilenameChars(target_file_name_no_ext).Trim();
                }


                // The suffix is added after any chosen base name and before the extension.
                if (!string.IsNullOrEmpty(target_file_name_suffix))
                {
                    MireTo.DebugMessage("Appending text to rule output filename: " + target_file_name_suffix, MessageSeverity.InfoDetail);
                    // The delimiter is dropped when there is no base name: with suffix p2 and
                    // delimiter _, an empty base gives p2, and base Inv gives Inv_p2.
                    target_file_name_delimiter = string.IsNullOrEmpty(file_name_no_ext)
                        ? ""
                        : target_file_name_delimiter;
                    file_name_no_ext = file_name_no_ext + target_file_name_delimiter + target_file_name_suffix;
                }

                // Any non-empty base, including one made only from the suffix, gets a dot and the
                // extension.
                if (!string.IsNullOrEmpty(file_name_no_ext))
                {
                    MireTo.DebugMessage("Using file extension on output filename: " + file_ext,
                        MessageSeverity.InfoDetail);

                    file_name_no_ext = file_name_no_ext + "." + file_ext;
                }
                else
                {
                    MireTo.DebugMessage("Generating rule output filename using source filename: " + source_file_name);
                    // With no base name of any kind, the source file's name is kept and only its
                    // extension is replaced.
                    file_name_no_ext = FileSystemUtil.ReplaceFileExtension(source_file_name, file_ext);
                }

                // Returns a file name only, with no folder part.
                return file_name_no_ext;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // throw; keeps the original stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Writes OCR text to a text file next to a backup file and returns whether the write
        /// worked.
        /// </summary>
        private static bool BackupOcrOutputText(string backup_file_path, string ocr_output_text)
        {
            try
            {
                // The text file's name is the backup path with _OCR_Output added to the name and
                // the extension changed to txt.
                string txt_output = FileSystemUtil.ReplaceFileExtension(FileSystemUtil.AppendTextToFilename(
                    backup_file_path, "_OCR_Output"), "txt");

                string writeText = ocr_output_text + "\r\n";
                // A CRLF is added to the end of the text, Encoding.UTF8 makes the file start with
                // a byte order mark, and any file already at that path is overwritten.
                File.WriteAllText(txt_output, writeText, System.Text.Encoding.UTF8);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Any failure, such as a missing folder or denied access, is logged and returned
                // as false.
                return false;
            }
        }
    }
}
