/*
 * Upload field value sources: nine members at 0 to 8, ten fixed at 9 to 18, then aliases of the
 * first nine.
 */
namespace PriraTor.Models
{
	public enum UploadFieldSources
	{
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
		// Names that the main application uses for these values.
		XmlAttribute = 9,
		XmlPathAndName = 10,
		XmlDescendantAttribute = 11,
		XmlSelfAttribute = 12,
		/// <summary>
		/// UFSStaticBlank is its own value 13, apart from UFSStaticValue, which aliases
		/// StaticValue's 1.
		/// </summary>
		UFSStaticBlank = 13,
		Batch = 14,
		InputMapping = 15,
		AttchmentsXmlTag = 16,
		DocumentXmlTag = 17,
		RecordXmlTag = 18,
		Ignore = Default,
		None = Default,
		UFSNone = Default,
		CsvIndexFile = CsvMapping,
		CsvFile = CsvMapping,
		CsvColumn = CsvMapping,
		ColumnData = CsvMapping,
		UFSCsvValue = CsvMapping,
		XmlNode = XmlNodeNameSource,
		/// <summary>
		/// XmlPath and XmlAbsolutePath both give XPathSource's 5, while XmlRelativePath below gives
		/// 4 and XmlNode 3.
		/// </summary>
		XmlPath = XPathSource,
		XmlAbsolutePath = XPathSource,
		UFSXmlValue = XPathSource,
		XmlRelativePath = RelativeXPathSource,
		UFSStaticValue = StaticValue,
		CurrentDateTime = CurrentDate,
		IndexFile = IndexedField,
		UFSComponentValue = Plugin,
	}
}
