/*
 * Prepares a cropped field zone image for recognition by running a configurable chain of image
 * operations on an ImageProcessor_Class instance. ApplyEnhancements is the main entry point. It
 * loads the zone image into the processor and erases any template and dynamic omit zones that
 * overlap the field. It then walks the steps returned by KfiUtil.GetEnhancementOrder, building
 * each step's options from the KfiField settings, and writes the processed image back through its
 * ref parameter. A running image_scale starts at 1×1 and is multiplied by resizing and smoothing;
 * it is combined with the template-to-image resolution ratio so that pixel-based comb and line
 * settings follow the image's current size. Exceptions raised while the steps run are caught and
 * passed to MireTo.DebugError, and the caller gets false instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.KFI;
using PriraTor.Collections.Extensions;
using GalmeVik.ProcessingInfo;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Drawing.Extensions;
using PriraTor.Primitives.Extensions;
using System.Linq;

namespace GalmeVik.Imaging
{
    /// <summary>
    /// Has no fields besides the constants below; all state travels through the
    /// ImageProcessor_Class, the settings objects and the ref and out parameters that callers pass
    /// in.
    /// </summary>
    internal static class FieldImageUtil
    {
        /// <summary>
        /// Smallest zone, in pixels, accepted for the internal OCR engine. ApplyZoneImageResizing
        /// pads narrower or shorter images up to these sizes and then doubles them.
        /// </summary>
        const int INTERNAL_OCR_ZONE_MINIMUM_WIDTH = 50;
        const int INTERNAL_OCR_ZONE_MINIMUM_HEIGHT = 50;

        /// <summary>
        /// Minimum pixel size for any OCR engine other than the internal one. A 1×1 zone is padded
        /// to 2×2 and is not magnified afterwards.
        /// </summary>
        const int OTHER_OCR_ZONE_MINIMUM_WIDTH = 2;
        const int OTHER_OCR_ZONE_MINIMUM_HEIGHT = 2;

        /// <summary>
        /// Percentage applied to both axes when a padded internal-OCR zone is magnified. 200 gives
        /// a factor of 2 through CalculateScaleResizeFactor(100, 200).
        /// </summary>
        const int SMALL_ZONE_MAGNIFICATION = 200;
        /// <summary>
        /// Resolution ceiling in dots per inch for barcode zones; a zone above it on either axis is
        /// resampled to exactly 400 on both axes. The same values are the bound below which
        /// automatic negation is attempted.
        /// </summary>
        const int BCR_ZONE_MAXIMUM_RESX = 400;
        const int BCR_ZONE_MAXIMUM_RESY = 400;

        /// <summary>
        /// Builds the colour replacement list used during binarisation from the field's red, green
        /// and blue start, end and replacement values. When the main range reports itself empty,
        /// the list stays empty. In PositiveAndNegative mode, the ranges returned by
        /// ImageUtil.ExclusiveColourRanges for the main range are each mapped to opaque white and
        /// added ahead of the main range, so the main replacement is always the last entry.
        /// </summary>
        private static ImageBinariseOptions CreateFieldBinariseOptions(KfiField field_settings)
        {
            ImageBinariseOptions binariseOptions = new ImageBinariseOptions();
            //Create op for main replaced colour
            ReplaceColourRangeOptions replaceColourMainOptions = new ReplaceColourRangeOptions();

            // Color.FromArgb with three arguments sets alpha to 255 and throws ArgumentException
            // if a component lies outside 0 to 255. Out-of-range settings therefore end the chain
            // through the catch in ApplyEnhancements.
            replaceColourMainOptions.Range.Start = Color.FromArgb(field_settings.ColourRedStart, field_settings.ColourGreenStart, field_settings.ColourBlueStart);
            replaceColourMainOptions.Range.End = Color.FromArgb(field_settings.ColourRedEnd, field_settings.ColourGreenEnd, field_settings.ColourBlueEnd);
            replaceColourMainOptions.NewColour = Color.FromArgb(field_settings.ColourRedReplace, field_settings.ColourGreenReplace, field_settings.ColourBlueReplace);
            // Add the change main colour range to apply options (if required)
            if (!replaceColourMainOptions.IsEmpty())
            {
                // check if we need to add negative positive processing for main colour range
                if (field_settings.ColourDropoutType == ColourDropoutTypes.PositiveAndNegative) //Negative and positive
                {
                    // Reached only in PositiveAndNegative mode; other dropout types add just the
                    // main range.
                    IEnumerable<ColourRange> exclusiveRanges = ImageUtil.ExclusiveColourRanges(replaceColourMainOptions.Range);

                    // Alpha, red, green and blue are all 255: opaque white, the fill used for
                    // every exclusive range.
                    Color reverseReplaceColour = Color.FromArgb(255, 255, 255, 255);
                    foreach (ColourRange range in exclusiveRanges)
                    {
                        binariseOptions.ReplaceColourRanges.Add(new ReplaceColourRangeOptions(range, reverseReplaceColour));
                    }
                }

                // Added after any exclusive ranges, so the list order is exclusive ranges first,
                // then the main range.
                binariseOptions.ReplaceColourRanges.Add(replaceColourMainOptions);
            }

            return binariseOptions;
        }
        /// <summary>
        /// Maps the RotateZoneBy code to degrees: 1 gives -90, 2 gives 180 and 3 gives 90. A code
        /// of 0 or any other value gives 0, so an unknown code yields a zero-angle rotation rather
        /// than an error.
        /// </summary>
        private static ImageRotateOptions CreateFieldRotationOptions(KfiField field_settings)
        {
            int field_rotation_angle = 0;
            switch (field_settings.RotateZoneBy)
            {
                case 1:
                    field_rotation_angle = -90;
                    break;
                case 2:
                    field_rotation_angle = 180;
                    break;
                case 3:
                    field_rotation_angle = 90;
                    break;
            }
            return new ImageRotateOptions(field_rotation_angle);
        }
        private static ImageShearOptions CreateFieldShearOptions(KfiField field_settings)
        {
            // The shear angle comes straight from the field without scaling, and PadColour is
            // white passed as an ARGB integer.
            return new ImageShearOptions() { ShearAngle = field_settings.ZoneShearAngle, PadColour = Color.White.ToArgb() };
        }
        /// <summary>
        /// Fixed deskew settings that do not depend on the field: minimum correctable angle 0,
        /// minimum confidence 70, quality 80 and white padding. MaintainOriginalSize is set, and to
        /// match this ApplyEnhancements leaves image_scale unchanged after a deskew.
        /// </summary>
        private static ImageDeskewOptions CreateFieldDeskewOptions()
        {
            ImageDeskewOptions options = new ImageDeskewOptions();
            options.MinimumCorrectableAngle = 0;
            options.MinimumConfidence = 70;
            options.MaintainOriginalSize = true;
            options.DeskewQuality = 80;
            options.PadColour = Color.White.ToArgb();

            return options;
        }
        private static ImageDespeckleOptions CreateFieldDespeckleOptions(KfiField field_settings)
        {
            // Speckle width and height both take ZoneDespecklePixels, so the size threshold is
            // square. Unlike the comb and line settings, this value is not multiplied by any scale
            // factor.
            return new ImageDespeckleOptions() { SpeckleHeight = field_settings.ZoneDespecklePixels, SpeckleWidth = field_settings.ZoneDespecklePixels };
        }
        /// <summary>
        /// Converts comb settings to pixels of the current image by multiplying them by
        /// image_scale, which ApplyEnhancements passes as zone scale times template resolution
        /// ratio. Comb height and horizontal line thickness use the vertical factor; vertical line
        /// thickness and spacing use the horizontal one. For example, thickness 3 with a height
        /// factor of 1.5 and a width factor of 2 gives HorizontalLineThickness 4 (Math.Round takes
        /// 4.5 to the even 4) and VerticalLineThickness 6.
        /// </summary>
        private static ImageCombRemovalOptions CreateFieldCombRemovalOptions(KfiField field_settings, SizeF image_scale)
        {
            return new ImageCombRemovalOptions() { CombHeight = Convert.ToInt32(Math.Round(field_settings.CombRemovalHeight * image_scale.Height)), HorizontalLineThickness = Convert.ToInt32(Math.Round(field_settings.CombRemovalThickness * image_scale.Height)), VerticalLineThickness = Convert.ToInt32(Math.Round(field_settings.CombRemovalThickness * image_scale.Width)), CombSpacing = Convert.ToInt32(Math.Round(field_settings.CombRemovalSpacing * image_scale.Width)) };
        }
        private static ImageLineRemovalOptions CreateFieldLineRemovalOptions(KfiField field_settings, SizeF image_scale)
        {
            ImageLineRemovalOptions imageLineRemovalOptions = default(ImageLineRemovalOptions);
            // Both length minimums and a non-automatic repair size are scaled by the height
            // factor, and maximum thickness by the width factor. MaximumGap and MinimumAspectRatio
            // are copied unscaled.
            imageLineRemovalOptions.MinimumHorizontalLength = Convert.ToInt32(Math.Round(field_settings.RemoveHLinesMinLength * image_scale.Height));
            imageLineRemovalOptions.MinimumVerticalLength = Convert.ToInt32(Math.Round(field_settings.RemoveVLinesMinLength * image_scale.Height));
            imageLineRemovalOptions.MaximumGap = field_settings.ZoneRemoveLineMaxPixelGapWidth;
            imageLineRemovalOptions.MaximumThickness = Convert.ToInt32(Math.Round(field_settings.ZoneRemoveLineLteWidthPixels * image_scale.Width));
            imageLineRemovalOptions.MinimumAspectRatio = field_settings.RemoveLinesMinimumAspectRatio;

            // -1 selects the automatic repair size. Any other value, including 0, is taken as a
            // setting to scale by the height factor.
            if (field_settings.RemoveLinesCharacterRepairSize == -1)
            {
                // -1 (Optimal) - minimum of: (a) horizontal line length, or (b) 100.  
                // Note: fields with broken lines and letters that look like an underscore will not be repaired with this mode
                imageLineRemovalOptions.CharacterRepairSize = Math.Max(Math.Min(imageLineRemovalOptions.MinimumHorizontalLength, 100), 0);
            }
            else
            {
                // Set as a multiple of the image resolution
                imageLineRemovalOptions.CharacterRepairSize = Convert.ToInt32(Math.Round(field_settings.RemoveLinesCharacterRepairSize * image_scale.Height));
            }

            return imageLineRemovalOptions;
        }

        /// <summary>
        /// Thickens strokes by dilating to the right and then upward, with amounts read from
        /// EnhancementThickerCustomValues. One value sets both directions; two values set
        /// horizontal then vertical; any other count keeps both at 1. So '3' gives 3 and 3, '2,4'
        /// gives 2 and 4, and '1,2,3' gives 1 and 1. Each entry goes through
        /// CommonFunctions.ForceConvertToInt32 with 1 as its second argument. A null setting string
        /// makes Split throw, which is caught and returns false.
        /// </summary>
        private static bool DilateZoneImage(ImageProcessor_Class image_processor, KfiField field_settings)
        {
            bool operation_succeeded = false;
            try
            {
                ImageDilateOptions options = default(ImageDilateOptions);
                string[] values = field_settings.EnhancementThickerCustomValues.Split(new[] { ','});
                var thicker_horizontal = 1;
                var thicker_vertical = 1;

                if (values.Length == 1)
                {
                    thicker_horizontal = CommonFunctions.ForceConvertToInt32(values[0], 1);
                    thicker_vertical = CommonFunctions.ForceConvertToInt32(values[0], 1);
                }
                if(values.Length == 2)
                {
                     thicker_horizontal = CommonFunctions.ForceConvertToInt32(values[0], 1);
                     thicker_vertical = CommonFunctions.ForceConvertToInt32(values[1], 1);
                }

                // The right-hand pass uses the horizontal amount.
                options.Amount = thicker_horizontal;
                options.Direction = DilateDirection.Right;
                operation_succeeded = image_processor.DilateImage(options);

                // The same options value is reused with the vertical amount and the Up direction;
                // the result of this call is what the method returns.
                options.Amount = thicker_vertical;
                options.Direction = DilateDirection.Up;
                operation_succeeded = image_processor.DilateImage(options);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                operation_succeeded = false;
            }

            return operation_succeeded;
        }
        /// <summary>
        /// Mirrors DilateZoneImage for thinning. It erodes to the right and then upward, with
        /// amounts parsed from EnhancementThinnerCustomValues under the same rules: one value, two
        /// values, or both amounts staying at 1. For example, '2' erodes by 2 both ways and '5,1'
        /// by 5 horizontally and 1 vertically. The method returns the result of the upward
        /// ErodeImage call, or false after an exception.
        /// </summary>
        private static bool ErodeZoneImage(ImageProcessor_Class image_processor, KfiField field_settings)
        {
            bool operation_succeeded = false;
            try
            {              
                ImageErodeOptions options = default(ImageErodeOptions);
                string[] values = field_settings.EnhancementThinnerCustomValues.Split(new[] { ',' });
                var thinner_horizontal = 1;
                var thinner_vertical = 1;

                if (values.Length == 1)
                {
                    thinner_horizontal = CommonFunctions.ForceConvertToInt32(values[0], 1);
                    thinner_vertical = CommonFunctions.ForceConvertToInt32(values[0], 1);
                }
                if (values.Length == 2)
                {
                    thinner_horizontal = CommonFunctions.ForceConvertToInt32(values[0], 1);
                    thinner_vertical = CommonFunctions.ForceConvertToInt32(values[1], 1);
                }

                options.Amount = thinner_horizontal;
                options.Direction = ErodeDirection.Right;
                operation_succeeded = image_processor.ErodeImage(options);

                options.Amount = thinner_vertical;
                options.Direction = ErodeDirection.Up;
                operation_succeeded = image_processor.ErodeImage(options);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                operation_succeeded = false;
            }

            return operation_succeeded;
        }
        /// <summary>
        /// Collects the indices of fields on the given template page that are flagged
        /// UseAsOmitZone, for use by ApplyDynamicOmitZones. A page number of 0 or below is treated
        /// as 1. The query is materialised with ToList inside the try, so errors raised during
        /// enumeration are caught here. On an error, an empty sequence is returned and no dynamic
        /// zones apply.
        /// </summary>
        private static IEnumerable<int> GetFieldDynamicOmitZones(Kfi kfi_settings, int template_page_number)
        {
            template_page_number = Math.Max(1, template_page_number);

            try
            {
                return kfi_settings.FieldsWithZoneOnPageNumber(template_page_number).Where(field => field.UseAsOmitZone).Select(field => field.Index).ToList();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return Enumerable.Empty<int>();
        }
        /// <summary>
        /// Field-level wrapper: it takes the page from the field's ZonePageNumber and treats the
        /// image as cropped to field_zone_rect, so erased rectangles are shifted into zone
        /// coordinates.
        /// </summary>
        private static bool ApplyTemplateOmitZones(ImageProcessor_Class image_processor, Kfi kfi_settings, KfiField field_settings, Rectangle field_zone_rect, DocumentKfiPage page_alignment_info)
        {
            return ApplyTemplateOmitZones(image_processor, kfi_settings, field_settings.ZonePageNumber, field_zone_rect, page_alignment_info, true);
        }
        /// <summary>
        /// Erases the parts of the template page's omit zones that overlap field_zone_rect. Each
        /// zone is mapped from template coordinates to image coordinates by one of three branches:
        /// margin-based alignment, registration-point alignment, or plain resolution scaling when
        /// neither applies. The result is clipped to the field rectangle. When image_is_cropped is
        /// true, it is also shifted by the field's top-left corner; with false it stays in page
        /// coordinates. A missing template page returns true with nothing erased. The returned flag
        /// reflects the last EraseArea call.
        /// </summary>
        internal static bool ApplyTemplateOmitZones(ImageProcessor_Class image_processor, Kfi kfi_settings, int page_number, Rectangle field_zone_rect, DocumentKfiPage page_alignment_info, bool image_is_cropped)
        {
            bool operation_succeeded = true;

            try
            {
                if (kfi_settings.TemplatePageExists(page_number))
                {
                    KfiTemplatePage template_page = kfi_settings.TemplatePageByNumber(page_number);

                    ImageInfo image_info = image_processor.GetImageInfo();
                    // Ratio of image resolution to template resolution. An image at 400 dpi
                    // against a 200 dpi template gives 2, so template coordinates are doubled.
                    double template_resolution_factor_x = image_info.ResolutionX / template_page.HorizontalResolution;
                    double template_resolution_factor_y = image_info.ResolutionY / template_page.VerticalResolution;

                    foreach (OmitZone zone in template_page.OmitZones)
                    {
                        // Built from the zone's edges. X, Y, Width and Height are then overwritten
                        // in image coordinates by the branch chosen below.
                        Rectangle template_omit_zone_rect = Rectangle.FromLTRB(zone.Left, zone.Top, zone.Right, zone.Bottom);

                        // Zones whose width or Height is zero are skipped before any scaling or
                        // erasing.
                        if (template_omit_zone_rect.Width == 0 || zone.Height == 0)
                        {
                            MireTo.DebugMessage("Skipping omit zone with height = 0 or width = 0", MessageSeverity.InfoDetail);
                            continue;
                        }

                        // The margin branch applies only when the page aligns on image borders and
                        // also uses page margins. Otherwise registration points are tried, then
                        // plain scaling.
                        if (template_page.TemplateAlignmentType == TemplateAlignmentTypes.BasedOnImageBorders && template_page.UsePageMargins)
                        {
                            // When the offsets are zero, X and Y are only scaled, as the size is.
                            // With offsets, the position is taken relative to the shifted margin.
                            // For example, Left 500, LeftMargin 100 and OffsetX 20 give
                            // (500 - 80) * factor.
                            if (page_alignment_info.OffsetX != 0 || page_alignment_info.OffsetY != 0)
                            {
                                int target_zone_left = template_page.LeftMargin - page_alignment_info.OffsetX;
                                template_omit_zone_rect.X = Convert.ToInt32(Math.Round((double)(template_omit_zone_rect.Left - target_zone_left) * template_resolution_factor_x));
                                int target_zone_top = template_page.TopMargin - page_alignment_info.OffsetY;
                                template_omit_zone_rect.Y = Convert.ToInt32(Math.Round((double)(template_omit_zone_rect.Top - target_zone_top) * template_resolution_factor_y));
                            }
                            else
                            {
                                template_omit_zone_rect.X = Convert.ToInt32(Math.Round(template_omit_zone_rect.Left * template_resolution_factor_x));
                                template_omit_zone_rect.Y = Convert.ToInt32(Math.Round(template_omit_zone_rect.Top * template_resolution_factor_y));
                            }

                            // Size is scaled the same way whether or not offsets were found; only
                            // the position depends on the offsets.
                            template_omit_zone_rect.Width = Convert.ToInt32(Math.Round(template_omit_zone_rect.Width * template_resolution_factor_x));
                            template_omit_zone_rect.Height = Convert.ToInt32(Math.Round(template_omit_zone_rect.Height * template_resolution_factor_y));
                        }
                        else if (template_page.TemplateAlignmentType == TemplateAlignmentTypes.BasedOnRegistrationPoints && template_page.UseRegistrationPoints())
                        {
                            // Template registration points as Point values. They are matched
                            // against page_alignment_info.FoundPoints to estimate where the zone's
                            // top-left corner lies on this image.
                            List<Point> points = template_page.RegistrationPoints.NonNull().Select(p => p.ToPoint()).ToList();
                            Point zone_top_left_point = new Point(template_omit_zone_rect.Left, template_omit_zone_rect.Top);
                            Size image_size = new Size(image_info.ImageWidth, image_info.ImageHeight);
                            PointF target_image_resolution_factor = new PointF((float)template_resolution_factor_x, (float)template_resolution_factor_y);

                            Point new_source_zone_top_left_point;
                            PointF alignment_resolution_factor;
                            PointF resolution_factor;

                            // On success, the returned corner is used as it stands (factor 1) and
                            // the size is scaled by the returned alignment factor. On failure, the
                            // template corner is scaled by the resolution ratio with an alignment
                            // factor of 1, which gives the same result as the plain scaling
                            // branch.
                            if (Point_Code.GetAverageZoneTopLeftCornerEstimate(points.ToArray(), page_alignment_info.FoundPoints, zone_top_left_point, target_image_resolution_factor, image_size, out new_source_zone_top_left_point, out alignment_resolution_factor))
                            {
                                resolution_factor = new PointF(1, 1);
                            }
                            else
                            {
                                resolution_factor = target_image_resolution_factor;
                                new_source_zone_top_left_point = zone_top_left_point;
                                alignment_resolution_factor = new PointF(1, 1);
                            }

                            // Position is clamped at 0, so an estimate that falls left of or above
                            // the image still gives a non-negative origin. Width and height are
                            // not clamped.
                            template_omit_zone_rect.X = Math.Max(0, Convert.ToInt32(Math.Round((double)(new_source_zone_top_left_point.X * resolution_factor.X))));
                            template_omit_zone_rect.Y = Math.Max(0, Convert.ToInt32(Math.Round((double)(new_source_zone_top_left_point.Y * resolution_factor.Y))));
                            template_omit_zone_rect.Width = Convert.ToInt32(Math.Round((double)(template_omit_zone_rect.Width * (alignment_resolution_factor.X * resolution_factor.X))));
                            template_omit_zone_rect.Height = Convert.ToInt32(Math.Round((double)(template_omit_zone_rect.Height * (alignment_resolution_factor.Y * resolution_factor.Y))));
                        }
                        else
                        {
                            // Plain scaling of template coordinates and size by the resolution
                            // ratio only. For example, Left 100 with a factor of 2 becomes X 200.
                            template_omit_zone_rect.X = Convert.ToInt32(Math.Round(template_omit_zone_rect.Left * template_resolution_factor_x));
                            template_omit_zone_rect.Y = Convert.ToInt32(Math.Round(template_omit_zone_rect.Top * template_resolution_factor_y));
                            template_omit_zone_rect.Width = Convert.ToInt32(Math.Round(template_omit_zone_rect.Width * template_resolution_factor_x));
                            template_omit_zone_rect.Height = Convert.ToInt32(Math.Round(template_omit_zone_rect.Height * template_resolution_factor_y));
                        }

                        // Only zones that overlap the field are erased, and only the overlapping
                        // part, so nothing outside the field rectangle is touched.
                        if (template_omit_zone_rect.IntersectsWith(field_zone_rect))
                        {
                            template_omit_zone_rect = Rectangle.Intersect(template_omit_zone_rect, field_zone_rect);

                            if (image_is_cropped)
                            {
                                // For example, field (100, 200, 300, 50) and mapped zone (150,
                                // 180, 100, 40) intersect at (150, 200, 100, 20), which becomes
                                // (50, 0, 100, 20) in the cropped zone image after the shift.
                                template_omit_zone_rect.Offset(-field_zone_rect.X, -field_zone_rect.Y);
                            }

                            MireTo.DebugMessage("Applying template omit zone " + template_omit_zone_rect.ToString(), MessageSeverity.InfoDetail);
                            operation_succeeded = image_processor.EraseArea(new EraseAreaOptions(template_omit_zone_rect));
                        }
                        else
                        {
                            MireTo.DebugMessage("Skipping template omit zone " + template_omit_zone_rect.ToString(), MessageSeverity.InfoDetail);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                operation_succeeded = false;
            }

            return operation_succeeded;
        }
        /// <summary>
        /// Erases areas already recorded for other fields that are flagged as omit zones on the
        /// same page. Only indices below this field's Index are considered, and only those that
        /// already have an entry in kfi_processing_info.Fields. A field is therefore never erased
        /// by itself, by a field with a higher index, or by one with no entry. Returns true when
        /// nothing applies.
        /// </summary>
        private static bool ApplyDynamicOmitZones(ImageProcessor_Class image_processor, Kfi kfi_settings, KfiField field_settings, Rectangle field_zone_rect, DocumentKfi kfi_processing_info)
        {
            bool operation_succeeded = true;
            try
            {
                // The page number is clamped to at least 1 inside GetFieldDynamicOmitZones.
                foreach (int i in GetFieldDynamicOmitZones(kfi_settings, field_settings.ZonePageNumber))
                {
                    // Don't apply the omit zone when evaluating the image for the LLV.  i.e. if the zone and another zone are the same.
                    if (i >= field_settings.Index)
                        continue;

                    // check if the kfi_processing_info has been created for the zone to avoid creating it
                    if (!kfi_processing_info.Fields.Contains(i))
                        continue;

                    Rectangle dynamic_omit_zone_rect = kfi_processing_info.Fields.GetOrCreate(i).ZoneRectangle;

                    // Empty rectangles, and rectangles that do not overlap the field, are skipped
                    // without erasing.
                    if (dynamic_omit_zone_rect.IsEmpty) continue;
                    if (!dynamic_omit_zone_rect.IntersectsWith(field_zone_rect)) continue;

                    dynamic_omit_zone_rect = Rectangle.Intersect(dynamic_omit_zone_rect, field_zone_rect);
                    // The stored rectangles are treated as page coordinates. Unlike the template
                    // overload there is no image_is_cropped choice: the shift into zone
                    // coordinates is always applied.
                    dynamic_omit_zone_rect.Offset(-field_zone_rect.X, -field_zone_rect.Y);
                    MireTo.DebugMessage("Applying dynamic omit zone " + dynamic_omit_zone_rect.ToString(), MessageSeverity.InfoDetail);

                    var erase_options = new EraseAreaOptions(dynamic_omit_zone_rect);
                    operation_succeeded = image_processor.EraseArea(erase_options);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                operation_succeeded = false;
            }

            return operation_succeeded;
        }
        /// <summary>
        /// Changes the zone image size in up to four stages and reports the combined scale change
        /// through resize_factor, which starts at 1×1. Barcode zones above 400 dpi are resampled
        /// down to 400, and OCR zones below the engine minimum are padded on the right and bottom.
        /// Explicit horizontal and vertical percentages are then applied, and a padded internal-OCR
        /// zone that got no percentage resize is doubled. Padding alone sets neither
        /// image_was_resized nor resize_factor. Each stage overwrites operation_succeeded, so the
        /// return value is the last stage's result, or false after an exception.
        /// </summary>
        private static bool ApplyZoneImageResizing(ImageProcessor_Class image_processor, KfiField field_settings, out bool image_was_resized, out SizeF resize_factor)
        {
            bool operation_succeeded = true;
            resize_factor = new SizeF(1, 1);
            image_was_resized = false;

            try
            {
                bool small_zone_image_has_been_resized = false;

                // For example, a 1200×900 barcode zone at 600 dpi becomes 800×600 at 400 dpi, and
                // both factors become 400/600, about 0.667. If only one axis exceeds the ceiling,
                // the other is still set to 400, so a 300 dpi axis is enlarged by 4/3.
                if (field_settings.RecognitionType == RecognitionTypes.Barcode)
                {
                    // This operation is performed for the barcode recognition engine ONLY
                    ImageInfo image_info = image_processor.GetImageInfo();
                    // If the resolution of the zone image is greater than the maximum allowed resolution
                    // resize the image so the maximum resolution is not exceeded
                    if (image_info.ResolutionX > BCR_ZONE_MAXIMUM_RESX || image_info.ResolutionY > BCR_ZONE_MAXIMUM_RESY)
                    {
                        ImageResizeOptions resize_options = new ImageResizeOptions();
                        resize_options.ImageWidth = ResizeIntegerByScale(image_info.ImageWidth, image_info.ResolutionX, BCR_ZONE_MAXIMUM_RESX);
                        resize_options.ImageHeight = ResizeIntegerByScale(image_info.ImageHeight, image_info.ResolutionY, BCR_ZONE_MAXIMUM_RESY);
                        resize_options.ResolutionX = BCR_ZONE_MAXIMUM_RESX;
                        resize_options.ResolutionY = BCR_ZONE_MAXIMUM_RESY;
                        resize_options.UpdateResolution = true;

                        MireTo.DebugMessage(string.Format("Current image HR={0}, VR={1}", image_info.ResolutionX, image_info.ResolutionY), MessageSeverity.InfoDetail);
                        MireTo.DebugMessage(string.Format("Reduced image HR={0}, VR={1}", BCR_ZONE_MAXIMUM_RESX, BCR_ZONE_MAXIMUM_RESY), MessageSeverity.InfoDetail);

                        operation_succeeded = image_processor.ResizeImage(resize_options);
                        MireTo.DebugMessage("ResizeImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                        // Adjust the resize factor by multiplying existing scaling factor with the reduction resolution
                        resize_factor.Width *= (float)CalculateScaleResizeFactor(image_info.ResolutionX, BCR_ZONE_MAXIMUM_RESX);
                        resize_factor.Height *= (float)CalculateScaleResizeFactor(image_info.ResolutionY, BCR_ZONE_MAXIMUM_RESY);

                        image_was_resized = true;
                    }
                }

                if (field_settings.RecognitionType == RecognitionTypes.Ocr)
                {
                    // This operation is only performed for the OCR recognition engine
                    ImageInfo image_info = image_processor.GetImageInfo();
                    // The internal engine needs 50×50 pixels; any other engine needs 2×2.
                    int minimum_zone_height = (field_settings.OcrEngine == OcrEngines.Internal ? INTERNAL_OCR_ZONE_MINIMUM_HEIGHT : OTHER_OCR_ZONE_MINIMUM_HEIGHT);
                    int minimum_zone_width = (field_settings.OcrEngine == OcrEngines.Internal ? INTERNAL_OCR_ZONE_MINIMUM_WIDTH : OTHER_OCR_ZONE_MINIMUM_WIDTH);

                    // If the height of the zone image is less than the minimum allowed height of the OCR engine
                    // or
                    // If the width of the zone image is less than the mimium allowed width of the OCR engine
                    if (image_info.ImageHeight < minimum_zone_height || image_info.ImageWidth < minimum_zone_width)
                    {
                        // Padding is added only on the right and bottom, so the content keeps its
                        // top-left position. For example, a 30-wide, 80-high zone for the internal
                        // engine gets 20 pixels on the right and none at the bottom, becoming
                        // 50×80.
                        ImagePadOptions pad_options = new ImagePadOptions();

                        if (image_info.ImageWidth < minimum_zone_width)
                        {
                            pad_options.Right = (minimum_zone_width - image_info.ImageWidth);
                        }

                        if (image_info.ImageHeight < minimum_zone_height)
                        {
                            pad_options.Bottom = (minimum_zone_height - image_info.ImageHeight);
                        }

                        MireTo.DebugMessage("Zone doesn't meet minimum height and width requirements for OCR engine. Padding zones image control to comply.", MessageSeverity.InfoDetail);
                        operation_succeeded = image_processor.PadImage(pad_options);
                        MireTo.DebugMessage("PadImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                        // Records only that padding happened; the magnification stage below
                        // depends on it.
                        small_zone_image_has_been_resized = true;
                    }
                }

                // Percentage of the current width; 0, negative values and 100 mean no change. For
                // example, 150 turns a width of 200 into 300 and multiplies the width factor by
                // 1.5, leaving the height unchanged.
                if (field_settings.ResizeZoneHorizontally > 0 && field_settings.ResizeZoneHorizontally != 100)
                {
                    ImageInfo image_info = image_processor.GetImageInfo();
                    ImageResizeOptions resize_options = new ImageResizeOptions();
                    resize_options.ImageWidth = ResizeIntegerByScale(image_info.ImageWidth, 100, field_settings.ResizeZoneHorizontally);
                    resize_options.ImageHeight = image_info.ImageHeight;

                    operation_succeeded = image_processor.ResizeImage(resize_options);
                    MireTo.DebugMessage("ResizeImageX=" + operation_succeeded, MessageSeverity.InfoDetail);
                    resize_factor.Width *= (float)CalculateScaleResizeFactor(100, field_settings.ResizeZoneHorizontally);
                    image_was_resized = true;
                }

                // Works like the horizontal stage but on height. It reads the image info again, so
                // it sees the width produced by the stage above.
                if (field_settings.ResizeZoneVertically > 0 && field_settings.ResizeZoneVertically != 100)
                {
                    ImageInfo image_info = image_processor.GetImageInfo();
                    ImageResizeOptions resize_options = new ImageResizeOptions();
                    resize_options.ImageHeight = ResizeIntegerByScale(image_info.ImageHeight, 100, field_settings.ResizeZoneVertically);
                    resize_options.ImageWidth = image_info.ImageWidth;

                    operation_succeeded = image_processor.ResizeImage(resize_options);
                    MireTo.DebugMessage("ResizeImageY=" + operation_succeeded, MessageSeverity.InfoDetail);
                    resize_factor.Height *= (float)CalculateScaleResizeFactor(100, field_settings.ResizeZoneVertically);
                    image_was_resized = true;
                }

                // Runs only when padding happened, the engine is internal OCR and no percentage
                // resize ran. Continuing the padded 50×80 example, the image becomes 100×160 and
                // both factors are multiplied by 2.
                if (!image_was_resized && small_zone_image_has_been_resized && field_settings.RecognitionType == RecognitionTypes.Ocr && field_settings.OcrEngine == OcrEngines.Internal) // unless an actual resize has been perform
                {
                    // automatically magnifiy small regions when using internal OCR
                    ImageInfo image_info = image_processor.GetImageInfo();

                    MireTo.DebugMessage("Doubling size of small zone image", MessageSeverity.InfoDetail);
                    ImageResizeOptions resize_options = new ImageResizeOptions();
                    resize_options.ImageWidth = ResizeIntegerByScale(image_info.ImageWidth, 100, SMALL_ZONE_MAGNIFICATION);
                    resize_options.ImageHeight = ResizeIntegerByScale(image_info.ImageHeight, 100, SMALL_ZONE_MAGNIFICATION);

                    operation_succeeded = image_processor.ResizeImage(resize_options);
                    MireTo.DebugMessage("ResizeImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                    resize_factor.Width *= (float)CalculateScaleResizeFactor(100, SMALL_ZONE_MAGNIFICATION);
                    resize_factor.Height *= (float)CalculateScaleResizeFactor(100, SMALL_ZONE_MAGNIFICATION);

                    image_was_resized = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                operation_succeeded = false;
            }

            return operation_succeeded;
        }
        /// <summary>
        /// Ratio of new scale to current scale: 100 to 150 gives 1.5, and 600 to 400 gives about
        /// 0.667. A current scale of 0 yields infinity or NaN in double arithmetic rather than an
        /// exception.
        /// </summary>
        private static double CalculateScaleResizeFactor(double current_scale, double new_scale)
        {
            return new_scale / current_scale;
        }
        /// <summary>
        /// Scales a pixel count and rounds halves away from zero, so 5 at 50 percent gives 3, not
        /// the 2 that default banker's rounding would give. An infinite or NaN product makes
        /// Convert.ToInt32 throw OverflowException, which the caller's catch turns into false.
        /// </summary>
        private static int ResizeIntegerByScale(int int_value, double current_scale, double new_scale)
        {
            double scale_factor = CalculateScaleResizeFactor(current_scale, new_scale);
            return Convert.ToInt32(Math.Round(int_value * scale_factor, MidpointRounding.AwayFromZero));
        }

        #region [ Normal and Alignment Based Enhancements ]

        /// <summary>
        /// Rotates the loaded image by the field's rotation code, outside the enhancement chain. A
        /// code with no mapping still calls RotateImage, with angle 0. Exceptions return false.
        /// </summary>
        internal static bool ApplyFieldRotation(KfiField field, ImageProcessor_Class image_processor)
        {
            try
            {
                ImageRotateOptions rotate_options = CreateFieldRotationOptions(field);
                MireTo.DebugMessage(string.Format("RotatationAngle = {0}", rotate_options.RotationAngle), MessageSeverity.InfoDetail);
                return image_processor.RotateImage(rotate_options);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                return false;
            }
        }
        /// <summary>
        /// Expects zone_image to be the page crop at field_zone_rect, because omit zones are
        /// clipped to that rectangle and shifted by its origin. image_scale comes out as the
        /// product of every resize factor and smoothing doubling applied, and stays 1×1 when none
        /// ran. The returned flag is the result of the last operation that set it, or false after
        /// an exception or a failed load. A Binarise step may set field_settings.BinariseImage to
        /// true, and that change remains on the settings object after the call.
        /// </summary>
        internal static bool ApplyEnhancements(ImageProcessor_Class image_processor, Kfi kfi_settings, KfiField field_settings, Rectangle field_zone_rect, DocumentKfi kfi_processing_info, DocumentKfiPage page_alignment_info, ref ImageX zone_image, out SizeF image_scale, DynamicEnhancements dynamic_enhancement = DynamicEnhancements.None)
        {
            bool operation_succeeded = true;
            image_scale = new SizeF(1, 1); //changed by +- scale factor

            MireTo.DebugMessage("Assigning zone image to ImageProcessor", MessageSeverity.InfoDetail);
            // LoadImage is called outside the try, so an exception it throws reaches the caller
            // uncaught.
            if (image_processor.LoadImage(zone_image))
            {
                try
                {
                    // Stays 1×1 when the page has no template, so comb and line settings are then
                    // scaled by image_scale alone.
                    SizeF template_resolution_factor = new SizeF(1, 1);
                    if (kfi_settings.TemplatePageExists(field_settings.ZonePageNumber))
                    {
                        KfiTemplatePage current_page = kfi_settings.TemplatePageByNumber(field_settings.ZonePageNumber);
                        ImageInfo image_info = image_processor.GetImageInfo();
                        // The same image-to-template resolution ratio as in
                        // ApplyTemplateOmitZones, kept as a SizeF for scaling the comb and line
                        // settings.
                        template_resolution_factor.Width = (float)(image_info.ResolutionX / current_page.HorizontalResolution);
                        template_resolution_factor.Height = (float)(image_info.ResolutionY / current_page.VerticalResolution);

                        // Template omit zones are erased before the ordered steps run, while the
                        // zone's pixel coordinates still match field_zone_rect.
                        if (current_page.HasOmitZones())
                        {
                            operation_succeeded = ApplyTemplateOmitZones(image_processor, kfi_settings, field_settings, field_zone_rect, page_alignment_info);
                            MireTo.DebugMessage("ApplyFieldOmitZones=" + operation_succeeded, MessageSeverity.InfoDetail);
                        }
                    }

                    // Runs whether or not a template page exists, and its result replaces the
                    // template result in operation_succeeded.
                    operation_succeeded = ApplyDynamicOmitZones(image_processor, kfi_settings, field_settings, field_zone_rect, kfi_processing_info);
                    MireTo.DebugMessage("ApplyDynamicOmitZones=" + operation_succeeded, MessageSeverity.InfoDetail);

                    // The order comes from KfiUtil.GetEnhancementOrder and it matters. Resize and
                    // Smooth change the image_scale that later comb and line removal see, and the
                    // bit-depth checks below depend on whether binarisation has already run.
                    foreach (FieldEnhancements enhancement in KfiUtil.GetEnhancementOrder(field_settings))
                    {
                        switch (enhancement)
                        {
                            case FieldEnhancements.Binarise:
                                // Binarisation is forced for recognition types that need bitonal
                                // input, as decided by ZoneRecognitionRequiresBinarisation, and
                                // the flag is written back to field_settings.
                                if (!field_settings.BinariseImage && ZoneRecognitionRequiresBinarisation(field_settings))
                                {
                                    MireTo.DebugMessage(string.Format("Forcing on binarisation for field {0} '{1}' as the recognition is set to {2} and the selected recognition engine requires bitonal images", field_settings.Index + 1, field_settings.Name.NonNull(), field_settings.RecognitionType), MessageSeverity.InfoNormal);
                                    field_settings.BinariseImage = true;
                                }

                                if (field_settings.BinariseImage)
                                {
                                    ImageBinariseOptions options = CreateFieldBinariseOptions(field_settings);
                                    operation_succeeded = image_processor.BinariseImage(options);
                                    MireTo.DebugMessage("BinariseImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.Deskew:
                                if (field_settings.EnableZoneDeskew)
                                {
                                    int skew_angle_degrees;
                                    double skew_angle_confidence;
                                    var options = CreateFieldDeskewOptions();
                                    operation_succeeded = image_processor.DeskewImage(options, out skew_angle_degrees, out skew_angle_confidence);

                                    MireTo.DebugMessage("DeskewImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.Despeckle:
                                if (field_settings.EnableZoneDespeckle)
                                {
                                    // Despeckle, comb removal, line removal and smoothing act only
                                    // on 1-bit-per-pixel images; on any other depth they are
                                    // logged and skipped.
                                    if (image_processor.GetImageInfo().ImageBPP == 1)
                                    {
                                        ImageDespeckleOptions options = CreateFieldDespeckleOptions(field_settings);
                                        operation_succeeded = image_processor.DespeckleImage(options);
                                        MireTo.DebugMessage("DespeckleImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                    }
                                    else
                                        MireTo.DebugMessage("Skipping Despeckle - bitdepths greater than 1 not supported", MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.DotMatrix:
                                if (field_settings.EnableDotMatrix)
                                {
                                    // Dot-matrix mode dilates in all directions by a fixed amount
                                    // of 2; no field setting is involved.
                                    ImageDilateOptions options = default(ImageDilateOptions);
                                    options.Direction = DilateDirection.All;
                                    options.Amount = 2;
                                    operation_succeeded = image_processor.DilateImage(options);
                                    MireTo.DebugMessage("DilateImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.None:
                                // The None slot in the order is where the caller's
                                // dynamic_enhancement is applied. It reuses the field's custom
                                // thicker or thinner values even when EnableZoneEnhancementThicker
                                // or EnableZoneEnhancementThinner is off.
                                if (dynamic_enhancement == DynamicEnhancements.Thicken)
                                {
                                    operation_succeeded = DilateZoneImage(image_processor, field_settings);
                                    MireTo.DebugMessage("DilateZoneImage" + operation_succeeded, MessageSeverity.InfoDetail);
                                }

                                if (dynamic_enhancement == DynamicEnhancements.Thin)
                                {
                                    operation_succeeded = ErodeZoneImage(image_processor, field_settings);
                                    MireTo.DebugMessage("ErodeZoneImage" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.Negate:
                                // Yes always inverts the image. Automatic calls CorrectInverseText
                                // only on 1-bit images below 400 dpi on both axes, so a 400 dpi
                                // image is skipped.
                                if (field_settings.NegateZone == NegateTypes.Yes)
                                {
                                    operation_succeeded = image_processor.NegateImage();
                                    MireTo.DebugMessage("NegateImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                else if (field_settings.NegateZone == NegateTypes.Automatic)
                                {
                                    ImageInfo image_info = image_processor.GetImageInfo();
                                    if (image_info.ImageBPP == 1 && image_info.ResolutionX < BCR_ZONE_MAXIMUM_RESX && image_info.ResolutionY < BCR_ZONE_MAXIMUM_RESY)
                                    {
                                        operation_succeeded = image_processor.CorrectInverseText();
                                        MireTo.DebugMessage("AutoNegateImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                    }
                                }
                                break;
                            case FieldEnhancements.RemoveCombs:
                                if (field_settings.EnableZoneRemoveCombs)
                                {
                                    if (image_processor.GetImageInfo().ImageBPP == 1)
                                    {
                                        // Combines zone scaling with the template resolution
                                        // ratio. After a 2× magnification of a 400 dpi zone
                                        // against a 200 dpi template, the factor is 4 on each
                                        // axis, so a CombRemovalHeight of 10 becomes 40.
                                        SizeF total_image_scale_factor = image_scale.Multiply(template_resolution_factor);
                                        ImageCombRemovalOptions options = CreateFieldCombRemovalOptions(field_settings, total_image_scale_factor);
                                        operation_succeeded = image_processor.RemoveCombsFromImage(options);
                                        MireTo.DebugMessage("RemoveCombsFromImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                    }
                                    else
                                        MireTo.DebugMessage("Skipping Remove Combs - bitdepths greater than 1 not supported", MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.RemoveLines:
                                if (field_settings.EnableZoneRemoveLines)
                                {
                                    if (image_processor.GetImageInfo().ImageBPP == 1)
                                    {
                                        SizeF total_image_scale_factor = image_scale.Multiply(template_resolution_factor);
                                        ImageLineRemovalOptions options = CreateFieldLineRemovalOptions(field_settings, total_image_scale_factor);
                                        operation_succeeded = image_processor.RemoveLinesFromImage(options);
                                        MireTo.DebugMessage("RemoveLinesFromImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                    }
                                    else
                                        MireTo.DebugMessage("Skipping Remove Lines - bitdepths greater than 1 not supported", MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.Resize:
                                // resize_factor is always assigned through the out parameter.
                                // image_scale changes only when an actual resize happened, because
                                // padding alone leaves the factor at 1.
                                bool image_was_resized = false;
                                SizeF resize_factor = (SizeF)Size.Empty;
                                operation_succeeded = ApplyZoneImageResizing(image_processor, field_settings, out image_was_resized, out resize_factor);
                                MireTo.DebugMessage("ApplyZoneImageResizing=" + operation_succeeded, MessageSeverity.InfoDetail);
                                MireTo.DebugMessage("Calculate the new image scale based upon the current scale and resizing", MessageSeverity.InfoDetail);
                                // IF resizing has been performed THEN
                                // adjust the general scale factor by the image resizing factor
                                if (image_was_resized)
                                {
                                    // limitiation here to differentiate between zone scaling
                                    // and page resolution scaling...
                                    image_scale = new SizeF(image_scale.Width * resize_factor.Width, image_scale.Height * resize_factor.Height);
                                }
                                break;
                            case FieldEnhancements.Rotate:
                                // Rotation runs only for a positive RotateZoneBy code, using the
                                // same mapping as ApplyFieldRotation.
                                if (field_settings.RotateZoneBy > 0)
                                {
                                    ImageRotateOptions options = CreateFieldRotationOptions(field_settings);
                                    image_processor.RotateImage(options);
                                    MireTo.DebugMessage("RotateImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.Shear:
                                // Shear runs only for a non-zero angle; negative angles are passed
                                // through unchanged.
                                if (field_settings.ZoneShearAngle != 0)
                                {
                                    ImageShearOptions options = CreateFieldShearOptions(field_settings);
                                    operation_succeeded = image_processor.ShearImage(options);
                                    MireTo.DebugMessage("ShearImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.Smooth:
                                if (field_settings.EnableZoneSmoothing)
                                {
                                    if (image_processor.GetImageInfo().ImageBPP == 1)
                                    {
                                        operation_succeeded = image_processor.SmoothImage();
                                        MireTo.DebugMessage("SmoothImage=" + operation_succeeded, MessageSeverity.InfoDetail);
                                        // limitiation here to differentiate between zone scaling
                                        // and page resolution scaling...

                                        //2=image was doubled
                                        if (operation_succeeded)
                                            image_scale = new SizeF(image_scale.Width * 2, image_scale.Height * 2);
                                    }
                                    else
                                        MireTo.DebugMessage("Skipping Smooth - bitdepths greater than 1 not supported", MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.Thicken:
                                // The Thicken and Thin steps are governed by the field's enable
                                // flags, separately from the dynamic_enhancement path in the None
                                // case.
                                if (field_settings.EnableZoneEnhancementThicker)
                                {
                                    operation_succeeded = DilateZoneImage(image_processor, field_settings);
                                    MireTo.DebugMessage("DilateZoneImage" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                break;
                            case FieldEnhancements.Thin:
                                if (field_settings.EnableZoneEnhancementThinner)
                                {
                                    operation_succeeded = ErodeZoneImage(image_processor, field_settings);
                                    MireTo.DebugMessage("ErodeZoneImage" + operation_succeeded, MessageSeverity.InfoDetail);
                                }
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception stops the remaining steps, but the partly processed image is
                    // still released back to zone_image below.
                    MireTo.DebugError(ex);

                    operation_succeeded = false;
                }

                MireTo.DebugMessage("Releasing image from ImageProcessor", MessageSeverity.InfoDetail);
                // Runs after both success and exception once the load has succeeded.
                // SetImageReference receives zone_image by ref and is given the processor's
                // released image.
                ImageUtil.SetImageReference(ref zone_image, image_processor.ReleaseImage());
            }
            else
            {
                MireTo.DebugMessage("Failed to load image for enhancements", MessageSeverity.ErrorSevere);
                operation_succeeded = false;
                // On a load failure, zone_image is left as passed in and the processor's image is
                // disposed.
                image_processor.DisposeImage();
            }

            return operation_succeeded;
        }

        #endregion

        #region [ Static Methods ]

        /// <summary>
        /// Decides whether binarisation must be forced. Text, Date and Financial always need it;
        /// Barcode and CheckMark never do. Icr and Ocr need it unless their engine equals the one
        /// value each case excludes, and Lines needs it only for grid fields whose OcrEngine is not
        /// that excluded OCR value. Any other type returns false, so a Lines field with IsGrid
        /// false returns false whatever the engine.
        /// </summary>
        private static bool ZoneRecognitionRequiresBinarisation(KfiField field_settings)
        {
            switch (field_settings.RecognitionType)
            {
                case RecognitionTypes.Text:
                case RecognitionTypes.Date:
                case RecognitionTypes.Financial:
                    return true;
                case RecognitionTypes.Barcode:
                case RecognitionTypes.CheckMark:
                    return false;
                case RecognitionTypes.Icr:
                    return !(field_settings.DiscoveryEngine == DiscoveryEngines.Rossum);
                case RecognitionTypes.Ocr:
                    return !(field_settings.OcrEngine == OcrEngines.Omnipage);
                case RecognitionTypes.Lines:
                    return (field_settings.IsGrid && !(field_settings.OcrEngine == OcrEngines.Omnipage));
                default:
                    return false;
            }
        }
        #endregion
    }
}
