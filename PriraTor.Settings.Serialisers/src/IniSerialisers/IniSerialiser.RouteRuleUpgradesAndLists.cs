/*
 * Upgrades route rule settings written by older builds, and reads, writes and removes lists of
 * route rules and single indexed scan profiles in an INI-style config. UpgradeSettings checks the
 * parent's build version and, for older builds, turns legacy keys into current rule properties and
 * output connector profiles, splits keyword strings into lists and re-stores cloud connector
 * client secrets through the config's encryption. The rule list is kept as a semicolon-separated
 * names value under RULE_NAMES_KEY in the parent section, with one section per rule. Serialise
 * deletes sections for names that have dropped out before it rewrites the list and each rule,
 * while Deserialise appends one new rule per stored name and fills it. Scan profile values are
 * stored in one section under keys suffixed with the profile index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Environment.Windows;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	public static partial class IniSerialiser
	{
		#region Settings Upgrades

		/// <summary>
		/// Applies version-gated upgrades to a rule whose section has already been read, changing
		/// both the rule and the config (legacy keys are removed from config as they are consumed).
		/// The three version checks are separate if blocks, not else-ifs, so an old enough file
		/// runs every applicable step in order. For example, a build below 3309 gets the keyword
		/// step and the client secret step, plus the first block if it is also below
		/// EARLIEST_KNOWN_BUILD.
		/// </summary>
		private static DeserialiseResult UpgradeSettings(RouteRule rule, String section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
		{
			// No messages are added to this result anywhere in the method, so callers get an empty
			// result back.
			var result = new DeserialiseResult();

			if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD)
			{
				// The legacy OutputFormat value packed the file type, the original-document-only
				// flag and the searchable-PDF flag into one number. Each case below sets all three
				// properties so that no combination is left over from earlier reading.
				if (config.SettingExists(section_name, "OutputFormat"))
				{
					// The stored integer is cast to the enum with a default of 0. A number that
					// matches no case below falls through the switch and leaves the rule's output
					// settings as they were, but the key is still removed afterwards.
					var output_format = (OutputFileFormats)config.GetSetting(section_name, "OutputFormat", 0);
					switch (output_format)
					{
						case OutputFileFormats.Tiff:
							rule.OutputFileType = OutputFileTypes.TIFF;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = false;
							break;

						case OutputFileFormats.Document:
							rule.OutputFileType = OutputFileTypes.PDF;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = false;
							break;

						// This is the only legacy format that turns on text-searchable PDF output.
						case OutputFileFormats.DocumentAndTextData:
							rule.OutputFileType = OutputFileTypes.PDF;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = true;
							break;

						// Original-document-only output maps to TIFF with the original-only flag
						// set, not to PDF.
						case OutputFileFormats.OriginalDocumentOnly:
							rule.OutputFileType = OutputFileTypes.TIFF;
							rule.OutputOriginalDocumentOnly = true;
							rule.UseTextSearchablePdf = false;
							break;

						case OutputFileFormats.ISISFullXmlData:
							rule.OutputFileType = OutputFileTypes.ISIS;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = false;
							break;

						case OutputFileFormats.ISISReducedData:
							rule.OutputFileType = OutputFileTypes.ISISReducedData;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = false;
							break;

						case OutputFileFormats.XmlData:
							rule.OutputFileType = OutputFileTypes.XML;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = false;
							break;

						case OutputFileFormats.TextData:
							rule.OutputFileType = OutputFileTypes.TXT;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = false;
							break;

						case OutputFileFormats.BarcodeDataFile:
							rule.OutputFileType = OutputFileTypes.BarcodeRecord;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = false;
							break;

						case OutputFileFormats.TiffSingle:
							rule.OutputFileType = OutputFileTypes.TIFFSingle;
							rule.OutputOriginalDocumentOnly = false;
							rule.UseTextSearchablePdf = false;
							break;
					}

					// Removing the key means a later pass over this section finds no OutputFormat
					// and maps nothing again.
					config.RemoveSetting(section_name, "OutputFormat");
				}

				// The block runs when either legacy key is present, so the leftover FTP keys are
				// cleared even when no server name is stored. A connector profile is only built
				// when the server value is non-empty.
				if (config.SettingExists(section_name, "OutputOption_2") || config.SettingExists(section_name, "TargetFtpServer"))
				{
					if (!(String.IsNullOrEmpty(config.GetSetting(section_name, "TargetFtpServer", ""))))
					{
						// The profile's Enabled flag comes from the old OutputOption_2 switch and
						// defaults to false when that key is missing, so a server with no switch
						// produces a disabled profile.
						var output_connector = new OutputConnectorProfile
						{
							Name = "FTP Output #1",
							ConnectorId = FTP_CONNECTOR_ID,
							ConnectorSettings = new ConnectorSettings(),
							ConnectionSettingsLocation = ConnectionSettingsLocations.Internal,
							Enabled = config.GetSetting(section_name, "OutputOption_2", false)
						};

						// Each SetConnectorKey call passes a connector id, a settings category, a
						// key, a default text and the legacy value. Most keys go in the connection
						// category; only the target folder goes in the output document category.
						SetConnectorKey(output_connector.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", config.GetSetting(section_name, "TargetFtpServer", ""));
						// The port is read as text with 21 as both the fallback and the default
						// passed on, so a file with a server but no FftpPort still yields port 21.
						SetConnectorKey(output_connector.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "21", config.GetSetting(section_name, "FtpPort", "21"));
						SetConnectorKey(output_connector.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting(section_name, "TargetFtpUsername", ""));
						SetConnectorKey(output_connector.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", config.GetSetting(section_name, "TargetFtpPassword", ""));
						// Connection and security types were stored as integers; they are cast to
						// their enums, defaulting to Passive and None when absent, and turned into
						// names before being stored in the connector settings.
						SetConnectorKey(output_connector.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ConnectionType", "Passive", FtpConnectionTypeToName((FtpConnectionTypes)config.GetSetting(section_name, "FtpConnectionType", (int)FtpConnectionTypes.Passive)));
						SetConnectorKey(output_connector.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ConnectTimeout", "30", config.GetSetting(section_name, "FtpConnectTimeout", "30"));
						SetConnectorKey(output_connector.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", FtpSecurityTypeToName((FtpSecurityTypes)config.GetSetting(section_name, "FtpSecurityType", (int)FtpSecurityTypes.None)));
						SetConnectorKey(output_connector.ConnectorSettings, FTP_CONNECTOR_ID, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "TargetFolder", "", config.GetSetting(section_name, "FtpFolder", ""));

						// The new profile is appended, so any profiles already on the rule are
						// kept and this one comes after them.
						rule.OutputConnectorProfiles.Add(output_connector);
					}

					// All nine legacy FTP keys are removed whether or not a profile was created,
					// so running the upgrade again cannot add a second FTP profile.
					config.RemoveSetting(section_name, "OutputOption_2");
					config.RemoveSetting(section_name, "TargetFtpServer");
					config.RemoveSetting(section_name, "FtpPort");
					config.RemoveSetting(section_name, "TargetFtpUsername");
					config.RemoveSetting(section_name, "TargetFtpPassword");
					config.RemoveSetting(section_name, "FtpConnectionType");
					config.RemoveSetting(section_name, "FtpConnectTimeout");
					config.RemoveSetting(section_name, "FtpSecurityType");
					config.RemoveSetting(section_name, "FtpFolder");
				}

				// Same pattern as the FTP step: either key triggers the block, but a profile is
				// only added when a printer name is stored, and Enabled comes from OutputOption_4
				// with a default of false.
				if (config.SettingExists(section_name, "OutputOption_4") || config.SettingExists(section_name, "TargetPrinterName"))
				{
					if (!String.IsNullOrEmpty(config.GetSetting(section_name, "TargetPrinterName", "")))
					{
						var output_connector = new OutputConnectorProfile
						{
							Name = "Print Document",
							ConnectorId = PRINT_DOCUMENT_CONNECTOR_ID,
							ConnectorSettings = new ConnectorSettings(),
							ConnectionSettingsLocation = ConnectionSettingsLocations.Internal,
							Enabled = config.GetSetting(section_name, "OutputOption_4", false)
						};

						// The printer name goes in the output document category; this connector
						// gets no connection settings.
						SetConnectorKey(output_connector.ConnectorSettings, PRINT_DOCUMENT_CONNECTOR_ID, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "PrinterName", "", config.GetSetting(section_name, "TargetPrinterName", ""));

						rule.OutputConnectorProfiles.Add(output_connector);
					}

					// Both legacy printer keys are removed even when the name was empty.
					config.RemoveSetting(section_name, "OutputOption_4");
					config.RemoveSetting(section_name, "TargetPrinterName");
				}
			}

			// Keyword lists were stored as one semicolon-separated string. Empty entries are
			// dropped, so "a;;b;" becomes ["a", "b"] and an empty or missing value becomes an
			// empty list. These assignments replace whatever lists the rule held, and the source
			// keys are not removed.
			if (parent_meta.BuildVersion < 3309)
			{
				rule.ExcludeKeyWords = config
					.GetSetting(section_name, "ExcludeKeyWords", "")
					.NonNull()
					.Split(';')
					.Where(s => !String.IsNullOrEmpty(s))
					.ToList();

				rule.IncludeKeyWords = config
					.GetSetting(section_name, "IncludeKeyWords", "")
					.NonNull()
					.Split(';')
					.Where(s => !String.IsNullOrEmpty(s))
					.ToList();
			}

			// For builds before 3371, client secrets of the four named cloud connectors are read
			// back and stored again through config.EncryptValue. This runs after the earlier
			// blocks, so it also covers profiles they added, although the FTP and print profiles
			// only match if their ids equal one of these names.
			if (parent_meta.BuildVersion < 3371)
			{
				foreach (var output_connector in rule.OutputConnectorProfiles)
				{
					// The id is lowercased with the invariant culture, so "Dropbox" and "DROPBOX"
					// both match. A null id gives a null switch value and goes to the default
					// branch.
					switch (output_connector.ConnectorId?.ToLowerInvariant())
					{
						case "box":
						case "dropbox":
						case "google.drive":
						case "microsoft.onedrive":
							// The current value is read with an empty default, so a connector with
							// no stored secret gets the encrypted form of an empty string written
							// back.
							var value = GetConnectorKey(output_connector.ConnectorSettings, output_connector.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");
							SetConnectorKey(output_connector.ConnectorSettings, output_connector.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(value));
							break;
						default:
							break;
					}
				}
			}

			return result;
		}

		#endregion Settings Upgrades


		#region Ini Serialisers


		/// <summary>
		/// Builds the rule's section name from the rule name and the parent section through
		/// RouteRuleSectionName, then deletes that whole section. The returned result has no
		/// messages added here.
		/// </summary>
		public static RemoveObjectResult RemoveRouteRule(String rule_name, String parent_section_name, IConfigFile config)
		{
			var result = new RemoveObjectResult();
			var rule_section_name = RouteRuleSectionName(rule_name, parent_section_name);
			config.DeleteSection(rule_section_name);
			return result;
		}

		/// <summary>
		/// Writes the rule list in three steps. First it reads the stored names and deletes the
		/// section of each name that is no longer being saved. Then it saves the new
		/// semicolon-joined names. Last it writes each rule. For example, stored "A;B;C" saved with
		/// rules A, C and D deletes B's section and stores "A;C;D". When the names key is missing,
		/// the default gives the single name UNMATCHED, which is deleted like any other name not
		/// being saved. Rules with empty names are left out of the stored list but are still
		/// written by the final loop.
		/// </summary>
		public static SerialiseResult Serialise(List<RouteRule> rules, String section_name, IConfigFile config)
		{
			var result = new SerialiseResult();

			// generate all the section names that already exist.  This is all that the Routing Rules settings exist of.
			var live_rule_names = config.GetSetting(section_name, RULE_NAMES_KEY, "UNMATCHED").Split(';');
			// generate all the rule (section) names of the rules being saved.
			var new_rule_names = rules.Select(rule => rule.Name).Where(name => !String.IsNullOrEmpty(name));

			// Check if any old values in the live rules are no longer used by generating the the set difference of the two sets.
			var old_rule_names = live_rule_names.Except(new_rule_names).Where(name => !String.IsNullOrEmpty(name));

			// Delete the defunct rules
			foreach (var old_rule_name in old_rule_names)
			{
				// Except works as a set difference, so a name stored twice is removed only once,
				// and empty names are filtered out before any section is deleted.
				var remove_result = RemoveRouteRule(old_rule_name, section_name, config);
				result.ErrorMessages.AddRange(remove_result.ErrorMessages);
			}

			// Save the new list of names to the saved live rule names setting
			config.SaveSetting(section_name, RULE_NAMES_KEY, String.Join(";", new_rule_names));

			// Save the Routing Rules to the settings file.
			for (var i = 0; i < rules.Count; i++)
			{
				// Each rule is written by the single-rule overload, and its messages are merged
				// into the list result in rule order.
				result.CombineWith(Serialise(rules[i], section_name, config));
			}

			return result;
		}

		/// <summary>
		/// Appends to the given list rather than clearing it. One RouteRule is created per entry of
		/// the split names value, including empty entries from something like a trailing semicolon,
		/// and the default UNMATCHED entry when the key is missing.
		/// </summary>
		public static DeserialiseResult Deserialise(List<RouteRule> rules, String section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
		{
			var result = new DeserialiseResult();

			var rule_names = config.GetSetting(section_name, RULE_NAMES_KEY, "UNMATCHED").Split(';');

			// Remembering the count before appending lets the loop below address only the new
			// rules. For example, a list of 3 rules and stored names "A;B" read A into index 3 and
			// B into index 4.
			var first_new = rules.Count;
			rules.AddRange(Enumerable.Range(0, rule_names.Length).Select(i => new RouteRule()));

			// Only the newly appended rules are read; rules already in the list before this call
			// are left alone, and each new rule is matched to rule_names[i] by position.
			for (var i = 0; i < rule_names.Length; i++)
			{
				result.CombineWith(Deserialise(rules[first_new + i], rule_names[i], section_name, parent_meta, config));
			}

			return result;
		}

		/// <summary>
		/// Uses the same names key and UNMATCHED default as Serialise and Deserialise, so it
		/// deletes the section of each stored name, plus the UNMATCHED section when the key is
		/// absent.
		/// </summary>
		private static RemoveObjectResult RemoveAllRuleSections(String section_name, IConfigFile config)
		{
			return RemoveRuleSections(config.GetSetting(section_name, RULE_NAMES_KEY, "UNMATCHED").Split(';'), section_name, config);
		}

		/// <summary>
		/// Goes through the names in order, deletes each rule section through RemoveRouteRule, and
		/// merges each result into one.
		/// </summary>
		private static RemoveObjectResult RemoveRuleSections(IList<String> rule_names, String section_name, IConfigFile config)
		{
			var result = new RemoveObjectResult();

			foreach (var rule_name in rule_names)
			{
				result.CombineWith(RemoveRouteRule(rule_name, section_name, config));
			}

			return result;
		}

		/// <summary>
		/// Builds the scan profile section name by prefixing the parent name, for example
		/// "ScanProfiles_Main" for a parent named Main.
		/// </summary>
		static String ScanProfileSection(String parent_name)
		{
			return @"ScanProfiles_" + parent_name;
		}

		/// <summary>
		/// Writes one scan profile into a shared section. Every key gets the index appended, so
		/// index 2 writes "Brightness2", "Contrast2" and so on, which lets several profiles sit
		/// side by side in the same section. Each value is handed to the config together with the
		/// matching value from _defaultScanProfile, so the config can compare against the default.
		/// Enum properties are cast to Int32 and stored as numbers. Comment fields go through the
		/// multi-line variant and ini paths through the path variant. No messages are added to the
		/// returned result.
		/// </summary>
		public static SerialiseResult Serialise(ScanProfile profile, Int32 index, String section_name, IConfigFile config)
		{
			var result = new SerialiseResult();
			var idx = index.ToString();

			config.SaveChangedSetting(section_name, @"AdfHasBeenInitialised" + idx, _defaultScanProfile.AdfHasBeenInitialised, profile.AdfHasBeenInitialised);
			config.SaveChangedSetting(section_name, @"AutoAppend" + idx, _defaultScanProfile.AutoAppend, profile.AutoAppend);
			config.SaveChangedSetting(section_name, @"AutoBrightness" + idx, _defaultScanProfile.AutoBrightness, profile.AutoBrightness);
			config.SaveChangedSetting(section_name, @"AutoDiscardBlankPages" + idx, _defaultScanProfile.AutoDiscardBlankPages, profile.AutoDiscardBlankPages);
			config.SaveChangedSetting(section_name, @"AutomaticRotate" + idx, _defaultScanProfile.AutomaticRotate, profile.AutomaticRotate);
			config.SaveChangedSetting(section_name, @"AutoSenseMedium" + idx, _defaultScanProfile.AutoSenseMedium, profile.AutoSenseMedium);
			config.SaveChangedSetting(section_name, @"Brightness" + idx, _defaultScanProfile.Brightness, profile.Brightness);
			config.SaveChangedSetting(section_name, @"CloseTwainAfterScan" + idx, _defaultScanProfile.CloseTwainAfterScan, profile.CloseTwainAfterScan);
			config.SaveChangedSetting(section_name, @"Contrast" + idx, _defaultScanProfile.Contrast, profile.Contrast);
			config.SaveChangedSetting(section_name, @"CustomHeight" + idx, _defaultScanProfile.CustomHeight, profile.CustomHeight);
			config.SaveChangedSetting(section_name, @"CustomWidth" + idx, _defaultScanProfile.CustomWidth, profile.CustomWidth);
			config.SaveChangedSetting(section_name, @"CustomX" + idx, _defaultScanProfile.CustomX, profile.CustomX);
			config.SaveChangedSetting(section_name, @"CustomY" + idx, _defaultScanProfile.CustomY, profile.CustomY);
			config.SaveChangedSetting(section_name, @"Density" + idx, _defaultScanProfile.Density, profile.Density);
			config.SaveChangedSetting(section_name, @"DisplayImagesForHighSpeedQA" + idx, _defaultScanProfile.DisplayImagesForHighSpeedQA, profile.DisplayImagesForHighSpeedQA);
			config.SaveChangedSetting(section_name, @"DisplayScanCount" + idx, _defaultScanProfile.DisplayScanCount, profile.DisplayScanCount);
			config.SaveChangedSetting(section_name, @"DisplayScanFormIfUsingJobButtons" + idx, _defaultScanProfile.DisplayScanFormIfUsingJobButtons, profile.DisplayScanFormIfUsingJobButtons);
			config.SaveChangedSetting(section_name, @"DoubleFeedDetectionLength" + idx, _defaultScanProfile.DoubleFeedDetectionLength, profile.DoubleFeedDetectionLength);
			config.SaveChangedSetting(section_name, @"DoubleFeedDetectionSensitivity" + idx, (Int32)_defaultScanProfile.DoubleFeedDetectionSensitivity, (Int32)profile.DoubleFeedDetectionSensitivity);
			config.SaveChangedSetting(section_name, @"DoubleFeedDetectionType" + idx, (Int32)_defaultScanProfile.DoubleFeedDetectionType, (Int32)profile.DoubleFeedDetectionType);
			config.SaveChangedSetting(section_name, @"Dropout" + idx, _defaultScanProfile.Dropout, profile.Dropout);
			config.SaveChangedSetting(section_name, @"DuplexFlipRearPage" + idx, _defaultScanProfile.DuplexFlipRearPage, profile.DuplexFlipRearPage);
			// Here and on a few other lines the key text differs from the property name, as with
			// IsisIniFilePath, LastPaperSize and UseTWAINSettings. The key text, not the property
			// name, is what appears in the file, so changing it changes which stored entry gets
			// written.
			config.SaveChangedSetting(section_name, @"EnableJpegTransferModeInScannerDriver" + idx, _defaultScanProfile.EnableJpegTransferScanMode, profile.EnableJpegTransferScanMode);
			config.SaveChangedSetting(section_name, @"EnableMicr" + idx, _defaultScanProfile.EnableMicr, profile.EnableMicr);
			config.SaveChangedSetting(section_name, @"FujitsuAutoColourSensitivity" + idx, _defaultScanProfile.FujitsuAutoColourSensitivity, profile.FujitsuAutoColourSensitivity);
			config.SaveChangedSetting(section_name, @"HalfTones" + idx, _defaultScanProfile.HalfTones, profile.HalfTones);
			config.SaveChangedSetting(section_name, @"ImprinterString" + idx, _defaultScanProfile.ImprinterString, profile.ImprinterString);
			config.SaveChangedSetting(section_name, @"ImprinterVerticalOffset" + idx, _defaultScanProfile.ImprinterVerticalOffset, profile.ImprinterVerticalOffset);
			config.SaveChangedSetting(section_name, @"IsisConnectionName" + idx, _defaultScanProfile.IsisConnectionName, profile.IsisConnectionName);
			config.SaveChangedSetting(section_name, @"IsisCustomTags" + idx, _defaultScanProfile.IsisCustomTags, profile.IsisCustomTags);
			// The multi-line variant is used for the comment fields, which can hold line breaks
			// that a plain INI value cannot.
			config.SaveChangedMultiLineSetting(section_name, @"IsisCustomTagsComments" + idx, _defaultScanProfile.IsisCustomTagsComments, profile.IsisCustomTagsComments);
			// The path variant is used for ini file paths; the default path is passed to it the
			// same way as the other defaults.
			config.SaveChangedPathSetting(section_name, @"IsisIniFilePath" + idx, _defaultScanProfile.IsisIniPath, profile.IsisIniPath);
			config.SaveChangedSetting(section_name, @"IsisIniSettings" + idx, _defaultScanProfile.IsisIniSettings, profile.IsisIniSettings);
			config.SaveChangedMultiLineSetting(section_name, @"IsisIniFileSettingsComments" + idx, _defaultScanProfile.IsisIniSettingsComments, profile.IsisIniSettingsComments);
			config.SaveChangedSetting(section_name, @"IsisScannerSpeed" + idx, _defaultScanProfile.IsisScannerSpeed, profile.IsisScannerSpeed);
			config.SaveChangedSetting(section_name, @"VelnetoAutoColourAmount" + idx, _defaultScanProfile.VelnetoAutoColourAmount, profile.VelnetoAutoColourAmount);
			config.SaveChangedSetting(section_name, @"VelnetoAutoColourContent" + idx, (Int32)_defaultScanProfile.VelnetoAutoColourContent, (Int32)profile.VelnetoAutoColourContent);
			config.SaveChangedSetting(section_name, @"VelnetoAutoColourThreshold" + idx, _defaultScanProfile.VelnetoAutoColourThreshold, profile.VelnetoAutoColourThreshold);
			config.SaveChangedSetting(section_name, @"VelnetoBkgdSmoothingAggressiveness" + idx, _defaultScanProfile.VelnetoBkgdSmoothingAggressiveness, profile.VelnetoBkgdSmoothingAggressiveness);
			config.SaveChangedSetting(section_name, @"VelnetoBkgdSmoothingMode" + idx, (Int32)_defaultScanProfile.VelnetoBkgdSmoothingMode, (Int32)profile.VelnetoBkgdSmoothingMode);
			config.SaveChangedSetting(section_name, @"VelnetoDocumentType" + idx, (Int32)_defaultScanProfile.VelnetoDocumentType, (Int32)profile.VelnetoDocumentType);
			config.SaveChangedSetting(section_name, @"VelnetoPaperSource" + idx, (Int32)_defaultScanProfile.VelnetoPaperSource, (Int32)profile.VelnetoPaperSource);
			config.SaveChangedSetting(section_name, @"LastDensity" + idx, _defaultScanProfile.LastDensity, profile.LastDensity);
			config.SaveChangedSetting(section_name, @"LastPaperSize" + idx, _defaultScanProfile.LastPapersize, profile.LastPapersize);
			config.SaveChangedSetting(section_name, @"NoiseFilter" + idx, (Int32)_defaultScanProfile.NoiseFilter, (Int32)profile.NoiseFilter);
			config.SaveChangedSetting(section_name, @"PaperSize" + idx, _defaultScanProfile.PaperSize, profile.PaperSize);
			config.SaveChangedSetting(section_name, @"PunchHoleRemovalMode" + idx, (Int32)_defaultScanProfile.PunchHoleRemovalMode, (Int32)profile.PunchHoleRemovalMode);
			config.SaveChangedSetting(section_name, @"QAEveryNthImage" + idx, _defaultScanProfile.QAEveryNthImage, profile.QAEveryNthImage);
			config.SaveChangedSetting(section_name, @"ScanDelaySeconds" + idx, _defaultScanProfile.ScanDelaySeconds, profile.ScanDelaySeconds);
			config.SaveChangedSetting(section_name, @"Scanner" + idx, _defaultScanProfile.Scanner, profile.Scanner);
			config.SaveChangedSetting(section_name, @"ScannerDriverType" + idx, (Int32)_defaultScanProfile.ScannerDriverType, (Int32)profile.ScannerDriverType);
			config.SaveChangedSetting(section_name, @"ScannerHasADF" + idx, _defaultScanProfile.ScannerHasADF, profile.ScannerHasADF);
			config.SaveChangedSetting(section_name, @"ScannerHasAutoColour" + idx, _defaultScanProfile.ScannerHasAutoColour, profile.ScannerHasAutoColour);
			config.SaveChangedSetting(section_name, @"ScannerHasBeenInitialised" + idx, _defaultScanProfile.ScannerHasBeenInitialised, profile.ScannerHasBeenInitialised);
			config.SaveChangedSetting(section_name, @"ScannerHasBrightness" + idx, _defaultScanProfile.ScannerHasBrightness, profile.ScannerHasBrightness);
			config.SaveChangedSetting(section_name, @"ScannerHasColour" + idx, _defaultScanProfile.ScannerHasColour, profile.ScannerHasColour);
			config.SaveChangedSetting(section_name, @"ScannerHasContrast" + idx, _defaultScanProfile.ScannerHasContrast, profile.ScannerHasContrast);
			config.SaveChangedSetting(section_name, @"ScannerHasDuplex" + idx, _defaultScanProfile.ScannerHasDuplex, profile.ScannerHasDuplex);
			config.SaveChangedSetting(section_name, @"ScannerHasHalfTones" + idx, _defaultScanProfile.ScannerHasHalfTones, profile.ScannerHasHalfTones);
			config.SaveChangedSetting(section_name, @"ScannerHasManualDuplex" + idx, _defaultScanProfile.ScannerHasManualDuplex, profile.ScannerHasManualDuplex);
			config.SaveChangedSetting(section_name, @"ScannerHasThreshold" + idx, _defaultScanProfile.ScannerHasThreshold, profile.ScannerHasThreshold);
			config.SaveChangedSetting(section_name, @"ScannerJpegQualityFactor" + idx, _defaultScanProfile.ScannerJpegQualityFactor, profile.ScannerJpegQualityFactor);
			config.SaveChangedSetting(section_name, @"ScannerTransportTimeoutSeconds" + idx, _defaultScanProfile.ScannerTransportTimeoutSeconds, profile.ScannerTransportTimeoutSeconds);
			config.SaveChangedSetting(section_name, @"Threshold" + idx, _defaultScanProfile.Threshold, profile.Threshold);
			config.SaveChangedSetting(section_name, @"TwainCustomCapabilities" + idx, _defaultScanProfile.TwainCustomCapabilities, profile.TwainCustomCapabilities);
			config.SaveChangedMultiLineSetting(section_name, @"TwainCustomCapsComments" + idx, _defaultScanProfile.TwainCustomCapsComments, profile.TwainCustomCapsComments);
			config.SaveChangedMultiLineSetting(section_name, @"TwainCustomDataComments" + idx, _defaultScanProfile.TwainCustomDataComments, profile.TwainCustomDataComments);
			config.SaveChangedSetting(section_name, @"TwainCustomDataSettings" + idx, _defaultScanProfile.TwainCustomDataSettings, profile.TwainCustomDataSettings);
			// The DSM version enum is stored as its integer, like the other enums in this method,
			// so changing the numeric values of that enum changes what existing files mean.
			config.SaveChangedSetting(section_name, @"TwainDsmVersion" + idx, (Int32)_defaultScanProfile.TwainDsmVersion, (Int32)profile.TwainDsmVersion);
			config.SaveChangedPathSetting(section_name, @"TwainIniFilePath" + idx, _defaultScanProfile.TwainIniPath, profile.TwainIniPath);
			config.SaveChangedSetting(section_name, @"TwainIniSettings" + idx, _defaultScanProfile.TwainIniSettings, profile.TwainIniSettings);
			config.SaveChangedMultiLineSetting(section_name, @"TwainIniFileSettingsComments" + idx, _defaultScanProfile.TwainIniSettingsComments, profile.TwainIniSettingsComments);
			config.SaveChangedSetting(section_name, @"UseADF" + idx, _defaultScanProfile.UseADF, profile.UseADF);
			config.SaveChangedSetting(section_name, @"UseColour" + idx, (Int32)_defaultScanProfile.UseColour, (Int32)profile.UseColour);
			config.SaveChangedSetting(section_name, @"UseCustomScannerSettings" + idx, _defaultScanProfile.UseCustomScannerSettings, profile.UseCustomScannerSettings);
			config.SaveChangedSetting(section_name, @"UseDuplex" + idx, _defaultScanProfile.UseDuplex, profile.UseDuplex);
			config.SaveChangedSetting(section_name, @"UseEnhancementProfile" + idx, _defaultScanProfile.UseEnhancementProfile, profile.UseEnhancementProfile);
			config.SaveChangedSetting(section_name, @"UseFastQARendering" + idx, _defaultScanProfile.UseFastQARendering, profile.UseFastQARendering);
			config.SaveChangedSetting(section_name, @"UseImprinter" + idx, _defaultScanProfile.UseImprinter, profile.UseImprinter);
			config.SaveChangedSetting(section_name, @"UseISISNetworkServer" + idx, _defaultScanProfile.UseISISNetworkServer, profile.UseISISNetworkServer);
			config.SaveChangedSetting(section_name, @"UseLandscape" + idx, _defaultScanProfile.UseLandscape, profile.UseLandscape);
			config.SaveChangedSetting(section_name, @"UseManualDuplex" + idx, _defaultScanProfile.UseManualDuplex, profile.UseManualDuplex);
			config.SaveChangedSetting(section_name, @"UseNMFD" + idx, _defaultScanProfile.UseNMFD, profile.UseNMFD);
			config.SaveChangedSetting(section_name, @"UseScannerDeskew" + idx, _defaultScanProfile.UseScannerDeskew, profile.UseScannerDeskew);
			config.SaveChangedSetting(section_name, @"UseScannerDynamicThreshold" + idx, _defaultScanProfile.UseScannerDynamicThreshold, profile.UseScannerDynamicThreshold);
			config.SaveChangedSetting(section_name, @"UseScannerNegateImage" + idx, _defaultScanProfile.UseScannerNegateImage, profile.UseScannerNegateImage);
			config.SaveChangedSetting(section_name, @"UseScannerScanAhead" + idx, _defaultScanProfile.UseScannerScanAhead, profile.UseScannerScanAhead);
			config.SaveChangedSetting(section_name, @"UseScannerTransportTimeout" + idx, _defaultScanProfile.UseScannerTransportTimeout, profile.UseScannerTransportTimeout);
			config.SaveChangedSetting(section_name, @"UseTWAINMemoryTransferMode" + idx, _defaultScanProfile.UseTWAINMemoryTransferMode, profile.UseTWAINMemoryTransferMode);
			config.SaveChangedSetting(section_name, @"UseTWAINSettings" + idx, _defaultScanProfile.UseTwainSettings, profile.UseTwainSettings);
			config.SaveChangedSetting(section_name, @"VendorProfileId" + idx, _defaultScanProfile.VendorProfileId, profile.VendorProfileId);

			return result;
		}

		#endregion
	}
}
