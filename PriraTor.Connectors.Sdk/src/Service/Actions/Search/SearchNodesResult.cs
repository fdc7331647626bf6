/*
 * Carries the nodes a search found. The data constructors set only the status, so Errors is an
 * empty list, and they copy both sequences into lists. The error constructors leave
 * DisplayProperties and Nodes null.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Service.Actions.Search
{
    /// <summary>
    /// The nodes a search found, with the properties to show for them.
    /// </summary>
    public class SearchNodesResult : ActionResult
    {
        public SearchNodesResult()
        {
        }

        public SearchNodesResult(StatusCodes status, string error) : base(status, error)
        {
        }

        public SearchNodesResult(StatusCodes status, IEnumerable<string> errors) : base(status, errors)
        {
        }

        /// <summary>
        /// Nodes with no display properties: DisplayProperties stays null.
        /// </summary>
        public SearchNodesResult(StatusCodes status, IEnumerable<ISearchNode> nodes) : this(status, null, nodes)
        {
        }

        public SearchNodesResult(StatusCodes status, IEnumerable<NodeProperty> display_properties, IEnumerable<ISearchNode> nodes)
            : base(status)
        {
            // ToList takes a copy, so a SearchNodeList changed after this call doesn't alter the
            // result; null stays null.
            DisplayProperties = display_properties?.ToList();
            Nodes = nodes?.ToList();
        }

        public IEnumerable<NodeProperty> DisplayProperties { get; set; }
        public IEnumerable<ISearchNode> Nodes { get; set; }
    }
}
