/*
 * Carries an action's id, name and description as a data contract with lower-case member names.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Identifier, name and description for an action.
/// </summary>
[DataContract]
public sealed class ActionInfo
{
    /// <summary>
    /// EmitDefaultValue keeps null members in the output instead of dropping them.
    /// </summary>
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public string Id { get; set; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public string Name { get; set; }
    [DataMember(Name = "description", EmitDefaultValue = true)]
    public string Description { get; set; }
}
