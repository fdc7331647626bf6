using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Response;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

/// <summary>
/// Declared in the Request namespace, like the default upload response.
/// </summary>
[DataContract]
public sealed class UpdateUploadPropertiesResponse : ApiResponse
{
    [DataMember(Name = "uploadSettings", EmitDefaultValue = true)]
    public required IEnumerable<Setting> UploadSettings { get; init; }
    [DataMember(Name = "builtinFields", EmitDefaultValue = true)]
    public required IEnumerable<UploadField> BuiltinFields { get; init; }
    /// <summary>
    /// Custom fields returned alongside the built-in ones.
    /// </summary>
    [DataMember(Name = "customFields", EmitDefaultValue = true)]
    public required IEnumerable<UploadField> CustomFields { get; init; }
    [DataMember(Name = "fieldTypes", EmitDefaultValue = true)]
    public required IEnumerable<string> FieldTypes { get; init; }
    [DataMember(Name = "allowUserToAddFields", EmitDefaultValue = true)]
    public required bool AllowUserToAddFields { get; init; }
}
