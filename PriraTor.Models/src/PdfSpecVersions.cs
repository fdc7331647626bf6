namespace PriraTor.Models
{
	public enum PdfSpecVersions
	{
		/// <summary>
		/// PdfSpecVersion_13 is 0 and is the default for an unset field.
		/// </summary>
		PdfSpecVersion_13,
		PdfSpecVersion_14,
		// Names that the main application uses for these values.
		Version_1_3 = PdfSpecVersion_13,
	}
}
