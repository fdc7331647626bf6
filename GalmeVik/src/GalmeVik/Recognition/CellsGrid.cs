/*
 * Declares the internal event signatures and enums behind grid cells: handlers for column, row and
 * cell changes, plus cell types, processing contexts, ignored states, value sources, validation
 * results and search types. Three of the enums are bit flags whose Any or All members OR their
 * bits together.
 */
using System;
using System.Collections.Generic;
using GalmeVik.Data;
using ZenviVia;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;

namespace GalmeVik.Recognition
{
    internal delegate void GridColumnInsertedHandler(object sender, ColumnCountChangedEventArgs e);
    internal delegate void GridColumnDeletedHandler(object sender, ColumnCountChangedEventArgs e);
    internal delegate void CellChangedHandler(object sender, CellChangedEventArgs e);
    internal delegate void GridRowInsertedHandler(object sender, RowCountChangedEventArgs e);
    internal delegate void GridRowDeletedHandler(object sender, RowCountChangedEventArgs e);

    internal enum GridCellTypes
    {
        Undefined = 0,
        OCR,
        Static
    }

    [Flags]
    internal enum GridProcessingContexts
    {
        None = 0,
        Fast = 1,
        Slow = 2,
        Any = Fast | Slow
    }
   
    internal enum IgnoredStates
    {
        None = 0,
        Manual = 1,
        Auto = 2
    }

   [Flags]
    internal enum CellValueSourceTypes
    {
        None = 0,
        UserEntered = 1,
        OcrText = 2,
        ComputedText = 4,
        Any = UserEntered | OcrText | ComputedText
    }

    [Flags]
    internal enum CellValidationErrors
    {
        None = 0,
        NeedsValidating = 1,
        /// <summary>
        /// AllWarnings names LowOcrConfidence before it is declared, which C# allows for enum
        /// members; its value is 2.
        /// </summary>
        AllWarnings = LowOcrConfidence,
        LowOcrConfidence = 2,
        ComputeFailed = 4,
        FailedInputRegex = 8,
        FailedOutputRegex = 16,
        QueryFailed = 32,
        ValueNotInLookup = 64,
        FailedInputValidation = 128,
        FailedOutputValidation = 256,
        /// <summary>
        /// ORs every bit except LowOcrConfidence: 1+4+8+16+32+64+128+256 = 509. So AllErrors |
        /// AllWarnings is 511, and a value v holds only warnings when (v &amp; AllErrors) is 0.
        /// </summary>
        AllErrors = NeedsValidating
                    | FailedInputRegex
                    | FailedOutputRegex
                    | QueryFailed
                    | ValueNotInLookup
                    | ComputeFailed
                    | FailedInputValidation
                    | FailedOutputValidation
    }

    internal enum CellSearchType
    {
        None = 0,
        Browse = 1,
        List = 2
    }
}
