/*
 * Reads and writes grid output documents, grid page statistics, import connector profiles and
 * integration services settings through an IConfigFile, and holds helpers for barcode names, list
 * and text encoding. Each list is stored as a count key plus per-item keys that share a suffix or
 * a dotted prefix built from the item index. Serialise first removes stored items at indices past
 * the new length, then saves the new count, then writes each item at its index. Deserialise reads
 * the count, appends that many blank objects to the list and fills each one, falling back to the
 * default object's values for missing keys. Grid documents may be upgraded after loading, when the
 * parent meta says so.
 */
using PriraTor.Models;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PriraTor.Settings.Serialisers.IniSerialisers {
	public static partial class IniSerialiser {
		//
		// GRID OUTPUT DOCUMENTS
		//

		public static DeserialiseResult Deserialise(GridOutputDocument document, int index, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, string kfi_name, IConfigFile config) {
			// Every key for this document ends with the suffix built from index and parent suffix,
			// so the same suffix must be used when saving and removing. kfi_name is not read here;
			// it is only passed on to the column deserialiser.
			var result = new DeserialiseResult();
			var suffix = GridOutputDocumentSuffix(index, parent_suffix);

			document.Description = config.GetSetting(section_name, $"Description{suffix}", _defaultGridOutputDocument.Description);
			document.Name = config.GetSetting(section_name, $"Name{suffix}", _defaultGridOutputDocument.Name);
			document.Uid = config.GetSetting(section_name, $"Uid{suffix}", _defaultGridOutputDocument.Uid);
			document.XmlOutputFormat = config.GetSetting(section_name, $"XmlOutputFormat{suffix}", _defaultGridOutputDocument.XmlOutputFormat);

			// A new column list is assigned before it is filled, so columns the document already
			// held are replaced rather than merged with the stored ones.
			result.CombineWith(Deserialise(document.Columns = new List<GridOutputColumn>(), suffix, section_name, parent_meta, kfi_name, config));

			// The upgrade runs after every value is read, so it can overwrite what was just
			// loaded, such as the Uid.
			if (parent_meta.NeedsUpgrade) {
				result.CombineWith(UpgradeSettings(document, parent_meta, config));
			}

			return result;
		}

		private static DeserialiseResult UpgradeSettings(GridOutputDocument document, PrimaryMetaSettings parent_meta, IConfigFile config) {
			// No step here adds an error, so the returned result is always empty.
			var result = new DeserialiseResult();

			// Check if any upgrades needed
			_log.Trace($"Checking if any Grid Output Document setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");
			// Only settings saved by a build older than NXT_RELEASE_BUILD get a fresh Uid. Format
			// "D" gives the 36-character hyphenated form. The new Uid is set on the object only
			// and reaches the config when the document is next serialised.
			if (parent_meta.BuildVersion < NXT_RELEASE_BUILD) {
				// NXT! Generate new uid setting
				document.Uid = Guid.NewGuid().ToString("D");
			}

			return result;
		}

		/// <summary>Removes grid output document config by given primary key & zero-based index</summary>
		public static RemoveObjectResult RemoveGridOutputDocument(int index, string parent_suffix, string section_name, IConfigFile config) {
			var result = new RemoveObjectResult();

			// Removes the four scalar keys and then all columns stored under the same suffix.
			var suffix = GridOutputDocumentSuffix(index, parent_suffix);

			config.RemoveSetting(section_name, $"Description{suffix}");
			config.RemoveSetting(section_name, $"Name{suffix}");
			config.RemoveSetting(section_name, $"Uid{suffix}");
			config.RemoveSetting(section_name, $"XmlOutputFormat{suffix}");

			result.CombineWith(RemoveAllGridOutputColumns(suffix, section_name, config));

			return result;
		}

		public static SerialiseResult Serialise(List<GridOutputDocument> documents, string parent_suffix, string section_name, IConfigFile config) {
			var result = new SerialiseResult();

			// The count key carries the parent suffix, so documents of different parents keep
			// separate counts.
			var key = $"GridOutputDocumentCount{parent_suffix}";

			var old_count = config.GetSetting(section_name, key, 0);
			// A null list counts as zero, so every stored document is removed and the count is
			// saved as 0; the write loop then never touches the null list.
			var new_count = documents?.Count ?? 0;

			// Remove any trailing / missing grid output document(s)
			while (old_count > new_count) {
				old_count--;
				var remove_result = RemoveGridOutputDocument(old_count, parent_suffix, section_name, config);
				result.ErrorMessages.AddRange(remove_result.ErrorMessages);
			}

			// The count is saved only after trimming. Documents below the new count are then
			// rewritten in place at their own indices.
			config.SaveChangedSetting(section_name, key, 0, new_count);

			for (var index = 0; index < new_count; index++) {
				result.CombineWith(Serialise(documents[index], index, parent_suffix, section_name, config));
			}

			return result;
		}

		public static DeserialiseResult Deserialise(List<GridOutputDocument> documents, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, string kfi_name, IConfigFile config) {
			var result = new DeserialiseResult();

			var key = $"GridOutputDocumentCount{parent_suffix}";

			// A missing count key gives 0, so no documents are added.
			var count = config.GetSetting(section_name, key, 0);

			// Entries already in the list are kept and are filled as well, from index zero upward,
			// so the loop below covers documents.Count items, not just count.
			documents.AddRange(Enumerable.Range(0, count).Select(i => new GridOutputDocument()));

			for (var index = 0; index < documents.Count; index++) {
				result.CombineWith(Deserialise(documents[index], index, parent_suffix, section_name, parent_meta, kfi_name, config));
			}

			return result;
		}

		/// <summary>Removes all grid output document config by given primary key</summary>
		public static RemoveObjectResult RemoveAllGridOutputDocuments(string parent_suffix, string section_name, IConfigFile config) {
			var result = new RemoveObjectResult();

			var key = $"GridOutputDocumentCount{parent_suffix}";

			// A missing count key gives 0, so only the count key removal below has any effect.
			var count = config.GetSetting(section_name, key, 0);

			// Remove starting with last doc first
			while (count > 0) {
				count--;
				result.CombineWith(RemoveGridOutputDocument(count, parent_suffix, section_name, config));
			}
			config.RemoveSetting(section_name, key);

			return result;
		}

		//
		// GRIDOUTPUT PAGE STATS
		//

		public static SerialiseResult Serialise(GridPageStats page_stats, string setting_key, string section_name, IConfigFile config) {
			var result = new SerialiseResult();

			// The format is "C<count>~F<flags>~L<min>,<max>,<avg>~T...~R...~B...". Example:
			// C3~F1~L0.5,1.2,0.8~T... A zero ProcessedCount saves "", which matches the default
			// and so clears the setting. Doubles are formatted with the invariant culture, so the
			// comma split on load does not depend on the locale.
			var setting_value =
				page_stats.ProcessedCount == 0
					? ""
					: FormattableString.Invariant($"C{page_stats.ProcessedCount}~F{(int)page_stats.PageFlags}~L{page_stats.LeftMin},{page_stats.LeftMax},{page_stats.LeftAverage}~T{page_stats.TopMin},{page_stats.TopMax},{page_stats.TopAverage}~R{page_stats.RightMin},{page_stats.RightMax},{page_stats.RightAverage}~B{page_stats.BottomMin},{page_stats.BottomMax},{page_stats.BottomAverage}");

			config.SaveChangedSetting(section_name, setting_key, "", setting_value);

			return result;
		}

		/// <summary>
		/// A missing or empty value leaves page_stats unchanged and adds no error, matching the
		/// empty string that Serialise writes for a zero count. Parameter parent_meta is not read.
		/// </summary>
		public static DeserialiseResult Deserialise(GridPageStats page_stats, string setting_key, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config) {
			var result = new DeserialiseResult();

			var setting_value = config.GetSetting(section_name, setting_key, "");
			if (!string.IsNullOrEmpty(setting_value)) {
				var parts = setting_value.Split('~');
				// At least six '~'-separated parts are needed, in the order C, F, L, T, R, B; any
				// parts after the sixth are ignored.
				if (parts.Length >= 6) {
					if (parts[0].StartsWith("C") && parts[1].StartsWith("F") && parts[2].StartsWith("L") && parts[3].StartsWith("T") && parts[4].StartsWith("R") && parts[5].StartsWith("B")) {
						// Count and flags use TryParse, so a bad number leaves that field
						// unchanged without an error. The side stats below use double.Parse, which
						// throws FormatException on text that is not a number.
						if (int.TryParse(parts[0].Substring(1), out int processed_count))
							page_stats.ProcessedCount = processed_count;
						if (int.TryParse(parts[1].Substring(1), out int page_flags))
							page_stats.PageFlags = (GridPageFlags)page_flags;
						var stats = parts[2].Substring(1).Split(',');
						// Each side needs at least three comma pieces. For "C3~F1~L0.5,1.2~T..."
						// the left part has only two, so an error is added and the method returns
						// with the count and flags already set but no side values changed.
						if (stats.Length >= 3) {
							page_stats.LeftMin = double.Parse(stats[0], System.Globalization.CultureInfo.InvariantCulture);
							page_stats.LeftMax = double.Parse(stats[1], System.Globalization.CultureInfo.InvariantCulture);
							page_stats.LeftAverage = double.Parse(stats[2], System.Globalization.CultureInfo.InvariantCulture);
						} else {
							result.ErrorMessages.Add($"Unable to unpack page left stats - only {stats.Length} parts found in text '{setting_value}'");
							return result;
						}
						// The sides are filled one at a time, so a failure on a later side returns
						// with the earlier sides already assigned.
						stats = parts[3].Substring(1).Split(',');
						if (stats.Length >= 3) {
							page_stats.TopMin = double.Parse(stats[0], System.Globalization.CultureInfo.InvariantCulture);
							page_stats.TopMax = double.Parse(stats[1], System.Globalization.CultureInfo.InvariantCulture);
							page_stats.TopAverage = double.Parse(stats[2], System.Globalization.CultureInfo.InvariantCulture);
						} else {
							result.ErrorMessages.Add($"Unable to unpack page top stats - only {stats.Length} parts found in text '{setting_value}'");
							return result;
						}
						stats = parts[4].Substring(1).Split(',');
						if (stats.Length >= 3) {
							page_stats.RightMin = double.Parse(stats[0], System.Globalization.CultureInfo.InvariantCulture);
							page_stats.RightMax = double.Parse(stats[1], System.Globalization.CultureInfo.InvariantCulture);
							page_stats.RightAverage = double.Parse(stats[2], System.Globalization.CultureInfo.InvariantCulture);
						} else {
							result.ErrorMessages.Add($"Unable to unpack page right stats - only {stats.Length} parts found in text '{setting_value}'");
							return result;
						}
						stats = parts[5].Substring(1).Split(',');
						if (stats.Length >= 3) {
							page_stats.BottomMin = double.Parse(stats[0], System.Globalization.CultureInfo.InvariantCulture);
							page_stats.BottomMax = double.Parse(stats[1], System.Globalization.CultureInfo.InvariantCulture);
							page_stats.BottomAverage = double.Parse(stats[2], System.Globalization.CultureInfo.InvariantCulture);
						} else {
							result.ErrorMessages.Add($"Unable to unpack page bottom stats - only {stats.Length} parts found in text '{setting_value}'");
							return result;
						}
					} else {
						// Six or more parts whose letters are out of order, e.g. "F1~C3~...", end
						// up here and leave every field unchanged.
						result.ErrorMessages.Add($"Unable to unpack page stats - Invalid marker(s) found in text '{setting_value}'");
					}
				} else {
					result.ErrorMessages.Add($"Unable to unpack page stats - only {parts.Length} parts found in text '{setting_value}'");
				}
			}

			return result;
		}

		//
		// IMPORT CONNECTORS
		//

		private static string ImportConnectorProfileSettingsPrefix(string parent_settings_prefix, int index) => $"{parent_settings_prefix}.{index}.";

		/// <summary>
		/// Keys are named parent prefix, a dot, the index, a dot, then the field name, e.g. prefix
		/// "Conn" and index 2 give "Conn.2.Enabled".
		/// </summary>
		public static SerialiseResult Serialise(ImportConnectorProfile profile, int index, string section_name, string parent_setting_prefix, IConfigFile config) {
			var result = new SerialiseResult();

			var settings_prefix = ImportConnectorProfileSettingsPrefix(parent_setting_prefix, index);

			// The enum is stored as its integer value, and Deserialise casts it back.
			config.SaveChangedSetting(section_name, $"{settings_prefix}ConnectionSettingsLocation", (int)_defaultImportConnectorProfile.ConnectionSettingsLocation, (int)profile.ConnectionSettingsLocation);
			config.SaveChangedSetting(section_name, $"{settings_prefix}ConnectorActionId", _defaultImportConnectorProfile.ConnectorActionId, profile.ConnectorActionId);
			config.SaveChangedSetting(section_name, $"{settings_prefix}ConnectorId", _defaultImportConnectorProfile.ConnectorId, profile.ConnectorId);
			config.SaveChangedSetting(section_name, $"{settings_prefix}Enabled", _defaultImportConnectorProfile.Enabled, profile.Enabled);
			config.SaveChangedSetting(section_name, $"{settings_prefix}Name", _defaultImportConnectorProfile.Name, profile.Name);

			// Connector settings are saved under the same per-profile prefix, so removing a
			// profile must also remove them.
			result.CombineWith(SerialiseConnectorSettings(profile.ConnectorSettings, settings_prefix, section_name, config));

			return result;
		}

		public static DeserialiseResult Deserialise(ImportConnectorProfile profile, int index, string section_name, string parent_setting_prefix, PrimaryMetaSettings parent_meta, IConfigFile config) {
			var result = new DeserialiseResult();

			var settings_prefix = ImportConnectorProfileSettingsPrefix(parent_setting_prefix, index);

			// Casting an int to an enum does not check it, so a stored number that matches no
			// ConnectionSettingsLocations member is kept as that raw value.
			profile.ConnectionSettingsLocation = (ConnectionSettingsLocations)config.GetSetting(section_name, $"{settings_prefix}ConnectionSettingsLocation", (int)_defaultImportConnectorProfile.ConnectionSettingsLocation);
			profile.ConnectorActionId = config.GetSetting(section_name, $"{settings_prefix}ConnectorActionId", _defaultImportConnectorProfile.ConnectorActionId);
			profile.ConnectorId = config.GetSetting(section_name, $"{settings_prefix}ConnectorId", _defaultImportConnectorProfile.ConnectorId);
			profile.Enabled = config.GetSetting(section_name, $"{settings_prefix}Enabled", _defaultImportConnectorProfile.Enabled);
			profile.Name = config.GetSetting(section_name, $"{settings_prefix}Name", _defaultImportConnectorProfile.Name);

			// A new ConnectorSettings object replaces any existing one before being filled.
			result.CombineWith(DeserialiseConnectorSettings(profile.ConnectorSettings = new ConnectorSettings(), settings_prefix, section_name, parent_meta, config));

			return result;
		}

		/// <summary>Removes import connector profile by given primary key & zero-based index</summary>
		private static RemoveObjectResult RemoveImportConnectorProfile(int index, string section_name, string parent_setting_prefix, IConfigFile config) {
			var result = new RemoveObjectResult();

			// Builds the same prefix as Serialise, so the keys removed are exactly the ones it
			// wrote for this index.
			var settings_prefix = ImportConnectorProfileSettingsPrefix(parent_setting_prefix, index);

			config.RemoveSetting(section_name, $"{settings_prefix}ConnectionSettingsLocation");
			config.RemoveSetting(section_name, $"{settings_prefix}ConnectorActionId");
			config.RemoveSetting(section_name, $"{settings_prefix}ConnectorId");
			config.RemoveSetting(section_name, $"{settings_prefix}Enabled");
			config.RemoveSetting(section_name, $"{settings_prefix}Name");

			result.CombineWith(RemoveConnectorSettings(settings_prefix, section_name, config));

			return result;
		}

		public static SerialiseResult Serialise(List<ImportConnectorProfile> profiles, string section_name, string parent_setting_prefix, IConfigFile config) {
			var result = new SerialiseResult();

			// The count key is the parent prefix plus ".Count", e.g. "Conn.Count", next to the
			// per-profile keys such as "Conn.0.Name".
			var old_count = config.GetSetting(section_name, $"{parent_setting_prefix}.Count", 0);
			// Stored profiles past the new length are removed from the lowest index upward, unlike
			// grid documents, which go from the last one down. Only the error messages of the
			// removal are kept.
			if (old_count > profiles.Count) {
				var remove_result = RemoveTrailingImportConnectorProfiles(profiles.Count, old_count, section_name, parent_setting_prefix, config);
				result.ErrorMessages.AddRange(remove_result.ErrorMessages);
			}

			// The count is saved after trimming, and each profile is then rewritten at its index.
			config.SaveChangedSetting(section_name, $"{parent_setting_prefix}.Count", 0, profiles.Count);

			for (var index = 0; index < profiles.Count; index++) {
				result.CombineWith(Serialise(profiles[index], index, section_name, parent_setting_prefix, config));
			}

			return result;
		}

		public static DeserialiseResult Deserialise(List<ImportConnectorProfile> profiles, string section_name, string parent_setting_prefix, PrimaryMetaSettings parent_meta, IConfigFile config) {
			var result = new DeserialiseResult();

			var count = config.GetSetting(section_name, $"{parent_setting_prefix}.Count", 0);

			// Appends count blank profiles. Entries already in the list are kept and also filled
			// from index zero, so the loop covers profiles.Count items.
			profiles.AddRange(Enumerable.Range(0, count).Select(i => new ImportConnectorProfile()));

			for (var index = 0; index < profiles.Count; index++) {
				result.CombineWith(Deserialise(profiles[index], index, section_name, parent_setting_prefix, parent_meta, config));
			}

			return result;
		}

		/// <summary>Removes trailing import connector profiles from new count up to old count</summary>
		private static RemoveObjectResult RemoveTrailingImportConnectorProfiles(int new_count, int old_count, string section_name, string parent_setting_prefix, IConfigFile config) {
			var result = new RemoveObjectResult();

			// Returns an empty result when the new count is not below the old one, e.g. new 3 and
			// old 3.
			if ((old_count - new_count) < 1)
				return result;

			// Removes indices new_count to old_count - 1, e.g. new 2 and old 4 removes profiles 2
			// and 3.
			for (var index = new_count; index < old_count; index++) {
				result.CombineWith(RemoveImportConnectorProfile(index, section_name, parent_setting_prefix, config));
			}

			return result;
		}

		#region Helper Methods

		/// <summary>
		/// Matching is done on the upper-cased name, so any letter case of a known name matches.
		/// Several older spellings map to the same flag as their current names.
		/// </summary>
		private static BarcodeTypeFlags BarcodeTypeFromName(string barcode_name) {
			// A null name is treated as empty and, like "", gives Unknown without a warning.
			switch ((barcode_name ?? "").ToUpper()) {
				case "NONE (SEPARATOR PAGES)":
					return BarcodeTypeFlags.Separator;
				case "NONE (FIXED PAGE COUNT)":
					return BarcodeTypeFlags.PageCount;
				case "(NONE)":
				case "NONE":
					return BarcodeTypeFlags.None;
				case "UNKNOWN":
				case "":
					return BarcodeTypeFlags.Unknown;
				case "INDUSTRY 2 OF 5": // Used to be 'code 2/5 industry'
				case "CODE 2/5 INDUSTRY":
					return BarcodeTypeFlags.CodeIndustry;
				case "INTLEAVED 2 OF 5": // Used to be 'Code 2/5 interleaved'
				case "CODE 2/5 INTERLEAVED":
					return BarcodeTypeFlags.CodeInterleaved;
				case "IATA 2 OF 5":
					return BarcodeTypeFlags.CodeIata;
				case "DATALOGIC 2 OF 5":
					return BarcodeTypeFlags.CodeDataLogic;
				case "INVERT 2 OF 5":
					return BarcodeTypeFlags.CodeInvert;
				case "BCD MATRIX":
					return BarcodeTypeFlags.BcdMatrix;
				case "MATRIX 2 OF 5":
					return BarcodeTypeFlags.MatrixCode;
				case "CODE 32":
					return BarcodeTypeFlags.Code32;
				case "CODE 39":
					return BarcodeTypeFlags.FullAscii39;
				case "CODE 39 EXTENDED":
					return BarcodeTypeFlags.Extended93;
				case "CODABAR 2":
					return BarcodeTypeFlags.Codabar;
				case "CODE 93":
					return BarcodeTypeFlags.Code93;
				case "CODE 93 EXTENDED":
					return BarcodeTypeFlags.Extended93;
				case "CODE 128":
					return BarcodeTypeFlags.Code128;
				case "EAN 13":
					return BarcodeTypeFlags.Ean13;
				case "EAN 8":
					return BarcodeTypeFlags.Ean8;
				case "UPCA": // Used to be 'UPC Version A Code'
				case "UPC VERSION A CODE":
					return BarcodeTypeFlags.UpcA;
				case "UPCE": // Used to be 'UPC Version E Code'
				case "UPC VERSION E CODE":
					return BarcodeTypeFlags.UpcE;
				case "ADD 5":
					return BarcodeTypeFlags.Add5;
				case "ADD 2":
					return BarcodeTypeFlags.Add2;
				case "UCC128/EAN128": // Used to be 'EAN 128'
				case "EAN 128":
					return BarcodeTypeFlags.EanUcc128;
				case "PATCH CODE": // Missing space was bug
				case "PATCHCODE":
					return BarcodeTypeFlags.PatchCode;
				case "POSTNET":
					return BarcodeTypeFlags.Postnet;
				case "PDF417":
					return BarcodeTypeFlags.Pdf417;
				case "DATAMATRIX":
					return BarcodeTypeFlags.DataMatrix;
				case "QR": // Used to be 'QR Code'
				case "QR CODE":
					return BarcodeTypeFlags.Qr;
				case "ONE CODE":
					return BarcodeTypeFlags.OneCode;
				case "ROYAL MAIL 4 STATE":
					return BarcodeTypeFlags.RoyalMail4State;
				case "AUSTRALIA POST 4 STATE":
				case "AUSTRALIAN POST 4 STATE":
					return BarcodeTypeFlags.AusPost4State;
				case "AUSTRALIA POST 4 STATE CUSTOM DIGITS":
					return BarcodeTypeFlags.AusPost4StateCustomNumeric;
				case "AUSTRALIA POST 4 STATE CUSTOM ALPHA":
					return BarcodeTypeFlags.AusPost4StateCustomAlpha;
				case "AZTEC":
					return BarcodeTypeFlags.Aztec;
				default:
					// Any other name, including a different spacing of a known one, is logged as a
					// warning and read as Unknown.
					_log.Warn($"BarcodeTypeFromName - Barcode name '{barcode_name}' does not match known types - defaulting to 'Unknown'");
					return BarcodeTypeFlags.Unknown;
			}
		}

		/// <summary>
		/// An extension method; any value other than the two SSL options, including values outside
		/// the enum, gives "None".
		/// </summary>
		private static string EmailSecurityTypeToName(this EmailSecurityTypes security_type) {
			switch (security_type) {
				case EmailSecurityTypes.ExplicitSsl:
					return "Explicit SSL/TLS";
				case EmailSecurityTypes.ImplicitSsl:
					return "Implicit SSL/TLS";
				default:
					return "None";
			}
		}

		/// <summary>
		/// A negative build version is shown as "(unknown)" in log text; zero and above print as
		/// numbers.
		/// </summary>
		private static string FormatBuildVersion(int build_version) => build_version < 0 ? "(unknown)" : build_version.ToString();

		/// <summary>
		/// A null list gives an empty string. Each item is formatted with the given culture, e.g.
		/// [1.5, 2] with ";" and the invariant culture gives "1.5;2". The separator should differ
		/// from the culture's decimal mark, or the text cannot be split back.
		/// </summary>
		private static string SerialiseListToString<T>(List<T> list, string separator, System.Globalization.CultureInfo culture_info) where T : IFormattable =>
			string.Join(separator, (list ?? new List<T>())
				.Select(li => li?.ToString(null, culture_info) ?? ""));

		/// <summary>
		/// Null or empty text gives an empty list. Otherwise each piece must parse, so "1,,2" split
		/// on ',' throws on the empty piece.
		/// </summary>
		private static List<decimal> DeserialiseDecimalListFromString(string value, char separator, System.Globalization.CultureInfo culture_info) =>
			string.IsNullOrEmpty(value)
				? new List<decimal>()
				: value.Split(separator)
					.Select(li => decimal.Parse(li, culture_info))
					.ToList();

		/// <summary>
		/// Works like the decimal reader; "" gives an empty list and any piece that is not a whole
		/// number throws.
		/// </summary>
		private static List<int> DeserialiseInt32ListFromString(string value, char separator, System.Globalization.CultureInfo culture_info) =>
			string.IsNullOrEmpty(value)
				? new List<int>()
				: value.Split(separator)
					.Select(li => int.Parse(li, culture_info))
					.ToList();

		/// <summary>
		/// Null or empty input is returned unchanged, so null stays null. Each '~' is doubled so
		/// that later '~' pairs can act as escapes; tab is written as is. With a "\r\n" newline,
		/// "a\r\nb~" becomes "a~nb~~".
		/// </summary>
		private static string EscapeText(string message) {
			if (string.IsNullOrEmpty(message))
				return message;
			var stringBuilder = new StringBuilder();
			for (int index = 0; index < message.Length; ++index) {
				char c = message[index];
				switch (c) {
					case '\0':
						stringBuilder.Append("~0");
						continue;
					case '\n':
						// "~n" marks the platform newline. When the newline is "\r\n", a lone '\n'
						// gets "~l" so that reading it back gives '\n' alone, not a full newline.
						if (System.Environment.NewLine == "\n")
							stringBuilder.Append("~n");
						else
							stringBuilder.Append("~l");
						continue;
					case '\r':
						// The next character is checked against the length before it is read. The
						// '\n' of a "\r\n" pair is skipped so that the pair becomes one "~n".
						if (System.Environment.NewLine == "\r\n" && index + 1 < message.Length && message[index + 1] == '\n') {
							++index;
							stringBuilder.Append("~n");
							continue;
						} else {
							stringBuilder.Append("~r");
							continue;
						}
					case '~':
						stringBuilder.Append("~~");
						continue;
					default:
						stringBuilder.Append(c);
						continue;
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Null or empty input gives "", not null. "~n" becomes the newline of the machine that
		/// reads it, so text saved on one platform gets the local line break. "~t" is read as a
		/// tab.
		/// </summary>
		private static string UnescapeText(string message) {
			if (string.IsNullOrEmpty(message))
				return "";
			var stringBuilder = new StringBuilder();
			for (int index = 0; index < message.Length; ++index) {
				char c = message[index];
				if ('~' == c) {
					// A '~' as the last character has nothing after it and is kept as a plain '~'.
					if (index < message.Length - 1) {
						++index;
						c = message[index];
						switch (c) {
							case '0':
								stringBuilder.Append('\0');
								continue;
							case '~':
								stringBuilder.Append('~');
								continue;
							case 'l':
								stringBuilder.Append('\n');
								continue;
							case 'n':
								stringBuilder.Append(System.Environment.NewLine);
								continue;
							case 'r':
								stringBuilder.Append('\r');
								continue;
							case 't':
								stringBuilder.Append('\t');
								continue;
							// An unknown escape such as "~x" is kept as the two characters "~x".
							default:
								stringBuilder.Append('~');
								stringBuilder.Append(c);
								continue;
						}
					} else {
						stringBuilder.Append(c);
					}
				} else {
					stringBuilder.Append(c);
				}
			}
			return stringBuilder.ToString();
		}

		#endregion

		#region Serialise / Deserialise 

		//
		// Integration Services
		//

		public static SerialiseResult Serialise(IntegrationServices integration_services, IConfigFile config) {
			// All keys go to the single integration services section, with the meta settings
			// written first. The certificate path and password go through the path and encrypted
			// forms of the save call; the other values are saved as plain settings.
			var result = new SerialiseResult();

			var section_name = INTEGRATION_SERVICES_SECTION;

			result.CombineWith(Serialise(integration_services.Meta, section_name, config));

			config.SaveChangedSetting(section_name, "BaseAddress", _defaultIntegrationServices.BaseAddress, integration_services.BaseAddress);
			config.SaveChangedSetting(section_name, "DaysToKeepCompletedUploadTasks", _defaultIntegrationServices.DaysToKeepCompletedUploadTasks, integration_services.DaysToKeepCompletedUploadTasks);
			config.SaveChangedSetting(section_name, "DaysToKeepDeletedUploadTasks", _defaultIntegrationServices.DaysToKeepDeletedUploadTasks, integration_services.DaysToKeepDeletedUploadTasks);
			config.SaveChangedSetting(section_name, "Enabled", _defaultIntegrationServices.Enabled, integration_services.Enabled);
			config.SaveChangedPathSetting(section_name, "SslCertificateFile", _defaultIntegrationServices.SslCertificateFile, integration_services.SslCertificateFile);
			config.SaveChangedEncryptedSetting(section_name, "SslCertificatePassword", _defaultIntegrationServices.SslCertificatePassword, integration_services.SslCertificatePassword);
			config.SaveChangedSetting(section_name, "UploadWorkerThreadCount", _defaultIntegrationServices.UploadWorkerThreadCount, integration_services.UploadWorkerThreadCount);

			return result;
		}

		public static DeserialiseResult Deserialise(IntegrationServices integration_services, IConfigFile config) {
			var result = new DeserialiseResult();

			var section_name = INTEGRATION_SERVICES_SECTION;

			// Meta is replaced with a new object before it is read. Unlike grid documents, no
			// upgrade step follows here.
			result.CombineWith(Deserialise(integration_services.Meta = new PrimaryMetaSettings(),section_name, config));

			integration_services.BaseAddress = config.GetSetting(section_name, "BaseAddress", _defaultIntegrationServices.BaseAddress);
			integration_services.DaysToKeepCompletedUploadTasks = config.GetSetting(section_name, "DaysToKeepCompletedUploadTasks", _defaultIntegrationServices.DaysToKeepCompletedUploadTasks);
			integration_services.DaysToKeepDeletedUploadTasks = config.GetSetting(section_name, "DaysToKeepDeletedUploadTasks", _defaultIntegrationServices.DaysToKeepDeletedUploadTasks);
			integration_services.Enabled = config.GetSetting(section_name, "Enabled", _defaultIntegrationServices.Enabled);
			integration_services.SslCertificateFile = config.GetPathSetting(section_name, "SslCertificateFile", _defaultIntegrationServices.SslCertificateFile);
			integration_services.SslCertificatePassword = config.GetEncryptedSetting(section_name, "SslCertificatePassword", _defaultIntegrationServices.SslCertificatePassword);
			integration_services.UploadWorkerThreadCount = config.GetSetting(section_name, "UploadWorkerThreadCount", _defaultIntegrationServices.UploadWorkerThreadCount);

			return result;
		}

		/// <summary>Removes Integration Services config!</summary>
		private static RemoveObjectResult RemoveIntergrationServices(IConfigFile config) {
			// Deletes the whole section, so the meta keys written into it go too. The result is
			// always empty.
			var result = new RemoveObjectResult();

			var section_name = INTEGRATION_SERVICES_SECTION;

			config.DeleteSection(section_name);

			return result;
		}

		/// <summary>
		/// Concatenation treats a null job name as empty, giving "Settings_"; "Daily" gives
		/// "Settings_Daily".
		/// </summary>
		private static string JobSectionName(string job_name) =>
			"Settings_" + job_name;

		#endregion
	}
}
