/*
 * One node of a browsable tree: Id, name, a selectable flag, container and has-children flags,
 * parent Id and name, and string-keyed properties.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Browse
{
    public interface IBrowseNode
    {
        string Id { get; set; }

        string Name { get; set; }

        bool CanSelect { get; set; }

        bool IsContainer { get; set; }

        bool HasChildren { get; set; }
        
        string ParentId { get; set; }

        string ParentName { get; set; }

        Dictionary<string, string> Properties { get; set; }
    }
}
