using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

/// <summary>
/// Opens a download; the returned token identifies the stream in later chunk reads and the close
/// request.
/// </summary>
[DataContract]
public sealed class OpenContentStreamResponse : ApiResponse
{
    [DataMember(Name = "fileName", EmitDefaultValue = true)]
    public required string FileName { get; init; }
    /// <summary>
    /// Total size of the content, used to plan chunked reads.
    /// </summary>
    [DataMember(Name = "contentLength", EmitDefaultValue = true)]
    public required long ContentLength { get; init; }
    [DataMember(Name = "token", EmitDefaultValue = true)]
    public required string Token { get; init; }
}
