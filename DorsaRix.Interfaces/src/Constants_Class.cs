/*
 * Shared constants: retention codes 0 to 2, each paired by name with a display string, plus one
 * fixed property-set name.
 */
namespace DorsaRix.Interfaces
{
    public static class Constants_Class
    {
        /// <summary>
        /// The NONE, FOREVER and SPECIFIED codes match the _STRING_ constants with the same suffix.
        /// </summary>
        public const int IX_DOCUMENT_RETENTION_NONE = 0;
        public const int IX_DOCUMENT_RETENTION_FOREVER = 1;
        public const int IX_DOCUMENT_RETENTION_SPECIFIED = 2;
        public const string IX_DOCUMENT_RETENTION_STRING_NONE = "No Retention";
        public const string IX_DOCUMENT_RETENTION_STRING_FOREVER = "Forever";
        public const string IX_DOCUMENT_RETENTION_STRING_SPECIFIED = "Until Specified Date";
        public const string ZENSATEC_PDF_KEYWORDS_PROPERTY_SET_NAME = "ZENSATEC_KEYWORDS";
    }
}
