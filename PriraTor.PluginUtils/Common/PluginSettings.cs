using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Interfaces;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// One plug-in's access to the host's settings: a setting is read and written under
	/// "Store\Scope\Name", and placeholders are replaced by asking the host for the
	/// "ReplaceXxxPlaceholders" setting with the text as its default.
	/// </summary>
	public class PluginSettings
	{
		private const string PLACEHOLDER_PATTERN = "<<[^>]+>>";

		private readonly ISystemSettings _systemSettings;
		private readonly PluginLogger _pluginLogger;

		public PluginSettings(ISystemSettings system_settings, PluginLogger plugin_logger)
		{
			_systemSettings = system_settings;
			_pluginLogger = plugin_logger;
		}

		private ISystemSettings SystemSettings => _systemSettings ?? throw new SettingsNotInitialisedException();

		/// <summary>
		/// E.g. PluginJob and "Width" give "Plugin\Job\Width".
		/// </summary>
		private static string GetSettingPath(SettingStores setting_store, string setting_name)
		{
			return string.Format("{0}\\{1}", STORE_NAMES[(int)setting_store], setting_name);
		}

		private static readonly string[] STORE_NAMES = { "Plugin\\Global", "Plugin\\Job", "Plugin\\KFI", "Plugin\\KFIField", "Plugin\\Upload",
			"System\\Global", "System\\Job", "System\\KFI", "System\\KFIField", "System\\Upload", "Tools" };

		public string GetStringSetting(SettingStores setting_store, string setting_name, string default_value) => SystemSettings.StringSetting(GetSettingPath(setting_store, setting_name), default_value);
		public bool GetBooleanSetting(SettingStores setting_store, string setting_name, bool default_value) => SystemSettings.BooleanSetting(GetSettingPath(setting_store, setting_name), default_value);
		public int GetIntegerSetting(SettingStores setting_store, string setting_name, int default_value) => SystemSettings.IntegerSetting(GetSettingPath(setting_store, setting_name), default_value);
		public string[] GetArraySetting(SettingStores setting_store, string setting_name, string[] default_value) => SystemSettings.ArraySetting(GetSettingPath(setting_store, setting_name), ref default_value);
		public void SetStringSetting(SettingStores setting_store, string setting_name, string new_value) => SystemSettings.SaveStringSetting(GetSettingPath(setting_store, setting_name), new_value);
		public void SetBooleanSetting(SettingStores setting_store, string setting_name, bool new_value) => SystemSettings.SaveBooleanSetting(GetSettingPath(setting_store, setting_name), new_value);
		public void SetIntegerSetting(SettingStores setting_store, string setting_name, int new_value) => SystemSettings.SaveIntegerSetting(GetSettingPath(setting_store, setting_name), new_value);
		public void SetArraySetting(SettingStores setting_store, string setting_name, string[] new_value) => SystemSettings.SaveArraySetting(GetSettingPath(setting_store, setting_name), ref new_value);

		/// <summary>
		/// Stores the form as "X,Y,Width,Height,WindowState" under the form's Name.
		/// </summary>
		public bool SaveFormSettings(SettingStores setting_store, Form form)
		{
			try
			{
				SetStringSetting(setting_store, form.Name, string.Join(",", form.Location.X, form.Location.Y, form.Size.Width, form.Size.Height, (int)form.WindowState));
				return true;
			}
			catch (Exception ex)
			{
				_pluginLogger?.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Restores what SaveFormSettings wrote; the position only where it is still on a screen,
		/// the size and state only for sizable forms.
		/// </summary>
		public bool LoadFormSettings(SettingStores setting_store, Form form)
		{
			try
			{
				string[] sizepos = GetStringSetting(setting_store, form.Name, "").Split(',');
				if (sizepos.Length == 5)
				{
					var location = new Point(int.Parse(sizepos[0]), int.Parse(sizepos[1]));
					if (FormCode.IsFormLocationVisible(location))
						form.Location = location;
					if (form.FormBorderStyle == FormBorderStyle.Sizable)
					{
						form.Size = new Size(int.Parse(sizepos[2]), int.Parse(sizepos[3]));
						form.WindowState = (FormWindowState)int.Parse(sizepos[4]);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				_pluginLogger?.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// System placeholders first, then field and secure ones where asked; any "<<...>>" left
		/// is removed where asked. A failure is logged and the text as it stood is returned.
		/// </summary>
		public string ReplacePlaceholders(string input_string, bool replace_field_placeholders = false, bool replace_secure_placeholders = false, bool remove_remaining_placeholders = false)
		{
			string work_string = input_string;
			try
			{
				if (!string.IsNullOrEmpty(work_string))
				{
					work_string = ReplaceSystemPlaceholders(work_string);
					if (replace_field_placeholders)
						work_string = ReplaceFieldPlaceholders(work_string);
					if (replace_secure_placeholders)
						work_string = ReplaceSecurePlaceholders(work_string);
					if (remove_remaining_placeholders)
						work_string = Regex.Replace(work_string, PLACEHOLDER_PATTERN, "");
				}
			}
			catch (Exception ex)
			{
				_pluginLogger?.LogException(ex);
			}
			return work_string;
		}

		public string ReplaceSystemPlaceholders(string input_string) => ReplaceHostPlaceholders(input_string, SettingStores.SystemGlobal, "ReplaceSystemPlaceholders");
		public string ReplaceFieldPlaceholders(string input_string) => ReplaceHostPlaceholders(input_string, SettingStores.SystemKfi, "ReplaceFieldPlaceholders");
		public string ReplaceSecurePlaceholders(string input_string) => ReplaceHostPlaceholders(input_string, SettingStores.SystemGlobal, "ReplaceSecurePlaceholders");

		private string ReplaceHostPlaceholders(string input_string, SettingStores setting_store, string setting_name)
		{
			if (string.IsNullOrEmpty(input_string) || !CommonFunctions.StringContainsRegex(input_string, PLACEHOLDER_PATTERN, true))
				return input_string;
			return GetStringSetting(setting_store, setting_name, input_string);
		}

		/// <summary>
		/// Service mode is the host's "RoutingMode" flag.
		/// </summary>
		public bool IsServiceMode() => GetBooleanSetting(SettingStores.SystemGlobal, "RoutingMode", false);

		/// <summary>
		/// The host's "IsValidationMode" flag: a KFI browse is checking a field's value, so no dialog may show.
		/// </summary>
		public bool IsValidationMode => GetBooleanSetting(SettingStores.SystemGlobal, "IsValidationMode", false);

		/// <summary>
		/// The message the host reports when a validation fails (the host's "ValidationErrorMessage").
		/// </summary>
		public string ValidationErrorMessage
		{
			get { return GetStringSetting(SettingStores.SystemGlobal, "ValidationErrorMessage", ""); }
			set { SetStringSetting(SettingStores.SystemGlobal, "ValidationErrorMessage", value); }
		}
	}
}
