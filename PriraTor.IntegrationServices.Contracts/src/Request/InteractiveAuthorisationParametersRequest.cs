/*
 * Sends connection settings alone. It does not derive from ApiRequestWithConnection, so no client
 * authorisation travels with it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class InteractiveAuthorisationParametersRequest
{
    [DataMember(Name = "connectionSettings", EmitDefaultValue = true)]
    public List<SettingValue> ConnectionSettings { get; set; }
}
