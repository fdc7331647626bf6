using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// The query values of one paged GET request, by name.
    /// </summary>
    internal class FetchParameters : Dictionary<string, string>
    {
    }
}
