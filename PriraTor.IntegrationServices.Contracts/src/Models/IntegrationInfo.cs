/*
 * Describes one integration: its id and display name, whether it is licensed, and which of browse,
 * download, lookup, search and upload it supports.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class IntegrationInfo
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public string Id { get; set; }
    [DataMember(Name = "displayName", EmitDefaultValue = true)]
    public string DisplayName { get; set; }
    [DataMember(Name = "isLicensed", EmitDefaultValue = true)]
    public bool IsLicensed { get; set; }
    [DataMember(Name = "supportsBrowse", EmitDefaultValue = true)]
    public bool SupportsBrowse { get; set; }
    [DataMember(Name = "supportsDownload", EmitDefaultValue = true)]
    public bool SupportsDownload { get; set; }
    [DataMember(Name = "supportsLookup", EmitDefaultValue = true)]
    public bool SupportsLookup { get; set; }
    [DataMember(Name = "supportsSearch", EmitDefaultValue = true)]
    public bool SupportsSearch { get; set; }
    [DataMember(Name = "supportsUpload", EmitDefaultValue = true)]
    public bool SupportsUpload { get; set; }
    /// <summary>
    /// Returns a typed shallow copy. Every member is a string or bool, so later edits to the copy
    /// do not reach the original.
    /// </summary>
    public IntegrationInfo Clone()
    {
        return (IntegrationInfo)MemberwiseClone();
    }
}
