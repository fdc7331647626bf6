/*
 * Returns a node's children together with the display properties that describe them, plus the
 * inherited status and errors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class GetNodeChildrenResponse : ApiResponse
{
    [DataMember(Name = "displayProperties", EmitDefaultValue = true)]
    public IEnumerable<NodeProperty> DisplayProperties { get; set; }
    [DataMember(Name = "children", EmitDefaultValue = true)]
    public IEnumerable<BrowseNode> Children { get; set; }
}
