/*
 * Upload configuration returned after an update: settings, built-in and custom fields, field type
 * names, and whether users may add fields. Unlike in the request, its settings are Setting rather
 * than SettingValue. It inherits status, errors and the authorisation flag from ApiResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Response;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class UpdateUploadPropertiesResponse : ApiResponse
{
    [DataMember(Name = "uploadSettings", EmitDefaultValue = true)]
    public IEnumerable<Setting> UploadSettings { get; set; }
    [DataMember(Name = "builtinFields", EmitDefaultValue = true)]
    public IEnumerable<UploadField> BuiltinFields { get; set; }
    [DataMember(Name = "customFields", EmitDefaultValue = true)]
    public IEnumerable<UploadField> CustomFields { get; set; }
    [DataMember(Name = "fieldTypes", EmitDefaultValue = true)]
    public IEnumerable<string> FieldTypes { get; set; }
    [DataMember(Name = "allowUserToAddFields", EmitDefaultValue = true)]
    public bool AllowUserToAddFields { get; set; }
}
