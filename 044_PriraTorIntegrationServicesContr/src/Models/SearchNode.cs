using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Unlike BrowseNode, every member is required and Properties cannot be null.
/// </summary>
[DataContract]
public class SearchNode
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public required string Id { get; init; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public required string Name { get; init; }
    [DataMember(Name = "isContainer", EmitDefaultValue = true)]
    public required bool IsContainer { get; set; }
    [DataMember(Name = "hasChildren", EmitDefaultValue = true)]
    public required bool HasChildren { get; set; }
    [DataMember(Name = "parentId", EmitDefaultValue = true)]
    public required string? ParentId { get; set; }
    [DataMember(Name = "parentName", EmitDefaultValue = true)]
    public required string? ParentName { get; set; }
    [DataMember(Name = "properties", EmitDefaultValue = true)]
    public required Dictionary<string, string> Properties { get; set; }
}
