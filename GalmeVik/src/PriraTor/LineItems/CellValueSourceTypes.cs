using System;

namespace PriraTor.LineItems
{
    /// <summary>
    /// Bit flags, so a cell can record more than one source.
    /// </summary>
    [Flags]
    internal enum CellValueSourceTypes
    {
        None = 0, // Value hasn't been set
        UserEntered = (1 << 0), // User entered value
        OcrText = (1 << 1), // Copied from root source text
        ComputedText = (1 << 2), // Computed and processed by our Custom processing methods
        /// <summary>
        /// Any covers every defined source bit.
        /// </summary>
        Any = UserEntered | OcrText | ComputedText,
    }
}
