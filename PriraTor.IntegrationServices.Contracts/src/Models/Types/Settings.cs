using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models.Types;

/// <summary>
/// The setting editor type.
/// </summary>
[DataContract]
public enum SettingEditors
{
	/// <summary>
	/// A simple text box.
	/// </summary>
	[EnumMember(Value = "TEXTBOX")]
	TextBox,

	/// <summary>
	/// A password type textbox.
	/// </summary>
	[EnumMember(Value = "PASSWORD")]
	Password,
	
	/// <summary>
	/// A combo box.
	/// </summary>
	[EnumMember(Value = "COMBOBOX")]
	ComboBox,
	
	/// <summary>
	/// A check box.
	/// </summary>
	[EnumMember(Value = "CHECKBOX")]
	CheckBox,
}

/// <summary>
/// An enum to declare a text box validation type.
/// </summary>
[DataContract]
public enum TextBoxValidations
{
	/// <summary>
	/// No validation; any value can be input.
	/// </summary>
	[EnumMember(Value = "NONE")]
	None,

	/// <summary>
	/// Integers only; no decimal values are allowed.
	/// </summary>
	[EnumMember(Value = "INTEGER")]
	Integer,
	
	/// <summary>
	/// Positive integers only; no decimal or negative values are allowed.
	/// </summary>
	[EnumMember(Value = "POSITIVE-INTEGER")]
	PositiveInteger,
	
	/// <summary>
	/// Decimals and integers are allowed.
	/// </summary>
	[EnumMember(Value = "DECIMAL")]
	Decimal,
	
	/// <summary>
	/// Positive Decimals and integers are allowed.
	/// </summary>
	[EnumMember(Value = "POSITIVE-DECIMAL")]
	PositiveDecimal,
}
