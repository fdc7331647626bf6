/*
 * Provides static helpers that read, change and write scanned page images through the ImagXpress
 * library. They cover TIFF compression choice, resolution and bit-depth clamping, cropping, deskew
 * and despeckle filters, blank and separator detection, and whole-file page work such as append,
 * insert, delete, move, split and reorder. Page-level methods change a Processor's current image
 * in place. File-level methods usually rebuild a temporary TIFF page by page and then move it over
 * the target, so a failure part way through leaves the target as it was. Legacy images are moved
 * into an ImageX, processed, and handed back as a new DIB. Many methods catch errors, log them and
 * return false, -1, 0 or an empty ImageInfo instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;

using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Logging;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Rendering;
using GalmeVik.Scanning;
using GalmeVik.Settings;

using PriraTor;
using PriraTor.Models;

using PriraTor.Drawing;
using PriraTor.Drawing.Extensions;
using PriraTor.Primitives.Extensions;
using PriraTor.Xml;

using EIO = PriraTor.IO;
using ECommon = GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;
using LoadOptions = Drarivan.ImagXpressSdk.LoadOptions;
using SaveOptions = Drarivan.ImagXpressSdk.SaveOptions;

namespace GalmeVik.Imaging
{
    /// <summary>
    /// Static helpers over ImagXpress images, processors and multi-page TIFF files. Page numbers
    /// passed to ImagXpress are 1-based throughout. Methods that own an ImagXpress control create
    /// it, unlock it and dispose it themselves.
    /// </summary>
    class ImageUtil
    {
        /// <summary>
        /// Upper bit-depth limit for ReduceBitDepth's default and for ClampImageColourDepth24. A
        /// page above it, such as 32 bpp, is brought down to 24 bpp with an optimised palette. A
        /// page at or below 24 bpp is left untouched by both.
        /// </summary>
        internal const int MAX_IMAGE_BIT_DEPTH = 24;

        /// <summary>
        /// Builds TIFF save options that reuse the source page's compression. If setting the
        /// compression throws, the page is saved uncompressed rather than failing.
        /// </summary>
        internal static Drarivan.ImagXpressSdk.SaveOptions TiffSaveOptionsFromSourceInfo(ImageInfo info)
        {
            // A new SaveOptions starts from the library defaults, and only the format, the JPEG
            // grayscale flag and the TIFF compression are changed here. The multipage flag keeps
            // its default, so a caller that wants to append pages must set it itself.
            var options = new SaveOptions();

            try
            {
                options.Format = ImageXFormat.Tiff;
                // Only 8 bpp is treated as grayscale, so a 1 bpp page keeps the colour JPEG
                // setting, which is harmless because JPEG is not used for it.
                options.Jpeg.Grayscale = (info.ImageBPP == 8);
                // The compression stored in the source page is copied as it stands, so a page
                // loaded as LZW is saved again as LZW and a Group4 page stays Group4. If the
                // assignment throws, the catch below swaps in Compression.None, and the grayscale
                // and format settings already made are kept.
                options.Tiff.Compression = info.Compression;
            }
            catch (Exception cmpres_ex) { MireTo.DebugError(cmpres_ex); options.Tiff.Compression = Compression.None; }

            // The options are returned whether or not the fallback ran, so callers always get
            // something they can save with. Only the debug log shows that the compression was
            // dropped.
            return options;
        }


        /// <summary>
        /// Uses CreateDefaultImagingOptions, where lossless and uncompressed colour are both off
        /// and packbits is not required. Tracing SetImageCompression with those values, a bitonal
        /// page gets Group4, an EXIF or lossless-JPEG page gets LZW, and every other page gets
        /// JPEG.
        /// </summary>
        internal static SaveOptions CreateImagXpressTiffSaveOptions(ImageX source_image, bool multipage)
        {
            return CreateImagXpressTiffSaveOptions(source_image, CreateDefaultImagingOptions(), multipage);
        }


        /// <summary>
        /// Convenience overload that reads the image's properties first, so compression is chosen
        /// from the page as it is now, not as it was loaded.
        /// </summary>
        internal static SaveOptions CreateImagXpressTiffSaveOptions(ImageX source_image, PriraTorImagingOptions image_options, bool multipage, bool packbits_required = false)
        {
            // Reading the info goes through GetImageInfo(ImageXData), which sets the image's
            // resolution units to inches. Calling this overload therefore also changes
            // Resolution.Units on source_image.
            return CreateImagXpressTiffSaveOptions(GetImageInfo(source_image), image_options, multipage, packbits_required);
        }


        /// <summary>
        /// This is the core builder behind the other TIFF overloads that take imaging options. It
        /// sets the format and the multipage flag and then hands the compression choice to
        /// SetImageCompression, so every one of these paths shares a single precedence order. A
        /// true multipage flag makes each save add a page to an existing file instead of starting a
        /// new one.
        /// </summary>
        internal static SaveOptions CreateImagXpressTiffSaveOptions(ImageInfo image_info, PriraTorImagingOptions image_options, bool multipage, bool packbits_required = false)
        {
            SaveOptions save_options = new SaveOptions();
            save_options.Format = ImageXFormat.Tiff;
            save_options.Tiff.MultiPage = multipage;

            // SetImageCompression catches its own errors, so these options are returned even when
            // no compression could be chosen. In that case the compression is whatever the new
            // SaveOptions held by default.
            SetImageCompression(image_info, image_options, packbits_required, save_options);

            return save_options;
        }


        /// <summary>
        /// Chooses compression from a simple setting. Bitonal pages always get Group4 whatever is
        /// asked for, because JPEG and LZW do not apply sensibly to 1 bpp data.
        /// </summary>
        internal static SaveOptions CreateImagXpressTiffSaveOptions(ImageX source_image, TiffCompressions compression, bool multipage)
        {
            SaveOptions save_options = new SaveOptions();
            save_options.Format = ImageXFormat.Tiff;
            save_options.Tiff.MultiPage = multipage;
            // Grayscale starts as false and is only switched on in the Lossy branch. An 8 bpp page
            // saved with LZW or uncompressed therefore keeps the flag off, and the flag is only
            // set on the path that picks JPEG.
            save_options.Jpeg.Grayscale = false;
            // Default for any TiffCompressions value not handled in the switch below.
            save_options.Tiff.Compression = Compression.Jpeg;

            // The bitonal test runs before the switch, so a 1 bpp page never reaches it. For
            // example, a 1 bpp page with TiffCompressions.Lossy still gets Group4, and one with
            // Uncompressed also gets Group4.
            if (IsBitonalImage(source_image))
            {
                save_options.Tiff.Compression = Compression.Group4;
            }
            else
            {
                // A value the switch does not list keeps the JPEG default set above, but unlike
                // the Lossy case it never turns on grayscale. An 8 bpp page reaching that path is
                // therefore saved as colour JPEG.
                switch (compression)
                {
                    case TiffCompressions.Lossless:
                        save_options.Tiff.Compression = Compression.Lzw;
                        break;
                    case TiffCompressions.Lossy:
                        // The grayscale flag comes from IsGrayscaleImage, which only tests for 8
                        // bpp. A 24 bpp colour page gets colour JPEG and an 8 bpp page gets a
                        // single-channel JPEG.
                        save_options.Jpeg.Grayscale = (IsGrayscaleImage(source_image));
                        save_options.Tiff.Compression = Compression.Jpeg;
                        break;
                    case TiffCompressions.Uncompressed:
                        save_options.Tiff.Compression = Compression.None;
                        break;
                }
            }

            return save_options;
        }


        /// <summary>
        /// Reads the image's current properties first, so the choice follows the page as it is
        /// about to be saved. RotateWholeDocument and ReduceImageDPI call this right after rotating
        /// or resampling a page.
        /// </summary>
        internal static void SetImageCompression(ImageX target_image, PriraTorImagingOptions image_options, bool packbits_required, SaveOptions save_options)
        {
            SetImageCompression(GetImageInfo(target_image), image_options, packbits_required, save_options);
        }


        /// <summary>
        /// Compression precedence runs as follows: bitonal gives Group4, then forced uncompressed,
        /// then LZW for EXIF, lossless-JPEG or lossless requests, then PackBits, then JPEG.
        /// Reordering these branches changes which option wins when several are set.
        /// </summary>
        internal static void SetImageCompression(ImageInfo image_info, PriraTorImagingOptions image_options, bool packbits_required, SaveOptions save_options)
        {
            // Any failure is logged and swallowed. save_options then keeps whatever compression
            // was set before the exception, which can be the default of a new SaveOptions.
            try
            {
                // Return early so none of the colour options below can override Group4 for 1 bpp
                // pages.
                if (image_info.IsBitonal)
                {
                    save_options.Tiff.Compression = Compression.Group4;
                    return;
                }

                // Uncompressed colour is tested before lossless. With both options on, a 24 bpp
                // page is saved with Compression.None and not LZW.
                if (image_options.UseUncompressedColourTIFS)
                {
                    save_options.Tiff.Compression = Compression.None;
                }
                else if (image_info.ImageFormat == ImageXFormat.Exif || image_info.ImageFormat == ImageXFormat.LosslessJpeg || image_options.UseLosslessCompression)
                {
                    save_options.Tiff.Compression = Compression.Lzw;
                }
                else if ((packbits_required))
                {
                    save_options.Tiff.Compression = Compression.PackBits;
                }
                else
                {
                    // This is the fall-through for ordinary colour and gray pages. The JPEG
                    // grayscale flag follows the info's IsGrayscale value, so a page flagged gray
                    // is encoded as a single channel.
                    save_options.Tiff.Compression = Compression.Jpeg;
                    save_options.Jpeg.Grayscale = image_info.IsGrayscale;
                }
            }
            catch (Exception cmpres_ex) { MireTo.DebugError(cmpres_ex); }
        }


        /// <summary>
        /// Disposes the viewer's image and clears the reference, so the control never holds a
        /// disposed image.
        /// </summary>
        internal static void CloseCurrentImage(ImageXView image_control)
        {
            // Both null checks let this be called on a viewer that was never given an image or was
            // already cleared. A second call on the same viewer does nothing.
            if ((!ReferenceEquals(image_control, null)) && (!ReferenceEquals(image_control.Image, null)))
            {
                image_control.Image.Dispose();
                image_control.Image = null;
            }
        }


        /// <summary>
        /// Only exactly 1 bit per pixel counts as bitonal. An 8 bpp image that happens to hold only
        /// black and white pixels is not treated as bitonal by this test or by the compression
        /// choices that use it.
        /// </summary>
        internal static bool IsBitonalImage(ImageX target_image)
        {
            return (target_image.BitsPerPixel == 1);
        }


        /// <summary>
        /// The test is on depth alone, so any 8 bpp image returns true, including an 8 bpp palette
        /// image whose entries are coloured.
        /// </summary>
        internal static bool IsGrayscaleImage(ImageX target_image)
        {
            return (target_image.BitsPerPixel == 8);
        }


        /// <summary>
        /// Reads only the file header, through a control that GetImageInfo(path, page) creates for
        /// this one call. A failed read returns an empty ImageInfo, and that empty info's
        /// IsLargeImage value is returned without any exception.
        /// </summary>
        internal static bool IsLargeImageInFile(string image_path, int page_number)
        {
            return GetImageInfo(image_path, page_number).IsLargeImage;
        }


        /// <summary>
        /// Returns the black-pixel share as 0 to 100. An image with zero width or height divides by
        /// zero here and yields NaN rather than throwing.
        /// </summary>
        internal static double GetBlackPixelPercentage(Processor processor)
        {
            // Only pixels exactly equal to RGB 0,0,0 are counted, so near-black pixels such as
            // 1,1,1 are left out. For example, 250,000 black pixels out of 1,000,000 gives 25.
            long blackPixels = processor.ColorCount(Color.FromArgb(0, 0, 0));
            // GetPixelCount widens both sides to long before multiplying, so the divisor is right
            // even for very large scans. The division itself is done in double.
            long totalPixels = GetPixelCount(processor.Image);
            return (((double)blackPixels / (double)totalPixels) * 100d);
        }


        /// <summary>
        /// All-zero DPI and JPEG quality mean "not set". Callers such as SetOutputResolution skip
        /// resizing when either DPI is 0.
        /// </summary>
        internal static PriraTorImagingOptions CreateDefaultImagingOptions()
        {
            // All flags are off, so TIFF compression built from these options follows the page
            // type alone: Group4 for bitonal, LZW for EXIF or lossless-JPEG sources, and JPEG for
            // the rest. Callers such as RotateWholeDocument start from these options and change
            // single flags.
            return new PriraTorImagingOptions()
            {
                CreatedFrom = "Default",
                UseUncompressedColourTIFS = false,
                UseLosslessCompression = false,
                PdfUseJbig2 = false,
                HorizontalDPI = 0,
                VerticalDPI = 0,
                PdfJpegQuality = 0
            };
        }


        /// <summary>
        /// Returns true as soon as any listed page falls outside a bound. A bound of 0 means "no
        /// limit", and page numbers below 1 are skipped. Scanning stops at the first page that
        /// would change.
        /// </summary>
        internal static bool ChangingImageColourDepthOrResolution(string source_file_path, int[] pages_to_check, int minimum_bit_depth, int maximum_bit_depth, Dpi minimum_resolution, Dpi maximum_resolution)
        {
            bool image_changed = false;

            // With all four bounds zero or empty, the file is never opened and false is returned
            // at once. Only when some bound is set are the pages read one header at a time.
            if ((minimum_bit_depth > 0 || maximum_bit_depth > 0) || (!minimum_resolution.IsEmpty || !maximum_resolution.IsEmpty))
            {
                // The loop condition stops at the first page found outside a bound, so later pages
                // are not read. Each page read creates and disposes its own ImagXpress control
                // through GetImageInfo(path, page).
                for (int index = 0; ((index < pages_to_check.Length) && (!image_changed)); index++)
                {
                    // Page numbers of zero or below are skipped without any error, so an array
                    // such as {0, 2, 3} checks only pages 2 and 3.
                    if (pages_to_check[index] > 0)
                    {
                        ImageInfo info = GetImageInfo(source_file_path, pages_to_check[index]);

                        // Each check only runs when its bound is non-zero and no earlier check has
                        // already fired. For example, with min 8 and max 24, a 1 bpp page fires
                        // here, and a 32 bpp page passes this check and fires at the maximum test
                        // below.
                        if (minimum_bit_depth != 0)
                        {
                            if (info.ImageBPP < minimum_bit_depth)
                            {
                                image_changed = true;
                            }
                        }

                        if ((!image_changed) && (maximum_bit_depth != 0))
                        {
                            if (info.ImageBPP > maximum_bit_depth)
                            {
                                image_changed = true;
                            }
                        }

                        // Resolution bounds are tested one axis at a time, and a zero on an axis
                        // disables that axis. For example, a minimum of 300x0 checks only
                        // ResolutionX, so a 200x200 page fires on the horizontal test alone.
                        if ((!image_changed) && (minimum_resolution.Horizontal != 0))
                        {
                            if (info.ResolutionX < minimum_resolution.Horizontal)
                            {
                                image_changed = true;
                            }
                        }

                        if ((!image_changed) && (maximum_resolution.Horizontal != 0))
                        {
                            if (info.ResolutionX > maximum_resolution.Horizontal)
                            {
                                image_changed = true;
                            }
                        }

                        if ((!image_changed) && (minimum_resolution.Vertical != 0))
                        {
                            if (info.ResolutionY < minimum_resolution.Vertical)
                            {
                                image_changed = true;
                            }
                        }

                        if ((!image_changed) && (maximum_resolution.Vertical != 0))
                        {
                            if (info.ResolutionY > maximum_resolution.Vertical)
                            {
                                image_changed = true;
                            }
                        }
                    }
                }
            }

            return image_changed;
        }


        /// <summary>
        /// Clamps each axis separately into [min, max], with 0 disabling that bound, then resamples
        /// so the physical size stays the same. For example, 300x300 dpi at 2550x3300 px with max
        /// 200 gives 200x200 dpi and 1700x2200 px.
        /// </summary>
        internal static void ChangeImageResolution(Processor processor, Dpi minimum_resolution, Dpi maximum_resolution, String description, out Dpi new_resolution, out bool image_was_modified)
        {
            // The out values are set before the try, so they hold defined values on the normal
            // return path. A page that needs no change returns with image_was_modified false and
            // new_resolution equal to the current dpi.
            image_was_modified = false;
            new_resolution = new Dpi();

            try
            {
                // GetImageInfo sets the image's units to inches while reading, so the ResolutionX
                // and ResolutionY compared below are dots per inch.
                ImageInfo info = GetImageInfo(processor.Image);

                // The current dpi is cast to int for the Dpi struct, so a page reporting 299.7 dpi
                // is logged as 299.
                Dpi current_resolution = new Dpi() { Horizontal = (int)info.ResolutionX, Vertical = (int)info.ResolutionY };
                // new_resolution starts from the current values, so an axis where neither bound
                // fires keeps its present dpi in the result.
                new_resolution = current_resolution;

                // Min is checked first, so when min is greater than max a low-resolution page is
                // raised to min and max is ignored.
                if ((minimum_resolution.Horizontal != 0) && (info.ResolutionX < minimum_resolution.Horizontal))
                {
                    new_resolution.Horizontal = minimum_resolution.Horizontal;
                }
                else if ((maximum_resolution.Horizontal != 0) && (info.ResolutionX > maximum_resolution.Horizontal))
                {
                    new_resolution.Horizontal = maximum_resolution.Horizontal;
                }

                // The vertical axis is clamped on its own. For example, a 300x600 dpi page with a
                // maximum of 300 becomes 300x300, and only its height is resampled.
                if ((minimum_resolution.Vertical != 0) && (info.ResolutionY < minimum_resolution.Vertical))
                {
                    new_resolution.Vertical = minimum_resolution.Vertical;
                }
                else if ((maximum_resolution.Vertical != 0) && (info.ResolutionY > maximum_resolution.Vertical))
                {
                    new_resolution.Vertical = maximum_resolution.Vertical;
                }

                // A resample only happens when at least one axis changed. If both axes are already
                // inside their bounds, the image is left as it is and image_was_modified stays
                // false.
                if ((new_resolution.Horizontal != info.ResolutionX) || (new_resolution.Vertical != info.ResolutionY))
                {
                    // Scale is the new dpi over the old dpi, and the width is truncated rather
                    // than rounded. ResolutionX of 0 would make this divide by zero, which is why
                    // callers run FixInvalidResolution beforehand.
                    int new_width = (int)(Math.Truncate((double)(info.ImageWidth * (new_resolution.Horizontal / info.ResolutionX))));
                    // The height uses the vertical ratio on its own. For example, a height of 2000
                    // px at 150 dpi raised to a minimum of 300 becomes 4000 px, while the width
                    // follows its own axis.
                    int new_height = (int)(Math.Truncate((double)(info.ImageHeight * (new_resolution.Vertical / info.ResolutionY))));

                    // Logging is skipped when no description is given. ReduceImageDPI passes
                    // String.Empty, so its pages are resampled without a log line per page.
                    if (!string.IsNullOrEmpty(description))
                    { MireTo.DebugMessage(String.Format("Changing {0} resolution: Current={1}x{2} dpi; New={3}x{4} dpi", description, current_resolution.Horizontal, current_resolution.Vertical, new_resolution.Horizontal, new_resolution.Vertical), MessageSeverity.InfoDetail); }

                    // Nearest-neighbour sampling keeps bitonal scans as crisp 1 bpp instead of
                    // creating grey edges.
                    processor.Resize(new Size(new_width, new_height), ResizeType.Nearest);
                    // Units must be set to inches before Dimensions, or the dpi values would be
                    // read in another unit.
                    processor.Image.Resolution.Units = GraphicsUnit.Inch;
                    processor.Image.Resolution.Precision = 0;
                    processor.Image.Resolution.Dimensions = new SizeF(new_resolution.Horizontal, new_resolution.Vertical);

                    // Only set after the resize and the dpi stamp both succeeded. If either one
                    // throws, control goes to the catch and out of the method, so a half-applied
                    // change is never reported as done.
                    image_was_modified = true;
                }
            }
            catch (Exception cmpres_ex)
            {
                // Unlike most helpers here, the error is logged and then rethrown. A failed
                // resample therefore ends the caller's page loop, and ConvertTiffToPriraTorTiff
                // turns it into a false result with the exception's message.
                MireTo.DebugError(cmpres_ex);
                throw;
            }
        }


        /// <summary>
        /// Clamps bits per pixel into [min, max], with 0 disabling a bound. Only the min branch
        /// applies when the image is below min.
        /// </summary>
        internal static void ChangeImageColourDepth(Processor processor, int minimum_bit_depth, int maximum_bit_depth, String description, out int new_bit_depth, out bool image_was_modified)
        {
            image_was_modified = false;
            new_bit_depth = 0;

            try
            {
                // Starts from the current depth, so with both bounds at 0, or with the depth
                // already inside them, the method returns without touching the image.
                new_bit_depth = processor.Image.BitsPerPixel;

                // The minimum is tested first. For example, with min 8 and max 24, a 1 bpp page
                // gets 8 from this branch, a 32 bpp page gets 24 from the else branch, and a 24
                // bpp page stays as it is.
                if ((minimum_bit_depth != 0) && (processor.Image.BitsPerPixel < minimum_bit_depth))
                {
                    new_bit_depth = minimum_bit_depth;
                }
                else if ((maximum_bit_depth != 0) && (processor.Image.BitsPerPixel > maximum_bit_depth))
                {
                    new_bit_depth = maximum_bit_depth;
                }

                if (new_bit_depth != processor.Image.BitsPerPixel)
                {
                    // As in ChangeImageResolution, an empty description turns off the log line for
                    // this page.
                    if (!string.IsNullOrEmpty(description))
                    { MireTo.DebugMessage(String.Format("Changing {0} bit depth: Current={1}; New={2}", description, processor.Image.BitsPerPixel, new_bit_depth), MessageSeverity.InfoDetail); }

                    // NOTE: Change to the target bit depth
                    PaletteType paletteType = (new_bit_depth == 8) ? PaletteType.Gray : PaletteType.Optimized;
                    // Moving to 8 bits gives a grey palette, and other depths get an optimised
                    // palette, so a target of 8 bits always produces grayscale, even from colour.
                    processor.ColorDepth(new_bit_depth, paletteType, DitherType.FloydSteinburg);

                    image_was_modified = true;
                }
            }
            catch (Exception cmpres_ex)
            {
                // Rethrown after logging. ReduceBitDepth has no catch of its own, so such a
                // failure reaches its caller after its finally block has removed the temporary
                // file.
                MireTo.DebugError(cmpres_ex);
                throw;
            }
        }


        /// <summary>
        /// Zooms so the inflated rectangle fits in the viewer, using the smaller of the two ratios
        /// so that both axes fit, then scrolls to its top-left. A zero-size rectangle returns false
        /// without changing the view.
        /// </summary>
        internal static bool ZoomToRectangle(ImageXView image_viewer, Rectangle target_view, int margin)
        {
            try
            {
                if ((target_view.Height != 0) && (target_view.Width != 0))
                {
                    image_viewer.AutoResize = AutoResizeType.All;
                    image_viewer.ScrollBars = ScrollBars.Both;
                    // Inflate grows every side by the margin, so the total width increases by 2 x
                    // margin.
                    target_view.Inflate(margin, margin);

                    // The ratios compare the viewer's client area in screen pixels with the
                    // inflated rectangle in image pixels. For example, an 800x600 client and a
                    // 400x400 area give 2.0 and 1.5. The smaller value, 1.5, is used so that the
                    // height also fits.
                    double width_ratio = (double)image_viewer.ClientRectangle.Width / (double)target_view.Width;
                    double height_ratio = (double)image_viewer.ClientRectangle.Height / (double)target_view.Height;
                    if (width_ratio > height_ratio)
                    {
                        image_viewer.ZoomFactor = height_ratio;
                    }
                    else
                    {
                        image_viewer.ZoomFactor = width_ratio;
                    }
                    // The scroll position is in zoomed pixels, so the image coordinates are
                    // multiplied by the zoom. Negative offsets produced by the margin are clamped
                    // to 0.
                    image_viewer.ScrollPosition = new Point((int)(Math.Max(0, target_view.Left) * image_viewer.ZoomFactor), (int)(Math.Max(target_view.Top, 0) * image_viewer.ZoomFactor));
                    return true;
                }
            }
            catch (Exception cmpres_ex)
            {
                // A failure in any viewer call is logged and reported as false. The zoom or scroll
                // settings made before the failure remain in effect.
                MireTo.DebugError(cmpres_ex);
            }

            return false;
        }


        /// <summary>
        /// Sets the image's resolution units to inches as a side effect, so that ResolutionX and
        /// ResolutionY are always dpi.
        /// </summary>
        private static ImageInfo GetImageInfo(ImageXData image_data)
        {
            // Only the file-based overload fills in ImagePath and PageNumber. Info built from an
            // in-memory image therefore keeps PageNumber at 0, so the PageNumber 0 failure test
            // only means something for file reads.
            ImageInfo image_info = new ImageInfo();

            image_data.Resolution.Units = GraphicsUnit.Inch;

            // The data size is cast to int for the FileSize field. All the other fields are copied
            // as the library reports them, after the units change above.
            image_info.FileSize = (int)image_data.Size;
            image_info.ImageBPP = image_data.BitsPerPixel;
            image_info.ImageFormat = image_data.Format;
            image_info.Compression = image_data.Compression;
            image_info.ResolutionX = image_data.Resolution.Dimensions.Width;
            image_info.ResolutionY = image_data.Resolution.Dimensions.Height;
            image_info.ImageHeight = image_data.Height;
            image_info.ImageWidth = image_data.Width;

            return image_info;
        }


        /// <summary>
        /// Returns an empty ImageInfo, with PageNumber 0, for a null image or null image data.
        /// Callers use PageNumber 0 to detect a load failure.
        /// </summary>
        internal static ImageInfo GetImageInfo(Drarivan.ImagXpressSdk.ImageX image)
        {
            // Both the wrapper and its ImageXData are checked, so an ImageX with no data gives the
            // empty info instead of an exception.
            if (!ReferenceEquals(image, null) && !ReferenceEquals(image.ImageXData, null))
            {
                return GetImageInfo(image.ImageXData);
            }

            return new ImageInfo();
        }


        /* ----------------------------*/
        /* Uses supplied image control */
        /* ----------------------------*/
        internal static ImageInfo GetImageInfo(Drarivan.ImagXpressSdk.ImagXpress image_control, string image_path, int page_number)
        {
            try
            {
                // QueryFile reads the header only, so this is cheap even for large pages.
                using (ImageXData image_data = ImageX.QueryFile(image_control, image_path, page_number))
                {
                    ImageInfo image_info = GetImageInfo(image_data);
                    // The path and page are only stored after the query has succeeded. A caller
                    // that asked for page 1 or later can therefore use a non-zero PageNumber as
                    // proof that the header was actually read.
                    image_info.ImagePath = image_path;
                    image_info.PageNumber = page_number;
                    return image_info;
                }
            }
            catch (Exception cmpres_ex)
            {
                // Any exception from the query, such as one for a page past the end, is logged and
                // turned into an empty ImageInfo rather than thrown.
                MireTo.DebugError(cmpres_ex);
            }

            return new ImageInfo();
        }


        /// <summary>
        /// Creates, unlocks and disposes a private control for a single header read. Callers that
        /// already hold a control, such as ReduceBitDepth and FilePageIsBlank, use the overload
        /// that takes one, so they avoid a new control for every page.
        /// </summary>
        internal static ImageInfo GetImageInfo(string image_path, int page_number)
        {
            try
            {
                using (ImagXpress image_control = new ImagXpress())
                {
                    // Every control made in this class is unlocked through LicenseUtil before its
                    // first use, both here and in CreateImagXpressControl.
                    LicenseUtil.UnlockImagXpressControl(image_control);
                    return GetImageInfo(image_control, image_path, page_number);
                }
            }
            catch (Exception cmpres_ex)
            {
                // Catches failures in creating or unlocking the control. Failures in the query
                // itself are already caught inside the overload called above.
                MireTo.DebugError(cmpres_ex);
            }

            return new ImageInfo();
        }


        /// <summary>
        /// Passes false as the last argument to FromHdib and disposes the wrapper afterwards.
        /// </summary>
        internal static ImageInfo GetImageInfo(System.IntPtr image_hdib)
        {
            try
            {
                // Start the image control and bring in the image
                using (ImagXpress image_control = new ImagXpress())
                {
                    LicenseUtil.UnlockImagXpressControl(image_control);

                    // The third argument is the same ownership flag that CopyDibToClipboard passes
                    // as own_dib. With false, the caller keeps image_hdib when temp_image is
                    // disposed at the end of this block.
                    using (var temp_image = ImageX.FromHdib(image_control, image_hdib, false))
                    {
                        // Uses the private overload, so ImagePath and PageNumber stay empty for
                        // info read from a DIB.
                        return GetImageInfo(temp_image.ImageXData);
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }

            return new ImageInfo();
        }


        /// <summary>
        /// Returns -1 on any error. With ignore_missing_file set, a missing file returns 0 instead.
        /// </summary>
        internal static int GetPageCount(string image_path, bool ignore_missing_file = false)
        {
            try
            {
                using (ImagXpress image_control = new ImagXpress())
                {
                    LicenseUtil.UnlockImagXpressControl(image_control);
                    // The control is disposed as soon as the inner call returns. The inner
                    // overload catches its own errors, so this catch mainly sees failures in
                    // creating or unlocking the control.
                    return GetPageCount(image_path, image_control, ignore_missing_file);
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return -1;       // Error
            }
        }


        /// <summary>
        /// Lets callers that already hold a control, such as SplitImagePages and ReOrderPages,
        /// count pages without creating another one.
        /// </summary>
        internal static int GetPageCount(string image_path, ImagXpress imagxpress, bool ignore_missing_file = false)
        {
            try
            {
                // The existence test only runs when asked for. Without ignore_missing_file, a
                // missing file reaches NumPages, throws, and is reported as -1. CombineImageFiles
                // asks for the 0 result on a target that may not exist yet.
                if (ignore_missing_file)
                {
                    if (!File.Exists(image_path))
                    {
                        return 0;       // No error check no file
                    }
                }

                return ImageX.NumPages(imagxpress, image_path);
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return -1;       // Error
            }
        }


        /// <summary>
        /// The caller owns the returned control and must dispose it, which every use in this class
        /// does with a using block. The two trace lines are written at log_level before and after
        /// the unlock.
        /// </summary>
        internal static ImagXpress CreateImagXpressControl(MessageSeverity log_level = MessageSeverity.InfoDetail)
        {
            MireTo.DebugMessage("Initialising ImagXpress", log_level);
            ImagXpress image_control = new ImagXpress();
            MireTo.DebugMessage("Unlocking ImagXpress", log_level);
            LicenseUtil.UnlockImagXpressControl(image_control);
            return image_control;
        }


        /// <summary>
        /// The annotation control is bound to the viewer through its window handle, so the viewer
        /// has to exist first. In PageRangeHasAnnotations the using blocks dispose the annotation
        /// control before the viewer and the viewer before the ImagXpress control.
        /// </summary>
        internal static NotateXpress CreateNotateXpresControl(ImageXView image_view_control, MessageSeverity log_level)
        {
            MireTo.DebugMessage("Initialising NotateXpress", log_level);
            NotateXpress notate_xpress_control = new NotateXpress();
            MireTo.DebugMessage("Connecting NotateXpress", log_level);
            notate_xpress_control.ClientWindow = image_view_control.Handle;
            return notate_xpress_control;
        }


        /// <summary>
        /// Widens to long before multiplying so that very large scans cannot overflow int.
        /// </summary>
        private static long GetPixelCount(ImageX image)
        {
            // For example, a 20000x30000 page gives 600,000,000, which still fits in int. A
            // 50000x50000 page gives 2,500,000,000, which is beyond int.MaxValue and is only
            // correct because both factors are already long.
            return Convert.ToInt64(image.Width) * Convert.ToInt64(image.Height);
        }


        /// <summary>
        /// Counts "near-white" as each channel in 250..255, which takes 6x6x6 = 216 ColorCount
        /// calls for non-bitonal images. Bitonal images take a single exact count.
        /// </summary>
        private static long GetWhitePixelCount(Processor processor)
        {
            // The alpha-255 white is only used for the exact count on bitonal images. The
            // non-bitonal path builds its own colours inside the loop and ignores this one.
            Color white_colour = Color.FromArgb(255, 255, 255, 255);
            // The bounds 250..255 are inclusive, giving six values per channel. They only take
            // effect for gray or colour images.
            return GetColourPixelCount(processor, white_colour, 250, 255, 250, 255, 250, 255);
        }


        /// <summary>
        /// Adds up exact-colour counts over an RGB box whose ranges include both ends. Each pixel
        /// has one colour, so it is counted at most once. The parameter named
        /// black_and_white_colour is only used for the bitonal shortcut.
        /// </summary>
        private static long GetColourPixelCount(Processor processor, Color black_and_white_colour, int red_min, int red_max, int green_min, int green_max, int blue_min, int blue_max)
        {
            long colour_pixels = 0;

            // A bitonal image holds only two colours, so one exact count of the given colour is
            // enough and the channel ranges are ignored.
            if (IsBitonalImage(processor.Image))
            {
                colour_pixels = processor.ColorCount(black_and_white_colour);
            }
            else
            {
                for (int red = red_min; red <= red_max; red++)
                {
                    for (int green = green_min; green <= green_max; green++)
                    {
                        for (int blue = blue_min; blue <= blue_max; blue++)
                        {
                            // Alpha is fixed at 255, and each call counts across the whole image.
                            // The total cost grows with the product of the three range widths.
                            colour_pixels += processor.ColorCount(Color.FromArgb(255, red, green, blue));
                        }
                    }
                }
            }

            return colour_pixels;
        }


        /// <summary>
        /// Page-half test: true when the white fraction is at least the threshold percent. Zero
        /// total pixels would give NaN, which compares false.
        /// </summary>
        private static bool IsWhitePageWhenCropping(long white_pixels, long total_pixels, double white_percentage)
        {
            // For example, 970,000 white pixels out of 1,000,000 gives 0.97. That is compared with
            // 97/100 and passes, because the test is at least.
            return (((double)white_pixels / (double)total_pixels) >= (white_percentage / 100d));
        }


        private static bool IsBlackPageWhenCropping(long white_pixels, long total_pixels, double white_percentage)
        {
            // Mirrors the white test but uses at most, so the half counts as dark when its white
            // share is small enough. For example, 20,000 white pixels out of 1,000,000 is 0.02,
            // which passes a threshold of 3. Zero total pixels gives NaN, which compares false.
            return (((double)white_pixels / (double)total_pixels) <= (white_percentage / 100d));
        }


        /// <summary>
        /// Removes a margin of one tenth of an inch, taken as the horizontal dpi / 10, from every
        /// side. For example, at 300 dpi that is 30 px per edge. The same margin is used vertically
        /// even if the vertical dpi differs.
        /// </summary>
        internal static bool TrimImageEdges(Processor processor)
        {
            try
            {
                ImageInfo image_info = GetImageInfo(processor.Image);

                int ten_percent;

                // The dpi comes from GetImageInfo and is already in inches. At 200 dpi this gives
                // 20 px, the same figure the fixed fallback below uses when the resolution is
                // unknown or zero.
                if (image_info.ResolutionX > 0)
                {
                    ten_percent = (int)Math.Truncate(image_info.ResolutionX / 10d);
                }
                else
                {
                    // 20 pixels per edge - if resolution is unknown or zero
                    ten_percent = 20;
                }

                Rectangle crop_rectangle = new Rectangle(0, 0, image_info.ImageWidth, image_info.ImageHeight);

                // Inflate with negative values shrinks each side. For example, a 2550x3300 page at
                // 300 dpi loses 30 px per edge and becomes a 2490x3240 rectangle starting at
                // 30,30.
                crop_rectangle = Rectangle.Inflate(crop_rectangle, -ten_percent, -ten_percent);

                // CropImage clips to the image and skips a result with no area, so a page too
                // small for the trim is left uncropped. Its return value is not checked, so this
                // method reports true whenever no exception escapes.
                CropImage(processor, crop_rectangle);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }


        /// <summary>
        /// Moves the legacy image into ImageX, crops it and hands the result back as a new DIB. The
        /// legacy image is replaced even when the crop does nothing.
        /// </summary>
        internal static bool CropLegacyImage(ILegacyImage legacy_image, Rectangle crop_rectangle, ImagXpress imagxpress)
        {
            try
            {
                bool image_cropped = false;

                // The ImageX returned by TransferToImageX is disposed when this block ends, after
                // FromHdib has given the legacy image a DIB of the processed result.
                using (ImageX imagex_image = legacy_image.TransferToImageX(imagxpress))
                {
                    using (Processor processor = new Processor(imagxpress, imagex_image))
                    {
                        image_cropped = ImageUtil.CropImage(processor, crop_rectangle);
                        legacy_image.FromHdib(processor.Image.ToHdib(true));
                    }
                }

                return image_cropped;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                // A failure anywhere, including in the DIB handoff back to the legacy image, is
                // logged and reported as false.
                return false;
            }
        }


        /// <summary>
        /// The crop is clipped to the image bounds. An empty rectangle, or one that does not
        /// overlap the image, leaves the image as it is and still returns true.
        /// </summary>
        internal static bool CropImage(Processor processor, Rectangle crop_rectangle)
        {
            try
            {
                // Rectangle.IsEmpty is true only when X, Y, width and height are all zero. A
                // rectangle that has a position but no size still passes this test and is then
                // dropped by the width and height test below.
                if (!crop_rectangle.IsEmpty)
                {
                    var image = processor.Image;
                    Rectangle image_rectangle = new Rectangle(0, 0, image.Width, image.Height);
                    // Intersect clips the rectangle in place. For example, a 0,0,5000,5000 crop on
                    // a 2550x3300 image becomes 0,0,2550,3300, the whole image, so Crop still runs
                    // but removes nothing.
                    crop_rectangle.Intersect(image_rectangle);

                    if ((crop_rectangle.Width > 0) && (crop_rectangle.Height > 0))
                    {
                        processor.Crop(crop_rectangle);
                    }
                }

                // True only means that no exception occurred, not that pixels were removed.
                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Negative codes select the automatic crop styles, 0 is auto-crop, and any positive value
        /// is a fixed pixel amount.
        /// </summary>
        internal static CropBorderTypes CropBorderTypeFromCropValue(int crop_value)
        {
            // Only -4 to 0 map to automatic styles. Any other value, including other negatives
            // such as -5, falls to FixedAmount.
            switch (crop_value)
            {
                case -4:
                    return CropBorderTypes.AggressiveWhite;
                case -3:
                    return CropBorderTypes.AggressiveBlack;
                case -2:
                    return CropBorderTypes.HalfPageWhite;
                case -1:
                    return CropBorderTypes.HalfPageBlack;
                case 0:
                    return CropBorderTypes.AutoCrop;
                default:
                    return CropBorderTypes.FixedAmount;
            }

        }
        /// <summary>
        /// Applies the chosen border crop. For FixedAmount, crop_amount pixels come off every side,
        /// and 0 or a negative amount does nothing.
        /// </summary>
        internal static bool CropImageBorder(Processor processor, CropBorderTypes crop_border_type, int crop_amount, decimal minimum_border_fill_percent)
        {
            try
            {
                // Starts as true, so AutoCrop and a FixedAmount of zero or less, which never
                // assign it, report success.
                bool is_ok = true;

                switch (crop_border_type)
                {
                    // Both aggressive styles first trim a tenth of an inch from every edge and
                    // then auto-crop. The trim result is kept in is_ok, but CropBorder still runs
                    // even if the trim failed.
                    case CropBorderTypes.AggressiveWhite:
                        //Crop Agressive White
                        is_ok = TrimImageEdges(processor);
                        // Converts the percentage into a 0..1 fraction for CropBorder.
                        float aggressive_white_border_fill = (float)(minimum_border_fill_percent / (decimal)(100.0));     // Should be 0.5 - 50%
                        // White uses CropType.Run and black uses CropType.Black. Apart from that,
                        // the two aggressive branches are the same.
                        processor.CropBorder(aggressive_white_border_fill, CropType.Run); //Trim lines, border and then any holes
                        break;
                    case CropBorderTypes.AggressiveBlack:
                        //Crop Agressive Black
                        is_ok = TrimImageEdges(processor);
                        float aggressive_black_border_fill = (float)(minimum_border_fill_percent / (decimal)(100.0));     // Should be 0.5 - 50%
                        processor.CropBorder(aggressive_black_border_fill, CropType.Black); //Trim lines, border and then any holes
                        break;
                    // The half-page styles return CropPageHalf's result, which is false after an
                    // error. In that case the full page has been put back into the processor.
                    case CropBorderTypes.HalfPageWhite:
                        //Crop Half Page White
                        is_ok = CropPageHalf(processor, PageHalfCropTypes.HalfPageWhite);
                        break;
                    case CropBorderTypes.HalfPageBlack:
                        //Crop Half Page Black
                        is_ok = CropPageHalf(processor, PageHalfCropTypes.HalfPageBlack);
                        break;
                    // AutoCrop ignores both crop_amount and minimum_border_fill_percent and uses
                    // fixed fill fractions chosen by bit depth.
                    case CropBorderTypes.AutoCrop:
                        float autocrop_border_fill;

                        // Bitonal pages use a higher border-fill fraction of 0.8 against 0.7 for
                        // colour pages.
                        if (IsBitonalImage(processor.Image))
                        {
                            // Set border fill higher if bitonal
                            autocrop_border_fill = 0.8f;
                        }
                        else
                        {
                            autocrop_border_fill = 0.7f;
                        }

                        // Colour and gray pages are also cropped with CropType.Black here. Only
                        // the fill fraction depends on whether the page is bitonal.
                        processor.CropBorder(autocrop_border_fill, CropType.Black);
                        break;
                    default:
                        // Crop a fixed amount
                        if (crop_amount > 0)
                        {
                            // For example, 50 px on a 1000x1400 page gives a rectangle at 50,50 of
                            // 900x1300. CropImage clips it if the amount is larger than half a
                            // side.
                            Rectangle crop_rectangle = new Rectangle(0, 0, processor.Image.Width, processor.Image.Height);
                            crop_rectangle = Rectangle.Inflate(crop_rectangle, -crop_amount, -crop_amount);
                            is_ok = CropImage(processor, crop_rectangle);
                        }
                        break;
                }

                return is_ok;
            }
            catch (ProcessorException picex) when ((picex.Result == ErrorCodes.MCROPNOTFOUND) && (crop_border_type != CropBorderTypes.FixedAmount))
            {
                MireTo.DebugMessage("Auto-cropping determined that no cropping is required", MessageSeverity.InfoDetail);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }


        /// <summary>
        /// Checks whether one half of the page is near-white, or near-black for HalfPageBlack. If
        /// so, it crops to the other half less one twelfth of an inch. Portrait pages split top and
        /// bottom, and landscape pages split left and right.
        /// </summary>
        private static bool CropPageHalf(Processor processor, PageHalfCropTypes crop_type)
        {
            try
            {
                // The half sizes use integer division, so an odd height of 3301 splits at row
                // 1650, and the test rectangle is one row shorter than the upper half.
                ImageInfo image_info = GetImageInfo(processor.Image);

                // Keeps a copy so that the half-page test crop can be undone. Ownership passes to
                // the processor, and the reference is set to null so that the finally block does
                // not dispose it twice.
                ImageX original_image = processor.Image.Copy();

                try
                {
                    Rectangle crop_rectangle, crop_rectangle2;

                    // Only a height strictly greater than the width counts as portrait, so a
                    // square page takes the landscape branch and is split left and right. The
                    // margin taken from the kept half is the vertical dpi times about one twelfth,
                    // truncated, which is roughly 25 px at 300 dpi.
                    if (image_info.ImageHeight > image_info.ImageWidth)
                    {
                        //Crop to bottom half of page
                        crop_rectangle = new Rectangle(0, (image_info.ImageHeight / 2), image_info.ImageWidth, ((image_info.ImageHeight / 2) - 1));

                        //Max crop is crop excluding 0.08333333333333333535
                        int crop_excluding_value = (int)Math.Truncate(image_info.ResolutionY * .08333333333333333);
                        //Crop to top half of page
                        crop_rectangle2 = new Rectangle(0, 0, image_info.ImageWidth, ((image_info.ImageHeight / 2) - crop_excluding_value));
                    }
                    else
                    {
                        //Crop to right half of page
                        crop_rectangle = new Rectangle((image_info.ImageWidth / 2), 0, ((image_info.ImageWidth / 2) - 1), image_info.ImageHeight);

                        //Max crop is crop excluding 0.08333333333333333535
                        int crop_excluding_value = (int)Math.Truncate(image_info.ResolutionY * .08333333333333333);
                        //Crop to left half of page
                        crop_rectangle2 = new Rectangle(0, 0, ((image_info.ImageWidth / 2) - crop_excluding_value), image_info.ImageHeight);
                    }

                    // The test crop changes the processor's image in place, so the white count
                    // below measures only the candidate half. Its return value is not checked.
                    CropImage(processor, crop_rectangle);

                    /* Reject pages that don't look suitable to crop */
                    long white_pixels = GetWhitePixelCount(processor);
                    // The pixel count of the cropped half is the denominator for both the 97
                    // percent and 3 percent tests.
                    long total_pixels = GetPixelCount(processor.Image);

                    if (total_pixels > 0)
                    {
                        // Restores the full page before applying the real crop, because the test
                        // crop above has already cut the image down.
                        TransferImageToProcessor(original_image, processor);
                        original_image = null;

                        switch (crop_type)
                        {
                            case PageHalfCropTypes.HalfPageWhite:
                                // For example, if 97 percent or more of the tested half is
                                // near-white, that half is treated as empty and the other half,
                                // less the margin, is kept.
                                if (IsWhitePageWhenCropping(white_pixels, total_pixels, 97))
                                {
                                    // The result of this crop is not checked, and true is returned
                                    // whether or not the crop ran.
                                    CropImage(processor, crop_rectangle2);
                                }
                                break;
                            case PageHalfCropTypes.HalfPageBlack:
                                // For HalfPageBlack, the half counts as black when at most 3% of
                                // it is white.
                                if (IsBlackPageWhenCropping(white_pixels, total_pixels, 3))
                                {
                                    CropImage(processor, crop_rectangle2);
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    return true;
                }
                catch (Exception cmpres_ex)
                {
                    MireTo.DebugError(cmpres_ex);
                    // On error the original page is put back, so the caller never sees the
                    // half-cropped test image.
                    TransferImageToProcessor(original_image, processor);
                    original_image = null;
                }
                finally
                {
                    DisposeImage(ref original_image);
                }
            }
            catch (Exception cmpres_ex)
            {
                // Reached if reading the info or copying the image fails. No crop has been applied
                // to the processor's image at that point.
                MireTo.DebugError(cmpres_ex);
            }

            // Also reached after the inner catch has put the full page back, so a restored page
            // still reports false.
            return false;
        }


        internal static void RotateImage(Processor processor, int rotation_angle)
        {
            // Zero is skipped, so an unrotated page never goes through the library's rotate at
            // all. Any other angle, including 360, is passed on as it stands.
            if (rotation_angle != 0)
            {
                processor.Rotate(rotation_angle);
            }
        }


        /// <summary>
        /// True for angles within 10 degrees of a multiple of 90, excluding exact multiples. For
        /// example, 5 and 85 give true, while 45 and 90 give false. Callers use this to redraw a
        /// background for these angles.
        /// </summary>
        internal static Boolean RotationAngleRequiresBackgroundRedraw(decimal rotation_angle)
        {
            // The remainder keeps the sign of the dividend, so Abs folds negatives. For example,
            // -85 % 90 is -85, which gives 85 and true, and 450 % 90 is 0, which gives false.
            rotation_angle = Math.Abs(rotation_angle % 90);

            return ((rotation_angle > 0) && ((rotation_angle < 10) || (rotation_angle > 80)));
        }


        /// <summary>
        /// True when the angle modulo 180 lies strictly between 45 and 135. For example, 90 and
        /// -100 give true, while 30 and 180 give false.
        /// </summary>
        internal static Boolean RotateSwapsHeightAndWidth(decimal rotation_angle)
        {
            // For example, 270 % 180 is 90, which gives true. An angle of -45 gives 45, which is
            // not strictly greater than 45, so it gives false.
            rotation_angle = Math.Abs(rotation_angle % 180);

            return ((rotation_angle > 45) && (rotation_angle < 135));
        }


        /// <summary>
        /// Like AppendToTif, but fails when the target does not exist rather than simply moving the
        /// source into place.
        /// </summary>
        internal static bool AppendToTifStrict(string source_tif_path, string target_tif_path, bool prepend_tif, bool suppress_dialogs)
        {
            // Checked here because AppendToTif would otherwise move the source over the missing
            // path. The same text is either only logged or also shown, depending on
            // suppress_dialogs.
            if (!File.Exists(target_tif_path))
            {
                if (suppress_dialogs)
                {
                    MireTo.DebugMessage((prepend_tif ? "Prepend" : "Append") + " to TIF failed, the destination file does not exist.", MessageSeverity.WarnNormal);
                }
                else
                {
                    MireTo.LogWarningAndShowUser((prepend_tif ? "Prepend" : "Append") + " to TIF failed, the destination file does not exist.", (prepend_tif ? "Prepend" : "Append") + " to TIF failed", MessageSeverity.ErrorSevere);
                }

                return false;
            }

            return AppendToTif(source_tif_path, target_tif_path, prepend_tif, suppress_dialogs);
        }


        /// <summary>
        /// Builds the result in a temporary copy and then moves it over the target, so a failure
        /// leaves the target untouched. If the target is missing, the source file itself is moved
        /// to the target.
        /// </summary>
        internal static bool AppendToTif(string source_tif_path, string target_tif_path, bool prepend_tif, bool suppress_dialogs)
        {
            bool success = false;
            string error = "";
            string result_path = "";

            try
            {
                MireTo.DebugMessage("Appending pages to existing TIF", MessageSeverity.InfoDetail);

                if (File.Exists(target_tif_path))
                {
                    // The combined file is built at a new path in the application's temp folder,
                    // so the real target is only replaced by the single move further down.
                    result_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

                    // Prepending is done by appending the target's pages onto a copy of the
                    // source. The paths are swapped back afterwards so that the move and the
                    // messages use the real target.
                    if (prepend_tif) { CommonFunctions.Swap(ref source_tif_path, ref target_tif_path); }

                    MireTo.DebugMessage($"Copying target TIF '{target_tif_path}' to '{result_path}'", MessageSeverity.InfoDetail);

                    // Overwrites any file already at the temporary path. After the swap for
                    // prepending, the file copied here is the source, and the target's pages are
                    // then appended to that copy.
                    File.Copy(target_tif_path, result_path, true);

                    // For example, prepending a 2-page source to a 5-page target copies the source
                    // and appends the target's 5 pages after it. The result has 7 pages with the
                    // source pages first.
                    AppendPagesToTif(source_tif_path, result_path);

                    if (prepend_tif) { CommonFunctions.Swap(ref source_tif_path, ref target_tif_path); }
                }
                else
                {
                    // With no target, the source file itself becomes the result and is moved, so
                    // it no longer exists at its old path afterwards.
                    result_path = source_tif_path;
                }

                // MoveFileOver reports failure by returning false rather than throwing, and that
                // case is handled in the else branch below.
                if (FileSystemUtil.MoveFileOver(result_path, target_tif_path))
                {
                    success = true;
                }
                else
                {
                    // The in-use test only chooses the wording of the message. Both branches leave
                    // success false and the target as it was.
                    if (FileSystemUtil.FileIsInUse(target_tif_path))
                    {
                        error = $"Failed to replace the TIF '{target_tif_path}' as it is already open in another application. Please close the document before trying again";
                    }
                    else
                    {
                        error = $"Failed to replace the TIF '{target_tif_path}'. Please check that the file is not open in another application and that you have permissions to edit this file.";
                    }

                    success = false;
                }
            }
            catch (Exception cmpres_ex)
            {
                // The exception is passed to the application's error handling, then logged. Its
                // message becomes the error text added to the dialog below.
                ApplicationInstance.Errors.ProcessException(cmpres_ex);
                MireTo.DebugError(cmpres_ex);
                error = cmpres_ex.Message;
                success = false;
            }
            finally
            {
                // Deletes the temporary result unless it is the source file, which happens only in
                // the missing-target case where the source has already been moved.
                if (!EIO.PathUtil.AreEqual(result_path, source_tif_path))
                {
                    EIO.FileUtil.SafeDelete(result_path);
                }
            }

            if (!success)
            {
                // With dialogs suppressed, only a warning is logged. Otherwise any error detail is
                // added after a blank line and the message is shown to the user.
                if (suppress_dialogs)
                {
                    MireTo.DebugMessage((prepend_tif ? "Prepend" : "Append") + " to TIF failed, the destination file has not been altered.", MessageSeverity.WarnNormal);
                }
                else
                {
                    if (!string.IsNullOrEmpty(error))
                    {
                        error = "\n\n" + error;
                    }

                    MireTo.LogWarningAndShowUser((prepend_tif ? "Prepend" : "Append") + " to TIF failed, the destination file has not been altered." + error, (prepend_tif ? "Prepend" : "Append") + " to TIF failed", MessageSeverity.ErrorSevere);
                }
            }

            return success;
        }


        /// <summary>
        /// Copies the first file to the target and appends the rest in order, stopping at the first
        /// failure. Nothing is logged on that failure because dialogs are suppressed.
        /// </summary>
        internal static bool CombineTifFiles(IEnumerable<string> source_files, string target_file)
        {
            try
            {
                // A null input is treated as an empty list, which leads to the nothing-to-combine
                // branch and false.
                var file_paths = source_files?.ToList() ?? new List<string>();

                if (file_paths.Count > 0)
                {
                    // The target folder is created and any old target removed first, so the copy
                    // below starts a fresh file.
                    EIO.DirectoryUtil.Create(Path.GetDirectoryName(target_file));
                    EIO.FileUtil.SafeDelete(target_file);

                    ECommon.FileSystemUtil.CopyFileOver(source_files.First(), target_file);

                    for (int index = 1; index < file_paths.Count; index++)
                    {
                        // Each further file is appended through AppendToTif with prepend off and
                        // dialogs suppressed. That builds a temporary copy and moves it over the
                        // target every time, so for inputs A, B and C the target holds A, then
                        // A+B, then A+B+C.
                        bool ok = AppendToTif(file_paths[index], target_file, false, true);

                        if (!ok)
                        {
                            // Files appended before the failure stay in the target. The file is
                            // not rolled back to the first input.
                            return false;
                        }
                    }

                    return true;
                }
                else
                {
                    MireTo.DebugMessage("No TIF paths provided - so nothing to combine", MessageSeverity.WarnNormal);
                    return false;
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Throws on any failure, and callers such as AppendToTif catch it. Every page from 1 to
        /// the source's NumPages is inserted in one call, using a control that is disposed at the
        /// end.
        /// </summary>
        internal static void AppendPagesToTif(string source_tif_path, string target_tif_path)
        {
            using (ImagXpress controller = CreateImagXpressControl(MessageSeverity.InfoDetail))
            {
                int page_count = ImageX.NumPages(controller, source_tif_path);

                MireTo.DebugMessage(string.Format("Appending pages from '{0}' to '{1}'", source_tif_path, target_tif_path), MessageSeverity.InfoDetail);
                // Inserting at int.MaxValue places the pages after the last page of the target.
                ImageX.InsertPages(controller, source_tif_path, 1, page_count, target_tif_path, int.MaxValue);
            }
        }


        /// <summary>
        /// Writes a 1 bpp page filled with one colour. Pixel size is inches times dpi, truncated.
        /// For example, 8.27 x 11.69 in at 100 dpi gives 827 x 1169.
        /// </summary>
        internal static void SaveBlankPage(string target_file_path, SizeF size_in_inches, Size resolution, Color back_colour, ImageXFormat image_format)
        {
            // Casting to int truncates each axis. A resolution of 0 on an axis gives 0 pixels on
            // that axis.
            int width = (int)(size_in_inches.Width * resolution.Width);
            int height = (int)(size_in_inches.Height * resolution.Height);
            // Only the format is set, so compression is left at the library default for that
            // format.
            var save_options = new SaveOptions() { Format = image_format };

            using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
            {
                // The image is created at 1 bpp, filled with back_colour, saved and then disposed
                // together with its control.
                using (ImageX image = new ImageX(imagxpress, width, height, 1, back_colour))
                {
                    MireTo.DebugMessage(string.Format("Saving blank page to \"{0}\"", target_file_path), MessageSeverity.InfoDetail);

                    image.Save(target_file_path, save_options);
                }
            }
        }


        /// <summary>
        /// Looks up the paper size in inches and uses the inch overload. Errors are logged and
        /// swallowed, so the caller cannot tell from this call whether the file was written.
        /// </summary>
        internal static void SaveBlankPage(string target_file_path, PaperSizes page_size, Size resolution, Color back_colour, ImageXFormat image_format)
        {
            try
            {
                var paper_details = ScanningUtil.GetSupportedPaperDetails(page_size);
                var size_in_inches = new SizeF((float)paper_details.PaperWidthInches, (float)paper_details.PaperLengthInches);
                SaveBlankPage(target_file_path, size_in_inches, resolution, back_colour, image_format);
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }
        }


        /// <summary>
        /// Both axes use image_resolution, and the page is always a black TIFF.
        /// InsertSeparatorPageImage uses this to build its separator page.
        /// </summary>
        internal static void SaveBlackPage(string target_file_path, PaperSizes page_size, int image_resolution)
        {
            SaveBlankPage(target_file_path, page_size, new Size(image_resolution, image_resolution), Color.Black, ImageXFormat.Tiff);
        }


        /// <summary>
        /// Inserts a black A4 page at 100 dpi before page_number. A page_number of count + 1
        /// appends it at the end. The separator file is created once and reused through the ref
        /// parameter, and the caller deletes it.
        /// </summary>
        internal static bool InsertSeparatorPageImage(string target_tif_path, int page_number, ref string temp_separator_path, ImagXpress imagxpress)
        {
            try
            {
                bool success = true;

                if (File.Exists(target_tif_path))
                {
                    // The page count is read with the caller's control, so no new control is
                    // created for each separator.
                    int page_count = ImageX.NumPages(imagxpress, target_tif_path);

                    // Inserting beyond one past the last page is refused, which keeps the pages
                    // contiguous.
                    if (page_number <= page_count + 1)
                    {
                        // The black page is written once and reused while its file exists. If it
                        // is missing or was never created, a new temp path is made and the
                        // caller's reference is updated through the ref parameter.
                        if (string.IsNullOrEmpty(temp_separator_path) || !File.Exists(temp_separator_path))
                        {
                            temp_separator_path = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                            SaveBlackPage(temp_separator_path, PaperSizes.A4, 100);
                        }

                        // Inserting at page_number moves the page already there and all later
                        // pages down by one. In a 5-page file, a page_number of 6 adds the
                        // separator at the end.
                        ImageX.InsertPage(imagxpress, temp_separator_path, target_tif_path, page_number);
                    }
                    else
                    {
                        MireTo.DebugMessage("Attempting to insert separator after last page of the TIF file: " + target_tif_path, MessageSeverity.ErrorSevere);
                        success = false; // Failure
                    }
                }
                else
                {
                    MireTo.DebugMessage("Attempting to insert separator into missing TIF file: " + target_tif_path, MessageSeverity.ErrorSevere);
                    success = false; // Failure
                }

                return success;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Replaces the reference and disposes the old image. When both references are the same
        /// object nothing is done, so a live image is never disposed.
        /// </summary>
        internal static void SetImageReference(ref ImageX target_image, ImageX source_image)
        {
            if (!ReferenceEquals(target_image, source_image))
            {
                if (target_image != null)
                {
                    target_image.Dispose();
                }
                // A null source is allowed. The old image is disposed and the reference is simply
                // cleared.
                target_image = source_image;
            }
        }


        /// <summary>
        /// Gives the processor ownership of the image and disposes whatever it held before. Passing
        /// the image it already holds does nothing.
        /// </summary>
        internal static void TransferImageToProcessor(ImageX image, Processor processor)
        {
            if ((processor.Image == null) || (!processor.Image.Equals(image)))
            {
                if (processor.Image != null)
                {
                    processor.Image.Dispose();
                    // The processor's reference is cleared right after disposing, so it never
                    // points at the disposed image, even if the assignment below throws.
                    processor.Image = null;
                }

                // A null image is accepted, and the processor is left empty after its old image is
                // disposed.
                processor.Image = image;
            }
        }


        /// <summary>
        /// Follows the same ownership rule as TransferImageToProcessor but for a viewer. The
        /// viewer's previous image is disposed and the new one handed over, and passing the
        /// viewer's current image does nothing.
        /// </summary>
        internal static void TransferImageToImageXView(ImageX image, ImageXView image_xview)
        {
            if ((image_xview.Image == null) || (!image_xview.Image.Equals(image)))
            {
                if (image_xview.Image != null)
                {
                    image_xview.Image.Dispose();
                    image_xview.Image = null;
                }

                image_xview.Image = image;
            }
        }


        /// <summary>
        /// The reference is passed by ref, so the caller's variable is set to null. Repeated calls,
        /// such as from CropPageHalf's finally block after a handoff, then do nothing.
        /// </summary>
        internal static void DisposeImage(ref ImageX image)
        {
            if (image != null)
            {
                image.Dispose();
                image = null;
            }
        }


        /// <summary>
        /// Only checked when running inside a host process whose name starts with "VB6". Everywhere
        /// else the licence is assumed valid.
        /// </summary>
        internal static bool CheckImagXpressLicence(ImagXpress image_control)
        {
            // Starts as valid, so in a host whose name does not start with VB6, or after an error
            // code other than demo or trial, the licence is reported as valid.
            bool valid_licence = true;

            if (Process.GetCurrentProcess().ProcessName.StartsWith("VB6"))
            {
                MireTo.DebugMessage("Checking ImagXpress licence is valid", MessageSeverity.InfoDetail);
                try
                {
                    // FromHdib with a null handle is used to trigger the licence check. Demo and
                    // trial error codes mark the licence as invalid, and other ImageX errors leave
                    // it valid.
                    using (ImageX svImage = ImageX.FromHdib(image_control, IntPtr.Zero))
                    {
                        // Even when no exception is raised, a status other than Valid after the
                        // call marks the licence as invalid.
                        if (image_control.Licensing.LicenseStatus != LicenseStatus.Valid) { valid_licence = false; }
                    }
                }
                catch (ImageXException ex)
                {
                    // Only the demo and trial codes count. Any other ImageXException leaves
                    // valid_licence true, and exceptions of other types are not caught here.
                    if ((ex.Result == ErrorCodes.ELCDEMO) || (ex.Result == ErrorCodes.ELCDTRL))
                    {
                        valid_licence = false;
                    }
                }
            }

            return valid_licence;
        }


        /// <summary>
        /// Rewrites the whole file only if some page exceeds max_bit_depth. Every page is re-saved
        /// into a temporary file, which then replaces the source.
        /// </summary>
        internal static void ReduceBitDepth(string source_file_path, int max_bit_depth = MAX_IMAGE_BIT_DEPTH)
        {
            bool reduction_required = false;
            string temp_file = "";

            try
            {
                using (ImagXpress image_control = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    int page_count = ImageX.NumPages(image_control, source_file_path);

                    // The scan stops at the first page above the limit, and a file where every
                    // page is within it is never rewritten. For example, pages of 24, 32 and 8 bpp
                    // with the default of 24 stop after page 2.
                    for (int i = 1; ((i <= page_count) && (!reduction_required)); i++)
                    {
                        // Uses the overload that takes a control, so these header reads share this
                        // method's control rather than creating one each.
                        reduction_required = GetImageInfo(image_control, source_file_path, i).ImageBPP > max_bit_depth;
                    }

                    if (reduction_required)
                    {
                        MireTo.DebugMessage($"Reducing bit depth of page(s) in file: {source_file_path}", MessageSeverity.InfoDetail);

                        // Changing TIF colour depth from 32-bit to 24-bit as OCR engines can't process 32-bit TIFs.
                        temp_file = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                        // The temporary path must not already exist, because each save below
                        // appends a page to it.
                        if (!ECommon.FileSystemUtil.DeleteUntilGone(temp_file, 3))
                        {
                            // If DeleteUntilGone reports failure, the rewrite stops before any
                            // page has been written, and the source is left as it was.
                            throw new Exception($"Temporary file is locked: {temp_file}");
                        }

                        // Every page is written again, not just those above the limit, because the
                        // whole file is rebuilt at the temporary path.
                        for (int i = 1; i <= page_count; i++)
                        {
                            MireTo.DebugMessage(string.Format("Loading page {0}", i), MessageSeverity.InfoDetail);

                            using (ImageX image = ImageX.FromFile(image_control, source_file_path, i))
                            {
                                using (Processor processor = new Processor(image_control, image))
                                {
                                    bool changed = false;
                                    int depth = 0;
                                    // A minimum of 1 never forces an increase, so only the upper
                                    // bound has any effect.
                                    ChangeImageColourDepth(processor, 1, max_bit_depth, String.Format("page {0}", i), out depth, out changed);

                                    MireTo.DebugMessage(string.Format("Saving page {0}", i), MessageSeverity.InfoDetail);

                                    // Compression is chosen from the reduced page with default
                                    // imaging options. A 32 bpp page now at 24 bpp is therefore
                                    // saved as JPEG, unless its format is EXIF or lossless JPEG,
                                    // which gives LZW.
                                    SaveOptions save_options = CreateImagXpressTiffSaveOptions(image, true);

                                    image.Save(temp_file, save_options);
                                }
                            }
                        }

                        // The source is only replaced after all pages are written. If the move
                        // fails the source is unchanged, and the exception below reaches the
                        // caller because this method has no catch.
                        if (!ECommon.FileSystemUtil.MoveFileOver(temp_file, source_file_path))
                        {
                            throw new Exception($"Source file is locked: {source_file_path}");
                        }
                    }
                }
            }
            finally
            {
                // Runs after success as well. After a successful move the temporary file no longer
                // exists, so in practice only failed runs delete it here.
                if (File.Exists(temp_file))
                {
                    MireTo.DebugMessage($"Deleting temp file: {temp_file}", MessageSeverity.InfoDetail);
                    ECommon.FileSystemUtil.DeleteUntilGone(temp_file, 3);
                }
            }
        }


        /// <summary>
        /// Returns false when the name maps to no known paper size.
        /// </summary>
        internal static bool PageIsLargerThanPaperSize(ImageInfo image_info, String paper_name)
        {
            PaperSizes preset_paper_size = ScanningUtil.GetPaperSizeFromName(paper_name);
            return PageIsLargerThanPaperSize(image_info, preset_paper_size);
        }

        /// <summary>
        /// Compares sizes in inches after matching the orientation, allowing 5% tolerance. For
        /// example, an A4 width of 8.27 in passes up to about 8.68 in.
        /// </summary>
        internal static bool PageIsLargerThanPaperSize(ImageInfo image_info, PaperSizes paper_size)
        {
            PaperDetails large_paper_details = ScanningUtil.GetSupportedPaperDetails(paper_size);

            // A None result means the size is not among the supported ones, and the page is never
            // reported as larger.
            if (large_paper_details.PaperSize == PaperSizes.None) { return false; }

            // Convert image size to inches
            decimal image_width = Convert.ToDecimal(image_info.ImageWidth / image_info.ResolutionX);
            // Pixels divided by dpi gives inches. For example, a 2480x3508 page at 300 dpi is
            // about 8.27 x 11.69 in. A resolution of 0 makes the float division infinite, and
            // Convert.ToDecimal then throws, which this method does not catch.
            decimal image_height = Convert.ToDecimal(image_info.ImageHeight / image_info.ResolutionY);

            // Check the orientation of the paper size and the lrage image to ensure that they match
            if (PaperDetails.GetOrientation(image_width, image_height) != large_paper_details.Orientation)
            {
                // The paper's dimensions are swapped to match the page, so a landscape scan is
                // compared with landscape paper instead of being reported as too wide.
                large_paper_details.SwapDimensions();
            }

            // Either axis more than 5 percent over is enough. For an A4 length of 11.69 in, the
            // limit is about 12.27 in.
            return (image_width > (large_paper_details.GetPaperWidth(PaperSizeUnits.Inch) * (decimal)1.05) || image_height > (large_paper_details.GetPaperLength(PaperSizeUnits.Inch) * (decimal)1.05));
        }


        /// <summary>
        /// Widens before multiplying, like GetPixelCount, but takes the sizes from a stored
        /// ImageInfo instead of a live image.
        /// </summary>
        internal static Int64 GetTotalPixels(ImageInfo image_info)
        {
            return Convert.ToInt64(image_info.ImageWidth) * Convert.ToInt64(image_info.ImageHeight);
        }


        /// <summary>
        /// Returns false if any page has a dpi of 0 or less. A file whose page count fails, or that
        /// has no pages, is treated as valid.
        /// </summary>
        internal static bool TiffHasValidResolutionValues(string source_file_path)
        {
            bool valid_resolution_values = true;

            try
            {
                int page_count = GetPageCount(source_file_path, false);
                if (page_count > 0)
                {
                    // Uses the non-short-circuit & operator, but both operands are plain bools, so
                    // it behaves the same as &&.
                    for (int image_page_counter = 1; ((image_page_counter <= page_count) & (valid_resolution_values)); image_page_counter++)
                    {
                        // Each call opens and disposes its own control for one header read,
                        // separate from any control the caller holds.
                        ImageInfo info = GetImageInfo(source_file_path, image_page_counter);

                        MireTo.DebugMessage($"File: {source_file_path} - Page: {image_page_counter} - Res X: {info.ResolutionX}in - Res Y: {info.ResolutionY}in", MessageSeverity.InfoDetail);

                        // Negative values are rejected along with zero, so a page at -1 dpi also
                        // marks the file as invalid.
                        if (info.ResolutionX <= 0 || info.ResolutionY <= 0)
                        {
                            valid_resolution_values = false;
                            MireTo.DebugMessage($"Invalid resolution values in file: {source_file_path} - Page: {image_page_counter} - Res X: {info.ResolutionX}in - Res Y: {info.ResolutionY}in", MessageSeverity.WarnNormal);
                        }
                    }

                    if (valid_resolution_values)
                    {
                        MireTo.DebugMessage($"File: '{source_file_path}' has valid resolution units", MessageSeverity.InfoDetail);
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                // An exception after a bad page was found keeps the false result. An exception
                // before that leaves the file reported as valid.
                MireTo.DebugError(cmpres_ex);
            }

            return valid_resolution_values;
        }


        /// <summary>
        /// Replaces a zero dpi on either axis with 200 dpi. Pixel dimensions are left unchanged, so
        /// only the stated physical size changes.
        /// </summary>
        internal static bool FixInvalidResolution(ImageX image)
        {
            bool had_invalid_resolution;
            return FixInvalidResolution(image, out had_invalid_resolution);
        }

        /// <summary>
        /// The out flag reports whether either axis was zero and therefore repaired. The return
        /// value only tells whether an exception occurred.
        /// </summary>
        internal static bool FixInvalidResolution(ImageX image, out bool had_invalid_resolution)
        {
            had_invalid_resolution = false;

            try
            {
                MireTo.DebugMessage("Verifying image ResX and ResY values", MessageSeverity.InfoDetail);

                // Units are set to inches first, so the values read below and the 200 written for
                // a zero axis are both dots per inch.
                if (image.Resolution.Units != GraphicsUnit.Inch)
                {
                    image.Resolution.Units = GraphicsUnit.Inch;
                }

                // Only an exact zero is replaced. Negative resolutions pass through unchanged.
                float current_resX = image.HorizontalResolution;
                float current_resY = image.VerticalResolution;

                if (current_resX == 0)
                {
                    MireTo.DebugMessage("Invalid image X resolution of 0dpi, resetting to 200dpi", MessageSeverity.WarnNormal);
                    current_resX = 200;
                    had_invalid_resolution = true;
                }

                // Each axis is repaired on its own, so a 300x0 page becomes 300x200.
                if (current_resY == 0)
                {
                    MireTo.DebugMessage("Invalid image Y resolution of 0dpi, resetting to 200dpi", MessageSeverity.WarnNormal);
                    current_resY = 200;
                    had_invalid_resolution = true;
                }

                if (had_invalid_resolution)
                {
                    MireTo.DebugMemoryUsage();
                    // Writing Dimensions also writes the axis that was not zero, using the value
                    // it already had.
                    image.Resolution.Dimensions = new SizeF(current_resX, current_resY);
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Re-saves the TIFF page by page when a clean-up is needed, or copies it when the paths
        /// differ. Error text goes to error_message and false is returned.
        /// </summary>
        internal static bool ConvertTiffToPriraTorTiff(string source_file_path, string target_file_path, int minimum_bit_depth, int maximum_bit_depth, Dpi minimum_resolution, Dpi maximum_resolution, TiffCompressions compression, bool force_clean, out string error_message)
        {
            bool success = true;
            // Declared outside the try, so the finally block can dispose the control on every
            // path, including early failures.
            ImagXpress imagxpress = null;

            error_message = "";

            try
            {
                bool clean_needed = false;

                MireTo.DebugMessage("Starting ConvertTIFFtoPriraTorTIFF", MessageSeverity.InfoDetail);

                imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail);

                // force_clean skips every check below, including the load and format checks, and
                // goes straight to the page-by-page rewrite.
                if (force_clean)
                {
                    clean_needed = true;
                }
                else
                {
                    // Only page 1's header decides the load-error, format and uncompressed cases.
                    // Later pages are only looked at by the resolution and bound checks.
                    ImageInfo image_info = GetImageInfo(imagxpress, source_file_path, 1);

                    // PageNumber 0 means GetImageInfo failed to read page 1.
                    if (image_info.PageNumber == 0)
                    {
                        error_message = "Error loading file.\n\nIf this is a large colour document, it may not be able to be loaded by the operating system into the available memory.\nPlease close other applications and try again, or try loading a different smaller file.";
                        success = false;
                    }
                    else if (image_info.ImageFormat == ImageXFormat.Unknown)
                    {
                        error_message = "Unknown file format error.\n\nEither you are trying to load a file that PriraTor does not support or the file is corrupted.";
                        success = false;
                    }
                    else if (image_info.Compression == Compression.None && compression != TiffCompressions.Uncompressed)
                    {
                        // For example, an uncompressed source with Lossless requested is
                        // rewritten, so each page is saved with LZW, or with Group4 if it is
                        // bitonal.
                        MireTo.DebugMessage("Uncompressed TIF detected, forcing TIF compression ON", MessageSeverity.InfoDetail);
                        clean_needed = true;
                    }
                    else if (!TiffHasValidResolutionValues(source_file_path))
                    {
                        // TiffHasValidResolutionValues opens its own control for each page,
                        // separate from the imagxpress control held here.
                        MireTo.DebugMessage($"File '{source_file_path}' has invalid resolution values and will be repaired", MessageSeverity.InfoDetail);
                        clean_needed = true;
                    }
                    else
                    {
                        clean_needed = false;

                        // This repeats the guard inside ChangingImageColourDepthOrResolution, so
                        // the page range is only built when some bound is set.
                        if ((minimum_bit_depth > 0 || maximum_bit_depth > 0) || (!minimum_resolution.IsEmpty || !maximum_resolution.IsEmpty))
                        {
                            // Pages 1 to NumPages are all listed, and the helper stops at the
                            // first page that falls outside a bound.
                            if (ChangingImageColourDepthOrResolution(source_file_path, Enumerable.Range(1, ImageX.NumPages(imagxpress, source_file_path)).ToArray(), minimum_bit_depth, maximum_bit_depth, minimum_resolution, maximum_resolution))
                            {
                                MireTo.DebugMessage($"File '{source_file_path}' needs to have it's resolution updated", MessageSeverity.InfoDetail);
                                clean_needed = true;
                            }
                        }
                    }
                }

                if (success)
                {
                    if (clean_needed)
                    {
                        MireTo.DebugMessage($"Cleaning TIF {source_file_path}", MessageSeverity.InfoDetail);

                        string temp_file_path = "";

                        // Saving in place goes through a temporary file, because each page is read
                        // from the source while the output is being written.
                        if (!EIO.PathUtil.AreEqual(target_file_path, source_file_path))
                        {
                            // With a separate target, pages are written straight into the target
                            // path, and no move is needed afterwards.
                            temp_file_path = target_file_path;
                        }
                        else
                        {
                            temp_file_path = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                        }

                        // Removes any file already at the write path. For a separate target, this
                        // deletes the old target before its first page is saved.
                        EIO.FileUtil.SafeDelete(temp_file_path, s => MireTo.DebugMessage("Deleting file: " + s, MessageSeverity.InfoDetail));

                        int page_count = ImageX.NumPages(imagxpress, source_file_path);

                        for (int page_number = 1; page_number <= page_count; page_number++)
                        {
                            using (ImageX image = ImageX.FromFile(imagxpress, source_file_path, page_number))
                            {
                                using (Processor processor = new Processor(imagxpress, image))
                                {
                                    // DoEvents lets the UI handle queued window messages between
                                    // pages of a long conversion.
                                    System.Windows.Forms.Application.DoEvents();

                                    // The repair's return value is ignored. It sets 200 dpi on a
                                    // zero axis so the resolution clamp below has a non-zero dpi
                                    // to divide by.
                                    FixInvalidResolution(processor.Image);

                                    String page_description = String.Format("page {0}", page_number);

                                    Dpi new_resolution;
                                    bool image_needs_cleaning;
                                    // The same flag is passed to both calls, so after the colour
                                    // depth call it only reflects the colour depth change. Every
                                    // page is saved either way.
                                    ChangeImageResolution(processor, minimum_resolution, maximum_resolution, page_description, out new_resolution, out image_needs_cleaning);

                                    int new_bit_depth;
                                    ChangeImageColourDepth(processor, minimum_bit_depth, maximum_bit_depth, page_description, out new_bit_depth, out image_needs_cleaning);

                                    // The creation date is read from the page's own tag and
                                    // written back with the false flag, and a software tag is
                                    // added, before each page is saved.
                                    DateTime creation_date = ImageTagEditor.GetTiffTag_CreationDate(image);

                                    ImageTagEditor.UpdateCreationDateTiffTag(image, creation_date, false);
                                    ImageTagEditor.AddSoftwareTiffTag(image, ECommon.ApplicationInstance.ProductName);

                                    // The first page creates the file and later pages are appended
                                    // to it.
                                    bool is_multi_page = page_number > 1;
                                    // Compression comes from the simple TiffCompressions setting,
                                    // so bitonal pages are always Group4 and the rest follow the
                                    // requested setting.
                                    SaveOptions save_options = CreateImagXpressTiffSaveOptions(image, compression, is_multi_page);
                                    image.Save(temp_file_path, save_options);
                                }
                            }
                        }

                        // Only an in-place conversion needs the move, because a separate target
                        // already holds the written pages.
                        if (EIO.PathUtil.AreEqual(source_file_path, target_file_path))
                        {
                            if (!ECommon.FileSystemUtil.MoveFileOver(temp_file_path, target_file_path))
                            {
                                // The temporary file is removed before throwing. The catch below
                                // turns the throw into a false result and puts the message in
                                // error_message.
                                EIO.FileUtil.SafeDelete(temp_file_path);
                                throw new Exception($"Source file is locked: {source_file_path}");
                            }
                        }
                    }
                    else if (!EIO.PathUtil.AreEqual(source_file_path, target_file_path))
                    {
                        // We're trying to convert and copy a TIF so we copy anyway.
                        MireTo.DebugMessage($"Copying TIF {source_file_path}", MessageSeverity.InfoDetail);
                        // A plain copy keeps the source's compression and tags as they are and
                        // overwrites any existing target.
                        File.Copy(source_file_path, target_file_path, true);
                    }
                }

                MireTo.DebugMessage("Finished ConvertTIFFtoPriraTorTIFF", MessageSeverity.InfoDetail);
            }
            catch (Exception cmpres_ex)
            {
                ApplicationInstance.Errors.ProcessException(cmpres_ex);

                MireTo.DebugError(cmpres_ex);
                error_message = cmpres_ex.Message;
                success = false;
            }
            finally
            {
                if (imagxpress != null)
                {
                    imagxpress.Dispose();
                    imagxpress = null;
                }
            }

            return success;
        }


        /// <summary>
        /// Maps an extension to a file type, ignoring case. A null path gives Unknown, and
        /// HTML-like extensions are grouped with DOC.
        /// </summary>
        internal static PriraTorFileType ImageTypeFromExtension(string file_path)
        {
            // GetExtension returns the extension with its leading dot, which is stripped below. A
            // path without an extension gives an empty string and ends in Unknown.
            string file_extension = Path.GetExtension(file_path.NonNull());

            if (file_extension.StartsWith("."))
            {
                file_extension = file_extension.Substring(1);
            }

            switch (file_extension.ToLower())
            {
                case "tif":
                case "tiff":
                    return PriraTorFileType.TIF;
                case "jpg":
                case "jpeg":
                    return PriraTorFileType.JPG;
                case "pdf":
                    return PriraTorFileType.PDF;
                case "bmp":
                    return PriraTorFileType.BMP;
                case "gif":
                    return PriraTorFileType.GIF;
                case "png":
                    return PriraTorFileType.PNG;
                case "jp2":
                    return PriraTorFileType.JP2;
                case "doc":
                case "docx":
                case "docm":
                case "dot":
                case "dotx":
                case "dotm":
                case "rtf":
                    return PriraTorFileType.DOC;
                case "xls":
                case "xlsx":
                case "xlsm":
                    return PriraTorFileType.XLS;
                case "ppt":
                case "pptx":
                case "pptm":
                    return PriraTorFileType.PPT;
                case "eml":
                case "msg":
                    return PriraTorFileType.EML;
                case "htm":
                case "html":
                case "mht":
                    return PriraTorFileType.DOC;
                case "ps":
                case "eps":
                    return PriraTorFileType.PS;
                case "dwf":
                case "dwg":
                case "dxf":
                    return PriraTorFileType.DWG;
                case "zip":
                    return PriraTorFileType.ZIP;
                default:
                    return PriraTorFileType.Unknown;
            }
        }


        /// <summary>
        /// Tries each image type in turn until one converts successfully, and reports the type that
        /// worked. On complete failure any partial target is deleted.
        /// </summary>
        internal static bool ConvertUndefinedImageTypeToTif(string source_file_path, string target_file_path, ConvertToTiffOptions convert_options, AppContext context, IProgressManager progress_manager, IWin32Window owner, out PriraTorFileType image_type_detected)
        {
            bool success = false;
            // The out value is set first, so it holds a defined value when every attempt fails.
            image_type_detected = default(PriraTorFileType);

            try
            {
                // The list order sets the priority. TIF is tried first and PNG last, so a file
                // that several converters accept is reported as the earliest of them.
                var supported_image_types = new List<PriraTorFileType>();
                supported_image_types.Add(PriraTorFileType.TIF);
                supported_image_types.Add(PriraTorFileType.PDF);
                supported_image_types.Add(PriraTorFileType.JPG);
                supported_image_types.Add(PriraTorFileType.JP2);
                supported_image_types.Add(PriraTorFileType.GIF);
                supported_image_types.Add(PriraTorFileType.BMP);
                supported_image_types.Add(PriraTorFileType.PNG);

                Rendering_Code rendering_code = new Rendering_Code();

                foreach (var image_type in supported_image_types)
                {
                    // Each attempt uses its own DocumentBatch, which is disposed after the
                    // attempt. The page results are not returned to the caller.
                    using (var image_result = new DocumentBatch())
                    {
                        bool aborted = false;
                        string remarks = "";
                        // The target is cleared before every attempt, so a partial file from a
                        // failed converter does not carry over to the next one.
                        EIO.FileUtil.SafeDelete(target_file_path);

                        // aborted and remarks are passed by reference but never looked at. Only
                        // the boolean result decides success, and the first success ends the loop.
                        if (rendering_code.ConvertDocumentToTiff(source_file_path, target_file_path, "", Rendering_Code.CreateTiffConverterInitialisation(context.License), convert_options, image_type, image_result, progress_manager, owner, ref aborted, ref remarks))
                        {
                            image_type_detected = image_type;
                            success = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                success = false;
            }
            finally
            {
                if (!success)
                {
                    EIO.FileUtil.SafeDelete(target_file_path);
                }
            }

            return success;
        }


        /// <summary>
        /// Returns a cropped copy that the caller must dispose. The source image is not changed.
        /// </summary>
        internal static ImageX CopyImageArea(ImagXpress imagxpress, ImageX source_image, Rectangle copy_area)
        {
            if (source_image == null) { throw new ArgumentNullException(nameof(source_image)); }

            // The copy is made before the try, so a failed Copy throws with nothing to dispose,
            // and the caller's image is never changed.
            ImageX new_image = source_image.Copy();

            try
            {
                using (Processor processor = new Processor(imagxpress, new_image))
                {
                    // CropImage clips to the image bounds. An area partly outside the source gives
                    // the overlap, and an area entirely outside leaves the whole copy.
                    ImageUtil.CropImage(processor, copy_area);
                    return new_image;
                }
            }
            catch
            {
                DisposeImage(ref new_image);
                throw;
            }
        }


        /// <summary>
        /// Convenience form that creates a control, moves the pages and disposes the control
        /// afterwards.
        /// </summary>
        internal static void MovePages(string tif_path, int first_source_page, int first_target_page, int pages_to_move = 1)
        {
            using (var imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
            {
                MovePages(imagxpress, tif_path, first_source_page, first_target_page, pages_to_move);
            }
        }


        /// <summary>
        /// Copies the file, deletes the pages from the original, then reinserts them from the copy
        /// at the target. first_target_page refers to positions after the deletion.
        /// </summary>
        internal static void MovePages(ImagXpress imagxpress, string tif_path, int first_source_page, int first_target_page, int pages_to_move = 1)
        {
            string temp_path = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

            try
            {
                MireTo.DebugMessage($"Moving {pages_to_move} pages in {tif_path} from {first_source_page} to {first_target_page}", MessageSeverity.InfoDetail);
                // File.Copy without overwrite needs the temporary path to be free, which a freshly
                // generated path is expected to be.
                File.Copy(tif_path, temp_path);
                ImageX.DeletePages(imagxpress, tif_path, first_source_page, pages_to_move);
                // Pages are read from the copy at their old positions. For example, in a 10-page
                // file, moving 2 pages from 3 to 7 deletes pages 3 and 4, leaving 8 pages, then
                // inserts the copies at position 7 of that shorter file.
                ImageX.InsertPages(imagxpress, temp_path, first_source_page, pages_to_move, tif_path, first_target_page);
            }
            finally
            {
                // The copy is removed even when deleting or inserting throws. The exception still
                // reaches the caller, and a deletion that already happened is not undone.
                EIO.FileUtil.SafeDelete(temp_path);
            }
        }


        /// <summary>
        /// Used only for log text. Any type other than the seven image formats shows as (unknown).
        /// </summary>
        private static string ImageTypeName(PriraTorFileType type)
        {
            switch (type)
            {
                case PriraTorFileType.TIF: return "TIF";
                case PriraTorFileType.JPG: return "JPG";
                case PriraTorFileType.PDF: return "PDF";
                case PriraTorFileType.BMP: return "BMP";
                case PriraTorFileType.GIF: return "GIF";
                case PriraTorFileType.PNG: return "PNG";
                case PriraTorFileType.JP2: return "JP2";
                default: return "(unknown)";
            }
        }

        /// <summary>
        /// Converts an untyped blob into a temporary TIFF and opens it read-only in the secondary
        /// viewer, with delete_file_on_close set. If no converter accepts the blob nothing is
        /// shown, and any error is only logged.
        /// </summary>
        internal static void SendBlobToSecondaryViewer(string blob_file_path, Job job_settings, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                ConvertToTiffOptions convert_options = new ConvertToTiffOptions();
                // Conversion options are built from the user settings together with the job's
                // settings.
                convert_options.PopulateFromJobSettings(context.Settings.UserSettings, job_settings);

                string tif_path = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

                PriraTorFileType blob_type;
                if (ConvertUndefinedImageTypeToTif(blob_file_path, tif_path, convert_options, context, progress_manager, owner, out blob_type))
                {
                    MireTo.DebugMessage($"Loading BLOB as image format {ImageTypeName(blob_type)} into 2nd viewer", MessageSeverity.InfoDetail);

                    // The viewer always opens on the first page of the converted TIFF.
                    int page_number = 1;

                    SecondaryViewer_Form.ShowSecondaryViewer(context: context,
                                                             owner: owner,
                                                             image_file_path: tif_path,
                                                             page_number: page_number,
                                                             image_hdib: IntPtr.Zero,
                                                             read_only: true,
                                                             alternate_title_text: "",
                                                             delete_file_on_close: true);
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }
        }


        /// <summary>
        /// Writes a page range to a new TIFF, optionally rotated on load. Bitonal pages are saved
        /// as Group4 and others as JPEG. On failure the partial target is deleted and the exception
        /// is rethrown.
        /// </summary>
        internal static void SavePages(string source_tif_path, int first_page_number, int last_page_number, String target_tif_path, RotateAngle rotate_angle = RotateAngle.NoRotation)
        {
            // All argument checks throw before any control is created, so invalid arguments never
            // touch the target file.
            if (String.IsNullOrEmpty(source_tif_path)) { throw new ArgumentNullException(nameof(source_tif_path), "Source file path is null"); }
            if (String.IsNullOrEmpty(target_tif_path)) { throw new ArgumentNullException(nameof(target_tif_path), "Target file path is null"); }
            if (!File.Exists(source_tif_path)) { throw new FileNotFoundException($"Source TIF does not exist: {source_tif_path}", source_tif_path); }
            if (first_page_number < 1) { throw new ArgumentOutOfRangeException(nameof(first_page_number), "First page number must be greater than or equal to 1"); }
            if (last_page_number < 1) { throw new ArgumentOutOfRangeException(nameof(first_page_number), "First page number must be greater than or equal to 1"); }
            if (first_page_number > last_page_number) { throw new ArgumentOutOfRangeException(nameof(first_page_number), "First page number must not be greater than the last page number"); }

            try
            {
                MireTo.DebugMessage("Starting SavePages to " + target_tif_path, MessageSeverity.InfoDetail);

                // Start the image control and bring in the image
                using (ImagXpress image_control = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    // The same LoadOptions, including the rotation, are used for every page in the
                    // range.
                    LoadOptions load_options = new LoadOptions();
                    load_options.Rotation = rotate_angle;

                    for (int page_number = first_page_number; page_number <= last_page_number; page_number++)
                    {
                        using (ImageX image = ImageX.FromFile(image_control, source_tif_path, page_number, load_options))
                        {
                            SaveOptions save_options = new SaveOptions();
                            save_options.Format = ImageXFormat.Tiff;
                            // The first page is saved with multipage off, which starts the target
                            // file, and every later page is added to it.
                            save_options.Tiff.MultiPage = (page_number == first_page_number) ? false : true;
                            // Compression is chosen from the depth alone, not through
                            // SetImageCompression, so imaging options such as lossless are not
                            // consulted.
                            save_options.Tiff.Compression = (image.BitsPerPixel == 1) ? Compression.Group4 : Compression.Jpeg;
                            // Grayscale is only turned on for 8 bpp. For 1 bpp pages it stays off,
                            // since Group4 is chosen for them.
                            save_options.Jpeg.Grayscale = (image.BitsPerPixel == 8);

                            MireTo.DebugMessage(string.Format("Saving page {0}, Compression={1}, Greyscale={2}", page_number, save_options.Tiff.Compression, save_options.Jpeg.Grayscale), MessageSeverity.InfoDetail);

                            image.Save(target_tif_path, save_options);
                        }
                    }

                    MireTo.DebugMessage("Finished SavePages", MessageSeverity.InfoDetail);
                }
            }
            catch (Exception cmpres_ex)
            {
                // The error is passed to the application's handling, the partial target is
                // deleted, and the original exception is rethrown to the caller.
                ApplicationInstance.Errors.ProcessException(cmpres_ex);

                EIO.FileUtil.SafeDelete(target_tif_path, s => MireTo.DebugMessage("Deleting file: " + s, MessageSeverity.InfoDetail));

                throw;
            }
        }


        /// <summary>
        /// The three overloads narrow down from a path and page, to a loaded image, to the actual
        /// save. Each one catches, logs and reports its errors, so a failure at any level returns
        /// false.
        /// </summary>
        internal static bool SaveTempPage(string source_tif_path, int page_number, string target_tif_path, SaveOptions save_options, bool overwrite = false)
        {
            try
            {
                using (var imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    return SaveTempPage(imagxpress, source_tif_path, page_number, target_tif_path, save_options, overwrite);
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                ECommon.ApplicationInstance.Errors.ProcessException(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Loads the page with the caller's control and disposes it after the save.
        /// </summary>
        internal static bool SaveTempPage(ImagXpress imagxpress, string source_tif_path, int page_number, string target_tif_path, SaveOptions save_options, bool overwrite = false)
        {
            try
            {
                MireTo.DebugMessage($"Loading page {page_number} from '{source_tif_path}'", MessageSeverity.InfoDetail);

                using (var image = ImageX.FromFile(imagxpress, source_tif_path, page_number))
                {
                    return SaveTempPage(image, target_tif_path, save_options, overwrite);
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                ECommon.ApplicationInstance.Errors.ProcessException(cmpres_ex);
                return false;
            }
        }

        internal static bool SaveTempPage(ImageX image, string target_tif_path, SaveOptions save_options, bool overwrite = false)
        {
            try
            {
                MireTo.DebugMessage($"Saving image '{target_tif_path}', Compression={save_options.Tiff.Compression}",
                    MessageSeverity.InfoDetail);

                // With overwrite set, the target is deleted before saving, so the save starts a
                // new file instead of adding to an existing one.
                if (overwrite)
                {
                    EIO.FileUtil.SafeDelete(target_tif_path);
                }

                image.Save(target_tif_path, save_options);
                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                ECommon.ApplicationInstance.Errors.ProcessException(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Saves one page, or a zone of it, to a TIFF. A zone with zero width or height means the
        /// whole page. overwrite is also passed as the multipage flag.
        /// </summary>
        internal static bool SaveTempZoneImage(string source_tif_path, int page_number, Rectangle zone, string target_tif_path, bool overwrite = false)
        {
            try
            {
                var load_options = new LoadOptions();

                // A zone with zero or negative width or height goes to the whole-page branch, and
                // no crop is set on load.
                if (zone.Height > 0 && zone.Width > 0)
                {
                    load_options.CropRectangle = zone;
                    String message = $"Loading zone image (L {zone.Left}, T {zone.Top}, R {zone.Right}, B {zone.Bottom}) from page {page_number} in '{source_tif_path}'";
                    MireTo.DebugMessage(message, MessageSeverity.InfoDetail);
                }
                else
                {
                    MireTo.DebugMessage($"Loading zone image from entire page {page_number} in '{source_tif_path}'", MessageSeverity.InfoDetail);
                }

                using (var imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
                using (var image = ImageX.FromFile(imagxpress, source_tif_path, page_number, load_options))
                {
                    // Compression is chosen from the loaded zone. With overwrite true the target
                    // is deleted first and the page saved in multipage mode. With overwrite false
                    // it is saved as a single page.
                    var save_options = CreateImagXpressTiffSaveOptions(image, overwrite);
                    return SaveTempPage(image, target_tif_path, save_options, overwrite);
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                ECommon.ApplicationInstance.Errors.ProcessException(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// ImageX cannot insert into a file that does not exist, so a 1x1 placeholder page is saved
        /// first. The pages are inserted before it, and it is then deleted at position page_count +
        /// 1.
        /// </summary>
        internal static bool ExtractPages(string source_path, int start_page, int page_count, string target_path)
        {
            try
            {
                using (ImagXpress controller = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    using (ImageX temp_page = new ImageX(controller, 1, 1, 1, Color.White))
                    {
                        SaveOptions save_options = new SaveOptions();
                        save_options.Format = ImageXFormat.Tiff;
                        // Saved with no multipage flag set, which gives a one-page target that
                        // ImageX can insert into.
                        temp_page.Save(target_path, save_options);
                    }

                    // For example, extracting pages 4 to 6 inserts them at position 1, so the file
                    // holds those three pages and then the placeholder as page 4. page_count + 1,
                    // here 4, then deletes the placeholder.
                    ImageX.InsertPages(controller, source_path, start_page, page_count, target_path, 1);
                    ImageX.DeletePage(controller, target_path, page_count + 1);
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Gives readable names for log and dialog text. A value the switch does not list falls
        /// back to its enum name in brackets.
        /// </summary>
        internal static string FormatImageFormat(ImageXFormat image_format)
        {
            switch (image_format)
            {
                case ImageXFormat.Unknown:
                    return "Unknown Format";
                case ImageXFormat.Bmp:
                    return "Bmp (bitmap) Format";
                case ImageXFormat.Tiff:
                    return "Tiff Format";
                case ImageXFormat.Jpeg:
                    return "Jpeg Format";
                case ImageXFormat.Exif:
                    return "Exif Format";
                case ImageXFormat.Modca:
                    return "Modca Format";
                case ImageXFormat.Cals:
                    return "Cals Format";
                case ImageXFormat.LosslessJpeg:
                    return "Lossless Jpeg Format";
                case ImageXFormat.JpegLs:
                    return "Jpeg-LS Format";
                case ImageXFormat.Pic:
                    return "Pic Format";
                case ImageXFormat.Epic:
                    return "Epic Format";
                case ImageXFormat.Gif:
                    return "Gif Format";
                case ImageXFormat.Png:
                    return "Png Format";
                case ImageXFormat.Targa:
                    return "Targa Format";
                case ImageXFormat.Pcx:
                    return "Pcx (ZSoft) Format";
                case ImageXFormat.Dcx:
                    return "Dcx Format";
                case ImageXFormat.Dib:
                    return "Dib Format";
                case ImageXFormat.Wmf:
                    return "Wmf Format";
                case ImageXFormat.Emf:
                    return "Emf Format";
                case ImageXFormat.Jpeg2000:
                    return "Jpeg2000 Format";
                case ImageXFormat.Jpeg2000Headless:
                    return "Jpeg2000 Headless Format";
                case ImageXFormat.WirelessBmp:
                    return "Wireless Bmp Format";
                case ImageXFormat.Ico:
                    return "Ico Format";
                case ImageXFormat.Ppm:
                    return "Ppm Format";
                case ImageXFormat.Pgm:
                    return "Pgm Format";
                case ImageXFormat.Pbm:
                    return "Pbm Format";
                case ImageXFormat.Wsq:
                    return "Wsq Format";
                case ImageXFormat.Raw:
                    return "Raw Format";
                case ImageXFormat.Jbig2:
                    return "Jbig2 Format";
                case ImageXFormat.CameraRaw:
                    return "Camera Raw Format";
                case ImageXFormat.Cad:
                    return "Cad Format";
                case ImageXFormat.Ioca:
                    return "Ioca Format";
                case ImageXFormat.JedmicsC4:
                    return "JEDMICS C4 Format";
                case ImageXFormat.Jpegxr:
                    return "Jpeg-XR Format";
                default:
                    return "(unknown format - " + image_format.ToString() + ")";
            }
        }


        /// <summary>
        /// Gives readable names for compression values. A value the switch does not list falls back
        /// to its enum name.
        /// </summary>
        internal static string FormatImageCompression(Compression compression)
        {
            switch (compression)
            {
                case Compression.Unknown:
                    return "Unknown Compression";
                case Compression.None:
                    return "Native/No Compression";
                case Compression.Rle:
                    return "Rle Compression";
                case Compression.Lzw:
                    return "Lzw Compression";
                case Compression.PackBits:
                    return "Pack Bits Compression";
                case Compression.Deflate:
                    return "Deflate Compression";
                case Compression.Group3Fax1D:
                    return "Group3 Fax 1D Compression";
                case Compression.Group3Fax2D:
                    return "Group3 Fax 2D Compression";
                case Compression.Group4:
                    return "Group4 Compression";
                case Compression.Jpeg:
                    return "Jpeg Compression";
                case Compression.Jpeg7:
                    return "Jpeg7 Compression";
                case Compression.Jbig2:
                    return "Jbig2 Compression";
                case Compression.Jpeg2000:
                    return "Jpeg 2000";
                default:
                    return "(unknown compression - " + compression.ToString() + ")";
            }
        }


        /// <summary>
        /// Converts pixels to a length. A resolution below 1 is treated as 1, so the division never
        /// fails.
        /// </summary>
        internal static decimal ConvertToImageUnits(int pixel_count, double pixel_resolution, ResolutionUnits current_units, ResolutionUnits target_units)
        {
            // Casting the double to decimal throws OverflowException for NaN, infinity or values
            // outside the decimal range, before any conversion is done.
            return ConvertToImageUnits(pixel_count, (decimal)pixel_resolution, current_units, target_units);
        }


        internal static decimal ConvertToImageUnits(int pixel_count, decimal pixel_resolution, ResolutionUnits current_units, ResolutionUnits target_units)
        {
            // For example, 2550 px at 300 gives 8.5. A resolution of 0.5 is raised to 1, which
            // gives 2550.
            decimal inches = (decimal)pixel_count / Math.Max(pixel_resolution, decimal.One);

            // The quotient is in whatever unit current_units describes. When both units match, it
            // is returned unchanged.
            if (current_units == target_units)
            {
                return inches;
            }
            else if (target_units == ResolutionUnits.InchesUsed)
            {
                // Converting to inches divides by 2.54, so any current unit other than inches is
                // treated as centimetres. For example, 21.59 becomes 8.5.
                return inches / (decimal)2.54;
            }
            else if (target_units == ResolutionUnits.CentimetersUsed)
            {
                // Multiplies by 2.54, so 8.5 in becomes 21.59 cm.
                return inches * (decimal)2.54;
            }

            // Only reached when the two units differ and the target is neither inches nor
            // centimetres.
            throw new ArgumentException($"Invalid target units '{target_units}'");
        }


        /* ------------------*/
        /* Fax/Image Methods */
        /* ------------------*/
        internal static bool DeskewImage(ref ImageX image, bool is_fax_deskew, ImageProcessor_Class image_processor)
        {
            try
            {
                ImageInfo info = GetImageInfo(image);
                // can_undo is false for large images. Large pages whose info reports IsColour are
                // skipped and still report success, while other large pages are processed without
                // a copy.
                bool can_undo = !info.IsLargeImage;

                if (!can_undo && info.IsColour)
                {
                    MireTo.DebugMessage("This image is too large to Deskew...skipping", MessageSeverity.WarnNormal);
                    return true;
                }

                //load the image

                if (can_undo)
                {
                    // The image processor gets a copy, so the caller's image stays intact until
                    // TransferTo replaces it.
                    image_processor.LoadImage(image.Copy());
                }
                else
                {
                    // Without a copy, the image processor works on the caller's own image. For
                    // that reason DeskewDirect does not reject large angles when can_undo is
                    // false.
                    image_processor.LoadImage(image);
                }

                // image.Page is passed only for the log messages.
                if (DeskewDirect(image_processor, image.Page, can_undo, is_fax_deskew))
                {
                    // TransferTo writes the processed image back through the ref parameter,
                    // replacing the caller's ImageX.
                    image_processor.TransferTo(ref image);
                    return true;
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }

            // False covers a rejected deskew, a deskew the library did not perform, and an
            // exception. When the angle was rejected, the copy has already been disposed by
            // DeskewDirect.
            return false;
        }


        /// <summary>
        /// Deskews using the processor's loaded image. When undo is possible, an angle above the
        /// allowed maximum for the confidence level is rejected.
        /// </summary>
        internal static bool DeskewDirect(ImageProcessor_Class image_processor, int page_number, bool can_undo, bool is_fax_deskew)
        {
            if (is_fax_deskew)
            {
                //For Fax jobs, the skew of the scanner is going to be the most common, so we need to first rotate the image to 0
                //degrees so that we can best detect lines, as they are more accurate than text
                image_processor.RotateImage(new ImageRotateOptions(-90));
            }

            // Corrections are requested from 0.1 degree at quality 80 with a confidence floor of
            // 70. With MaintainOriginalSize off the page size can change, and exposed corners are
            // padded with opaque white.
            var deskew_options = new ImageDeskewOptions()
            {
                MinimumCorrectableAngle = .1,
                DeskewQuality = 80,
                MaintainOriginalSize = false,
                MinimumConfidence = 70,
                PadColour = System.Drawing.Color.White.ToArgb()
            };

            double angle;
            int confidence;

            if (image_processor.DeskewImage(deskew_options, out confidence, out angle))
            {
                // Set maximum allowable skew angle
                double max_allowable_skew_angle = Math.Max(3, 7 - Math.Min(3, Math.Round((95 - confidence) / 10.0)));
                // The allowed angle falls from 7 degrees at 95 percent confidence to 4 degrees at
                // 65 percent or lower. For example, at 80 percent, (95 - 80) / 10 is 1.5, which
                // rounds to 2 and gives 5 degrees. A 6 degree result at that confidence is
                // rejected when undo is possible.
                if (Math.Abs(angle) > max_allowable_skew_angle && can_undo)
                {
                    MireTo.DebugMessage($"Page {page_number} - Ignoring deskew as the angle ({angle:0.0} degrees) is too large for this confidence ({confidence}%)", MessageSeverity.InfoDetail);
                    // Only the image processor's copy is discarded. The caller's image is
                    // untouched, because can_undo means a copy was loaded.
                    image_processor.DisposeImage();
                    return false;
                }

                if (is_fax_deskew)
                {
                    //After de-skew, rotate the image back to where we started
                    image_processor.RotateImage(new ImageRotateOptions(90));
                }

                // A large image keeps even an out-of-range deskew and only logs a warning, because
                // there is no copy to fall back on.
                if (!can_undo && Math.Abs(angle) > max_allowable_skew_angle)
                { MireTo.DebugMessage($"Page {page_number} - Image is too large to undo agressive deskew angle of ({angle:0.0} degrees)", MessageSeverity.WarnNormal); }

                return true;
            }

            return false;
        }


        /// <summary>
        /// Chooses between document despeckle and the general filter, then restores the original
        /// depth. Null arguments throw, and a failing filter returns false.
        /// </summary>
        internal static bool DespeckleImage(Drarivan.ImagXpressSdk.Processor processor)
        {
            if (ReferenceEquals(processor, null)) { throw new ArgumentNullException(nameof(processor)); }
            if (ReferenceEquals(processor.Image, null)) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            try
            {
                int original_bit_depth = processor.Image.BitsPerPixel;

                // Document despeckle is used only on bitonal pages that are less than half black.
                // Denser bitonal pages and colour pages get the general filter.
                if (original_bit_depth == 1 && GetBlackPixelPercentage(processor) < 50d)
                {
                    processor.DocumentDespeckle(1, 1); //1 "black speckle" & 1 "white speckle"
                }
                else
                {
                    processor.Despeckle();
                }

                // Filters may raise the bit depth, so the original depth is restored to keep the
                // file size and format the same.
                if (processor.Image.BitsPerPixel > original_bit_depth)
                {
                    // A palette of type Fixed with Floyd-Steinberg dithering brings a page the
                    // filter deepened back to its original depth. For a 1 bpp original, this
                    // dithers back to black and white.
                    processor.ColorDepth(original_bit_depth, PaletteType.Fixed, DitherType.FloydSteinburg);
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Applies a median filter while keeping the image's resolution and depth. The argument
        /// checks throw, and filter errors return false.
        /// </summary>
        internal static bool MedianImage(Drarivan.ImagXpressSdk.Processor processor)
        {
            if (processor == null) { throw new ArgumentNullException(nameof(processor)); }
            if (processor.Image == null) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            try
            {
                // This is a workaround for an DrariVan bug which wipes out the PPI of an image after .Median() is called.
                int original_bit_depth = processor.Image.BitsPerPixel;
                // Both the dpi and its unit are captured before the filter and written back after
                // it. The unit is restored first, so the dimensions are read in that unit.
                var original_resolution = processor.Image.Resolution.Dimensions;
                var original_units = processor.Image.Resolution.Units;
                processor.Median();
                processor.Image.Resolution.Units = original_units;
                processor.Image.Resolution.Dimensions = original_resolution;
                // End Fix

                if (processor.Image.BitsPerPixel > original_bit_depth)
                {
                    // Restores the depth in the same way as DespeckleImage.
                    processor.ColorDepth(original_bit_depth, PaletteType.Fixed, DitherType.FloydSteinburg);
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Inverts the processor's image in place and returns false instead of throwing if the
        /// library call fails.
        /// </summary>
        internal static bool NegateImage(Drarivan.ImagXpressSdk.Processor processor)
        {
            try
            {
                processor.Negate();
                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Flips the processor's image in place and returns false instead of throwing if the
        /// library call fails.
        /// </summary>
        internal static bool MirrorImage(Drarivan.ImagXpressSdk.Processor processor)
        {
            try
            {
                processor.Mirror();
                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Rewrites the file page by page, rotating from starting_page onwards, into a temporary
        /// file that then replaces the original. Each page gets its own compression, which is
        /// always JPEG for colour unless uncompressed is requested.
        /// </summary>
        internal static bool RotateWholeDocument(string file_path, double rotate_degrees, int starting_page = 1, bool use_uncompressed_colour_tiffs = false)
        {
            // Zero degrees returns before any file or control is touched.
            if (rotate_degrees == 0)
            {
                return true;
            }

            // Both temporary files reuse the source's extension. The catch deletes the combined
            // result if any page fails.
            string temp_file_path = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder(Path.GetExtension(file_path));

            try
            {
                // Each page is saved on its own to this path before it is moved or inserted into
                // the result.
                string temp_page_path = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder(Path.GetExtension(file_path));

                using (ImagXpress image_control = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    // One Processor is reused across pages by attaching each page image and
                    // detaching it again.
                    using (Processor processor = new Processor(image_control))
                    {
                        // GetPageCount returns -1 on error, and then the loop runs zero times.
                        var page_count = GetPageCount(file_path, false);
                        for (int i = 1; i <= page_count; i++)
                        {
                            using (ImageX image = ImageX.FromFile(image_control, file_path, i))
                            {
                                if (i >= starting_page)
                                {
                                    // The processor borrows the page image and is detached again
                                    // before the using block disposes it, so the Processor never
                                    // holds a disposed image.
                                    processor.Image = image;
                                    processor.Rotate(rotate_degrees);
                                    processor.Image = null;
                                }

                                // Options are built again for each page. Lossless is always off
                                // and uncompressed colour follows the parameter, so colour pages
                                // get JPEG unless their format is EXIF or lossless JPEG.
                                PriraTorImagingOptions temp_settings = ImageUtil.CreateDefaultImagingOptions();
                                temp_settings.UseLosslessCompression = false;
                                temp_settings.UseUncompressedColourTIFS = use_uncompressed_colour_tiffs;

                                SaveOptions save_options = new SaveOptions();
                                save_options.Format = ImageXFormat.Tiff;
                                save_options.Tiff.MultiPage = false;
                                SetImageCompression(image, temp_settings, false, save_options);

                                // Any earlier page file at this path is removed before the
                                // single-page save.
                                EIO.FileUtil.SafeDelete(temp_page_path);
                                image.Save(temp_page_path, save_options);

                                if (i == 1)
                                {
                                    // The first page's file becomes the result file through a
                                    // move, so no placeholder page has to be deleted later.
                                    FileSystemUtil.MoveFileOver(temp_page_path, temp_file_path);
                                }
                                else
                                {
                                    // Page i is inserted at position i, which appends it after the
                                    // i-1 pages already in the file.
                                    ImageX.InsertPage(image_control, temp_page_path, temp_file_path, i);
                                    EIO.FileUtil.SafeDelete(temp_page_path);
                                }
                            }
                        }

                        // The original is only replaced after every page has been written. A
                        // failed move throws, and the catch then deletes the temporary result.
                        if (!FileSystemUtil.MoveFileOver(temp_file_path, file_path))
                        {
                            throw new Exception($"Source file is locked: {file_path}");
                        }
                    }
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                EIO.FileUtil.SafeDelete(temp_file_path);
                return false;
            }
        }


        /// <summary>
        /// Checks the RGB channels only, so alpha is ignored.
        /// </summary>
        internal static bool IsEmpty(Color colour)
        {
            // A colour with any alpha, including fully transparent black, counts as empty when R,
            // G and B are all 0.
            return (colour.R == 0 && colour.G == 0 && colour.B == 0);
        }


        /// <summary>
        /// Returns a collection of ColourRanges that are not covered by colour_range
        /// </summary>
        /// <param name="colour_range"></param>
        /// <returns></returns>
        internal static IEnumerable<ColourRange> ExclusiveColourRanges(ColourRange colour_range)
        {
            // Returns at most six ranges, two per channel, and none when the range already covers
            // 0..255 on every channel.
            var list = new List<ColourRange>();

            // Each band varies one channel outside the range while keeping the other two at full
            // 0..255, so the bands overlap. For example, a red range of 100..200 gives red 0..99
            // and red 201..255.
            if (colour_range.Start.R > 0)
            {
                var start = Color.FromArgb(255, 0, 0, 0);
                var end = Color.FromArgb(255, colour_range.Start.R - 1, 255, 255);
                list.Add(new ColourRange(start, end));
            }
            // The upper band starts just above the range end. For example, an end of 200 gives
            // 201..255 on that channel.
            if (colour_range.End.R < 255)
            {
                var start = Color.FromArgb(255, colour_range.End.R + 1, 0, 0);
                var end = Color.FromArgb(255, 255, 255, 255);
                list.Add(new ColourRange(start, end));
            }

            // Green and blue follow the same pattern as red, with the other two channels held at
            // 0..255 in each band.
            if (colour_range.Start.G > 0)
            {
                var start = Color.FromArgb(255, 0, 0, 0);
                var end = Color.FromArgb(255, 255, colour_range.Start.G - 1, 255);
                list.Add(new ColourRange(start, end));
            }
            if (colour_range.End.G < 255)
            {
                var start = Color.FromArgb(255, 0, colour_range.End.G + 1, 0);
                var end = Color.FromArgb(255, 255, 255, 255);
                list.Add(new ColourRange(start, end));
            }

            if (colour_range.Start.B > 0)
            {
                var start = Color.FromArgb(255, 0, 0, 0);
                var end = Color.FromArgb(255, 255, 255, colour_range.Start.B - 1);
                list.Add(new ColourRange(start, end));
            }
            if (colour_range.End.B < 255)
            {
                var start = Color.FromArgb(255, 0, 0, colour_range.End.B + 1);
                var end = Color.FromArgb(255, 255, 255, 255);
                list.Add(new ColourRange(start, end));
            }

            return list;
        }


        /// <summary>
        /// Renders any supported document to a temporary TIFF, then converts it to PDF or moves it
        /// to the target. The render type defaults to PDF and the resolution to 200 dpi.
        /// </summary>
        internal static bool RenderFileToTargetType(RenderFileArguments args, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                MireTo.DebugMessage("Starting RenderFileToTargetType", MessageSeverity.InfoDetail);

                bool result = true;

                // Lazy defaults if need be
                string target_type = !string.IsNullOrEmpty(args.RenderType) ? args.RenderType.ToUpper() : "PDF";
                // A MinResolution of zero or less falls back to 200 dpi for document renders.
                // MinResolution itself is still passed unchanged to the image and PDF options
                // below.
                int resolution = args.MinResolution > 0 ? args.MinResolution : 200;
                var valid_target_types = new List<string>() { "PDF", "TIF", "TIFF" };

                // The type is upper-cased before this test, so 'tif', 'Tiff' and 'pdf' are all
                // accepted.
                if (!valid_target_types.Contains(target_type))
                {
                    MireTo.DebugMessage($"Render file type '{target_type}' is not supported", MessageSeverity.ErrorSevere);
                    return false;
                }

                if (string.IsNullOrEmpty(args.SourceFile))
                {
                    MireTo.DebugMessage("Render file source path is missing", MessageSeverity.ErrorSevere);
                    return false;
                }

                if (string.IsNullOrEmpty(args.TargetFile))
                {
                    MireTo.DebugMessage("Render file target path is missing", MessageSeverity.ErrorSevere);
                    return false;
                }

                /* Execute rendering */

                if (result)
                {
                    // The temporary TIFF is created in the general temp folder, not the
                    // application's own temp folder, and it is deleted after either branch.
                    string temp_tif = EIO.PathUtil.GenerateTempFilePathInTempFolder("tif");
                    MireTo.DebugMessage("Temporary file path = " + temp_tif, MessageSeverity.InfoDetail);

                    var render_handler = new Rendering_Code();
                    var render_result = new DocumentBatch();
                    var convert_options = new ConvertToTiffOptions();
                    // Lossy compression is always used for the intermediate TIFF, whatever the
                    // final target type.
                    convert_options.Compression = TiffCompressions.Lossy;

                    convert_options.MinimumBitDepth = args.MinBitDepth;
                    convert_options.MaximumBitDepth = args.MaxBitDepth;
                    // The fallback resolution goes to the email, spreadsheet, presentation and
                    // word-processor renderers. Image and PDF inputs use the raw minimum and
                    // maximum instead.
                    convert_options.EmailOptions.Resolution = resolution;
                    convert_options.ExcelOptions.Resolution = resolution;
                    convert_options.ImageOptions.MinResolution = args.MinResolution;
                    convert_options.ImageOptions.MaxResolution = args.MaxResolution;
                    convert_options.PdfOptions.MinResolution = args.MinResolution;
                    convert_options.PdfOptions.MaxResolution = args.MaxResolution;
                    convert_options.PowerpointOptions.Resolution = resolution;
                    convert_options.WordOptions.Resolution = resolution;

                    bool aborted = false;
                    string remarks = null;

                    // remarks is filled by the renderer and is only logged when the conversion
                    // fails.
                    result = render_handler.ConvertDocumentToTiff(args.SourceFile, temp_tif, "", Rendering_Code.CreateTiffConverterInitialisation(context.License), convert_options, PriraTorFileType.Unknown, render_result, progress_manager, owner, ref aborted, ref remarks);

                    if (result)
                    {
                        switch (target_type)
                        {
                            case "PDF":
                                var pdf_props = new PdfProperties();
                                var pdf_maker_props = CreateDefaultImagingOptions();
                                var recog_options = PriraTorOcrOptions.Default();
                                // PDF output uses default imaging options and default OCR options
                                // with an image-only PDF type. Only the Success flag of the result
                                // is kept.
                                result = Pdf.RenderTiffToPdfOrTextFormat(temp_tif, args.TargetFile, OcrOutputTypes.PdfImage, false, false, pdf_props, null, pdf_maker_props, recog_options, ExtractPdfTextModes.AutoDetect, new ExtraPdfWord[0], owner, context, progress_manager).Success;
                                break;
                            case "TIF":
                            case "TIFF":
                                // For TIFF targets the intermediate file is moved, so the
                                // SafeDelete below finds nothing to remove when the move
                                // succeeded.
                                result = FileSystemUtil.MoveFileOver(temp_tif, args.TargetFile);
                                break;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage($"Render file to tif failed - {remarks}", MessageSeverity.ErrorSevere);
                    }

                    EIO.FileUtil.SafeDelete(temp_tif);
                }
                MireTo.DebugMessage("Finished RenderFileToTargetType", MessageSeverity.InfoDetail);
                return result;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Replaces each &lt;&lt;TAG=Name&gt;&gt; placeholder with that tag's value from the source
        /// document. On error the text is returned as far as it was replaced.
        /// </summary>
        internal static string ReplaceImageTags(string text_value, PriraTorDocument current_document)
        {
            if (string.IsNullOrEmpty(text_value))
            {
                // Null or empty text returns an empty string, never null.
                return "";
            }

            try
            {
                // Text without the marker is returned unchanged, without loading any tags.
                if (text_value.Contains("<<TAG=", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Placeholder names come from the shared regex, so only text matching that
                    // pattern is replaced, even if other text contains '<<TAG='.
                    var placeholders = KfiPlaceholders.ExtractPlaceholderNames(text_value, KfiPlaceholders.ImageTagPlaceholderRegex);

                    var tags = DocumentUtil.GetSourceDocumentOrDefault(current_document).ImageTags;

                    foreach (string found_placeholder in placeholders)
                    {
                        // Removes the tag markers and spaces so that only the tag name is looked
                        // up.
                        ExifTags tag_value = ImageTagEditor.ExifTagNameToId(Regex.Replace(found_placeholder, "^<<TAG=| |>>$", ""));
                        var replace_with = tags.TagValue((int)tag_value);

                        // The replacement ignores case and covers every occurrence, so a tag that
                        // appears several times is filled in everywhere on the first pass.
                        text_value = text_value.Replace(found_placeholder, replace_with, StringComparison.CurrentCultureIgnoreCase);
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }

            return text_value;
        }


        /// <summary>
        /// Positive angles are anticlockwise, so clockwise 90 is -90.
        /// </summary>
        internal static decimal FixedRotationMethodToAngle(RotationMethods fixed_rotation_method)
        {
            // Clockwise180 gives +180, and for a half turn the sign makes no difference.
            switch (fixed_rotation_method)
            {
                case RotationMethods.Anticlockwise90:
                    return +90m;

                case RotationMethods.Clockwise90:
                    return -90m;

                case RotationMethods.Clockwise180:
                    return +180m;

                // Any other method, including those that depend on orientation, gives 0 here.
                // RotationMethodToAngle handles those methods.
                default:
                    return 0;
            }
        }


        /// <summary>
        /// Orientation is judged in inches, not pixels, so pages with different horizontal and
        /// vertical dpi are classified correctly.
        /// </summary>
        static PaperOrientation DeterminePaperOrientation(ImageInfo image_info)
        {
            // For example, 3300x2550 px at 300 dpi is 11 x 8.5 in, which gives Landscape.
            if (image_info.ImageWidth / image_info.ResolutionX > image_info.ImageHeight / image_info.ResolutionY)
            {
                return PaperOrientation.Landscape;
            }
            else if (image_info.ImageWidth / image_info.ResolutionX < image_info.ImageHeight / image_info.ResolutionY)
            {
                return PaperOrientation.Portrait;
            }
            else
            {
                // Exactly equal physical sides, such as a square page, give Undefined, and none of
                // the conditional rotations act on that.
                return PaperOrientation.Undefined;
            }
        }


        /// <summary>
        /// The "to portrait/landscape" methods rotate only when the page does not already have the
        /// target orientation. Otherwise they return 0.
        /// </summary>
        internal static decimal RotationMethodToAngle(RotationMethods rotation_method, ImageInfo image_info)
        {
            switch (rotation_method)
            {
                case RotationMethods.Anticlockwise90:
                case RotationMethods.Clockwise90:
                case RotationMethods.Clockwise180:
                    return FixedRotationMethodToAngle(rotation_method);

                // Clockwise to portrait turns a landscape page by -90. Portrait and undefined
                // pages get 0.
                case RotationMethods.ClockwiseToPortrait:
                    if (DeterminePaperOrientation(image_info) == PaperOrientation.Landscape)
                    {
                        return -90m;
                    }
                    else
                    {
                        return +0m;
                    }

                // Both clockwise methods use -90 and both anticlockwise methods use +90. They
                // differ only in which orientation triggers the turn.
                case RotationMethods.ClockwiseToLandscape:
                    if (DeterminePaperOrientation(image_info) == PaperOrientation.Portrait)
                    {
                        return -90m;
                    }
                    else
                    {
                        return +0m;
                    }

                case RotationMethods.AnticlockwiseToPortrait:
                    if (DeterminePaperOrientation(image_info) == PaperOrientation.Landscape)
                    {
                        return +90m;
                    }
                    else
                    {
                        return +0m;
                    }

                case RotationMethods.AnticlockwiseToLandscape:
                    if (DeterminePaperOrientation(image_info) == PaperOrientation.Portrait)
                    {
                        return +90m;
                    }
                    else
                    {
                        return +0m;
                    }

                default:
                    return 0;
            }
        }


        /// <summary>
        /// Reduces the processor's image to 1 bpp with one of two strategies, or only to 8 bpp gray
        /// when force_grey is set. Null arguments throw, and a strategy the switch does not list
        /// leaves the image unchanged.
        /// </summary>
        internal static void BinariseImage(Processor processor, bool force_grey, ReduceToBitonalStrategy bitonal_strategy = ReduceToBitonalStrategy.ReplaceColoursThenDither)
        {
            if (ReferenceEquals(processor, null)) { throw new ArgumentNullException(nameof(processor)); }
            if (ReferenceEquals(processor.Image, null)) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            if (!force_grey)
            {
                switch (bitonal_strategy)
                {
                    // Darkens the greys from 1 to 175 to pure black before dithering, so coloured
                    // text survives while near-white stays white.
                    case ReduceToBitonalStrategy.ReplaceColoursThenDither:
                        /* Blackifying */
                        // The next line only blackifies colours 1,1,1 to 175,175,175
                        ReplaceColours(processor, new ColourRange(Color.FromArgb(255, 1, 1, 1), Color.FromArgb(255, 175, 175, 175)), Color.FromArgb(255, 0, 0, 0)); // (80,80,80) is perfect, colour separator(175) works
                        /* The above is works better than below as ordinary colors are converted properly to white */
                        BinariseToBitonal(processor);
                        break;

                    case ReduceToBitonalStrategy.ReduceToGrayscaleThenDither:
                        // Only images deeper than 8 bpp go through gray first. An 8 bpp image goes
                        // straight to dithering.
                        if (processor.Image.BitsPerPixel > 8)
                        {
                            BinariseToGrayscale(processor);
                        }
                        BinariseToBitonal(processor);
                        break;
                }
            }
            else
            {
                // Forced gray ignores bitonal_strategy. A 1 bpp image stays at 1 bpp, because
                // BinariseToGrayscale only acts above 1 bpp.
                BinariseToGrayscale(processor);
            }
        }


        /// <summary>
        /// Logs the range and replacement colour, then replaces every colour between the range's
        /// Start and End with new_colour. Null arguments throw.
        /// </summary>
        internal static void ReplaceColours(Processor processor, ColourRange colour_range, Color new_colour)
        {
            if (ReferenceEquals(processor, null)) { throw new ArgumentNullException(nameof(processor)); }
            if (ReferenceEquals(processor.Image, null)) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            MireTo.DebugMessage(String.Format("Replacing colour range on image: Range={0}; NewColour={1}", colour_range, new_colour), MessageSeverity.InfoDetail);
            processor.ReplaceColors(colour_range.Start, colour_range.End, new_colour);
        }


        /// <summary>
        /// An image that is already bitonal is left as it is, so calling this twice does no further
        /// work.
        /// </summary>
        internal static void BinariseToBitonal(Processor processor)
        {
            if (ReferenceEquals(processor, null)) { throw new ArgumentNullException(nameof(processor)); }
            if (ReferenceEquals(processor.Image, null)) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            if (processor.Image.BitsPerPixel > 1)
            {
                MireTo.DebugMessage("Reducing image colour depth to 1-bpp (bitonal)", MessageSeverity.InfoDetail);
                processor.ColorDepth(1, PaletteType.Fixed, DitherType.FloydSteinburg);
            }
        }


        /// <summary>
        /// Any depth above 1, including an image already at 8 bpp, goes through ColorDepth to 8 bpp
        /// gray. A 1 bpp image is left alone.
        /// </summary>
        internal static void BinariseToGrayscale(Processor processor)
        {
            if (ReferenceEquals(processor, null)) { throw new ArgumentNullException(nameof(processor)); }
            if (ReferenceEquals(processor.Image, null)) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            if (processor.Image.BitsPerPixel > 1)
            {
                MireTo.DebugMessage("Reducing image colour depth to 8-bpp (grayscale)", MessageSeverity.InfoDetail);
                processor.ColorDepth(8, PaletteType.Gray, DitherType.FloydSteinburg);
            }
        }


        /// <summary>
        /// Scales by the given factors. A result of zero pixels on either side is skipped rather
        /// than passed to Resize.
        /// </summary>
        internal static void ScaleImage(Processor processor, SizeF new_scale)
        {
            Size new_size = new Size();
            // The cast truncates toward zero. For example, 1000 px at 0.2 gives 200, but a 4 px
            // side at 0.2 gives 0, and the resize is then skipped.
            new_size.Width = (int)(processor.Image.Width * new_scale.Width);
            new_size.Height = (int)(processor.Image.Height * new_scale.Height);

            if (new_size.Width > 0 && new_size.Height > 0)
            {
                processor.Resize(new_size, ResizeType.Smart);
            }
        }


        /// <summary>
        /// Centres a rectangle covering the given percent of each side. For example, width 1000 at
        /// 80% gives X 100 and width 800.
        /// </summary>
        internal static Rectangle SearchAreaPercentToCropRectangle(Size image_size, SizeD search_area_percent)
        {
            Rectangle crop_rect = new Rectangle();
            // Decimal arithmetic keeps the percentages exact before the value is truncated to int.
            // For example, a height of 1400 at 90 percent gives Y 70 and a height of 1260.
            crop_rect.X = (int)(image_size.Width * ((new Decimal(100) - search_area_percent.Width) / new Decimal(200)));
            crop_rect.Y = (int)(image_size.Height * ((new Decimal(100) - search_area_percent.Height) / new Decimal(200)));
            crop_rect.Width = (int)(image_size.Width * (search_area_percent.Width / new Decimal(100)));
            crop_rect.Height = (int)(image_size.Height * (search_area_percent.Height / new Decimal(100)));

            return crop_rect;
        }


        /// <summary>
        /// Works on the processor's image in place, so callers must pass a copy. Records the white
        /// percentage on batch_page and returns true when it meets the limit.
        /// </summary>
        private static bool ImageCopyIsBlank(Processor processor, SizeD search_area_percent, Decimal blank_page_white_percent, bool shrink_image, DocumentPage batch_page, bool improve_blank_coloured_page_deletion)
        {
            if (ReferenceEquals(processor, null)) { throw new ArgumentNullException(nameof(processor)); }
            if (ReferenceEquals(processor.Image, null)) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            try
            {
                if (shrink_image)
                {
                    // Shrinks to 20% of each side before counting white pixels.
                    ScaleImage(processor, new SizeF(0.2f, 0.2f));
                }

                // Gray and colour copies are reduced to 1 bpp with the default strategy before
                // counting, so only pixels that come out pure white after dithering count.
                if (processor.Image.BitsPerPixel > 1)
                {
                    BinariseImage(processor, false);
                }

                if (improve_blank_coloured_page_deletion)
                {
                    // The optional despeckle runs after binarising, so it works on the 1 bpp image
                    // just before the white count.
                    processor.Despeckle();
                }

                // -1 marks "not measured" when the image has no pixels. This never passes a limit
                // of 0 or more.
                Decimal percent_colour = -1m;

                // Only exact white, 255,255,255, is counted here, unlike the near-white range used
                // for half-page crops.
                Int64 white_pixels = Convert.ToInt64(processor.ColorCount(Color.FromArgb(255, 255, 255)));
                Int64 total_pixels = Convert.ToInt64(processor.Image.Width) * Convert.ToInt64(processor.Image.Height);

                if (total_pixels > 0)
                {
                    // For example, 190,000 white pixels out of 200,000 gives 95 percent, which
                    // passes a limit of 95 but not 96.
                    percent_colour = ((Decimal)white_pixels / (Decimal)total_pixels) * 100;

                    if (batch_page != null)
                    {
                        // Height and width are stored the other way round, width into height. Both
                        // are left as they are.
                        batch_page.BlankPageSearchHeightPercent = search_area_percent.Width;
                        batch_page.BlankPageSearchWidthPercent = search_area_percent.Height;
                    }
                }

                if (batch_page != null)
                {
                    // Written even when nothing was measured, so the batch page records -1 for an
                    // image with no pixels.
                    batch_page.BlankPageWhitePercent = percent_colour;
                }

                return (percent_colour >= blank_page_white_percent);
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /* ------------------------------------------------ */
        /* Blank Page Support Functions                     */
        /* ------------------------------------------------ */
        internal static bool FilePageIsBlank(ImagXpress imagxpress, string image_path, int page_number, SizeD search_area_percent, Decimal blank_page_white_percent, DocumentPage batch_page, bool improve_blank_coloured_page_deletion)
        {
            try
            {
                ImageInfo info = GetImageInfo(imagxpress, image_path, page_number);
                LoadOptions load_options = new LoadOptions();
                bool shrink_image = false;

                // Cropping and shrinking on load only happen when the search area is below 100 on
                // an axis. A full-page search loads the page as it is, and the page is then shrunk
                // inside ImageCopyIsBlank.
                if (search_area_percent.Width < 100 || search_area_percent.Height < 100)
                {
                    Size image_size = new Size(info.ImageWidth, info.ImageHeight);
                    load_options.CropRectangle = SearchAreaPercentToCropRectangle(image_size, search_area_percent);

                    // Large pages are reduced to a tenth on load, and the second shrink inside
                    // ImageCopyIsBlank is then skipped.
                    if (info.IsLargeImage)
                    {
                        shrink_image = true;
                        load_options.Resize = image_size.Divide(new Size(10, 10));
                    }
                }

                using (ImageX image = ImageX.FromFile(imagxpress, image_path, page_number, load_options))
                {
                    using (Processor processor = new Processor(imagxpress, image))
                    {
                        // shrink_image is passed inverted. A page already reduced on load is not
                        // shrunk again, and every other page is scaled to 20 percent before
                        // counting.
                        return ImageCopyIsBlank(processor, search_area_percent, blank_page_white_percent, !shrink_image, batch_page, improve_blank_coloured_page_deletion);
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /* ---------------------------*/
        /* Uses supplied image object */
        /* ---------------------------*/
        internal static bool ImageIsBlank(ImagXpress imagxpress, ImageX source_image, SizeD search_area_percent, Decimal blank_page_white_percent, DocumentPage batch_page, bool improve_blank_coloured_page_deletion)
        {
            try
            {
                using (ImageX image_copy = source_image.Copy())
                {
                    using (Processor copy_processor = new Processor(imagxpress, image_copy))
                    {
                        if (search_area_percent.Width < 100 || search_area_percent.Height < 100)
                        {
                            // A failed crop is only logged, and the whole copy is then measured.
                            try
                            {
                                Size image_size = new Size(image_copy.Width, image_copy.Height);
                                var crop_rect = SearchAreaPercentToCropRectangle(image_size, search_area_percent);
                                copy_processor.Crop(crop_rect);
                            }
                            catch (Exception cmpres_ex)
                            {
                                MireTo.DebugError(cmpres_ex);
                            }
                        }

                        // Unlike FilePageIsBlank, the copy is always shrunk to 20 percent before
                        // counting.
                        return ImageCopyIsBlank(copy_processor, search_area_percent, blank_page_white_percent, true, batch_page, improve_blank_coloured_page_deletion);
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// The legacy image is returned through a new DIB after the check, which leaves its pixels
        /// unchanged.
        /// </summary>
        internal static bool LegacyImageIsBlank(ImagXpress imagxpress, ILegacyImage legacy_image, SizeD search_area_percent, Decimal blank_page_white_percent, DocumentPage batch_page, bool improve_blank_coloured_page_deletion)
        {
            try
            {
                using (ImageX source_image = legacy_image.TransferToImageX(imagxpress))
                {
                    // The measurement runs on a copy made inside ImageIsBlank, so source_image is
                    // still the unchanged page when it is handed back.
                    bool is_blank = ImageIsBlank(imagxpress, source_image, search_area_percent, blank_page_white_percent, batch_page, improve_blank_coloured_page_deletion);
                    legacy_image.FromHdib(source_image.ToHdib(true));
                    return is_blank;
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Uses page 1 of a copy as a placeholder, so that every resized page can be appended and
        /// page 1 then deleted. The placeholder is needed because the temporary file must exist for
        /// multipage appends.
        /// </summary>
        internal static void ReduceImageDPI(String file_path, PriraTorImagingOptions imaging_options)
        {
            try
            {
                // A missing file does nothing and raises no error.
                if (File.Exists(file_path))
                {
                    using (var imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
                    {
                        String temp_file_name = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                        // The full file is copied first, and pages 2 onward are then removed, so
                        // page 1 stays behind as the placeholder.
                        ECommon.FileSystemUtil.CopyFileOverDeprecated(file_path, temp_file_name);

                        Int32 page_count = ImageX.NumPages(imagxpress, temp_file_name);

                        // The copy is trimmed to a single page, so the appended pages follow it
                        // directly.
                        if (page_count > 1)
                        {
                            // For example, a 5-page copy deletes 4 pages starting at page 2,
                            // leaving a single page.
                            ImageX.DeletePages(imagxpress, temp_file_name, 2, page_count - 1);
                        }

                        // The same dpi is used as both minimum and maximum, so every page is
                        // brought to exactly that resolution. A zero on an axis leaves that axis
                        // as it is, yet the page is still saved again.
                        Dpi desired_dpi = new Dpi() { Horizontal = imaging_options.HorizontalDPI, Vertical = imaging_options.VerticalDPI };

                        for (int page_number = 1; page_number <= page_count; page_number++)
                        {
                            // Pages are read from the original file, not the trimmed copy, so the
                            // numbering follows the source.
                            using (var image = ImageX.FromFile(imagxpress, file_path, page_number))
                            {
                                using (var processor = new Processor(imagxpress, image))
                                {
                                    Dpi new_resolution;
                                    bool image_changed;
                                    // The empty description turns off the resolution log line.
                                    // ChangeImageResolution rethrows its errors, which end the
                                    // whole method in the outer catch.
                                    ChangeImageResolution(processor, desired_dpi, desired_dpi, String.Empty, out new_resolution, out image_changed);

                                    SaveOptions save_options = new SaveOptions();
                                    save_options.Format = ImageXFormat.Tiff;
                                    save_options.Tiff.MultiPage = true;
                                    // Compression follows the caller's imaging options and is
                                    // chosen from the resampled page.
                                    ImageUtil.SetImageCompression(image, imaging_options, false, save_options);

                                    // Each save is added after the placeholder, giving the
                                    // placeholder followed by page_count resized pages.
                                    image.Save(temp_file_name, save_options);
                                }
                            }
                        }

                        // Deleting page 1 removes the placeholder and leaves the resized pages in
                        // their order.
                        ImageX.DeletePage(imagxpress, temp_file_name, 1);

                        EIO.FileUtil.SafeDelete(file_path);
                        // CompactFile writes the result and removes the space left by deleted
                        // pages.
                        ImageX.CompactFile(imagxpress, temp_file_name, file_path);
                        EIO.FileUtil.SafeDelete(temp_file_name);
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }
        }


        /* -----------------------*/
        /* External  Image Stuff  */
        /* -----------------------*/
        internal static ResizeSettings ResizeSettingsFromString(string resize_value)
        {
            // Parses resize text into settings. Two comma-separated values mean pixels when the
            // text contains 'p', dpi when it contains 'd', and percent otherwise. A single number
            // means one percentage for both sides, and any other text is taken as a paper size
            // name. Empty or null text means no resizing.
            ResizeSettings rs = new ResizeSettings();
            rs.ResizeMode = ResizeUnits.NONE;

            if (!string.IsNullOrEmpty(resize_value))
            {
                if (resize_value.Contains(','))
                {
                    // Find options containing ',' separators - '50%, 50%'
                    string[] values = resize_value.Split(',').Select(i => Regex.Replace(i, @"\D$", "")).ToArray();

                    // The regex strips one trailing non-digit from each part, so '50%' becomes
                    // '50'. The 'p' test comes first and looks at the whole text, ignoring case.
                    if (resize_value.Contains("p", StringComparison.CurrentCultureIgnoreCase))
                    {
                        rs.ResizeMode = ResizeUnits.Pixels;
                        // Values that do not parse become 0 through the default given to
                        // ForceConvertToInt32.
                        rs.ResizeWidth = CommonFunctions.ForceConvertToInt32(values[0], 0);
                        rs.ResizeHeight = CommonFunctions.ForceConvertToInt32(values[1], 0);
                        rs.ResizeLockRatio = false;
                        rs.RescaleDpi = false;
                    }
                    else if (resize_value.Contains("d", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Dpi-only text keeps ResizeMode at NONE and turns on RescaleDpi, so
                        // ResizeImage later only resamples for the new dpi.
                        rs.ResizeMode = ResizeUnits.NONE;
                        rs.ResizeLockRatio = false;
                        rs.RescaleDpi = true;
                        rs.RescaleDpiHorizontal = CommonFunctions.ForceConvertToInt32(values[0], 0);
                        rs.RescaleDpiVertical = CommonFunctions.ForceConvertToInt32(values[1], 0);
                    }
                    else
                    {
                        rs.ResizeMode = ResizeUnits.PERCENT;
                        rs.ResizeWidth = CommonFunctions.ForceConvertToDecimal(values[0], 0);
                        rs.ResizeHeight = CommonFunctions.ForceConvertToDecimal(values[1], 0);
                        rs.ResizeLockRatio = false;
                        rs.RescaleDpi = false;
                    }
                }
                else if (CommonFunctions.isDecimal(resize_value.Replace("%", "")))
                {
                    // Find options containing resize percentages
                    rs.ResizeMode = ResizeUnits.PERCENT;
                    // A single value such as '75%' sets both sides to 75 and locks the ratio.
                    rs.ResizeWidth = CommonFunctions.ForceConvertToDecimal(resize_value.Replace("%", ""), 0);
                    rs.ResizeHeight = rs.ResizeWidth;
                    rs.ResizeLockRatio = true;
                    rs.RescaleDpi = false;
                }
                else
                {
                    // Find options with preset paper sizes
                    rs.ResizeMode = ResizeUnits.PaperSize;
                    // Any other text, such as a paper name, is passed to GetPaperSizeFromName.
                    rs.PaperSize = ScanningUtil.GetPaperSizeFromName(resize_value);
                }
            }

            return rs;
        }


        /// <summary>
        /// Builds the long description of a resize setting. A dpi-only setting shows just the dpi
        /// part, and a resize plus a dpi change are joined with a comma.
        /// </summary>
        internal static string ResizeSettingsToString(ResizeSettings resize_settings)
        {
            try
            {
                string resize_text = "";
                switch (resize_settings.ResizeMode)
                {
                    case ResizeUnits.NONE:
                        resize_text = "No resizing";
                        break;
                    case ResizeUnits.PERCENT:
                        // Equal width and height collapse to one figure, such as 'Resize: 50%'.
                        // Convert.ToInt32 rounds halves to even, so 50.5 shows as 50.
                        if (resize_settings.ResizeWidth == resize_settings.ResizeHeight)
                        {
                            resize_text = String.Format("Resize: {0}%", Convert.ToInt32(resize_settings.ResizeWidth));
                        }
                        else
                        {
                            resize_text = String.Format("W: {0}%, H: {1}%", Convert.ToInt32(resize_settings.ResizeWidth), Convert.ToInt32(resize_settings.ResizeHeight));
                        }
                        break;
                    case ResizeUnits.Pixels:
                        resize_text = String.Format("W:  {0}px, H:  {1}px", Convert.ToInt32(resize_settings.ResizeWidth), Convert.ToInt32(resize_settings.ResizeHeight));
                        break;
                    case ResizeUnits.INCHES:
                        // Inches keep two decimals, while percent, pixels and millimetres are
                        // rounded to whole numbers.
                        resize_text = "W:  " + resize_settings.ResizeWidth.ToString("0.00") + "in, H: " + resize_settings.ResizeHeight.ToString("0.00") + "in";
                        break;
                    case ResizeUnits.MM:
                        resize_text = String.Format("W:  {0}mm, H:  {1}mm", Convert.ToInt32(resize_settings.ResizeWidth), Convert.ToInt32(resize_settings.ResizeHeight));
                        break;
                    case ResizeUnits.PaperSize:
                        resize_text = "Resize to " + ScanningUtil.GetSupportedPaperDetails(resize_settings.PaperSize).PaperName;
                        break;
                }

                string dpi_text = "";
                if (resize_settings.RescaleDpi)
                {
                    if (resize_settings.RescaleDpiHorizontal == resize_settings.RescaleDpiVertical)
                    {
                        dpi_text = String.Format("Rescale to {0} dpi", resize_settings.RescaleDpiHorizontal);
                    }
                    else
                    {
                        dpi_text = String.Format("Rescale dpi: {0}H, {1}V", resize_settings.RescaleDpiHorizontal, resize_settings.RescaleDpiVertical);
                    }
                }

                // With no resize mode but a dpi change, only the dpi text is returned.
                if (resize_settings.ResizeMode == ResizeUnits.NONE && resize_settings.RescaleDpi)
                {
                    return dpi_text;
                }
                else if (resize_settings.RescaleDpi)
                {
                    return resize_text + ", " + dpi_text;
                }

                return resize_text;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return "There was an error getting the resize settings";
            }
        }


        /// <summary>
        /// Short form of ResizeSettingsToString. It joins size and dpi with ' @ ' and uses the same
        /// rules to decide which parts appear.
        /// </summary>
        internal static string ResizeSettingsToShortString(ResizeSettings resize_settings)
        {
            try
            {
                string resize_text = "";
                switch (resize_settings.ResizeMode)
                {
                    case ResizeUnits.NONE:
                        resize_text = @" - ";
                        break;
                    case ResizeUnits.PERCENT:
                        if (resize_settings.ResizeWidth == resize_settings.ResizeHeight)
                        {
                            resize_text = String.Format("{0}%", Convert.ToInt32(resize_settings.ResizeWidth));
                        }
                        else
                        {
                            resize_text = String.Format("W{0}% x H{1}%", Convert.ToInt32(resize_settings.ResizeWidth), Convert.ToInt32(resize_settings.ResizeHeight));
                        }
                        break;
                    case ResizeUnits.Pixels:
                        resize_text = String.Format("W{0} x H{1}px", Convert.ToInt32(resize_settings.ResizeWidth), Convert.ToInt32(resize_settings.ResizeHeight));
                        break;
                    case ResizeUnits.INCHES:
                        resize_text = "W" + resize_settings.ResizeWidth.ToString("0.00") + " x H" + resize_settings.ResizeHeight.ToString("0.00") + "in";
                        break;
                    case ResizeUnits.MM:
                        resize_text = String.Format("W{0} x H{1}mm", Convert.ToInt32(resize_settings.ResizeWidth), Convert.ToInt32(resize_settings.ResizeHeight));
                        break;
                    case ResizeUnits.PaperSize:
                        resize_text = ScanningUtil.GetSupportedPaperDetails(resize_settings.PaperSize).PaperName;
                        break;
                }

                string dpi_text = "";
                if (resize_settings.RescaleDpi)
                {
                    if (resize_settings.RescaleDpiHorizontal == resize_settings.RescaleDpiVertical)
                    {
                        dpi_text = String.Format("{0}dpi", resize_settings.RescaleDpiHorizontal);
                    }
                    else
                    {
                        dpi_text = String.Format("H{0} x V{1}dpi", resize_settings.RescaleDpiHorizontal, resize_settings.RescaleDpiVertical);
                    }
                }

                if (resize_settings.ResizeMode == ResizeUnits.NONE && resize_settings.RescaleDpi)
                {
                    return dpi_text;
                }
                else if (resize_settings.RescaleDpi)
                {
                    return resize_text + " @ " + dpi_text;
                }

                return resize_text;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return " (Error) ";
            }
        }


        /* ------------------ */
        /* Processor Methods  */
        /* ------------------ */
        internal static bool ResizeImage(Processor processor, ResizeSettings resize_settings)
        {
            // Works out the target pixel size and dpi from the settings, then resamples once with
            // nearest-neighbour and stamps the new dpi. Returns true only when something changed.
            try
            {
                ImageInfo info = GetImageInfo(processor.Image);
                // The target dpi starts as the current dpi and is only replaced by positive
                // rescale values, so a rescale of 0 on one axis keeps that axis.
                double resolution_x = info.ResolutionX;
                double resolution_y = info.ResolutionY;

                String description = "";
                if (resize_settings.RescaleDpi)
                {
                    if (resize_settings.RescaleDpiHorizontal > 0)
                    {
                        resolution_x = resize_settings.RescaleDpiHorizontal;
                    }
                    if (resize_settings.RescaleDpiVertical > 0)
                    {
                        resolution_y = resize_settings.RescaleDpiVertical;
                    }
                    if (resolution_x == resolution_y)
                    {
                        description = String.Format("at {0:0}dpi", resolution_x);
                    }
                    else
                    {
                        description = String.Format("at {0:0} x {1:0}dpi", resolution_x, resolution_y);
                    }
                }
                else
                {
                    description = "no rescaling";
                }

                int new_width = 0;
                int new_height = 0;
                String resize_description = "";

                switch (resize_settings.ResizeMode)
                {
                    case ResizeUnits.PERCENT:
                        if (resize_settings.ResizeWidth > 0)
                        {
                            // Percent scaling also applies the dpi ratio, so the physical size
                            // stays the same. For example, 50% of 2000 px with 300 changing to 150
                            // dpi gives 500 px.
                            new_width = (int)(((resize_settings.ResizeWidth / 100) * info.ImageWidth) * (decimal)(resolution_x / info.ResolutionX));
                        }
                        else
                        {
                            new_width = info.ImageWidth;
                        }

                        if (resize_settings.ResizeHeight > 0)
                        {
                            // The height uses the same formula with the vertical values. A zero or
                            // negative percentage keeps the current height.
                            new_height = (int)(((resize_settings.ResizeHeight / 100) * info.ImageHeight) * (decimal)(resolution_y / info.ResolutionY));
                        }
                        else
                        {
                            new_height = info.ImageHeight;
                        }

                        if (resize_settings.ResizeWidth == resize_settings.ResizeHeight)
                        {
                            resize_description = String.Format("by {0:0.00}%", resize_settings.ResizeWidth);
                        }
                        else
                        {
                            resize_description = String.Format("to {0:0.00}% x {1:0.00}%", resize_settings.ResizeWidth, resize_settings.ResizeHeight);
                        }
                        break;

                    case ResizeUnits.Pixels:
                        if (resize_settings.ResizeWidth > 0)
                        {
                            // Pixel mode ignores the dpi ratio, so the physical size changes when
                            // the dpi is also changed.
                            new_width = (int)resize_settings.ResizeWidth;
                        }
                        else
                        {
                            new_width = info.ImageWidth;
                        }

                        if (resize_settings.ResizeHeight > 0)
                        {
                            new_height = (int)resize_settings.ResizeHeight;
                        }
                        else
                        {
                            new_height = info.ImageHeight;
                        }

                        resize_description = String.Format("to {0:0} x {1:0}px", resize_settings.ResizeWidth, resize_settings.ResizeHeight);
                        break;

                    case ResizeUnits.INCHES:
                        if (resize_settings.ResizeWidth > 0)
                        {
                            // Inches times the target dpi. For example, 8.5 in at 200 dpi gives
                            // 1700 px.
                            new_width = (int)(resize_settings.ResizeWidth * (decimal)resolution_x);
                        }
                        else
                        {
                            new_width = info.ImageWidth;
                        }

                        if (resize_settings.ResizeHeight > 0)
                        {
                            new_height = (int)(resize_settings.ResizeHeight * (decimal)resolution_y);
                        }
                        else
                        {
                            new_height = info.ImageHeight;
                        }

                        resize_description = String.Format("to {0:0.00} x {1:0.00}in", resize_settings.ResizeWidth, resize_settings.ResizeHeight);
                        break;

                    case ResizeUnits.MM:
                        if (resize_settings.ResizeWidth > 0)
                        {
                            // Millimetres are turned into inches first. For example, 210 mm is
                            // about 8.27 in, which is about 1653 px at 200 dpi.
                            new_width = (int)(UnitConverter.MillimetresToInches(resize_settings.ResizeWidth) * (decimal)resolution_x);
                        }
                        else
                        {
                            new_width = info.ImageWidth;
                        }
                        if (resize_settings.ResizeHeight > 0)
                        {
                            new_height = (int)(UnitConverter.MillimetresToInches(resize_settings.ResizeHeight) * (decimal)resolution_y);
                        }
                        else
                        {
                            new_height = info.ImageHeight;
                        }
                        resize_description = String.Format("to {0:0.00} x {1:0.00}mm", resize_settings.ResizeWidth, resize_settings.ResizeHeight);
                        break;

                    case ResizeUnits.PaperSize:
                        if (resize_settings.PaperSize != PaperSizes.None)
                        {
                            PaperDetails paper_size = ScanningUtil.GetSupportedPaperDetails(resize_settings.PaperSize);

                            // Paper dimensions are swapped to match the page's orientation before
                            // scaling.
                            if (paper_size.Orientation != PaperDetails.GetOrientation(info.ImageWidth, info.ImageHeight))
                            {
                                paper_size.SwapDimensions();
                            }

                            // Uses the paper's inch dimensions after any swap, multiplied by the
                            // target dpi on each axis.
                            new_width = (int)(paper_size.PaperWidthInches * (decimal)resolution_x);
                            new_height = (int)(paper_size.PaperLengthInches * (decimal)resolution_y);

                            resize_description = "to " + paper_size.PaperName;
                        }
                        else
                        {
                            new_width = info.ImageWidth;
                            new_height = info.ImageHeight;

                            MireTo.DebugMessage("Resize settings indicate paper size but it's set to None - can't resize", MessageSeverity.WarnNormal);
                        }
                        break;

                    case ResizeUnits.NONE:
                        if (resize_settings.RescaleDpi)
                        {
                            // A dpi-only change resamples so the physical size stays the same. For
                            // example, 2000 px at 300 dpi rescaled to 150 gives 1000 px.
                            new_width = (int)(info.ImageWidth * (resolution_x / info.ResolutionX));
                            new_height = (int)(info.ImageHeight * (resolution_y / info.ResolutionY));
                            resize_description = "to match the resolution change";
                        }
                        break;
                }

                bool image_modified = false;

                // A dpi change on its own also enters this block, so the new dpi is stamped even
                // when the pixel size is unchanged.
                if (new_width != info.ImageWidth || new_height != info.ImageHeight ||
                    resolution_x != info.ResolutionX || resolution_y != info.ResolutionY)
                {
                    MireTo.DebugMessage(String.Format("Resizing the page {0}, {1} : {2} x {3}px", resize_description, description, new_width, new_height), MessageSeverity.InfoDetail);
                    Size new_size = new Size(new_width, new_height);
                    SizeF new_dpi = new SizeF((float)(resolution_x), (float)(resolution_y));

                    // Resize as of scanned image, don't 'Smart Resize'- disorts images!
                    processor.Resize(new_size, ResizeType.Nearest);
                    processor.Image.Resolution.Units = GraphicsUnit.Inch;
                    processor.Image.Resolution.Precision = 0;
                    processor.Image.Resolution.Dimensions = new_dpi;

                    MireTo.DebugMessage("Resized", MessageSeverity.InfoDetail);
                    image_modified = true;
                }
                else
                {
                    MireTo.DebugMessage("Skipping page resize as no dimensions would be changed", MessageSeverity.InfoDetail);
                }

                return image_modified;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Deletes one page with the caller's control. Unlike DeletePages it does no range checks,
        /// and any failure is reported as false.
        /// </summary>
        internal static bool DeletePage(ImagXpress imagxpress, string image_path, int page_number)
        {
            try
            {
                ImageX.DeletePage(imagxpress, image_path, page_number);
                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Validates the page range against the file. A range that goes past the last page deletes
        /// nothing and returns false.
        /// </summary>
        internal static bool DeletePages(string image_path, int first_page, int last_page, ImagXpress imagxpress)
        {
            try
            {
                if (!File.Exists(image_path))
                {
                    MireTo.DebugError("ImageUtil.DeletePagesFromFile() - Input file does not exist. FilePath=" + image_path);
                    return false;
                }
                else if (first_page < 1)
                {
                    MireTo.DebugError("ImageUtil.DeletePagesFromFile() - First page number should be greater than 0. FirstPage=" + first_page);
                    return false;
                }
                else if (last_page < first_page)
                {
                    MireTo.DebugError("ImageUtil.DeletePagesFromFile() - Last page number is less than the first page. LastPage=" + last_page);
                    return false;
                }

                int page_count = ImageX.NumPages(imagxpress, image_path);
                // For example, first 3 and last 5 deletes 3 pages starting at page 3.
                int number_of_pages_to_delete = last_page - first_page + 1;
                if (last_page > page_count)
                {
                    MireTo.DebugError("ImageUtil.DeletePagesFromFile() - Last page number is greater than the page count. LastPage=" + last_page);
                    return false;
                }

                MireTo.DebugMessage(string.Format("Deleting {0} pages starting from page {1}", number_of_pages_to_delete, first_page), MessageSeverity.InfoDetail);
                ImageX.DeletePages(imagxpress, image_path, first_page, number_of_pages_to_delete);

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Legacy-image form. It moves the image into an ImageX, applies the resolution change, and
        /// always hands the result back as a new DIB. Null arguments throw before the try.
        /// </summary>
        internal static bool SetOutputResolution(ILegacyImage legacy_image, PriraTorImagingOptions imaging_options, bool only_increase, ImagXpress imagxpress)
        {
            if (legacy_image == null) { throw new ArgumentNullException(nameof(legacy_image)); }
            if (imagxpress == null) { throw new ArgumentNullException(nameof(imagxpress)); }

            try
            {
                bool changed = false;

                using (ImageX image = legacy_image.TransferToImageX(imagxpress))
                {
                    using (Processor processor = new Processor(imagxpress, image))
                    {
                        changed = SetOutputResolution(processor, imaging_options, only_increase);

                        // Put back the processed image
                        legacy_image.FromHdib(processor.Image.ToHdib(true));
                    }
                }

                return changed;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Resamples to the configured dpi, keeping the physical size. Both axes must be
        /// configured. With only_increase set, both axes must be lower than the target before
        /// anything changes.
        /// </summary>
        internal static bool SetOutputResolution(Processor processor, PriraTorImagingOptions imaging_options, bool only_increase)
        {
            if (ReferenceEquals(processor, null)) { throw new ArgumentNullException(nameof(processor)); }
            if (ReferenceEquals(processor.Image, null)) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            try
            {
                // Zero dpi is repaired first, so the ratios below never divide by zero.
                FixInvalidResolution(processor.Image);

                // Current Image Resolution
                ImageInfo info = GetImageInfo(processor.Image);
                bool image_modified = false;

                // Both configured values must be positive. For example, options of 300 x 300 on a
                // 200 dpi page resample it, while options of 300 x 0 do nothing at all.
                if (imaging_options.HorizontalDPI > 0 && imaging_options.VerticalDPI > 0)
                {
                    bool update_image;

                    if (only_increase)
                    {
                        // With only_increase set, a 200 x 400 page and a 300 x 300 target are left
                        // alone, because the vertical axis is already higher.
                        update_image = (imaging_options.HorizontalDPI > info.ResolutionX && imaging_options.VerticalDPI > info.ResolutionY);
                    }
                    else
                    {
                        // Otherwise any difference on either axis leads to an update, including a
                        // lower dpi.
                        update_image = (imaging_options.HorizontalDPI != info.ResolutionX || imaging_options.VerticalDPI != info.ResolutionY);
                    }

                    if (update_image)
                    {
                        // Starts from the current dpi and size, so an axis that already matches
                        // keeps its values.
                        Size new_resolution = new Size((int)info.ResolutionX, (int)info.ResolutionY);             // Destination Resolution
                        Size new_image_size = new Size(info.ImageWidth, info.ImageHeight);      // Destination Image Size

                        if (imaging_options.HorizontalDPI > 0 && imaging_options.HorizontalDPI != info.ResolutionX)
                        {
                            image_modified = true;
                            // The dpi ratio is computed in floating point because ResolutionX is a
                            // float. For example, 200 changing to 300 dpi scales 1700 px to 2550
                            // px.
                            new_image_size.Width = (int)(info.ImageWidth * (imaging_options.HorizontalDPI / info.ResolutionX));
                            new_resolution.Width = imaging_options.HorizontalDPI;
                        }

                        if (imaging_options.VerticalDPI > 0 && imaging_options.VerticalDPI != info.ResolutionY)
                        {
                            image_modified = true;
                            // The height uses the vertical ratio in the same way. For example,
                            // 2200 px at 200 dpi changed to 300 gives 3300 px.
                            new_image_size.Height = (int)(info.ImageHeight * (imaging_options.VerticalDPI / info.ResolutionY));
                            new_resolution.Height = imaging_options.VerticalDPI;
                        }

                        if (image_modified)
                        {
                            MireTo.DebugMessage($"Resizing image to {new_image_size.Width} x {new_image_size.Height}px; {new_resolution.Width} x {new_resolution.Height}dpi", MessageSeverity.InfoDetail);
                            // Nearest-neighbour resampling, as in ChangeImageResolution, followed
                            // by the dpi stamp in inches.
                            processor.Resize(new_image_size, ResizeType.Nearest);
                            processor.Image.Resolution.Units = GraphicsUnit.Inch;
                            processor.Image.Resolution.Precision = 0;
                            processor.Image.Resolution.Dimensions = new SizeF(new_resolution);
                        }
                    }
                }

                return image_modified;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /* ------------------------------------------------ */
        /* Separator/Barcode Support Functions - full image */
        /* ------------------------------------------------ */
        internal static bool FilePageIsSeparator(string file_path, int page_number, decimal white_percent_limit, decimal search_area, int ignore_erased_pixel_count, bool use_aggressive_colour_replace, bool use_black_separators, DocumentPage batch_page, ImagXpress imagxpress)
        {
            // Decides whether a page in a file is a separator. A result already stored on
            // batch_page is reused; otherwise the page is loaded with a crop applied and measured.
            // Errors give false.
            try
            {
                bool is_separator = false;

                // When the stored result is used, the file is not opened at all.
                if (SeparatorCheckUsingBatchPage(batch_page, page_number, white_percent_limit, use_black_separators))
                {
                    is_separator = batch_page.IsSeparator;
                }
                else
                {
                    // The page size is read from the header to size the crop before the page is
                    // loaded.
                    ImageInfo info = GetImageInfo(file_path, page_number);

                    // For example, a page 2000 px wide with a search area of 80 trims 2000 × 20 /
                    // 200 = 200 px from each side.
                    int crop_left_right_pixels = (int)(info.ImageWidth * (100 - search_area) / 200);
                    int crop_top_bottom_pixels = (int)(info.ImageHeight * (100 - search_area) / 200);

                    Rectangle crop_rectangle = new Rectangle(0, 0, info.ImageWidth, info.ImageHeight);

                    LoadOptions load_options = new LoadOptions();
                    // A large erased-pixel inset takes priority over the search-area crop, so the
                    // two are never applied together.
                    if (ignore_erased_pixel_count > Math.Max(crop_left_right_pixels, crop_top_bottom_pixels))
                    {
                        // For example, an erased count of 300 with side trims of 200 and 280 uses
                        // the 300 px inset on all four sides.
                        load_options.CropRectangle = Rectangle.Inflate(crop_rectangle, -ignore_erased_pixel_count, -ignore_erased_pixel_count);
                    }
                    else if (search_area < 100)
                    {
                        load_options.CropRectangle = Rectangle.Inflate(crop_rectangle, -crop_left_right_pixels, -crop_top_bottom_pixels);
                    }

                    using (ImageX image = ImageX.FromFile(imagxpress, file_path, page_number, load_options))
                    {
                        using (Processor processor = new Processor(imagxpress, image))
                        {
                            is_separator = PreloadedImageIsSeparator(processor, white_percent_limit, use_aggressive_colour_replace, use_black_separators, batch_page);
                        }
                    }
                }

                return is_separator;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Makes the same decision for an image the caller has already copied. That copy is cropped
        /// in place by ImageXIsSeparator.
        /// </summary>
        internal static bool ImageCopyIsSeparator(ImageX image_copy, Int32 page_number, decimal white_percent_limit, decimal search_area, int ignore_erased_pixel_count, bool use_aggressive_colour_replace, bool use_black_separators, DocumentPage batch_page, ImagXpress imagxpress)
        {
            try
            {
                if (SeparatorCheckUsingBatchPage(batch_page, page_number, white_percent_limit, use_black_separators))
                {
                    return batch_page.IsSeparator;
                }
                else
                {
                    return ImageXIsSeparator(image_copy, white_percent_limit, search_area, ignore_erased_pixel_count, use_aggressive_colour_replace, use_black_separators, batch_page, imagxpress);
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Makes its own copy before measuring, so the caller's image is left as it was.
        /// </summary>
        internal static bool ImageIsSeparator(ImageX image, Int32 page_number, decimal white_percent_limit, decimal search_area, int ignore_erased_pixel_count, bool use_aggressive_colour_replace, bool use_black_separators, DocumentPage batch_page, ImagXpress imagxpress)
        {
            try
            {
                if (SeparatorCheckUsingBatchPage(batch_page, page_number, white_percent_limit, use_black_separators))
                {
                    return batch_page.IsSeparator;
                }
                else
                {
                    using (ImageX image_copy = image.Copy())
                    {
                        return ImageXIsSeparator(image_copy, white_percent_limit, search_area, ignore_erased_pixel_count, use_aggressive_colour_replace, use_black_separators, batch_page, imagxpress);
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Crops the copy in place, so the caller must not reuse it.
        /// </summary>
        private static bool ImageXIsSeparator(ImageX image_copy, decimal white_percent_limit, decimal search_area, int ignore_erased_pixel_count, bool use_aggressive_colour_replace, bool use_black_separators, DocumentPage batch_page, ImagXpress imagxpress)
        {
            // The processor wraps the caller's copy and crops it in place. The crop rules are the
            // same as in FilePageIsSeparator but are applied after loading rather than during it.
            using (Processor processor = new Processor(imagxpress, image_copy))
            {
                int crop_left_right_pixels = (int)(image_copy.Width * (100 - search_area) / 200);
                int crop_top_bottom_pixels = (int)(image_copy.Height * (100 - search_area) / 200);
                Rectangle crop_rect = new Rectangle(0, 0, image_copy.Width, image_copy.Height);

                // Crop Boundary checking for extremely small images
                if (ignore_erased_pixel_count > Math.Max(crop_left_right_pixels, crop_top_bottom_pixels))
                {
                    Rectangle crop_ignore_noise = Rectangle.Inflate(crop_rect, -ignore_erased_pixel_count, -ignore_erased_pixel_count);
                    CropImage(processor, crop_ignore_noise);
                }
                else if (search_area < 100)
                {
                    Rectangle crop_rect_inner = Rectangle.Inflate(crop_rect, -crop_left_right_pixels, -crop_top_bottom_pixels);
                    CropImage(processor, crop_rect_inner);
                }

                return PreloadedImageIsSeparator(processor, white_percent_limit, use_aggressive_colour_replace, use_black_separators, batch_page);
            }
        }


        /// <summary>
        /// Colour pages are shrunk to a tenth, have their dark colours pushed to black, and are
        /// reduced to 1 bpp before white is counted. Black separators are mostly non-white, and
        /// normal separators are mostly white.
        /// </summary>
        private static bool PreloadedImageIsSeparator(Processor processor, decimal white_percent_limit, bool use_aggressive_colour_replace, bool use_black_separators, DocumentPage batch_page)
        {
            if (ReferenceEquals(processor, null)) { throw new ArgumentNullException(nameof(processor)); }
            if (ReferenceEquals(processor.Image, null)) { throw new ArgumentException($"{nameof(processor)} Image is null"); }

            try
            {
                bool is_separator = false;

                if (!IsBitonalImage(processor.Image))
                {
                    // Integer division, so a 2550x3300 page becomes 255x330 before its colours are
                    // replaced.
                    processor.Resize(new Size(processor.Image.Width / 10, processor.Image.Height / 10), ResizeType.Smart);

                    if (use_aggressive_colour_replace)
                    {
                        processor.ReplaceColors(Color.FromArgb(255, 1, 1, 1), Color.FromArgb(255, 175, 175, 175), Color.FromArgb(255, 0, 0, 0));
                        // 175 to allow colour text and black text
                    }
                    else
                    {
                        processor.ReplaceColors(Color.FromArgb(255, 1, 1, 1), Color.FromArgb(255, 80, 80, 80), Color.FromArgb(255, 0, 0, 0));
                        // 80 colour separators work well with better light text conversion to white (but greyscales are left alone sometimes)
                    }

                    BinariseToBitonal(processor);
                }

                long filter = processor.Image.Width * processor.Image.Height;
                // A zero-size image skips the measurement, leaving is_separator false and
                // batch_page unchanged.
                if (filter > 0)
                {
                    // GetWhitePixelCount takes one exact count on the image, which is now bitonal,
                    // because every non-bitonal page was reduced to 1 bpp above.
                    decimal white_pixels = (decimal)GetWhitePixelCount(processor);

                    // Moved Percent Calculation Here (Make sure to do division first to avoid int rounding errors)
                    decimal white_percentage = (white_pixels / filter) * 100;

                    // For example, with a limit of 95, a page at 96 percent white is a separator
                    // when use_black_separators is off. With black separators, a limit of 10
                    // accepts pages at 10 percent white or less.
                    if (use_black_separators)
                    {
                        // Blank Page = Any page equal or less than blank pixel search percentage rule
                        is_separator = (white_percentage <= white_percent_limit);
                    }
                    else
                    {
                        // Blank Page = Any page equal or greater than blank pixel search percentage rule
                        is_separator = (white_percentage >= white_percent_limit);
                    }

                    if (batch_page != null)
                    {
                        batch_page.IsSeparator = is_separator;
                        // Black is stored as 100 minus white, and SeparatorCheckUsingBatchPage
                        // later recovers the white figure from it.
                        batch_page.PercentBlack = (100 - white_percentage);
                        // SeparatorLimit records the limit used. SeparatorCheckUsingBatchPage
                        // compares it later to decide whether to evaluate the page again.
                        batch_page.SeparatorLimit = white_percent_limit;
                    }
                }

                return is_separator;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// True when batch_page already holds a measurement, marked by PercentBlack being 0 or
        /// more. A changed limit is re-applied without reloading the image.
        /// </summary>
        private static bool SeparatorCheckUsingBatchPage(DocumentPage batch_page, int page_number, decimal white_percent_limit, bool use_black_separators)
        {
            try
            {
                bool using_batch_page = false;

                if (!ReferenceEquals(batch_page, null))
                {
                    if (batch_page.PercentBlack >= 0) // if PercentBlack is initialised
                    {
                        // With the same limit, the stored IsSeparator is used as it stands.
                        if (batch_page.SeparatorLimit == white_percent_limit)
                        {
                            MireTo.DebugMessage($"Batch Page {page_number} has already been checked for being a separator", MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            // For example, PercentBlack 4 gives 96 percent white, so a new limit
                            // of 97 turns a former separator into a normal page without scanning
                            // it again.
                            decimal white_percentage = 100 - batch_page.PercentBlack;
                            batch_page.SeparatorLimit = white_percent_limit;

                            if (use_black_separators)
                            {
                                batch_page.IsSeparator = (white_percentage <= white_percent_limit);
                            }
                            else
                            {
                                batch_page.IsSeparator = (white_percentage >= white_percent_limit);
                            }

                            MireTo.DebugMessage($"Updating Batch Page {page_number} separator status as white percent limit has changed", MessageSeverity.InfoDetail);
                        }
                        using_batch_page = true;
                    }
                }
                else
                {
                    // A null batch_page is logged and returns false, which sends callers on to a
                    // full image measurement.
                    MireTo.DebugMessage($"Batch Page {page_number} is nothing - can't use newer doc objects", MessageSeverity.WarnNormal);
                }

                return using_batch_page;
            }
            catch (Exception cmpres_ex) 
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Returns true when this page is a separator that directly follows another separator, or
        /// is page 1 of a new batch. The state is carried across pages through
        /// last_page_was_black_separator.
        /// </summary>
        internal static bool IsDuplicateSeparatorPage(ImageX image_copy, bool is_copy, int page_number, decimal white_percent_limit, decimal search_area, int ignore_erased_pixel_count, bool use_aggressive_colour_replace, bool use_black_separators, DocumentPage batch_page, ImagXpress imagxpress, bool is_new_batch, ref bool last_page_was_black_separator)
        {
            bool exists = false;
            bool is_separator;

            // is_copy chooses between measuring the given image in place and measuring a fresh
            // copy of it.
            if (is_copy)
            {
                is_separator = ImageCopyIsSeparator(image_copy, page_number, white_percent_limit, search_area, ignore_erased_pixel_count, use_aggressive_colour_replace, use_black_separators, batch_page, imagxpress);
            }
            else
            {
                is_separator = ImageIsSeparator(image_copy, page_number, white_percent_limit, search_area, ignore_erased_pixel_count, use_aggressive_colour_replace, use_black_separators, batch_page, imagxpress);
            }

            if (is_separator)
            {
                // Page 1 of a new batch counts as a duplicate whenever it is a separator. The &
                // evaluates both sides, which for two plain booleans gives the same result as &&.
                if (((page_number == 1) & is_new_batch))
                {
                    exists = true;
                }
                else
                {
                    exists = last_page_was_black_separator;
                    //if exists is false then this must be a first page black blank, so remains as a separator, but we may set it as a duplicate separator later
                }

                // The flag is set for every separator page, whatever its colour, so the next
                // separator page is reported as following one.
                last_page_was_black_separator = true;
            }
            else
            {
                // Any page that is not a separator ends the run.
                last_page_was_black_separator = false;
            }

            return exists;
        }


        /// <summary>
        /// Normalises to 0..359 and maps the right angles. Any other angle logs a warning and gives
        /// no rotation.
        /// </summary>
        internal static RotateAngle RotateAngleFromInt32(int angle)
        {
            // For example, 450 becomes 90, and -90 becomes 270 after the next step. 45 is not
            // supported and gives no rotation.
            if (Math.Abs(angle) >= 360)
            {
                angle = angle % 360;
            }

            if (angle < 0)
            {
                angle = 360 + angle;
            }

            switch (angle)
            {
                case 0:
                    return RotateAngle.NoRotation;
                case 90:
                    return RotateAngle.Rotate90;
                case 180:
                    return RotateAngle.Rotate180;
                case 270:
                    return RotateAngle.Rotate270;
                default:
                    MireTo.DebugMessage($"Custom rotation angles are not supported in RotateAngleFromInt32() (angle = {angle})", MessageSeverity.WarnNormal);
                    return RotateAngle.NoRotation;
            }
        }


        /// <summary>
        /// For each Transaction in each source XML file, appends its TIFF images into one file
        /// under the target folder and writes a matching XML. The source images, the XML and its
        /// folder are deleted afterwards.
        /// </summary>
        internal static bool CombineOxiFiles(IEnumerable<string> source_files, string target_folder)
        {
            try
            {
                var file_paths = source_files?.ToList() ?? new List<string>();

                if (file_paths.Count > 0)
                {
                    MireTo.DebugMessage("Combining OXI's. Source Files =  " + String.Join(",", source_files) + " .Target Directory = " + target_folder, MessageSeverity.InfoDetail);
                    foreach (var source_path in file_paths)
                    {
                        MireTo.DebugMessage("Reading OXI File =  " + source_path, MessageSeverity.InfoDetail);

                        // Image file names in the XML are resolved against the folder that holds
                        // that XML.
                        string source_layer = Path.GetDirectoryName(source_path);

                        SimpleXmlDocument document = new SimpleXmlDocument();
                        document.LoadDocumentNode(source_path, false, out var xml_remarks);

                        var batchNode = document.GetFirstNodeByName("Batch");
                        // Only children named Transaction, compared ignoring case, are processed,
                        // and other children are skipped.
                        for (var transactionNode = batchNode.FirstChild; transactionNode != null; transactionNode = transactionNode.NextSibling)
                        {
                            if (String.Equals("Transaction", transactionNode.NodeName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                var transaction_images = new List<string>();
                                var destination_document = new SimpleXmlDocument();
                                // Each transaction gets its own XML, holding a copy of the Batch
                                // attributes and that one transaction node.
                                SimpleXmlNode newBatchNode = destination_document.CreateDefaultDocumentNode("Batch");
                                newBatchNode.CopyAttributesFrom(ref batchNode);
                                newBatchNode.AppendNodeCopy(ref transactionNode);

                                // Images are looked for two levels below the transaction, as Image
                                // items inside each field. Items without a Filename attribute are
                                // skipped.
                                for (var fieldNode = transactionNode.FirstChild; fieldNode != null; fieldNode = fieldNode.NextSibling)
                                {
                                    for (var itemNode = fieldNode.FirstChild; itemNode != null; itemNode = itemNode.NextSibling)
                                    {
                                        if (String.Equals(itemNode.NodeName, "Image", StringComparison.CurrentCultureIgnoreCase) &&
                                            !String.IsNullOrWhiteSpace(itemNode.GetAttributeValue("Filename")))
                                        {
                                            transaction_images.Add(EIO.PathUtil.Combine(source_layer, itemNode.GetAttributeValue("Filename")).Trim());
                                        }
                                    }
                                }

                                if (transaction_images.Count > 0)
                                {
                                    // Every image must have a .tif extension. One file of another
                                    // type stops the whole combine with false, and transactions
                                    // already written stay written.
                                    if (transaction_images.All(f => string.Equals(Path.GetExtension(f), ".tif", StringComparison.CurrentCultureIgnoreCase)))
                                    {
                                        // The output goes into a folder under target_folder with
                                        // the same name as the source folder.
                                        string target_layer = EIO.PathUtil.Combine(target_folder, Path.GetFileName(source_layer));

                                        EIO.DirectoryUtil.Create(target_layer);

                                        // The combined TIFF takes the first image's file name, and
                                        // the XML is saved beside it with the same name and an xml
                                        // extension.
                                        string target_path = EIO.PathUtil.Combine(target_layer, Path.GetFileName(transaction_images[0]));
                                        EIO.FileUtil.SafeDelete(target_path);
                                        // Deletion can fail silently, so existence is checked
                                        // again before writing.
                                        if (!File.Exists(target_path))
                                        {
                                            FileSystemUtil.CopyFileOver(transaction_images[0], target_path);

                                            for (int index = 1; index < transaction_images.Count; index++)
                                            {
                                                // The strict append fails if the target is missing,
                                                // which here would mean the copy above did not
                                                // produce the file.
                                                bool ok = AppendToTifStrict(transaction_images[index], target_path, false, true);

                                                if (!ok)
                                                {
                                                    MireTo.DebugMessage("Failed to combine OXI files", MessageSeverity.ErrorSevere);
                                                    return false;
                                                }
                                            }

                                            destination_document.Save(FileSystemUtil.ReplaceFileExtension(target_path, "xml"), true);

                                            // The source images are only deleted after the
                                            // combined file and its XML have been written.
                                            EIO.FileUtil.SafeDeleteFiles(transaction_images);
                                        }
                                        else
                                        {
                                            MireTo.DebugMessage("Unable to delete existing file " + target_path + ", exiting Combine OXI Files function", MessageSeverity.ErrorSevere);
                                            return false;
                                        }


                                    }
                                    else
                                    {
                                        MireTo.DebugMessage("Failed to combine OXI files, unsupported filetypes detected, exiting function",MessageSeverity.ErrorSevere);
                                        return false;
                                    }

                                }
                                else
                                {
                                    MireTo.DebugMessage("Skipping transaction, no images to combine", MessageSeverity.InfoDetail);
                                }
                            }
                        }

                        // The source XML and its folder are removed after all of its transactions
                        // have been handled.
                        EIO.FileUtil.SafeDelete(source_path);
                        EIO.DirectoryUtil.SafeDelete(source_layer, false);
                    }

                    return true;
                }
                else
                {
                    MireTo.DebugMessage("No OXI file paths detected - so nothing to combine", MessageSeverity.WarnNormal);
                    return false;
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Inserts the new page and then deletes the old one, which has moved to page_number + 1.
        /// </summary>
        internal static bool ReplacePage(ImagXpress imagxpress, string source_path, string destination_path, int page_number)
        {
            try
            {
                ImageX.InsertPage(imagxpress, source_path, destination_path, page_number );
                ImageX.DeletePage(imagxpress, destination_path, page_number + 1);

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Saves the image to a temporary single file with the given options, then inserts it and
        /// removes the old page. The page is therefore replaced using the caller's compression.
        /// </summary>
        internal static bool ReplacePage(ImagXpress imagxpress, ImageX image, SaveOptions save_options, String image_path, Int32 page_number)
        {
            try
            {
                string temp_file_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

                EIO.FileUtil.SafeDelete(temp_file_path);
                image.Save(temp_file_path, save_options);

                ImageX.InsertPage(imagxpress, temp_file_path, image_path, page_number);
                ImageX.DeletePage(imagxpress, image_path, page_number + 1);

                EIO.FileUtil.SafeDelete(temp_file_path);

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Measures a legacy image by passing it through an ImageX. The finally block hands the
        /// image back as a DIB even when measuring fails.
        /// </summary>
        internal static Int64 GetCurrentPageSize(ILegacyImage legacy_image)
        {
            try
            {
                using (var imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    using (ImageX image = legacy_image.TransferToImageX(imagxpress))
                    {
                        try
                        {
                            return ImageUtil.GetCurrentPageSize(image);
                        }
                        finally
                        {
                            legacy_image.FromHdib(image.ToHdib(true));
                        }
                    }
                }
            }
            catch (Exception cmpres_ex) 
            {
                MireTo.DebugError(cmpres_ex);
                MireTo.DebugMemoryUsage();
                // Returns 0 on failure, the same value the ImageX overload uses.
                return 0;
            }
        }


        /// <summary>
        /// Measures the page size as the size of a TIFF produced by a temporary save. Returns 0 on
        /// failure.
        /// </summary>
        internal static Int64 GetCurrentPageSize(ImageX image)
        {
            try
            {
                string temp_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

                try
                {
                    // Saved as a single page with the compression SetImageCompression would pick
                    // under default options, so the size reflects how this page would normally be
                    // stored.
                    SaveOptions save_options = ImageUtil.CreateImagXpressTiffSaveOptions(image, false);
                    image.Save(temp_path, save_options);

                    return FileSystemUtil.SafeGetFileSize(temp_path);
                }
                finally
                {
                    EIO.FileUtil.SafeDelete(temp_path);
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                MireTo.DebugMemoryUsage();
                return 0;
            }
        }


        /// <summary>
        /// Loads the DIB into a temporary viewer and copies it to the clipboard in DIB format.
        /// own_dib is passed to FromHdib and decides whether the wrapper takes over hdib.
        /// </summary>
        internal static bool CopyDibToClipboard(IntPtr hdib, bool own_dib)
        {
            try
            {
                using (var imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    using (var viewer = new ImageXView(imagxpress))
                    {
                        // The ImageX is given to the viewer and disposed by the inner using block,
                        // before the viewer and control are disposed.
                        using (ImageX image = viewer.Image = ImageX.FromHdib(imagxpress, hdib, own_dib))
                        {
                            viewer.CopyToClipboard(ClipboardFormat.Dib);
                        }
                    }
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// The caller owns the returned DIB. IntPtr.Zero means failure.
        /// </summary>
        internal static IntPtr GetImageDib(string image_path, int page_number)
        {
            try
            {
                using (ImagXpress image_control = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    using (ImageX image = ImageX.FromFile(image_control, image_path, page_number))
                    {
                        return image.ToHdib(true);
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return IntPtr.Zero;
            }
        }


        /// <summary>
        /// Converts each file to TIFF and appends it to the target in the order chosen, optionally
        /// adding a black separator between files. Stops at the first failure and reports that
        /// file.
        /// </summary>
        internal static bool CombineImageFiles(String[] image_files, string target_file_path, PriraTorFileType unsupported_as, out String file_with_error, CombineFileOrders combine_order, bool insert_separators, string originals_folder, out DocumentBatch combined_pages, Job job, AppContext context, IProgressManager progress_manager, IWin32Window owner)
        {
            file_with_error = "";
            combined_pages = new DocumentBatch();

            try
            {
                // An empty list returns false before any progress item or control is created. A
                // null array throws at Length, and the catch turns that into false.
                if (image_files.Length == 0) { return false; }

                // The separator file is created on first use by InsertSeparatorPageImage and
                // deleted once after the loop.
                string temp_separator_path = null;
                // One temporary TIFF is reused for every input and deleted after each file has
                // been handled.
                var temp_medium = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                bool success = true;

                using (var file_progress = progress_manager.Attach(new ItemProgress("Combining Files", "", image_files.Length, owner)))
                {
                    using (var imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
                    {
                        // Files are sorted by combine_order before processing, so file_with_error
                        // names a file from that sorted order.
                        image_files = FileSystemUtil.SortSelectedFilesForCombining(image_files, combine_order).ToArray();
                        var convert_options = new ConvertToTiffOptions();
                        convert_options.PopulateFromJobSettings(context.Settings.UserSettings, job);

                        foreach (var file_path in image_files)
                        {
                            // The extension decides the type, and an unknown extension uses
                            // unsupported_as.
                            PriraTorFileType image_type = ImageTypeFromExtension(file_path);

                            if (image_type == PriraTorFileType.Unknown)
                            {
                                image_type = unsupported_as;
                            }

                            file_progress.StatusMessage = "Processing " + file_path;

                            DocumentBatch internal_conversion_batch = null;

                            var rendering_code = new Rendering_Code();
                            // Once success is false, the && stops any further conversions.
                            success = success && rendering_code.ConvertToTifOrMoveToErrorFolder(file_path, temp_medium, Rendering_Code.CreateTiffConverterInitialisation(context.License), convert_options, image_type, originals_folder, out internal_conversion_batch, out var aborted, progress_manager, owner);

                            file_progress.StatusMessage = "Appending " + file_path;

                            // Both sides of & are plain booleans. The separator is inserted before
                            // this file is appended, so it sits between the previous file and this
                            // one.
                            if (success & insert_separators)
                            {
                                var page_count = GetPageCount(target_file_path, true);

                                // No separator is placed before the first file, because the target
                                // is still empty.
                                if (page_count > 0)
                                {
                                    success = InsertSeparatorPageImage(target_file_path,
                                                                       page_count + 1,
                                                                       ref temp_separator_path,
                                                                       imagxpress);

                                    if (success)
                                    {
                                        combined_pages.AppendSeparatorPage();
                                    }
                                }
                            }

                            if (success)
                            {
                                // Dialogs are not suppressed here, so a failed append is shown to
                                // the user.
                                success = AppendToTif(temp_medium, target_file_path, false, false);
                                DocumentUtil.TransferPages(internal_conversion_batch, combined_pages, false);
                                file_progress.StatusValue += 1;
                            }

                            EIO.FileUtil.SafeDelete(temp_medium);

                            // The first failing file is recorded and the loop stops. Files
                            // appended earlier stay in the target.
                            if (!success)
                            {
                                file_with_error = file_path;
                                break;
                            }
                        }

                        EIO.FileUtil.SafeDelete(temp_separator_path);

                        file_progress.Complete(success ? "Combine Succeeded" : "Combine Failed");
                        return success;
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /* ------------------------ */
        /* External  Annotations    */
        /* ------------------------ */
        internal static bool PageRangeHasAnnotations(string file_path, int start_page, int end_page)
        {
            // Checks pages start_page to end_page for drawn annotations and returns at the first
            // page that has any. Errors are logged and return false.
            try
            {
                MireTo.DebugMessage($"Checking file '{file_path}' page {start_page} to {end_page} for annotations", MessageSeverity.InfoDetail);

                var load_options = new LoadOptions();

                // range limited to top corner of image
                load_options.CropRectangle = new Rectangle(0, 0, 1, 1);

                using (var image_control = CreateImagXpressControl(MessageSeverity.InfoDetail))
                using (var image_view_control = new ImageXView(image_control))
                using (var notate_xpress = ImageUtil.CreateNotateXpresControl(image_view_control, MessageSeverity.InfoDetail))
                {
                    // Only Load Drawn and not Hot/Hyper Links since they are not annotations
                    // Unicode mode must be on to catch language characters
                    notate_xpress.Layers.SetLoadOptions(new Drarivan.NotateXpressSdk.LoadOptions() { AllLayers = true, AnnType = AnnotationType.DrawnAnnotations, UnicodeMode = true });

                    // The 1x1 crop keeps each load small, because only the annotation layers are
                    // inspected.
                    for (int page = start_page; page <= end_page; page++)
                    {
                        using (ImageX image_with_annotations = image_view_control.Image = ImageX.FromFile(image_control, file_path, page, load_options))
                        {
                            if (HasAnnotations(notate_xpress))
                            {
                                MireTo.DebugMessage($"Annotations found on page {page}", MessageSeverity.InfoDetail);
                                // Returning from inside the using blocks still disposes the image,
                                // the annotation control, the viewer and the ImagXpress control.
                                return true;
                            }
                        }
                    }
                    
                }

                MireTo.DebugMessage("No annotations found", MessageSeverity.InfoDetail);
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }

            return false;
        }


        /// <summary>
        /// Reports whether any annotation layer on the control holds elements. Any exception is
        /// treated as no annotations.
        /// </summary>
        internal static bool HasAnnotations(NotateXpress notate_xpress)
        {
            try
            {
                // Annotations have been found if any layer contains elements
                return Enumerable.Range(0, notate_xpress.Layers.Count).Any(i => notate_xpress.Layers[i].Elements.Count > 0);
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// Wrapper around ImageX.CompactFile with its own control. Any failure returns false.
        /// </summary>
        internal static bool CompactFile(string source_path, string target_path)
        {
            try
            {
                using (ImagXpress imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    ImageX.CompactFile(imagxpress, source_path, target_path);
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Inverts 1 bpp pages that are more than the threshold percent black. Other depths are
        /// left as they are.
        /// </summary>
        internal static bool AutoNegateImage(Processor processor, double black_threshold_percentage)
        {
            // Unlike the filter helpers, this method has no try, so errors from ColorCount or
            // Negate reach the caller.
            if (processor.Image.BitsPerPixel == 1)
            {
                double black_pixel_count = processor.ColorCount(Color.Black);
                // Doubles keep width times height from overflowing int. For example, 600,000 black
                // pixels out of 1,000,000 gives 60, which is above a threshold of 50 and triggers
                // the inversion.
                double original_image_pixel_count = (double)processor.Image.Width * (double)processor.Image.Height;
                double percent_black = 100 * (black_pixel_count / original_image_pixel_count);

                if (percent_black > black_threshold_percentage)
                {
                    processor.Negate(); // Negate image using the Acceussoft routine
                    MireTo.DebugMessage($"Page auto negation was required, negation performed (black fill {percent_black}%)", MessageSeverity.InfoDetail);
                    return true;
                }
                else
                {
                    MireTo.DebugMessage($"Page auto negation was not required (black fill {percent_black}%)", MessageSeverity.InfoDetail);
                }
            }
            else
            {
                MireTo.DebugMessage("Skipped page auto negation, not supported on grayscale/colour pages", MessageSeverity.InfoDetail);
            }

            return false;
        }


        internal static bool RotateWithLargeImageSupport(ImagXpress imagxpress, Processor processor, decimal rotation_value, bool may_contain_unsaved_modifications)
        {
            // Takes the file name and page number from the processor's image, so the large-image
            // path can reload that page from disk.
            return RotateWithLargeImageSupport(imagxpress, processor, processor.Image.Filename, processor.Image.Page, rotation_value, may_contain_unsaved_modifications);
        }


        /// <summary>
        /// Tries an in-memory rotation first. If that throws, which is expected for very large
        /// images, it reloads the page rotated by a right angle.
        /// </summary>
        private static bool RotateWithLargeImageSupport(ImagXpress imagxpress, Processor processor, String source_file_path, int source_page_number, decimal rotation_value, bool may_contain_unsaved_modifications)
        {
            try
            {
                // The first attempt rotates in memory by any angle.
                processor.Rotate(Convert.ToDouble(rotation_value));
            }
            catch (Exception)
            {
                try
                {
                    LoadOptions load_options = new LoadOptions();

                    // Only right angles can be applied while loading. 90 and -270 are the same
                    // turn, and so are 270 and -90.
                    if (rotation_value == 90 || rotation_value == -270) { load_options.Rotation = RotateAngle.Rotate90; }
                    else if (rotation_value == 180 || rotation_value == -180) { load_options.Rotation = RotateAngle.Rotate180; }
                    else if (rotation_value == 270 || rotation_value == -90) { load_options.Rotation = RotateAngle.Rotate270; }
                    else
                    {
                        MireTo.DebugMessage($@"A rotation amount of {rotation_value} is not supported with large images", MessageSeverity.WarnNormal);
                        return false;
                    }

                    string target_file_path = null;
                    int target_page_number;

                    try
                    {
                        // When the image in memory may differ from the file, it is saved unrotated
                        // to a temporary file and loaded back from there. Otherwise the page is
                        // loaded again from its own file.
                        if (may_contain_unsaved_modifications)
                        {
                            // Image has been modified so save it before changing it's rotation otherwise changes will be lost.
                            target_file_path = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                            target_page_number = 1;

                            SaveOptions save_options = new SaveOptions();
                            save_options.Format = ImageXFormat.Tiff;
                            save_options.Tiff.MultiPage = false;
                            save_options.Tiff.Compression = Compression.None; // Fastest

                            // The current pixels are saved unrotated, because the rotation is
                            // applied when they are loaded back.
                            processor.Image.Save(target_file_path, save_options); // No rotation must be used on source preload
                        }
                        else
                        {
                            target_file_path = source_file_path;
                            target_page_number = source_page_number;
                        }

                        // The current image is disposed before the rotated page is loaded into the
                        // processor.
                        processor.Image.Dispose();
                        processor.Image = ImageX.FromFile(imagxpress, target_file_path, target_page_number, load_options);
                    }
                    finally
                    {
                        if (may_contain_unsaved_modifications)
                        {
                            // Only the temporary copy is deleted; the source file is never
                            // removed.
                            EIO.FileUtil.SafeDelete(target_file_path);
                        }
                    }
                }
                catch (Exception cmpres_ex)
                {
                    MireTo.DebugError(cmpres_ex);
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Reduces images above 24 bpp to 24 with an optimised palette. Images at or below 24 bpp
        /// are left alone and still return true.
        /// </summary>
        internal static bool ClampImageColourDepth24(Processor processor)
        {
            try
            {
                if (processor.Image.BitsPerPixel > MAX_IMAGE_BIT_DEPTH)
                {
                    // Change to the target bit depth
                    MireTo.DebugMessage($"Reducing image colour depth from {processor.Image.BitsPerPixel} BPP to 24 BPP", MessageSeverity.WarnNormal);
                    processor.ColorDepth(MAX_IMAGE_BIT_DEPTH, PaletteType.Optimized, DitherType.FloydSteinburg);
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        #region External
        /// <summary>
        /// Clears an area to white by merging a white image into it, then restores the original bit
        /// depth if the merge raised it.
        /// </summary>
        internal static void EraseArea(ImagXpress imagxpress, Processor processor, Rectangle area)
        {
            // A zero-size area returns without touching the processor.
            if (area.Width == 0 || area.Height == 0) { return; }

            int original_bit_depth = processor.Image.BitsPerPixel;
            // EnableArea limits the merge to the area set below. It is turned off in the finally
            // block, so later operations act on the whole image again.
            processor.EnableArea = true;

            try
            {
                // The white patch has the area's size and the page's bit depth.
                ImageX image = new ImageX(imagxpress, area.Width, area.Height, original_bit_depth, Color.White);

                try
                {
                    MireTo.DebugMessage("Merging image to erase area " + area.ToString(), MessageSeverity.InfoNormal);
                    processor.SetArea(area);
                    processor.Merge(ref image, MergeSize.CropToFit, MergeStyle.Normal, false, Color.Black, 100, 0);
                }
                finally
                {
                    if (image != null) { image.Dispose(); }
                }
            }
            finally
            {
                processor.EnableArea = false;
            }

            if (processor.Image.BitsPerPixel > original_bit_depth)
            {
                // An 8 bpp page goes back to a gray palette and other depths to a fixed palette.
                processor.ColorDepth(original_bit_depth, original_bit_depth == 8 ? PaletteType.Gray : PaletteType.Fixed, DitherType.FloydSteinburg);
            }
        }

        /// <summary>
        /// Legacy wrapper. Its finally block hands the image back as a DIB even if the erase
        /// throws, and the exception then becomes false.
        /// </summary>
        internal static bool EraseAreaLegacyImage(ILegacyImage legacy_image, ImagXpress imagxpress, Rectangle area)
        {
            try
            {
                using (ImageX destination_image = legacy_image.TransferToImageX(imagxpress))
                {
                    try
                    {
                        using (Processor processor = new Processor(imagxpress, destination_image))
                        {
                            ImageUtil.EraseArea(imagxpress, processor, area);
                        }
                    }
                    finally
                    {
                        legacy_image.FromHdib(destination_image.ToHdib(true));
                    }
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Whitens each border strip. The top and bottom strips span the full width, and the left
        /// and right strips fill the height between them. The variable names left and right
        /// actually hold the top and bottom strips.
        /// </summary>
        internal static bool EraseBorder(ImagXpress imagxpress, Processor processor, Padding borders)
        {
            // Padding.All is 0 only when every side is 0, so the method ends early. Mixed values,
            // such as Top 10 and Left 0, carry on.
            if (borders.All == 0) { return true; }

            ImageX image = processor.Image;
            // For example, a 1000x1400 page with every border at 50 gives 1000x50 strips at the
            // top and bottom and 50x1300 strips at the sides.
            RectangleF left_border = new RectangleF(0, 0, image.Width, borders.Top);
            RectangleF right_border = new RectangleF(0, image.Height - borders.Bottom, image.Width, borders.Bottom);
            RectangleF top_border = new RectangleF(0, left_border.Bottom, borders.Left, image.Height - borders.Vertical);
            RectangleF bottom_border = new RectangleF(image.Width - borders.Right, left_border.Bottom, borders.Right, image.Height - borders.Vertical);
            // One white image per direction is sized to the larger of its two borders and used for
            // both strips.
            int max_horzizontal = Math.Max(borders.Top, borders.Bottom);
            int max_vertical = Math.Max(borders.Left, borders.Right);
            int original_bit_depth = image.BitsPerPixel;
            processor.EnableArea = true; // Allow us to clear the border

            if (max_horzizontal > 0)
            {
                ImageX horizontal_image = null;
                try
                {
                    horizontal_image = new ImageX(imagxpress, image.Width, max_horzizontal, original_bit_depth, Color.White);

                    if (borders.Top > 0)
                    {
                        processor.SetArea(left_border);
                        processor.Merge(ref horizontal_image, MergeSize.CropToFit, MergeStyle.Normal, false, Color.Black, 100, 0);
                    }

                    if (borders.Bottom > 0)
                    {
                        processor.SetArea(right_border);
                        MireTo.DebugMessage("Executing Merge to clear bottom border", MessageSeverity.InfoNormal);
                        processor.Merge(ref horizontal_image, MergeSize.CropToFit, MergeStyle.Normal, false, Color.Black, 100, 0);
                    }
                }
                finally
                {
                    if (horizontal_image != null) { horizontal_image.Dispose(); }
                }
            }

            if (max_vertical > 0)
            {
                ImageX vertical_image = null;

                try
                {
                    vertical_image = new ImageX(imagxpress, max_vertical, image.Height - borders.Vertical, original_bit_depth, Color.White);

                    if (borders.Left > 0)
                    {
                        processor.SetArea(top_border);
                        processor.Merge(ref vertical_image, MergeSize.CropToFit, MergeStyle.Normal, false, Color.Black, 100, 0);
                    }

                    if (borders.Right > 0)
                    {
                        processor.SetArea(bottom_border);
                        processor.Merge(ref vertical_image, MergeSize.CropToFit, MergeStyle.Normal, false, Color.Black, 100, 0);
                    }
                }
                finally
                {
                    if (vertical_image != null) { vertical_image.Dispose(); }
                }
            }

            processor.EnableArea = false;

            if (processor.Image.BitsPerPixel > original_bit_depth)
            {
                processor.ColorDepth(original_bit_depth, original_bit_depth == 8 ? PaletteType.Gray : PaletteType.Fixed, DitherType.FloydSteinburg);
            }

            return true;
        }

        /// <summary>
        /// Legacy wrapper around EraseBorder. The image is always handed back as a DIB, and any
        /// exception is logged and returned as false.
        /// </summary>
        internal static bool EraseBorderLegacyImage(ILegacyImage legacy_image, ImagXpress imagxpress, Padding borders)
        {
            try
            {
                using (ImageX destination_image = legacy_image.TransferToImageX(imagxpress))
                {
                    try
                    {
                        using (Processor processor = new Processor(imagxpress, destination_image))
                        {
                            ImageUtil.EraseBorder(imagxpress, processor, borders);
                        }
                    }
                    finally
                    {
                        legacy_image.FromHdib(destination_image.ToHdib(true));
                    }
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// After rotation has enlarged the canvas, this whitens the added border and crops back to
        /// the original size, centred.
        /// </summary>
        internal static bool RedrawBackground(ImagXpress imagxpress, Processor processor, int original_image_width, int original_image_height)
        {
            try
            {
                // Negative differences are clamped to 0, so an axis where the canvas did not grow
                // has nothing erased.
                int width_increase = Math.Max(0, (processor.Image.Width - original_image_width));
                int height_increase = Math.Max(0, (processor.Image.Height - original_image_height));

                // Erases a border as wide as the whole increase on each side, then crops the
                // centre. For example, a 100x100 page grown to 120x140 has borders of 20 and 40
                // erased, and the crop starts at 10,20.
                var border_lengths = new Padding(width_increase, height_increase, width_increase, height_increase);
                EraseBorder(imagxpress, processor, border_lengths);

                var crop_area = new Rectangle(width_increase / 2, height_increase / 2, original_image_width, original_image_height);
                CropImage(processor, crop_area);

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }

        /// <summary>
        /// True if any listed page would be saved with a different compression under these options.
        /// Page numbers below 1 are ignored.
        /// </summary>
        internal static bool ChangingImageCompression(string file_path, IEnumerable<int> pages_to_check, PriraTorImagingOptions imaging_options, bool packbits_required)
        {
            try
            {
                // The Where is lazy, so pages are read one at a time, and the loop returns at the
                // first page whose planned compression differs.
                var compression_changed_pages = pages_to_check.Where(p => p > 0);

                foreach (int page_number in compression_changed_pages)
                {
                    ImageInfo info = GetImageInfo(file_path, page_number);
                    // Uses the same builder as real saves. For example, a 1 bpp page stored as LZW
                    // reports a change, because it would become Group4.
                    var save_options = CreateImagXpressTiffSaveOptions(info, imaging_options, false, packbits_required);

                    if (info.Compression != save_options.Tiff.Compression)
                    {
                        return true;
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }

            return false;
        }


        /// <summary>
        /// True only for TIF targets whose luminance or chrominance differs from the library
        /// defaults, and when some page would use JPEG with a value in 0..255.
        /// </summary>
        internal static bool ChangingJpegQuality(string target_file_type, string file_path, IEnumerable<int> pages_to_check, PriraTorImagingOptions imaging_options, bool packbits_required, int luminance_value, int chrominance_value)
        {
            try
            {
                if (string.Equals(target_file_type, "TIF", StringComparison.CurrentCultureIgnoreCase))
                {
                    // A new SaveOptions supplies the library's default luminance and chrominance
                    // to compare against.
                    SaveOptions check_options = new SaveOptions();
                    check_options.Format = ImageXFormat.Tiff;

                    if (luminance_value != check_options.Jpeg.Luminance || chrominance_value != check_options.Jpeg.Chrominance)
                    {
                        var compression_changed_pages = pages_to_check.Where(p => p > 0);

                        foreach (int page_number in compression_changed_pages)
                        {
                            check_options = ImageUtil.CreateImagXpressTiffSaveOptions(ImageUtil.GetImageInfo(file_path, page_number), imaging_options, false, packbits_required);

                            if (check_options.Tiff.Compression == Compression.Jpeg)
                            {
                                // Either value in 0..255 is enough. If both fall outside that
                                // range, nothing is counted as a change.
                                if (luminance_value >= 0 && luminance_value <= 255)
                                {
                                    return true;
                                }
                                else if (chrominance_value >= 0 && chrominance_value <= 255)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }

            return false;
        }
        #endregion


        /// <summary>
        /// Cuts every page into a grid of row and column percentages and writes the tiles to a new
        /// file. Split values that take the total above 99% are skipped, so the last row and column
        /// always keep at least 1%.
        /// </summary>
        internal static bool SplitImagePages(string source_file, ref DocumentBatch document_batch, string target_file, decimal[] row_splits, decimal[] column_splits, bool reverse_order, PriraTorImagingOptions imaging_options)
        {
            try
            {
                MireTo.DebugMessage("Splitting image pages", MessageSeverity.InfoDetail);

                DocumentBatch new_document_pages = new DocumentBatch();
                // The pages in document_batch are first brought in line with the TIFF, so a page's
                // details can be cloned for each tile.
                DocumentUtil.SynchronisePagesWithTiff(ref document_batch, source_file);
                string temp_file = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tmp");

                decimal row_total = 0;
                List<decimal> row_percentages = new List<decimal>();
                for (int row_index = 0; row_index < row_splits.Length; row_index++)
                {
                    // For example, splits of 40, 40 and 30 keep 40 and 40, a total of 80, and drop
                    // 30. That gives three rows: 40 percent, 40 percent and the remaining 20
                    // percent.
                    if (row_total + row_splits[row_index] <= 99)
                    {
                        row_percentages.Add(row_splits[row_index] / 100);
                        row_total += row_splits[row_index];
                    }
                    else
                    {
                        MireTo.DebugMessage($"The split percentage for row {(row_index + 1)} will take the total over 99% and thus will be ignored to leave room for the final row", MessageSeverity.ErrorSevere);
                    }
                }

                decimal column_total = 0;
                List<decimal> column_percentages = new List<decimal>();
                for (int column_index = 0; column_index < column_splits.Length; column_index++)
                {
                    if (column_total + column_splits[column_index] <= 99)
                    {
                        column_percentages.Add(column_splits[column_index] / 100);
                        column_total += column_splits[column_index];
                    }
                    else
                    {
                        MireTo.DebugMessage($"The split percentage for column {(column_index + 1)} will take the total over 99% and thus will be ignored to leave room for the final column", MessageSeverity.ErrorSevere);
                    }
                }

                // For example, 2 row splits and 1 column split give 3 x 2 = 6 tiles per page.
                int total_splits = (row_percentages.Count + 1) * (column_percentages.Count + 1);
                if (total_splits == 1)
                {
                    MireTo.DebugMessage("No splitting is required as there is only 1 split region defined", MessageSeverity.WarnNormal);
                }

                // Start the image control and bring in the image
                using (ImagXpress image_control = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    // Uses ignore_missing_file, so a missing source gives 0 pages and the page
                    // loop does nothing.
                    int page_count = GetPageCount(source_file, image_control, true);
                    MireTo.DebugMessage($"Splitting {page_count} pages into {total_splits} regions creating {page_count * total_splits} pages in {(reverse_order ? "reverse" : "forward")} order", MessageSeverity.InfoDetail);

                    for (int page_index = 1; page_index <= page_count; page_index++)
                    {
                        // Each page's own size is used, so pages of different sizes are split in
                        // the same proportions.
                        ImageInfo info = GetImageInfo(source_file, page_index);
                        List<Rectangle> crop_rectangles = new List<Rectangle>();

                        int used_height = 0;
                        for (int row_index = 0; row_index <= row_percentages.Count; row_index++)
                        {
                            int split_height;
                            if (row_index == row_percentages.Count)
                            {
                                // Use all remaining height
                                split_height = info.ImageHeight - used_height;
                            }
                            else
                            {
                                // Rounding can make the tiles miss the edge, so the last row and
                                // column take whatever is left.
                                split_height = Convert.ToInt32(Math.Round(info.ImageHeight * row_percentages[row_index]));
                            }

                            int used_width = 0;
                            for (int column_index = 0; column_index <= column_percentages.Count; column_index++)
                            {
                                int split_width;
                                if (column_index == column_percentages.Count)
                                {
                                    // Use all remaining width
                                    split_width = info.ImageWidth - used_width;
                                }
                                else
                                {
                                    split_width = Convert.ToInt32(Math.Round(info.ImageWidth * column_percentages[column_index]));
                                }

                                // Tiles are added row by row, left to right. For example, a 1000
                                // px width with one 30 percent column split gives columns of 300
                                // and 700.
                                crop_rectangles.Add(new Rectangle(used_width, used_height, split_width, split_height));
                                used_width += split_width;
                            }
                            used_height += split_height;
                        }

                        if (reverse_order)
                        {
                            // Reversing changes the tile order within a page only, and the pages
                            // themselves stay in order.
                            crop_rectangles.Reverse();
                        }

                        // Split
                        for (int crop_index = 0; crop_index < crop_rectangles.Count; crop_index++)
                        {
                            LoadOptions load_options = new LoadOptions();
                            load_options.CropRectangle = crop_rectangles[crop_index];
                            try
                            {
                                // Each tile is loaded from the file with its own crop rectangle.
                                using (ImageX image = ImageX.FromFile(image_control, source_file, page_index, load_options))
                                {
                                    // Every tile is saved with multipage on, adding to the
                                    // temporary file, which starts absent at its newly generated
                                    // path.
                                    SaveOptions save_options = ImageUtil.CreateImagXpressTiffSaveOptions(image, imaging_options, true, false);
                                    try
                                    {
                                        image.Save(temp_file, save_options);
                                    }
                                    catch (Exception cmpres_ex)
                                    {
                                        MireTo.DebugError(cmpres_ex);
                                        MireTo.DebugMessage($"Failed to save region {crop_index + 1} from page {page_index}", MessageSeverity.ErrorSevere);
                                        return false;
                                    }
                                }
                            }
                            catch (Exception cmpres_ex)
                            {
                                MireTo.DebugError(cmpres_ex);
                                MireTo.DebugMessage($"Failed to load region {crop_index + 1} from page {page_index}", MessageSeverity.ErrorSevere);
                                return false;
                            }

                            // Pages is indexed with the 1-based page number here, which relies on
                            // how DocumentBatch.Pages is indexed.
                            new_document_pages.AddExistingPage(document_batch.Pages[page_index].Clone());
                        }
                    }
                }

                EIO.FileUtil.SafeDelete(target_file);
                // File.Move throws if the target still exists, for example when SafeDelete could
                // not remove it. The catch then returns false.
                File.Move(temp_file, target_file);
                DocumentUtil.TransferPages(new_document_pages, document_batch, true);
                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        // Creates a list of pages to move
        private static IEnumerable<Int32> ProducePageOrder(PageOrderTypes order_type, int page_count)
        {
            try
            {
                switch (order_type)
                {
                    case PageOrderTypes.InOrder:
                        return Enumerable.Range(1, page_count);

                    case PageOrderTypes.ReverseOrder:
                        return Enumerable.Range(1, page_count).Reverse();

                    case PageOrderTypes.ShiftAnticlockwise:
                        if (page_count > 0)
                        {
                            // For example, 5 pages give 2, 3, 4, 5, 1.
                            return Enumerable.Range(2, page_count - 1).Concat(new int[] { 1 });
                        }
                        return new int[0];

                    case PageOrderTypes.BookletMethod:
                        if (page_count >= 4)
                        {
                            if (page_count % 4 == 0)
                            {
                                /* Due to the way bits are folded in half the way we add up really results in the this, for a document*/
                                /* with 16 pages (4 sections of 4) pages are in the order 2, 3, 6, 7, 10, 11, 14, 15, 16, 13, 12, 9, 8, 5, 4, 1 */
                                var page_list = new List<int>();

                                // For 8 pages, the first loop adds 2, 3, 6, 7 and the second adds
                                // 8, 5, 4, 1.
                                for (int index = 2; index < page_count; index += 4)
                                {
                                    page_list.Add(index);
                                    page_list.Add(index + 1);
                                }

                                for (int index = page_count; index > 0; index -= 4)
                                {
                                    page_list.Add(index);
                                    page_list.Add(index - 3);
                                }

                                return page_list;
                            }
                            else
                            {
                                MireTo.DebugMessage("A page count not divisible by 4 was passed for a booklet", MessageSeverity.ErrorSevere);
                            }
                        }
                        else
                        {
                            MireTo.DebugMessage("Page count for booklet ordering must be at least 4 and a multiple of 4", MessageSeverity.ErrorSevere);
                        }
                        // Invalid booklet counts drop through to the in-order sequence at the end.
                        break;
                }
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
            }

            return Enumerable.Range(1, page_count);
        }


        /// <summary>
        /// Rebuilds the file by copying pages one at a time into a temporary TIFF in the new order.
        /// The result is then moved over target_file, and document_batch is reordered to match.
        /// </summary>
        internal static bool ReOrderPages(string source_file, string target_file, PageOrderTypes new_order, ref DocumentBatch document_batch, IProgressManager progress_manager, IWin32Window owner, int start_page = 1, int end_page = -1)
        {
            try
            {
                var new_document_batch = new DocumentBatch();

                DocumentUtil.SynchronisePagesWithTiff(ref document_batch, source_file);

                using (var imagxpress = CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    int page_count = GetPageCount(source_file, imagxpress, true);
                    start_page = Math.Max(1, start_page);
                    // An end_page of -1 means the last page.
                    if (end_page == -1) { end_page = page_count; }

                    // Use temp file as newly created TIF may not be valid until saved
                    string temp_file = ECommon.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                    EIO.FileUtil.SafeDelete(temp_file);

                    using (var file_progress = progress_manager.Attach(new ItemProgress("Re-ordering pages", "Processing...", page_count, owner)))
                    {
                        // The order is built for the sub-range and then offset to absolute page
                        // numbers.
                        var new_order_index = ProducePageOrder(new_order, (end_page - start_page + 1)).Select(p => p + (start_page - 1)).ToList();

                        // For each output position, a source page is chosen. Outside the range it
                        // is the same page, and inside the range it comes from the computed order.
                        for (int old_page_index = 1; old_page_index <= page_count; old_page_index++)
                        {
                            int new_page_number;

                            if (old_page_index < start_page || old_page_index > end_page)
                            {
                                // We don't want to change the sequence of these pages so simply copy the page
                                file_progress.Update("Ignoring... page " + old_page_index, old_page_index);
                                new_page_number = old_page_index;
                            }
                            else
                            {
                                file_progress.Update("Processing... page " + old_page_index, old_page_index);
                                // For example, the range 3 to 6 with ReverseOrder gives 4, 3, 2, 1
                                // offset by 2, so output positions 3 to 6 take pages 6, 5, 4 and
                                // 3.
                                new_page_number = new_order_index[old_page_index - start_page];
                            }

                            if (document_batch != null)
                            {
                                // Pages is indexed by the 1-based page number here, as it is in
                                // SplitImagePages.
                                new_document_batch.AddExistingPage(document_batch.Pages[new_page_number].Clone());
                            }

                            if (File.Exists(temp_file))
                            {
                                // An insert position of int.MaxValue adds the page after the
                                // current last page.
                                ImageX.InsertPages(imagxpress, source_file, new_page_number, 1, temp_file, int.MaxValue);
                            }
                            else
                            {
                                // The first page creates the file through ExtractPages, because
                                // InsertPages needs an existing target.
                                ImageUtil.ExtractPages(source_file, new_page_number, 1, temp_file);
                            }

                            // Cancelling leaves the target file unchanged.
                            if (file_progress.UserCancelled)
                            {
                                file_progress.Complete("Processing cancelled");
                                return false;
                            }
                        }

                        if (FileSystemUtil.MoveFileOver(temp_file, target_file))
                        {
                            DocumentUtil.TransferPages(new_document_batch, document_batch, true);
                        }

                        file_progress.Complete("Processing Completed");
                    }

                    EIO.FileUtil.SafeDelete(temp_file);
                }

                return true;
            }
            catch (Exception cmpres_ex)
            {
                MireTo.DebugError(cmpres_ex);
                return false;
            }
        }


        /// <summary>
        /// Aspect ratio in physical units, width in inches over height in inches, so a page with
        /// different horizontal and vertical dpi still gives its true shape.
        /// </summary>
        internal static decimal GetAspectRatio(ImageInfo image_info)
        {
            // For example, 2550x3300 px at 300 dpi gives 8.5 / 11, about 0.773.
            return (decimal)image_info.ImageWidth / Convert.ToDecimal(image_info.ResolutionX) / ((decimal)image_info.ImageHeight / Convert.ToDecimal(image_info.ResolutionY));
        }
    }
}
