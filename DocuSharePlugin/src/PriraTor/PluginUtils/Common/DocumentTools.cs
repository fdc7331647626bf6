/*
 * Drives page operations through the Tools setting store: each method writes the source and target
 * file paths there, then reads back a boolean result key.
 */
namespace PriraTor.PluginUtils.Common {
	public class DocumentTools {
		private readonly PluginSettings _pluginSettings;

		public DocumentTools(PluginSettings plugin_settings) {
			_pluginSettings = plugin_settings;
		}

		public bool AppendPages(string source_filename, string target_filename) {
			_pluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
			_pluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
			// Both paths are written before the result key is read; false comes back when that key
			// holds false or the default applies.
			return _pluginSettings.GetBooleanSetting(SettingStores.Tools, "AppendPages", false);
		}

		public bool PrependPages(string source_filename, string target_filename) {
			_pluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
			_pluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);
			return _pluginSettings.GetBooleanSetting(SettingStores.Tools, "PrependPages", false);
		}
	}
}
