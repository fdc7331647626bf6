namespace GalmeVik.Recognition
{
    /// <summary>
    /// Internal actions for OCR processing, in the same order as the four members of
    /// OcrCorrectionsAction.
    /// </summary>
    internal enum OcrProcessingActions
    {
        ContinueProcessing,
        SkipCurrentPage,
        SkipRemainingPages,
        CancelProcessing,
        // Name the OCR loops use for "no action yet".
        None = ContinueProcessing
    }
}
