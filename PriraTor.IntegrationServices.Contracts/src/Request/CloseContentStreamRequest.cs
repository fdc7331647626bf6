/*
 * Carries only a token string and does not derive from ApiRequestWithConnection.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class CloseContentStreamRequest
{
    [DataMember(Name = "token", EmitDefaultValue = true)]
    public string Token { get; set; }
}
