/*
 * Eight colours 0 to 7; Blue is 1 here but 3 in MarkupForeColours.
 */
namespace PriraTor.Models
{
	public enum RedactColour
	{
		Black,
		Blue,
		Cyan,
		Green,
		Magenta,
		Red,
		White,
		Yellow
	}
}
