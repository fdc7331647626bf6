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

	}
}
