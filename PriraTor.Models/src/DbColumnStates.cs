/*
 * Three column states numbered 0 to 2; Unlocked is an alias sharing Default's 0.
 */
namespace PriraTor.Models
{
	public enum DbColumnStates
	{
		Default,
		Retain,
		Locked,
		Unlocked = Default,

	}
}
