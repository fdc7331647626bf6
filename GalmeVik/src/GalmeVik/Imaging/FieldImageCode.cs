/*
 * Runs the per-field image clean-up for one zone image, driven by a field's KFI settings.
 * ApplyEnhancements loads the zone image into the shared ImageProcessor_Class, first erases
 * template and dynamic omit zones, then applies each enhancement in the order returned by
 * KfiProcessor.GetEnhancementOrder, and finally releases the processed image back into the
 * caller's zone_image reference. The Create*Options helpers turn field settings into SDK option
 * objects; comb and line removal sizes are multiplied by the running image_scale, so any resize or
 * smoothing step that runs before them changes their values. Omit-zone rectangles are scaled from
 * template resolution to image resolution and made relative to the zone before erasing.
 */
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using System.Drawing;

namespace GalmeVik.Imaging
{
    /// <summary>
    /// Holds only static helpers and constants and keeps no state between calls; every call works
    /// on whatever image is currently loaded in the ImageProcessor_Class passed in.
    /// </summary>
    internal class FieldImageCode
    {
        /// <summary>
        /// Minimum OCR Zone width
        /// </summary>
        private const int OCR_ZONE_MINIMUM_WIDTH = 50;

        /// <summary>
        /// Minimum OCR Zone height
        /// </summary>
        private const int OCR_ZONE_MINIMUM_HEIGHT = 50;

        /// <summary>
        /// The resize magnification (as a percentage) to be applied to the zone image if it meets certain criteria (ie OCR zone)
        /// </summary>
        private const int SMALL_ZONE_MAGNIFICATION = 150;

        /// <summary>
        /// Maximum BCR Zone resolution X (if larger, will resize zone)
        /// </summary>
        private const int BCR_ZONE_MAXIMUM_RESX = 400;

        /// <summary>
        /// Maximum BCR Zone resolution Y (if larger, will resize zone)
        /// </summary>
        private const int BCR_ZONE_MAXIMUM_RESY = 400;

        /// <summary>
        /// Builds binarisation options from the field's start, end and replace colours, setting
        /// each colour only when the field defines it and otherwise leaving the option object's own
        /// default.
        /// </summary>
        private static ImageBinariseOptions CreateFieldBinariseOptions(ZenviVia.KFI_Field_Class field_settings)
        {
            ImageBinariseOptions binarise_options = new ImageBinariseOptions();
            // A colour counts as defined only when its red, green and blue sum above zero, so pure
            // black (0,0,0) means "not set": (0,0,1) sets ColourStart, while (0,0,0) leaves it
            // untouched.
            if (field_settings.ColourRedStart + field_settings.ColourGreenStart + field_settings.ColourBlueStart > 0)
            {
                binarise_options.ColourStart = Color.FromArgb(field_settings.ColourRedStart, field_settings.ColourGreenStart, field_settings.ColourBlueStart);
            }
            if (field_settings.ColourRedEnd + field_settings.ColourGreenEnd + field_settings.ColourBlueEnd > 0)
            {
                binarise_options.ColourEnd = Color.FromArgb(field_settings.ColourRedEnd, field_settings.ColourGreenEnd, field_settings.ColourBlueEnd);
            }
            if (field_settings.ColourRedReplace + field_settings.ColourGreenReplace + field_settings.ColourBlueReplace > 0)
            {
                binarise_options.ColourReplace = Color.FromArgb(field_settings.ColourRedReplace, field_settings.ColourGreenReplace, field_settings.ColourBlueReplace);
            }

            return binarise_options;
        }


        /// <summary>
        /// Converts the field's RotateZoneBy enum value into the signed angle handed to
        /// ImageRotateOptions; ApplyFieldRotation and the RotateZone enhancement both use it.
        /// </summary>
        private static ImageRotateOptions CreateFieldRotationOptions(ZenviVia.KFI_Field_Class field_settings)
        {
            int rotation = 0;
            // Clockwise90 maps to -90 and Clockwise270 to +90, matching the sign convention the
            // rotate options expect here; any value without a case, such as None, leaves the angle
            // at 0.
            switch (field_settings.RotateZoneBy)
            {
                case (int)KfiProcessor.FieldRotationsEnum.Clockwise90:
                    rotation = -90;
                    break;
                case (int)KfiProcessor.FieldRotationsEnum.Clockwise180:
                    rotation = 180;
                    break;
                case (int)KfiProcessor.FieldRotationsEnum.Clockwise270:
                    rotation = 90;
                    break;
            }

            ImageRotateOptions rotate_options = new ImageRotateOptions(rotation);

            return rotate_options;
        }


        /// <summary>
        /// Shear angle comes straight from the field, and the corners exposed by shearing are
        /// filled with white so they are not read as ink.
        /// </summary>
        private static ImageShearOptions CreateFieldShearOptions(ZenviVia.KFI_Field_Class field_settings)
        {
            ImageShearOptions shear_options = new ImageShearOptions()
            {
                ShearAngle = field_settings.ZoneShearAngle,
                PadColour = System.Drawing.Color.White.ToArgb()
            };
            return shear_options;
        }


        /// <summary>
        /// Deskew settings are fixed values for every field and do not read field_settings;
        /// MaintainOriginalSize keeps the zone dimensions unchanged so later steps see the same
        /// size, and corners are padded white.
        /// </summary>
        private static ImageDeskewOptions CreateFieldDeskewOptions(ZenviVia.KFI_Field_Class field_settings)
        {

            ImageDeskewOptions deskew_options = new ImageDeskewOptions()
            {
                MinimumCorrectableAngle = 0,
                MinimumConfidence = 70,
                MaintainOriginalSize = true,
                DeskewQuality = 80,
                PadColour = System.Drawing.Color.White.ToArgb()
            };

            return deskew_options;
        }


        /// <summary>
        /// Uses the single ZoneDespecklePixels value for both speckle height and width, so the
        /// removed specks are bounded by a square of that many pixels.
        /// </summary>
        private static ImageDespeckleOptions CreateFieldDespeckleOptions(ZenviVia.KFI_Field_Class field_settings)
        {
            ImageDespeckleOptions despeckle_options = new ImageDespeckleOptions()
            {
                SpeckleHeight = field_settings.ZoneDespecklePixels,
                SpeckleWidth = field_settings.ZoneDespecklePixels
            };
            return despeckle_options;
        }


