using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// One condition comparing a field with a value.
/// </summary>
[DataContract]
public class SearchFilter
{
    [DataMember(Name = "fieldId", EmitDefaultValue = true)]
    public required string FieldId { get; init; }
    [DataMember(Name = "operator", EmitDefaultValue = true)]
    public required FilterOperators Operator { get; init; }
    [DataMember(Name = "value", EmitDefaultValue = true)]
    public required string Value { get; init; }
}
