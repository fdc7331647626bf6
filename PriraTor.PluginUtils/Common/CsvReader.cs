namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// PriraTor.Plugins.Common's CSV reader, opened on behalf of a plug-in that logs through its own
	/// PluginLogger.
	/// </summary>
	public class CsvReader : PriraTor.Plugins.Common.CsvReader
	{
		public static CsvReader Open(string file_path, bool has_header_row, bool ignore_blank_lines, bool remove_quotes, PluginLogger logger)
		{
			logger.LogInfoNormal("Reading CSV file: {0}", file_path);
			CsvReader reader = new CsvReader();
			reader.HasHeaderRow = has_header_row;
			reader.IgnoreBlankLines = ignore_blank_lines;
			reader.RemoveQuotes = remove_quotes;
			reader.OpenFile(file_path);
			return reader;
		}
	}
}
