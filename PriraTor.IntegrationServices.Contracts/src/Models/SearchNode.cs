/*
 * A search result node sent as a data contract: each property is written under the camel-case name
 * in its DataMember attribute, and EmitDefaultValue = true keeps null strings and false flags in
 * the output instead of dropping them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Unlike BrowseNode, Properties cannot be null.
/// </summary>
[DataContract]
public class SearchNode
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public string Id { get; set; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public string Name { get; set; }
    [DataMember(Name = "isContainer", EmitDefaultValue = true)]
    public bool IsContainer { get; set; }
    [DataMember(Name = "hasChildren", EmitDefaultValue = true)]
    public bool HasChildren { get; set; }
    /// <summary>
    /// ParentId and ParentName are the only members declared nullable, so either may be left unset.
    /// </summary>
    [DataMember(Name = "parentId", EmitDefaultValue = true)]
    public string? ParentId { get; set; }
    [DataMember(Name = "parentName", EmitDefaultValue = true)]
    public string? ParentName { get; set; }
    [DataMember(Name = "properties", EmitDefaultValue = true)]
    public Dictionary<string, string> Properties { get; set; }
}
