namespace PriraTor.Models
{
	public enum UploadSourceFileTypes
	{
		/// <summary>
		/// Csv is 0 and is the default for an unset field.
		/// </summary>
		Csv,
		Xml,
		// Names that the main application uses for these values.
		UPIndexFile = Csv,
		CSV = Csv,
		UPXmlFile = Xml,
		STD_Xml = Xml,
	}
}
