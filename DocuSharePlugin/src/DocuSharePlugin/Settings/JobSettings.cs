/*
 * Exposes per-job options as typed properties over a shared PluginSettings object, all in the
 * PluginJob store. Each metadata value (collection, title, summary, description, keywords, author
 * and three custom values) comes as a pair: a Reuse boolean that defaults to false and a string
 * that defaults to empty. Every getter and setter calls PluginSettings directly, so this class
 * holds no state of its own and reads whatever the store holds at that moment.
 */
using PriraTor.PluginUtils.Common;

namespace DocuSharePlugin.Settings {
	internal class JobSettings {
		/// <summary>
		/// Every key below is written to and read from this one store, so a key name here only
		/// needs to be unique within the job settings.
		/// </summary>
		private const SettingStores SETTINGS_STORE = SettingStores.PluginJob;
		private readonly PluginSettings _settings;

		/// <summary>
		/// Keeps the given PluginSettings reference for every read and write; a null argument is
		/// not rejected here and only fails on the first property access.
		/// </summary>
		internal JobSettings(PluginSettings settings) {
			_settings = settings;
		}

		/// <summary>
		/// The key strings match the property names; changing one means a value already saved under
		/// the old key is no longer read and the default is used instead.
		/// </summary>
		internal bool ReuseDocushareCollection {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareCollection", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareCollection", value); }
		}

		internal string DocushareCollection {
			// The third argument is the default handed to GetStringSetting, an empty string for
			// every value property in this class.
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareCollection", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareCollection", value); }
		}
		
		internal bool ReuseDocushareTitle {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareTitle", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareTitle", value); }
		}

		internal string DocushareTitle {
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareTitle", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareTitle", value); }
		}
		
		internal bool ReuseDocushareSummary {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareSummary", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareSummary", value); }
		}
		internal string DocushareSummary {
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareSummary", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareSummary", value); }
		}
		
		internal bool ReuseDocushareDescription {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareDescription", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareDescription", value); }
		}

		internal string DocushareDescription {
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareDescription", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareDescription", value); }
		}
		
		internal bool ReuseDocushareKeywords {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareKeywords", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareKeywords", value); }
		}

		internal string DocushareKeywords {
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareKeywords", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareKeywords", value); }
		}
		
		internal bool ReuseDocushareAuthor {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareAuthor", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareAuthor", value); }
		}

		internal string DocushareAuthor {
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareAuthor", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareAuthor", value); }
		}
		
		/// <summary>
		/// The custom fields use two key patterns: the flag is stored under
		/// ReuseDocushareCustomFieldN while its value is stored under DocushareCustomValueN, so the
		/// two names in a pair do not share a suffix.
		/// </summary>
		internal bool ReuseDocushareCustomField1 {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareCustomField1", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareCustomField1", value); }
		}
		
		internal string DocushareCustomValue1 {
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareCustomValue1", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareCustomValue1", value); }
		}
		
		internal bool ReuseDocushareCustomField2 {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareCustomField2", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareCustomField2", value); }
		}
		
		internal string DocushareCustomValue2 {
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareCustomValue2", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareCustomValue2", value); }
		}
		
		internal bool ReuseDocushareCustomField3 {
			get { return _settings.GetBooleanSetting(SETTINGS_STORE, "ReuseDocushareCustomField3", false); }
			set { _settings.SetBooleanSetting(SETTINGS_STORE, "ReuseDocushareCustomField3", value); }
		}
		
		internal string DocushareCustomValue3 {
			get { return _settings.GetStringSetting(SETTINGS_STORE, "DocushareCustomValue3", ""); }
			set { _settings.SetStringSetting(SETTINGS_STORE, "DocushareCustomValue3", value); }
		}
	}
}
