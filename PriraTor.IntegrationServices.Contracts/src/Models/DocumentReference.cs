/*
 * Name/value pair with separate display text, cloneable through ICloneable.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class DocumentReference : ICloneable
{
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public string Name { get; set; }

    [DataMember(Name = "value", EmitDefaultValue = true)]
    public string Value { get; set; }

    /// <summary>
    /// The display members default to empty strings, while Name and Value start as null.
    /// </summary>
    [DataMember(Name = "displayName", EmitDefaultValue = true)]
    public string DisplayName { get; set; } = string.Empty;

    [DataMember(Name = "displayValue", EmitDefaultValue = true)]
    public string DisplayValue { get; set; } = string.Empty;

    public object Clone()
    {
        // Makes a shallow copy. All four members are strings, so reassigning them on the copy
        // leaves the original unchanged.
        return MemberwiseClone();
    }
}
