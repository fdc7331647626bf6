/*
 * Units Inch 0, Millimetre 1, Cm 2; two upper-case aliases cover the first two.
 */
namespace PriraTor.Models
{
	public enum PaperSizeUnits
	{
		Inch,
		Millimetre,
		Cm,
		INCHES = Inch,
		MILLIMETERS = Millimetre,

	}
}
