/*
 * A search result node: Id, name, container and has-children flags, parent Id and name, and string
 * properties; it has no CanSelect, unlike IBrowseNode.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Search
{
    public interface ISearchNode
    {
        string Id { get; set; }

        string Name { get; set; }

        bool IsContainer { get; set; }

        bool HasChildren { get; set; }

        string ParentId { get; set; }

        string ParentName { get; set; }

        Dictionary<string, string> Properties { get; set; }
    }
}
