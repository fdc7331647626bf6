/*
 * Eight markup text colours numbered 0 to 7, starting with Black.
 */
namespace PriraTor.Models
{
	public enum MarkupForeColours
	{
		Black,
		Red,
		Green,
		Blue,
		Cyan,
		Yellow,
		Magenta,
		White
	}
}
