namespace PriraTor.Models
{
	/// <summary>
	/// This sets whether dropout colours are included or excluded.
	/// </summary>
	public enum ColourDropoutTypes
	{
		ColourDropoutInclusive,
		ColourDropoutExclusive,
		// Names that the main application uses for these values.
		PositiveAndNegative = 2,
		ColoursInRange = ColourDropoutInclusive,
		ColoursOutsideRange = ColourDropoutExclusive,
		DropoutExclusiveRecoloriseInclusive = ColourDropoutExclusive,
		DropoutInclusiveRecoloriseInclusive = ColourDropoutInclusive,
		Exclude = ColourDropoutExclusive,
	}
}
