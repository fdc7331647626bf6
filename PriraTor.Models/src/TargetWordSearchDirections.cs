/*
 * Values 1, 2 and 4 to 32 are single bits, but NearSearchTerm's 3 equals RightNext plus Down.
 */
namespace PriraTor.Models
{
	public enum TargetWordSearchDirections
	{
		NoSearchDirection,
		RightNext,
		Down,
		NearSearchTerm,
		LeftNext = 4,
		Up = 8,
		LeftUp = 16,
		LeftDown = 32,
		Above = Up,
		Below = Down,
		Right = RightNext,
		Left = LeftNext,


	}
}
