using PriraTor.IO;

namespace GalmeVik.Common
{
    /// <summary>
    /// All data folders sit directly under CommonDataFolder except CacheOutput, which sits under
    /// the Cache folder.
    /// </summary>
    static class AppFolderPaths
    {
        internal static string Backups(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Backups");
        internal static string Cache(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Cache");
        internal static string CacheOutput(AppContext context) => PathUtil.Combine(Cache(context), "Output");
        internal static string Debug(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Debug");
        internal static string Dictionaries(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Dictionaries");
        internal static string KfiTemplates(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Templates");
        internal static string Lookups(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Lookups");
        internal static string Pictures(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Pictures");
        internal static string Reports(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Reports");
        internal static string RouteFlow(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "RouteFlow");
        internal static string Routing(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Routing");
        internal static string Samples(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "Samples");
        internal static string Workflow(AppContext context) => PathUtil.Combine(context.CommonDataFolder, "WorkFlow");

        /// <summary>
        /// Index 0 gives the fixed name PriraTortmp.tif; any other index, including negatives,
        /// gives a name with a tilde prefix and the index, e.g. 3 gives ~PriraTortmp3.tif in the
        /// Cache folder.
        /// </summary>
        internal static string TempFilePath(AppContext context, int file_index = 0)
        {
            if (file_index == 0)
                return PathUtil.Combine(context.CommonDataFolder, "Cache", "PriraTortmp.tif");
            else
                return PathUtil.Combine(context.CommonDataFolder, "Cache", string.Format("~PriraTortmp{0}.tif", file_index));
        }

        /// <summary>
        /// Indexes passed to TempFilePath for the working files of a page merge and of a scan.
        /// </summary>
        internal static class TempFileTypes
        {
            internal const int MergeScannedPages_SourceFile = 101;
            internal const int MergeScannedPages_ResultFile = 102;
            // The current batch TIFF (PriraTortmp.tif) and the scan's partial update of it.
            internal const int CURRENTBATCHTIFFFILE = 0;
            internal const int TIFFFORPARTIALUPDATE = 1;
        }
    }
}
