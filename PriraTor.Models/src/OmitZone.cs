/*
 * Describes a rectangular zone that can be switched on or off, with read-only shortcuts to the
 * rectangle's edges and size.
 */
using System.Drawing;

namespace PriraTor.Models
{
    public class OmitZone
    {
        public static OmitZone Default()
        {
            var @default = new OmitZone()
            {
                Enabled = true,
            };
            return @default;
        }

        public OmitZone DeepClone()
        {
            // Rectangle is a struct, so this shallow copy already duplicates it by value.
            return MemberwiseClone() as OmitZone;
        }

        public bool Enabled { get; set; }
        public Rectangle Rectangle { get; set; }

        /// <summary>
        /// As defined by System.Drawing.Rectangle, Bottom is Top plus Height.
        /// </summary>
        public int Bottom => Rectangle.Bottom;
        public int Height => Rectangle.Height;
        public int Left => Rectangle.Left;
        public int Right => Rectangle.Right;
        public int Top => Rectangle.Top;
        public int Width => Rectangle.Width;
    }
}
