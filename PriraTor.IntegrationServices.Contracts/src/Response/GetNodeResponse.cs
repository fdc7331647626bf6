/*
 * Returns one node and its display properties. Node has an init accessor, so code can set it only
 * during object initialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class GetNodeResponse : ApiResponse
{
    [DataMember(Name = "displayProperties", EmitDefaultValue = true)]
    public IEnumerable<NodeProperty> DisplayProperties { get; set; }
    [DataMember(Name = "node", EmitDefaultValue = true)]
    public BrowseNode Node { get;init ; }
}
