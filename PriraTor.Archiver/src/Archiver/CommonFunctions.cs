/*
 * Holds static helpers used across the archiver. Date strings are parsed leniently by trying the
 * current culture, then Australian English, then the invariant culture, and the first culture that
 * accepts the string wins. Logging goes through a logger that may be null, which is skipped
 * silently. Null values become empty strings for display. Byte counts are scaled to bytes, KB, MB
 * or GB using powers of 1024 and formatted with caller-supplied number formats.
 */
using System;
using CydaRix;
using System.Globalization;

namespace PriraTor.Archiver {
    static class CommonFunctions {

        /// <summary>
        /// Thorough check that value_to_test is a valid date.
        /// </summary>
        /// <param name="value_to_test">String to test for DateTime validity.</param>
        /// <returns>true if value is a valid date, otherwise false.</returns>
        internal static bool isDateTime(string value_to_test) {
            DateTime datetime_out;
            // NoCurrentDateDefault gives a time-only string the minimum date instead of today's
            // date. Because the current culture is tried first, an ambiguous day/month string
            // takes that culture's order before en-AU's day-first order.
            if (DateTime.TryParse(value_to_test, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out datetime_out)) {
                return true;
            } else if (DateTime.TryParse(value_to_test, CultureInfo.CreateSpecificCulture("en-AU"), DateTimeStyles.NoCurrentDateDefault, out datetime_out)) {
                return true;
            } else if (DateTime.TryParse(value_to_test, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out datetime_out)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Parses a string into a datetime object.
        /// </summary>
        /// <param name="value_to_test">String to parse.</param>
        /// <param name="datetime_out">Output DateTime object</param>
        /// <returns>True if the string was parsed into a valid datetime object.</returns>
        internal static bool ParseDateTime(string value_to_test, out DateTime datetime_out) {
            // This uses the same culture chain as isDateTime. If every attempt fails, TryParse
            // leaves datetime_out at DateTime.MinValue and the method returns false.
            if (DateTime.TryParse(value_to_test, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out datetime_out)) {
                return true;
            } else if (DateTime.TryParse(value_to_test, CultureInfo.CreateSpecificCulture("en-AU"), DateTimeStyles.NoCurrentDateDefault, out datetime_out)) {
                return true;
            } else if (DateTime.TryParse(value_to_test, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out datetime_out)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Do not use within try/catch for NullReferenceException, as this function prevents this exception ever being thrown.
        /// </summary>
        /// <param name="log_message"></param>
        /// <param name="message_severity"></param>
        internal static void DebugMessage(ILogger debug_log, string log_message, MessageSeverity message_severity) {
            // A null logger makes this call do nothing, so callers need no null check.
            if (debug_log != null) {
                debug_log.LogMessage(log_message, message_severity, DateTime.Now);
            }
        }

        internal static string NonNullString(object value) {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// String arguments bind to this overload and come back as the same instance. Any other
        /// type goes through ToString.
        /// </summary>
        internal static string NonNullString(string value) {
            return value == null ? "" : value;
        }

        internal static string FormatByteValue(decimal bytes) {
            // The defaults give whole numbers for bytes and KB and one decimal place for MB and
            // GB.
            return FormatByteValue(bytes, ByteFormats.FormatAuto, "#,##0", "#,##0.0");
        }

        internal static string FormatByteValue(decimal bytes, ByteFormats format_type, string small_format_specification, string large_format_specification) {
            // A decimal can store values from ±1.0 × 10^-28 to ±7.9 × 10^28 with 28-29 significant digits
            if (ByteFormats.FormatAuto == format_type) {
                // The comparisons are strict, so exactly 1024 stays in bytes. For example, 1600 is
                // above 1024 but not above 1048576, so it becomes KB, and 1.5625 formatted with
                // "#,##0" prints "2 KB".
                if (bytes > 1024 * 1024 * (decimal)1024) {
                    format_type = ByteFormats.FormatGigabytes;
                } else if (bytes > 1024 * (decimal)1024) {
                    format_type = ByteFormats.FormatMegabytes;
                } else if (bytes > 1024) {
                    format_type = ByteFormats.FormatKilobytes;
                } else {
                    format_type = ByteFormats.FormatBytes;
                }
            }
            switch (format_type) {
                case ByteFormats.FormatKilobytes: {
                    // KB uses the small format, while MB and GB use the large one. For example,
                    // 5242880 bytes is 5 MB and prints "5.0 MB" with "#,##0.0".
                    decimal kb = bytes / (decimal)1024;
                    return String.Format("{0} {1}", kb.ToString(small_format_specification), "KB");
                }
                case ByteFormats.FormatMegabytes: {
                    decimal mb = bytes / (decimal)(1024 * (decimal)1024);
                    return String.Format("{0} {1}", mb.ToString(large_format_specification), "MB");
                }
                case ByteFormats.FormatGigabytes: {
                    decimal gb = bytes / (decimal)(1024 * (decimal)1024 * (decimal)1024);
                    return String.Format("{0} {1}", gb.ToString(large_format_specification), "GB");
                }
                default: {
                    // This branch handles the bytes case and also any format value not listed
                    // above.
                    return String.Format("{0} {1}", bytes.ToString(small_format_specification), "bytes");
                }
            }
        }

    }
}
