using System;

namespace PriraTor.LineItems
{
    /// <summary>
    /// A horizontal run of pixels on a grid, from Start to End, such as the space between words
    /// or the extent of a column's header.
    /// </summary>
    internal class Gap
    {
        internal Gap(int start, int end)
        {
            Start = start;
            End = end;
        }

        internal int Start { get; set; }

        internal int End { get; set; }

        internal int Width => End - Start;

        /// <summary>
        /// Widens the run by the amount on each side.
        /// </summary>
        internal void Inflate(int amount)
        {
            Start -= amount;
            End += amount;
        }

        /// <summary>
        /// The part both runs cover; its width is 0 or less when they do not overlap.
        /// </summary>
        internal Gap Intersect(Gap other)
        {
            return new Gap(Math.Max(Start, other.Start), Math.Min(End, other.End));
        }

        internal bool IntersectsWith(Gap other)
        {
            return other != null && other.Start < End && Start < other.End;
        }
    }
}
