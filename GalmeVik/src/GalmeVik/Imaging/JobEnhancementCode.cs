using System;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using System.Drawing;
using Drarivan.ImagXpressSdk;
using CydaRix;

namespace GalmeVik.Imaging
{
    /// <summary>
    /// Job enhancement code
    /// </summary>
    [ComVisible(true), Guid("920C335C-5D40-4826-B31B-EAB1A062DDA5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class JobEnhancementCode : JobEnhancementCodeInterface, IDisposable
    {
        /// <summary>
        /// Stays null until Initialise is called. Every operation depends on it, so Initialise must
        /// come first.
        /// </summary>
        private ImageProcessor_Class _imageProcessor = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public JobEnhancementCode()
        {
        }

        /// <summary>
        /// Initialise method (non COM visible public interface member)
        /// </summary>
        public void Initialise()
        {
            _imageProcessor = new ImageProcessor_Class();
        }

        #region Private Methods

        private bool LoadFromHdib(IntPtr hdib)
        {
            // Each operation loads the caller's DIB into the processor and then releases it back
            // out.
            return _imageProcessor.LoadImage(hdib);
        }

        private IntPtr ReleaseToHdib()
        {
            // ToHdib(true) creates the returned DIB. IntPtr.Zero comes back when the processor
            // holds no image.
            using (ImageX imageX = _imageProcessor.ReleaseImage())
            {
                if (imageX != null)
                {
                    IntPtr hDib = imageX.ToHdib(true);
                    return hDib;
                }
            }
            
            return IntPtr.Zero;
        }

        #endregion

        #region JobEnhancementCodeInterface Members

        /// <summary>
        /// Performs Despeckle of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to despeckle</param>
        /// <param name="despeckle_width">Speckle width</param>
        /// <param name="despeckle_height">Speckle height</param>
        /// <returns>Returns modified image_handle</returns>
        public bool Despeckle(ref IntPtr image_handle, int despeckle_width, int despeckle_height)
        {
            bool success = false;
            // If the load fails, image_handle is left untouched and the method returns false.
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    ImageDespeckleOptions options = new ImageDespeckleOptions();
                    options.SpeckleWidth = despeckle_width;
                    options.SpeckleHeight = despeckle_height;

                    success = _imageProcessor.DespeckleImage(options);
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                // The handle is replaced even when the operation threw an exception, so the caller
                // must always use the value returned in image_handle.
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs Median of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to Median</param>
        /// <returns>Returns modified image_handle</returns>
        public bool Median(ref IntPtr image_handle)
        {
            bool success = false;
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    success = _imageProcessor.Median();
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs Deskew of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to Deskew</param>
        /// <param name="rotate_angle">Rotation angle</param>
        /// <param name="deskew_confidence">Deskew confidence</param>
        /// <returns>Returns modified image_handle</returns>
        public bool Deskew(ref IntPtr image_handle, ref double rotate_angle, ref int deskew_confidence)
        {
            bool success = false;
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    ImageDeskewOptions deskew_options = new ImageDeskewOptions();
                    // Skews below 0.1 degrees are ignored. Corrections with confidence below 70
                    // are not applied. Corners exposed by rotation are filled with white, and the
                    // page size may grow.
                    deskew_options.MinimumCorrectableAngle = 0.1;
                    deskew_options.DeskewQuality = 80;
                    deskew_options.MaintainOriginalSize = false;
                    deskew_options.MinimumConfidence = 70;
                    deskew_options.PadColour = Color.White.ToArgb();

                    success = _imageProcessor.DeskewImage(deskew_options, out deskew_confidence, out rotate_angle);
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs auto Binarise of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to Binarise</param>
        /// <param name="binarise_threshold">Binarise threshold</param>
        /// <param name="image_was_modified">Whether the image was modified</param>
        /// <returns>Returns modified image_handle</returns>
        public bool AutoBinarise(ref IntPtr image_handle, int binarise_threshold, ref bool image_was_modified)
        {
            image_was_modified = false;

            bool success = false;
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    ImageInfo image_info = _imageProcessor.GetImageInfo();
                    
                    // Adjust binarise threshold according to the image's resolution
                    double resolution_factor = image_info.ResolutionX / 300.0;

                    // A threshold of 300 at 200 dpi gives a factor of about 0.667, so the image is
                    // binarised only if it has fewer than 200 unique colours.
                    if (_imageProcessor.GetUniqueColourCount() < binarise_threshold * resolution_factor)
                    {
                        ImageBinariseOptions binarise_options = new ImageBinariseOptions();
                        
                        // Every colour from (1,1,1) to (175,175,175) becomes black. Pure black is
                        // already black, and lighter shades are left as they are.
                        binarise_options.ColourStart = Color.FromArgb(1, 1, 1);
                        binarise_options.ColourEnd = Color.FromArgb(175, 175, 175);
                        binarise_options.ColourReplace = Color.FromArgb(0, 0, 0);

                        _imageProcessor.BinariseImage(binarise_options);
                        image_was_modified = true;
                    }

                    // Success means the check ran. image_was_modified shows whether the image was
                    // actually binarised.
                    success = true;
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs auto Negate of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to negate</param>
        /// <param name="black_threshold_percentage">Black threshold percentage</param>
        /// <param name="image_was_modified">Whether the image was modified</param>
        /// <returns>Returns modified image_handle</returns>
        public bool AutoNegate(ref IntPtr image_handle, double black_threshold_percentage, ref bool image_was_modified)
        {
            image_was_modified = false;

            bool success = false;
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    ImageInfo image_info = _imageProcessor.GetImageInfo();

                    // Only binary pages supported for auto negate
                    if (image_info.ImageBPP == 1)
                    {
                        // Get colour count for black pixel
                        long black_count = _imageProcessor.GetColourCount(Color.FromArgb(0, 0, 0));

                        // Get number of pixels in image => image width x height
                        long total_image_pixels = image_info.ImageWidth * image_info.ImageHeight;

                        // Get percentage of pixels that are black
                        double black_percent = ((double)black_count / (double)total_image_pixels) * 100;

                        // If the percentage of black pixels is greater than the threshold then we need to negate the page
                        if (black_percent > black_threshold_percentage)
                        {
                            _imageProcessor.NegateImage();
                            image_was_modified = true;
                            MireTo.DebugMessage("Page auto negation was required, negation performed", MessageSeverity.InfoDetail);
                        }
                        else
                            MireTo.DebugMessage("Page auto negation was not required", MessageSeverity.InfoDetail);
                    }
                    else
                        MireTo.DebugMessage("Skipped page auto negation, not supported on grayscale/colour pages", MessageSeverity.InfoDetail);

                    success = true;
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs Binarise of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to Binarise</param>
        /// <returns>Returns modified image_handle</returns>
        public bool Binarise(ref IntPtr image_handle)
        {
            bool success = false;
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    ImageBinariseOptions binarise_options = new ImageBinariseOptions();
                    
                    binarise_options.ColourStart = Color.FromArgb(1, 1, 1);
                    binarise_options.ColourEnd = Color.FromArgb(175, 175, 175);
                    binarise_options.ColourReplace = Color.FromArgb(0, 0, 0);

                    success = _imageProcessor.BinariseImage(binarise_options);
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs Brightness of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to Brightness</param>
        /// <param name="intensity_value">Intensity value to use for brightness</param>
        /// <returns>Returns modified image_handle</returns>
        public bool Brightness(ref IntPtr image_handle, int intensity_value)
        {
            bool success = false;
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    success = _imageProcessor.Brightness(intensity_value);
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs horizontal Mirror of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to mirror</param>
        /// <returns>Returns modified image_handle</returns>
        public bool Mirror(ref IntPtr image_handle)
        {
            bool success = false;
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    success = _imageProcessor.Mirror();
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs Negate of an image in memory
        /// </summary>
        /// <param name="image_handle">Image to negate</param>
        /// <returns>Returns modified image_handle</returns>
        public bool Negate(ref IntPtr image_handle)
        {
            bool success = false;
            if (LoadFromHdib(image_handle))
            {
                try
                {
                    success = _imageProcessor.NegateImage();
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                image_handle = ReleaseToHdib();
            }

            return success;
        }

        /// <summary>
        /// Performs detect Rotation of an image in memory using OCR
        /// </summary>
        /// <param name="image_handle">Image to Rotate</param>
        /// <param name="auto_invert">True if image should auto invert</param>
        /// <param name="rotate_confidence">Rotate confidence (skew)</param>
        /// <returns>Returns detected Rotation</returns>
        public int GetRotationUsingOCR(ref IntPtr image_handle, bool auto_invert, ref int rotate_confidence)
        {
            // default confidence to 0 (low)
            int rotate_value = 0;
            rotate_confidence = 0;
            try
            {
                if (LoadFromHdib(image_handle))
                {
                    // Greyscale and colour images are binarised first, because the OCR rotation
                    // check runs on a 1-bit image.
                    if (_imageProcessor.GetImageInfo().ImageBPP > 1)
                    {
                        _imageProcessor.BinariseImage(ImageProcessor_Class.CreateDefaultBinariseOptions());
                    }

                    _imageProcessor.GetRotationUsingOCR(out rotate_value, out rotate_confidence);

                    // When confidence is below 80, the detected rotation is undone, inverse text
                    // is corrected, and detection runs again. Whichever result has the higher
                    // confidence is kept.
                    if (auto_invert && rotate_confidence < 80)
                    {
                        if (rotate_value != 0)
                            _imageProcessor.RotateImage(new ImageRotateOptions(-rotate_value));

                        _imageProcessor.CorrectInverseText();

                        int inverted_rotate_value = 0;
                        int inverted_rotate_confidence = 0;
                        _imageProcessor.GetRotationUsingOCR(out inverted_rotate_value, out inverted_rotate_confidence);

                        if (inverted_rotate_confidence > rotate_confidence)
                        {
                            rotate_confidence = inverted_rotate_confidence;
                            rotate_value = inverted_rotate_value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // The image is always discarded and image_handle is never reassigned, so the
                // caller keeps its original handle.
                _imageProcessor.DisposeImage();
            }

            return rotate_value;
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (_imageProcessor != null)
            {
                // After Dispose, Initialise must be called again before any further use.
                _imageProcessor.Dispose();
                _imageProcessor = null;
            }
        }


        #endregion
    }
}
