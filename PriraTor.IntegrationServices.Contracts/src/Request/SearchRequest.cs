using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class SearchRequest : ApiRequestWithConnection
{
    [DataMember(Name = "searchSettings", EmitDefaultValue = true)]
    public List<SettingValue> SearchSettings { get; set; }
    /// <summary>
    /// Nullable, for when no parent applies.
    /// </summary>
    [DataMember(Name = "parentId", EmitDefaultValue = true)]
    public string? ParentId { get; set; }
    /// <summary>
    /// May be null when no query is supplied.
    /// </summary>
    [DataMember(Name = "searchQuery", EmitDefaultValue = true)]
    public SearchQuery? SearchQuery { get; set; }
}
