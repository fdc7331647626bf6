using System.Configuration;
using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Library;

namespace PriraTor.Connectors.DocuShare.Common {
	using Client = PriraTor.Connectors.Sdk.Client;
	/// <summary>
	/// Typed wrapper over the action's settings store, keyed by the constant names below. The keys
	/// used here must match those registered in SettingDefinitions, or the indexer lookups fail for
	/// an unregistered name.
	/// </summary>
	public class OutputFormSettings {

	// Setting Names
		/// <summary>
		/// Check Box - Reuse Docushare Collection
		/// </summary>
		internal const string REUSE_DOCUSHARE_COLLECTION = "ReuseDocushareCollection";
		/// <summary>
		/// Field - Docushare Collection
		/// </summary>
		internal const string DOCUSHARE_COLLECTION = "DocushareCollection";
		/// <summary>
		/// Check Box - Reuse Docushare Title
		/// </summary>
		internal const string REUSE_DOCUSHARE_TITLE = "ReuseDocushareTitle";
		/// <summary>
		/// Field - Docushare Title
		/// </summary>
		internal const string DOCUSHARE_TITLE = "DocushareTitle";
		/// <summary>
		/// Check Box - Reuse Docushare Summary
		/// </summary>
		internal const string REUSE_DOCUSHARE_SUMMARY = "ReuseDocushareSummary";
		/// <summary>
		/// Field - Docushare Summary
		/// </summary>
		internal const string DOCUSHARE_SUMMARY = "DocushareSummary";
		/// <summary>
		/// Check Box - Reuse Docushare Description
		/// </summary>
		internal const string REUSE_DOCUSHARE_DESCRIPTION = "ReuseDocushareDescription";
		/// <summary>
		/// Field - Docushare Description
		/// </summary>
		internal const string DOCUSHARE_DESCRIPTION = "DocushareDescription";
		/// <summary>
		/// Check Box - Reuse Docushare Keywords
		/// </summary>
		internal const string REUSE_DOCUSHARE_KEYWORDS = "ReuseDocushareKeywords";
		/// <summary>
		/// Field - Docushare Keywords
		/// </summary>
		internal const string DOCUSHARE_KEYWORDS = "DocushareKeywords";
		/// <summary>
		/// Check Box - Reuse Docushare Author
		/// </summary>
		internal const string REUSE_DOCUSHARE_AUTHOR = "ReuseDocushareAuthor";
		/// <summary>
		/// Field - Docushare Author
		/// </summary>
		internal const string DOCUSHARE_AUTHOR = "DocushareAuthor";
		/// <summary>
		/// Check Box - Reuse Docushare Custom Field 1
		/// </summary>
		internal const string REUSE_DOCUSHARE_CUSTOM_FIELD1 = "ReuseDocushareCustomField1";
		/// <summary>
		/// Field - Docushare Custom Value 1
		/// </summary>
		internal const string DOCUSHARE_CUSTOM_VALUE1 = "DocushareCustomValue1";
		/// <summary>
		/// Check Box - Reuse Docushare Custom Field 2
		/// </summary>
		internal const string REUSE_DOCUSHARE_CUSTOM_FIELD2 = "ReuseDocushareCustomField2";
		/// <summary>
		/// Field - Docushare Custom Value 2
		/// </summary>
		internal const string DOCUSHARE_CUSTOM_VALUE2 = "DocushareCustomValue2";
		/// <summary>
		/// Check Box - Reuse Docushare Custom Field 3
		/// </summary>
		internal const string REUSE_DOCUSHARE_CUSTOM_FIELD3 = "ReuseDocushareCustomField3";
		/// <summary>
		/// Field - Docushare Custom Value 3
		/// </summary>
		internal const string DOCUSHARE_CUSTOM_VALUE3 = "DocushareCustomValue3";
	#region Public Properties

