/*
 * Fourteen positions, 0 to 13; the Zoomto members hold 9 to 13, not the numbers in their names.
 */
namespace PriraTor.Models
{
	public enum WindowPositions
	{
		WorkstationDefault,
		FitToWindow,
		FitToWidth,
		TopLeftCorner,
		TopRightCorner,
		BottomLeftCorner,
		BottomRightCorner,
		FitToWidthTop,
		FitToWidthBottom,
		Zoomto25,
		Zoomto50,
		Zoomto66,
		Zoomto100,
		Zoomto200
	}
}
