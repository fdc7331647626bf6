using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// A search type and the fields it can be searched by.
/// </summary>
[DataContract]
public sealed class SearchType
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public required string Id { get; init; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public required string Name { get; init; }
    [DataMember(Name = "fields", EmitDefaultValue = true)]
    public required IEnumerable<SearchField> Fields { get; init; }
}
