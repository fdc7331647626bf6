/*
 * Returns the available search types, each with its searchable fields, plus the inherited status
 * and errors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class GetSearchTypesResponse : ApiResponse
{
    [DataMember(Name = "searchTypes", EmitDefaultValue = true)]
    public IEnumerable<SearchType> SearchTypes { get; set; }
}
