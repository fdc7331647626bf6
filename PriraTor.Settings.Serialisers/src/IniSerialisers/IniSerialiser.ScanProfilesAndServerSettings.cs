/*
 * Reads, writes and deletes scan profiles and the server settings in an INI-style config through
 * IConfigFile. A list of profiles is stored as one semicolon-joined name setting plus, for each
 * profile, a flat set of keys in the same section whose names end in the profile's position in the
 * list. Serialise drops the keys of trailing indexes that no longer exist, rewrites the name list,
 * then writes each profile by index. Deserialise reads the names, creates one profile per name and
 * fills it key by key, running legacy upgrades when the parent meta asks for them. Server settings
 * live in a fixed "Server" section together with their own meta block.
 */
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Fills an existing profile from the keys of one index in the section, taking each
        /// fallback from the matching _defaultScanProfile field. Legacy conversions run last, so a
        /// converted value replaces what the reads below assigned. The returned result only carries
        /// what UpgradeSettings reports.
        /// </summary>
        public static DeserialiseResult Deserialise(ScanProfile profile, int index, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();
            // Every key is the setting name with the decimal index appended and no separator, so
            // index 3 reads "Brightness3" and index 12 reads "Brightness12".
            string index_suffix = index.ToString();

            // Each key written here must also appear in RemoveScanProfile, or deleting a profile
            // would leave that key behind in the section.
            profile.AdfHasBeenInitialised = config.GetSetting(section_name, $"AdfHasBeenInitialised{index_suffix}", _defaultScanProfile.AdfHasBeenInitialised);
            profile.AutoAppend = config.GetSetting(section_name, $"AutoAppend{index_suffix}", _defaultScanProfile.AutoAppend);
            profile.AutoBrightness = config.GetSetting(section_name, $"AutoBrightness{index_suffix}", _defaultScanProfile.AutoBrightness);
            profile.AutoDiscardBlankPages = config.GetSetting(section_name, $"AutoDiscardBlankPages{index_suffix}", _defaultScanProfile.AutoDiscardBlankPages);
            profile.AutomaticRotate = config.GetSetting(section_name, $"AutomaticRotate{index_suffix}", _defaultScanProfile.AutomaticRotate);
            profile.AutoSenseMedium = config.GetSetting(section_name, $"AutoSenseMedium{index_suffix}", _defaultScanProfile.AutoSenseMedium);
            profile.Brightness = config.GetSetting(section_name, $"Brightness{index_suffix}", _defaultScanProfile.Brightness);
            profile.CloseTwainAfterScan = config.GetSetting(section_name, $"CloseTwainAfterScan{index_suffix}", _defaultScanProfile.CloseTwainAfterScan);
            profile.Contrast = config.GetSetting(section_name, $"Contrast{index_suffix}", _defaultScanProfile.Contrast);
            profile.CustomHeight = config.GetSetting(section_name, $"CustomHeight{index_suffix}", _defaultScanProfile.CustomHeight);
            profile.CustomWidth = config.GetSetting(section_name, $"CustomWidth{index_suffix}", _defaultScanProfile.CustomWidth);
            profile.CustomX = config.GetSetting(section_name, $"CustomX{index_suffix}", _defaultScanProfile.CustomX);
            profile.CustomY = config.GetSetting(section_name, $"CustomY{index_suffix}", _defaultScanProfile.CustomY);
            profile.Density = config.GetSetting(section_name, $"Density{index_suffix}", _defaultScanProfile.Density);
            profile.DisplayImagesForHighSpeedQA = config.GetSetting(section_name, $"DisplayImagesForHighSpeedQA{index_suffix}", _defaultScanProfile.DisplayImagesForHighSpeedQA);
            profile.DisplayScanCount = config.GetSetting(section_name, $"DisplayScanCount{index_suffix}", _defaultScanProfile.DisplayScanCount);
            profile.DisplayScanFormIfUsingJobButtons = config.GetSetting(section_name, $"DisplayScanFormIfUsingJobButtons{index_suffix}", _defaultScanProfile.DisplayScanFormIfUsingJobButtons);
            profile.DoubleFeedDetectionLength = config.GetSetting(section_name, $"DoubleFeedDetectionLength{index_suffix}", _defaultScanProfile.DoubleFeedDetectionLength);
            // Enums are stored as their integer values, so the default is cast to int for the
            // lookup and the stored integer is cast back to the enum type.
            profile.DoubleFeedDetectionSensitivity = (DoubleFeedDetectionSensitivities)config.GetSetting(section_name, $"DoubleFeedDetectionSensitivity{index_suffix}", (int)_defaultScanProfile.DoubleFeedDetectionSensitivity);
            profile.DoubleFeedDetectionType = (DoubleFeedDetectionTypes)config.GetSetting(section_name, $"DoubleFeedDetectionType{index_suffix}", (int)_defaultScanProfile.DoubleFeedDetectionType);
            profile.Dropout = config.GetSetting(section_name, $"Dropout{index_suffix}", _defaultScanProfile.Dropout);
            profile.DuplexFlipRearPage = config.GetSetting(section_name, $"DuplexFlipRearPage{index_suffix}", _defaultScanProfile.DuplexFlipRearPage);
            // The stored key name differs from the property name, so renaming the property must
            // not change this string or existing files stop being read.
            profile.EnableJpegTransferScanMode = config.GetSetting(section_name, $"EnableJpegTransferModeInScannerDriver{index_suffix}", _defaultScanProfile.EnableJpegTransferScanMode);
            profile.EnableMicr = config.GetSetting(section_name, $"EnableMicr{index_suffix}", _defaultScanProfile.EnableMicr);
            profile.FujitsuAutoColourSensitivity = config.GetSetting(section_name, $"FujitsuAutoColourSensitivity{index_suffix}", _defaultScanProfile.FujitsuAutoColourSensitivity);
            profile.HalfTones = config.GetSetting(section_name, $"HalfTones{index_suffix}", _defaultScanProfile.HalfTones);
            profile.ImprinterString = config.GetSetting(section_name, $"ImprinterString{index_suffix}", _defaultScanProfile.ImprinterString);
            profile.ImprinterVerticalOffset = config.GetSetting(section_name, $"ImprinterVerticalOffset{index_suffix}", _defaultScanProfile.ImprinterVerticalOffset);
            profile.IsisConnectionName = config.GetSetting(section_name, $"IsisConnectionName{index_suffix}", _defaultScanProfile.IsisConnectionName);
            profile.IsisCustomTags = config.GetSetting(section_name, $"IsisCustomTags{index_suffix}", _defaultScanProfile.IsisCustomTags);
            // The comment fields go through GetMultiLineSetting rather than the plain GetSetting
            // overloads used for the other text fields.
            profile.IsisCustomTagsComments = config.GetMultiLineSetting(section_name, $"IsisCustomTagsComments{index_suffix}", _defaultScanProfile.IsisCustomTagsComments);
            // File paths are read through GetPathSetting, and the key adds "File" where the
            // property does not have it.
            profile.IsisIniPath = config.GetPathSetting(section_name, $"IsisIniFilePath{index_suffix}", _defaultScanProfile.IsisIniPath);
            profile.IsisIniSettings = config.GetSetting(section_name, $"IsisIniSettings{index_suffix}", _defaultScanProfile.IsisIniSettings);
            profile.IsisIniSettingsComments = config.GetMultiLineSetting(section_name, $"IsisIniFileSettingsComments{index_suffix}", _defaultScanProfile.IsisIniSettingsComments);
            profile.IsisScannerSpeed = config.GetSetting(section_name, $"IsisScannerSpeed{index_suffix}", _defaultScanProfile.IsisScannerSpeed);
            profile.VelnetoAutoColourAmount = config.GetSetting(section_name, $"VelnetoAutoColourAmount{index_suffix}", _defaultScanProfile.VelnetoAutoColourAmount);
            profile.VelnetoAutoColourContent = (VelnetoAutoColourSensitivities)config.GetSetting(section_name, $"VelnetoAutoColourContent{index_suffix}", (int)_defaultScanProfile.VelnetoAutoColourContent);
            profile.VelnetoAutoColourThreshold = config.GetSetting(section_name, $"VelnetoAutoColourThreshold{index_suffix}", _defaultScanProfile.VelnetoAutoColourThreshold);
            profile.VelnetoBkgdSmoothingAggressiveness = config.GetSetting(section_name, $"VelnetoBkgdSmoothingAggressiveness{index_suffix}", _defaultScanProfile.VelnetoBkgdSmoothingAggressiveness);
            profile.VelnetoBkgdSmoothingMode = (VelnetoBkgdSmoothingModes)config.GetSetting(section_name, $"VelnetoBkgdSmoothingMode{index_suffix}", (int)_defaultScanProfile.VelnetoBkgdSmoothingMode);
            profile.VelnetoDocumentType = (VelnetoDocumentTypes)config.GetSetting(section_name, $"VelnetoDocumentType{index_suffix}", (int)_defaultScanProfile.VelnetoDocumentType);
            profile.VelnetoPaperSource = (VelnetoPaperSources)config.GetSetting(section_name, $"VelnetoPaperSource{index_suffix}", (int)_defaultScanProfile.VelnetoPaperSource);
            profile.LastDensity = config.GetSetting(section_name, $"LastDensity{index_suffix}", _defaultScanProfile.LastDensity);
            // The key is spelled "LastPaperSize" while the property is LastPapersize.
            profile.LastPapersize = config.GetSetting(section_name, $"LastPaperSize{index_suffix}", _defaultScanProfile.LastPapersize);
            profile.NoiseFilter = (NoiseFilterModes)config.GetSetting(section_name, $"NoiseFilter{index_suffix}", (int)_defaultScanProfile.NoiseFilter);
            profile.PaperSize = config.GetSetting(section_name, $"PaperSize{index_suffix}", _defaultScanProfile.PaperSize);
            profile.PunchHoleRemovalMode = (PunchHoleRemovalModes)config.GetSetting(section_name, $"PunchHoleRemovalMode{index_suffix}", (int)_defaultScanProfile.PunchHoleRemovalMode);
            profile.QAEveryNthImage = config.GetSetting(section_name, $"QAEveryNthImage{index_suffix}", _defaultScanProfile.QAEveryNthImage);
            profile.ScanDelaySeconds = config.GetSetting(section_name, $"ScanDelaySeconds{index_suffix}", _defaultScanProfile.ScanDelaySeconds);
            profile.Scanner = config.GetSetting(section_name, $"Scanner{index_suffix}", _defaultScanProfile.Scanner);
            profile.ScannerDriverType = (ScannerDriverTypes)config.GetSetting(section_name, $"ScannerDriverType{index_suffix}", (int)_defaultScanProfile.ScannerDriverType);
            profile.ScannerHasADF = config.GetSetting(section_name, $"ScannerHasADF{index_suffix}", _defaultScanProfile.ScannerHasADF);
            profile.ScannerHasAutoColour = config.GetSetting(section_name, $"ScannerHasAutoColour{index_suffix}", _defaultScanProfile.ScannerHasAutoColour);
            profile.ScannerHasBeenInitialised = config.GetSetting(section_name, $"ScannerHasBeenInitialised{index_suffix}", _defaultScanProfile.ScannerHasBeenInitialised);
            profile.ScannerHasBrightness = config.GetSetting(section_name, $"ScannerHasBrightness{index_suffix}", _defaultScanProfile.ScannerHasBrightness);
            profile.ScannerHasColour = config.GetSetting(section_name, $"ScannerHasColour{index_suffix}", _defaultScanProfile.ScannerHasColour);
            profile.ScannerHasContrast = config.GetSetting(section_name, $"ScannerHasContrast{index_suffix}", _defaultScanProfile.ScannerHasContrast);
            profile.ScannerHasDuplex = config.GetSetting(section_name, $"ScannerHasDuplex{index_suffix}", _defaultScanProfile.ScannerHasDuplex);
            profile.ScannerHasHalfTones = config.GetSetting(section_name, $"ScannerHasHalfTones{index_suffix}", _defaultScanProfile.ScannerHasHalfTones);
            profile.ScannerHasManualDuplex = config.GetSetting(section_name, $"ScannerHasManualDuplex{index_suffix}", _defaultScanProfile.ScannerHasManualDuplex);
            profile.ScannerHasThreshold = config.GetSetting(section_name, $"ScannerHasThreshold{index_suffix}", _defaultScanProfile.ScannerHasThreshold);
            profile.ScannerJpegQualityFactor = config.GetSetting(section_name, $"ScannerJpegQualityFactor{index_suffix}", _defaultScanProfile.ScannerJpegQualityFactor);
            profile.ScannerTransportTimeoutSeconds = config.GetSetting(section_name, $"ScannerTransportTimeoutSeconds{index_suffix}", _defaultScanProfile.ScannerTransportTimeoutSeconds);
            profile.Threshold = config.GetSetting(section_name, $"Threshold{index_suffix}", _defaultScanProfile.Threshold);
            profile.TwainCustomCapabilities = config.GetSetting(section_name, $"TwainCustomCapabilities{index_suffix}", _defaultScanProfile.TwainCustomCapabilities);
            profile.TwainCustomCapsComments = config.GetMultiLineSetting(section_name, $"TwainCustomCapsComments{index_suffix}", _defaultScanProfile.TwainCustomCapsComments);
            profile.TwainCustomDataComments = config.GetMultiLineSetting(section_name, $"TwainCustomDataComments{index_suffix}", _defaultScanProfile.TwainCustomDataComments);
            profile.TwainCustomDataSettings = config.GetSetting(section_name, $"TwainCustomDataSettings{index_suffix}", _defaultScanProfile.TwainCustomDataSettings);
            profile.TwainDsmVersion = (TwainDsmVersions)config.GetSetting(section_name, $"TwainDsmVersion{index_suffix}", (int)_defaultScanProfile.TwainDsmVersion);
            profile.TwainIniPath = config.GetPathSetting(section_name, $"TwainIniFilePath{index_suffix}", _defaultScanProfile.TwainIniPath);
            profile.TwainIniSettings = config.GetSetting(section_name, $"TwainIniSettings{index_suffix}", _defaultScanProfile.TwainIniSettings);
            profile.TwainIniSettingsComments = config.GetMultiLineSetting(section_name, $"TwainIniFileSettingsComments{index_suffix}", _defaultScanProfile.TwainIniSettingsComments);
            profile.UseADF = config.GetSetting(section_name, $"UseADF{index_suffix}", _defaultScanProfile.UseADF);
            profile.UseColour = (ScanColourModes)config.GetSetting(section_name, $"UseColour{index_suffix}", (int)_defaultScanProfile.UseColour);
            profile.UseCustomScannerSettings = config.GetSetting(section_name, $"UseCustomScannerSettings{index_suffix}", _defaultScanProfile.UseCustomScannerSettings);
            profile.UseDuplex = config.GetSetting(section_name, $"UseDuplex{index_suffix}", _defaultScanProfile.UseDuplex);
            profile.UseEnhancementProfile = config.GetSetting(section_name, $"UseEnhancementProfile{index_suffix}", _defaultScanProfile.UseEnhancementProfile);
            profile.UseFastQARendering = config.GetSetting(section_name, $"UseFastQARendering{index_suffix}", _defaultScanProfile.UseFastQARendering);
            profile.UseImprinter = config.GetSetting(section_name, $"UseImprinter{index_suffix}", _defaultScanProfile.UseImprinter);
            profile.UseISISNetworkServer = config.GetSetting(section_name, $"UseISISNetworkServer{index_suffix}", _defaultScanProfile.UseISISNetworkServer);
            profile.UseLandscape = config.GetSetting(section_name, $"UseLandscape{index_suffix}", _defaultScanProfile.UseLandscape);
            profile.UseManualDuplex = config.GetSetting(section_name, $"UseManualDuplex{index_suffix}", _defaultScanProfile.UseManualDuplex);
            profile.UseNMFD = config.GetSetting(section_name, $"UseNMFD{index_suffix}", _defaultScanProfile.UseNMFD);
            profile.UseScannerDeskew = config.GetSetting(section_name, $"UseScannerDeskew{index_suffix}", _defaultScanProfile.UseScannerDeskew);
            profile.UseScannerDynamicThreshold = config.GetSetting(section_name, $"UseScannerDynamicThreshold{index_suffix}", _defaultScanProfile.UseScannerDynamicThreshold);
            profile.UseScannerNegateImage = config.GetSetting(section_name, $"UseScannerNegateImage{index_suffix}", _defaultScanProfile.UseScannerNegateImage);
            profile.UseScannerScanAhead = config.GetSetting(section_name, $"UseScannerScanAhead{index_suffix}", _defaultScanProfile.UseScannerScanAhead);
            profile.UseScannerTransportTimeout = config.GetSetting(section_name, $"UseScannerTransportTimeout{index_suffix}", _defaultScanProfile.UseScannerTransportTimeout);
            profile.UseTWAINMemoryTransferMode = config.GetSetting(section_name, $"UseTWAINMemoryTransferMode{index_suffix}", _defaultScanProfile.UseTWAINMemoryTransferMode);
            // The key keeps the upper-case "TWAIN" spelling, unlike the property name.
            profile.UseTwainSettings = config.GetSetting(section_name, $"UseTWAINSettings{index_suffix}", _defaultScanProfile.UseTwainSettings);
            profile.VendorProfileId = config.GetSetting(section_name, $"VendorProfileId{index_suffix}", _defaultScanProfile.VendorProfileId);

            // This check has to come after all the reads above, because the upgrade overwrites
            // DoubleFeedDetectionType and DoubleFeedDetectionSensitivity with values converted
            // from the older keys.
            if (parent_meta.NeedsUpgrade)
            {
                result.CombineWith(UpgradeSettings(profile, index, section_name, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Converts keys from builds older than EARLIEST_KNOWN_BUILD into their current form on the
        /// given profile and deletes the old keys from config. Loading therefore changes the
        /// config, and the conversion cannot repeat on a later load because the old keys are gone.
        /// Nothing is added to the returned result.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(ScanProfile profile, int index, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();
            string index_suffix = index.ToString();

            _log.Trace($"Checking if any ScanProfile setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            // Newer builds skip both conversions, even when the old keys are still present in the
            // file.
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                // refactored the following bool setting to enum, don't bother with default values
                if (config.SettingExists(section_name, $"UseScannerDoubleFeedDetection{index_suffix}"))
                {
                    // The old boolean maps true to DoubleFeedDetectionTypes.BroadCast and false to
                    // DoubleFeedDetectionTypes.None, replacing whatever DoubleFeedDetectionType
                    // held after the main reads.
                    profile.DoubleFeedDetectionType = config.GetSetting(section_name, $"UseScannerDoubleFeedDetection{index_suffix}", false) ? DoubleFeedDetectionTypes.BroadCast : DoubleFeedDetectionTypes.None;
                    // Removing the old key right after the conversion keeps a later load from
                    // overriding the new enum setting with the stale boolean again.
                    config.RemoveSetting(section_name, $"UseScannerDoubleFeedDetection{index_suffix}");
                }

                // refactored the following integer to enum, don't bother with default values
                if (config.SettingExists(section_name, $"VelnetoUltrasonicSensitivity{index_suffix}"))
                {
                    // The old integer is cast directly to DoubleFeedDetectionSensitivities, so
                    // stored numbers carry over unchanged. Medium only applies if the read falls
                    // back to its default.
                    profile.DoubleFeedDetectionSensitivity = (DoubleFeedDetectionSensitivities)config.GetSetting(section_name, $"VelnetoUltrasonicSensitivity{index_suffix}", (int)DoubleFeedDetectionSensitivities.Medium);
                    config.RemoveSetting(section_name, $"VelnetoUltrasonicSensitivity{index_suffix}");
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes every key of one profile index from the section, using exactly the key names
        /// Deserialise reads, including the ones spelled differently from their properties. The
        /// name list is left alone, so callers must keep it in step themselves. Serialise and
        /// RemoveAllScanProfiles call this from the highest index downward. Nothing is added to the
        /// returned result.
        /// </summary>
        public static RemoveObjectResult RemoveScanProfile(int index, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();
            string index_suffix = index.ToString();

            // Keys that are absent are passed to RemoveSetting all the same; no existence check is
            // made first.
            config.RemoveSetting(section_name, $"AdfHasBeenInitialised{index_suffix}");
            config.RemoveSetting(section_name, $"AutoAppend{index_suffix}");
            config.RemoveSetting(section_name, $"AutoBrightness{index_suffix}");
            config.RemoveSetting(section_name, $"AutoDiscardBlankPages{index_suffix}");
            config.RemoveSetting(section_name, $"AutomaticRotate{index_suffix}");
            config.RemoveSetting(section_name, $"AutoSenseMedium{index_suffix}");
            config.RemoveSetting(section_name, $"Brightness{index_suffix}");
            config.RemoveSetting(section_name, $"CloseTwainAfterScan{index_suffix}");
            config.RemoveSetting(section_name, $"Contrast{index_suffix}");
            config.RemoveSetting(section_name, $"CustomHeight{index_suffix}");
            config.RemoveSetting(section_name, $"CustomWidth{index_suffix}");
            config.RemoveSetting(section_name, $"CustomX{index_suffix}");
            config.RemoveSetting(section_name, $"CustomY{index_suffix}");
            config.RemoveSetting(section_name, $"Density{index_suffix}");
            config.RemoveSetting(section_name, $"DisplayImagesForHighSpeedQA{index_suffix}");
            config.RemoveSetting(section_name, $"DisplayScanCount{index_suffix}");
            config.RemoveSetting(section_name, $"DisplayScanFormIfUsingJobButtons{index_suffix}");
            config.RemoveSetting(section_name, $"DoubleFeedDetectionLength{index_suffix}");
            config.RemoveSetting(section_name, $"DoubleFeedDetectionSensitivity{index_suffix}");
            config.RemoveSetting(section_name, $"DoubleFeedDetectionType{index_suffix}");
            config.RemoveSetting(section_name, $"Dropout{index_suffix}");
            config.RemoveSetting(section_name, $"DuplexFlipRearPage{index_suffix}");
            config.RemoveSetting(section_name, $"EnableJpegTransferModeInScannerDriver{index_suffix}");
            config.RemoveSetting(section_name, $"EnableMicr{index_suffix}");
            config.RemoveSetting(section_name, $"FujitsuAutoColourSensitivity{index_suffix}");
            config.RemoveSetting(section_name, $"HalfTones{index_suffix}");
            config.RemoveSetting(section_name, $"ImprinterString{index_suffix}");
            config.RemoveSetting(section_name, $"ImprinterVerticalOffset{index_suffix}");
            config.RemoveSetting(section_name, $"IsisConnectionName{index_suffix}");
            config.RemoveSetting(section_name, $"IsisCustomTags{index_suffix}");
            config.RemoveSetting(section_name, $"IsisCustomTagsComments{index_suffix}");
            config.RemoveSetting(section_name, $"IsisIniFilePath{index_suffix}");
            config.RemoveSetting(section_name, $"IsisIniSettings{index_suffix}");
            config.RemoveSetting(section_name, $"IsisIniFileSettingsComments{index_suffix}");
            config.RemoveSetting(section_name, $"IsisScannerSpeed{index_suffix}");
            config.RemoveSetting(section_name, $"VelnetoAutoColourAmount{index_suffix}");
            config.RemoveSetting(section_name, $"VelnetoAutoColourContent{index_suffix}");
            config.RemoveSetting(section_name, $"VelnetoAutoColourThreshold{index_suffix}");
            config.RemoveSetting(section_name, $"VelnetoBkgdSmoothingAggressiveness{index_suffix}");
            config.RemoveSetting(section_name, $"VelnetoBkgdSmoothingMode{index_suffix}");
            config.RemoveSetting(section_name, $"VelnetoDocumentType{index_suffix}");
            config.RemoveSetting(section_name, $"VelnetoPaperSource{index_suffix}");
            config.RemoveSetting(section_name, $"LastDensity{index_suffix}");
            config.RemoveSetting(section_name, $"LastPaperSize{index_suffix}");
            config.RemoveSetting(section_name, $"NoiseFilter{index_suffix}");
            config.RemoveSetting(section_name, $"PaperSize{index_suffix}");
            config.RemoveSetting(section_name, $"PunchHoleRemovalMode{index_suffix}");
            config.RemoveSetting(section_name, $"QAEveryNthImage{index_suffix}");
            config.RemoveSetting(section_name, $"ScanDelaySeconds{index_suffix}");
            config.RemoveSetting(section_name, $"Scanner{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerDriverType{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasADF{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasAutoColour{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasBeenInitialised{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasBrightness{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasColour{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasContrast{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasDuplex{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasHalfTones{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasManualDuplex{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerHasThreshold{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerJpegQualityFactor{index_suffix}");
            config.RemoveSetting(section_name, $"ScannerTransportTimeoutSeconds{index_suffix}");
            config.RemoveSetting(section_name, $"Threshold{index_suffix}");
            config.RemoveSetting(section_name, $"TwainCustomCapabilities{index_suffix}");
            config.RemoveSetting(section_name, $"TwainCustomCapsComments{index_suffix}");
            config.RemoveSetting(section_name, $"TwainCustomDataComments{index_suffix}");
            config.RemoveSetting(section_name, $"TwainCustomDataSettings{index_suffix}");
            config.RemoveSetting(section_name, $"TwainDsmVersion{index_suffix}");
            config.RemoveSetting(section_name, $"TwainIniFilePath{index_suffix}");
            config.RemoveSetting(section_name, $"TwainIniSettings{index_suffix}");
            config.RemoveSetting(section_name, $"TwainIniFileSettingsComments{index_suffix}");
            config.RemoveSetting(section_name, $"UseADF{index_suffix}");
            config.RemoveSetting(section_name, $"UseColour{index_suffix}");
            config.RemoveSetting(section_name, $"UseCustomScannerSettings{index_suffix}");
            config.RemoveSetting(section_name, $"UseDuplex{index_suffix}");
            config.RemoveSetting(section_name, $"UseEnhancementProfile{index_suffix}");
            config.RemoveSetting(section_name, $"UseFastQARendering{index_suffix}");
            config.RemoveSetting(section_name, $"UseImprinter{index_suffix}");
            config.RemoveSetting(section_name, $"UseISISNetworkServer{index_suffix}");
            config.RemoveSetting(section_name, $"UseLandscape{index_suffix}");
            config.RemoveSetting(section_name, $"UseManualDuplex{index_suffix}");
            config.RemoveSetting(section_name, $"UseNMFD{index_suffix}");
            config.RemoveSetting(section_name, $"UseScannerDeskew{index_suffix}");
            config.RemoveSetting(section_name, $"UseScannerDynamicThreshold{index_suffix}");
            config.RemoveSetting(section_name, $"UseScannerNegateImage{index_suffix}");
            config.RemoveSetting(section_name, $"UseScannerScanAhead{index_suffix}");
            config.RemoveSetting(section_name, $"UseScannerTransportTimeout{index_suffix}");
            config.RemoveSetting(section_name, $"UseTWAINMemoryTransferMode{index_suffix}");
            config.RemoveSetting(section_name, $"UseTWAINSettings{index_suffix}");
            config.RemoveSetting(section_name, $"VendorProfileId{index_suffix}");

            return result;
        }

        /// <summary>
        /// Writes a whole profile list under the profile section derived from parent_name. The
        /// order matters: stale indexes are deleted using the old name count, then the new name
        /// list is saved, then each profile is written at its list position.
        /// </summary>
        public static SerialiseResult Serialise(List<ScanProfile> profiles, string parent_name, IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();
            string section_name = ScanProfileSection(parent_name);

            // The profile count is the number of non-empty names in the stored list, with a
            // missing or null value treated as empty. For example "A;;B;" splits into "A", "", "B"
            // and "", leaving a count of 2.
            int oldCount = (config.GetSetting(section_name, SCAN_PROFILE_NAMES_SETTING, "") ?? "").Split(';').Where(n => !String.IsNullOrEmpty(n)).Count();
            // A null list counts as zero profiles, so every stored profile index is deleted and
            // the name list is saved as an empty string.
            int count = profiles?.Count ?? 0;

            // Only indexes at or above the new count are deleted, because the per-index writes
            // below cover indexes 0 to count-1. With 5 stored names and 3 profiles, the loop
            // removes index 4 and then index 3. Their error messages are copied into this result.
            while (oldCount > count)
            {
                oldCount--;
                RemoveObjectResult subResult = RemoveScanProfile(oldCount,  section_name, config);
                result.ErrorMessages.AddRange(subResult.ErrorMessages);
            }

            // The names are joined with ";" in list order, so the position of a name fixes the
            // index suffix its profile's keys are written under.
            string profile_names = String.Join(";", profiles?.Select(p => p.Name) ?? new string[] { });
            config.SaveChangedSetting(section_name, SCAN_PROFILE_NAMES_SETTING, "", profile_names);

            // Each profile goes to the per-index Serialise overload with its list position as the
            // key suffix, and each result is combined into this one.
            for (int i = 0; i < count; i++)
            {
                result.CombineWith(Serialise(profiles[i], i, section_name, config));
            }

            return result;
        }

        /// <summary>
        /// Loads a profile list from the section derived from parent_name. The stored names decide
        /// how many profiles exist and what they are called; all other fields come from the
        /// per-index keys. It appends to the list passed in rather than replacing it.
        /// </summary>
        public static DeserialiseResult Deserialise(List<ScanProfile> profiles, string parent_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();
            string section_name = ScanProfileSection(parent_name);

            // The same parsing as in Serialise, with missing or null treated as empty and empty
            // segments dropped, so trailing or doubled semicolons add no profiles.
            List<string> names = (config.GetSetting(section_name, SCAN_PROFILE_NAMES_SETTING, "") ?? "").Split(';').Where(n => !String.IsNullOrEmpty(n)).ToList();

            // One new ScanProfile per stored name is appended in stored order, carrying only its
            // Name until the loop below fills the rest.
            profiles.AddRange(Enumerable.Range(0, names.Count).Select((i) => new ScanProfile { Name = names[i] }));

            // The loop reads list position i with key suffix i over the whole list, so profiles
            // and stored keys line up only when the list was empty on entry.
            for (int i = 0; i < profiles.Count; i++)
            {
                result.CombineWith(Deserialise(profiles[i], i, section_name, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Deletes every stored profile of a parent. The count comes from the stored name list, so
        /// only indexes that list covers are deleted, from the highest down to 0. The name list
        /// itself is deleted last.
        /// </summary>
        public static RemoveObjectResult RemoveAllScanProfiles(string parent_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();
            string section_name = ScanProfileSection(parent_name);

            int count = (config.GetSetting(section_name, SCAN_PROFILE_NAMES_SETTING, "") ?? "").Split(';').Where(n => !String.IsNullOrEmpty(n)).Count();
            // With 3 stored names, count runs 3, 2 and 1 on entry, so indexes 2, 1 and 0 are
            // removed in that order.
            while (count > 0)
            {
                count--;
                result.CombineWith(RemoveScanProfile(count, section_name, config));
            }
            // The name list is removed only after the indexes, because the count above is read
            // from it.
            config.RemoveSetting(section_name, SCAN_PROFILE_NAMES_SETTING);

            return result;
        }


        /// <summary>
        /// Writes the server settings into the fixed "Server" section. The meta block is written
        /// first, then five values, each passed with its default from _defaultServerSettings next
        /// to the current value.
        /// </summary>
        public static SerialiseResult Serialise(ServerSettings server_settings, IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();

            const string section_name = "Server";

            // The meta goes into the same "Server" section as the values below, so
            // RemoveServerSettings clears both at once.
            result.CombineWith(Serialise(server_settings.Meta, section_name, config));

            config.SaveChangedSetting(section_name, "EnableWebService", _defaultServerSettings.EnableWebService, server_settings.EnableWebService);
            config.SaveChangedSetting(section_name, "BaseAddress", _defaultServerSettings.BaseAddress, server_settings.BaseAddress);
            // The certificate path and the two passwords use the path and encrypted writers.
            // Deserialise reads these keys with the matching path and encrypted getters, so a key
            // must use the same kind of accessor on both sides.
            config.SaveChangedPathSetting(section_name, "SslCertificateFile", _defaultServerSettings.SslCertificateFile, server_settings.SslCertificateFile);
            config.SaveChangedEncryptedSetting(section_name, "SslCertificatePassword", _defaultServerSettings.SslCertificatePassword, server_settings.SslCertificatePassword);
            config.SaveChangedEncryptedSetting(section_name, "AdminPassword", _defaultServerSettings.AdminPassword, server_settings.AdminPassword);

            return result;
        }

        /// <summary>
        /// Loads the server settings from the "Server" section, starting with a fresh meta block
        /// and then reading five values, each falling back to _defaultServerSettings.
        /// </summary>
        public static DeserialiseResult Deserialise(ServerSettings server_settings, IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            const string section_name = "Server";

            // A new PrimaryMetaSettings is assigned to server_settings.Meta and passed on in the
            // same expression, so any meta already on the object is replaced rather than merged.
            result.CombineWith(Deserialise(server_settings.Meta = new PrimaryMetaSettings(), section_name, config));

            server_settings.EnableWebService = config.GetSetting(section_name, "EnableWebService", _defaultServerSettings.EnableWebService);
            server_settings.BaseAddress = config.GetSetting(section_name, "BaseAddress", _defaultServerSettings.BaseAddress);
            server_settings.SslCertificateFile = config.GetPathSetting(section_name, "SslCertificateFile", _defaultServerSettings.SslCertificateFile);
            // Both passwords are read through GetEncryptedSetting, matching the encrypted writers
            // used in Serialise.
            server_settings.SslCertificatePassword = config.GetEncryptedSetting(section_name, "SslCertificatePassword", _defaultServerSettings.SslCertificatePassword);
            server_settings.AdminPassword = config.GetEncryptedSetting(section_name, "AdminPassword", _defaultServerSettings.AdminPassword);

            return result;
        }

        /// <summary>
        /// Clears the server settings by deleting the whole "Server" section, which also removes
        /// the meta keys written there. Nothing is added to the returned result.
        /// </summary>
        private static RemoveObjectResult RemoveServerSettings(IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            const string section_name = "Server";
            // Deleting the section removes every key in it, including any that this class does not
            // write.
            config.DeleteSection(section_name);

            return result;
        }

        /// <summary>
        /// Builds the section name for an upload by prefixing "Upload_", so "Scans" gives
        /// "Upload_Scans". A null name gives "Upload_", because string concatenation treats null as
        /// empty.
        /// </summary>
        private static string UploadSectionName(string upload_name)
        {
            return "Upload_" + upload_name;
        }
    }
}
