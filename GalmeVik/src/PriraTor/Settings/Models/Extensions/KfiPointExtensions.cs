/*
 * Geometry for a KfiPoint: its marked area with edges put in order, a search area widened by
 * SearchAreaPercent around it, and the limits of that search area inside an image. The Calculate
 * methods call SearchArea again on each use. They clip its right or bottom edge to the image's
 * last pixel and measure the room left from its left or top edge.
 */
using System.Drawing;
using PriraTor.Models;

namespace PriraTor.Settings.Models.Extensions
{
    public static class KfiPointExtensions
    {
        public static Point ToPoint(this KfiPoint registration_point)
        {
            return new Point(registration_point.PosX, registration_point.PosY);
        }

        /// <summary>
        /// Left/Right and Top/Bottom may be stored in either order; Min and Max sort them, so Left
        /// 50 and Right 10 give a rectangle from 10 to 50.
        /// </summary>
        public static Rectangle Area(this KfiPoint point)
        {
            return Rectangle.FromLTRB(
                                        System.Math.Min(point.Left, point.Right), 
                                        System.Math.Min(point.Top, point.Bottom), 
                                        System.Math.Max(point.Left, point.Right), 
                                        System.Math.Max(point.Top, point.Bottom));
        }

        /// <summary>
        /// The point area is enlarged by SearchAreaPercent and shifted up-left by half the added
        /// size, then clamped at 0. Example: a 100x50 area at (200,100) at 20% gives width 120,
        /// height 60, left 190, top 95.
        /// </summary>
        public static Rectangle SearchArea(this KfiPoint point)
        {
            var area = point.Area();

            int width = area.Width + System.Convert.ToInt32(System.Math.Round(area.Width * (point.SearchAreaPercent / 100.0), System.MidpointRounding.AwayFromZero));
            int height = area.Height + System.Convert.ToInt32(System.Math.Round(area.Height * (point.SearchAreaPercent / 100.0), System.MidpointRounding.AwayFromZero));

            // The growth is split with half going up-left, rounded away from zero: 21 extra pixels
            // move the left edge by 11.
            int left = System.Convert.ToInt32(area.Left - System.Math.Round((width - area.Width) / 2.0, System.MidpointRounding.AwayFromZero));
            int top = System.Convert.ToInt32(area.Top - System.Math.Round((height - area.Height) / 2.0, System.MidpointRounding.AwayFromZero));

            // Only the edges are clamped, so an area near 0 shrinks: left -5 with width 120
            // becomes 0 to 115.
            return Rectangle.FromLTRB(
                System.Math.Max(0, left),
                System.Math.Max(0, top),
                System.Math.Max(0, left + width),
                System.Math.Max(0, top + height));
        }

        /// <summary>
        /// A search area from 190, 120 wide, on a 300-pixel-wide image gives min(310, 299) - 190 =
        /// 109.
        /// </summary>
        public static int CalculateMaxWidth(this KfiPoint point, int image_width)
        {
            int max_image_right = point.CalculateSearchRight(image_width);
            return max_image_right - point.SearchArea().Left;
        }

        public static int CalculateMaxHeight(this KfiPoint point, int image_height)
        {
            int max_image_bottom = point.CalculateSearchBottom(image_height);
            return max_image_bottom - point.SearchArea().Top;
        }

        /// <summary>
        /// Left + Width is the search area's right edge; image_width - 1 is the last pixel column,
        /// which the result never passes.
        /// </summary>
        public static int CalculateSearchRight(this KfiPoint point, int image_width)
        {
            return System.Math.Min(point.SearchArea().Left + point.SearchArea().Width, image_width - 1);
        }

        /// <summary>
        /// Same as CalculateSearchRight in the vertical direction.
        /// </summary>
        public static int CalculateSearchBottom(this KfiPoint point, int image_height)
        {
            return System.Math.Min(point.SearchArea().Top + point.SearchArea().Height, image_height - 1);
        }
    }
}