        /// <summary>
        /// Creates the comb removal with the parameters scaled up from the KFI base resolution
        /// of 150dpi to the current zone image resolution
        /// </summary>
        /// <param name="field_settings"></param>
        /// <param name="image_scale"></param>
        /// <returns></returns>
        private static ImageCombRemovalOptions CreateFieldCombRemovalOptions(ZenviVia.KFI_Field_Class field_settings, SizeF image_scale)
        {
            //Combo box removals are scaled up from the base 150dpi to the resolution of
            //the image
            ImageCombRemovalOptions remove_combs_options = new ImageCombRemovalOptions()
            {
                CombHeight = (int)(field_settings.CombRemovalHeight * image_scale.Height),
                HorizontalLineThickness = (int)(field_settings.CombRemovalThickness * image_scale.Height),
                VerticalLineThickness = (int)(field_settings.CombRemovalThickness * image_scale.Width),
                CombSpacing = (int)(field_settings.CombRemovalSpacing * image_scale.Width)
            };

            // Each product is truncated toward zero by the int cast: a CombRemovalHeight of 20
            // with image_scale.Height 1.5 gives 30, and a spacing of 7 with Width 1.5 gives 10
            // (10.5 truncated).
            return remove_combs_options;
        }


        /// <summary>
        /// Create Remove Lines options scaled from the base resolution of the KFI processor of
        /// 150dpi to the current image resolution
        /// </summary>
        /// <param name="field_settings"></param>
        /// <param name="image_scale"></param>
        /// <returns></returns>
        private static ImageLineRemovalOptions CreateFieldLineRemovalOptions(ZenviVia.KFI_Field_Class field_settings, SizeF image_scale)
        {
            // Minimum horizontal and vertical lengths are multiplied by image_scale.Height,
            // thickness by image_scale.Width, and MaximumGap is passed unscaled; e.g. a minimum
            // length of 30 at scale 2 becomes 60. The aspect ratio of 10 is fixed for every field.
            ImageLineRemovalOptions remove_lines_options = new ImageLineRemovalOptions()
            {
                MinimumHorizontalLength = (int)(field_settings.RemoveHLinesMinLength * image_scale.Height),
                MinimumVerticalLength = (int)(field_settings.RemoveVLinesMinLength * image_scale.Height),
                MaximumGap = field_settings.ZoneRemoveLineMaxPixelGapWidth,
                MaximumThickness = (int)(field_settings.ZoneRemoveLineLteWidthPixels * image_scale.Width),
                MinimumAspectRatio = 10
            };
            return remove_lines_options;
        }


        /// <summary>
        /// Thickens strokes in two passes using the amounts held in EnhancementThickerCustomValues;
        /// called from both the ThickThin and ZoneEnhancemnetThicker enhancements. Any exception,
        /// including a null settings string, is logged and reported as false.
        /// </summary>
        private static bool DilateZoneImage(ImageProcessor_Class image_processor, ZenviVia.KFI_Field_Class field_settings)
        {
            bool dilate_result = false;
            try
            {
                ImageDilateOptions dilate_options = new ImageDilateOptions();
                // The setting is a comma separated string holding either one amount for both
                // directions or a horizontal,vertical pair.
                string[] dilate_parts = field_settings.EnhancementThickerCustomValues.Split(',');
                int horizontal_dilation = 1, vertical_dilation = 1;
                // One value, e.g. "3", is used for both directions; a part that does not convert
                // falls back to the 1 passed to ForceConvertToInt32.
                if (dilate_parts.Length == 1)
                {
                    horizontal_dilation = CommonFunctions.ForceConvertToInt32(dilate_parts[0], 1);
                    vertical_dilation = CommonFunctions.ForceConvertToInt32(dilate_parts[0], 1);
                }
                // Two values, e.g. "3,5", give horizontal 3 and vertical 5; three or more parts
                // match neither branch and both amounts stay at 1.
                if (dilate_parts.Length == 2)
                {
                    horizontal_dilation = CommonFunctions.ForceConvertToInt32(dilate_parts[0], 1);
                    vertical_dilation = CommonFunctions.ForceConvertToInt32(dilate_parts[1], 1);
                }
                // The horizontal amount is applied in the Right direction first, then the same
                // options object is reused with the vertical amount in the Up direction.
                dilate_options.Amount = horizontal_dilation;
                dilate_options.Direction = DilateDirection.Right;
                dilate_result = image_processor.DilateImage(dilate_options);
                dilate_options.Amount = vertical_dilation;
                dilate_options.Direction = DilateDirection.Up;
                // dilate_result ends up holding the outcome of the Up pass, the second of the two
                // dilate calls.
                dilate_result = image_processor.DilateImage(dilate_options);
            }
            catch (System.Exception ex)
            {
                // Failures are logged through MireTo and turned into false so ApplyEnhancements
                // can continue with the next enhancement.
                MireTo.DebugError(ex);
                dilate_result = false;
            }
            return dilate_result;
        }


        /// <summary>
        /// Mirrors DilateZoneImage but thins strokes, reading EnhancementThinnerCustomValues with
        /// the same one-or-two-value format and the same Right-then-Up pass order.
        /// </summary>
        private static bool ErodeZoneImage(ImageProcessor_Class image_processor, ZenviVia.KFI_Field_Class field_settings)
        {
            bool erode_result = false;
            try
            {
                ImageErodeOptions erode_options = new ImageErodeOptions();
                // "2" erodes by 2 both ways, "2,4" erodes 2 horizontally and 4 vertically, and any
                // other part count leaves both at 1.
                string[] erode_parts = field_settings.EnhancementThinnerCustomValues.Split(',');
                int horizontal_erode = 1, vertical_erode = 1;
                if (erode_parts.Length == 1)
                {
                    horizontal_erode = CommonFunctions.ForceConvertToInt32(erode_parts[0], 1);
                    vertical_erode = CommonFunctions.ForceConvertToInt32(erode_parts[0], 1);
                }
                if (erode_parts.Length == 2)
                {
                    horizontal_erode = CommonFunctions.ForceConvertToInt32(erode_parts[0], 1);
                    vertical_erode = CommonFunctions.ForceConvertToInt32(erode_parts[1], 1);
                }
                // The returned flag is the outcome of the second (Up) erode call.
                erode_options.Amount = horizontal_erode;
                erode_options.Direction = ErodeDirection.Right;
                erode_result = image_processor.ErodeImage(erode_options);
                erode_options.Amount = vertical_erode;
                erode_options.Direction = ErodeDirection.Up;
                erode_result = image_processor.ErodeImage(erode_options);
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                erode_result = false;
            }
            return erode_result;
        }


