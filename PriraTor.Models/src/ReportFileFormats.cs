namespace PriraTor.Models
{
	public enum ReportFileFormats
	{
		/// <summary>
		/// Html is 0 and is the default for an unset field.
		/// </summary>
		Html,
		Csv,
		CsvNoTitles,
		// Names that the main application uses for these values.
		CSV_multiple_files = 3,
		HTML = Html,
		CSV = Csv,
	}
}
