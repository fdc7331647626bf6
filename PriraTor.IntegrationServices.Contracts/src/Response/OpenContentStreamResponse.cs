/*
 * Reply to opening a stream: the file name, the total length as a long, and the token that the
 * read and close requests send back.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class OpenContentStreamResponse : ApiResponse
{
    [DataMember(Name = "fileName", EmitDefaultValue = true)]
    public string FileName { get; set; }
    [DataMember(Name = "contentLength", EmitDefaultValue = true)]
    public long ContentLength { get; set; }
    [DataMember(Name = "token", EmitDefaultValue = true)]
    public string Token { get; set; }
}
