/*
 * A named search type and the fields that can be searched with it. GetSearchTypesResponse returns
 * a sequence of these.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public sealed class SearchType
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public string Id { get; set; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public string Name { get; set; }
    [DataMember(Name = "fields", EmitDefaultValue = true)]
    public IEnumerable<SearchField> Fields { get; set; }
}
