/*
 * Comparisons 0 to 4; Equals is 0 here but 2 in ProcessActionComparisons.
 */
namespace PriraTor.Models
{
	public enum UploadConditionComparisonTypes
	{
		Equals,
		NotEquals,
		StartsWith,
		EndsWith,
		Contains
	}
}