        /// <summary>
        /// Returns all of the omit zone indexes for the page as listed from the component
        /// creation of the KFI having a zone defined that references back to another KFI
        /// Omit zone
        /// </summary>
        /// <param name="kfi_settings"></param>
        /// <param name="template_page_number"></param>
        /// <returns></returns>
        private static int[] GetFieldDynamicOmitZones(ZenviVia.KFI_Class kfi_settings, int template_page_number)
        {
            // Collects the indexes of zones on the given template page whose field is flagged
            // UseAsOmitZone; the result is never null, and is empty when the page has none or
            // lookup fails.
            int[] omit_zones = new int[] { };
            // Page numbers are 1-based; values of 0 or below are treated as page 1.
            template_page_number = System.Math.Max(1, template_page_number);
            try
            {
                // A page number beyond the template page count returns the empty array without
                // error.
                if (template_page_number <= kfi_settings.TemplatePages.Count)
                {
                    ZenviVia.KFI_TemplatePage_Class zone_template_page = kfi_settings.TemplatePages[template_page_number - 1];
                    // Each zone entry is an index into kfi_settings.Fields, which is why the same
                    // integer is what gets collected.
                    foreach (int zone_index in zone_template_page.Zones)
                    {
                        ZenviVia.KFI_Field_Class zone_field_settings = kfi_settings.Fields[zone_index];
                        if (zone_field_settings.UseAsOmitZone)
                        {
                            ArrayCode.Append<int>(ref omit_zones, zone_index);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception, such as a zone index outside Fields, discards any indexes gathered
                // so far and returns an empty array.
                MireTo.DebugError(ex);
                omit_zones = new int[] { };
            }
            return omit_zones;
        }


        /// <summary>
        /// Field-level overload: takes the page from the field's ZonePageNumber and treats the
        /// image as a crop of the field zone, so erased areas are shifted into zone-relative
        /// coordinates.
        /// </summary>
        private static bool ApplyTemplateOmitZones(ImageProcessor_Class image_processor, ZenviVia.KFI_Class kfi_settings, ZenviVia.KFI_Field_Class field_settings, Rectangle field_zone_rect, DocumentKfiPage page_alignment_info)
        {
            return ApplyTemplateOmitZones(image_processor, kfi_settings, field_settings.ZonePageNumber, field_zone_rect, page_alignment_info, true);
        }


        /// <summary>
        /// Applies the template Omit zones onto the image control
        /// </summary>
        /// <param name="image_processor"></param>
        /// <param name="kfi_settings"></param>
        /// <param name="page_number"></param>
        /// <param name="field_zone_rect"></param>
        /// <param name="page_alignment_info">The current information about the page alignment</param>
        /// <param name="image_is_cropped">If true, then the image is expected to be cropped from the entire page image</param>
        /// <returns></returns>
        internal static bool ApplyTemplateOmitZones(ImageProcessor_Class image_processor, ZenviVia.KFI_Class kfi_settings, int page_number, Rectangle field_zone_rect, DocumentKfiPage page_alignment_info, bool image_is_cropped)
        {
            // Stays true when nothing is erased; otherwise it holds the result of the last
            // EraseArea call, or false after an exception.
            bool result = true;
            try
            {
                // If the page number has no template page, nothing is erased and true is returned.
                if (KFI_Code.TemplatePageExists(kfi_settings, page_number))
                {
                    ZenviVia.KFI_TemplatePage_Class zone_template_page = KFI_Code.GetTemplatePageByNumber(kfi_settings, page_number);
                    //OmitZone coordinates are defined for the 150 dpi image size
                    //Some images my not be scanned with the same 150dpi image resolution, so
                    //we need to determine any resizing that is used against the current image
                    //resolution to place the omit zones on the image at the correct coordinates
                    ImageInfo image_info = image_processor.GetImageInfo();
                    // Ratio of current image resolution to template resolution, e.g. a 300 dpi
                    // image against a 150 dpi template gives 2, so a template X of 100 becomes 200
                    // in image pixels.
                    double width_scale = image_info.ResolutionX / zone_template_page.HorizontalResolution;
                    double height_scale = image_info.ResolutionY / zone_template_page.VerticalResolution;
                    Rectangle omit_zone_rect;

                    foreach (ZenviVia.OmitZone_Class omit_zone in zone_template_page.OmitZones)
                    {
                        // Starts from the template coordinates; the branches below replace X, Y,
                        // Width and Height with image-space values.
                        omit_zone_rect = Rectangle.FromLTRB(omit_zone.Left, omit_zone.Top, omit_zone.Right, omit_zone.Bottom);

                        //Check for invalid zones, do not apply them
                        if (omit_zone_rect.Width == 0 || omit_zone.Height == 0)
                        {
                            // Zero-sized zones are logged and skipped so they are never scaled or
                            // erased.
                            MireTo.DebugMessage("Skipping omit zone with height = 0 or width = 0", CydaRix.MessageSeverity.InfoDetail);
                            continue;
                        }

                        // Zonal alignment with page margins: the omit zone is moved by the
                        // difference between the template margin and the measured page offset,
                        // then scaled.
                        if (zone_template_page.TemplateAlignmentType == ZenviVia.TemplateAlignmentTypes.Zonal && zone_template_page.UsePageMargins)
                        {
                            //means we need to offset the omit zones by the page horizontal and vertical alignment prior to tehrm being scaled to resolution
                            //We should only perform these offsets if we have an offset
                            if (page_alignment_info.OffsetX != 0 || page_alignment_info.OffsetY != 0)
                            {
                                // Worked example: Left 100, LeftMargin 20, OffsetX 30 gives
                                // horizontal_offset -10, so X = (100 + 10) * width_scale, i.e. 220
                                // at a scale of 2. Y follows the same rule with TopMargin and
                                // OffsetY.
                                int horizontal_offset = zone_template_page.LeftMargin - page_alignment_info.OffsetX;
                                omit_zone_rect.X = (int)((omit_zone_rect.Left - horizontal_offset) * width_scale);

                                int vertical_offset = zone_template_page.TopMargin - page_alignment_info.OffsetY;
                                omit_zone_rect.Y = (int)((omit_zone_rect.Top - vertical_offset) * height_scale);
                            }
                            else
                            {
                                // With no measured offset, the zone is only scaled, the same as a
                                // manual zone.
                                omit_zone_rect.X = (int)(omit_zone_rect.Left * width_scale);
                                omit_zone_rect.Y = (int)(omit_zone_rect.Top * height_scale);
                            }

                            // Width and height are scaled after X and Y are set; the Rectangle
                            // keeps its original Width and Height until here, so moving X and Y
                            // does not change them.
                            omit_zone_rect.Width = (int)(omit_zone_rect.Width * width_scale);
                            omit_zone_rect.Height = (int)(omit_zone_rect.Height * height_scale);
                        }
                        else if (zone_template_page.TemplateAlignmentType == ZenviVia.TemplateAlignmentTypes.Points && zone_template_page.UseRegistrationPoints)
                        {
                            //Adjust omit zone cordinates based upon the page registration points offsets
                            System.Drawing.Point[] registration_points = Point_Code.RegistrationPointsToPoints(zone_template_page.points, false);
                            // The template top-left corner and the template-to-image scale are the
                            // inputs from which the registration-point code estimates where this
                            // corner lands on the scanned page.
                            System.Drawing.Point template_corner = new System.Drawing.Point(omit_zone_rect.Left, omit_zone_rect.Top);
                            Size template_image_size = new Size(image_info.ImageWidth, image_info.ImageHeight);
                            // Despite its name, this holds the width and height scale ratios
                            // computed above, not dpi values.
                            System.Drawing.PointF template_image_resolution = new System.Drawing.PointF((float)width_scale, (float)height_scale); //This is the resolution the template was defined at
                            System.Drawing.Point aligned_point;
                            System.Drawing.PointF resize_factor;

                            System.Drawing.PointF document_image_resolution;
                            // On success, aligned_point and resize_factor are already in image
                            // pixels, so a 1:1 multiplier is used to avoid scaling a second time.
                            if (Point_Code.GetAverageZoneTopLeftCornerEstimate(registration_points, page_alignment_info.FoundPoints, template_corner, template_image_resolution, template_image_size, out aligned_point, out resize_factor))
                            {
                                //resize factor has already been scalled within the get average function, so we need to use resolution of 1:1
                                document_image_resolution = new PointF(1f, 1f);
                            }
                            else
                            {
                                // If no estimate is available, the zone falls back to its template
                                // corner with the plain resolution scale and no extra resize,
                                // which gives the same X and Y as the manual branch.
                                document_image_resolution = template_image_resolution;
                                aligned_point = template_corner;
                                resize_factor = new PointF(1f, 1f);
                            }

                            //Now that we have the aligned top/left in amounts (pixels) that we need to dynamically align the omit zones by
                            //We will apply the aligned point to the omit zone top / left, and apply the resize factor to the width / height
                            //so that the omit zone gets resized along with the image page
                            omit_zone_rect.X = System.Math.Max(0, (int)(aligned_point.X * document_image_resolution.X));
                            // X and Y are clamped at 0 so an estimate falling left of or above the
                            // page cannot produce negative coordinates.
                            omit_zone_rect.Y = System.Math.Max(0, (int)(aligned_point.Y * document_image_resolution.Y));
                            // Size combines the page resize factor with the resolution multiplier;
                            // e.g. width 80, resize 1.1 and multiplier 1 gives 88.
                            omit_zone_rect.Width = (int)(omit_zone_rect.Width * (resize_factor.X * document_image_resolution.X));
                            omit_zone_rect.Height = (int)(omit_zone_rect.Height * (resize_factor.Y * document_image_resolution.Y));
                        }
                        else
                        {
                            //These are manual omit zones. Still need to be scaled
                            omit_zone_rect.X = (int)(omit_zone_rect.Left * width_scale);
                            omit_zone_rect.Y = (int)(omit_zone_rect.Top * height_scale);
                            omit_zone_rect.Width = (int)(omit_zone_rect.Width * width_scale);
                            omit_zone_rect.Height = (int)(omit_zone_rect.Height * height_scale);
                        }
                        // Only the part of the omit zone overlapping the field zone is erased;
                        // zones outside it are logged and skipped.
                        if (omit_zone_rect.IntersectsWith(field_zone_rect))
                        {
                            omit_zone_rect = Rectangle.Intersect(omit_zone_rect, field_zone_rect);
                            // For a cropped zone image the clipped rectangle is shifted by the
                            // field origin: a page rectangle at (220,150) inside a field at
                            // (200,100) is erased at (20,50).
                            if (image_is_cropped)
                            {
                                omit_zone_rect.Offset(-field_zone_rect.X, -field_zone_rect.Y);
                            }
                            MireTo.DebugMessage("Applying template omit zone " + omit_zone_rect.ToString(), CydaRix.MessageSeverity.InfoDetail);
                            // Each erase overwrites result, so a failure on an earlier zone is not
                            // kept if a later erase succeeds.
                            result = image_processor.EraseArea(new EraseAreaOptions(omit_zone_rect));
                        }
                        else
                        {
                            MireTo.DebugMessage("Skipping template omit zone " + omit_zone_rect.ToString(), CydaRix.MessageSeverity.InfoDetail);
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                // An exception stops any remaining omit zones, and the method returns false.
                MireTo.DebugError(ex);
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Applies the current child (dynamic) omit zones to the parent image
        /// </summary>
        /// <param name="image_processor">Image Control that we are applying enhancements against</param>
        /// <param name="kfi_settings">KFI Settings of the KFI Processor Component</param>
        /// <param name="field_settings">KFI Settings of the current Field Component</param>
        /// <param name="field_zone_rect">Rectangle of the bounds of the field zone</param>
        /// <param name="kfi_processing_info">Document Processing information for the KFI Processor</param>
        /// <param name="page_alignment_info">Document Processing information for the page alignment</param>
        /// <returns></returns>
        private static bool ApplyDynamicOmitZones(ImageProcessor_Class image_processor, ZenviVia.KFI_Class kfi_settings, ZenviVia.KFI_Field_Class field_settings, Rectangle field_zone_rect, DocumentKfi kfi_processing_info, DocumentKfiPage page_alignment_info)
        {
            // Erases areas covered by other fields flagged as omit zones on the same page, using
            // the zone rectangles already recorded for those fields in kfi_processing_info rather
            // than template coordinates.
            bool result = true;
            try
            {
                // Indexes come from the field's own page; an empty array makes the method return
                // true without erasing anything.
                int[] omit_zones = GetFieldDynamicOmitZones(kfi_settings, field_settings.ZonePageNumber);
                if (omit_zones != null && omit_zones.Length > 0)
                {
                    ZenviVia.KFI_TemplatePage_Class page_zone = kfi_settings.TemplatePages[field_settings.ZonePageNumber - 1];
                    foreach (int omit_zone_index in omit_zones)
                    {
                        // Only omit-zone fields with a lower index than the current field are
                        // erased here; higher indexes are left untouched by this method.
                        if (omit_zone_index < field_settings.Index) //Only apply OmitZones that are BEFORE the zone index first, the ApplyFieldOmitZones function will apply the Omit Zones that are after the Field zone
                        {
                            // A field whose recorded rectangle is empty is skipped; otherwise the
                            // rectangle is treated as page coordinates and clipped to the field
                            // zone.
                            Rectangle omit_zone_rect = kfi_processing_info.Fields[omit_zone_index].ZoneRectangle;
                            if (!omit_zone_rect.IsEmpty && omit_zone_rect.IntersectsWith(field_zone_rect))
                            {
                                omit_zone_rect = Rectangle.Intersect(omit_zone_rect, field_zone_rect);
                                // The zone image is always assumed to be cropped here, so the
                                // clipped area is shifted by the field origin into zone-relative
                                // pixels.
                                omit_zone_rect.Offset(-field_zone_rect.X, -field_zone_rect.Y);
                                MireTo.DebugMessage("Applying dynamic omit zone " + omit_zone_rect.ToString(), CydaRix.MessageSeverity.InfoDetail);
                                EraseAreaOptions erase_options = new EraseAreaOptions(omit_zone_rect);
                                result = image_processor.EraseArea(erase_options);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Check for any specific zone resizing attempts to see if any are needed - eg. Bcr zone, OCr zone and the like
        /// </summary>
        /// <param name="image_processor"></param>
        /// <param name="field_settings"></param>
        /// <param name="image_was_resized">Out parameter, returns true if the zone image was resized</param>
        /// <param name="resize_factor">Out parameter, returns the resize factor used to resize the zone</param>
        /// <returns></returns>
        private static bool ApplyZoneImageResizing(ImageProcessor_Class image_processor, ZenviVia.KFI_Field_Class field_settings, out bool image_was_resized, out SizeF resize_factor)
        {
            // Holds the result of the last resize or pad call made; it stays true when none is
            // needed, and becomes false only when a call fails or an exception occurs.
            bool result = true;
            // The factor starts at 1:1, and each resize below multiplies into it, so a BCR
            // reduction followed by a manual resize combines both.
            resize_factor = new SizeF(1, 1);
            image_was_resized = false;
            try
            {
                //check for image resize event for given zones
                bool used_zone_as_ocr_zone = false;
                // Barcode zones above 400 dpi on either axis are resampled down to exactly 400 dpi
                // on both axes, with the resolution metadata updated.
                if (field_settings.UseZoneAsBcrZone)
                {
                    ImageInfo info = image_processor.GetImageInfo();
                    if (info.ResolutionX > BCR_ZONE_MAXIMUM_RESX || info.ResolutionY > BCR_ZONE_MAXIMUM_RESY)
                    {
                        // Example: a 1200 x 600 pixel zone at 600 dpi becomes 1200 * (400/600) =
                        // 800 by 600 * (400/600) = 400 pixels.
                        ImageResizeOptions resize_options = new ImageResizeOptions
                        {
                            ImageWidth = ResizeIntegerByScale(info.ImageWidth, info.ResolutionX, BCR_ZONE_MAXIMUM_RESX),
                            ImageHeight = ResizeIntegerByScale(info.ImageHeight, info.ResolutionY, BCR_ZONE_MAXIMUM_RESY),
                            ResolutionX = BCR_ZONE_MAXIMUM_RESX,
                            ResolutionY = BCR_ZONE_MAXIMUM_RESY,
                            UpdateResolution = true
                        };
                        MireTo.DebugMessage(string.Format("Current image HR={0}, VR={1}", info.ResolutionX, info.ResolutionY), CydaRix.MessageSeverity.InfoDetail);
                        MireTo.DebugMessage(string.Format("Reduced image HR={0}, VR={1}", BCR_ZONE_MAXIMUM_RESX, BCR_ZONE_MAXIMUM_RESY), CydaRix.MessageSeverity.InfoDetail);
                        result = image_processor.ResizeImage(resize_options);
                        MireTo.DebugMessage("ResizeImage=" + result, CydaRix.MessageSeverity.InfoNormal);
                        // The recorded factor is new over old resolution, about 0.667 in the 600
                        // dpi example.
                        resize_factor.Width *= (float)CalculateScaleResizeFactor(info.ResolutionX, BCR_ZONE_MAXIMUM_RESX);
                        resize_factor.Height *= (float)CalculateScaleResizeFactor(info.ResolutionY, BCR_ZONE_MAXIMUM_RESY);
                        image_was_resized = true;
                    }
                }
                // OCR zones smaller than 50 pixels in either direction are padded on the right and
                // bottom only, so the existing content stays at the top-left corner.
                if (field_settings.UseZoneAsOcrZone)
                {
                    ImageInfo info = image_processor.GetImageInfo();
                    if (info.ImageHeight < OCR_ZONE_MINIMUM_HEIGHT || info.ImageWidth < OCR_ZONE_MINIMUM_WIDTH)
                    {
                        ImagePadOptions pad_options = new ImagePadOptions();
                        // Example: a 30 x 40 zone gets Right = 20 and Bottom = 10, making it 50 x
                        // 50; padding does not change resize_factor.
                        if (info.ImageWidth < OCR_ZONE_MINIMUM_WIDTH)
                        {
                            pad_options.Right = (OCR_ZONE_MINIMUM_WIDTH - info.ImageWidth);
                        }
                        if (info.ImageHeight < OCR_ZONE_MINIMUM_HEIGHT)
                        {
                            pad_options.Bottom = (OCR_ZONE_MINIMUM_HEIGHT - info.ImageHeight);
                        }
                        MireTo.DebugMessage("Zone doesn't meet minimum height and width requirements for OCR engine. Padding zones image control to comply.", CydaRix.MessageSeverity.InfoDetail);
                        result = image_processor.PadImage(pad_options);
                        MireTo.DebugMessage("PadImage=" + result, CydaRix.MessageSeverity.InfoNormal);
                        // Marks that padding happened, which later allows the small-zone
                        // magnification.
                        used_zone_as_ocr_zone = true;
                    }
                }
                //allow manually defined zone horizontal resize
                if (field_settings.ResizeZoneHorizontally > 0 && field_settings.ResizeZoneHorizontally != 100)
                {
                    // A manual horizontal percentage other than 0 or 100 scales only the width:
                    // 120 turns a 500 pixel width into 600 and multiplies the width factor by 1.2.
                    ImageInfo info = image_processor.GetImageInfo();
                    ImageResizeOptions resize_options = new ImageResizeOptions();
                    resize_options.ImageWidth = ResizeIntegerByScale(info.ImageWidth, 100, field_settings.ResizeZoneHorizontally);
                    resize_options.ImageHeight = info.ImageHeight;
                    result = image_processor.ResizeImage(resize_options);
                    MireTo.DebugMessage("ResizeImageX=" + result, CydaRix.MessageSeverity.InfoNormal);
                    // Uses the same 100-based percentage so the factor matches the pixel change.
                    resize_factor.Width *= (float)CalculateScaleResizeFactor(100, field_settings.ResizeZoneHorizontally);
                    image_was_resized = true;
                }
                //allow manually defined zone vertical resize
                if (field_settings.ResizeZoneVertically > 0 && field_settings.ResizeZoneVertically != 100)
                {
                    // Vertical counterpart: only the height is resized, and only the height factor
                    // is multiplied.
                    ImageInfo info = image_processor.GetImageInfo();
                    ImageResizeOptions resize_options = new ImageResizeOptions();
                    resize_options.ImageHeight = ResizeIntegerByScale(info.ImageHeight, 100, field_settings.ResizeZoneVertically);
                    resize_options.ImageWidth = info.ImageWidth;
                    result = image_processor.ResizeImage(resize_options);
                    MireTo.DebugMessage("ResizeImageY=" + result, CydaRix.MessageSeverity.InfoNormal);
                    resize_factor.Height *= (float)CalculateScaleResizeFactor(100, field_settings.ResizeZoneVertically);
                    image_was_resized = true;
                }
                // The 150% magnification runs only when the zone was padded for OCR and no BCR or
                // manual resize happened, so the two kinds of resize are never stacked with
                // magnification.
                if (!image_was_resized)
                {
                    if (used_zone_as_ocr_zone && field_settings.UseZoneAsOcrZone)
                    {
                        //Magnification is helpful when OCR'g small zones
                        ImageInfo info = image_processor.GetImageInfo();
                        ImageResizeOptions resize_options = new ImageResizeOptions();
                        // Example: the padded 50 x 50 zone becomes 75 x 75, and both factors
                        // become 1.5.
                        resize_options.ImageWidth = ResizeIntegerByScale(info.ImageWidth, 100, SMALL_ZONE_MAGNIFICATION);
                        resize_options.ImageHeight = ResizeIntegerByScale(info.ImageHeight, 100, SMALL_ZONE_MAGNIFICATION);
                        result = image_processor.ResizeImage(resize_options);
                        MireTo.DebugMessage("ResizeImage=" + result, CydaRix.MessageSeverity.InfoNormal);
                        resize_factor.Width *= (float)CalculateScaleResizeFactor(100, SMALL_ZONE_MAGNIFICATION);
                        resize_factor.Height *= (float)CalculateScaleResizeFactor(100, SMALL_ZONE_MAGNIFICATION);
                        image_was_resized = true;
                    }
                }

            }
            catch (System.Exception ex)
            {
                // On an exception, image_was_resized and resize_factor keep whatever values were
                // set before the failure, and the method returns false.
                MireTo.DebugError(ex);
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Calculates the Scale Resize Factor. To complete we use most common calculation of (whole)/(part)
        /// e.g. new_scale / current_scale => 200 / 100 = 2
        /// </summary>
        /// <param name="current_scale"></param>
        /// <param name="new_scale"></param>
        /// <returns></returns>
        private static double CalculateScaleResizeFactor(double current_scale, double new_scale)
        {
            // Returns the ratio new over current, e.g. 150 over 100 gives 1.5; the arguments are
            // doubles, so a zero current_scale yields infinity rather than throwing.
            return new_scale / current_scale;
        }


        /// <summary>
        /// Resizes an integer by the provided Scale
        /// </summary>
        /// <param name="int_value"></param>
        /// <param name="current_scale"></param>
        /// <param name="new_scale"></param>
        /// <returns></returns>
        private static int ResizeIntegerByScale(int int_value, double current_scale, double new_scale)
        {
            double resize_factor = CalculateScaleResizeFactor(current_scale, new_scale);
            // The int cast truncates: 333 pixels at 100 to 150 gives 499.5, which becomes 499.
            return (int)(int_value * resize_factor);
        }


        /// <summary>
        /// Rotates the loaded image by the field's configured angle outside the enhancement loop;
        /// unlike the RotateZone case, it does not check RotateZoneBy first, and an angle of 0 is
        /// still passed to RotateImage.
        /// </summary>
        internal static bool ApplyFieldRotation(ZenviVia.KFI_Field_Class field_settings, ImageProcessor_Class image_processor)
        {
            try
            {
                ImageRotateOptions rotate_options = CreateFieldRotationOptions(field_settings);
                MireTo.DebugMessage("RotatationAngle=" + rotate_options.RotationAngle, CydaRix.MessageSeverity.InfoDetail);
                // Returns the processor's own success flag; exceptions are logged and returned as
                // false.
                return image_processor.RotateImage(rotate_options);
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }


        /// <summary>
        /// Applies Zone Enhancements
        /// </summary>
        /// <param name="image_processor">Image Processor to Apply enhancements to</param>
        /// <param name="kfi_settings">KFI settings of the parent KFI component</param>
        /// <param name="field_settings">KFI Settings of the current field component</param>
        /// <param name="field_zone_rect">Current Field Zone Rectangle</param>
        /// <param name="kfi_processing_info">Document processing information for the current KFI component</param>
        /// <param name="page_alignment_info">Document processing information for the page alignment for the current page</param>
        /// <param name="zone_image">Out parameter, the current zone after enhancements have been applied to it (if no errors)</param>
        /// <param name="image_scale">Out parameter, the resize factor performed </param>
        /// <param name="dynamic_enhancement">Is this a Template Driven or Zone Driven Enhancment?</param>
        /// <returns></returns>
        internal static bool ApplyEnhancements(ImageProcessor_Class image_processor, ZenviVia.KFI_Class kfi_settings, ZenviVia.KFI_Field_Class field_settings, Rectangle field_zone_rect, DocumentKfi kfi_processing_info, DocumentKfiPage page_alignment_info, ref ImageX zone_image, out SizeF image_scale, DynamicEnhancements dynamic_enhancement = DynamicEnhancements.None)
            {
            // Holds the outcome of the most recent step that assigns it, so the returned value
            // reflects the last such enhancement rather than all of them.
            bool result = true;
            // The scale starts at 1:1 and can be replaced by ResizeZone or SmoothZone; comb and
            // line removal read its value at the moment they run.
            image_scale = new SizeF(1, 1);
            MireTo.DebugMessage("Assigning zone image to ImageProcessor", CydaRix.MessageSeverity.InfoDetail);
            // The zone image must load into the processor before anything else; every later step
            // works on the processor's copy until it is released.
            if (image_processor.LoadImage(zone_image))
            {
                try
                {
                    //Apply zone ommit zones in first for use with all enhancements
                    if (KFI_Code.TemplatePageHasOmitZones(kfi_settings, field_settings.ZonePageNumber))
                    {
                        // Template omit zones are erased only when the field's page defines any,
                        // and they are erased before every enhancement so erased areas are not
                        // processed as content.
                        result = ApplyTemplateOmitZones(image_processor, kfi_settings, field_settings, field_zone_rect, page_alignment_info);
                        MireTo.DebugMessage("ApplyFieldOmitZones=" + result, CydaRix.MessageSeverity.InfoDetail);
                    }
                    // Dynamic omit zones are always attempted, and this overwrites the template
                    // omit-zone result.
                    result = ApplyDynamicOmitZones(image_processor, kfi_settings, field_settings, field_zone_rect, kfi_processing_info, page_alignment_info);
                    MireTo.DebugMessage("ApplyDynamicOmitZones=" + result, CydaRix.MessageSeverity.InfoDetail);
                    
                    // The field decides the order; each case below also checks its own enable
                    // flag, so listing an enhancement does not mean it runs.
                    foreach (ZenviVia.FieldEnhancements field_enhancement in KfiProcessor.GetEnhancementOrder(field_settings))
                    {
                        switch (field_enhancement)
                        {
                            case ZenviVia.FieldEnhancements.Binarisation:
                                ImageBinariseOptions binarise_options = CreateFieldBinariseOptions(field_settings);
                                result = image_processor.BinariseImage(binarise_options);
                                MireTo.DebugMessage("BinariseImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                break;
                            case ZenviVia.FieldEnhancements.Deskew:
                
                                if (field_settings.EnableZoneDeskew)
                                {
                                    ImageDeskewOptions deskew_options = CreateFieldDeskewOptions(field_settings);
                                    // Both out values from deskew are discarded; only the success
                                    // flag is used.
                                    result = image_processor.DeskewImage(deskew_options, out _, out _);
                                    MireTo.DebugMessage("DeskewImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.Despeckle:
                                if (field_settings.EnableZoneDespeckle)
                                {
                                    ImageDespeckleOptions despeckle_options = CreateFieldDespeckleOptions(field_settings);
                                    result = image_processor.DespeckleImage(despeckle_options);
                                    MireTo.DebugMessage("DespeckleImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.DotMatrix:
                                if (field_settings.EnableDotMatrix)
                                {
                                    // Dot matrix text is joined by dilating 2 pixels in every
                                    // direction, a fixed amount regardless of field settings.
                                    ImageDilateOptions dilate_options = new ImageDilateOptions()
                                    {
                                        Direction = DilateDirection.All,
                                        Amount = 2
                                    };
                                    result = image_processor.DilateImage(dilate_options);
                                    MireTo.DebugMessage("DilateImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.ThickThin:
                                //Check for dynamic field resizing - ie painful zone resizing with KFI derived enhancements
                                if (dynamic_enhancement == DynamicEnhancements.Thicken)
                                {
                                    // ThickThin follows the dynamic_enhancement argument rather
                                    // than field flags: Thicken dilates, Thin erodes, and None
                                    // does nothing.
                                    result = DilateZoneImage(image_processor, field_settings);
                                    MireTo.DebugMessage("DilateZoneImage" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                if (dynamic_enhancement == DynamicEnhancements.Thin)
                                {
                                    result = ErodeZoneImage(image_processor, field_settings);
                                    MireTo.DebugMessage("ErodeZoneImage" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.ZoneNegate:
                                if (field_settings.EnableZoneNegation)
                                {
                                    result = image_processor.NegateImage();
                                    MireTo.DebugMessage("NegateImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                else
                                {
                                    // Without explicit negation, automatic inverse-text correction
                                    // is tried only when both resolutions are below 400 dpi.
                                    ImageInfo info = image_processor.GetImageInfo();
                                    if (info.ResolutionX < 400 && info.ResolutionY < 400)
                                    {
                                        result = image_processor.CorrectInverseText();
                                        MireTo.DebugMessage("AutoNegateImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                    }
                                }
                                break;
                            case ZenviVia.FieldEnhancements.RemoveCombs:
                                if (field_settings.EnableZoneRemoveCombs)
                                {
                                    // Comb sizes use the current image_scale, so placing
                                    // RemoveCombs after ResizeZone or SmoothZone in the order
                                    // scales the sizes up.
                                    ImageCombRemovalOptions remove_combs_options = CreateFieldCombRemovalOptions(field_settings, image_scale);
                                    result = image_processor.RemoveCombsFromImage(remove_combs_options);
                                    MireTo.DebugMessage("RemoveCombsFromImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.RemoveLines:
                                if (field_settings.EnableZoneRemoveLines)
                                {
                                    // Line removal is scaled the same way, from the image_scale at
                                    // this point in the order.
                                    ImageLineRemovalOptions remove_lines_options = CreateFieldLineRemovalOptions(field_settings, image_scale);
                                    result = image_processor.RemoveLinesFromImage(remove_lines_options);
                                    MireTo.DebugMessage("RemoveLinesFromImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.ResizeZone:
                                bool image_was_resized = false;
                                SizeF resize_factor = SizeF.Empty;
                                // Resizing may change the zone's pixel size; the factor it reports
                                // becomes the new image_scale.
                                result = ApplyZoneImageResizing(image_processor, field_settings, out image_was_resized, out resize_factor);
                                MireTo.DebugMessage("ApplyZoneImageResizing=" + result, CydaRix.MessageSeverity.InfoDetail);
                                //Calculate the new image scale based upon the current scale and resizing
                                MireTo.DebugMessage("Calculate the new image scale based upon the current scale and resizing", CydaRix.MessageSeverity.InfoNormal);
                                // This replaces any earlier image_scale rather than multiplying
                                // it, and falls back to 1:1 when no resize was made.
                                image_scale = image_was_resized ? resize_factor : new SizeF(1, 1);
                                break;
                            case ZenviVia.FieldEnhancements.RotateZone:
                                // Rotation is applied only for enum values above None.
                                if (field_settings.RotateZoneBy > (int)KfiProcessor.FieldRotationsEnum.None)
                                {
                                    ImageRotateOptions rotate_options = CreateFieldRotationOptions(field_settings);
                                    image_processor.RotateImage(rotate_options);
                                    MireTo.DebugMessage("RotateImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.ShearZone:
                                if (field_settings.ZoneShearAngle != 0)
                                {
                                    ImageShearOptions shear_options = CreateFieldShearOptions(field_settings);
                                    result = image_processor.ShearImage(shear_options);
                                    MireTo.DebugMessage("ShearImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.SmoothZone:
                                if (field_settings.EnableZoneSmoothing)
                                {
                                    result = image_processor.SmoothImage();
                                    MireTo.DebugMessage("SmoothImage=" + result, CydaRix.MessageSeverity.InfoDetail);
                                    // On success, the scale of 2 replaces any factor set earlier
                                    // by ResizeZone instead of being multiplied into it.
                                    if (result == true)
                                    {
                                        //KFI sets the ascii conversion to 2x, however we must follow the same pattern as the legacy processor
                                        //e.g. if the image is not resized, we need to enough the resize factor to be aligned with the nominal
                                        //resolution of 150dpi (the image is already being resized by ImageX so no need to resize it again)
                                        image_scale = new SizeF(2, 2);
                                    }
                                }
                                break;
                            case ZenviVia.FieldEnhancements.ZoneEnhancemnetThicker:
                                if (field_settings.EnableZoneEnhancementThicker)
                                {
                                    // Thicker and thinner enhancements run only when the field
                                    // enables them, using the same custom-value parsing as
                                    // ThickThin.
                                    result = DilateZoneImage(image_processor, field_settings);
                                    MireTo.DebugMessage("DilateZoneImage" + result, CydaRix.MessageSeverity.InfoDetail);
                                }
                                break;
                            case ZenviVia.FieldEnhancements.ZoneEnaancementThinner:
                                if (field_settings.EnableZoneEnhancementThinner)
                                {
                                    {
                                        // Erodes with EnhancementThinnerCustomValues; the result
                                        // replaces the previous step's result.
                                        result = ErodeZoneImage(image_processor, field_settings);
                                        MireTo.DebugMessage("ErodeZoneImage" + result, CydaRix.MessageSeverity.InfoDetail);
                                    }
                                }
                                break;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // An exception stops the remaining enhancements, but the image is still
                    // released below so the caller gets back the partially processed zone.
                    MireTo.DebugError(ex);
                    result = false;
                }

                //Release the current zone image
                MireTo.DebugMessage("Releasing image from ImageProcessor", CydaRix.MessageSeverity.InfoDetail);
                // The processed image is taken out of the processor and stored into the caller's
                // zone_image, which is why it is passed by ref.
                Image_Code.SetImageReference(ref zone_image, image_processor.ReleaseImage());
            }
            else
            {
                // A failed load leaves zone_image as passed in, disposes whatever image the
                // processor holds, and returns false with image_scale at 1:1.
                MireTo.DebugMessage("Failed to load image for enhancements", CydaRix.MessageSeverity.ErrorSevere);
                result = false;
                image_processor.DisposeImage();
            }
            return result;
        }
    }
}
