using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// A setting for a external server integration.
/// </summary>
[DataContract]
public sealed class Setting : SettingValue, ICloneable
{
    /// <summary>
    /// The display name of the setting.
    /// </summary>
    [DataMember(Name = "displayName", EmitDefaultValue = true)]
    public string DisplayName { get; set; }
	
    /// <summary>
    /// The tooltip that should be displayed with the setting.
    /// </summary>
    [DataMember(Name = "tooltip", EmitDefaultValue = true)]
    public string Tooltip { get; set; }
	
    /// <summary>
    /// The default value to use for the setting.
    /// </summary>
    [DataMember(Name = "defaultValue", EmitDefaultValue = true)]
    public string DefaultValue { get; set; }

    /// <summary>
    /// The checked value should be used for check box editors.
    /// </summary>
    [DataMember(Name = "checkedValue", EmitDefaultValue = true)]
    public string CheckedValue { get; set; }
	
    /// <summary>
    /// The unchecked value should be used for check box editors.
    /// </summary>
    [DataMember(Name = "uncheckedValue", EmitDefaultValue = true)]
    public string UncheckedValue { get; set; }
	
    /// <summary>
    /// A list of values should be used for combo box editors.
    /// </summary>
    [DataMember(Name = "lookupValues", EmitDefaultValue = true)]
    public IEnumerable<string> LookupValues { get; set; }
	
    /// <summary>
    /// The type of editor to display.
    /// </summary>
    [DataMember(Name = "settingEditor", EmitDefaultValue = true)]
    public SettingEditors SettingEditor { get; set; }
	
    /// <summary>
    /// The text box validations to use for the setting.
    /// </summary>
    [DataMember(Name = "textBoxValidation", EmitDefaultValue = true)]
    public TextBoxValidations TextBoxValidation { get; set; }
	
    /// <inheritdoc />
    public override object? Clone()
    {
        // MemberwiseClone copies every field of the derived setting, including Id and Value from
        // SettingValue, so the clone starts as a shallow copy in which strings and enums are
        // shared and only the list reference still points at the original's collection.
        var setting = (Setting)MemberwiseClone();
        // The lookup list is rebuilt so that editing the clone's values cannot change the
        // original's list. A null list becomes an empty list, so a clone never carries null here
        // even when the source did.
        setting.LookupValues = LookupValues?.Select(value => value)?.ToList() ?? new List<string>();
        return setting;
    }

}
