/*
 * Pairs a field id with a comparison operator and a value to form a single search condition.
 */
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
    public string FieldId { get; set; }
    /// <summary>
    /// The operator is a value type, so an unset filter still emits the enum's default member.
    /// </summary>
    [DataMember(Name = "operator", EmitDefaultValue = true)]
    public FilterOperators Operator { get; set; }
    [DataMember(Name = "value", EmitDefaultValue = true)]
    public string Value { get; set; }
}
