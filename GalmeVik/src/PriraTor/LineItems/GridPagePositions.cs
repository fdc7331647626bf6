/*
 * Bit flags for first, middle and last page positions, combinable with bitwise OR.
 */
using System;

namespace PriraTor.LineItems
{
    [Flags]
    internal enum GridPagePositions
    {
        None = 0,
        First = (1 << 0),
        Middle = (1 << 1),
        Last = (1 << 2),
    }
}
