/*
 * Bit flags recording why a grid cell is not yet valid. They combine with bitwise OR into pending,
 * warning and error groups.
 */
using System;

namespace PriraTor.LineItems
{
    [Flags]
    internal enum CellValidationErrors
    {
        None = 0,

        // Pending
        NeedsValidating = (1 << 0),

        // Warnings
        LowOcrConfidence = (1 << 1),

        // Errors
        ComputeFailed = (1 << 2),
        FailedInputRegex = (1 << 3),
        FailedOutputRegex = (1 << 4),
        QueryFailed = (1 << 5),
        ValueNotInLookup = (1 << 6),
        FailedInputValidation = (1 << 7),
        FailedOutputValidation = (1 << 8),

        // Some useful combinations
        AllWarnings = LowOcrConfidence,
        /// <summary>
        /// Includes NeedsValidating, so a cell still waiting for validation counts as an error.
        /// AllWarnings holds only LowOcrConfidence.
        /// </summary>
        AllErrors =
            NeedsValidating | ComputeFailed | FailedInputRegex | FailedOutputRegex | QueryFailed | ValueNotInLookup |
            FailedInputValidation | FailedOutputValidation,
    }
}
