namespace GalmeVik.Recognition
{
    /// <summary>
    /// The granularity of a recognised unit: word, line or block.
    /// </summary>
    public enum OcrWordTypes
    {
        OCR_Word,
        OCR_Line,
        OCR_Block
    }
}
