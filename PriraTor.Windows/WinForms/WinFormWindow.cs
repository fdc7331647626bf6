using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Windows.WinForms
{
    /// <summary>
    /// Places Windows Forms windows on the screen.
    /// </summary>
    public static class WinFormWindow
    {
        /// <summary>
        /// Moves (and, when no size is forced, shrinks) the rectangle so that it lies within the working area of the screen it
        /// mostly covers; with <paramref name="override_size"/> the rectangle takes that size.
        /// </summary>
        public static Rectangle PositionOnScreen(Rectangle rectangle, Size? override_size)
        {
            if (override_size.HasValue)
            {
                rectangle.Size = override_size.Value;
            }
            var area = Screen.FromRectangle(rectangle).WorkingArea;
            int width = Math.Min(rectangle.Width, area.Width);
            int height = Math.Min(rectangle.Height, area.Height);
            int left = Math.Max(area.Left, Math.Min(rectangle.Left, area.Right - width));
            int top = Math.Max(area.Top, Math.Min(rectangle.Top, area.Bottom - height));
            return new Rectangle(left, top, width, height);
        }

        /// <summary>
        /// Centres the form over the owner's rectangle (over the screen when the rectangle is empty), kept on screen.
        /// </summary>
        public static void CenterForm(Form form, Rectangle owner_rectangle)
        {
            var area = owner_rectangle.IsEmpty ? Screen.FromControl(form).WorkingArea : owner_rectangle;
            var location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
            form.StartPosition = FormStartPosition.Manual;
            form.Location = PositionOnScreen(new Rectangle(location, form.Size), form.Size).Location;
        }
    }
}
