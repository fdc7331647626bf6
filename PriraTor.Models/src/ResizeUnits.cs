namespace PriraTor.Models
{
	public enum ResizeUnits
	{
		/// <summary>
		/// Disabled is 0 and is the default for an unset field.
		/// </summary>
		Disabled,
		Percent,
		Pixels,
		Inches,
		Millimetres,
		PaperSize,
		NONE = Disabled,
		PERCENT = Percent,
		INCHES = Inches,
		MM = Millimetres,
		Pixel = Pixels,
		None = Disabled,
		Percentage = Percent,
	}
}
