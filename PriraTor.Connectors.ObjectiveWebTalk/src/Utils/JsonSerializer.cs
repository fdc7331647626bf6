using System.Web.Script.Serialization;

namespace PriraTor.Connectors.ObjectiveWebTalk
{
    /// <summary>
    /// JSON text for settings that hold objects (BulkImportDocuments' search variables), through
    /// the framework's JavaScriptSerializer.
    /// </summary>
    internal static class JsonSerializer
    {
        public static string Serialize(object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }

        /// <summary>
        /// Empty text gives the default value (null), which callers pass through NonNull.
        /// </summary>
        public static T Deserialize<T>(string json)
        {
            return string.IsNullOrWhiteSpace(json) ? default(T) : new JavaScriptSerializer().Deserialize<T>(json);
        }
    }
}
