using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models.Types;

/// <summary>
/// Property type names.
/// </summary>
[DataContract]
public enum PropertyTypes
{
	/// <summary>
	/// Boolean property type.
	/// </summary>
	[EnumMember(Value = "BOOLEAN")]
	Boolean,
	
	/// <summary>
	/// Date property type.
	/// </summary>
	[EnumMember(Value = "DATE")]
	Date,
	
	/// <summary>
	/// Date time property type.
	/// </summary>
	[EnumMember(Value = "DATETIME")]
	DateTime,
	
	/// <summary>
	/// Number property type.
	/// </summary>
	[EnumMember(Value = "NUMBER")]
	Number,
	
	/// <summary>
	/// Text property type.
	/// </summary>
	[EnumMember(Value = "TEXT")]
	Text
}
