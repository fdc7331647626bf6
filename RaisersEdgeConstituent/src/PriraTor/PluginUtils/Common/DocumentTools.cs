namespace PriraTor.PluginUtils.Common
{
    /// <summary>
    /// Provides document manipulation services to plugins
    /// </summary>
    public class DocumentTools
    {
        #region Variables
        readonly PluginSettings _pluginSettings = null;
        #endregion

        #region Properties
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a DocumentTools object
        /// </summary>
        /// <param name="plugin_settings">PluginSettings object of the settings of this plugin</param>
        public DocumentTools(PluginSettings plugin_settings)
        {
            _pluginSettings = plugin_settings;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Appends all the pages in the target document to the end of the source document.
        /// </summary>
        /// <param name="source_filename">Source file to append pages to</param>
        /// <param name="target_filename">Target file containing pages to append</param>
        /// <returns>True if successfull, otherwise false</returns>
        public bool AppendPages(string source_filename, string target_filename)
        {
            // Both file names are stored in the Tools settings store before the result setting is
            // read.
            _pluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
            _pluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
            // The return value is exactly the AppendPages setting read after the writes. If that
            // setting is absent, the result is false.
            return _pluginSettings.GetBooleanSetting(SettingStores.Tools, "AppendPages", false);
        }

        /// <summary>
        /// Prepends all the pages in the target document to the beginning of the source document.
        /// </summary>
        /// <param name="source_filename">Source file to prepend pages to</param>
        /// <param name="target_filename">Target file containing pages to prepend</param>
        /// <returns>True if successfull, otherwise false</returns>
        public bool PrependPages(string source_filename, string target_filename)
        {
            _pluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
            _pluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
            // Same pattern as AppendPages, but it reads the PrependPages setting.
            return _pluginSettings.GetBooleanSetting(SettingStores.Tools, "PrependPages", false);
        }
        #endregion
    }
}
