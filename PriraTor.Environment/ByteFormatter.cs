/*
 * Formats a byte count as text in bytes, KB, MB, GB or TB using powers of 1024, either in a unit
 * the caller chooses or in one chosen from the value. Plain bytes and KB use the small format and
 * show whole numbers; MB and above use the large format and show a fraction.
 */
namespace PriraTor.Environment
{
    /// <summary>
    /// Auto comes first, so it is the default value (0) of any unset ByteFormats field.
    /// </summary>
    public enum ByteFormats
    {
        Auto,
        Bytes,
        KiloBytes,
        MegaBytes,
        GigaBytes,
        TeraBytes
    }

    /// <summary>
    /// Converts a byte count to text using 1024-based units; Auto picks the largest unit the value strictly exceeds.
    /// </summary>
    public static class ByteFormatter
    {
        /// <summary>
        /// The format strings go to ToString, so the group and decimal separators follow the
        /// current culture.
        /// </summary>
        public static string FormatValue(long bytes, ByteFormats format_type = ByteFormats.Auto,
            string small_format_specification = "#,##0", string large_format_specification = "#,##0.0")
        {
            if (format_type == ByteFormats.Auto)
            {
                // The comparisons are strict, so exactly 1024 bytes gives "1,024 bytes" and 1025
                // gives KB. Zero and negative counts fall through to Bytes.
                if (bytes > 1099511627776L)
                    format_type = ByteFormats.TeraBytes;
                else if (bytes > 1073741824L)
                    format_type = ByteFormats.GigaBytes;
                else if (bytes > 1048576L)
                    format_type = ByteFormats.MegaBytes;
                else if (bytes > 1024L)
                    format_type = ByteFormats.KiloBytes;
                else
                    format_type = ByteFormats.Bytes;
            }

            switch (format_type)
            {
                case ByteFormats.KiloBytes:
                    // Integer division truncates, so 2047 bytes shows as "1 KB".
                    return (bytes / 1024L).ToString(small_format_specification) + " KB";
                case ByteFormats.MegaBytes:
                    // Division by a double keeps the fraction: 1,572,864 bytes becomes 1.5 and
                    // shows as "1.5 MB".
                    return (bytes / 1048576.0).ToString(large_format_specification) + " MB";
                case ByteFormats.GigaBytes:
                    return (bytes / 1073741824.0).ToString(large_format_specification) + " GB";
                case ByteFormats.TeraBytes:
                    return (bytes / 1099511627776.0).ToString(large_format_specification) + " TB";
                // Bytes arrives here, whether the caller named it or Auto chose it.
                default:
                    return bytes.ToString(small_format_specification) + " bytes";
            }
        }
    }
}
