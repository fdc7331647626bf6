/*
 * Bit flags for fast or slow processing. Any covers both.
 */
using System;

namespace PriraTor.LineItems
{
    [Flags]
    internal enum GridProcessingContexts
    {
        None = 0,
        Fast = (1 << 0),
        Slow = (1 << 1),
        Any = Fast | Slow
    }
}
