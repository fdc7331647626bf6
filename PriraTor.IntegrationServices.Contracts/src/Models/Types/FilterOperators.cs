using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models.Types;

/// <summary>
/// Filter operators.
/// </summary> 
[DataContract]
public enum FilterOperators
{
	/// <summary>
	/// Filter operator for equals.
	/// </summary>
	[EnumMember(Value = "EQUALS")]
	Equals,
	
	/// <summary>
	/// Filter operator for contains.
	/// </summary>
	[EnumMember(Value = "CONTAINS")]
	Contains,
	
	/// <summary>
	/// Filter operator for starts with.
	/// </summary>
	[EnumMember(Value = "STARTS-WITH")]
	StartsWith,
	
	/// <summary>
	/// Filter operator for ends with.
	/// </summary>
	[EnumMember(Value = "ENDS-WITH")]
	EndsWith
}
