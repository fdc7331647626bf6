namespace PriraTor.Models
{
	public enum SecondaryOcrFlags
	{
		/// <summary>
		/// OcrFlagsNone is 0 and is the default for an unset field.
		/// </summary>
		OcrFlagsNone,
		ImproveConfOfLowConfChars,
		// Names that the main application uses for these values.
		FlagForReview = 2,
		None = OcrFlagsNone,
	}
}
