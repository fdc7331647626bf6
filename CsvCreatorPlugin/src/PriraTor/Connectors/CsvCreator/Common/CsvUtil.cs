/*
 * Writes CSV rows to a StreamWriter. Every field is wrapped in double quotes, any quotes inside it
 * are doubled, fields are separated by commas, and each row ends with Environment.NewLine.
 */
namespace PriraTor.Connectors.CsvCreator.Common {
    using Sdk.Common;
    using System;
    using System.IO;

    internal static class CsvUtil {
        private static string FormatValue(string value) {
            var formatted_value = value.NonNull().Replace("\"", "\"\"");
            return $"\"{formatted_value}\"";
        }

        internal static void WriteLine(StreamWriter stream_writer, string[] raw_values) {
            // An empty array writes nothing, not even a line break.
            for (var i = 0; i < raw_values.Length; i++) {
                stream_writer.Write(FormatValue(raw_values[i]));

                if (i < raw_values.Length - 1)
                    stream_writer.Write(",");
                else
                    stream_writer.Write(Environment.NewLine);
            }
        }
    }
}
