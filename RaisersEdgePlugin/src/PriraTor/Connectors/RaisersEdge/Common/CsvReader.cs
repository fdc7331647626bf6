using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Common
{
    /// <summary>
    /// PriraTor.Plugins.Common's CSV reader, opened on behalf of the connector, which logs through its context.
    /// Written from its callers (the gift batch upload providers' bank lookup files).
    /// </summary>
    internal class CsvReader : PriraTor.Plugins.Common.CsvReader
    {
        public static CsvReader Open(string file_path, bool has_header_row, bool ignore_blank_lines, bool remove_quotes, ILogger logger)
        {
            logger.LogDebugMessage(LogLevel.Info, "Reading CSV file: {0}", file_path);
            CsvReader reader = new CsvReader();
            reader.HasHeaderRow = has_header_row;
            reader.IgnoreBlankLines = ignore_blank_lines;
            reader.RemoveQuotes = remove_quotes;
            reader.OpenFile(file_path);
            return reader;
        }
    }
}
