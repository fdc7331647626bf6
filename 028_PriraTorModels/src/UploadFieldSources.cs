namespace PriraTor.Models
{
	public enum UploadFieldSources
	{
		/// <summary>
		/// Default is 0 and is the default for an unset field.
		/// </summary>
		Default,
		StaticValue,
		CsvMapping,
		XmlNodeNameSource,
		RelativeXPathSource,
		XPathSource,
		CurrentDate,
		IndexedField,
		Plugin,
		Static = StaticValue,
		CSV = CsvMapping,

	}
}
