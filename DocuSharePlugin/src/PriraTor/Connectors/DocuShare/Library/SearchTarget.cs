/*
 * A flag set of what to search; Collection | Document gives 3, meaning both.
 */
using System;

namespace PriraTor.Connectors.DocuShare.Library
{
    [Flags]
    public enum SearchTarget
    {
        None = 0,
        Collection = 1,
        Document = 2,
    }
}
