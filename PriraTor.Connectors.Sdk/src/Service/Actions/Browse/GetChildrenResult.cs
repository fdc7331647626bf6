/*
 * Carries a browse action's children. The data constructors set only the status, so Errors is an
 * empty list, and they copy both sequences into lists. The error constructors leave
 * DisplayProperties and Children null.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Service.Actions.Browse
{
    /// <summary>
    /// The children of a browsed node, with the properties to show for them.
    /// </summary>
    public class GetChildrenResult : ActionResult
    {
        public GetChildrenResult()
        {
        }

        public GetChildrenResult(StatusCodes status, string error) : base(status, error)
        {
        }

        public GetChildrenResult(StatusCodes status, IEnumerable<string> errors) : base(status, errors)
        {
        }

        /// <summary>
        /// Children with no display properties: DisplayProperties stays null.
        /// </summary>
        public GetChildrenResult(StatusCodes status, IEnumerable<IBrowseNode> children) : this(status, null, children)
        {
        }

        public GetChildrenResult(StatusCodes status, IEnumerable<NodeProperty> display_properties, IEnumerable<IBrowseNode> children)
            : base(status)
        {
            // ToList takes a copy, so later changes to the caller's sequence don't show here; a
            // null argument stays null instead of becoming empty.
            DisplayProperties = display_properties?.ToList();
            Children = children?.ToList();
        }

        public IEnumerable<NodeProperty> DisplayProperties { get; set; }
        public IEnumerable<IBrowseNode> Children { get; set; }
    }
}
