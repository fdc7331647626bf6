/*
 * Turns a byte count into readable text with a unit suffix, using either the unit the caller names
 * or, with Auto, the largest unit the count strictly exceeds.
 */
namespace PriraTor.Connectors.CsvCreator.Common {
    public static class ByteFormatter {
        public static string FormatValue(
            long bytes,
            ByteFormats format_type = ByteFormats.Auto,
            string small_format_specification = "#,##0",
            string large_format_specification = "#,##0.0") {

            if (format_type == ByteFormats.Auto) {
                // The comparisons are strict, so a count exactly equal to a threshold drops to the
                // next smaller unit.
                if (bytes > ByteSizes.Tera)
                    format_type = ByteFormats.Terabytes;
                else if (bytes > ByteSizes.Giga)
                    format_type = ByteFormats.Gigabytes;
                else if (bytes > ByteSizes.Mega)
                    format_type = ByteFormats.Megabytes;
                else if (bytes > ByteSizes.Kilo)
                    format_type = ByteFormats.Kilobytes;
                else
                    format_type = ByteFormats.Bytes;
            }

            switch (format_type) {
                case ByteFormats.Kilobytes:
                    // This is long division, so the fraction is cut off before formatting and only
                    // whole kilobytes are shown with the small format.
                    return (bytes / ByteSizes.Kilo).ToString(small_format_specification) + " KB";
                case ByteFormats.Megabytes:
                    // Dividing by a double keeps the fraction. For example, 1,572,864 / 1048576.0
                    // = 1.5, which the default format prints as "1.5 MB".
                    return (bytes / 1048576.0).ToString(large_format_specification) + " MB";
                case ByteFormats.Gigabytes:
                    return (bytes / 1073741824.0).ToString(large_format_specification) + " GB";
                case ByteFormats.Terabytes:
                    return (bytes / 1099511627776.0).ToString(large_format_specification) + " TB";
                case ByteFormats.Bytes:
                default:
                    // Plain bytes, and any enum value not handled above, print the raw count with
                    // the small format.
                    return bytes.ToString(small_format_specification) + " bytes";
            }
        }
    }
}
