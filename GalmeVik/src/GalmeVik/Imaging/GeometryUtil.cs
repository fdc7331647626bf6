using System.Collections.Generic;
using System.Drawing;
using PriraTor.Models;
using SizeLong = ZenviVia.SizeLong;

namespace GalmeVik.Common
{
    /// <summary>
    /// Rectangle and size helpers shared by zones, annotations and recognition results.
    /// </summary>
    internal static class GeometryUtil
    {
        internal static Rectangle Offset(Rectangle rectangle, int x_offset, int y_offset)
        {
            rectangle.Offset(x_offset, y_offset);
            return rectangle;
        }

        /// <summary>
        /// The smallest rectangle that holds every given rectangle; empty when none are given.
        /// </summary>
        internal static Rectangle GetBounds(IEnumerable<Rectangle> rectangles)
        {
            bool first = true;
            Rectangle bounds = Rectangle.Empty;

            foreach (var rectangle in rectangles)
            {
                bounds = first ? rectangle : Rectangle.Union(bounds, rectangle);
                first = false;
            }

            return bounds;
        }

        internal static void UnpackRectangle(Rectangle rectangle, ref int left, ref int top, ref int right, ref int bottom)
        {
            left = rectangle.Left;
            top = rectangle.Top;
            right = rectangle.Right;
            bottom = rectangle.Bottom;
        }

        /// <summary>
        /// Places the rectangle inside the container at the given justification; horizontal and
        /// vertical positions are combined as flags (Left/Center/Right with Top/Middle/Bottom).
        /// </summary>
        internal static Rectangle AlignRectangle(Rectangle rectangle, Rectangle container, JustificationPositions position)
        {
            int horizontal = (int)position & 3;
            int vertical = (int)position & ((int)JustificationPositions.Middle | (int)JustificationPositions.Bottom);

            int x = container.Left;
            if (horizontal == (int)JustificationPositions.Center)
                x = container.Left + (container.Width - rectangle.Width) / 2;
            else if (horizontal == (int)JustificationPositions.Right)
                x = container.Right - rectangle.Width;

            int y = container.Top;
            if (vertical == (int)JustificationPositions.Middle)
                y = container.Top + (container.Height - rectangle.Height) / 2;
            else if (vertical == (int)JustificationPositions.Bottom)
                y = container.Bottom - rectangle.Height;

            return new Rectangle(x, y, rectangle.Width, rectangle.Height);
        }

        internal static Size ToSize(SizeLong size) => new Size(size.Width, size.Height);

        internal static SizeLong ToSizeLong(Size size) => new SizeLong { Width = size.Width, Height = size.Height };
    }
}
