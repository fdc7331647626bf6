using System;
using System.IO;
using PriraTor.PluginUtils.Common;


namespace CsvCreatorPlugin
{
	static class CsvUtil
	{
		/// <summary>
		/// Every value is quoted and embedded quotes are doubled, so commas and quotes survive; for
		/// example a"b becomes "a""b". A null value writes as an empty quoted field.
		/// </summary>
		static string FormatValue(string value)
		{
			// Escape double-quotes by doubling them
			string string_value = value.NonNull().Replace("\"", "\"\"");

			// Enclose the value in double-quotes
			return "\"" + string_value + "\"";
		}

		/// <summary>
		/// A null or empty array writes nothing at all, not even a line break, because the loop
		/// never runs.
		/// </summary>
		internal static void WriteLine(StreamWriter stream_writer, string[] raw_values)
		{
			// Write each of the values to the stream with formatting
			for (int i = 0; i < raw_values.Length(); i++)
			{
				stream_writer.Write(FormatValue(raw_values[i]));
				
				// Write a comma after all but the last value
				if (i < raw_values.Length - 1)
				{
					stream_writer.Write(",");
				}
				else
				{
					// Write a line feed at the end of the record
					stream_writer.Write(Environment.NewLine);
				}
			}
		}
	}
}
