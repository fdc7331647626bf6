/*
 * Grid cell kinds: undefined, OCR, or static, with fixed values.
 */
namespace PriraTor.LineItems
{
    internal enum GridCellTypes
    {
        Undefined = 0,
        OCR = 1,
        Static = 2,
    }
}
