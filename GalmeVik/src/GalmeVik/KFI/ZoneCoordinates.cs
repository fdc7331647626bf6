/*
 * Computes where a form field's zone lies on a scanned page image, starting from the field's
 * coordinates on its template page. The three alignment methods (fixed, page margin, registration
 * points) do the per-page alignment work only for the first field of a page, cache the result on
 * the shared DocumentKfiPage through OffsetsApplied, and reuse it for later fields on that page.
 * Each of these three, and MoveRelativeToZone, marks the field's DocumentKfiField with
 * ZoneOffsetApplied. The other helpers reshape a rectangle already computed: moving it from
 * another field or a page corner, growing or shrinking it, or replacing it with a search area.
 * LimitToImageBounds is the shared final clip used by the corner and bounds helpers.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    static class ZoneCoordinates
    {
        /// <summary>
        /// Ignores the incoming rectangle's values and rebuilds it from the template zone, scaled
        /// by image resolution over template resolution. For example, ZoneLeft 300 with a 300 dpi
        /// template and a 200 dpi image gives X = (int)(300 * 200/300) = 200. Each result is
        /// truncated toward zero by the int cast.
        /// </summary>
        internal static Rectangle ApplyFixedAlignmentOffsets(Rectangle zone_rectangle, KfiField field, KfiTemplatePage template_page, DocumentKfiPage page_alignment_info, DocumentKfiField field_processing_info, double horizontal_resolution, double vertical_resolution)
        {
            // The first field on the page sets the page offsets to zero and flags the page, so
            // later fields skip this block; this method never reads the offsets back.
            if (!page_alignment_info.OffsetsApplied)
            {
                page_alignment_info.OffsetX = 0;
                page_alignment_info.OffsetY = 0;
                page_alignment_info.OffsetsApplied = true;
            }

            zone_rectangle.X = (int) (field.ZoneLeft*(horizontal_resolution/template_page.HorizontalResolution));
            var width = (field.ZoneRight - field.ZoneLeft);
            zone_rectangle.Width = (int) (width * (horizontal_resolution / template_page.HorizontalResolution));

            var y = field.ZoneTop;
            zone_rectangle.Y = (int)(y * (vertical_resolution / template_page.VerticalResolution));
            var height = (field.ZoneBottom - field.ZoneTop);
            zone_rectangle.Height = (int) (height * (vertical_resolution / template_page.VerticalResolution));

            field_processing_info.ZoneOffsetApplied = true;
            
            return zone_rectangle;
        }

        /// <summary>
        /// Rebuilds X/Width and Y/Height only where the template page records a positive margin;
        /// otherwise those values stay as passed in.
        /// </summary>
        internal static Rectangle ApplyPageMarginOffsets(Rectangle zone_rectangle, AppContext context, Kfi kfi, KfiField field, KfiTemplatePage template_page, DocumentKfiPage page_alignment_info, DocumentKfiField field_processing_info, string image_path, int page_number, double horizontal_resolution, double vertical_resolution)
        {
            // OCR margin detection runs once per page; the result is stored on the shared page
            // info and reused by every later field on that page. The found margins are divided by
            // the current field's resize factors before they are stored.
            if (!page_alignment_info.OffsetsApplied)
            {
                var image_top_left_margins = KfiUtil.FindPageMarginsUsingOcr(context, image_path, page_number);
                page_alignment_info.OffsetX = (int)(image_top_left_margins.Left / field_processing_info.ZoneHRResize);
                page_alignment_info.OffsetY = (int)(image_top_left_margins.Top / field_processing_info.ZoneVRResize);
                page_alignment_info.OffsetsApplied = true;
            }

            if (template_page.LeftMargin > 0)
            {
                // The zone moves by the difference between the margin found on this page and the
                // template's margin, then is scaled. For example, ZoneLeft 500, template
                // LeftMargin 100 and OffsetX 130 give x = 500 - (100 - 130) = 530, which is 30 to
                // the right of the template position.
                var x = field.ZoneLeft - (template_page.LeftMargin - page_alignment_info.OffsetX);
                zone_rectangle.X = (int)(x * (horizontal_resolution / template_page.HorizontalResolution));
                var width = (field.ZoneRight - field.ZoneLeft);
                zone_rectangle.Width = (int)(width * (horizontal_resolution / template_page.HorizontalResolution));
            }

            if (template_page.TopMargin > 0)
            {
                var y = field.ZoneTop - (template_page.TopMargin - page_alignment_info.OffsetY);
                zone_rectangle.Y = (int)(y * (vertical_resolution / template_page.VerticalResolution));

                var height = (field.ZoneBottom - field.ZoneTop);
                zone_rectangle.Height = (int)(height * (vertical_resolution / template_page.VerticalResolution));
            }

            field_processing_info.ZoneOffsetApplied = true;

            return zone_rectangle;
        }

        /// <summary>
        /// Maps the template zone onto the image through the registration points found on the page,
        /// with a plain resolution scale as the fallback.
        /// </summary>
        internal static Rectangle ApplyRegoPointOffsets(Rectangle zone_rectangle, Kfi kfi, KfiField field, KfiTemplatePage template_page, int page_index, DocumentKfiPage page_alignment_info, DocumentKfiField field_processing_info, string image_path, int page_number, ImageInfo image_info, AppContext context)
        {
            // Stays at 1:1 when the template page has no usable resolution; this avoids dividing
            // by zero.
            var page_scale = new PointF(1.0f, 1.0f);
            if (template_page.HorizontalResolution > 0 && template_page.VerticalResolution > 0)
            {
                page_scale.X = (float)(image_info.ResolutionX / template_page.HorizontalResolution);
                page_scale.Y = (float)(image_info.ResolutionY / template_page.VerticalResolution);
            }
            
            // The registration point search is costly and page-wide, so it runs only for the first
            // field of each page. The found points and the scale are cached for the page's other
            // fields.
            if (!page_alignment_info.OffsetsApplied)
            {
                page_alignment_info.FoundPoints = KfiUtil.FindRegistrationPoints(kfi, template_page, page_index, page_alignment_info, image_path, page_number, context).ToArray();
                page_alignment_info.Scale = page_scale;
                page_alignment_info.OffsetsApplied = true;
            }

            var template_points = Common.Point_Code.RegistrationPointsToPoints(template_page.RegistrationPoints, false);
            var current_points = page_alignment_info.FoundPoints;
            var zone_top_left = new Point(field.ZoneLeft, field.ZoneTop);
            var image_size = new Size(image_info.ImageWidth, image_info.ImageHeight);

            Point calculated_zone_top_left;
            PointF calculated_zone_resize;
            // On success the estimate gives both the zone's corner and a resize factor; the size
            // is taken from the template field's rectangle, not from the incoming one.
            if (Common.Point_Code.GetAverageZoneTopLeftCornerEstimate(template_points.ToArray(), current_points, zone_top_left, page_scale, image_size, out calculated_zone_top_left, out calculated_zone_resize))
            {
                zone_rectangle.Location = calculated_zone_top_left;
                // Sizes are rounded up so the zone is never narrower than the scaled template
                // zone. For example, width 101 at factor 0.5 gives 50.5, which becomes 51.
                zone_rectangle.Width = Convert.ToInt32(Math.Ceiling(field.Rectangle.Width * calculated_zone_resize.X));
                zone_rectangle.Height = Convert.ToInt32(Math.Ceiling(field.Rectangle.Height * calculated_zone_resize.Y));
            }
            else
            {
                // Without a usable estimate, the incoming position is scaled to the nearest pixel
                // and the template size is scaled and rounded up.
                zone_rectangle.X = Convert.ToInt32(Math.Round(zone_rectangle.X*page_scale.X));
                zone_rectangle.Y = Convert.ToInt32(Math.Round(zone_rectangle.Y*page_scale.Y));

                zone_rectangle.Width = Convert.ToInt32(Math.Ceiling(field.Rectangle.Width * page_scale.X));
                zone_rectangle.Height = Convert.ToInt32(Math.Ceiling(field.Rectangle.Height * page_scale.Y));
            }

            field_processing_info.ZoneOffsetApplied = true;

            return zone_rectangle;
        }

        /// <summary>
        /// PositionRelativeToZone is a 1-based field number; the zone keeps its size and is moved
        /// by an offset taken from the referenced field.
        /// </summary>
        internal static Rectangle MoveRelativeToZone(Rectangle zone_rectangle, Kfi kfi, KfiField field, DocumentKfi kfi_processing_info, DocumentKfiField field_processing_info)
        {
            // Only numbers above the field count are rejected here; in that case the zone is
            // returned unmoved.
            if (field.PositionRelativeToZone > kfi.Fields.Count)
            {
                MireTo.LogWarningAndShowUser("This field's 'Position Relative To Zone' option is set to an invalid setting. Unable to move the zone because of this problem", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                return zone_rectangle;
            }

            // Converts the 1-based setting to an index into Fields and into the processing info
            // list.
            var reference_field = kfi.Fields[field.PositionRelativeToZone - 1];
            var reference_field_processing_info = kfi_processing_info.Fields.GetOrCreate(field.PositionRelativeToZone - 1);

            //Calculate offset relative to reference field
            if (!reference_field_processing_info.ZoneOffsetIsSet)
            {
                //If reference field has a zone anchor, use that as the reference point
                if (reference_field.ZoneAnchorLeft > 0)
                {
                    // The reference offset is the template anchor position minus the position
                    // where the reference field was found on this page. For example, anchor left
                    // 400 and found left 380 give ZoneOffsetX 20. ZoneOffsetIsSet keeps this
                    // offset from being recomputed for later fields that use the same reference.
                    reference_field_processing_info.ZoneOffsetX = reference_field.ZoneAnchorLeft - reference_field_processing_info.ZoneLeft;
                    reference_field_processing_info.ZoneOffsetY = reference_field.ZoneAnchorTop - reference_field_processing_info.ZoneTop;
                    reference_field_processing_info.ZoneOffsetIsSet = true;
                }
                //otherwise if reference field has been located, use that for the reference point
                else if (reference_field_processing_info.ZoneLeft > 0)
                {
                    // With no anchor, the template zone corner of the reference field is used
                    // instead. A ZoneLeft of 0 in its processing info is treated as "not located".
                    reference_field_processing_info.ZoneOffsetX = reference_field.ZoneLeft - reference_field_processing_info.ZoneLeft;
                    reference_field_processing_info.ZoneOffsetY = reference_field.ZoneTop - reference_field_processing_info.ZoneTop;
                    reference_field_processing_info.ZoneOffsetIsSet = true;
                }
                else
                {
                    MireTo.DebugMessage("Bypassing re-positioning zone as zone anchor was not found", MessageSeverity.InfoDetail);
                }
            }

            // This only warns; the move below still runs.
            if (reference_field.ZoneBottom == 0)
            {
                MireTo.LogWarningAndShowUser("This field's 'Position Relative To Zone' option is set to a field that does not have a zone defined. Unable to move the zone because of this problem", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
            }

            // The shift comes from KfiUtil.CalculateRelativeZoneOffset, which receives the whole
            // document's processing info, so the order in which fields are processed matters.
            var zone_location_offsets = KfiUtil.CalculateRelativeZoneOffset(kfi_processing_info, kfi, field);

            zone_rectangle.Offset(zone_location_offsets);
            field_processing_info.ZoneOffsetApplied = true;

            return zone_rectangle;
        }

        /// <summary>
        /// Reads the template image only for its dimensions. The zone is then pinned to whichever
        /// template edge it lies nearer to, horizontally and vertically.
        /// </summary>
        internal static Rectangle MoveRelativeToCorner(Rectangle zone_rectangle, Kfi kfi, KfiField field, DocumentKfi kfi_processing_info, DocumentKfiField field_processing_info, ImageInfo image_info, AppContext context)
        {
            var template_path = kfi.GetTemplatePath(context);
            if (string.IsNullOrEmpty(template_path))
            {
                MireTo.DebugMessage("Unable to calculate zone position relative to corner - KFI has no template assigned", MessageSeverity.WarnNormal);
                return zone_rectangle;
            }

            if (!File.Exists(template_path))
            {
                MireTo.DebugMessage("Unable to calculate zone position relative to corner - KFI template file is missing", MessageSeverity.WarnNormal);
                return zone_rectangle;
            }

            //Template zone coordinates have no corresponding processing info, so just position relative to template corner using constant offsets
            MireTo.DebugMessage("Calculating zone position relative to corner using current zone template border offsets", MessageSeverity.InfoDetail);

            // The incoming rectangle is discarded. Only the template zone's size and the corner
            // offsets carry over.
            zone_rectangle = new Rectangle();
            zone_rectangle.Height = field.ZoneBottom - field.ZoneTop;
            zone_rectangle.Width = field.ZoneRight - field.ZoneLeft;

            var template_info = ImageUtil.GetImageInfo(template_path, field.ZonePageNumber);

            // A zone starting in the left half keeps its template X. Otherwise it keeps its
            // distance from the right edge. For example, a template 2000 wide with ZoneRight 1900
            // and Width 300 on an image 2100 wide gives X = 2100 - 100 - 300 = 1700, so the zone
            // again ends 100 pixels from the right.
            if (field.ZoneLeft < template_info.ImageWidth*0.5)
            {
                zone_rectangle.X = field.ZoneLeft;
            }
            else
            {
                zone_rectangle.X = image_info.ImageWidth - (template_info.ImageWidth - field.ZoneRight) - zone_rectangle.Width;
            }

            // Uses the same nearest-edge rule vertically, with the top and bottom edges.
            if (field.ZoneTop < template_info.ImageHeight * 0.5)
            {
                zone_rectangle.Y = field.ZoneTop;
            }
            else
            {
                zone_rectangle.Y = image_info.ImageHeight - (template_info.ImageHeight - field.ZoneBottom) - zone_rectangle.Height;
            }

            // Clipping keeps a zone from a larger template inside a smaller image.
            return LimitToImageBounds(zone_rectangle, image_info);
        }

        /// <summary>
        /// Scales the size around the centre: 100 leaves it unchanged, above 100 grows it and below
        /// 100 shrinks it. For example, width 100 at 150 gives 150, with an offset of floor(25) =
        /// 25, so X moves 25 left. ToSize truncates the new size.
        /// </summary>
        internal static Rectangle ExpandByPercentage(Rectangle zone_rectangle, int new_percentage)
        {
            var scale_factor = new_percentage/100.0f;
            var new_rectangle_size = new SizeF(zone_rectangle.Width * scale_factor, zone_rectangle.Height * scale_factor);
            var new_rectangle_size_increase_offset = new Point((int) Math.Floor((new_rectangle_size.Width - zone_rectangle.Width)/2), (int)Math.Floor((new_rectangle_size.Height - zone_rectangle.Height)/2));
            zone_rectangle.Offset(-new_rectangle_size_increase_offset.X, -new_rectangle_size_increase_offset.Y);
            zone_rectangle.Size = new_rectangle_size.ToSize();
            return zone_rectangle;
        }

        /// <summary>
        /// For a known area, the zone itself is ignored and a band of the page is returned. Bounds
        /// use the last pixel index (size - 1), and FromLTRB treats right and bottom as exclusive.
        /// Thirds and halves share their boundary rows; for example, a height of 3001 puts the
        /// header's bottom at 1000.
        /// </summary>
        internal static Rectangle ExpandToSearchArea(Rectangle zone_rectangle, DiscoveryAreas search_area, RectangleF custom_search_area, ImageInfo image_info)
        {
            switch (search_area)
            {
                case DiscoveryAreas.FullPage:
                    return Rectangle.FromLTRB(0, 0, image_info.ImageWidth - 1, image_info.ImageHeight - 1);
                case DiscoveryAreas.HeaderArea:
                    return Rectangle.FromLTRB(0, 0, image_info.ImageWidth - 1, (image_info.ImageHeight - 1) / 3);
                case DiscoveryAreas.MiddleArea:
                    return Rectangle.FromLTRB(0, (image_info.ImageHeight - 1) / 3, image_info.ImageWidth - 1, (image_info.ImageHeight - 1) * 2 / 3);
                case DiscoveryAreas.FooterArea:
                    return Rectangle.FromLTRB(0, (image_info.ImageHeight - 1) * 2 / 3, image_info.ImageWidth - 1, image_info.ImageHeight - 1);
                case DiscoveryAreas.HalfTop:
                    return Rectangle.FromLTRB(0, 0, image_info.ImageWidth - 1, (image_info.ImageHeight - 1) / 2);
                case DiscoveryAreas.HalfMiddle:
                    // HalfMiddle is a band of half the page height, from the quarter line to the
                    // three-quarter line.
                    return Rectangle.FromLTRB(0, (image_info.ImageHeight - 1) / 4, image_info.ImageWidth - 1, (image_info.ImageHeight - 1) * 3 / 4);
                case DiscoveryAreas.HalfBottom:
                    return Rectangle.FromLTRB(0, (image_info.ImageHeight - 1) / 2, image_info.ImageWidth - 1, image_info.ImageHeight - 1);
                case DiscoveryAreas.QuarterTopLeft:
                    return Rectangle.FromLTRB(0, 0, (image_info.ImageWidth - 1) / 2, (image_info.ImageHeight - 1) / 2);
                case DiscoveryAreas.QuarterTopRight:
                    return Rectangle.FromLTRB((image_info.ImageWidth - 1) / 2, 0, image_info.ImageWidth - 1, (image_info.ImageHeight - 1) / 2);
                case DiscoveryAreas.QuarterBottomLeft:
                    return Rectangle.FromLTRB(0, (image_info.ImageHeight - 1) / 2, (image_info.ImageWidth - 1) / 2, image_info.ImageHeight - 1);
                case DiscoveryAreas.QuarterBottomRight:
                    return Rectangle.FromLTRB((image_info.ImageWidth - 1) / 2, (image_info.ImageHeight - 1) / 2, image_info.ImageWidth - 1, image_info.ImageHeight - 1);
                // Custom bounds are percentages (0 to 100) of the last pixel index, rounded to the
                // nearest pixel. Only negative results are clamped, to 0.
                case DiscoveryAreas.Custom:
                    var left = Math.Max(0, (int)Math.Round((image_info.ImageWidth - 1) * (custom_search_area.Left / 100.0)));
                    var top = Math.Max(0, (int)Math.Round((image_info.ImageHeight - 1) * ((custom_search_area.Top) / 100.0)));
                    var right = Math.Max(0, (int)Math.Round((image_info.ImageWidth - 1) * ((custom_search_area.Right) / 100.0)));
                    var bottom = Math.Max(0, (int)Math.Round((image_info.ImageHeight - 1) * ((custom_search_area.Bottom) / 100.0)));
                    return Rectangle.FromLTRB(left, top, right, bottom);
                // Any other area leaves the zone unchanged.
                default:
                    return zone_rectangle;
            }
        }

        /// <summary>
        /// Shrinks the zone inward by the border percentage of its own size on each side, so OMR
        /// reading ignores the box outline. For example, width 200 at 10 percent gives X += 20 and
        /// Width -= 40.
        /// </summary>
        internal static Rectangle ApplyOmrBorderOffset(Rectangle zone_rectangle, Kfi kfi_settings, KfiField field_settings)
        {
            double border_percentage;

            // The form-level default replaces the field's own percentage when the field is set to
            // use it.
            if (field_settings.UseFormLevelOmrZoneDefaults)
            {
                border_percentage = kfi_settings.FieldDefaults.ZoneOmrBorderPercentage / 100.0;
            }
            else
            {
                border_percentage = field_settings.ZoneOmrBorderPercentage/100.0;
            }

            zone_rectangle.X += (int)(zone_rectangle.Width * border_percentage);
            zone_rectangle.Y += (int)(zone_rectangle.Height * border_percentage);

            // The per-side inset is truncated before doubling, so the zone stays centred on its
            // original position.
            zone_rectangle.Width -= (int) (zone_rectangle.Width*border_percentage)*2;
            zone_rectangle.Height -= (int)(zone_rectangle.Height * border_percentage) * 2;

            return zone_rectangle;
        }

        /// <summary>
        /// A zone starting past the right or bottom edge is pulled back to start 100 pixels before
        /// that edge. Negative starts are set to 0, and the result is then clipped.
        /// </summary>
        internal static Rectangle MoveInsideImageBounds(Rectangle zone_rectangle, ImageInfo image_info)
        {
            if (zone_rectangle.X > image_info.ImageWidth)
            {
                zone_rectangle.X = image_info.ImageWidth - 100;
            }
            zone_rectangle.X = Math.Max(zone_rectangle.X, 0);

            if (zone_rectangle.Y > image_info.ImageHeight)
            {
                zone_rectangle.Y = image_info.ImageHeight - 100;
            }
            zone_rectangle.Y = Math.Max(zone_rectangle.Y, 0);

            return LimitToImageBounds(zone_rectangle, image_info);
        }

        /// <summary>
        /// System.Drawing's Rectangle.Intersect returns Rectangle.Empty when there is no overlap,
        /// so a zone fully outside the image comes back with zero size. For example, a zone
        /// starting at X 1990 with Width 50 on an image 2000 wide is cut to Width 10.
        /// </summary>
        internal static Rectangle LimitToImageBounds(Rectangle zone_rectangle, ImageInfo image_info)
        {
            //Keep within Image Boundaries 
            var image_boundaries = new Rectangle(0, 0, image_info.ImageWidth, image_info.ImageHeight);

            return Rectangle.Intersect(zone_rectangle, image_boundaries);
        }
    }
}
