using System.Drawing;

namespace PriraTor.Drawing.Extensions
{
    /// <summary>
    /// Arithmetic on the System.Drawing geometry structures.
    /// </summary>
    public static class GeometryExtensions
    {
        /// <summary>
        /// The rectangle's centre point (rounded down to whole pixels).
        /// </summary>
        public static Point Center(this Rectangle rectangle)
        {
            return new Point(rectangle.Left + rectangle.Width / 2, rectangle.Top + rectangle.Height / 2);
        }

        /// <summary>
        /// The point mirrored through the origin, e.g. to turn an offset into its opposite.
        /// </summary>
        public static Point Invert(this Point point)
        {
            return new Point(-point.X, -point.Y);
        }

        /// <summary>
        /// Scales each dimension by the matching dimension of the factor.
        /// </summary>
        public static SizeF Multiply(this SizeF size, SizeF factor)
        {
            return new SizeF(size.Width * factor.Width, size.Height * factor.Height);
        }

        /// <summary>
        /// Divides each dimension by the matching dimension of the divisor (whole-number division).
        /// </summary>
        public static Size Divide(this Size size, Size divisor)
        {
            return new Size(size.Width / divisor.Width, size.Height / divisor.Height);
        }

        /// <summary>
        /// Moves the left edge by <paramref name="left_offset"/> and widens the rectangle by <paramref name="width_offset"/>.
        /// </summary>
        public static Rectangle StretchHorizontally(this Rectangle rectangle, int left_offset, int width_offset)
        {
            return new Rectangle(rectangle.X + left_offset, rectangle.Y, rectangle.Width + width_offset, rectangle.Height);
        }

        /// <summary>
        /// Moves the top edge by <paramref name="top_offset"/> and heightens the rectangle by <paramref name="height_offset"/>.
        /// </summary>
        public static Rectangle StretchVertically(this Rectangle rectangle, int top_offset, int height_offset)
        {
            return new Rectangle(rectangle.X, rectangle.Y + top_offset, rectangle.Width, rectangle.Height + height_offset);
        }
    }
}
