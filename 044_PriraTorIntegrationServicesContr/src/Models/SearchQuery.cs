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
    public required string TypeId { get; init; }
    [DataMember(Name = "operator", EmitDefaultValue = true)]
    public required LogicalOperators Operator { get; init; }
    [DataMember(Name = "filters", EmitDefaultValue = true)]
    public required List<SearchFilter> Filters { get; init; }
}
