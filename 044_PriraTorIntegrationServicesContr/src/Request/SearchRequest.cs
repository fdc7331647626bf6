using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class SearchRequest : ApiRequestWithConnection
{
    [DataMember(Name = "searchSettings", EmitDefaultValue = true)]
    public required List<SettingValue> SearchSettings { get; init; }
    /// <summary>
    /// Required but nullable, so callers must set it even when no parent applies.
    /// </summary>
    [DataMember(Name = "parentId", EmitDefaultValue = true)]
    public required string? ParentId { get; init; }
    /// <summary>
    /// Required but may be null when no query is supplied.
    /// </summary>
    [DataMember(Name = "searchQuery", EmitDefaultValue = true)]
    public required SearchQuery? SearchQuery { get; init; }
}
