/*
 * Holds fixed lowercase string names in two internal classes, one for item types and one for
 * special folders, so the rest of the connector can share a single spelling of each.
 */
namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
    internal static class ItemTypes
    {
        public const string Documents = "documents";

        public const string FlexFolders = "flexfolders";

        public const string Folders = "folders";

        public const string Workspaces = "workspaces";
    }

    internal static class SpecialFolders
    {
        public const string CheckedOut = "checkedout";

        public const string Public = "public";

        public const string RecentEdit = "recentedits";
    }
}
