using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Field information for an upload task.
/// </summary>
[DataContract]
public class UploadField : ICloneable
{
    /// <summary>
    /// The name of the field as defined by the external server.
    /// </summary>
    [DataMember(Name = "fieldName", EmitDefaultValue = true)]
    public string FieldName { get; set; }
	
    /// <summary>
    /// Whether to default the field value to the <see cref="StaticValueDefault"/>.
    /// </summary>
    [DataMember(Name = "defaultToStaticValue", EmitDefaultValue = true)]
    public bool DefaultToStaticValue { get; set; }
	
    /// <summary>
    /// The field value to default to if the <see cref="DefaultToStaticValue"/> is <see langword="true"/>.
    /// </summary>
    [DataMember(Name = "staticValueDefault", EmitDefaultValue = true)]
    public string StaticValueDefault { get; set; }
	
    /// <summary>
    /// The list of types supported by the external server.
    /// </summary>
    [DataMember(Name = "fieldTypes", EmitDefaultValue = true)]
    public IEnumerable<string> FieldTypes { get; set; }

    /// <summary>
    /// The selected type for this field to be uploaded as.
    /// </summary>
    [DataMember(Name = "selectedType", EmitDefaultValue = true)]
    public string SelectedType { get; set; }

    /// <summary>
    /// Whether the field is mandatory for all upload tasks.
    /// </summary>
    [DataMember(Name = "systemMandatory", EmitDefaultValue = true)]
    public bool SystemMandatory { get; set; }

    /// <summary>
    /// The maximum length the field may be.
    /// </summary>
    [DataMember(Name = "systemMaxLength", EmitDefaultValue = true)]
    public int SystemMaxLength { get; set; }
	
    /// <summary>
    /// The default mandatory setting defined by the user.
    /// </summary>
    [DataMember(Name = "userMandatoryDefault", EmitDefaultValue = true)]
    public bool UserMandatoryDefault { get; set; }

    /// <summary>
	/// The default max length setting defined by the user.
    /// </summary>
    [DataMember(Name = "userMaxLengthDefault", EmitDefaultValue = true)]
    public int UserMaxLengthDefault { get; set; }

    /// <summary>
    /// Whether the field is mandatory for this upload task.
    /// </summary>
    [DataMember(Name = "mandatory", EmitDefaultValue = true)]
    public bool Mandatory { get; set; }

    /// <summary>
    /// The maximum length is the field may be for this upload task.
    /// </summary>
    [DataMember(Name = "maxLength", EmitDefaultValue = true)]
    public int MaxLength { get; set; }

    /// <summary>
    /// Whether to ignore the field altogether for this upload task.
    /// </summary>
    [DataMember(Name = "isIgnored", EmitDefaultValue = true)]
    public bool IsIgnored { get; set; }
	
    /// <summary>
    /// Whether this field is a custom user field.
    /// </summary>
    [DataMember(Name = "isUserCustom", EmitDefaultValue = true)]
    public bool IsUserCustom { get; set; }

    /// <summary>
    /// The derived value of the field after any processing.
    /// </summary>
    [DataMember(Name = "value", EmitDefaultValue = true)]
    public string Value { get; set; }
	
    /// <inheritdoc />
    public object Clone()
    {
        // The shallow copy shares every field with the source; the members such as Value
        // and MaxLength are strings, numbers or booleans, so sharing them does not let one copy
        // change the other.
        var uploadField = (UploadField)MemberwiseClone();
        // FieldTypes is the only collection and the only settable list on a field, so it is copied
        // into a new list to keep the clone's type choices apart from the original. A null source
        // yields an empty list rather than null, so the clone may not compare equal to the
        // original on this member.
        uploadField.FieldTypes = FieldTypes?.Select(type => type)?.ToList() ?? new List<string>();
        return uploadField;
    }
}
