using System.Linq;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// Provides various document processing utilities.
	/// </summary>
	public class DocumentTools
	{
		private readonly PluginSettings _pluginSettings;

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentTools"/> class.
		/// </summary>
		/// <param name="plugin_settings">The plugin_settings.</param>
		public DocumentTools(PluginSettings plugin_settings)
		{
			_pluginSettings = plugin_settings;
		}


		/// <summary>
		/// Appends the pages from the source file onto the target file.
		/// </summary>
		/// <param name="source_filename">Name of the source file.</param>
		/// <param name="target_filename">Name of the target file.</param>
		public bool AppendPages(string source_filename, string target_filename)
		{
			_pluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
			_pluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);

			return _pluginSettings.GetBooleanSetting(SettingStores.Tools, "AppendPages", false);
		}

		/// <summary>
		/// Prepends the pages from the source file onto the target file. 
		/// </summary>
		/// <param name="source_filename">Name of the source file.</param>
		/// <param name="target_filename">Name of the target file.</param>
		public bool PrependPages(string source_filename, string target_filename)
		{
			_pluginSettings.SetStringSetting(SettingStores.Tools, "SourceFile", source_filename);
			_pluginSettings.SetStringSetting(SettingStores.Tools, "TargetFile", target_filename);

			return _pluginSettings.GetBooleanSetting(SettingStores.Tools, "PrependPages", false);
		}
	}
}
