/*
 * Describes a display property: its id, display name and property type. Node, children and search
 * responses send a sequence of these as DisplayProperties.
 */
using System;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class NodeProperty
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public string Id { get; set; }
    [DataMember(Name = "displayName", EmitDefaultValue = true)]
    public string DisplayName { get; set; }
    [DataMember(Name = "type", EmitDefaultValue = true)]
    public PropertyTypes Type { get; set; }
}
