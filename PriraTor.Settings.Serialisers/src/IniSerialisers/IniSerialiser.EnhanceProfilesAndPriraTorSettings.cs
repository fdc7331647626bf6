/*
 * Reads, writes and removes enhancement profiles and the core application settings in an INI-style
 * config, and converts keys left by older builds. All profiles of one parent share a section named
 * from the parent, with each key carrying the profile's zero-based index as a suffix, while a
 * semicolon-separated name list in that section records how many profiles exist and in what order.
 * The list-level Serialise and Deserialise walk that list and call the per-profile methods by
 * index. On load the meta settings are read first, so that upgrade steps can compare against the
 * stored build version once all current keys are read.
 */
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    /// <summary>
    /// This static class takes care of serialising and deserialising the
    /// derived means to work with classes derived from Settings (ie
    /// PriraTorSettings) or any other settings store.
    /// </summary>
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Fills the given profile in place from keys named after each property plus the index,
        /// falling back to _defaultEnhanceProfile for any missing key. Enum properties are stored
        /// as integers and cast back; a C# cast of an unknown number to an enum does not throw, so
        /// it yields an undefined enum value. The profile's Name is not read here because the
        /// list-level Deserialise takes it from the name list. When the parent meta asks for an
        /// upgrade, legacy keys are converted after all the reads.
        /// </summary>
        public static DeserialiseResult Deserialise(EnhanceProfile profile, int index, string parent_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var results = new DeserialiseResult();

            // Every method in this file derives the section through EnhanceProfileSettingsSection,
            // so reads, writes and removals of one parent's profiles all target the same section.
            var enhance_settings_name = EnhanceProfileSettingsSection(parent_name);
            // The suffix is the bare index, so profile 0 reads "Mirror0" and profile 12 reads
            // "Mirror12".
            var suffix = string.Format("{0}", index);

            profile.Index = index;
            profile.AdjustBrightness = config.GetSetting(enhance_settings_name, "AdjustBrightness" + suffix, _defaultEnhanceProfile.AdjustBrightness);
            profile.AutoBinariseThreshold = config.GetSetting(enhance_settings_name, "AutoBinariseThreshold" + suffix, _defaultEnhanceProfile.AutoBinariseThreshold);
            profile.AutoCropBorderMinimumFillPercent = config.GetSetting(enhance_settings_name, "AutoCropBorderMinimumFillPercent" + suffix, _defaultEnhanceProfile.AutoCropBorderMinimumFillPercent);
            profile.AutoNegate = config.GetSetting(enhance_settings_name, "AutoNegate" + suffix, _defaultEnhanceProfile.AutoNegate);
            profile.AutoNegateBlackThresholdPercentage = config.GetSetting(enhance_settings_name, "AutoNegateBlackThresholdPercentage" + suffix, _defaultEnhanceProfile.AutoNegateBlackThresholdPercentage);
            // The stored key is "Binarise" rather than the property name; RemoveEnhanceProfile
            // deletes the same key name, so the two must change together.
            profile.BinariseImage = (BinariseOption)config.GetSetting(enhance_settings_name, "Binarise" + suffix, (int)_defaultEnhanceProfile.BinariseImage);
            profile.BlankPageHorizontalAreaPercent = config.GetSetting(enhance_settings_name, "BlankPageHorizontalAreaPercent" + suffix, _defaultEnhanceProfile.BlankPageHorizontalAreaPercent);
            profile.BlankPageVerticalAreaPercent = config.GetSetting(enhance_settings_name, "BlankPageVerticalAreaPercent" + suffix, _defaultEnhanceProfile.BlankPageVerticalAreaPercent);
            profile.BlankPageWhitePercent = config.GetSetting(enhance_settings_name, "BlankPageWhitePercent" + suffix, _defaultEnhanceProfile.BlankPageWhitePercent);
            // Splits are stored as one comma-separated string of decimals parsed with the config's
            // culture. An absent key falls back to an empty string here, not to the default
            // profile's list.
            profile.ColumnSplits = DeserialiseDecimalListFromString(config.GetSetting(enhance_settings_name, "ColumnSplits" + suffix, ""), ',', config.CultureInfo);
            profile.CropBorder = config.GetSetting(enhance_settings_name, "CropBorder" + suffix, _defaultEnhanceProfile.CropBorder);
            profile.CropBorderPixels = config.GetSetting(enhance_settings_name, "CropBorderPixels" + suffix, _defaultEnhanceProfile.CropBorderPixels);
            profile.DeleteBlankPages = config.GetSetting(enhance_settings_name, "DeleteBlankPages" + suffix, _defaultEnhanceProfile.DeleteBlankPages);
            profile.DeskewType = (DeskewTypes)config.GetSetting(enhance_settings_name, "DeskewType" + suffix, (int)_defaultEnhanceProfile.DeskewType);
            profile.Despeckle1 = config.GetSetting(enhance_settings_name, "Despeckle1" + suffix, _defaultEnhanceProfile.Despeckle1);
            profile.Despeckle3 = config.GetSetting(enhance_settings_name, "Despeckle3" + suffix, _defaultEnhanceProfile.Despeckle3);
            profile.DespeckleBitonalImagesOnly = config.GetSetting(enhance_settings_name, "DespeckleBitonalImagesOnly" + suffix, _defaultEnhanceProfile.DespeckleBitonalImagesOnly);
            profile.EraseBorder = config.GetSetting(enhance_settings_name, "EraseBorder" + suffix, _defaultEnhanceProfile.EraseBorder);
            profile.EraseBorderPixels = config.GetSetting(enhance_settings_name, "EraseBorderPixels" + suffix, _defaultEnhanceProfile.EraseBorderPixels);
            profile.ImproveBlankColouredPageDeletion = config.GetSetting(enhance_settings_name, "ImproveBlankColouredPageDeletion" + suffix, _defaultEnhanceProfile.ImproveBlankColouredPageDeletion);
            profile.Mirror = config.GetSetting(enhance_settings_name, "Mirror" + suffix, _defaultEnhanceProfile.Mirror);
            profile.Negate = config.GetSetting(enhance_settings_name, "Negate" + suffix, _defaultEnhanceProfile.Negate);
            profile.PageOrder = (PageOrderTypes)config.GetSetting(enhance_settings_name, "PageOrder" + suffix, (int)_defaultEnhanceProfile.PageOrder);
            profile.RemoveExtraSeparators = config.GetSetting(enhance_settings_name, "RemoveExtraSeparators" + suffix, _defaultEnhanceProfile.RemoveExtraSeparators);
            profile.RescaleDPI = config.GetSetting(enhance_settings_name, "RescaleDPI" + suffix, _defaultEnhanceProfile.RescaleDPI);
            profile.RescaleDPIHorizontal = config.GetSetting(enhance_settings_name, "RescaleDPIHorizontal" + suffix, _defaultEnhanceProfile.RescaleDPIHorizontal);
            profile.RescaleDPIVertical = config.GetSetting(enhance_settings_name, "RescaleDPIVertical" + suffix, _defaultEnhanceProfile.RescaleDPIVertical);
            profile.Resize = config.GetSetting(enhance_settings_name, "Resize" + suffix, _defaultEnhanceProfile.Resize);
            profile.ResizeImageHeight = config.GetSetting(enhance_settings_name, "ResizeImageHeight" + suffix, _defaultEnhanceProfile.ResizeImageHeight);
            profile.ResizeImageLockRatio = config.GetSetting(enhance_settings_name, "ResizeImageLockRatio" + suffix, _defaultEnhanceProfile.ResizeImageLockRatio);
            profile.ResizeImageMode = (ResizeUnits)config.GetSetting(enhance_settings_name, "ResizeImageMode" + suffix, (int)_defaultEnhanceProfile.ResizeImageMode);
            profile.ResizeImagePaperSize = (PaperSizes)config.GetSetting(enhance_settings_name, "ResizeImagePaperSize" + suffix, (int)_defaultEnhanceProfile.ResizeImagePaperSize);
            profile.ResizeImageWidth = config.GetSetting(enhance_settings_name, "ResizeImageWidth" + suffix, _defaultEnhanceProfile.ResizeImageWidth);
            profile.RotateFirstPageCount = config.GetSetting(enhance_settings_name, "RotateFirstPageCount" + suffix, _defaultEnhanceProfile.RotateFirstPageCount);
            profile.RotatePagesAdvanced = (EnhancePagesRanges)config.GetSetting(enhance_settings_name, "RotatePagesAdvanced" + suffix, (int)_defaultEnhanceProfile.RotatePagesAdvanced);
            profile.RotationMethod = (RotationMethods)config.GetSetting(enhance_settings_name, "RotationMethod" + suffix, (int)_defaultEnhanceProfile.RotationMethod);
            profile.RowSplits = DeserialiseDecimalListFromString(config.GetSetting(enhance_settings_name, "RowSplits" + suffix, ""), ',', config.CultureInfo);
            profile.SplitImage = config.GetSetting(enhance_settings_name, "SplitImage" + suffix, _defaultEnhanceProfile.SplitImage);
            profile.UseAutoRotateEnhanced = config.GetSetting(enhance_settings_name, "UseAutoRotateEnhanced" + suffix, _defaultEnhanceProfile.UseAutoRotateEnhanced);

            // The upgrade runs only after every current key has been read, so the values it sets
            // overwrite those read above. This matters for DeskewType, whose key held text in
            // older builds and is rebuilt from the legacy keys during the upgrade.
            if (parent_meta.NeedsUpgrade == true)
            {
                // Upgrade errors are merged into the result instead of being thrown, so the caller
                // still gets a filled profile with the messages attached.
                results.CombineWith(UpgradeSettings(profile, suffix, enhance_settings_name, parent_meta, config));
            }

            return results;
        }

        /// <summary>
        /// Converts one profile's legacy keys into current properties and removes the old keys from
        /// the config. Each block is gated on the stored build version, so a file from an early
        /// enough build passes through every block in order. Any exception stops the remaining
        /// steps and is reported as an error message; changes already made to the profile or the
        /// config before the exception stay in place.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(EnhanceProfile profile, string suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            DeserialiseResult results = new DeserialiseResult();

            try
            {
                _log.Trace($"Checking if any Enhancement Profile setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

                // This block handles files whose build number predates EARLIEST_KNOWN_BUILD.
                if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD)
                {
                    if (config.SettingExists(section_name, $"ResizeFactor{suffix}"))
                    {
                        // The null guard and Trim make a missing or whitespace-only value count as
                        // empty, so no conversion is attempted for it.
                        var resize_factor = (config.GetSetting(section_name, $"ResizeFactor{suffix}", "") ?? "").Trim();

                        if (!string.IsNullOrEmpty(resize_factor))
                        {
                            _log.Trace($"Converting the ResizeFactor setting to new resize settings format: '{resize_factor}'");

                            // The old key is removed only when the value was recognised, so an
                            // unrecognised ResizeFactor stays in the file.
                            if (TransformResizeFactorSetting(resize_factor, profile))
                            {
                                // Resize is derived from the parsed result: "150%" sets Percent
                                // mode and a paper name sets PaperSize mode, both giving true. A
                                // DPI pair such as "300d,300d" leaves the mode unchanged but sets
                                // RescaleDPI, so it also gives true.
                                profile.Resize = profile.ResizeImageMode != ResizeUnits.Disabled || profile.RescaleDPI;

                                _log.Trace($"Removing old ResizeFactor setting");

                                config.RemoveSetting(section_name, $"ResizeFactor{suffix}");
                            }
                        }
                    }

                    // An old single split was stored as a percentage plus an orientation flag that
                    // defaults to true when absent. A horizontal split becomes a one-item
                    // RowSplits and any other becomes a one-item ColumnSplits, so
                    // SplitPercentage=50 with no SplitHorizontal key gives RowSplits [50]. The two
                    // tests are complementary, so exactly one list is replaced.
                    if (config.SettingExists(section_name, $"SplitPercentage{suffix}"))
                    {
                        if (config.GetSetting(section_name, $"SplitHorizontal{suffix}", true))
                        {
                            profile.RowSplits = new List<decimal> { config.GetSetting(section_name, $"SplitPercentage{suffix}", 0) };
                        }

                        if (!config.GetSetting(section_name, $"SplitHorizontal{suffix}", true))
                        {
                            profile.ColumnSplits = new List<decimal> { config.GetSetting(section_name, $"SplitPercentage{suffix}", 0) };
                        }

                        // SplitImage is switched on whenever the legacy percentage key exists,
                        // whatever its value, including 0.
                        profile.SplitImage = true;

                        config.RemoveSetting(section_name, $"SplitPercentage{suffix}");
                        config.RemoveSetting(section_name, $"SplitHorizontal{suffix}");
                    }
                }

                // Before build 3297, deskewing was a boolean Deskew key, default true, plus a
                // DeskewType key holding text. "Fax" in any letter case maps to AccurateFaxImages;
                // "Normal", any other text or a missing key maps to NormalImages. A false Deskew
                // maps to Disabled.
                if (parent_meta.BuildVersion < 3297)
                {
                    if (config.GetSetting(section_name, $"Deskew{suffix}", true))
                    {
                        bool fax_deskewing = string.Equals(config.GetSetting(section_name, $"DeskewType{suffix}", "Normal"), "Fax", StringComparison.CurrentCultureIgnoreCase);
                        profile.DeskewType = fax_deskewing ? DeskewTypes.AccurateFaxImages : DeskewTypes.NormalImages;
                    }
                    else
                    {
                        profile.DeskewType = DeskewTypes.Disabled;
                    }

                    // Both keys are removed, including "DeskewType", which is also the current key
                    // name; the converted value then exists only on the profile until the profile
                    // is serialised again.
                    config.RemoveSetting(section_name, $"Deskew{suffix}");
                    config.RemoveSetting(section_name, $"DeskewType{suffix}");
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and turned into an error message, and the method returns
                // normally.
                _log.ErrorException(ex.Message, ex);
                results.ErrorMessages.Add(ex.Message);
            }

            return results;
        }


        /// <summary>
        /// Parses a legacy ResizeFactor string into resize fields on the profile and returns true
        /// when the format was recognised. A two-part "W,H" value selects pixels ("p"/"px"), DPI
        /// rescaling ("d"/"dpi") or percent ("%" or a plain non-negative integer), judged by the
        /// first part alone. A single value is either a uniform percent or a paper size name. A
        /// failed int.Parse is caught and gives false, but fields set before it stay set:
        /// "100px,abc" leaves Pixels mode and width 100 in place.
        /// </summary>
        internal static bool TransformResizeFactorSetting(string resize_factor, EnhanceProfile profile)
        {
            try
            {
                // Lock ratio is set first, so it stays true for empty input, single percents,
                // paper sizes and DPI pairs; only the pixel and percent pairs overwrite it.
                profile.ResizeImageLockRatio = true;

                // An empty string counts as success with nothing changed except the lock ratio.
                if (string.IsNullOrEmpty(resize_factor))
                {
                    return true;
                }

                // A comma means a width/height pair, and it must split into exactly two parts:
                // "1,2,3" returns false.
                if (resize_factor.Contains(','))
                {
                    var parts = resize_factor.Split(',');

                    if (parts.Length != 2)
                    {
                        return false;
                    }

                    parts[0] = parts[0].Trim();
                    parts[1] = parts[1].Trim();

                    // Both checks are needed because "px" ends with "x", not "p". "px" is stripped
                    // before "p" so that "800px" becomes "800" rather than "800x". The second part
                    // is stripped the same way but needs no suffix, so "800px,600" gives width 800
                    // and height 600.
                    if (parts[0].EndsWith("p", StringComparison.InvariantCultureIgnoreCase) || parts[0].EndsWith("px", StringComparison.InvariantCultureIgnoreCase))
                    {
                        profile.ResizeImageMode = ResizeUnits.Pixels;
                        profile.ResizeImageWidth = int.Parse(parts[0].ToLowerInvariant().Replace("px", "").Replace("p", ""));
                        profile.ResizeImageHeight = int.Parse(parts[1].ToLowerInvariant().Replace("px", "").Replace("p", ""));
                        // The ratio stays locked only when the two numbers match, as in
                        // "500px,500px".
                        profile.ResizeImageLockRatio = (profile.ResizeImageWidth == profile.ResizeImageHeight);

                        return true;
                    }
                    else if (parts[0].EndsWith("d", StringComparison.InvariantCultureIgnoreCase) || parts[0].EndsWith("dpi", StringComparison.InvariantCultureIgnoreCase))
                    {
                        profile.RescaleDPI = true;
                        profile.RescaleDPIHorizontal = int.Parse(parts[0].ToLowerInvariant().Replace("dpi", "").Replace("d", ""));
                        profile.RescaleDPIVertical = int.Parse(parts[1].ToLowerInvariant().Replace("dpi", "").Replace("d", ""));

                        return true;
                    }
                    else if (parts[0].Contains('%') || (int.TryParse(parts[0], out var percentX) && percentX >= 0))
                    {
                        profile.ResizeImageMode = ResizeUnits.Percent;
                        profile.ResizeImageWidth = int.Parse(parts[0].Replace("%", ""));
                        profile.ResizeImageHeight = int.Parse(parts[1].Replace("%", ""));
                        profile.ResizeImageLockRatio = (profile.ResizeImageWidth == profile.ResizeImageHeight);

                        return true;
                    }

                    // An unrecognised pair returns false here and never reaches the paper size
                    // lookup below.
                    return false;
                }
                else
                {
                    // A lone "150%" or "150" becomes a locked 150 by 150 percent. A negative
                    // number fails the non-negative test and falls through to the paper size
                    // lookup.
                    if (resize_factor.Contains('%') || (int.TryParse(resize_factor, out var percent) && percent >= 0))
                    {
                        profile.ResizeImageMode = ResizeUnits.Percent;
                        profile.ResizeImageWidth = int.Parse(resize_factor.Replace("%", ""));
                        profile.ResizeImageHeight = profile.ResizeImageWidth;
                        profile.ResizeImageLockRatio = true;

                        return true;
                    }
                }

                // Any remaining text is treated as a paper size name; PaperSizes.None means it was
                // not recognised, so the method returns false.
                var type = PaperUtil.GetPaperSizeFromName(resize_factor);

                if (type != PaperSizes.None)
                {
                    profile.ResizeImageMode = ResizeUnits.PaperSize;
                    profile.ResizeImagePaperSize = type;

                    return true;
                }
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
            }

            return false;
        }


        /// <summary>
        /// Deletes every key of the profile at the given index. The key list mirrors the reads in
        /// Deserialise, so a property added there needs its key added here too. The name list is
        /// left alone; callers maintain it.
        /// </summary>
        public static RemoveObjectResult RemoveEnhanceProfile(int index, string parent_name, IConfigFile config)
        {
            var results = new RemoveObjectResult();

            var enhance_settings_name = EnhanceProfileSettingsSection(parent_name);
            var suffix = string.Format("{0}", index);

            config.RemoveSetting(enhance_settings_name, "AdjustBrightness" + suffix);
            config.RemoveSetting(enhance_settings_name, "AutoBinariseThreshold" + suffix);
            config.RemoveSetting(enhance_settings_name, "AutoCropBorderMinimumFillPercent" + suffix);
            config.RemoveSetting(enhance_settings_name, "AutoNegate" + suffix);
            config.RemoveSetting(enhance_settings_name, "AutoNegateBlackThresholdPercentage" + suffix);
            config.RemoveSetting(enhance_settings_name, "Binarise" + suffix);
            config.RemoveSetting(enhance_settings_name, "BlankPageHorizontalAreaPercent" + suffix);
            config.RemoveSetting(enhance_settings_name, "BlankPageVerticalAreaPercent" + suffix);
            config.RemoveSetting(enhance_settings_name, "BlankPageWhitePercent" + suffix);
            config.RemoveSetting(enhance_settings_name, "ColumnSplits" + suffix);
            config.RemoveSetting(enhance_settings_name, "CropBorder" + suffix);
            config.RemoveSetting(enhance_settings_name, "CropBorderPixels" + suffix);
            config.RemoveSetting(enhance_settings_name, "DeleteBlankPages" + suffix);
            config.RemoveSetting(enhance_settings_name, "DeskewType" + suffix);
            config.RemoveSetting(enhance_settings_name, "Despeckle1" + suffix);
            config.RemoveSetting(enhance_settings_name, "Despeckle3" + suffix);
            config.RemoveSetting(enhance_settings_name, "DespeckleBitonalImagesOnly" + suffix);
            config.RemoveSetting(enhance_settings_name, "EraseBorder" + suffix);
            config.RemoveSetting(enhance_settings_name, "EraseBorderPixels" + suffix);
            config.RemoveSetting(enhance_settings_name, "ImproveBlankColouredPageDeletion" + suffix);
            config.RemoveSetting(enhance_settings_name, "Mirror" + suffix);
            config.RemoveSetting(enhance_settings_name, "Negate" + suffix);
            config.RemoveSetting(enhance_settings_name, "PageOrder" + suffix);
            config.RemoveSetting(enhance_settings_name, "RemoveExtraSeparators" + suffix);
            config.RemoveSetting(enhance_settings_name, "RescaleDPI" + suffix);
            config.RemoveSetting(enhance_settings_name, "RescaleDPIHorizontal" + suffix);
            config.RemoveSetting(enhance_settings_name, "RescaleDPIVertical" + suffix);
            config.RemoveSetting(enhance_settings_name, "Resize" + suffix);
            config.RemoveSetting(enhance_settings_name, "ResizeImageHeight" + suffix);
            config.RemoveSetting(enhance_settings_name, "ResizeImageLockRatio" + suffix);
            config.RemoveSetting(enhance_settings_name, "ResizeImageMode" + suffix);
            config.RemoveSetting(enhance_settings_name, "ResizeImagePaperSize" + suffix);
            config.RemoveSetting(enhance_settings_name, "ResizeImageWidth" + suffix);
            config.RemoveSetting(enhance_settings_name, "RotateFirstPageCount" + suffix);
            config.RemoveSetting(enhance_settings_name, "RotatePagesAdvanced" + suffix);
            config.RemoveSetting(enhance_settings_name, "RotationMethod" + suffix);
            config.RemoveSetting(enhance_settings_name, "RowSplits" + suffix);
            config.RemoveSetting(enhance_settings_name, "SplitImage" + suffix);
            config.RemoveSetting(enhance_settings_name, "UseAutoRotateEnhanced" + suffix);

            return results;
        }

        /// <summary>
        /// Writes the whole profile list. The current count comes from the stored name list, and
        /// keys for indexes beyond the new count are removed from the highest down. If five are
        /// stored and three are new, indexes 4 and 3 are cleared. A null list counts as zero, so
        /// all stored profiles are removed and an empty name list is written.
        /// </summary>
        public static SerialiseResult Serialise(List<EnhanceProfile> profiles, string parent_name, IConfigFile config)
        {
            SerialiseResult results = new SerialiseResult();

            string section_name = EnhanceProfileSettingsSection(parent_name);
            var names = (config.GetSetting(section_name, ENHANCEMENTPROFILENAMES_SETTING, "") ?? "").Split(';');
            // Empty entries are skipped so that an absent or empty setting counts as zero
            // profiles, matching the filtering in Deserialise.
            int current_count = names.Count(n => !string.IsNullOrEmpty(n));
            int new_count = profiles?.Count ?? 0;

            // first thing to do is purge any profiles rather ahead of where they should be
            while (current_count > new_count)
            {
                current_count--;

                var counter_results = RemoveEnhanceProfile(current_count, parent_name, config);
                results.ErrorMessages.AddRange(counter_results.ErrorMessages);
            }

            // Names are joined with ";", the separator Deserialise splits on. Profile names take
            // part only here, not in the per-index keys.
            var new_names = string.Join(";", profiles?.Select(p => p.Name) ?? new string[0]);

            // The empty-string default passed here is the same fallback the readers use for this
            // key.
            config.SaveChangedSetting(section_name, ENHANCEMENTPROFILENAMES_SETTING, "", new_names);

            // Each profile is written under its list position, so reordering the list moves
            // profiles to new key suffixes on the next save.
            for (int index = 0; index < new_count; index++)
            {
                results.CombineWith(Serialise(profiles[index], index, parent_name, config));
            }

            return results;
        }

        /// <summary>
        /// Appends one new profile per stored name and then fills each by position. The loop covers
        /// the whole list, so any entries already in it take the first indexes; the indexes match
        /// the stored names only when the caller passes an empty list.
        /// </summary>
        public static DeserialiseResult Deserialise(List<EnhanceProfile> profiles, string parent_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var results = new DeserialiseResult();

            var section_name = EnhanceProfileSettingsSection(parent_name);

            List<string> names = (config.GetSetting(section_name, ENHANCEMENTPROFILENAMES_SETTING, "") ?? "")
                .Split(';')
                .Where(n => !string.IsNullOrEmpty(n))
                .ToList();

            // Each name becomes a fresh profile; all other values come from the per-profile read
            // that follows.
            profiles.AddRange(names.Select(name => new EnhanceProfile { Name = name }));

            for (int index = 0; index < profiles.Count; index++)
            {
                results.CombineWith(Deserialise(profiles[index], index, parent_name, parent_meta, config));
            }

            return results;
        }

        /// <summary>
        /// Removes every stored profile's keys, from the highest index down, and then deletes the
        /// name list itself so the section no longer reports any profiles.
        /// </summary>
        public static RemoveObjectResult RemoveAllEnhanceProfiles(string parent_suffix, string parent_name, IConfigFile config)
        {
            var results = new RemoveObjectResult();

            string section_name = EnhanceProfileSettingsSection(parent_name);
            var names = (config.GetSetting(section_name, ENHANCEMENTPROFILENAMES_SETTING, "") ?? "").Split(';');
            int current_count = names.Count(n => !string.IsNullOrEmpty(n));

            // first thing to do is purge any profiles rather ahead of where they should be
            while (current_count > 0)
            {
                current_count--;

                results.CombineWith(RemoveEnhanceProfile(current_count, parent_name, config));
            }

            config.RemoveSetting(section_name, ENHANCEMENTPROFILENAMES_SETTING);

            return results;
        }


        /// <summary>
        /// Writes the core settings to the "Settings" section: the meta settings first, then each
        /// core value, then the user settings. Most values go through SaveChangedSetting together
        /// with their default from _defaultPriraTorSettings. ApplicationVersion and
        /// SerialiserVersion go through SaveSetting, which is given no default.
        /// </summary>
        public static SerialiseResult Serialise(PriraTorSettings app_settings, IConfigFile config)
        {
            SerialiseResult results = new SerialiseResult();

            var section_name = "Settings";

            results.CombineWith(Serialise(app_settings.Meta, section_name, config));

            config.SaveChangedSetting(section_name, nameof(app_settings.AddAuditStamp), _defaultPriraTorSettings.AddAuditStamp, app_settings.AddAuditStamp);
            config.SaveSetting(section_name, nameof(app_settings.ApplicationVersion), app_settings.ApplicationVersion);
            config.SaveChangedSetting(section_name, nameof(app_settings.AuthorityServerTenantId), _defaultPriraTorSettings.AuthorityServerTenantId, app_settings.AuthorityServerTenantId);
            config.SaveChangedSetting(section_name, nameof(app_settings.AuthorityServerUrl), _defaultPriraTorSettings.AuthorityServerUrl, app_settings.AuthorityServerUrl);
            // The ForceQA override is written only when it existed at load time, which Deserialise
            // records from the key's presence. This keeps an absent override absent across a load
            // and save.
            if (app_settings.ForceQAExists)
            {
                config.SaveSetting(section_name, $"{nameof(app_settings.ForceQA)}Override", app_settings.ForceQA);
            }
            config.SaveChangedSetting(section_name, nameof(app_settings.InitialServiceRoute), _defaultPriraTorSettings.InitialServiceRoute, app_settings.InitialServiceRoute);
            config.SaveChangedSetting(section_name, nameof(app_settings.InitialServiceRouteUid), _defaultPriraTorSettings.InitialServiceRouteUid, app_settings.InitialServiceRouteUid);
            config.SaveChangedSetting(section_name, nameof(app_settings.LicenseServerTenantId), _defaultPriraTorSettings.LicenseServerTenantId, app_settings.LicenseServerTenantId);
            config.SaveChangedSetting(section_name, nameof(app_settings.LicenseServerUrl), _defaultPriraTorSettings.LicenseServerUrl, app_settings.LicenseServerUrl);
            config.SaveChangedSetting(section_name, nameof(app_settings.LicensingUsingServer), _defaultPriraTorSettings.LicensingUsingServer, app_settings.LicensingUsingServer);
            config.SaveChangedSetting(section_name, nameof(app_settings.LockAddAuditStamp), _defaultPriraTorSettings.LockAddAuditStamp, app_settings.LockAddAuditStamp);
            // SerialiserVersion is restamped from Version on every save, and the new value is also
            // stored back on the settings object.
            app_settings.SerialiserVersion = $"{Version.Major}.{Version.Minor}.{Version.Build}.{Version.Revision}";
            config.SaveSetting(section_name, nameof(app_settings.SerialiserVersion), app_settings.SerialiserVersion);
            config.SaveChangedSetting(section_name, nameof(app_settings.UseRalroTroExtensions), _defaultPriraTorSettings.UseRalroTroExtensions, app_settings.UseRalroTroExtensions);
            config.SaveChangedSetting(section_name, nameof(app_settings.UseAuthorityServerTables), _defaultPriraTorSettings.UseAuthorityServerTables, app_settings.UseAuthorityServerTables);
            config.SaveChangedSetting(section_name, nameof(app_settings.UseDualRoutingMode), _defaultPriraTorSettings.UseDualRoutingMode, app_settings.UseDualRoutingMode);
            // The stored key is "UseWorkstationSettings" rather than the property name;
            // Deserialise reads the same key.
            config.SaveChangedSetting(section_name, "UseWorkstationSettings", _defaultPriraTorSettings.UseMachineSettings, app_settings.UseMachineSettings);
            config.SaveChangedSetting(section_name, nameof(app_settings.UseSecureDelete), _defaultPriraTorSettings.UseSecureDelete, app_settings.UseSecureDelete);
            config.SaveChangedSetting(section_name, nameof(app_settings.UseUserSettings), _defaultPriraTorSettings.UseUserSettings, app_settings.UseUserSettings);
            config.SaveChangedSetting(section_name, nameof(app_settings.WarnedQuota85Percent), _defaultPriraTorSettings.WarnedQuota85Percent, app_settings.WarnedQuota85Percent);
            config.SaveChangedSetting(section_name, nameof(app_settings.WarnedQuota95Percent), _defaultPriraTorSettings.WarnedQuota95Percent, app_settings.WarnedQuota95Percent);

            results.CombineWith(Serialise(app_settings.UserSettings, config));

            return results;
        }

        /// <summary>
        /// Loads the core settings into the given object, replacing its Meta and UserSettings with
        /// fresh instances. Meta is read first because the upgrade step needs its build version,
        /// and the upgrade runs last so that its values override what was just read.
        /// </summary>
        public static DeserialiseResult Deserialise(PriraTorSettings app_settings, IConfigFile config)
        {
            DeserialiseResult results = new DeserialiseResult();

            var section_name = "Settings";

            app_settings.Meta = new PrimaryMetaSettings();
            results.CombineWith(Deserialise(app_settings.Meta, section_name, config));

            app_settings.AddAuditStamp = config.GetSetting(section_name, nameof(app_settings.AddAuditStamp), _defaultPriraTorSettings.AddAuditStamp);
            app_settings.ApplicationVersion = config.GetSetting(section_name, nameof(app_settings.ApplicationVersion), _defaultPriraTorSettings.ApplicationVersion);
            app_settings.AuthorityServerTenantId = config.GetSetting(section_name, nameof(app_settings.AuthorityServerTenantId), _defaultPriraTorSettings.AuthorityServerTenantId);
            app_settings.AuthorityServerUrl = config.GetSetting(section_name, nameof(app_settings.AuthorityServerUrl), _defaultPriraTorSettings.AuthorityServerUrl);
            app_settings.ForceQA = config.GetSetting(section_name, $"{nameof(app_settings.ForceQA)}Override", _defaultPriraTorSettings.ForceQA);
            // ForceQAExists records whether the override key is present at all, separately from
            // its value, so that Serialise can decide whether to write it back.
            app_settings.ForceQAExists = config.SettingExists(section_name, $"{nameof(app_settings.ForceQA)}Override");
            app_settings.InitialServiceRoute = config.GetSetting(section_name, nameof(app_settings.InitialServiceRoute), _defaultPriraTorSettings.InitialServiceRoute);
            app_settings.InitialServiceRouteUid = config.GetSetting(section_name, nameof(app_settings.InitialServiceRouteUid), _defaultPriraTorSettings.InitialServiceRouteUid);
            app_settings.LicenseServerTenantId = config.GetSetting(section_name, nameof(app_settings.LicenseServerTenantId), _defaultPriraTorSettings.LicenseServerTenantId);
            app_settings.LicenseServerUrl = config.GetSetting(section_name, nameof(app_settings.LicenseServerUrl), _defaultPriraTorSettings.LicenseServerUrl);
            app_settings.LicensingUsingServer = config.GetSetting(section_name, nameof(app_settings.LicensingUsingServer), _defaultPriraTorSettings.LicensingUsingServer);
            app_settings.LockAddAuditStamp = config.GetSetting(section_name, nameof(app_settings.LockAddAuditStamp), _defaultPriraTorSettings.LockAddAuditStamp);
            app_settings.SerialiserVersion = config.GetSetting(section_name, nameof(app_settings.SerialiserVersion), _defaultPriraTorSettings.SerialiserVersion);
            app_settings.UseRalroTroExtensions = config.GetSetting(section_name, nameof(app_settings.UseRalroTroExtensions), _defaultPriraTorSettings.UseRalroTroExtensions);
            app_settings.UseAuthorityServerTables = config.GetSetting(section_name, nameof(app_settings.UseAuthorityServerTables), _defaultPriraTorSettings.UseAuthorityServerTables);
            app_settings.UseDualRoutingMode = config.GetSetting(section_name, nameof(app_settings.UseDualRoutingMode), _defaultPriraTorSettings.UseDualRoutingMode);
            app_settings.UseMachineSettings = config.GetSetting(section_name, "UseWorkstationSettings", _defaultPriraTorSettings.UseMachineSettings);
            app_settings.UseSecureDelete = config.GetSetting(section_name, nameof(app_settings.UseSecureDelete), _defaultPriraTorSettings.UseSecureDelete);
            app_settings.UseUserSettings = config.GetSetting(section_name, nameof(app_settings.UseUserSettings), _defaultPriraTorSettings.UseUserSettings);
            app_settings.WarnedQuota85Percent = config.GetSetting(section_name, nameof(app_settings.WarnedQuota85Percent), _defaultPriraTorSettings.WarnedQuota85Percent);
            app_settings.WarnedQuota95Percent = config.GetSetting(section_name, nameof(app_settings.WarnedQuota95Percent), _defaultPriraTorSettings.WarnedQuota95Percent);

            // A new UserSettings instance is assigned inside the call, so any user settings held
            // before are discarded before the read.
            results.CombineWith(Deserialise(app_settings.UserSettings = new UserSettings(), config));

            if (app_settings.Meta.NeedsUpgrade == true)
            {
                // The conversions compare against Meta.BuildVersion, so they run before Upgrade is
                // called on the meta.
                results.CombineWith(UpgradeSettings(app_settings, section_name, config));

                app_settings.Meta.Upgrade();
            }

            return results;
        }

        /// <summary>
        /// Applies core-setting conversions for older build numbers; each block checks its own
        /// threshold, so a file from build 3280 passes through all four. Unlike the profile
        /// upgrade, this method has no try/catch, so an exception reaches the caller of
        /// Deserialise.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(PriraTorSettings app_settings, string section_name, IConfigFile config)
        {
            DeserialiseResult results = new DeserialiseResult();

            _log.Trace($"Checking if any core setting upgrades need to be applied. Upgrading from {FormatBuildVersion(app_settings.Meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            if (app_settings.Meta.BuildVersion < 3285)
            {
                var server_name = config.GetSetting(section_name, "ServerName", "").Trim();
                var server_port = config.GetSetting(section_name, "ServerPort", 32356);

                if (!string.IsNullOrEmpty(server_name))
                {
                    _log.Trace("Converting licensing server name and port to uri");

                    app_settings.LicenseServerUrl = $"tcp://{server_name}:{server_port}";
                }

                // The old keys are removed even when the name was blank, so empty legacy entries
                // are cleared as well.
                config.RemoveSetting(section_name, "ServerName");
                config.RemoveSetting(section_name, "ServerPort");
            }

            // A missing Uid is filled from a newly created meta, but only for builds older than
            // NXT_RELEASE_BUILD.
            if (app_settings.Meta.BuildVersion < NXT_RELEASE_BUILD && string.IsNullOrEmpty(app_settings.Meta.Uid))
            {
                app_settings.Meta.Uid = PrimaryMetaSettings.Now().Uid;
            }

            if (app_settings.Meta.BuildVersion < 3304)
            {
                RemoveLegacyDefaults(config);
            }

            // These user settings were put into the settings file first, this has been obsolidated.
            if (app_settings.Meta.BuildVersion < 3328)
            {
                // These user keys are deleted from the core section without being copied anywhere
                // else.
                config.RemoveSetting(section_name, "CurrentUserEmail");
                config.RemoveSetting(section_name, "CurrentUserName");
                config.RemoveSetting(section_name, "CurrentUserPassword");
            }

            return results;
        }


        /// <summary>
        /// Deletes the user settings through RemoveUserSettings first and then the whole "Settings"
        /// section, merging any errors from the user settings removal into the result.
        /// </summary>
        public static RemoveObjectResult RemovePriraTorSettings(IConfigFile config)
        {
            var results = new RemoveObjectResult();

            var section_name = "Settings";

            results.CombineWith(RemoveUserSettings(config));

            config.DeleteSection(section_name);

            return results;
        }
    }
}
