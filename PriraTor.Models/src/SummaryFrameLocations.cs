/*
 * Two positions, LeftOfImageView at 0 and RightOfImageView at 1.
 */
namespace PriraTor.Models
{
	public enum SummaryFrameLocations
	{
		LeftOfImageView,
		RightOfImageView
	}
}
