/*
 * Shared constants: numeric document retention codes each paired with a display string, the path
 * separator characters and a fixed property set name.
 */
namespace PriraTor.Connectors.MelriDex.Library
{
    public static class Constants
    {
        public const int IX_DOCUMENT_RETENTION_NONE = 0;
        public const int IX_DOCUMENT_RETENTION_FOREVER = 1;
        public const int IX_DOCUMENT_RETENTION_SPECIFIED = 2;
        public const string IX_DOCUMENT_RETENTION_STRING_NONE = "No Retention";
        public const string IX_DOCUMENT_RETENTION_STRING_FOREVER = "Forever";
        public const string IX_DOCUMENT_RETENTION_STRING_SPECIFIED = "Until Specified Date";

        /// <summary>
        /// Both backslash and forward slash are listed as separators.
        /// </summary>
        public static readonly char[] PATH_SEPARATORS = new[] { '\\', '/' };

        public const string ZENSATEC_PDF_KEYWORDS_PROPERTY_SET_NAME = "ZENSATEC_KEYWORDS";
    }
}
