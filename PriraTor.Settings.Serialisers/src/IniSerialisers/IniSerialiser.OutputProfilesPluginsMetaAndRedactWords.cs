/*
 * Reads, writes and deletes several groups of settings in an INI-style IConfigFile: indexed output
 * connector profiles, plugin property dictionaries, named primary-object collections, meta
 * settings and indexed redact word searches. Lists are stored in one of two ways: as a count key
 * plus keys prefixed per index, or as one semicolon-joined names key. The list-level Serialise
 * methods first read the old count or names from the file and delete entries the new set no longer
 * has. They then write the new count or names and each item. The list-level Deserialise methods
 * read the count or names, create blank objects and fill them through the per-item overloads,
 * while the meta and redact list readers also run upgrade steps for older build versions. Nested
 * results are merged into one SerialiseResult, DeserialiseResult or RemoveObjectResult via
 * CombineWith, and the shared _defaultMeta and _defaultRedactWordSearch supply the default values
 * passed with each key.
 */
namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Collections;
    using PriraTor.Models;
    using NodaTime;
    using Logging;

    public static partial class IniSerialiser
    {
        #region output connector profiles

        /// <summary>
        /// Writes the list as a count key plus per-index entries. The old count must be read before
        /// the count key is overwritten. For example, with 5 profiles in the file and 3 in the
        /// list, indices 3 and 4 are removed, the count becomes 3, and indices 0 to 2 are written
        /// by the per-profile overload. Only the error messages of the removal step are copied into
        /// the result.
        /// </summary>
        public static SerialiseResult Serialise(List<OutputConnectorProfile> profiles, string section_name, string parent_setting_prefix, IConfigFile config)
        {
            var result = new SerialiseResult();

            // The prefix sits before ".Count", so a prefix of "_X" gives
            // "OutputConnectors_X.Count". A missing key reads as 0, which skips the removal step.
            var old_output_profiles_count = config.GetSetting(section_name, "OutputConnectors" + parent_setting_prefix + ".Count", 0);

            // if more output profiles were found in the file, remove the trailing values first
            if (old_output_profiles_count > profiles.Count)
            {
                var remove_result = RemoveTrailingOutputConnectorProfiles(profiles.Count, old_output_profiles_count, section_name, parent_setting_prefix, config);
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }

            // set the new output profiles count
            config.SaveChangedSetting(section_name, "OutputConnectors" + parent_setting_prefix + ".Count", 0, profiles.Count);

            // save the output profiles
            for (var i = 0; i < profiles.Count; ++i)
            {
                // Index i ties each profile to its own key set, so list order decides which stored
                // entry a profile overwrites.
                result.CombineWith(Serialise(profiles[i], i, section_name, parent_setting_prefix, config));
            }

            return result;
        }

        /// <summary>
        /// Expects an empty list. Blanks are appended for the stored count, and the loop then fills
        /// every element of the list from index 0, so items already in the list would be filled
        /// from the keys of indices 0 onward. A missing count gives 0 and leaves the list
        /// unchanged.
        /// </summary>
        public static DeserialiseResult Deserialise(List<OutputConnectorProfile> profiles, string section_name, string parent_setting_prefix, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // get the count from file, and create blank profiles to populate
            var output_profiles_count = config.GetSetting(section_name, "OutputConnectors" + parent_setting_prefix + ".Count", 0);
            profiles.AddRange(Enumerable.Range(0, output_profiles_count).Select(_ => new OutputConnectorProfile()));

            // populate the output profiles
            for (var i = 0; i < profiles.Count; ++i)
            {
                result.CombineWith(Deserialise(profiles[i], i, section_name, parent_setting_prefix, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Deletes the keys of indices new_count up to old_count - 1 in ascending order, merging
        /// each removal result. When old_count is not greater than new_count, nothing is touched.
        /// </summary>
        static RemoveObjectResult RemoveTrailingOutputConnectorProfiles(int new_count, int old_count, string section_name, string parent_setting_prefix, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            if (old_count - new_count < 1)
            {
                // theres noting to do if we aren't actually removing any objects.
                return result;
            }

            for (var i = new_count; i < old_count; ++i)
            {
                result.CombineWith(RemoveOutputConnectorProfile(i, section_name, parent_setting_prefix, config));
            }

            return result;
        }

        #endregion

        #region plugin settings

        /// <summary>
        /// Writes the three plugin dictionaries under distinct key stems. The empty type name gives
        /// PluginPropertyNames and PluginPropertyValues, and the others insert System or
        /// Validation, each followed by setting_suffix. A null plugin_settings passes null
        /// dictionaries, so null name and value lists are handed to the config.
        /// </summary>
        static SerialiseResult Serialise(PluginSettings plugin_settings, string setting_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            result.CombineWith(SerialisePluginDictionary(plugin_settings?.Properties, "", setting_suffix, section_name, config));
            result.CombineWith(SerialisePluginDictionary(plugin_settings?.SystemProperties, "System", setting_suffix, section_name, config));
            result.CombineWith(SerialisePluginDictionary(plugin_settings?.ValidationProperties, "Validation", setting_suffix, section_name, config));

            return result;
        }

        static SerialiseResult SerialisePluginDictionary(InvariantCaseInsensitiveDictionary<string> plugin_properties, string type_name, string setting_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            // Names and values are stored as two parallel lists. Values are looked up key by key
            // from the same key list, so position i in one list matches position i in the other.
            var keys = plugin_properties?.Keys.ToList();
            var vals = keys?
                .Select(k => plugin_properties[k])
                .ToList();

            config.SaveChangedSetting(section_name, $"Plugin{type_name}PropertyNames{setting_suffix}", null, keys);
            config.SaveChangedSetting(section_name, $"Plugin{type_name}PropertyValues{setting_suffix}", null, vals);

            return result;
        }

        /// <summary>
        /// Replaces all three dictionaries with fresh empty ones before filling them, so keys
        /// missing from the file leave empty dictionaries rather than stale entries.
        /// plugin_settings must not be null, because its properties are assigned.
        /// </summary>
        static DeserialiseResult Deserialise(PluginSettings plugin_settings, string setting_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            result.CombineWith(DeserialisePluginDictionary(plugin_settings.Properties = new InvariantCaseInsensitiveDictionary<string>(), "", setting_suffix, section_name, config));
            result.CombineWith(DeserialisePluginDictionary(plugin_settings.SystemProperties = new InvariantCaseInsensitiveDictionary<string>(), "System", setting_suffix, section_name, config));
            result.CombineWith(DeserialisePluginDictionary(plugin_settings.ValidationProperties = new InvariantCaseInsensitiveDictionary<string>(), "Validation", setting_suffix, section_name, config));

            return result;
        }

        static DeserialiseResult DeserialisePluginDictionary(InvariantCaseInsensitiveDictionary<string> plugin_properties, string type_name, string setting_suffix, string section_name, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // A null default marks a missing key. Both lists must be present, otherwise the fresh
            // dictionary is left empty.
            var keys = config.GetSetting(section_name, $"Plugin{type_name}PropertyNames{setting_suffix}", (IList<string>)null);
            var vals = config.GetSetting(section_name, $"Plugin{type_name}PropertyValues{setting_suffix}", (IList<string>)null);

            // if they aren't both null, they should both be set
            if (keys != null && vals != null)
            {
                // The longer list is cut to the length of the shorter one so pairs stay aligned by
                // position. For example, 3 names with 5 values keep only the first 3 values, and 4
                // names with 2 values keep only the first 2 names.
                if (keys.Count < vals.Count)
                {
                    _log.Warn($"Trimming excess {type_name} plugin property values");
                    vals = vals.Take(keys.Count).ToList();
                }

                if (vals.Count < keys.Count)
                {
                    _log.Warn($"Trimming excess {type_name} plugin property names");
                    keys = keys.Take(vals.Count).ToList();
                }
                for (var i = 0; i < keys.Count; ++i)
                {
                    // A null or empty name is dropped together with the value at the same
                    // position.
                    if (string.IsNullOrEmpty(keys[i]))
                    {
                        // we should never have null keys, but I'm still getting that error and we need to clear that situation to process the converted profile.
                        continue;
                    }
                    plugin_properties.Add(keys[i], vals[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the six keys written by SerialisePluginDictionary. The literal stems here must
        /// stay in step with the type names passed there.
        /// </summary>
        static RemoveObjectResult RemovePluginSettings(string setting_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            config.RemoveSetting(section_name, $"PluginPropertyNames{setting_suffix}");
            config.RemoveSetting(section_name, $"PluginPropertyValues{setting_suffix}");
            config.RemoveSetting(section_name, $"PluginSystemPropertyNames{setting_suffix}");
            config.RemoveSetting(section_name, $"PluginSystemPropertyValues{setting_suffix}");
            config.RemoveSetting(section_name, $"PluginValidationPropertyNames{setting_suffix}");
            config.RemoveSetting(section_name, $"PluginValidationPropertyValues{setting_suffix}");

            return result;
        }

        /// <summary>
        /// Returns the stored string when the key is present, otherwise default_value. A stored
        /// value is returned even if it is empty.
        /// </summary>
        internal static string GetPluginKey(InvariantCaseInsensitiveDictionary<string> plugin_properties, string property_key, string default_value)
        {
            if (plugin_properties.TryGetValue(property_key, out var value))
            {
                return value;
            }
            return default_value;
        }

        /// <summary>
        /// Keeps only non-default values in the dictionary, and null and the empty string count as
        /// equal. With default "5", a value of "7" is added or replaced, while "5" removes any
        /// existing entry. With a null default, a value of "" is also treated as the default and
        /// removed.
        /// </summary>
        internal static void SetPluginKey(InvariantCaseInsensitiveDictionary<string> plugin_properties, string property_key, string default_value, string value)
        {
            if ((value ?? "") != (default_value ?? ""))
            {
                if (plugin_properties.ContainsKey(property_key))
                {
                    plugin_properties[property_key] = value;
                }

                else
                {
                    plugin_properties.Add(property_key, value);
                }
            }
            else
            {
                // only save if it's different from the default - less noise in the ini.
                if (plugin_properties.ContainsKey(property_key))
                {
                    plugin_properties.Remove(property_key);
                }
            }
        }

        #endregion

        #region readable primary collection



        /// <summary>
        /// Stores the collection as one semicolon-joined names key, and each item's own Serialise
        /// overload writes that item's settings. Old names are read before the key is rewritten,
        /// and any non-blank old name absent from the new names goes to the type's remover. For
        /// example, with "A;B;C" stored and items A and C, only B is removed, the key becomes
        /// "A;C", then A and C are written. Only Job, Kfi, Upload, Route, Report and Barcode are
        /// handled; any other T throws NotImplementedException before the names key is saved.
        /// </summary>
        public static SerialiseResult Serialise<T>(PrimaryCollection<T> collection, string section_name, string names_key, IConfigFile config) where T : class, IPrimaryObject<T>
        {
            var result = new SerialiseResult();
            // Left lazy; Except and string.Join each enumerate it, reading the items' current
            // names.
            var new_names = collection.Select(p => p.Name);
            var old_names = config.GetSetting(section_name, names_key, "").Split(';');
            // Except uses default string equality and also drops duplicate old names, so each
            // removed name reaches the remover once.
            var removed_names = old_names.Where(i => !string.IsNullOrWhiteSpace(i)).Except(new_names).ToList();

            var serialise_type = typeof(T);

            if (serialise_type == typeof(Job))
            {
                removed_names.ForEach(i => RemoveJob(i, config));
            }

            else if (serialise_type == typeof(Kfi))
            {
                removed_names.ForEach(i => RemoveKfi(i, config));
            }

            else if (serialise_type == typeof(Upload))
            {
                removed_names.ForEach(i => RemoveUpload(i, config));
            }

            else if (serialise_type == typeof(Route))
            {
                removed_names.ForEach(i => RemoveRoute(i, config));
            }

            else if (serialise_type == typeof(Report))
            {
                removed_names.ForEach(i => RemoveReport(i, config));
            }
            else if (serialise_type == typeof(Barcode))
            {
                removed_names.ForEach(i => RemoveBarcode(i, config));
            }
            else
            {
                throw new NotImplementedException($"No remover specified for {serialise_type.FullName}");
            }

            // Saved after the removals so the stored names match the items written below.
            config.SaveSetting(section_name, names_key, string.Join(";", new_names));

            foreach (var item in collection)
            {
                // Dispatch is by runtime type, mirroring the removers above; the default branch is
                // reached only for an item that is none of the six types.
                switch (item)
                {
                    case Job job:
                        result.CombineWith(Serialise(job, config));
                        break;
                    case Kfi kfi:
                        result.CombineWith(Serialise(kfi, config));
                        break;
                    case Upload upload:
                        result.CombineWith(Serialise(upload, config));
                        break;
                    case Route route:
                        result.CombineWith(Serialise(route, config));
                        break;
                    case Report report:
                        result.CombineWith(Serialise(report, config));
                        break;
                    case Barcode barcode:
                        result.CombineWith(Serialise(barcode, config));
                            break;
                    default:
                        throw new NotImplementedException($"No serialiser specified for {serialise_type.FullName}");
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a new T for each non-blank name in the names key and fills it through the type's
        /// Deserialise overload using that name, so "A;;B" yields two items. Items are appended to
        /// the collection only after all of them load, so a NotImplementedException for an
        /// unsupported T leaves the collection untouched.
        /// </summary>
        public static DeserialiseResult Deserialise<T>(PrimaryCollection<T> collection, string section_name, string names_key, IConfigFile config) where T : class, IPrimaryObject<T>, new()
        {
            var result = new DeserialiseResult();

            var output = config
                .GetSetting(section_name, names_key, "")
                .Split(';')
                .Where(n => !string.IsNullOrWhiteSpace(n))
                .Select(n =>
                {
                    var item = new T() { Name = n };
                    return item;
                })
                .ToList();

            // this loads in the first set of values:
            foreach (var item in output)
            {
                switch (item)
                {
                    case Job job:
                        result.CombineWith(Deserialise(job, job.Name, config));
                        break;
                    case Kfi kfi:
                        result.CombineWith(Deserialise(kfi, kfi.Name, config));
                        break;
                    case Upload upload:
                        result.CombineWith(Deserialise(upload, upload.Name, config));
                        break;
                    case Route route:
                        result.CombineWith(Deserialise(route, route.Name, config));
                        break;
                    case Report report:
                        result.CombineWith(Deserialise(report, report.Name, config));
                        break;
                    case Barcode barcode:
                        result.CombineWith(Deserialise(barcode, barcode.Name, config));
                        break;
                    default:
                        throw new NotImplementedException($"No deserialiser specified for {typeof(T).FullName}");
                }
            }
            collection.AddRange(output);

            return result;
        }

        /// <summary>
        /// Reads the names key and passes each non-blank name to the remover for T. An unsupported
        /// T throws NotImplementedException before any removal happens.
        /// </summary>
        public static RemoveObjectResult RemoveAll<T>(string section_name, string names_key, IConfigFile config) where T : IPrimaryObject
        {
            var result = new RemoveObjectResult();
            var names = config.GetSetting(section_name, names_key, "")
                              .Split(';')
                              .Where(n => !string.IsNullOrWhiteSpace(n))
                              .ToList();

            var remove_type = typeof(T);

            if (remove_type == typeof(Job))
            {
                names.ForEach(o => RemoveJob(o, config));
            }

            else if (remove_type == typeof(Kfi))
            {
                names.ForEach(o => RemoveKfi(o, config));
            }

            else if (remove_type == typeof(Upload))
            {
                names.ForEach(o => RemoveUpload(o, config));
            }

            else if (remove_type == typeof(Route))
            {
                names.ForEach(o => RemoveRoute(o, config));
            }

            else if (remove_type == typeof(Report))
            {
                names.ForEach(o => RemoveReport(o, config));
            }
            else if (remove_type == typeof(Barcode))
            {
                names.ForEach(o => RemoveBarcode(o, config));
            }

            else
            {
                throw new NotImplementedException($"No remover specified for {remove_type.FullName}");
            }

            return result;
        }


        #endregion

        #region meta settings


        /// <summary>
        /// Writes the four meta keys, passing _defaultMeta values as the defaults. The two dates go
        /// through NodaTimeExtensions rather than the plain setting calls.
        /// </summary>
        public static SerialiseResult Serialise(PrimaryMetaSettings meta, string section_name, IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();
            config.SaveChangedSetting(section_name, "BuildVersion", _defaultMeta.BuildVersion, meta.BuildVersion);
            config.SaveChangedSetting(section_name, "Uid", _defaultMeta.Uid, meta.Uid);

            NodaTimeExtensions.SaveChangedDateSetting(config, section_name, "Created", _defaultMeta.Created, meta.Created);
            NodaTimeExtensions.SaveChangedDateSetting(config, section_name, "Modified", _defaultMeta.Modified, meta.Modified);

            
            return result;
        }

        /// <summary>
        /// When the section exists, the keys are read first and UpgradeSettings runs only if
        /// meta.NeedsUpgrade, so the upgrade sees the BuildVersion just read. A missing section
        /// means nothing is stored, so the values come from PrimaryMetaSettings.Now() instead of
        /// _defaultMeta.
        /// </summary>
        public static DeserialiseResult Deserialise(PrimaryMetaSettings meta, string section_name, IConfigFile config)
        {
            var result = new DeserialiseResult();
            if (config.SectionExists(section_name))
            {
                meta.BuildVersion = config.GetSetting(section_name, "BuildVersion", _defaultMeta.BuildVersion);
                meta.Uid = config.GetSetting(section_name, "Uid", _defaultMeta.Uid);

                meta.Created = NodaTimeExtensions.GetDateSetting(config, section_name, "Created", _defaultMeta.Created);
                meta.Modified = NodaTimeExtensions.GetDateSetting(config, section_name, "Modified", _defaultMeta.Modified);

                if (meta.NeedsUpgrade)
                {
                    result.CombineWith(UpgradeSettings(meta, section_name, config));
                }
            }
            else
            {
                var default_meta = PrimaryMetaSettings.Now();
                meta.BuildVersion = default_meta.BuildVersion;
                meta.Uid = default_meta.Uid;
                meta.Created = default_meta.Created;
                meta.Modified = default_meta.Modified;
            }
            return result;
        }

        /// <summary>
        /// For builds below NXT_RELEASE_BUILD, the legacy CreatedUtc and ModifiedUtc keys take over
        /// the dates, with the values already read as fallbacks when those keys are absent. They
        /// are read before being removed, so their values survive in meta after the keys are gone.
        /// </summary>
        static DeserialiseResult UpgradeSettings(PrimaryMetaSettings meta, string section_name, IConfigFile config)
        {
            var result = new DeserialiseResult();
            if (meta.BuildVersion < NXT_RELEASE_BUILD)
            {
                meta.Created = NodaTimeExtensions.GetDateSetting(config, section_name, "CreatedUtc", meta.Created);
                meta.Modified = NodaTimeExtensions.GetDateSetting(config, section_name, "ModifiedUtc", meta.Modified);

                config.RemoveSetting(section_name, "CreatedUtc");
                config.RemoveSetting(section_name, "ModifiedUtc");
            }
            return result;
        }

        /// <summary>
        /// Deletes the four keys written by the meta Serialise.
        /// </summary>
        static RemoveObjectResult RemoveMeta(PrimaryMetaSettings meta, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            config.RemoveSetting(section_name, "BuildVersion");
            config.RemoveSetting(section_name, "Uid");
            config.RemoveSetting(section_name, "Created");
            config.RemoveSetting(section_name, "Modified");
            return result;
        }

        

        #endregion

        #region redact word search settings

        /// <summary>
        /// Index 2 gives "RedactWordSearch2.", so that entry's colour lives at
        /// "RedactWordSearch2.Colour", and its connector settings share the same prefix.
        /// </summary>
        static string RedactWordSearchSettingsPrefix(int index) => $"RedactWordSearch{index}.";

        /// <summary>
        /// Enum properties are stored as ints, and every key name comes from nameof, so renaming a
        /// property changes the key it is stored under.
        /// </summary>
        public static SerialiseResult Serialise(RedactWordSearch word_search, int index, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            var prefix = RedactWordSearchSettingsPrefix(index);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.Colour), (int)_defaultRedactWordSearch.Colour, (int)word_search.Colour);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.ConnectionSettingsLocation), (int)_defaultRedactWordSearch.ConnectionSettingsLocation, (int)word_search.ConnectionSettingsLocation);    
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.ConnectorActionId), _defaultRedactWordSearch.ConnectorActionId, word_search.ConnectorActionId);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.ConnectorId), _defaultRedactWordSearch.ConnectorId, word_search.ConnectorId);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.IsRegex), _defaultRedactWordSearch.IsRegex, word_search.IsRegex);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.Name), _defaultRedactWordSearch.Name, word_search.Name);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.Pages), (int)_defaultRedactWordSearch.Pages, (int)word_search.Pages);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.ReasonCode), _defaultRedactWordSearch.ReasonCode, word_search.ReasonCode);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.SearchText), _defaultRedactWordSearch.SearchText, word_search.SearchText);
            config.SaveChangedSetting(section_name, prefix + nameof(word_search.Trigger), (int)_defaultRedactWordSearch.Trigger, (int)word_search.Trigger);
            result.CombineWith(SerialiseConnectorSettings(word_search.ConnectorSettings, prefix, section_name, config));
            return result;
        }

        /// <summary>
        /// Reverses Serialise: ints are cast back to the enums, missing keys fall back to
        /// _defaultRedactWordSearch, and ConnectorSettings is replaced by a fresh object before it
        /// is filled.
        /// </summary>
        public static DeserialiseResult Deserialise(RedactWordSearch word_search, int index, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();


            var prefix = RedactWordSearchSettingsPrefix(index);

            word_search.Colour = (RedactColour)config.GetSetting(section_name, prefix + nameof(word_search.Colour), (int)_defaultRedactWordSearch.Colour);
            word_search.ConnectionSettingsLocation = (ConnectionSettingsLocations)config.GetSetting(section_name, prefix + nameof(word_search.ConnectionSettingsLocation), (int)_defaultRedactWordSearch.ConnectionSettingsLocation);
            word_search.ConnectorActionId = config.GetSetting(section_name, prefix + nameof(word_search.ConnectorActionId), _defaultRedactWordSearch.ConnectorActionId);
            word_search.ConnectorId = config.GetSetting(section_name, prefix + nameof(word_search.ConnectorId), _defaultRedactWordSearch.ConnectorId);
            word_search.IsRegex = config.GetSetting(section_name, prefix + nameof(word_search.IsRegex), _defaultRedactWordSearch.IsRegex);
            word_search.Name = config.GetSetting(section_name, prefix + nameof(word_search.Name), _defaultRedactWordSearch.Name);
            word_search.Pages = (RedactPages)config.GetSetting(section_name, prefix + nameof(word_search.Pages), (int)_defaultRedactWordSearch.Pages);
            word_search.ReasonCode = config.GetSetting(section_name, prefix + nameof(word_search.ReasonCode), _defaultRedactWordSearch.ReasonCode);
            word_search.SearchText = config.GetSetting(section_name, prefix + nameof(word_search.SearchText), _defaultRedactWordSearch.SearchText);
            word_search.Trigger = (RedactTriggers)config.GetSetting(section_name, prefix + nameof(word_search.Trigger), (int)_defaultRedactWordSearch.Trigger);
            result.CombineWith(DeserialiseConnectorSettings(word_search.ConnectorSettings = new ConnectorSettings(), prefix, section_name, parent_meta, config));
            return result;
        }

        /// <summary>
        /// These literal key names must match the nameof names used by Serialise and Deserialise,
        /// or the keys of removed entries stay in the file.
        /// </summary>
        public static RemoveObjectResult RemoveRedactWordSearch(int index, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            var prefix = RedactWordSearchSettingsPrefix(index);
            config.RemoveSetting(section_name, prefix + "Colour");
            config.RemoveSetting(section_name, prefix + "ConnectionSettingsLocation");
            config.RemoveSetting(section_name, prefix + "ConnectorActionId");
            config.RemoveSetting(section_name, prefix + "ConnectorId");
            config.RemoveSetting(section_name, prefix + "IsRegex");
            config.RemoveSetting(section_name, prefix + "Name");
            config.RemoveSetting(section_name, prefix + "Pages");
            config.RemoveSetting(section_name, prefix + "ReasonCode");
            config.RemoveSetting(section_name, prefix + "SearchText");
            config.RemoveSetting(section_name, prefix + "Trigger");
            result.CombineWith(RemoveConnectorSettings(prefix, section_name, config));
            return result;
        }

        #endregion

        #region redact word search list

        /// <summary>
        /// A null list counts as zero entries. The old count is read before the count key is
        /// rewritten, and surplus entries are removed from the highest index down, so old 4 and new
        /// 2 remove index 3 and then index 2. Only the removal error messages are merged.
        /// </summary>
        public static SerialiseResult Serialise(List<RedactWordSearch> word_searches, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();
            var count_key = "RedactWordSearchCount";
            var old_count = config.GetSetting(section_name, count_key, 0);
            var new_count = word_searches?.Count ?? 0;

            while (old_count > new_count)
            {
                --old_count;
                var remove_result = RemoveRedactWordSearch(old_count, section_name, config);
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }
            config.SaveChangedSetting(section_name, count_key, 0, new_count);
            for (var i = 0; i < new_count; ++i)
            {
                result.CombineWith(Serialise(word_searches[i], i, section_name, config));
            }
            return result;
        }

        /// <summary>
        /// Expects an empty list, since every element is filled from the keys of its index starting
        /// at 0. Indexed entries load first, so converted legacy entries are appended after them.
        /// </summary>
        public static DeserialiseResult Deserialise(List<RedactWordSearch> word_searches, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // get the count from file, and create blank profiles to populate
            var count_key = "RedactWordSearchCount";
            var word_search_count = config.GetSetting(section_name, count_key, 0);
            word_searches.AddRange(Enumerable.Range(0, word_search_count).Select(_ => new RedactWordSearch()));

            // populate the output profiles
            for (var i = 0; i < word_searches.Count; ++i)
            {
                result.CombineWith(Deserialise(word_searches[i], i, section_name, parent_meta, config));
            }

            // if the build version is less than 3241, we need to parse the "RedactWordSearches" key
            if (parent_meta.NeedsUpgrade)
            {
                result.CombineWith(UpgradeSettings(word_searches, section_name, parent_meta, config));
            }

            return result;
        }

        

        /// <summary>
        /// The count is read first so the loop knows how many entries to remove; indices count-1
        /// down to 0 go first, then the count key itself.
        /// </summary>
        public static RemoveObjectResult RemoveAllRedactWordSearchs(string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();
            var count_key = "RedactWordSearchCount";
            var old_count = config.GetSetting(section_name, count_key, 0);
            while (old_count > 0)
            {
                --old_count;
                result.CombineWith(RemoveRedactWordSearch(old_count, section_name, config));
            }
            config.RemoveSetting(section_name, count_key);
            return result;
        }

        #endregion

        #region upgrade redact words settings

        /// <summary>
        /// Converts the legacy single-key list into RedactWordSearch entries, where each line holds
        /// pipe-separated pages, colour, search text and reason code. A line such as
        /// "all|red|a[0-9]|R1" gives Pages All, Colour Red, SearchText "a[0-9]", IsRegex true and
        /// ReasonCode "R1". Any exception is logged and its message added to the errors; entries
        /// added before it stay in the list, and the legacy key is left in place.
        /// </summary>
        static DeserialiseResult UpgradeSettings(List<RedactWordSearch> word_searches, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();
            try
            {
                _log.Trace($"Checking if any RedactWordSearch setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");
                if (parent_meta.BuildVersion < 3241)
                {
                    // Blank lines are skipped. A missing key yields an empty list, so nothing is
                    // added, but the key removal below still runs.
                    foreach (var line in config.GetSetting(section_name, "RedactWordSearches", new List<string>()).Where(s=>!string.IsNullOrEmpty(s)))
                    {
                        // split the components
                        var components = line.Split('|');
                        // At least four components are needed; extra components are ignored, and
                        // lines with fewer only log a warning.
                        if (components.Length > 3)
                        {
                            // Starts from RedactWordSearch.Default(), so pages or colour words
                            // outside the listed cases keep their default values. The name is
                            // numbered from the list length, so after two indexed entries the
                            // first converted line becomes "Word Search 3".
                            var entry = RedactWordSearch.Default();

                            // add a name
                            entry.Name = $"Word Search {word_searches.Count + 1}";

                            // get redaction pages option
                            switch (components[0].ToLower())
                            {
                                case "current":
                                    entry.Pages = RedactPages.Current;
                                    break;
                                case "all":
                                    entry.Pages = RedactPages.All;
                                    break;
                            }

                            // get redaction color
                            switch (components[1].ToLower())
                            {
                                case "black":
                                    entry.Colour = RedactColour.Black;
                                    break;
                                case "blue":
                                    entry.Colour = RedactColour.Blue;
                                    break;
                                case "cyan":
                                    entry.Colour = RedactColour.Cyan;
                                    break;
                                case "green":
                                    entry.Colour = RedactColour.Green;
                                    break;
                                case "magenta":
                                    entry.Colour = RedactColour.Magenta;
                                    break;
                                case "red":
                                    entry.Colour = RedactColour.Red;
                                    break;
                                case "white":
                                    entry.Colour = RedactColour.White;
                                    break;
                                case "yellow":
                                    entry.Colour = RedactColour.Yellow;
                                    break;
                            }

                            // Any backslash or opening square bracket in the search text marks it
                            // as a regex, so "a[0-9]" is treated as a regex while "abc" is not.
                            entry.SearchText = components[2];

                            // check if it's a regex
                            entry.IsRegex = components[2].Contains('\\') || components[2].Contains('[');

                            // get reason code 
                            entry.ReasonCode = components[3];

                            // for compat only
                            entry.Trigger = RedactTriggers.WordSearch;

                            word_searches.Add(entry);
                        }
                        else
                        {
                            // log invalid
                            _log.Warn($"Invalid number of components in redact words search: {line}");
                        }
                    }

                    // don't forget to delete the legacy key
                    config.RemoveSetting(section_name, "RedactWordSearches");
                }
            }
            catch (Exception ex)
            {
                _log.ErrorException( ex.Message, ex);
                result.ErrorMessages.Add(ex.Message);
            }

            return result;
        }

        #endregion

        #region convenience naming

        /// <summary>
        /// Prefixes the parent section name, so "Main" gives "RenderProfiles_Main".
        /// </summary>
        static string RenderProfileSectionName(string parent_section_name) => $"RenderProfiles_{parent_section_name}";

        #endregion
    }
}
