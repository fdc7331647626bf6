using System;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Setting values.
/// </summary>
[DataContract]
public class SettingValue : ICloneable
{
    /// <summary>
    /// The setting ID.
    /// </summary>
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public string Id { get; set; }
    
    /// <summary>
    /// The setting value.
    /// </summary>
    [DataMember(Name = "value", EmitDefaultValue = true)]
    public string Value { get; set; }
    
    /// <inheritdoc />
    public virtual object? Clone()
    {
        // A shallow copy is enough here because both members are strings; derived types that hold
        // collections override this to copy them.
        return MemberwiseClone();
    }
}
