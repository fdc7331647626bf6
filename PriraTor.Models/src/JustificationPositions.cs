/*
 * Horizontal values 0 to 2; vertical ones 0, 4 and 8, so Top equals Left.
 */
namespace PriraTor.Models
{
	public enum JustificationPositions
	{
		Left = 0,
		Center,
		Right,
		Top = 0,
		Middle = 4,
		Bottom = 8,
		VCentre = Middle,
	}
}
