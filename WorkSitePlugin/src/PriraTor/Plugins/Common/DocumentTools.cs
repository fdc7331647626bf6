using System;

namespace PriraTor.Plugins.Common
{
	/// <summary>
	/// Document Tools
	/// </summary>
	static class DocumentTools
	{
		/// <summary>
		/// The request is only written to the Tools settings store as source and target file names;
		/// the result is whatever the "AppendPages" flag holds there, false when unset, so this
		/// call does no page work itself.
		/// </summary>
		internal static Boolean AppendPages(String source_filename, String target_filename)
		{
			PluginSettings.SetStringSetting (SettingStores.Tools, "SourceFile", source_filename);
			PluginSettings.SetStringSetting (SettingStores.Tools, "TargetFile", target_filename);
			return PluginSettings.GetBooleanSetting (SettingStores.Tools, "AppendPages", false);
		}

		/// <summary>
		/// Prepends the pages.
		/// </summary>
		/// <returns><c>true</c>, if pages was prepended, <c>false</c> otherwise.</returns>
		/// <param name="source_filename">Source filename.</param>
		/// <param name="target_filename">Target filename.</param>
		internal static Boolean PrependPages(String source_filename, String target_filename)
		{
			// Same hand-off as AppendPages, but the answer is read from the "PrependPages" flag.
			PluginSettings.SetStringSetting (SettingStores.Tools, "SourceFile", source_filename);
			PluginSettings.SetStringSetting (SettingStores.Tools, "TargetFile", target_filename);
			return PluginSettings.GetBooleanSetting (SettingStores.Tools, "PrependPages", false);
		}
	}
}
