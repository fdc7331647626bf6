using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

/// <summary>
/// Sends the current upload fields back so defaults and custom fields can be recomputed.
/// </summary>
[DataContract]
public sealed class UpdateUploadPropertiesRequest : ApiRequestWithConnection
{
    [DataMember(Name = "uploadSettings", EmitDefaultValue = true)]
    public required IEnumerable<SettingValue> UploadSettings { get; init; }
    [DataMember(Name = "builtinFields", EmitDefaultValue = true)]
    public required IEnumerable<UploadField> BuiltinFields { get; init; }
    [DataMember(Name = "customFields", EmitDefaultValue = true)]
    public required IEnumerable<UploadField> CustomFields { get; init; }
    /// <summary>
    /// Asks whether custom upload fields should be returned.
    /// </summary>
    [DataMember(Name = "getCustomUploadFields", EmitDefaultValue = true)]
    public required bool GetCustomUploadFields { get; init; }
}
