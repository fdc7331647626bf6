#region Using Directives
#endregion // Using Directives

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// This class wraps functions to perform various image tasks.
    /// </summary>
    internal static class DocumentTools
    {
        #region Methods (2)

        // Public Methods (2) 

        /// <summary>
        /// Appends the source file to the target file
        /// </summary>
        /// <param name="source_filename">The image file to append pages from</param>
        /// <param name="target_filename">The image file to append the pages to</param>
        /// <returns></returns>
        internal static bool AppendPages(string source_filename, string target_filename)
        {
            // The source and target paths must be stored before the flag is read, because the
            // request is passed to the host through these settings.
            PluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
            PluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
            // The result is whatever the host has set for the "AppendPages" setting, and false
            // when it is not set.
            return PluginSettings.GetBooleanSetting(SettingStores.Tools, "AppendPages", false);
        }

        /// <summary>
        /// Prepends the source file to the target file
        /// </summary>
        /// <param name="source_filename">The image file to prepend to the target file</param>
        /// <param name="target_filename">The image file to be prepended</param>
        /// <returns>Whether the operation was successful</returns>
        internal static bool PrependPages(string source_filename, string target_filename)
        {
            PluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
            PluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
            // As in AppendPages, the result is read from settings after the paths are stored, and
            // false when the setting is not set.
            return PluginSettings.GetBooleanSetting(SettingStores.Tools, "PrependPages", false);
        }

        #endregion Methods
    }
}
