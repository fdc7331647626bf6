namespace PriraTor.Models
{
	public enum JustificationPositions
	{
		/// <summary>
		/// Horizontal and vertical values share space. Top equals Left at 0, and Centered
		/// Horizontally is 1.
		/// </summary>
		LeftJustified = 0,
		CenteredHorizontally,
		RightJustified,
		TopJustified = 0,
		CenteredVertically = 4,
		BottomJustified = 8
	}
}
