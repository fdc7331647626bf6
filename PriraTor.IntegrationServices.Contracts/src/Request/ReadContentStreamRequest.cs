/*
 * Identifies an opened content stream by its token alone, with no position or length.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class ReadContentStreamRequest
{
    [DataMember(Name = "token", EmitDefaultValue = true)]
    public string Token { get; set; }
}
