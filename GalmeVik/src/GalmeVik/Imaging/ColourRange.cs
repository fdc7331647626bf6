/*
 * A colour span made of a Start and an End colour, both settable. It counts as empty only when
 * ImageUtil.IsEmpty reports both ends empty.
 */
using System.Drawing;

namespace GalmeVik.Imaging
{
    [System.Diagnostics.DebuggerDisplay("{ToString()}")]
    public class ColourRange
    {
        public ColourRange() {}

        public ColourRange(Color start, Color end)
        {
            Start = start;
            End = end;
        }

        public Color Start { get; set; }
        public Color End { get; set; }

        /// <summary>
        /// True only if both ends are empty; a single set colour makes the range non-empty.
        /// </summary>
        public bool IsEmpty()
        {
            return ImageUtil.IsEmpty(Start) && ImageUtil.IsEmpty(End);
        }
        
        public override string ToString()
        {
            return $"{Start} - {End}";
        }
    }
}
