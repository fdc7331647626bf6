/*
 * Response with default upload data: upload settings, built-in upload fields, the names of
 * available field types, and whether users may add fields. It is in the Request namespace but
 * derives from ApiResponse, so it also carries status, errors and the interactive-authorisation
 * flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Response;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class GetDefaultUploadPropertiesResponse : ApiResponse
{
    [DataMember(Name = "uploadSettings", EmitDefaultValue = true)]
    public IEnumerable<Setting> UploadSettings { get; set; }
    [DataMember(Name = "builtinFields", EmitDefaultValue = true)]
    public IEnumerable<UploadField> BuiltinFields { get; set; }
    [DataMember(Name = "fieldTypes", EmitDefaultValue = true)]
    public IEnumerable<string> FieldTypes { get; set; }
    [DataMember(Name = "allowUserToAddFields", EmitDefaultValue = true)]
    public bool AllowUserToAddFields { get; set; }
}
