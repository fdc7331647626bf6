using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Capability flags default to false; only Id, DisplayName and IsLicensed must be set.
/// </summary>
[DataContract]
public class IntegrationInfo
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public required string Id { get; init; }
    [DataMember(Name = "displayName", EmitDefaultValue = true)]
    public required string DisplayName { get; init; }
    [DataMember(Name = "isLicensed", EmitDefaultValue = true)]
    public required bool IsLicensed { get; init; }
    [DataMember(Name = "supportsBrowse", EmitDefaultValue = true)]
    public bool SupportsBrowse { get; init; }
    [DataMember(Name = "supportsDownload", EmitDefaultValue = true)]
    public bool SupportsDownload { get; init; }
    [DataMember(Name = "supportsLookup", EmitDefaultValue = true)]
    public bool SupportsLookup { get; init; }
    [DataMember(Name = "supportsSearch", EmitDefaultValue = true)]
    public bool SupportsSearch { get; init; }
    [DataMember(Name = "supportsUpload", EmitDefaultValue = true)]
    public bool SupportsUpload { get; init; }
    /// <summary>
    /// Shallow copy typed as IntegrationInfo; all members are strings or bools.
    /// </summary>
    public IntegrationInfo Clone()
    {
        return (IntegrationInfo)MemberwiseClone();
    }
}
