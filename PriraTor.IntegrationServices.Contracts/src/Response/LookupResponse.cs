/*
 * Returns lookup values as name/value pairs, along with the status and errors from ApiResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class LookupResponse : ApiResponse
{
    [DataMember(Name = "values", EmitDefaultValue = true)]
    public IEnumerable<LookupValue> Values { get; set; }
}
