/*
 * Append or prepend choice for merging; Insert is another name for Prepend, sharing value 1.
 */
namespace PriraTor.Connectors.Sdk.Core
{
    public enum MergeActions
    {
        Append = 0,
        Prepend = 1,
        Insert = Prepend
    }
}
