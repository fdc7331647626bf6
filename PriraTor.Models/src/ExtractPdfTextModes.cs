namespace PriraTor.Models
{
	public enum ExtractPdfTextModes
	{
		/// <summary>
		/// None is 0 and is the default for an unset field.
		/// </summary>
		None,
		Yes,
		AlwaysExtractRenderText = 2,
		Disabled = None,
		// Names that the main application uses for these values.
		AutoDetect = 3,
		Enabled = Yes,
		Enable = Yes,
		EnginesAndPdf = Yes,
		Merge = Yes,
		ExtractToIndex = Yes,
		Original = Yes,
		RawTextInLoose = Yes,
		EnginesOnly = None,
		UseAsPrimaryTextSource = AlwaysExtractRenderText,
		ExtractWordsOnlyFromPdf = AlwaysExtractRenderText,
	}
}
