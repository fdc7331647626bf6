/*
 * Stores the last browse action for a field as an integer in the PluginKfiField store and casts it
 * to and from FieldBrowseActions; the -1 default is cast without checking that it names a defined
 * member.
 */
using PriraTor.PluginUtils.Common;

namespace DocuSharePlugin.Settings {
	internal class KfiFieldSettings {
		private const SettingStores SETTINGS_STORE = SettingStores.PluginKfiField;
		private readonly PluginSettings _settings;

		internal KfiFieldSettings(PluginSettings settings) {
			_settings = settings;
		}

		internal FieldBrowseActions LastBrowseAction {
			get { return (FieldBrowseActions)_settings.GetIntegerSetting(SETTINGS_STORE, "LastBrowseAction", -1); }
			set { _settings.SetIntegerSetting(SETTINGS_STORE, "LastBrowseAction", (int)value); }
		}
	}
}
