/*
 * Unit choices for formatting byte counts, with binary multipliers that are successive powers of
 * 1024.
 */
namespace PriraTor.Connectors.CsvCreator.Common
{
    public enum ByteFormats
    {
        Auto,
        Bytes,
        Kilobytes,
        Megabytes,
        Gigabytes,
        Terabytes
    }

    public static class ByteSizes
    {
        public const long Kilo = 1024;
        public const long Mega = 1048576;
        public const long Giga = 1073741824;
        /// <summary>
        /// 1024 to the fourth power, which is too large for int, so these constants are long.
        /// </summary>
        public const long Tera = 1099511627776;
    }
}
