using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

/// <summary>
/// Base for requests that act against a connected system; every subclass must supply settings and
/// the client's authorisation.
/// </summary>
[DataContract]
public class ApiRequestWithConnection
{
    [DataMember(Name = "connectionSettings", EmitDefaultValue = true)]
    public required List<SettingValue> ConnectionSettings { get; init; }
    /// <summary>
    /// Required, so even connections without sign-in must send an authorisation object.
    /// </summary>
    [DataMember(Name = "clientAuthorisation", EmitDefaultValue = true)]
    public required ClientAuthorisation ClientAuthorisation { get; init; }
}
