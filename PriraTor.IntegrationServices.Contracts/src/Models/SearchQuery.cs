/*
 * A search request sent as a data contract under camel-case names; since EmitDefaultValue is true,
 * a null TypeId or Filters and the default Operator still appear in the output.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Filters are combined by the logical operator.
/// </summary>
[DataContract]
public sealed class SearchQuery
{
    [DataMember(Name = "typeId", EmitDefaultValue = true)]
    public string TypeId { get; set; }
    [DataMember(Name = "operator", EmitDefaultValue = true)]
    public LogicalOperators Operator { get; set; }
    [DataMember(Name = "filters", EmitDefaultValue = true)]
    public List<SearchFilter> Filters { get; set; }
}
