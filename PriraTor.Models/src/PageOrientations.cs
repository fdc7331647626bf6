/*
 * Portrait at 0 and Landscape at 1; PORTRAIT aliases Portrait.
 */
namespace PriraTor.Models
{
	public enum PageOrientations
	{
		Portrait,
		Landscape,
		PORTRAIT = Portrait,

	}
}
