using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;

namespace PriraTor.Connectors.Sdk.Service.Ui
{
    /// <summary>The nodes that a browse action lists (075's root nodes), handed to GetChildrenResult as they are.</summary>
    public class BrowseNodeList : List<IBrowseNode>
    {
    }
}
