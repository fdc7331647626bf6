using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// A display name with its stored value.
/// </summary>
[DataContract]
public class LookupValue
{
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public required string Name { get; init; }

    [DataMember(Name = "value", EmitDefaultValue = true)]
    public required string Value { get; init; }
}
