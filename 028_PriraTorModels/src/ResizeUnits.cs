namespace PriraTor.Models
{
	public enum ResizeUnits
	{
		/// <summary>
		/// ResizeUnitNone is 0 and is the default for an unset field.
		/// </summary>
		ResizeUnitNone,
		ResizeUnitPercentage,
		ResizeUnitPixels,
		ResizeUnitInches,
		ResizeUnitMillimetres,
		ResizeUnitPaperSize
	}
}
