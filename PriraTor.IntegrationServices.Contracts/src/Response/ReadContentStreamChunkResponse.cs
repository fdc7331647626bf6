/*
 * Returns a chunk's bytes. It has no status or errors because it is not an ApiResponse.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class ReadContentStreamChunkResponse
{
    [DataMember(Name = "content", EmitDefaultValue = true)]
    public byte[] Content { get; set; }
}
