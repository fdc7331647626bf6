/*
 * Defines string names for six value types: string, text, integer, double, boolean and date-time.
 */
namespace AlfrescoPlugin.Alfresco
{
    public static class Constants
    {
        #region Types

        public const string TYPE_STRING = "String";
        public const string TYPE_TEXT = "Text";
        /// <summary>
        /// The stored name is "Int", not "Integer".
        /// </summary>
        public const string TYPE_INTEGER = "Int";
        public const string TYPE_DOUBLE = "Double";
        public const string TYPE_BOOLEAN = "Boolean";
        public const string TYPE_DATE_TIME = "DateTime";

        #endregion
    }
}
