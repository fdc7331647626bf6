/*
 * Requests lookup values by adding lookup settings to the inherited connection settings and client
 * authorisation.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class LookupRequest : ApiRequestWithConnection
{
    [DataMember(Name = "lookupSettings", EmitDefaultValue = true)]
    public List<SettingValue> LookupSettings { get; set; }
}
