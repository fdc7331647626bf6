/*
 * Base request for calls that need a connection. It carries the connection settings and the client
 * authorisation, and the connection-based request types derive from it to add their own
 * operation-specific settings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public class ApiRequestWithConnection
{
    [DataMember(Name = "connectionSettings", EmitDefaultValue = true)]
    public List<SettingValue> ConnectionSettings { get; set; }
    /// <summary>
    /// Even connections without sign-in send an authorisation object.
    /// </summary>
    [DataMember(Name = "clientAuthorisation", EmitDefaultValue = true)]
    public ClientAuthorisation ClientAuthorisation { get; set; }
}
