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
		PaperSize
	}
}
