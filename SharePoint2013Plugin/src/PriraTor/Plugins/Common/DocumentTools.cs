using System.Linq;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Page operations are handed to the host through the Tools settings store: the file names are
    /// written first, then the host's answer is read back as a boolean.
    /// </summary>
    internal static class DocumentTools
    {
        /// <summary>
        /// Appends pages from the source document to the target.
        /// </summary>
        /// <param name="source_filename"></param>
        /// <param name="target_filename"></param>
        /// <returns></returns>
        internal static bool AppendPages(string source_filename, string target_filename)
        {
            // Both file names must be stored before the flag is read, since the flag read is what
            // requests the operation; the result is false when no value is stored.
            PluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
            PluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
            return PluginSettings.GetBooleanSetting(SettingStores.Tools, "AppendPages", false);
        }


        /// <summary>
        /// Prepends pages from the source document to the target.
        /// </summary>
        /// <param name="source_filename"></param>
        /// <param name="target_filename"></param>
        /// <returns></returns>
        internal static bool PrependPages(string source_filename, string target_filename)
        {
            // Same order as AppendPages; only the flag name differs, so the source pages go before
            // the target's pages.
            PluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
            PluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
            return PluginSettings.GetBooleanSetting(SettingStores.Tools, "PrependPages", false);
        }
    }
}
