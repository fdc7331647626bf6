using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

/// <summary>
/// Returns one node together with the property columns used to display it.
/// </summary>
[DataContract]
public sealed class GetNodeResponse : ApiResponse
{
    [DataMember(Name = "displayProperties", EmitDefaultValue = true)]
    public required IEnumerable<NodeProperty> DisplayProperties { get; init; }
    [DataMember(Name = "node", EmitDefaultValue = true)]
    public required BrowseNode Node { get;init ; }
}
