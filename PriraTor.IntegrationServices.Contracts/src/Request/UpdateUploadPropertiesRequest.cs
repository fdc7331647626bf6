/*
 * Sends the current upload settings, built-in fields and custom fields with the connection data,
 * plus a flag asking for custom upload fields. UpdateUploadPropertiesResponse returns the same
 * groups along with field types.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class UpdateUploadPropertiesRequest : ApiRequestWithConnection
{
    [DataMember(Name = "uploadSettings", EmitDefaultValue = true)]
    public IEnumerable<SettingValue> UploadSettings { get; set; }
    [DataMember(Name = "builtinFields", EmitDefaultValue = true)]
    public IEnumerable<UploadField> BuiltinFields { get; set; }
    [DataMember(Name = "customFields", EmitDefaultValue = true)]
    public IEnumerable<UploadField> CustomFields { get; set; }
    [DataMember(Name = "getCustomUploadFields", EmitDefaultValue = true)]
    public bool GetCustomUploadFields { get; set; }
}
