/*
 * Reads part of an opened stream identified by its token: Length bytes starting at Position, both
 * as int.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class ReadContentStreamChunkRequest
{
    [DataMember(Name = "token", EmitDefaultValue = true)]
    public string Token { get; set; }
    [DataMember(Name = "position", EmitDefaultValue = true)]
    public int Position { get; set; }
    [DataMember(Name = "length", EmitDefaultValue = true)]
    public int Length { get; set; }
}
