using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

/// <summary>
/// Reads one part of an open stream; Position and Length are ints, so a single chunk cannot reach
/// past int range.
/// </summary>
[DataContract]
public sealed class ReadContentStreamChunkRequest
{
    [DataMember(Name = "token", EmitDefaultValue = true)]
    public required string Token { get; init; }
    [DataMember(Name = "position", EmitDefaultValue = true)]
    public required int Position { get; init; }
    [DataMember(Name = "length", EmitDefaultValue = true)]
    public required int Length { get; init; }
}
