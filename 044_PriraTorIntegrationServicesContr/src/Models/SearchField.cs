using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// A field offered by a search type, with the operators it allows.
/// </summary>
[DataContract]
public class SearchField
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public required string Id { get; init; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public required string Name { get; init; }
    [DataMember(Name = "operators", EmitDefaultValue = true)]
    public required IEnumerable<FilterOperators> Operators { get; init; }
    [DataMember(Name = "defaultValue", EmitDefaultValue = true)]
    public required string DefaultValue { get; init; }
}
