/*
 * Builds the repository's qualified names by putting the content model namespace in braces ahead
 * of each local name; the static fields are filled in once, when the class is first used.
 */
namespace Alfresco.Connectors.V34
{
    /// <summary>
    /// Qualified names of the content model that the repository web services take, in
    /// "{namespace}localname" form.
    /// </summary>
    public static class Constants_Class
    {
        public const string NAMESPACE_CONTENT_MODEL = "http://www.alfresco.org/model/content/1.0";

        public static readonly string PROP_NAME = createQNameString(NAMESPACE_CONTENT_MODEL, "name");
        public static readonly string PROP_TITLE = createQNameString(NAMESPACE_CONTENT_MODEL, "title");
        public static readonly string PROP_DESCRIPTION = createQNameString(NAMESPACE_CONTENT_MODEL, "description");
        public static readonly string PROP_CONTENT = createQNameString(NAMESPACE_CONTENT_MODEL, "content");
        /// <summary>
        /// Holds the same string as PROP_CONTENT.
        /// </summary>
        public static readonly string TYPE_CONTENT = createQNameString(NAMESPACE_CONTENT_MODEL, "content");
        public static readonly string ASSOC_CONTAINS = createQNameString(NAMESPACE_CONTENT_MODEL, "contains");

        public static string createQNameString(string namespace_uri, string name)
        {
            return "{" + namespace_uri + "}" + name;
        }
    }
}
