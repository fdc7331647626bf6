/*
 * Seven comparisons 0 to 6; IsBlank and IsNotBlank alias the first two.
 */
namespace PriraTor.Models
{
	public enum ProcessActionComparisons
	{
		Blank,
		NotBlank,
		Equals,
		NotEquals,
		StartsWith,
		EndsWith,
		Contains,
		IsBlank = Blank,
		IsNotBlank = NotBlank,

	}
}
