/*
 * Returns search results as SearchNode items with the display properties that describe them, plus
 * status and errors from ApiResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class SearchResponse : ApiResponse
{
    [DataMember(Name = "displayProperties", EmitDefaultValue = true)]
    public IEnumerable<NodeProperty> DisplayProperties { get; set; }
    [DataMember(Name = "results", EmitDefaultValue = true)]
    public IEnumerable<SearchNode> Results { get; set; }
}
