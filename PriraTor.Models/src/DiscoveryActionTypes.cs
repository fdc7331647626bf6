/*
 * Three discovery actions numbered 0 to 2, with None as the zero value.
 */
namespace PriraTor.Models
{
	public enum DiscoveryActionTypes
	{
		None,
		Process,
		Skip
	}
}
