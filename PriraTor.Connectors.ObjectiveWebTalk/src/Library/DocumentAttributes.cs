/*
 * Holds attribute keys for a document's current version number, version label, current version
 * file type and file size.
 */
namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
    internal static class DocumentAttributes
    {
        public const string CurrentVersionNumber = "idVersionCurrent";
        public const string VersionLabel = "textVersionLabel";
        public const string CurrentVersionFileType = "typeFileVersCurr";
        public const string FileSizeInBytes = "numBytesFile";
    }
}
