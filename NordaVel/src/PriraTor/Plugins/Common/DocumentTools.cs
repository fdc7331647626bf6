/*
 * Helpers that record a source and target file name in the Tools setting store and report the
 * outcome by reading a boolean flag from that store.
 */
namespace PriraTor.Plugins.Common
{
    static class DocumentTools
    {
        internal static bool AppendPages(string source_filename, string target_filename)
        {
            // Dummy routine
            PluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
            PluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
            // Returns false unless the AppendPages setting was stored as true.
            return PluginSettings.GetBooleanSetting(SettingStores.Tools, "AppendPages", false);
        }

        internal static bool PrependPages(string source_filename, string target_filename)
        {
            // Dummy routine
            PluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
            // These are the same keys AppendPages writes, so each call overwrites the names the
            // other stored.
            PluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
            return PluginSettings.GetBooleanSetting(SettingStores.Tools, "PrependPages", false);
        }
    }
}
