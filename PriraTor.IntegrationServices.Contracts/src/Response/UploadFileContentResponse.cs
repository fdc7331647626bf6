/*
 * Reports only a content length as a long, without ApiResponse status or errors.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class UploadFileContentResponse
{
    [DataMember(Name = "contentLength", EmitDefaultValue = true)]
    public long ContentLength { get; set; }
}
