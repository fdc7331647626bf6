namespace PriraTor.Models
{
	public enum IndexFileTypes
	{
		/// <summary>
		/// CsvIndexType is 0 and is the default for an unset field.
		/// </summary>
		CsvIndexType,
		XmlIndexType
	}
}
