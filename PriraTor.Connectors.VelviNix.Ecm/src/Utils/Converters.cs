/*
 * Turns size strings such as "1,536 KB" into byte counts, and from these picks an upload chunk
 * size that falls back to half a megabyte.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Utils
{
    public static class Converters
    {
        private const int KILO_BYTE = 1024;
        private const int MEGA_BYTE = 1048576;
        private const int GIGA_BYTE = 1073741824;

        public static bool TryParseFormattedByteValue(string input_value, out decimal bytes)
        {
            try
            {
                // The pattern needs digits, commas or dots, then an optional single space and a
                // letter suffix. A null input throws inside the try and ends as false.
                var match = Regex.Match(input_value, "^(?<size>[0-9,\\.]+) ?(?<suffix>[A-Za-z]+)$");
                if (match.Success)
                {
                    // remove thousands separators if any
                    var value = match.Groups["size"].Value.Replace(",", "");
                    // The suffix must match exactly: "GB", "MB", "KB" or "bytes". Any other
                    // suffix, such as "kb" or "B", falls through to failure.
                    var suffix = match.Groups["suffix"].Value;
                    // Example: "1,536 KB" becomes "1536", and 1536 × 1024 = 1572864. A value with
                    // two dots fails to parse here.
                    if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal size))
                    {
                        switch (suffix)
                        {
                            case "GB":
                                bytes = size * GIGA_BYTE;
                                return true;
                            case "MB":
                                bytes = size * MEGA_BYTE;
                                return true;
                            case "KB":
                                bytes = size * KILO_BYTE;
                                return true;
                            case "bytes":
                                bytes = size;
                                return true;
                        }
                    }
                }
            }
            catch
            {
                // do nothing
            }

            // A result of -1 marks failure.
            bytes = -1;
            return false;
        }

        /// <summary>
        /// Example: "2 GB" gives 2147483648, which is above int.MaxValue, so the 524288-byte
        /// default is used instead.
        /// </summary>
        public static int GetUploadChunkSizeFromParameters(string formatted_byte_value)
        {
            // attempt to determine the byte length
            if (!(TryParseFormattedByteValue(formatted_byte_value, out decimal bytes) &&
                  bytes <= int.MaxValue))
            {
                    // default chunk size at 0.5MB
                    bytes = 0.5M * MEGA_BYTE;
            }

            // Any fraction is dropped, so "0.001 KB" (1.024 bytes) gives 1. The pattern admits no
            // minus sign, so the result is never negative, but "0 KB" yields 0.
            return Convert.ToInt32(Math.Truncate(bytes));
        }
    }
}
