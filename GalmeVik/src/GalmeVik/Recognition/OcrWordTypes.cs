namespace GalmeVik.Recognition
{
    /// <summary>
    /// The granularity of a recognised unit: word, line or block.
    /// </summary>
    public enum OcrWordTypes
    {
        OCR_Word,
        OCR_Line,
        OCR_Block,
        // A plain word, with no line or block end after it (the default, shared with OCR_Word).
        OCR_NONE = OCR_Word
    }
}
