/*
 * Three binarisation choices, with None as 0 and so the default value.
 */
namespace PriraTor.Models
{
	public enum BinariseOption
	{ 
		None,
		BinariseAuto,
		ForceAll
	}
}
