/*
 * Source kinds for grid data. OCR is an alias with the same value as Ocr, so the two compare
 * equal.
 */
namespace PriraTor.LineItems
{
    internal enum GridSourceTypes
    {
        None = 0,
        BasicOcr = 1,
        Ocr = 2,
        OcrHeadersOnly = 3,
        Manual = 4,
        SQL = 5,
        Connector = 6,
        XML = 7,
        OCR = Ocr,
    }
}
