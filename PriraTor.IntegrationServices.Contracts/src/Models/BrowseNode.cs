/*
 * Data contract for one node in a browsable tree: its id and name, flags for whether it can be
 * selected, is a container or has children, an optional parent reference, and string properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class BrowseNode
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public string Id { get; set; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public string Name { get; set; }
    [DataMember(Name = "canSelect", EmitDefaultValue = true)]
    public bool CanSelect { get; set; }
    [DataMember(Name = "isContainer", EmitDefaultValue = true)]
    public bool IsContainer { get; set; }
    [DataMember(Name = "hasChildren", EmitDefaultValue = true)]
    public bool HasChildren { get; set; }
    [DataMember(Name = "parentId", EmitDefaultValue = true)]
    public string? ParentId { get; set; }
    [DataMember(Name = "parentName", EmitDefaultValue = true)]
    public string? ParentName { get; set; }
    /// <summary>
    /// May be null; EmitDefaultValue still writes it as null instead of dropping the member.
    /// </summary>
    [DataMember(Name = "properties", EmitDefaultValue = true)]
    public Dictionary<string, string>? Properties { get; set; }
}
