/*
 * Carries one browsed node. The data constructors set only the status, so Errors is an empty list,
 * and they copy the display properties into a list. The error constructors leave DisplayProperties
 * and Node null.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Service.Actions.Browse
{
    /// <summary>
    /// One browsed node, with the properties to show for it.
    /// </summary>
    public class GetNodeResult : ActionResult
    {
        public GetNodeResult()
        {
        }

        public GetNodeResult(StatusCodes status, string error) : base(status, error)
        {
        }

        public GetNodeResult(StatusCodes status, IEnumerable<string> errors) : base(status, errors)
        {
        }

        /// <summary>
        /// A node with no display properties: DisplayProperties stays null.
        /// </summary>
        public GetNodeResult(StatusCodes status, IBrowseNode node) : this(status, null, node)
        {
        }

        public GetNodeResult(StatusCodes status, IEnumerable<NodeProperty> display_properties, IBrowseNode node)
            : base(status)
        {
            // Copied with ToList; null stays null instead of becoming an empty list.
            DisplayProperties = display_properties?.ToList();
            Node = node;
        }

        public IEnumerable<NodeProperty> DisplayProperties { get; set; }
        public IBrowseNode Node { get; set; }
    }
}
