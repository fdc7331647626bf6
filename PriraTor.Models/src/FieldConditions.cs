/*
 * Three conditions numbered 0 to 2; NoCondition is an alias for None's 0.
 */
namespace PriraTor.Models
{
	public enum FieldConditions
	{
		None,
		Equals,
		NotEquals,
		NoCondition = None,

	}
}
