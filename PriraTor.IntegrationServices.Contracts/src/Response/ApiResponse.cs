/*
 * Abstract base for responses. It holds a status code, a flag that says interactive authorisation
 * is needed, and an optional list of error messages that may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public abstract class ApiResponse
{
    [DataMember(Name = "statusCode", EmitDefaultValue = true)]
    public StatusCode StatusCode { get; set; }
    [DataMember(Name = "interactiveAuthorisationRequired", EmitDefaultValue = true)]
    public bool InteractiveAuthorisationRequired { get; set; }
    [DataMember(Name = "errors", EmitDefaultValue = true)]
    public IEnumerable<string>? Errors { get; set; }
}
