namespace PriraTor.Models
{
	public enum UploadFieldSources
	{
		/// <summary>
		/// FieldIgnored is 0 and is the default for an unset field.
		/// </summary>
		FieldIgnored,
		StaticValueSource,
		CsvColumnIndexSource,
		XmlNodeNameSource,
		RelativeXPathSource,
		XPathSource
	}
}