	// Internal Settings
		/// <summary>
		/// Check Box - Reuse Docushare Collection
		/// </summary>
		internal bool ReuseDocushareCollection {
			// Each Reuse flag pairs with the text setting of the same subject; the flag records
			// whether the stored value should be reused on the next run.
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_COLLECTION); }
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_COLLECTION, value); }
		}
		/// <summary>
		/// Field - Docushare Collection
		/// </summary>
		internal string DocushareCollection {
			// Reads back as null when nothing has been stored, because GetStringSettingValue is
			// called without a default.
			get { return GetStringSettingValue(DOCUSHARE_COLLECTION); }
			set { SetStringSettingValue(DOCUSHARE_COLLECTION, value); }
		}
		/// <summary>
		/// Check Box - Reuse Docushare Title
		/// </summary>
		internal bool ReuseDocushareTitle {
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_TITLE); }
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_TITLE, value); }
		}
		/// <summary>
		/// Field - Docushare Title
		/// </summary>
		internal string DocushareTitle {
			get { return GetStringSettingValue(DOCUSHARE_TITLE); }
			set { SetStringSettingValue(DOCUSHARE_TITLE, value); }
		}
		/// <summary>
		/// Check Box - Reuse Docushare Summary
		/// </summary>
		internal bool ReuseDocushareSummary {
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_SUMMARY); }
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_SUMMARY, value); }
		}
		/// <summary>
		/// Field - Docushare Summary
		/// </summary>
		internal string DocushareSummary {
			get { return GetStringSettingValue(DOCUSHARE_SUMMARY); }
			set { SetStringSettingValue(DOCUSHARE_SUMMARY, value); }
		}
		/// <summary>
		/// Check Box - Reuse Docushare Description
		/// </summary>
		internal bool ReuseDocushareDescription {
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_DESCRIPTION); }
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_DESCRIPTION, value); }
		}
		/// <summary>
		/// Field - Docushare Description
		/// </summary>
		internal string DocushareDescription {
			get { return GetStringSettingValue(DOCUSHARE_DESCRIPTION); }
			set { SetStringSettingValue(DOCUSHARE_DESCRIPTION, value); }
		}
		/// <summary>
		/// Check Box - Reuse Docushare Keywords
		/// </summary>
		internal bool ReuseDocushareKeywords {
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_KEYWORDS); }
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_KEYWORDS, value); }
		}
		/// <summary>
		/// Field - Docushare Keywords
		/// </summary>
		internal string DocushareKeywords {
			get { return GetStringSettingValue(DOCUSHARE_KEYWORDS); }
			set { SetStringSettingValue(DOCUSHARE_KEYWORDS, value); }
		}
		/// <summary>
		/// Check Box - Reuse Docushare Author
		/// </summary>
		internal bool ReuseDocushareAuthor {
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_AUTHOR); }
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_AUTHOR, value); }
		}
		/// <summary>
		/// Field - Docushare Author
		/// </summary>
		internal string DocushareAuthor {
			get { return GetStringSettingValue(DOCUSHARE_AUTHOR); }
			set { SetStringSettingValue(DOCUSHARE_AUTHOR, value); }
		}
		/// <summary>
		/// Check Box - Reuse Docushare Custom Field 1
		/// </summary>
		internal bool ReuseDocushareCustomField1 {
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_CUSTOM_FIELD1);	}
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_CUSTOM_FIELD1, value); }
		}
		/// <summary>
		/// Field - Docushare Custom Value 1
		/// </summary>
		internal string DocushareCustomValue1 {
			get { return GetStringSettingValue(DOCUSHARE_CUSTOM_VALUE1); }
			set { SetStringSettingValue(DOCUSHARE_CUSTOM_VALUE1, value); }
		}
		/// <summary>
		/// Check Box - Reuse Docushare Custom Field 2
		/// </summary>
		internal bool ReuseDocushareCustomField2 {
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_CUSTOM_FIELD2); }
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_CUSTOM_FIELD2, value); }
		}
		/// <summary>
		/// Field - Docushare Custom Value 2
		/// </summary>
		internal string DocushareCustomValue2 {
			get { return GetStringSettingValue(DOCUSHARE_CUSTOM_VALUE2); }
			set { SetStringSettingValue(DOCUSHARE_CUSTOM_VALUE2, value); }
		}
		/// <summary>
		/// Check Box - Reuse Docushare Custom Field 3
		/// </summary>
		internal bool ReuseDocushareCustomField3 {
			get { return GetBooleanSettingValue(REUSE_DOCUSHARE_CUSTOM_FIELD3); }
			set { SetBooleanSettingValue(REUSE_DOCUSHARE_CUSTOM_FIELD3, value); }
		}
		/// <summary>
		/// Field - Docushare Custom Value 3
		/// </summary>
		internal string DocushareCustomValue3 {
			get { return GetStringSettingValue(DOCUSHARE_CUSTOM_VALUE3); }
			set { SetStringSettingValue(DOCUSHARE_CUSTOM_VALUE3, value); }
		}

	// Public Settings
		public Client.ISettings ActionSettings { get; }
	#endregion

	#region Constructors
		/// <summary>
		/// No settings are copied here; every property reads and writes the supplied settings
		/// object directly, so changes are visible to its owner at once.
		/// </summary>
		public OutputFormSettings(Client.ISettings action_settings) {
			ActionSettings = action_settings;
		}
	#endregion

	#region SDK Methods
		private string GetStringSettingValue(string setting_name, string default_value = null) {
			// Assumes the setting was registered by SettingDefinitions; an unknown name is not
			// guarded against here.
			string value = ActionSettings[setting_name].Value;

			// If empty or null, use the default value provided
			if(string.IsNullOrEmpty(value)) { value = default_value; }
			return value;
		}

		/// <summary>
		/// Writes are passed through unchanged, so storing an empty string later reads as the
		/// default.
		/// </summary>
		private void SetStringSettingValue(string setting_name, string setting_value)															=> ActionSettings[setting_name].Value = setting_value;
		/// <summary>
		/// Check boxes store their state in Checked, not Value, so these go through separate
		/// accessors.
		/// </summary>
		private bool GetBooleanSettingValue(string setting_name)																								=> ActionSettings[setting_name].Checked;
		private void SetBooleanSettingValue(string setting_name, bool setting_value)																				=> ActionSettings[setting_name].Checked = setting_value;
	#endregion

	#region Static Methods
		/// <summary>
		/// Create the setting definitions for the output form
		/// </summary>
		/// <param name="context"></param>
		/// <param name="output_settings"></param>
		/// <returns></returns>
		public static bool SettingDefinitions(Client.IContext context, Client.ISettings output_settings) {

			// State - Check Box - Reuse Docushare Collection
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_COLLECTION, "", "", "true", "false", false);
			// State - Field - Docushare Collection
			output_settings.AddTextSetting(DOCUSHARE_COLLECTION);

			// State - Check Box - Reuse Docushare Title
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_TITLE, "", "", "true", "false", false);
			// State - Text Field - Docushare Title
			output_settings.AddTextSetting(DOCUSHARE_TITLE);

			// State - Check Box - Reuse Docushare Summary
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_SUMMARY, "", "", "true", "false", false);
			// State - Text Field - Docushare Summary
			output_settings.AddTextSetting(DOCUSHARE_SUMMARY);

			// State - Check Box - Reuse Docushare Description
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_DESCRIPTION, "", "", "true", "false", false);
			// State - Text Field - Docushare Description
			output_settings.AddTextSetting(DOCUSHARE_DESCRIPTION);

			// State - Check Box - Reuse Docushare Keywords
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_KEYWORDS, "", "", "true", "false", false);
			// State - Text Field - Docushare Keywords
			output_settings.AddTextSetting(DOCUSHARE_KEYWORDS);

			// State - Check Box - Reuse Docushare Author
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_AUTHOR, "", "", "true", "false", false);
			// State - Text Field - Docushare Author
			output_settings.AddTextSetting(DOCUSHARE_AUTHOR);

			// State - Check Box - Reuse Docushare Custom Field 1
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_CUSTOM_FIELD1, "", "", "true", "false", false);
			// State - Text Field - Docushare Custom Value 1
			output_settings.AddTextSetting(DOCUSHARE_CUSTOM_VALUE1);

			// State - Check Box - Reuse Docushare Custom Field 2
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_CUSTOM_FIELD2, "", "", "true", "false", false);
			// State - Text Field - Docushare Custom Value 2
			output_settings.AddTextSetting(DOCUSHARE_CUSTOM_VALUE2);

			// State - Check Box - Reuse Docushare Custom Field 3
			output_settings.AddCheckBoxSetting(REUSE_DOCUSHARE_CUSTOM_FIELD3, "", "", "true", "false", false);
			// State - Text Field - Docushare Custom Value 3
			output_settings.AddTextSetting(DOCUSHARE_CUSTOM_VALUE3);

			// Hide them always
			output_settings[REUSE_DOCUSHARE_COLLECTION].Visible = false;
			// These settings only hold remembered state between runs; hiding them keeps them out
			// of the action's settings page. Any setting added above needs a matching line here or
			// it will show up.
			output_settings[DOCUSHARE_COLLECTION].Visible = false;
			output_settings[REUSE_DOCUSHARE_TITLE].Visible = false;
			output_settings[DOCUSHARE_TITLE].Visible = false;
			output_settings[REUSE_DOCUSHARE_SUMMARY].Visible = false;
			output_settings[DOCUSHARE_SUMMARY].Visible = false;
			output_settings[REUSE_DOCUSHARE_DESCRIPTION].Visible = false;
			output_settings[DOCUSHARE_DESCRIPTION].Visible = false;
			output_settings[REUSE_DOCUSHARE_KEYWORDS].Visible = false;
			output_settings[DOCUSHARE_KEYWORDS].Visible = false;
			output_settings[REUSE_DOCUSHARE_AUTHOR].Visible = false;
			output_settings[DOCUSHARE_AUTHOR].Visible = false;
			output_settings[REUSE_DOCUSHARE_CUSTOM_FIELD1].Visible = false;
			output_settings[DOCUSHARE_CUSTOM_VALUE1].Visible = false;
			output_settings[REUSE_DOCUSHARE_CUSTOM_FIELD2].Visible = false;
			output_settings[DOCUSHARE_CUSTOM_VALUE2].Visible = false;
			output_settings[REUSE_DOCUSHARE_CUSTOM_FIELD3].Visible = false;
			output_settings[DOCUSHARE_CUSTOM_VALUE3].Visible = false;

			// Always returns true; no step above reports failure.
			return true;
		}
	#endregion
	}

}
