namespace PriraTor.Models
{
	public enum ReportFileFormats
	{
		/// <summary>
		/// Html is 0 and is the default for an unset field.
		/// </summary>
		Html,
		Csv,
		CsvNoTitles
	}
}
