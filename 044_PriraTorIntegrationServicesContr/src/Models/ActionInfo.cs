using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Identifier, name and description for an action.
/// </summary>
[DataContract]
public sealed class ActionInfo
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public required string Id { get; init; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public required string Name { get; init; }
    [DataMember(Name = "description", EmitDefaultValue = true)]
    public required string Description { get; init; }
}
