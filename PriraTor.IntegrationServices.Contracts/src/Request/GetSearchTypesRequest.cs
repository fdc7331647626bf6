/*
 * Requests the available search types by adding search settings to the inherited connection
 * settings and authorisation.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class GetSearchTypesRequest : ApiRequestWithConnection
{
    [DataMember(Name = "searchSettings", EmitDefaultValue = true)]
    public List<SettingValue> SearchSettings { get; set; }
}
