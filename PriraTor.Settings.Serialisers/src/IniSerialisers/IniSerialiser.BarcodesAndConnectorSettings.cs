/*
 * Reads barcode definitions from an INI-backed config section, stores connector key/value
 * dictionaries as numbered KeyNameN/KeyValueN entries under a KeyCount setting, and detects and
 * rewrites legacy integration settings for jobs and uploads. Barcode loading reads the meta
 * settings first, then each barcode field with a fallback taken from the default barcode, then the
 * connector pairs, and only then runs the meta upgrade. Writing, reading and removing connector
 * pairs share one prefix rule and one naming scheme, and the KeyCount stored in the section ties
 * the three together. Connector keys inside the dictionary are the connector id, an optional
 * category and a name joined by dots, and renaming a connector id depends on that layout.
 */
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Serialisers.IniSerialisers.LegacyUpgrades;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	public static partial class IniSerialiser
	{
		#region Barcodes

		/// <summary>
		/// Fills the given barcode in place and reports problems through the returned result, which
		/// gathers the messages from the meta and connector steps. Every field falls back to the
		/// matching value on _defaultBarcode when its key is missing from the section.
		/// </summary>
		public static DeserialiseResult Deserialise(Barcode barcode, string name, IConfigFile config)
		{
			var result = new DeserialiseResult();

			barcode.Name = name;
			// All reads below use this one section, including the connector pairs, which are
			// stored with an empty prefix. RemoveBarcode maps the name the same way, so a barcode
			// is read and deleted under the same section.
			var section_name = BarcodeSectionName(name);

			// Meta
			barcode.Meta = new PrimaryMetaSettings();
			// Meta is read before anything else because it is handed to the connector step, and
			// its NeedsUpgrade flag is checked at the end.
			result.CombineWith(Deserialise(barcode.Meta, section_name, config));

			// Barcode section
			barcode.BarcodeValue = config.GetSetting(section_name, "BarcodeValue", _defaultBarcode.BarcodeValue);
			barcode.BarcodeSuffix = config.GetSetting(section_name, "BarcodeSuffix", _defaultBarcode.BarcodeSuffix);
			barcode.BarcodeStyle = config.GetSetting(section_name, "BarcodeStyle", _defaultBarcode.BarcodeStyle);
			barcode.BarcodeDescription = config.GetSetting(section_name, "BarcodeDescription", _defaultBarcode.BarcodeDescription);
			barcode.BarcodeHeight = config.GetSetting(section_name, "BarcodeHeight", _defaultBarcode.BarcodeHeight);
			barcode.BarcodeBarsize = config.GetSetting(section_name, "BarcodeBarsize", _defaultBarcode.BarcodeBarsize);
			barcode.BarcodeValueGap = config.GetSetting(section_name, "BarcodeValueGap", _defaultBarcode.BarcodeValueGap);
			barcode.BarcodeTextFontSize = config.GetSetting(section_name, "BarcodeTextFontSize", _defaultBarcode.BarcodeTextFontSize);
			barcode.BarcodePrinterNumber = config.GetSetting(section_name, "BarcodePrinterNumber", _defaultBarcode.BarcodePrinterNumber);
			barcode.BarcodePrintVertically = config.GetSetting(section_name, "BarcodePrintVertically", _defaultBarcode.BarcodePrintVertically);
			barcode.BarcodeIncrementSuffix = config.GetSetting(section_name, "BarcodeIncrementSuffix", _defaultBarcode.BarcodeIncrementSuffix);
			barcode.BarcodePrinterRequiresFormFeed = config.GetSetting(section_name, "BarcodePrinterRequiresFormFeed", _defaultBarcode.BarcodePrinterRequiresFormFeed);
			barcode.BarcodePrinterXOffset = config.GetSetting(section_name, "BarcodePrinterXOffset", _defaultBarcode.BarcodePrinterXOffset);
			barcode.BarcodePrinterYOffset = config.GetSetting(section_name, "BarcodePrinterYOffset", _defaultBarcode.BarcodePrinterYOffset);
			barcode.BarcodePrinterCopies = config.GetSetting(section_name, "BarcodePrinterCopies", _defaultBarcode.BarcodePrinterCopies);
			barcode.BarcodeAttachAsAnnotation = config.GetSetting(section_name, "BarcodeAttachAsAnnotation", _defaultBarcode.BarcodeAttachAsAnnotation);
			barcode.BarcodeViewerXOffset = config.GetSetting(section_name, "BarcodeViewerXOffset", _defaultBarcode.BarcodeViewerXOffset);
			barcode.BarcodeViewerYOffset = config.GetSetting(section_name, "BarcodeViewerYOffset", _defaultBarcode.BarcodeViewerYOffset);
			barcode.Width2D = config.GetSetting(section_name, "Width2D", _defaultBarcode.Width2D);
			barcode.Columns2D = config.GetSetting(section_name, "Columns2D", _defaultBarcode.Columns2D);
			barcode.Rows2D = config.GetSetting(section_name, "Rows2D", _defaultBarcode.Rows2D);
			barcode.ErrorCorrection2D = config.GetSetting(section_name, "ErrorCorrection2D", _defaultBarcode.ErrorCorrection2D);
			barcode.ModuloValue = config.GetSetting(section_name, "ModuloValue", _defaultBarcode.ModuloValue);
			barcode.ModuloWeightingMask = config.GetSetting(section_name, "ModuloWeightingMask", _defaultBarcode.ModuloWeightingMask);
			barcode.OdbcDsnName = config.GetSetting(section_name, "OdbcDsnName", _defaultBarcode.OdbcDsnName);
			barcode.OdbcUserID = config.GetSetting(section_name, "OdbcUserID", _defaultBarcode.OdbcUserID);
			// The password goes through GetEncryptedSetting instead of GetSetting, so the stored
			// text is not the plain value.
			barcode.OdbcPassword = config.GetEncryptedSetting(section_name, "OdbcPassword", _defaultBarcode.OdbcPassword);
			barcode.OdbcSqlString = config.GetSetting(section_name, "OdbcSqlString", _defaultBarcode.OdbcSqlString);
			barcode.OdbcConnectionString = config.GetSetting(section_name, "OdbcConnectionString", _defaultBarcode.OdbcConnectionString);
			barcode.OdbcImportFieldOrder = config.GetSetting(section_name, "OdbcImportFieldOrder", _defaultBarcode.OdbcImportFieldOrder);
			barcode.PrintSlowly = config.GetSetting(section_name, "PrintSlowly", _defaultBarcode.PrintSlowly);
			barcode.DelayLength = config.GetSetting(section_name, "DelayLength", _defaultBarcode.DelayLength);
			barcode.PercentWidthOfPage = config.GetSetting(section_name, "PercentWidthOfPage", _defaultBarcode.PercentWidthOfPage);
			// Enums are stored as their integer value and cast back. A stored integer with no
			// named member is not rejected by the cast and becomes an unnamed enum value.
			barcode.LastImportAction = (BarcodeImportActions) config.GetSetting(section_name, "LastImportAction", (int) _defaultBarcode.LastImportAction);
			// The template is stored escaped, so it is passed through UnescapeText after reading.
			// When the key is absent, the default value goes through UnescapeText as well.
			barcode.OdbcSqlStringTemplate = UnescapeText(config.GetSetting(section_name, "OdbcSqlStringTemplate", _defaultBarcode.OdbcSqlStringTemplate));
			barcode.PreviewCoversheetBeforePrinting = config.GetSetting(section_name, "PreviewCoversheetBeforePrinting", _defaultBarcode.PreviewCoversheetBeforePrinting);
			barcode.AutoPrintAction = (BarcodeAutoPrintAction) config.GetSetting(section_name, "AutoPrintAction", (int) _defaultBarcode.AutoPrintAction);

			// Connector
			result.CombineWith(DeserialiseConnectorSettings(barcode.ConnectorSettings = new ConnectorSettings(), "", section_name, barcode.Meta, config));

			#region Upgrades

			// Upgrades/Downgrades
			if (barcode.Meta.NeedsUpgrade) {
				// Runs last, after the meta, the barcode fields and the connector pairs have all
				// been read.
				barcode.Meta.Upgrade();
			}

			#endregion

			// Return deserialised barcode
			return result;
		}

		/// <summary>
		/// Deleting the whole section also removes the connector pairs stored in it, so no separate
		/// RemoveConnectorSettings call is made. The result is returned with no messages added.
		/// </summary>
		private static RemoveObjectResult RemoveBarcode(string barcode_name, IConfigFile config)
		{
			var result = new RemoveObjectResult();

			var section_name = BarcodeSectionName(barcode_name);
			config.DeleteSection(section_name);

			return result;
		}

		/// <summary>
		/// Ensures a non-empty prefix ends with a dot: "Job" becomes "Job.", "Job." is unchanged,
		/// and an empty or null prefix comes back as given, which yields keys such as
		/// "Connector.KeyCount".
		/// </summary>
		static string FormatConnectorSettingsPrefix(string setting_prefix)
		{
			if (!string.IsNullOrEmpty(setting_prefix) && !setting_prefix.EndsWith("."))
				return setting_prefix + ".";
			return setting_prefix;
		}

		/// <summary>
		/// Writes the dictionary as KeyName0..KeyNameN-1 and KeyValue0..KeyValueN-1 plus a
		/// KeyCount. Surplus indices from a longer earlier save are removed first. For example,
		/// with 5 pairs stored and 3 now, indices 4 and 3 are removed and then indices 0 to 2 are
		/// overwritten.
		/// </summary>
		static SerialiseResult SerialiseConnectorSettings(ConnectorSettings connector_settings, string setting_prefix, string section_name, IConfigFile config)
		{
			var result = new SerialiseResult();

			setting_prefix = FormatConnectorSettingsPrefix(setting_prefix);

			// The old count must be read before KeyCount is overwritten below, or the surplus
			// entries could not be found.
			var previous_setting_count = config.GetSetting(section_name, setting_prefix + "Connector.KeyCount", 0);
			var new_key_name = setting_prefix + "Connector.KeyName";
			var new_key_value = setting_prefix + "Connector.KeyValue";

			// Remove old settings
			while (previous_setting_count > connector_settings.Count)
			{
				// Decrementing before removing matters because the indices are zero-based: a count
				// of 5 means the last stored index is 4.
				previous_setting_count--;
				config.RemoveSetting(section_name, string.Format("{0}{1}", new_key_name, previous_setting_count));
				config.RemoveSetting(section_name, string.Format("{0}{1}", new_key_value, previous_setting_count));
			}

			// Update setting count
			config.SaveChangedSetting(section_name, setting_prefix + "Connector.KeyCount", 0, connector_settings.Count);

			// Serialise connector settings
			var i = 0;
			// Indices follow the dictionary's enumeration order. Keys are written as they are and
			// values are escaped; DeserialiseConnectorSettings applies UnescapeText to values when
			// it reads them back.
			foreach (var item in connector_settings)
			{
				config.SaveSetting(section_name, string.Format("{0}{1}", new_key_name ,i), item.Key);
				config.SaveSetting(section_name, string.Format("{0}{1}", new_key_value, i), EscapeText(item.Value));
				i++;
			}

			return result;
		}

		/// <summary>
		/// Reads KeyCount and then each numbered pair into the given dictionary. A missing name or
		/// value entry is read as an empty string. If KeyCount is absent, the count is 0 and
		/// nothing is added.
		/// </summary>
		static DeserialiseResult DeserialiseConnectorSettings(ConnectorSettings connector_settings, string setting_prefix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
		{
			var result = new DeserialiseResult();

			setting_prefix = FormatConnectorSettingsPrefix(setting_prefix);

			// Get current setting values
			var setting_count = config.GetSetting(section_name, setting_prefix + "Connector.KeyCount", 0);
			var key_name = setting_prefix + "Connector.KeyName";
			var key_value = setting_prefix + "Connector.KeyValue";

			for (int i = 0; i < setting_count; i++)
			{
				// Each pair is added inside its own try. If Add throws, its message is recorded
				// and the loop moves on to the next index, so one bad pair does not stop the rest
				// from loading.
				try {
					connector_settings.Add(
						config.GetSetting(section_name, string.Format("{0}{1}", key_name, i), ""),
						UnescapeText(config.GetSetting(section_name, string.Format("{0}{1}", key_value, i), ""))
					);
				}
				catch (Exception e) {
					result.ErrorMessages.Add(e.Message);
				}
			}

			return result;
		}

		/// <summary>
		/// Removes the numbered name and value entries from the highest index down to 0. The
		/// KeyCount setting itself is not touched here.
		/// </summary>
		static RemoveObjectResult RemoveConnectorSettings(string setting_prefix, string section_name, IConfigFile config)
		{
			var result = new RemoveObjectResult();

			setting_prefix = FormatConnectorSettingsPrefix(setting_prefix);

			var previous_setting_count = config.GetSetting(section_name ,setting_prefix + "Connector.KeyCount", 0);
			var new_key_name = setting_prefix + "Connector.KeyName";
			var new_key_value = setting_prefix + "Connector.KeyValue";

			// Remove old settings
			while (previous_setting_count > 0) {
				previous_setting_count--;
				// Failures are caught per index, so a failed removal is recorded and the lower
				// indices are still attempted.
				try {
					config.RemoveSetting(section_name, string.Format("{0}{1}", new_key_name, previous_setting_count));
					config.RemoveSetting(section_name, string.Format("{0}{1}", new_key_value, previous_setting_count));
				}
				catch (Exception e) {
					result.ErrorMessages.Add(e.Message);						
				}
			}

			return result;
		}
		
		/// <summary>
		/// Builds the dictionary key. For example, ("ftp", "Output", "Path") gives
		/// "ftp.Output.Path", and an empty or null category gives "ftp.Path".
		/// </summary>
		public static string ConnectorSettingKey(string connector_id, string setting_category, string setting_name)
		{
			if (!string.IsNullOrEmpty(setting_category))
				return connector_id + "." + setting_category + "." + setting_name;
			return connector_id + "." + setting_name;
		}

		/// <summary>
		/// Returns the stored value when the composed key is present, otherwise default_value. The
		/// dictionary is not changed.
		/// </summary>
		public static string GetConnectorKey(ConnectorSettings connector_settings, string connector_id, string category, string name, string default_value = "")
		{
			var key = ConnectorSettingKey(connector_id, category, name);

			string value;
			if (connector_settings.TryGetValue(key, out value))
				return value;

			return default_value;
		}

		/// <summary>
		/// Stores a value only when it differs from its default, and treats null and empty as
		/// equal. With default "21", a value of "21" removes the key, while "2121" adds or
		/// overwrites it. Because values equal to their default are kept out, the serialiser writes
		/// only values that differ from their defaults.
		/// </summary>
		public static void SetConnectorKey(this ConnectorSettings connector_settings, string connector_id, string category, string name, string default_value, string value)
		{
			var key = ConnectorSettingKey(connector_id, category, name);

			if ((value ?? "") != (default_value ?? ""))
			{
				if (connector_settings.ContainsKey(key))
					connector_settings[key] = value;
				else
					connector_settings.Add(key, value);
			}
			else
			{
				connector_settings.Remove(key);
			}
		}

		public static void RemoveConnectorKey(ConnectorSettings connector_settings, string connector_id, string category, string name)
		{
			// Removal of a key that is not present is left to ConnectorSettings.Remove.
			var key = ConnectorSettingKey(connector_id, category, name);
			connector_settings.Remove(key);
		}

		/// <summary>
		/// Rebuilds the dictionary so that keys beginning with the old id and a dot
		/// (case-insensitive) carry the new id, and every other key is dropped. For example, with
		/// "OldFtp" replaced by "Ftp", the key "OldFtp.Server" becomes "Ftp.Server".
		/// </summary>
		static void ReplaceConnectorIdPrefix(ConnectorSettings connector_settings, string previous_connector_id, string new_connector_id)
		{
			Debug.Assert(previous_connector_id != null, "previous_connector_id != null");

			if (connector_settings == null)
				return;

			// A copy is taken because the original is cleared and refilled while the loop reads
			// from the copy.
			var previous_connector_settings = connector_settings.Clone();
			connector_settings.Clear();

			var previous_connector_prefix = previous_connector_id + ".";
			foreach (var item in previous_connector_settings.Keys) {
				if (item.StartsWith(previous_connector_prefix, StringComparison.InvariantCultureIgnoreCase)) {
					// Substring keeps the rest of the key as stored, including the dot and the
					// original casing of the category and name.
					var new_key = new_connector_id + item.Substring(previous_connector_id.Length);
					connector_settings.Add(new_key, previous_connector_settings[item]);
				}
			}
		}

		static string FtpConnectionTypeToName(this FtpConnectionTypes connection_type)
		{
			// Any value other than Active maps to "Passive".
			return connection_type == FtpConnectionTypes.Active ? "Active" : "Passive";
		}

		static string FtpSecurityTypeToName(this FtpSecurityTypes security_type)
		{
			// Any value other than Explicit or Implicit maps to "None".
			switch (security_type) {
				case FtpSecurityTypes.Explicit:
					return "Explicit SSL/TLS";
				case FtpSecurityTypes.Implicit:
					return "Implicit SSL/TLS";
				default:
					return "None";
			}
		}

		#endregion

		#region Job

		/// <summary>
		/// Decides from the job's IntegrationType and from which keys exist in its section whether
		/// legacy settings need converting. Type names are matched as case-insensitive substrings.
		/// Some types always need converting, while DocuShare and FTP need it only when old-style
		/// keys are present.
		/// </summary>
		internal static bool JobSettingsRequiresLegacyConnectorUpgrade(Job job, string section_name, IConfigFile config) {
			if (string.IsNullOrEmpty(job.IntegrationType))
				return false;

			if (job.IntegrationType.ContainsAny(new [] { "POWERDOCS40", "DOCSOPEN39X", "LIVELINK ECM", "WINDOWS OPEN/SAVE INTERCEPTOR" }, StringComparison.InvariantCultureIgnoreCase))
				return true;
			
			if (job.IntegrationType.Contains("DOCUSHARE", StringComparison.InvariantCultureIgnoreCase) && config.SettingExists(section_name, "DocuShareServerUrl"))
				return true;

			if (job.IntegrationType.Contains(FTP_CONNECTOR_ID, StringComparison.InvariantCultureIgnoreCase)) {
				if (config.SettingExists(section_name, "FTPServer"))
					return true;

				// This is the older plugin-property layout: property names are present but there
				// is no counted connector entry.
				if (!config.SettingExists(section_name, "Connector.KeyCount") && config.SettingExists(section_name, "PluginPropertyNames"))
					return true;
			}
			
			return false;
		}

		/// <summary>
		/// Applies the conversions in sequence. Each block tests IntegrationType after earlier
		/// blocks may already have changed it. Any exception is logged and not rethrown, so changes
		/// made before the failure stay in place.
		/// </summary>
		internal static void UpgradeJobSettingsLegacyConnector(Job job, string section_name, IConfigFile config) {
			try {
				#region HummingbirdDM Job

				// Matched by substring, case-insensitive, the same way as in the detection step.
				if (job.IntegrationType.ContainsAny(new[] { "POWERDOCS40", "DOCSOPEN39X" }, StringComparison.InvariantCultureIgnoreCase))
				{
					_log.Trace("Converting Job '" + job.Name + "' HummingbirdDM settings to eDocs 5.X plugin");

					// Get previous settings
					var library = config.GetSetting(section_name, "HummingbirdDMLibrary", "");
					var user_id = config.GetSetting(section_name, "HummingbirdDMUserID", "");
					var password = config.GetSetting(section_name, "HummingbirdDMPassword", "");
					var profile_form = config.GetSetting(section_name, "ProfilePROFILEFORM", "");
					// Defaults to false when the key is absent, which is then written as "No"
					// below.
					var hide_form = config.GetSetting(section_name, "ProfileHIDEFORM", false);
					// When no application name is stored, "PRIRATOR" is written as the default
					// into the plugin property.
					var app_name = config.GetSetting(section_name, "ProfileAppName", "PRIRATOR");
					var docname = config.GetSetting(section_name, "ProfileDOCNAME", "");
					var author_id = config.GetSetting(section_name, "ProfileAUTHOR_ID", "");
					var typist_id = config.GetSetting(section_name, "ProfileTYPIST_ID", "");
					var type_id = config.GetSetting(section_name, "ProfileTYPE_ID", "");
					var storage = config.GetSetting(section_name, "ProfileSTORAGE", "");
					var udf_1_name = config.GetSetting(section_name, "ProfileUDF1NAME", "");
					var udf_1_value = config.GetSetting(section_name, "ProfileUDF1VALUE", "");
					var udf_2_name = config.GetSetting(section_name, "ProfileUDF2NAME", "");
					var udf_2_value = config.GetSetting(section_name, "ProfileUDF2VALUE", "");
					var udf_3_name = config.GetSetting(section_name, "ProfileUDF3NAME", "");
					var udf_3_value = config.GetSetting(section_name, "ProfileUDF3VALUE", "");
					var udf_4_name = config.GetSetting(section_name, "ProfileUDF4NAME", "");
					var udf_4_value = config.GetSetting(section_name, "ProfileUDF4VALUE", "");
					var prompt_for_location = config.GetSetting(section_name, "HummingbirdDMPromptLocation", false);
					// Read only so that the matching key can be deleted below. No plugin property
					// is set from this list.
					var recent_settings = config.GetSetting(section_name, "HBDMSelectLocationRecentSettings", new List<string>());

					// Update Job
					job.IntegrationType = EDOCS_PLUGIN_NAME;

					// Connection params
					SetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, "", user_id);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, "", password);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, "", library);

					// Check if global connection is available
					if (string.Equals(UserSettingsEdrms(config), EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase)) {
						job.PluginUseGlobalConnection = true;
					}

					// Output
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_APPLICATION_ID, "", app_name);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_PROFILE_FORM, "", profile_form);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_HIDE_PROFILE, "", hide_form ? "Yes" : "No");
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_PROMPT_FOR_LOCATION, "", prompt_for_location ? "Yes" : "No");

					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_DOCNAME, "", docname);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_AUTHOR_ID, "", author_id);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_TYPE_ID, "", type_id);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_TYPIST_ID, "", typist_id);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_STORAGE, "", storage);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_NAME_1, "", udf_1_name);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_1, "", udf_1_value);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_NAME_2, "", udf_2_name);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_2, "", udf_2_value);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_NAME_3, "", udf_3_name);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_3, "", udf_3_value);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_NAME_4, "", udf_4_name);
					SetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_4, "", udf_4_value);

					// Delete previous settings
					config.RemoveSetting(section_name, "HummingbirdDMLibrary");
					config.RemoveSetting(section_name, "HummingbirdDMUserID");
					config.RemoveSetting(section_name, "HummingbirdDMPassword");
					config.RemoveSetting(section_name, "ProfilePROFILEFORM");
					config.RemoveSetting(section_name, "ProfileHIDEFORM");
					config.RemoveSetting(section_name, "ProfileAppName");
					config.RemoveSetting(section_name, "ProfileDOCNAME");
					config.RemoveSetting(section_name, "ProfileAUTHOR_ID");
					config.RemoveSetting(section_name, "ProfileTYPIST_ID");
					config.RemoveSetting(section_name, "ProfileTYPE_ID");
					config.RemoveSetting(section_name, "ProfileSTORAGE");
					config.RemoveSetting(section_name, "ProfileUDF1NAME");
					config.RemoveSetting(section_name, "ProfileUDF1VALUE");
					config.RemoveSetting(section_name, "ProfileUDF2NAME");
					config.RemoveSetting(section_name, "ProfileUDF2VALUE");
					config.RemoveSetting(section_name, "ProfileUDF3NAME");
					config.RemoveSetting(section_name, "ProfileUDF3VALUE");
					config.RemoveSetting(section_name, "ProfileUDF4NAME");
					config.RemoveSetting(section_name, "ProfileUDF4VALUE");
					config.RemoveSetting(section_name, "HummingbirdDMPromptLocation");
					config.RemoveSetting(section_name, "HBDMSelectLocationRecentSettings");
				}

				#endregion

				#region Livelink Job

				// This test compares the whole string, case-insensitive, whereas the detection
				// step matched by substring.
				if (string.Equals(job.IntegrationType, "Livelink ECM", StringComparison.InvariantCultureIgnoreCase))
					job.IntegrationType = LIVELINK_PLUGIN_NAME;

				#endregion

				#region DocuShare Job

				if (string.Equals(job.IntegrationType, "DocuShare", StringComparison.InvariantCultureIgnoreCase)) {
					// Conversion for this type is handed to the DocuShare helper, which receives
					// the same job, section and config.
					DocuShare.UpgradeDocuShareJobSettings(job, section_name, config);
				}

				#endregion

				#region FTP Job

				if (string.Equals(job.IntegrationType, FTP_CONNECTOR_ID, StringComparison.InvariantCultureIgnoreCase)) {
					// Conversion for this type is handed to the Ftp helper, which receives the
					// same job, section and config.
					Ftp.UpgradeFtpJobSettings(job, section_name, config);
				}

				#endregion

				#region Other

				// Matched by substring. Apart from the type change, this conversion also turns on
				// automatic naming.
				if (job.IntegrationType.Contains("Windows Open/Save Interceptor", StringComparison.InvariantCultureIgnoreCase))
				{
					job.IntegrationType = OBJECTIVE_WINTALK;
					job.UseAutoNaming = true;
				}

				#endregion

			}
			catch (Exception e) {
				// The error is only logged, and the caller continues with whatever the job and
				// section hold at this point.
				_log.ErrorException(e.Message, e);
			}
		}

		#endregion

		#region Upload

		/// <summary>
		/// Makes the same decision for uploads, based on EdrmsTab. Some tab names always need
		/// converting, while WorkSite8X, DocuShare and the archiver need it only when their old
		/// server or path key is present. The archiver name must match the whole string, while the
		/// other names match as substrings.
		/// </summary>
		private static bool UploadSettingsRequiresLegacyConnectorUpgrade(Upload upload, string section_name, IConfigFile config)
		{
			if (upload.EdrmsTab.ContainsAny(new [] { "HummingbirdDM", "Objective70", "Objective63", "Livelink ECM", FTP_CONNECTOR_ID }, StringComparison.InvariantCultureIgnoreCase))
				return true;

			if (upload.EdrmsTab.Contains("WorkSite8X", StringComparison.InvariantCultureIgnoreCase) && config.SettingExists(section_name, "WorkSite8XServer"))
				return true;

			if (upload.EdrmsTab.Contains("DocuShare", StringComparison.InvariantCultureIgnoreCase) && config.SettingExists(section_name, "DocuShareServerURL"))
				return true;

			if (string.Equals(upload.EdrmsTab, ARCHIVER_NAME, StringComparison.InvariantCultureIgnoreCase) && config.SettingExists(section_name, ARCHIVE_EZEARCHIVEDISCPATH))
				return true;

			return false;
		}
		#endregion
	}
}
