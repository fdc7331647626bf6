using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models.Types;

/// <summary>
/// Logical operators.
/// </summary>
[DataContract]
public enum LogicalOperators
{
	/// <summary>
	/// Logical operator for "AND".
	/// </summary>
	[EnumMember(Value = "AND")]
	And,
	
	/// <summary>
	/// Logical operator for "OR".
	/// </summary>
	[EnumMember(Value = "OR")]
	Or
}
