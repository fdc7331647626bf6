namespace PriraTor.Models
{
	public enum ExtractPdfTextModes
	{
		/// <summary>
		/// ExtractNone is 0 and is the default for an unset field.
		/// </summary>
		ExtractNone,
		ExtractAll
	}
}
