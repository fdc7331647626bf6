/*
 * Upgrades a job's settings, read from one section of an INI-style config file, from the layout of
 * the build that saved them to the current layout. UpgradeSettings takes the Job being loaded, its
 * section name and the IConfigFile, and runs every block whose build threshold is above
 * job.Meta.BuildVersion, in ascending order, so a job saved by an old build passes through all
 * later blocks in one call. The blocks move values from flat legacy keys into typed Job properties
 * and profiles, and from plugin property bags into connector settings and import connector
 * profiles, then remove the legacy keys from the config. Later blocks see what earlier ones did:
 * an integration type renamed by one block is matched under its new id by the next.
 * Obsolete-member warnings 612 and 618 are switched off around the method so that it can touch
 * members marked obsolete.
 */
using System;
using System.Linq;
using PriraTor.Models;
using System.Text.RegularExpressions;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Serialisers.Logging;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	/// <summary>
	/// Settings serialiser for Ini settings files
	/// </summary>
	public static partial class IniSerialiser
	{
		#region Upgrade Settings
		#pragma warning disable 612, 618
		/// <summary>
		/// Changes job and config in place; the returned result is not what carries the upgrade.
		/// Each block is gated by comparing the saved build with a threshold, and the thresholds
		/// rise down the method, so a new upgrade step belongs at the end with a threshold above
		/// the last one. Placed there, a job saved by any earlier build still reaches it after the
		/// steps it may depend on, such as a plugin already renamed to its connector id.
		/// </summary>
		private static DeserialiseResult UpgradeSettings(Job job, string section_name, IConfigFile config)
		{
			// Created here and returned unchanged at the end; the upgrade steps report through the
			// job, the config and the trace log instead of through this object.
			DeserialiseResult result = new DeserialiseResult();

			// Upgrade settings only if necessary (this function may be called even if there are no legacy settings)
			_log.Trace($"Checking if any Job setting upgrades need to be applied. Upgrading from {FormatBuildVersion(job.Meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

			// Special case - deprecated connectors
			if (JobSettingsRequiresLegacyConnectorUpgrade(job, section_name, config))
			{
				// The deprecated-connector conversion sits before every build check, so whether it
				// runs depends only on JobSettingsRequiresLegacyConnectorUpgrade and not on which
				// build saved the job.
				_log.Trace($"Upgrading legacy connector: {job.IntegrationType}");
				// Runs before the versioned blocks, so any connector id it sets on the job is what
				// the later string comparisons on IntegrationType see.
				UpgradeJobSettingsLegacyConnector(job, section_name, config);
			}

			// Everything inside this block applies only to jobs saved before EARLIEST_KNOWN_BUILD.
			// Each conversion follows the same pattern of testing that a key exists, reading it,
			// assigning a typed Job property and removing the key, so an absent key leaves the
			// value the Job was loaded with untouched.
			if (job.Meta.BuildVersion < EARLIEST_KNOWN_BUILD)
			{
				if (config.SettingExists(section_name, "BarcodeType"))
				{
					// BarcodeTypeFromName turns the single stored type name into the job's
					// BarcodeTypes value. The fallback passed for this key is UNKNOWN, while the
					// two barcode keys below fall back to NONE.
					job.BarcodeTypes = BarcodeTypeFromName(config.GetSetting(section_name, "BarcodeType", "UNKNOWN"));
					// Once copied, the flat key is removed, so a later SettingExists test on this
					// section no longer finds it and the conversion does not run a second time on
					// the same config.
					config.RemoveSetting(section_name, "BarcodeType");
				}

				if (config.SettingExists(section_name, "Barcode2Type"))
				{
					// Same conversion for the second barcode; the fallback name here is NONE
					// instead of UNKNOWN.
					job.Barcode2Types = BarcodeTypeFromName(config.GetSetting(section_name, "Barcode2Type", "NONE"));
					config.RemoveSetting(section_name, "Barcode2Type");
				}

				if (config.SettingExists(section_name, "BatchHeaderBarcodeType"))
				{
					// Same conversion for the batch header barcode, also with NONE as the fallback
					// name.
					job.BatchHeaderBarcodeTypes = BarcodeTypeFromName(config.GetSetting(section_name, "BatchHeaderBarcodeType", "NONE"));
					config.RemoveSetting(section_name, "BatchHeaderBarcodeType");
				}

				if (config.SettingExists(section_name, "OcrFirstPageOnly"))
				{
					// The boolean flag becomes a page number: true limits OCR to the first page by
					// storing 1 as the end page, and false stores 0.
					if (config.GetSetting(section_name, "OcrFirstPageOnly", false))
					{
						job.OcrEndPage = 1;
					}
					else
					{
						job.OcrEndPage = 0;
					}
					// Removed whichever branch was taken, so the flag never survives alongside
					// OcrEndPage.
					config.RemoveSetting(section_name, "OcrFirstPageOnly");
				}

				// Either legacy key is enough to trigger the conversion, and both are removed
				// afterwards. AutoCreateSubVersions is tested first and its fallback is true, so a
				// section holding only PromptForOverwrite=true still becomes AutoCreateSubVersion;
				// Prompt is chosen only when AutoCreateSubVersions is present and false while
				// PromptForOverwrite is true, and Overwrite when both are false.
				if (config.SettingExists(section_name, "PromptForOverwrite") || config.SettingExists(section_name, "AutoCreateSubVersions"))
				{
					if (config.GetSetting(section_name, "AutoCreateSubVersions", true))
					{
						job.ExistingFileAction = NamingConflictActions.AutoCreateSubVersion;
					}
					else if (config.GetSetting(section_name, "PromptForOverwrite", false))
					{
						job.ExistingFileAction = NamingConflictActions.Prompt;
					}
					else
					{
						job.ExistingFileAction = NamingConflictActions.Overwrite;
					}

					config.RemoveSetting(section_name, "AutoCreateSubVersions");
					config.RemoveSetting(section_name, "PromptForOverwrite");
				}

				// The legacy OCR engine flags are read only when the newer Ocr_Engine key is
				// missing, so an explicit Ocr_Engine value always wins over them; the flags are
				// removed in both cases.
				if (config.SettingExists(section_name, "UseOcrEngine1") ||
				   config.SettingExists(section_name, "UseOP12") ||
				   config.SettingExists(section_name, "UseOP12") ||
				   config.SettingExists(section_name, "UseOP14") ||
				   config.SettingExists(section_name, "UseOP15") ||
					config.SettingExists(section_name, "UseOP16"))
				{
					if (!config.SettingExists(section_name, "Ocr_Engine"))
					{
						// The flags are tested in a fixed priority order and the first true one
						// decides the engine. Example: UseOP14=true together with UseOP16=true
						// gives OmniPage14, because OP14 is tested first.
						if (config.GetSetting(section_name, "UseOcrEngine1", false))
						{
							job.OcrEngine = OcrEngines.Type1;
						}
						else if (config.GetSetting(section_name, "UseOP12", false))
						{
							job.OcrEngine = OcrEngines.OmniPageCse12;
						}
						else if (config.GetSetting(section_name, "UseOP14", false))
						{
							job.OcrEngine = OcrEngines.OmniPage14;
						}
						else if (config.GetSetting(section_name, "UseOP15", false))
						{
							job.OcrEngine = OcrEngines.OmniPage15;
						}
						else if (config.GetSetting(section_name, "UseOP16", false))
						{
							job.OcrEngine = OcrEngines.OmniPage16;
						}
						else
						{
							// Reached when some flag key exists but none of them reads true; Type1
							// is then the engine chosen.
							job.OcrEngine = OcrEngines.Type1;
						}

					}

					// The flag keys are cleared even when Ocr_Engine was present and none of them
					// was read.
					config.RemoveSetting(section_name, "UseOcrEngine1");
					config.RemoveSetting(section_name, "UseOP12");
					config.RemoveSetting(section_name, "UseOP14");
					config.RemoveSetting(section_name, "UseOP15");
					config.RemoveSetting(section_name, "UseOP16");

				}

				// Converted only when the key exists; an existing InputSource key takes precedence
				// over the legacy flag.
				if (config.SettingExists(section_name, "ImportKFIIndexFile"))
				{
					if (!config.SettingExists(section_name, "InputSource"))
					{
						// True maps to KfiIndex and false to Files; the fallback false is used
						// only if the value cannot be read as set.
						job.InputSource = config.GetSetting(section_name, "ImportKFIIndexFile", false) ? SourceType.KfiIndex : SourceType.Files;
					}
					config.RemoveSetting(section_name, "ImportKFIIndexFile");
				}

				if (config.SettingExists(section_name, "AutoStartJob"))
				{
					// True becomes ProfileNextDocument and false becomes None, and the flag is
					// then removed.
					if (config.GetSetting(section_name, "AutoStartJob", false))
					{
						job.AutoStartProfiling = AutoStartProfilingTypes.ProfileNextDocument;
					}
					else
					{
						job.AutoStartProfiling = AutoStartProfilingTypes.None;
					}
					config.RemoveSetting(section_name, "AutoStartJob");
				}

				// Import PDF & PDF/A job settings into render profiles
				bool upgrade_successful = CopyLegacySettingsToRenderProfiles(job, section_name, config) && RemoveLegacyPdfImportSettings(section_name, config);

				// Add an enhancement profile for non-QuickProfile jobs and in situations of a failed previous upgrade attempt
				if (job.EnhancementProfiles.Count == 0 && !config.SettingExists(EnhanceProfileSettingsSection(job.Name), ENHANCEMENTPROFILENAMES_SETTING))
				{
					// Reached only when the job has no enhancement profiles and the enhancement
					// profile section for this job name holds no list of profile names. The new
					// profile is added to the job before the copy, so it stays on the job even
					// when CopySettingsToDefaultEnhancementProfile returns false.
					EnhanceProfile enhanceProfile = new EnhanceProfile();
					job.EnhancementProfiles.Add(enhanceProfile);

					if (CopySettingsToDefaultEnhancementProfile(job, enhanceProfile, section_name, config))
					{
						// Because of the &&, the legacy enhancement keys are removed only when
						// every earlier step and this copy have succeeded; otherwise they are left
						// in the section.
						upgrade_successful = upgrade_successful && RemoveLegacyEnhancementSettings(section_name, config);
					}
					else
					{
						// A failed copy marks the whole upgrade as failed, which skips the
						// import-source steps below.
						upgrade_successful = false;
					}
				}

				// Add a scan profile for non-QuickProfile jobs and in situations of a failed previous upgrade attempt
				if (job.ScanProfiles.Count == 0 && !config.SettingExists(ScanProfileSection(job.Name), SCAN_PROFILE_NAMES_SETTING))
				{
					// Added under the same two conditions as the enhancement profile: no scan
					// profiles on the job and no profile name list in the scan profile section.
					ScanProfile scanProfile = new ScanProfile();
					job.ScanProfiles.Add(scanProfile);
					// The job's current scan profile name is set to Default at the same time the
					// first scan profile is added.
					job.CurrentScanProfileName = "Default";

					// Unlike the enhancement step, &= evaluates its right side in every case, so
					// the scan settings are copied, and removed when the copy succeeds, even if an
					// earlier step already failed. The outcome is then combined into
					// upgrade_successful, so a failure here also stops the steps below.
					upgrade_successful &= CopySettingsToDefaultScanProfile(job, scanProfile, section_name, config) && RemoveLegacyScanSettings(section_name, config);
				}

				// Transfer Scanning Enhancement Profile setting to Scan Profile
				if (config.SettingExists(section_name, "ScanningEnhancementProfile"))
				{
					// The single legacy profile name is written to every scan profile, including
					// one added just above; Default is the fallback passed for the read.
					string enhanceProfile = config.GetSetting(section_name, "ScanningEnhancementProfile", "Default");
					foreach (ScanProfile scanProfile in job.ScanProfiles)
					{
						scanProfile.UseEnhancementProfile = enhanceProfile;
					}
					// Removed after the loop, so the value is gone from the section even if the
					// job has no scan profiles to receive it.
					config.RemoveSetting(section_name, "ScanningEnhancementProfile");
				}
				
				// Logged after both profile conversions and the scanning profile transfer,
				// whatever their outcome.
				_log.Trace($"Load Job - Finish converting enhancement profiles");

				// FTP Import Server
				if (upgrade_successful)
				{
					// Each import-source step runs only while every step before it has succeeded,
					// and assigns its own result to the flag, so the first failure stops the rest
					// of the chain. Example: a failed FTP upgrade sets the flag to false, and the
					// POP3, IMAP, run-command and email-key steps are all skipped.
					if (config.SettingExists(section_name, "ImportFtpFiles") || config.SettingExists(section_name, "FtpImportServer0"))
					{
						// Triggered by either the legacy enable flag or the first FTP server key,
						// so a section with only a server entry is still upgraded.
						upgrade_successful = UpgradeLegacyFtpImportSettings(job, section_name, config);
					}
				}

				// POP3 Import
				bool removeLegacyEmailImportSettings = false;
				if (upgrade_successful)
				{
					if (config.SettingExists(section_name, "DownloadEmails") || config.SettingExists(section_name, "POP3Server"))
					{
						// POP3 and IMAP share legacy email keys, so this step does not remove them
						// itself; it only records that a removal is needed later.
						upgrade_successful = UpgradeLegacyPop3ImportSettings(job, section_name, config);
						// Set regardless of the call's result, but the removal it requests still
						// waits on upgrade_successful below.
						removeLegacyEmailImportSettings = true;
					}
				}

				// IMAP Import
				if (upgrade_successful)
				{
					if (config.SettingExists(section_name, "ImportFromImap") || config.SettingExists(section_name, "ImapServer"))
					{
						// Runs only if the POP3 step, when it ran, succeeded; it also marks the
						// shared email keys for removal.
						upgrade_successful = UpgradeLegacyImapImportSettings(job, section_name, config);
						removeLegacyEmailImportSettings = true;
					}
				}
					
				// Folder Import Run Command
				if (upgrade_successful)
				{
					if (config.SettingExists(section_name, "ImportFolderRunCommand"))
					{
						// Converted only when the key exists; its result decides whether the email
						// keys are removed next.
						upgrade_successful = UpgradeLegacyRunCommandImportSettings(job, section_name, config);
					}

					// The shared email keys go only after both POP3 and IMAP have had their chance
					// to read them, and only when the run-command step and every earlier step
					// succeeded and at least one of POP3 or IMAP actually ran.
					if (upgrade_successful && removeLegacyEmailImportSettings)
					{
						upgrade_successful = RemoveLegacyEmailImportSettings(section_name, config);
					}
				}
			}

			// Jobs saved before build 3178 that use the TRIM Context integration, matched ignoring
			// case, are moved to the Records Manager connector, reading every value from flat
			// section keys.
			if (job.Meta.BuildVersion < 3178)
			{
				if (String.Equals(job.IntegrationType, "TRIM Context", StringComparison.CurrentCultureIgnoreCase))
				{
					_log.Trace("Upgrading TRIM Context settings to connector settings");
					// A missing key reads as 0. The switch maps 0 to Auto Detect, 1 to 32-bit and
					// 2 to 64-bit, and any other number also to Auto Detect. Example: 2 gives
					// 64-bit, 7 gives Auto Detect.
					int bitness = config.GetSetting(section_name, "TrimSdkBitness", 0);
					string bitnessString;
					switch (bitness)
					{
						case 0:
							bitnessString = "Auto Detect";
							break;
						case 1:
							bitnessString = "32-bit";
							break;
						case 2:
							bitnessString = "64-bit";
							break;
						default:
							bitnessString = "Auto Detect";
							break;
					}

					// The integration type is switched first, so every SetConnectorKey call below
					// files its key under RECORDS_MANAGER_CONNECTOR_ID rather than under the old
					// TRIM Context name.
					job.IntegrationType = RECORDS_MANAGER_CONNECTOR_ID;
					// Plain string keys are copied as they stand, with an empty string when the
					// legacy key is missing.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseId", "", config.GetSetting(section_name, "TRIMDatabase", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkBitness", "Auto Detect", bitnessString);
					// Boolean legacy keys are stored in connector settings as the strings True or
					// False, capitalised, unlike the lowercase true and false used by the later
					// plugin conversions.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "ForceNewRecord", "False", config.GetSetting(section_name, "ForceNewRecordInTRIM", false) ? "True" : "False");
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "ShowReplaceRecordButton", "False", config.GetSetting(section_name, "ShowTRIMReplaceRecordButton", false) ? "True" : "False");
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultContainer", "", config.GetSetting(section_name, "TRIM50DefaultContainer", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultRecordType", "", config.GetSetting(section_name, "TRIMDefaultRecordType", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultTitleToFileName", "True", config.GetSetting(section_name, "DefaultTitleToFileName", true) ? "True" : "False");
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "MakeRecord", "False", config.GetSetting(section_name, "TRIMMakeRecord", false) ? "True" : "False");
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultTitle", "", config.GetSetting(section_name, "TRIM50DefaultTitle", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UserFieldName", "", config.GetSetting(section_name, "TRIMInField", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UserFieldValue", "", config.GetSetting(section_name, "TRIMUseValue", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "InheritSDFValues", "", config.GetSetting(section_name, "TRIMInheritSDFValues", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "InheritUDFValues", "", config.GetSetting(section_name, "TRIMInheritUDFValues", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "SaveOcrTextAsSeparateFile", "False", config.GetSetting(section_name, "TRIMUseOcrFile", false) ? "True" : "False");
					// The Notes field name and the notes message keep their legacy fallbacks, so a
					// missing key still yields the same text as the connector's own fallback.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "OcrTextFieldName", "Notes", config.GetSetting(section_name, "TRIMNotesAttribute", "Notes"));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "NotesFieldMessage", "''Document_Profiled_By_PriraTor", config.GetSetting(section_name, "TRIMNotesFieldMessage", "''Document_Profiled_By_PriraTor"));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "OverwriteExistingOcrText", "False", config.GetSetting(section_name, "OverwriteOcrText", false) ? "True" : "False");
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "RemoveCRLFCharacters", "False", config.GetSetting(section_name, "RemoveCRLF", false) ? "True" : "False");

					// When the job imported from the EDRMS, an import connector profile is created
					// with the same database id and bitness as the output connector settings.
					if (job.ImportFromEdrms)
					{
						// Add import file connector profile
						ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
						// This branch names the profile HP Records Manager, while the later plugin
						// conversions use Import from EDRMS.
						importConnectorProfile.Name = "HP Records Manager";
						importConnectorProfile.Enabled = true;
						importConnectorProfile.ConnectorId = job.IntegrationType;
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseId", "", config.GetSetting(section_name, "TRIMDatabase", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkBitness", "Auto Detect", bitnessString);
						// The profile is added to the job's import file profiles, which the later
						// 3353 block revisits to set its action id.
						job.ImportFileConnectorProfiles.Add(importConnectorProfile);
					}
				}

				// These removals sit outside the TRIM Context test, so they also clear any TRIM
				// keys left in the sections of jobs with other integration types saved before
				// 3178.
				config.RemoveSetting(section_name, "TRIMDatabase");
				config.RemoveSetting(section_name, "TrimSdkBitness");
				config.RemoveSetting(section_name, "TRIMMakeRecord");
				config.RemoveSetting(section_name, "TRIMNotesFieldMessage");
				config.RemoveSetting(section_name, "TRIMUseValue");
				config.RemoveSetting(section_name, "TRIMInField");
				config.RemoveSetting(section_name, "TRIM50DefaultTitle");
				config.RemoveSetting(section_name, "TRIM50DefaultContainer");
				config.RemoveSetting(section_name, "TRIMRecordType");
				config.RemoveSetting(section_name, "ShowTRIMReplaceRecordButton");
				config.RemoveSetting(section_name, "TRIMDefaultRecordType");
				config.RemoveSetting(section_name, "TRIMInheritSDFValues");
				config.RemoveSetting(section_name, "TRIMInheritUDFValues");
				config.RemoveSetting(section_name, "TRIMNotesAttribute");
				config.RemoveSetting(section_name, "TRIMUseOcrFile");
				config.RemoveSetting(section_name, "ForceNewRecordInTRIM");
				config.RemoveSetting(section_name, "RecentTRIMRecordAction");
				config.RemoveSetting(section_name, "TRIMPastRecordActions");
				config.RemoveSetting(section_name, "DefaultTitleToFileName");
				config.RemoveSetting(section_name, "OverwriteOcrText");
				config.RemoveSetting(section_name, "RemoveCRLF");

			}

			// Auto-enable 'Use Global Connection settings' for Records Manager connectors if they have no DB ID setting
			if (job.Meta.BuildVersion < 3182 &&
				String.Equals(job.IntegrationType,
				RECORDS_MANAGER_CONNECTOR_ID, StringComparison.CurrentCultureIgnoreCase) &&
				!job.PluginUseGlobalConnection &&
				string.IsNullOrEmpty(GetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseId", "")))
			{
				// Applies only to Records Manager jobs from before build 3182 that are not already
				// global and whose DatabaseId is empty. A TRIM Context job converted in the block
				// above without a TRIMDatabase key gets an empty DatabaseId there and is switched
				// to global connection settings here in the same call.
				_log.Trace("Forcing on Use Global Connection Settings for " + job.IntegrationType);
				job.PluginUseGlobalConnection = true;
			}

			if (job.Meta.BuildVersion < 3192)
			{
				// GenerateBatchIdentifiers changed to enum BatchIdentifierSource
				if (config.GetSetting(section_name, "GenerateBatchIdentifiers", false))
				{
					// Only a true legacy value changes BatchIdentifierSource to Barcode; false or
					// a missing key leaves the loaded value in place.
					job.BatchIdentifierSource = BatchIdentifierSources.Barcode;
				}
				// Removed whatever its value, so the legacy boolean never coexists with the enum.
				config.RemoveSetting(section_name, "GenerateBatchIdentifiers");
			}

			// Convert workflow from Laserfiche plugin to connector
			if (job.Meta.BuildVersion < 3205)
			{
				// Convert workflow from Laserfiche plugin to connector
				if (String.Equals(job.IntegrationType, "Laserfiche", StringComparison.CurrentCultureIgnoreCase))
				{
					// The integration type keeps the name Laserfiche, so the connector keys are
					// filed under the same id the plugin used; only the values move from
					// PluginSettings.Properties into connector settings.
					_log.Trace($"Remapping settings for '{job.IntegrationType}' plugin to 'Laserfiche' connector");
					// Each GetPluginKey call reads from the plugin property bag that is still
					// populated; an empty fallback is written when the plugin never stored the
					// key.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(job.PluginSettings.Properties, "Repository", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "UserName", "", GetPluginKey(job.PluginSettings.Properties, "UserName", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkVersion", "", GetPluginKey(job.PluginSettings.Properties, "SdkVersion", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "", GetPluginKey(job.PluginSettings.Properties, "AuthMethod", ""));
					// The plugin stores a checkbox value; comparing it with CHECKBOX_TRUE,
					// ignoring case, yields the connector's lowercase true or false. A missing key
					// reads as CHECKBOX_FALSE and so becomes false.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "UseSsl", "false", string.Equals(GetPluginKey(job.PluginSettings.Properties, "UseSsl", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultFolder", "", GetPluginKey(job.PluginSettings.Properties, "DefaultFolder", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultVolume", "", GetPluginKey(job.PluginSettings.Properties, "DefaultVolume", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultTemplate", "", GetPluginKey(job.PluginSettings.Properties, "DefaultTemplate", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "GenerateSearchableText", "", GetPluginKey(job.PluginSettings.Properties, "GenerateSearchableText", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "IsElectronicFile", "", GetPluginKey(job.PluginSettings.Properties, "IsElectronicFile", ""));

					if (job.ImportFromEdrms)
					{
						_log.Trace($"Adding import file connector profile");
						// The EDRMS import source becomes an enabled import file connector profile
						// with its own copy of the connection keys.
						ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
						importConnectorProfile.Name = "Import from EDRMS";
						importConnectorProfile.ConnectorId = job.IntegrationType;
						importConnectorProfile.Enabled = true;
						// The profile uses global connection settings when the job did, and custom
						// ones otherwise, matching the plugin's choice.
						importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(job.PluginSettings.Properties, "Repository", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "UserName", "", GetPluginKey(job.PluginSettings.Properties, "UserName", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkVersion", "", GetPluginKey(job.PluginSettings.Properties, "SdkVersion", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "", GetPluginKey(job.PluginSettings.Properties, "AuthMethod", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "UseSsl", "false", string.Equals(GetPluginKey(job.PluginSettings.Properties, "UseSsl", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
						// The import profile's folder is written in the import document category
						// under the key name Default Folder, with a space, as read from the
						// plugin.
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, IMPORT_DOCUMENT_SETTINGS_CATEGORY, "Default Folder", "", GetPluginKey(job.PluginSettings.Properties, "Default Folder", ""));
						job.ImportFileConnectorProfiles.Add(importConnectorProfile);
						// Cleared once the import profile exists, so the job's EDRMS import is
						// carried by the profile instead of the flag.
						job.ImportFromEdrms = false;
					}

					// PluginSettings is reset only after both the connector settings and the
					// import profile have read from it; moving this line earlier would make every
					// GetPluginKey above return its empty fallback.
					job.PluginSettings = PluginSettings.Default();
				}

				// Convert workflow from SharePoint Server plugin to connector
				if (String.Equals(job.IntegrationType, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase) ||
				    String.Equals(job.IntegrationType, "SharePoint 2016", StringComparison.CurrentCultureIgnoreCase))
				{
					string newIntegrationType;
					// SharePoint 2013 maps to Microsoft.SharePoint.2013 and SharePoint 2016 to
					// Microsoft.SharePoint.2016; the outer test already matched one of the two
					// names ignoring case.
					if (String.Equals(job.IntegrationType, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase))
					{
						newIntegrationType = "Microsoft.SharePoint.2013";
					}
					else
					{
						newIntegrationType = "Microsoft.SharePoint.2016";
					}
					_log.Trace($"Remapping settings for '{job.IntegrationType}' plugin to '{newIntegrationType}' connector");
					// Renamed before the key copies so each key is filed under the new connector
					// id. These ids are the ones the 3312 block later checks for claims-based
					// authentication on SharePoint Online sites.
					job.IntegrationType = newIntegrationType;
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Site", "", GetPluginKey(job.PluginSettings.Properties, "Site", ""));
					// The user name key is named by WORKSITE_CONNECTION_PARAM_ID_USERNAME both
					// when read from the plugin and when written to the connector.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(job.PluginSettings.Properties, "Domain", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationMethod", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "Folder", "", GetPluginKey(job.PluginSettings.Properties, "Folder", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "TitleSource", "", GetPluginKey(job.PluginSettings.Properties, "TitleSource", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "Show Profile Form", "", GetPluginKey(job.PluginSettings.Properties, "Show Profile Form", ""));

					if (job.ImportFromEdrms)
					{
						_log.Trace($"Adding import file connector profile");
						ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
						importConnectorProfile.Name = "Import from EDRMS";
						importConnectorProfile.ConnectorId = job.IntegrationType;
						importConnectorProfile.Enabled = true;
						// As with Laserfiche, the import profile follows PluginUseGlobalConnection
						// for its connection settings location.
						importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Site", "", GetPluginKey(job.PluginSettings.Properties, "Site", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(job.PluginSettings.Properties, "Domain", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationMethod", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, IMPORT_DOCUMENT_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationMethod", ""));
						job.ImportFileConnectorProfiles.Add(importConnectorProfile);
						job.ImportFromEdrms = false;
					}

					// Reset last for the same reason as above: every read from the plugin bag must
					// come first.
					job.PluginSettings = PluginSettings.Default();
				}
			}

			// Convert workflow from iManage plugin to connector
			if (job.Meta.BuildVersion < 3212 && String.Equals(job.IntegrationType, WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
			{
				// WORKSITE_PLUGIN_NAME jobs from before 3212 become iManage.Work connectors; the
				// 3287 block further down then sets the output action id for this connector id.
				_log.Trace($"Remapping settings for '{job.IntegrationType}' plugin to 'iManage.Work' connector");
				job.IntegrationType = "iManage.Work";
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
				// The database key uses WORKSITE_CONNECTION_PARAM_ID_DATABASE on both sides, so
				// its name is unchanged by the move.
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_DATABASE, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_DATABASE, ""));

				if (job.ImportFromEdrms)
				{
					_log.Trace($"Adding import file connector profile");
					ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
					importConnectorProfile.Name = "Import from EDRMS";
					importConnectorProfile.ConnectorId = job.IntegrationType;
					importConnectorProfile.Enabled = true;
					// The import profile receives the same four connection keys as the output
					// connector and follows PluginUseGlobalConnection.
					importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_DATABASE, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_DATABASE, ""));
					job.ImportFileConnectorProfiles.Add(importConnectorProfile);
					job.ImportFromEdrms = false;
				}

				// Reset after both the output keys and the import profile are copied.
				job.PluginSettings = PluginSettings.Default();
			}

			// Convert MarkupFontSettings = 'chosen-font-family; fontsize' by halving the font size
			if (job.Meta.BuildVersion < 3253)
			{
				decimal fontsize;
				// The setting holds a font family and a size separated by semicolons; a null value
				// is read as an empty string so Split always returns at least one field.
				string[] settings = (job.MarkupFontSettings ?? "").Split(';');
				// A value with no semicolon has a single field and is left unchanged, so only
				// values carrying a size are rewritten.
				if (settings.Length > 1)
				{
					// The size is halved. A second field that does not parse as a decimal in the
					// current culture, such as an empty one, becomes 6. Example: Arial;12 becomes
					// Arial;6.
					fontsize = decimal.TryParse(settings[1], out var parsedSize) ? parsedSize * 0.5M : 6;
					settings[1] = fontsize.ToString("0");
					// Fields after the second are kept, since the whole array is joined back with
					// semicolons.
					job.MarkupFontSettings = string.Join(";", settings);
				}
			}

			if (job.Meta.BuildVersion < 3278)
			{
				// Every job saved before 3278 gets Yes, replacing whatever value was loaded.
				job.ExtractPdfText = ExtractPdfTextModes.Yes;
			}

			// DocuShare plugin to connector
			if (job.Meta.BuildVersion < 3280 &&
				string.Equals(job.IntegrationType, "DocuShare", StringComparison.CurrentCultureIgnoreCase))
			{
				_log.Trace("Remapping settings for 'DocuShare' plugin to 'DocuShare' connector");
				// The DocuShare name is kept as the connector id; the output action id is set to
				// the same constant that names the output settings category.
				job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
				// Connection keys keep their plugin names, with the user name key taken from the
				// WORKSITE_ constant on both sides.
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(job.PluginSettings.Properties, "Domain", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyAddress", "", GetPluginKey(job.PluginSettings.Properties, "ProxyAddress", ""));

				if (job.ImportFromEdrms)
				{
					_log.Trace($"Adding import file connector profile");
					ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
					importConnectorProfile.Name = "Import from EDRMS";
					importConnectorProfile.ConnectorId = job.IntegrationType;
					importConnectorProfile.Enabled = true;
					importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
					// The import profile gets the same five connection keys as the output
					// connector, including the proxy address.
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(job.PluginSettings.Properties, "Domain", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyAddress", "", GetPluginKey(job.PluginSettings.Properties, "ProxyAddress", ""));
					job.ImportFileConnectorProfiles.Add(importConnectorProfile);
					job.ImportFromEdrms = false;
				}

				// The output keys are copied after the import profile is built; both read
				// PluginSettings, which is reset only at the end of the block.
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "ObjectType", "", GetPluginKey(job.PluginSettings.Properties, "ObjectType", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultCollection", "", GetPluginKey(job.PluginSettings.Properties, "DefaultCollection", ""));
				// Checkbox plugin values become true when they equal CHECKBOX_TRUE, ignoring case,
				// and an empty string otherwise rather than false; the Mandatory keys of the three
				// custom fields follow the same rule.
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "AutoSaveDocument", "", string.Equals(GetPluginKey(job.PluginSettings.Properties, "AutoSaveDocument", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
				// Custom fields 1 to 3 each copy name, type, default values, maximum length and
				// mandatory flag under unchanged key names.
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldName1", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldName1", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldType1", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldType1", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldDefaultValues1", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldDefaultValues1", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldMaxLength1", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldMaxLength1", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldMandatory1", "", string.Equals(GetPluginKey(job.PluginSettings.Properties, "CustomFieldMandatory1", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldName2", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldName2", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldType2", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldType2", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldDefaultValues2", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldDefaultValues2", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldMaxLength2", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldMaxLength2", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldMandatory2", "", string.Equals(GetPluginKey(job.PluginSettings.Properties, "CustomFieldMandatory2", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldName3", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldName3", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldType3", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldType3", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldDefaultValues3", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldDefaultValues3", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldMaxLength3", "", GetPluginKey(job.PluginSettings.Properties, "CustomFieldMaxLength3", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "CustomFieldMandatory3", "", string.Equals(GetPluginKey(job.PluginSettings.Properties, "CustomFieldMandatory3", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
				// Reset after every read of the plugin bag in this block.
				job.PluginSettings = PluginSettings.Default();
			}

			// SFTP plugin to connector
			if (job.Meta.BuildVersion < 3282 &&
				string.Equals(job.IntegrationType, "SFTP", StringComparison.CurrentCultureIgnoreCase))
			{
				_log.Trace("Remapping settings for 'SFTP' plugin to 'SFTP' connector");
				// The SFTP name is kept as the connector id; the port key is named by
				// OBJECTIVE_CONNECTION_PARAM_ID_PORT and the user name by
				// WORKSITE_CONNECTION_PARAM_ID_USERNAME, each used on both sides.
				job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "", GetPluginKey(job.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_PORT, ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
				// Key file and passphrase are copied for key-based logins alongside the password.
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "KeyFile", "", GetPluginKey(job.PluginSettings.Properties, "KeyFile", ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Passphrase", "", GetPluginKey(job.PluginSettings.Properties, "Passphrase", ""));

				if (job.ImportFromEdrms)
				{
					_log.Trace($"Adding import file connector profile");
					ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
					importConnectorProfile.Name = "Import from EDRMS";
					importConnectorProfile.ConnectorId = job.IntegrationType;
					importConnectorProfile.Enabled = true;
					importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "", GetPluginKey(job.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_PORT, ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "KeyFile", "", GetPluginKey(job.PluginSettings.Properties, "KeyFile", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Passphrase", "", GetPluginKey(job.PluginSettings.Properties, "Passphrase", ""));
					// The import folder goes into the import document category of the import
					// profile, not into the connection category.
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, IMPORT_DOCUMENT_SETTINGS_CATEGORY, "ImportFolder", "", GetPluginKey(job.PluginSettings.Properties, "ImportFolder", ""));
					// Checkbox rule as elsewhere: CHECKBOX_TRUE, ignoring case, gives true and
					// anything else an empty string.
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, IMPORT_DOCUMENT_SETTINGS_CATEGORY, "SelectFile", "", string.Equals(GetPluginKey(job.PluginSettings.Properties, "SelectFile", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
					// DeleteOnImport is set to true for every converted SFTP import profile rather
					// than copied from the plugin.
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, IMPORT_DOCUMENT_SETTINGS_CATEGORY, "DeleteOnImport", "", "true");
					job.ImportFileConnectorProfiles.Add(importConnectorProfile);
					job.ImportFromEdrms = false;
				}

				// The plugin key Folder becomes the connector output key OutputFolder.
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "OutputFolder", "", GetPluginKey(job.PluginSettings.Properties, "Folder", ""));
				
				// Reset after both the import profile and the output folder have been read.
				job.PluginSettings = PluginSettings.Default();
			}

			// VelviNix ECM plugins to connectors
			if (job.Meta.BuildVersion < 3285)
			{
				// ECM Connect
				if (string.Equals(job.IntegrationType, "VelviNix ECM", StringComparison.CurrentCultureIgnoreCase))
				{
					// A missing Connector key defaults to ECM Connect, so such jobs become
					// VelviNix.Ecm.Das; any other value, compared ignoring case, becomes
					// VelviNix.Ecm.Cmis.
					string connector = GetPluginKey(job.PluginSettings.Properties, "Connector", "ECM Connect");

					if (string.Equals(connector, "ECM Connect", StringComparison.CurrentCultureIgnoreCase))
					{
						_log.Trace("Remapping settings for 'VelviNix ECM' plugin to 'VelviNix.Ecm.Das' connector");
						// Renamed before the key copies so the keys are filed under the Das
						// connector id.
						job.IntegrationType = "VelviNix.Ecm.Das";
						job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(job.PluginSettings.Properties, "DocumentSchemaFile", ""));
					}
					else // Must be CMIS
					{
						_log.Trace("Remapping settings for 'VelviNix ECM' plugin to 'VelviNix.Ecm.Cmis' connector");
						// Renamed before the key copies so the keys are filed under the Cmis
						// connector id.
						job.IntegrationType = "VelviNix.Ecm.Cmis";
						job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
						// For CMIS the plugin key RepositoryId becomes the connector key
						// Repository, and the authentication method is copied too, which the Das
						// branch does not do.
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(job.PluginSettings.Properties, "RepositoryId", ""));
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationMethod", ""));
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(job.PluginSettings.Properties, "DocumentSchemaFile", ""));
					}


					if (job.ImportFromEdrms)
					{
						_log.Trace($"Adding import file connector profile");
						ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
						importConnectorProfile.Name = "Import from EDRMS";
						importConnectorProfile.ConnectorId = job.IntegrationType;
						importConnectorProfile.Enabled = true;
						importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
						// The integration type chosen above decides which set of connection keys
						// the import profile receives, so it always matches the output connector
						// settings.
						if (string.Equals(job.IntegrationType, "VelviNix.Ecm.Das", StringComparison.CurrentCultureIgnoreCase))
						{
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(job.PluginSettings.Properties, "DocumentSchemaFile", ""));
						}
						else // Must be CMIS
						{
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "Server", ""));
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(job.PluginSettings.Properties, "RepositoryId", ""));
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationMethod", ""));
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
							SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(job.PluginSettings.Properties, "DocumentSchemaFile", ""));
						}
						// The last search names and values come from
						// PluginSettings.SystemProperties rather than Properties, and are renamed
						// with Field in the connector key.
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, IMPORT_DOCUMENT_SETTINGS_CATEGORY, "LastDocumentSearchFieldNames", "", GetPluginKey(job.PluginSettings.SystemProperties, "LastDocumentSearchNames", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, IMPORT_DOCUMENT_SETTINGS_CATEGORY, "LastDocumentSearchFieldValues", "", GetPluginKey(job.PluginSettings.SystemProperties, "LastDocumentSearchValues", ""));
						job.ImportFileConnectorProfiles.Add(importConnectorProfile);
						job.ImportFromEdrms = false;
					}

					// These output keys are shared by both ECM connectors and are written after
					// the import profile, while PluginSettings is still populated.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "SearchProfile", "", GetPluginKey(job.PluginSettings.Properties, "SearchProfile", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UploadChunkSize", "", GetPluginKey(job.PluginSettings.Properties, "UploadChunkSize", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "ReturnId", "", GetPluginKey(job.PluginSettings.Properties, "ReturnId", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "LastDocumentSearchFieldNames", "", GetPluginKey(job.PluginSettings.SystemProperties, "LastDocumentSearchNames", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "LastDocumentSearchFieldValues", "", GetPluginKey(job.PluginSettings.SystemProperties, "LastDocumentSearchValues", ""));
					// The plugin's last output search names, values and view become the
					// connector's LastIndexSearch keys.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "LastIndexSearchFieldNames", "", GetPluginKey(job.PluginSettings.SystemProperties, "LastOutputSearchNames", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "LastIndexSearchFieldValues", "", GetPluginKey(job.PluginSettings.SystemProperties, "LastOutputSearchValues", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "LastIndexSearchViewName", "", GetPluginKey(job.PluginSettings.SystemProperties, "LastOutputSearchView", ""));
					
					// Reset once every Properties and SystemProperties read for the ECM job is
					// done.
					job.PluginSettings = PluginSettings.Default();
				}

				// WebDAV plugin to WebDAV connector
				if (string.Equals(job.IntegrationType, "WebDAV", StringComparison.CurrentCultureIgnoreCase))
				{
					// WebDAV keeps its name as the connector id; the plugin key ServerURL becomes
					// the connector key Server.
					_log.Trace("Remapping settings for 'WebDAV' plugin to 'WebDAV' connector");
					job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "ServerURL", ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));

					if (job.ImportFromEdrms)
					{
						_log.Trace($"Adding import file connector profile");
						ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
						importConnectorProfile.Name = "Import from EDRMS";
						importConnectorProfile.ConnectorId = job.IntegrationType;
						importConnectorProfile.Enabled = true;
						importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
						// The import profile gets the same server, user name and password as the
						// output connector.
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(job.PluginSettings.Properties, "ServerURL", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
						job.ImportFileConnectorProfiles.Add(importConnectorProfile);
						job.ImportFromEdrms = false;
					}

					// The default path keeps its plugin key name in the output category.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultPath", "", GetPluginKey(job.PluginSettings.Properties, "DefaultPath", ""));

					job.PluginSettings = PluginSettings.Default();
				}
			}

			// Adjust connectors' ouptut setting 'Connector Action Id' to 'Output' in connector profiles
			if (job.Meta.BuildVersion < 3287)
			{
				// Only iManage.Work jobs have their output action id set; for other jobs this
				// block only inspects import profiles.
				if (string.Equals(job.IntegrationType, "iManage.Work", StringComparison.CurrentCultureIgnoreCase))
				{
					job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
					_log.Trace($"Changed output action id to '{job.ConnectorOutputActionId}' for '{job.IntegrationType}' connector");
				}

				// Import
				if (job.ImportFileConnectorProfiles != null)
				{
					// The loop is guarded by a null check on ImportFileConnectorProfiles, and
					// changes only iManage.Work import profiles.
					foreach (ImportConnectorProfile importFileConnectorProfile in job.ImportFileConnectorProfiles)
					{
						if (string.Equals(importFileConnectorProfile.ConnectorId, "iManage.Work", StringComparison.CurrentCultureIgnoreCase))
						{
							// Import profiles receive the import document category as their action
							// id, matching the output change above.
							importFileConnectorProfile.ConnectorActionId = IMPORT_DOCUMENT_SETTINGS_CATEGORY;
							_log.Trace($"Changed import profile action id to '{importFileConnectorProfile.ConnectorActionId}' for '{importFileConnectorProfile.ConnectorId}' connector");
						}
					}
				}
			}

			// Convert sub-directory import settings to a maximum folder import depth, and eDocs plugins to connectors
			if (job.Meta.BuildVersion < NXT_RELEASE_BUILD)
			{
				// When IncludeSubDirectories is true the depth becomes -1 with
				// IncludeMultiLevelSubDirectories set and 1 without it; when false or missing, the
				// loaded MaximumFolderImportDepth is kept.
				var includeSubDirectories = config.GetSetting(section_name, "IncludeSubDirectories", false);
				if (includeSubDirectories)
				{
					job.MaximumFolderImportDepth = config.GetSetting(section_name, "IncludeMultiLevelSubDirectories", false) ? -1 : 1;
				}

				// Both keys are removed whichever branch ran, so the folder depth property is the
				// only record left.
				config.RemoveSetting(section_name, "IncludeMultiLevelSubDirectories");
				config.RemoveSetting(section_name, "IncludeSubDirectories");
				
				// Both eDocs plugin names, matched ignoring case, are converted below;
				// EDOCS_PLUGIN_NAME maps to AlraVia.eDocs.Legacy.5X and eDocs6 to
				// AlraVia.eDocs.Legacy.6X.
				if (string.Equals(job.IntegrationType, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) ||
				    string.Equals(job.IntegrationType, "eDocs6", StringComparison.CurrentCultureIgnoreCase))
				{
					// Remap plugin to connector

					string connectorId = (
						string.Equals(job.IntegrationType, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase)
							? "AlraVia.eDocs.Legacy.5X"
							: "AlraVia.eDocs.Legacy.6X");

					_log.Trace($"Remapping settings for '{job.IntegrationType}' plugin to '{connectorId}' connector");
					// Every key below is filed under connectorId, which now equals the integration
					// type.
					job.IntegrationType = connectorId;
					job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
					// Plugin parameters named by the EDOCS_ constants are copied to the connector
					// keys Library, UserId and Password.
					SetConnectorKey(job.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "Library", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "UserId", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));

					// Remap import file plugin settings to import connector profile
					if (job.ImportFromEdrms)
					{
						_log.Trace($"Adding import file connector profile");
						ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
						importConnectorProfile.Name = "Import from EDRMS";
						importConnectorProfile.ConnectorId = connectorId;
						// The eDocs import profile is given IMPORT_DOCUMENT_SETTINGS_CATEGORY as
						// its action id when it is created, so no later block needs to set it.
						importConnectorProfile.ConnectorActionId = IMPORT_DOCUMENT_SETTINGS_CATEGORY;
						importConnectorProfile.Enabled = true;
						importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
						SetConnectorKey(importConnectorProfile.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "Library", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "UserId", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));
						job.ImportFileConnectorProfiles.Add(importConnectorProfile);
						// Cleared once the import profile exists, as in the other plugin
						// conversions.
						job.ImportFromEdrms = false;
					}

					// Remap output plugin's custom settings to new connector settings
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "ApplicationId", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_APPLICATION_ID, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "ProfileForm", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_PROFILE_FORM, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "HideProfile", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_HIDE_PROFILE, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "PromptForLocation", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_PROMPT_FOR_LOCATION, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "Docname", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_DOCNAME, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "AuthorId", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_AUTHOR_ID, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "TypeId", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_TYPE_ID, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "TypistId", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_TYPIST_ID, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "Storage", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_STORAGE, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UdfName1", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_NAME_1, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UdfValue1", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_1, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UdfName2", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_NAME_2, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UdfValue2", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_2, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UdfName3", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_NAME_3, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UdfValue3", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_3, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UdfName4", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_NAME_4, ""));
					SetConnectorKey(job.ConnectorSettings, connectorId, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "UdfValue4", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_OUTPUT_PARAM_ID_UDF_VALUE_4, ""));

					// Reset after all the eDocs reads.
					job.PluginSettings = PluginSettings.Default();
				}
			}

			// Load the UseAutoProfiling setting from the job's settings file
			if (job.Meta.BuildVersion < 3304)
			{
				// For jobs before 3304, UseAutoProfiling is read straight from the section with
				// false when missing, replacing the value loaded on the job.
				job.UseAutoProfiling = config.GetSetting(section_name, "UseAutoProfiling", false);
			}

			// Remove legacy '(none)' setting for Batch & Document Counter Names
			if (job.Meta.BuildVersion < 3307)
			{
				// The match is ordinal, so only the exact text (none) is cleared to null; a value
				// such as (None) is kept.
				if (string.Equals(job.ServerBatchIdCounterName, "(none)", StringComparison.Ordinal))
				{
					job.ServerBatchIdCounterName = null;
				}

				if (string.Equals(job.ServerDocIdCounterName, "(none)", StringComparison.Ordinal))
				{
					// Same rule for the document counter name, checked independently of the batch
					// counter.
					job.ServerDocIdCounterName = null;
				}
			}

			// Use SharePoint Online Credentials for SharePoint Server 2013 or 2016 connectors with claims-based authentication on a SharePoint Online site
			if (job.Meta.BuildVersion < 3312)
			{
				if (String.Equals(job.IntegrationType, "Microsoft.SharePoint.2013", StringComparison.OrdinalIgnoreCase) ||
					String.Equals(job.IntegrationType, "Microsoft.SharePoint.2016", StringComparison.OrdinalIgnoreCase))
				{
					// The site and authentication method come from the job's connector settings,
					// with empty strings when missing, so an unset method never matches below.
					string site = GetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Site", "");
					string authenticationMethod = GetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "");

					// The method changes only when it is Claims-based, ignoring case, and the site
					// contains sharepoint.com anywhere, ignoring case; other SharePoint jobs keep
					// their method.
					if (String.Equals(authenticationMethod, "Claims-based", StringComparison.OrdinalIgnoreCase) &&
					    site.Contains("sharepoint.com", StringComparison.OrdinalIgnoreCase))
					{
						_log.Trace($"Changing SharePoint authentication method to 'SharePoint Online Credentials'");
						// Overwrites only the AuthenticationMethod key, leaving the site and
						// credentials as they were.
						SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", "SharePoint Online Credentials");
					}
				}

				// Import
				foreach (ImportConnectorProfile importFileConnectorProfile in job.ImportFileConnectorProfiles)
				{
					// The same rule is applied to each SharePoint import file profile, using the
					// profile's own connector id and settings rather than the job's.
					if (String.Equals(importFileConnectorProfile.ConnectorId, "Microsoft.SharePoint.2013", StringComparison.OrdinalIgnoreCase) ||
					    String.Equals(importFileConnectorProfile.ConnectorId, "Microsoft.SharePoint.2016", StringComparison.OrdinalIgnoreCase))
					{
						string site = GetConnectorKey(importFileConnectorProfile.ConnectorSettings, importFileConnectorProfile.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "Site", "");
						string authenticationMethod = GetConnectorKey(importFileConnectorProfile.ConnectorSettings, importFileConnectorProfile.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "");

						if (String.Equals(authenticationMethod, "Claims-based", StringComparison.OrdinalIgnoreCase) &&
						    site.Contains("sharepoint.com", StringComparison.OrdinalIgnoreCase))
						{
							_log.Trace($"Changing SharePoint authentication method to 'SharePoint Online Credentials'");
							SetConnectorKey(importFileConnectorProfile.ConnectorSettings, importFileConnectorProfile.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", "SharePoint Online Credentials");
						}
					}
				}
			}
			
			// DorsaRix & InfoRouter plugins to connectors
			if (job.Meta.BuildVersion < 3318)
			{
				if (string.Equals(job.IntegrationType, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) || 
				    string.Equals(job.IntegrationType, "InfoRouter", StringComparison.CurrentCultureIgnoreCase))
				{
					// DorsaRix becomes the MelriDex connector and InfoRouter becomes infoRouter,
					// lowercase i, as written here.
					string connectorName = (string.Equals(job.IntegrationType, "DorsaRix", StringComparison.CurrentCultureIgnoreCase)
						? "MelriDex"
						: "infoRouter");
					_log.Trace($"Remapping settings for '{job.IntegrationType}' plugin to '{connectorName}' connector");
					job.IntegrationType = connectorName;
					job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
					// The lowercase plugin key host becomes Host. The user name and password are
					// read with the EDOCS_ constants and written under the WORKSITE_ user name
					// constant and Password.
					SetConnectorKey(job.ConnectorSettings, connectorName, CONNECTION_SETTINGS_CATEGORY, "Host", "", GetPluginKey(job.PluginSettings.Properties, "host", ""));
					SetConnectorKey(job.ConnectorSettings, connectorName, CONNECTION_SETTINGS_CATEGORY, "AuthenticationType", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationType", ""));
					SetConnectorKey(job.ConnectorSettings, connectorName, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(job.ConnectorSettings, connectorName, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));

					// Remap import file plugin settings to import connector profile
					if (job.ImportFromEdrms)
					{
						_log.Trace($"Adding import file connector profile");
						ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
						importConnectorProfile.Name = "Import from EDRMS";
						// The import profile uses connectorName as its id and receives the import
						// document category as its action id.
						importConnectorProfile.ConnectorId = connectorName;
						importConnectorProfile.ConnectorActionId = IMPORT_DOCUMENT_SETTINGS_CATEGORY;
						importConnectorProfile.Enabled = true;
						importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
						SetConnectorKey(importConnectorProfile.ConnectorSettings, connectorName, CONNECTION_SETTINGS_CATEGORY, "Host", "", GetPluginKey(job.PluginSettings.Properties, "host", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, connectorName, CONNECTION_SETTINGS_CATEGORY, "AuthenticationType", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationType", ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, connectorName, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
						SetConnectorKey(importConnectorProfile.ConnectorSettings, connectorName, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));
						job.ImportFileConnectorProfiles.Add(importConnectorProfile);
						job.ImportFromEdrms = false;
					}

					// Remap output plugin's custom settings to new connector settings
					SetConnectorKey(job.ConnectorSettings, connectorName, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultFolder", "", GetPluginKey(job.PluginSettings.Properties, "default path", ""));

					// Reset after the import profile and the default folder have been read from
					// the plugin.
					job.PluginSettings = PluginSettings.Default();
				}
			}

			// LiveLink plugin to Content Server connector
			if (job.Meta.BuildVersion < 3321 && string.Equals(job.IntegrationType, LIVELINK_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
			{
				// The Content Server connector id is a local constant used for the integration
				// type, every connector key and the import profile.
				const string CONTENT_SERVER_CONNECTOR_ID = "AlraVia.ContentServer";

				_log.Trace($"Remapping settings for '{job.IntegrationType}' plugin to '{CONTENT_SERVER_CONNECTOR_ID}' connector");
				job.IntegrationType = CONTENT_SERVER_CONNECTOR_ID;
				job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
				// The plugin key Host becomes ServerAddress; the remaining connection keys keep
				// their plugin names.
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ServerAddress", "", GetPluginKey(job.PluginSettings.Properties, "Host", ""));
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ImpersonateUser", "", GetPluginKey(job.PluginSettings.Properties, "ImpersonateUser", ""));
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMode", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationMode", ""));
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "OTDSServiceUrl", "", GetPluginKey(job.PluginSettings.Properties, "OTDSServiceUrl", ""));
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ServerVersion", "", GetPluginKey(job.PluginSettings.Properties, "ServerVersion", ""));
				// Any RecordsManagement value other than exactly Disabled, including a missing
				// one, stores an empty string; only Disabled stores false. The comparison is
				// case-sensitive, and SecurityClearance follows the same rule.
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "UseRecordsManagement", "", GetPluginKey(job.PluginSettings.Properties, "RecordsManagement", "") != "Disabled" ? "" : "false");
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "UseSecurityClearance", "", GetPluginKey(job.PluginSettings.Properties, "SecurityClearance", "") != "Disabled" ? "" : "false");

				// Remap DefaultFolder ouput plugin setting
				SetConnectorKey(job.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, OUTPUT_DOCUMENT_SETTINGS_CATEGORY, "DefaultFolder", "", GetPluginKey(job.PluginSettings.Properties, "Default Folder", ""));

				// Import
				if (job.ImportFromEdrms)
				{
					_log.Trace($"Adding import file connector profile");
					ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
					importConnectorProfile.Name = "Import from EDRMS";
					importConnectorProfile.ConnectorId = CONTENT_SERVER_CONNECTOR_ID;
					// The Content Server import profile also gets
					// IMPORT_DOCUMENT_SETTINGS_CATEGORY as its action id at creation.
					importConnectorProfile.ConnectorActionId = IMPORT_DOCUMENT_SETTINGS_CATEGORY;
					importConnectorProfile.Enabled = true;
					importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ServerAddress", "", GetPluginKey(job.PluginSettings.Properties, "Host", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ImpersonateUser", "", GetPluginKey(job.PluginSettings.Properties, "ImpersonateUser", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMode", "", GetPluginKey(job.PluginSettings.Properties, "AuthenticationMode", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "OTDSServiceUrl", "", GetPluginKey(job.PluginSettings.Properties, "OTDSServiceUrl", ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ServerVersion", "", GetPluginKey(job.PluginSettings.Properties, "ServerVersion", ""));
					// The import profile repeats the same Disabled-to-false mapping so both
					// profiles agree.
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "UseRecordsManagement", "", GetPluginKey(job.PluginSettings.Properties, "RecordsManagement", "") != "Disabled" ? "" : "false");
					SetConnectorKey(importConnectorProfile.ConnectorSettings, CONTENT_SERVER_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "UseSecurityClearance", "", GetPluginKey(job.PluginSettings.Properties, "SecurityClearance", "") != "Disabled" ? "" : "false");
					job.ImportFileConnectorProfiles.Add(importConnectorProfile);
					job.ImportFromEdrms = false;
				}

				// Reset after the output keys and the import profile have read the plugin bag.
				job.PluginSettings = PluginSettings.Default();
			}

			// Therefore plugin to Therefore connector
			if (job.Meta.BuildVersion < 3332 &&
				string.Equals(job.IntegrationType, "Therefore", StringComparison.CurrentCultureIgnoreCase))
			{
				_log.Trace("Remapping settings for 'Therefore' plugin to 'Therefore' connector");
				// Therefore keeps its name as the connector id, and only the user name and
				// password are moved.
				job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
				// Remap connection settings
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
				SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
				// Import
				if (job.ImportFromEdrms)
				{
					_log.Trace($"Adding import file connector profile");
					ImportConnectorProfile importConnectorProfile = ImportConnectorProfile.Default();
					importConnectorProfile.Name = "Import from EDRMS";
					importConnectorProfile.ConnectorId = job.IntegrationType;
					// The import profile gets the import document category as its action id and
					// follows PluginUseGlobalConnection.
					importConnectorProfile.ConnectorActionId = IMPORT_DOCUMENT_SETTINGS_CATEGORY;
					importConnectorProfile.Enabled = true;
					importConnectorProfile.ConnectionSettingsLocation = job.PluginUseGlobalConnection ? ConnectionSettingsLocations.Global : ConnectionSettingsLocations.Custom;
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(job.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
					SetConnectorKey(importConnectorProfile.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(job.PluginSettings.Properties, "Password", ""));
					job.ImportFileConnectorProfiles.Add(importConnectorProfile);
					job.ImportFromEdrms = false;
				}
				// Reset after the connection keys and import profile are copied.
				job.PluginSettings = PluginSettings.Default();
			}

			// Out of the box settings for IMAP were masking the attachment filter control, which filters mail messages by attachments
			if (job.Meta.BuildVersion < 3335)
			{
				// This step walks ImportFolderConnectorProfiles, not the file profiles, and reads
				// and writes IMPORT_DOCUMENTS_SETTINGS_CATEGORY, a different constant from the
				// IMPORT_DOCUMENT_SETTINGS_CATEGORY used elsewhere in this method.
				foreach (ImportConnectorProfile importConnectorProfile in job.ImportFolderConnectorProfiles)
				{
					if (string.Equals(importConnectorProfile.ConnectorId, "Imap", StringComparison.OrdinalIgnoreCase))
					{
						// Copy the "has attachments" filter param to the search result filter
						if (string.Equals(GetConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "FilterEmailsByAttachments", ""), "true", StringComparison.InvariantCultureIgnoreCase))
						{
							// Only the word true, ignoring case, sets the search result filter;
							// the old FilterEmailsByAttachments key is removed whatever its value.
							_log.Trace("Setting Imap search result filter = 'Has Attachments'");
							SetConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SearchResultFilter", "", "Has Attachments");
						}
						// Remove setting
						RemoveConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "FilterEmailsByAttachments");
					}
				}
			}

			// VelviNix ECM methods rtnIdType input & return   empty '' -> 'Document'
			if (job.Meta.BuildVersion < 3341)
			{
				// ReturnId is overwritten with "Document" for every VelviNix ECM import
				// profile, replacing any value it held.
				foreach (ImportConnectorProfile importConnectorProfile in job.ImportFileConnectorProfiles)
				{
					if (string.Equals(importConnectorProfile.ConnectorId, "VelviNix.Ecm.Cmis", StringComparison.OrdinalIgnoreCase) ||
					    string.Equals(importConnectorProfile.ConnectorId, "VelviNix.Ecm.Das", StringComparison.OrdinalIgnoreCase))
					{
						// Both VelviNix ECM connector ids are matched ignoring case and receive
						// the same value.
						_log.Trace("Setting import document setting 'ReturnId' = 'Document'");
						SetConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, IMPORT_DOCUMENT_SETTINGS_CATEGORY, "ReturnId", "", "Document");
					}
				}
			}

			// Outlook settings mask true paginate setting
			if (job.Meta.BuildVersion < 3349)
			{
				if (string.Equals(job.IntegrationType, "Microsoft.Office365.Outlook", StringComparison.CurrentCultureIgnoreCase))
				{
					_log.Trace($"Removing unneeded settings for 'Microsoft.Office365.Outlook' connector");
					// PAGINATE is removed from the job's connection settings and, below, from each
					// Outlook import file profile; import folder profiles are not visited in this
					// block.
					RemoveConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "PAGINATE");
				}
				foreach (ImportConnectorProfile importConnectorProfile in job.ImportFileConnectorProfiles)
				{
					if (string.Equals(importConnectorProfile.ConnectorId, "Microsoft.Office365.Outlook", StringComparison.OrdinalIgnoreCase))
					{
						_log.Trace($"Removing unneeded settings for 'Microsoft.Office365.Outlook' connector");
						RemoveConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "PAGINATE");
					}
				}
			}

			// HP Records Manager connector 'Import' category changed to 'ImportFile'
			if (job.Meta.BuildVersion < 3353)
			{
				// Import
				foreach (ImportConnectorProfile importConnectorProfile in job.ImportFileConnectorProfiles)
				{
					// Records Manager import file profiles get the import document category as
					// their action id, including any created by the TRIM conversion above.
					if (string.Equals(importConnectorProfile.ConnectorId, RECORDS_MANAGER_CONNECTOR_ID, StringComparison.CurrentCultureIgnoreCase))
					{
						importConnectorProfile.ConnectorActionId = IMPORT_DOCUMENT_SETTINGS_CATEGORY;
						_log.Trace($"Changed import file action id to '{importConnectorProfile.ConnectorActionId}' for '{importConnectorProfile.ConnectorId}' connector");
					}
				}

				// Export
				if (string.Equals(job.IntegrationType, RECORDS_MANAGER_CONNECTOR_ID, StringComparison.CurrentCultureIgnoreCase))
				{
					// The job's Records Manager output is given the output category as its action
					// id in the same pass.
					job.ConnectorOutputActionId = OUTPUT_DOCUMENT_SETTINGS_CATEGORY;
					_log.Trace($"Changed output action id to '{job.ConnectorOutputActionId}' for '{job.IntegrationType}' connector");
				}
			}

			// Remove the API path from the VelviNix Financials CiA connector service url
			if (job.Meta.BuildVersion < 3363 && string.Equals(job.IntegrationType, "VelviNix.Financials.CiA", StringComparison.OrdinalIgnoreCase))
			{
				// An empty string is read when no ServiceUrl is set, and the pattern then does not
				// match, so nothing is written.
				string serviceUrl = GetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "");

				// The pattern matches Api/RaaS/v1 at the end of the text, with an optional
				// trailing slash and trailing whitespace, case-sensitively. Example:
				// server/base/Api/RaaS/v1/ becomes server/base/.
				System.Text.RegularExpressions.Regex slug = new System.Text.RegularExpressions.Regex(@"Api/RaaS/v1/?\s*$");
				if (slug.IsMatch(serviceUrl))
				{
					// Replace removes only the matched tail, so the text before Api, including its
					// slash, is kept as it was.
					string fixedServiceUrl = slug.Replace(serviceUrl, "");
					_log.Trace($"Changing VelviNix Financials CiA Service Url from '{serviceUrl}' to '{fixedServiceUrl}'");
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "", fixedServiceUrl);
				}
			}

			if (job.Meta.BuildVersion < 3371)
			{
				// Reused by the three loops below for the lowercased connector id currently being
				// tested.
				string connId;
				foreach (ImportConnectorProfile importConnectorProfile in job.ImportFileConnectorProfiles)
				{
					// A null ConnectorId gives a null connId, which matches none of the ids. The
					// comparison is case-insensitive because of ToLowerInvariant. This list for
					// file profiles includes the Outlook id, like the folder-profile and
					// job-level lists below.
					connId = importConnectorProfile.ConnectorId?.ToLowerInvariant();

					if (connId == "box" || connId == "dropbox" || connId == "google.drive" || connId == "microsoft.office365.outlook" || connId == "microsoft.onedrive")
					{
						// A missing ClientSecret is read as an empty string, which is encrypted
						// and written back like any other value.
						string clientSecret = GetConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");
						SetConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(clientSecret));
					}
				}

				foreach (ImportConnectorProfile importConnectorProfile in job.ImportFolderConnectorProfiles)
				{
					connId = importConnectorProfile.ConnectorId?.ToLowerInvariant();

					// Import folder profiles get the same encryption under the same five connector
					// ids.
					if (connId == "box" || connId == "dropbox" || connId == "google.drive" || connId == "microsoft.office365.outlook" || connId == "microsoft.onedrive")
					{
						string clientSecret = GetConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");
						SetConnectorKey(importConnectorProfile.ConnectorSettings, importConnectorProfile.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(clientSecret));
					}
				}

				connId = job.IntegrationType?.ToLowerInvariant();
				// The job's own output connector is checked last, with the same five ids and the
				// same null handling.
				if (connId == "box" || connId == "dropbox" || connId == "google.drive" || connId == "microsoft.office365.outlook" || connId == "microsoft.onedrive")
				{
					string clientSecret = GetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");
					_log.Trace($"Changing {job.IntegrationType} Client Secret from cleartext to encrypted");
					// Running this block twice would encrypt the stored value a second time, so it
					// relies on the build check to run once for each secret.
					SetConnectorKey(job.ConnectorSettings, job.IntegrationType, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(clientSecret));
				}
			}
			
			// Reached after every applicable block has run; the upgraded values live on job and in
			// config.
			return result;
		}
		#pragma warning restore 612, 618
		#endregion Upgrade Settings
	}
}
