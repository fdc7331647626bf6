/*
 * Cell search style: none, browse or list, with fixed values.
 */
namespace PriraTor.LineItems
{
    internal enum CellSearchType
    {
        None = 0,
        Browse = 1,
        List = 2,
    }
}
