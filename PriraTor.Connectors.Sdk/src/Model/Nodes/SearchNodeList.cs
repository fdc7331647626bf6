using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Service.Actions.Search;

namespace PriraTor.Connectors.Sdk.Model.Nodes
{
    /// <summary>
    /// The nodes a search builds up for its SearchNodesResult.
    /// </summary>
    public class SearchNodeList : List<ISearchNode>
    {
    }
}
