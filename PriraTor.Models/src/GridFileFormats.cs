namespace PriraTor.Models
{
	public enum GridFileFormats
	{
		/// <summary>
		/// CsvFile is 0 and is the default for an unset field.
		/// </summary>
		CsvFile,
		XmlFile,
		// Names that the main application uses for these values.
		CSV = CsvFile,
		XML = XmlFile,
		Xml = XmlFile,
	}
}
