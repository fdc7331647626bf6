/*
 * Brings a KFI, loaded from an older INI configuration, up to the shape the current build expects,
 * by comparing the build number recorded in its metadata against a series of thresholds. Each
 * threshold block checks one build boundary and then changes model properties, rewrites keys in
 * the INI section, or moves integration settings from plugin properties into connector settings.
 * The blocks run in sequence against the same KFI and config. A value written by an earlier block
 * can therefore match a later block in the same call, so one old file can pass through several
 * conversions. Legacy INI keys are removed once they have been read, and the config is the only
 * state the blocks share besides the KFI itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Environment.Windows;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Serialisers.Logging;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    // ReSharper disable once InconsistentNaming
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Applies every upgrade step whose build threshold is above the KFI's recorded build. It
        /// mutates both kfi and config in place. section_name is the KFI's own section, and
        /// field-level keys are read from per-field sections built by KfiFieldSectionName. The
        /// returned result is created empty at the start and is not modified before it is returned.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(Kfi kfi, string section_name, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // The log shows both ends of the upgrade. The source build is formatted by
            // FormatBuildVersion, and the target is the current build constant.
            _log.Trace($"Checking if any KFI setting upgrades need to be applied. Upgrading from {FormatBuildVersion(kfi.Meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            // This is the largest block. It holds the conversions for files older than
            // EARLIEST_KNOWN_BUILD: renamed keys, value format changes, and the move of several
            // legacy integration types onto plugins. Later blocks can act again on the integration
            // type chosen here.
            if (kfi.Meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                // The old template key is read as a path setting into TemplatePath and then
                // deleted, so the rename is applied only once.
                if (config.SettingExists(section_name, "IndexZoneFilename"))
                {
                    kfi.TemplatePath = config.GetPathSetting(section_name, "IndexZoneFilename");
                    config.RemoveSetting(section_name, "IndexZoneFilename");
                }

                if (config.SettingExists(section_name, "KFIClearReuseFieldsAtBatchStart"))
                {
                    // The old boolean flag becomes the JobEvents value. If the flag is true,
                    // values are cleared at BatchStart; if it is false or unreadable (default
                    // false), ClearReuseValues is None.
                    kfi.ClearReuseValues = config.GetSetting(section_name, "KFIClearReuseFieldsAtBatchStart", false) ? JobEvents.BatchStart : JobEvents.None;
                    config.RemoveSetting(section_name, "KFIClearReuseFieldsAtBatchStart");
                }

                // The combined hits string is built only when the new key is absent and the old
                // minimum key is present. This keeps an existing OmrGroupValidHits untouched.
                if (!config.SettingExists(section_name, "OmrGroupValidHits") && config.SettingExists(section_name, "OmrGroupDefaultMinHits"))
                {
                    // Both bounds default to 1 when missing. For example, min 2 and max 2 give
                    // "2", and min 1 and max 3 give "1-3". If only the minimum is stored, say 2,
                    // the max defaults to 1, so the else branch produces "2-1".
                    if (config.GetSetting(section_name, "OmrGroupDefaultMinHits", 1) == config.GetSetting(section_name, "OmrGroupDefaultMaxHits", 1))
                    {
                        kfi.OmrGroupValidHits = $"{config.GetSetting(section_name, "OmrGroupDefaultMinHits", 1)}";
                    }
                    else
                    {
                        kfi.OmrGroupValidHits = $"{config.GetSetting(section_name, "OmrGroupDefaultMinHits", 1)}-{config.GetSetting(section_name, "OmrGroupDefaultMaxHits", 1)}";
                    }
                }

                // Both old bounds are removed whether or not a conversion happened, so they are
                // dropped even when OmrGroupValidHits already existed.
                config.RemoveSetting(section_name, "OmrGroupDefaultMinHits");
                config.RemoveSetting(section_name, "OmrGroupDefaultMaxHits");

                if (config.SettingExists(section_name, "DefaultRerouteDataExceptionJobtype"))
                {
                    //Data exception jobs setting 
                    if (!String.IsNullOrEmpty(config.GetSetting(section_name, "DefaultRerouteDataExceptionJobtype", "")))
                    {
                        // The semicolon-separated list is split without trimming or dropping
                        // empties. For example, "A;B" becomes ["A","B"], and "A;" becomes
                        // ["A",""].
                        kfi.JobsToRerouteDataExceptions = config.GetSetting(section_name, "DefaultRerouteDataExceptionJobtype", "").Split(';').ToList();
                    }
                    else
                    {
                        // A present but empty value still replaces the KFI's list with an empty
                        // list, so an existing key clears any previous entries.
                        kfi.JobsToRerouteDataExceptions = new List<string>();
                    }
                    config.RemoveSetting(section_name, "DefaultRerouteDataExceptionJobtype");
                }

                if (config.SettingExists(section_name, "DefaultRerouteRegoExceptionJobtype"))
                {
                    //Rego exception jobs setting 
                    if (!String.IsNullOrEmpty(config.GetSetting(section_name, "DefaultRerouteRegoExceptionJobtype", "")))
                    {
                        // This uses the same split rule as the data-exception list. Each
                        // semicolon-delimited segment becomes one job entry, in file order.
                        kfi.JobsToRerouteRegoExceptions = config.GetSetting(section_name, "DefaultRerouteRegoExceptionJobtype", "").Split(';').ToList();
                    }
                    else
                    {
                        kfi.JobsToRerouteRegoExceptions = new List<string>();
                    }
                    config.RemoveSetting(section_name, "DefaultRerouteRegoExceptionJobtype");
                }

                // The check is a case-insensitive substring match on the current type. The
                // null-conditional call together with == true treats a null integration type as no
                // match instead of throwing.
                if (kfi.EdrmsIntegrationType?.Contains("HummingbirdDM", StringComparison.CurrentCultureIgnoreCase) == true)
                {
                    _log.Trace($"Converting KFI '{kfi.Name}' HummingbirdDM settings to eDocs 5.X plugin");

                    // The three legacy values are read before the type is changed, and they are
                    // removed only after being copied into the plugin properties. Missing keys
                    // become empty strings.
                    var library = config.GetSetting(section_name, "HummingbirdDMLibrary", "");
                    var userId = config.GetSetting(section_name, "HummingbirdDMUserID", "");
                    var password = config.GetSetting(section_name, "HummingbirdDMPassword", "");

                    kfi.EdrmsIntegrationType = EDOCS_PLUGIN_NAME;
                    // SetPluginKey receives an empty string as its third argument. Every plugin
                    // and connector write in this file passes some such second value next to the
                    // real one.
                    SetPluginKey(kfi.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, "", userId);
                    SetPluginKey(kfi.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, "", password);
                    SetPluginKey(kfi.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, "", library);

                    // Global connection use is switched on only when the user-level integration
                    // setting, read via UserSettingsEdrms, names the same plugin. Otherwise the
                    // flag keeps whatever value it already had.
                    if (string.Equals(UserSettingsEdrms(config), EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
                    {
                        kfi.PluginUseGlobalConnection = true;
                    }

                    config.RemoveSetting(section_name, "HummingbirdDMLibrary");
                    config.RemoveSetting(section_name, "HummingbirdDMUserID");
                    config.RemoveSetting(section_name, "HummingbirdDMPassword");
                }

                // The indexed legacy keys are collapsed into the single TRIMDatabase key only when
                // that key is absent and index 0 exists. The 3178 block further down reads the
                // result.
                if (!config.SettingExists(section_name, "TRIMDatabase") && config.SettingExists(section_name, "IndexTRIMDatabase0"))
                {
                    // The loop walks consecutive indexes and stops at the first missing one. For
                    // example, with keys 0, 1 and 3 it handles 0 and 1, stops at 2, and leaves key
                    // 3 in place.
                    for (int i = 0; config.SettingExists(section_name, $"IndexTRIMDatabase{i}"); i++)
                    {
                        if (!String.IsNullOrWhiteSpace(config.GetSetting(section_name, $"IndexTRIMDatabase{i}", "")))
                        {
                            // Each non-blank indexed value is saved to TRIMDatabase in index
                            // order, so a later non-blank entry is written after an earlier one.
                            // Blank entries are skipped but still removed below.
                            config.SaveChangedSetting(section_name, "TRIMDatabase", "", config.GetSetting(section_name, $"IndexTRIMDatabase{i}", ""));
                        }
                        config.RemoveSetting(section_name, $"IndexTRIMDatabase{i}");
                    }
                }

                // This starts an if/else-if chain on the integration type. At most one of these
                // legacy conversions runs per call, and the first matching test wins.
                if (string.Equals(kfi.EdrmsIntegrationType, "Raisers Edge", StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "Raisers Edge Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The two legacy type names map to two different connector ids. The
                    // exact-match test above guarantees that one of them applies here. The chosen
                    // id is renamed again by the 3253 block later in this method.
                    var edrms = string.Equals(kfi.EdrmsIntegrationType, "Raisers Edge", StringComparison.CurrentCultureIgnoreCase) ? "RaisersEdge.GiftBatch" : "RaisersEdge.Constituent";

                    _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to '{edrms}' connector");

                    kfi.EdrmsIntegrationType = edrms;
                    // Each connector key is written under the new id, with its value copied from
                    // the same-named plugin property, defaulting to "". This must happen before
                    // PluginSettings is replaced below, because that replacement discards the
                    // values being copied.
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "SerialNumber", "", GetPluginKey(kfi.PluginSettings.Properties, "SerialNumber", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseNumber", "", GetPluginKey(kfi.PluginSettings.Properties, "DatabaseNumber", ""));
                    // Replacing PluginSettings with a fresh instance clears the copied plugin
                    // properties, so they are not kept in two places after the move to connector
                    // settings.
                    kfi.PluginSettings = new PluginSettings();
                }
                else if (kfi.EdrmsIntegrationType?.Contains("Objective", StringComparison.CurrentCultureIgnoreCase) == true)
                {
                    // The five values start as null. Each is filled either from a plain key or
                    // from the indexed legacy fields. Nulls are turned into empty strings with ??
                    // when written.
                    string version = null;
                    string server = null;
                    string port = null;
                    string userId = null;
                    string password = null;

                    // The plain key is used when it exists, or when the indexed form (index 0) is
                    // missing. Only when the plain key is absent and index 0 exists does
                    // ExtractKfiLegacyObjectiveSettingFromFields take over. The same rule is
                    // repeated for each value below.
                    if (config.SettingExists(section_name, "ObjectiveVersion") || !config.SettingExists(section_name, "IndexObjectiveVersion0"))
                    {
                        version = config.GetSetting(section_name, "ObjectiveVersion", "7.0");
                        config.RemoveSetting(section_name, "ObjectiveVersion");
                    }
                    else
                    {
                        version = ExtractKfiLegacyObjectiveSettingFromFields("IndexObjectiveVersion", section_name, config);
                    }
                    // An empty or null version from either source falls back to "7.0". The value
                    // is used only in the trace message that follows.
                    if (String.IsNullOrEmpty(version))
                    {
                        version = "7.0";
                    }

                    if (config.SettingExists(section_name, "ObjectiveServer") || !config.SettingExists(section_name, "IndexObjectiveServer0"))
                    {
                        server = config.GetSetting(section_name, "ObjectiveServer", "");
                        config.RemoveSetting(section_name, "ObjectiveServer");
                    }
                    else
                    {
                        server = ExtractKfiLegacyObjectiveSettingFromFields("IndexObjectiveServer", section_name, config);
                    }

                    if (config.SettingExists(section_name, "ObjectivePort") || !config.SettingExists(section_name, "IndexObjectivePort0"))
                    {
                        // The port defaults to "8008" when the plain key is read but missing. A
                        // value extracted from the indexed fields has no default applied here.
                        port = config.GetSetting(section_name, "ObjectivePort", "8008");
                        config.RemoveSetting(section_name, "ObjectivePort");
                    }
                    else
                    {
                        port = ExtractKfiLegacyObjectiveSettingFromFields("IndexObjectivePort", section_name, config);
                    }

                    if (config.SettingExists(section_name, "ObjectiveUserid") || !config.SettingExists(section_name, "IndexObjectiveUserid0"))
                    {
                        userId = config.GetSetting(section_name, "ObjectiveUserid", "");
                        config.RemoveSetting(section_name, "ObjectiveUserid");
                    }
                    else
                    {
                        userId = ExtractKfiLegacyObjectiveSettingFromFields("IndexObjectiveUserid", section_name, config);
                    }

                    if (config.SettingExists(section_name, "ObjectivePassword") || !config.SettingExists(section_name, "IndexObjectivePassword0"))
                    {
                        // Only the plain password key is read through GetEncryptedSetting. The
                        // indexed legacy path returns whatever
                        // ExtractKfiLegacyObjectiveSettingFromFields produces.
                        password = config.GetEncryptedSetting(section_name, "ObjectivePassword", "");
                        config.RemoveSetting(section_name, "ObjectivePassword");
                    }
                    else
                    {
                        password = ExtractKfiLegacyObjectiveSettingFromFields("IndexObjectivePassword", section_name, config);
                    }

                    _log.Trace($"Converting KFI '{kfi.Name}' Objective{version} settings to Objective 7.X plugin");

                    // The integration type is replaced by BELBERIO_NAME before any plugin keys are
                    // written. A null server or port is stored as an empty string.
                    kfi.EdrmsIntegrationType = BELBERIO_NAME;
                    SetPluginKey(kfi.PluginSettings.Properties, "Server", "", server ?? "");
                    SetPluginKey(kfi.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "", port ?? "");

                    // A user id beginning with "use_sso", in any case, switches to single sign-on.
                    // Login and password are stored empty and the SSO key is set to "Yes". Any
                    // other id, including null treated as "", keeps its credentials with SSO "No".
                    if ((userId ?? "").StartsWith("use_sso", StringComparison.InvariantCultureIgnoreCase))
                    {
                        SetPluginKey(kfi.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_LOGIN, "", "");
                        SetPluginKey(kfi.PluginSettings.Properties, "Password", "", "");
                        SetPluginKey(kfi.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO, "No", "Yes");
                    }
                    else
                    {
                        SetPluginKey(kfi.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_LOGIN, "", userId ?? "");
                        SetPluginKey(kfi.PluginSettings.Properties, "Password", "", password ?? "");
                        SetPluginKey(kfi.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO, "No", "No");
                    }

                    // As with the earlier plugin conversion, global connection use is forced on
                    // only when the user-level integration setting names the same plugin.
                    if (string.Equals(UserSettingsEdrms(config), BELBERIO_NAME, StringComparison.CurrentCultureIgnoreCase))
                    {
                        kfi.PluginUseGlobalConnection = true;
                    }
                }
                else if (kfi.EdrmsIntegrationType?.Contains(WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) == true && config.SettingExists(section_name, "WorkSite8XServer"))
                {
                    _log.Trace($"Converting KFI '{kfi.Name}' WorkSite settings to WorkSite plugin");

                    kfi.EdrmsIntegrationType = WORKSITE_PLUGIN_NAME;
                    if (string.Equals(UserSettingsEdrms(config), WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
                    {
                        kfi.PluginUseGlobalConnection = true;
                    }
                    
                    // Connection settings
                    SetPluginKey(kfi.PluginSettings.Properties, "Server", "", config.GetSetting(section_name, "WorkSite8XServer", ""));
                    SetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting(section_name, "WorkSite8XUserid", ""));
                    SetPluginKey(kfi.PluginSettings.Properties, "Password", "", config.GetSetting(section_name, "WorkSite8XPassword", ""));
                    SetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_DATABASE, "", config.GetSetting(section_name, "WorkSite8XDatabase", ""));

                    // Field browse options
                    var classesUsed = new Dictionary<int, int>();
                    var parentClassIndex = -1;
                    for (int fieldIndex = 0; fieldIndex < kfi.Fields.Count; fieldIndex++)
                    {
                        var kfi_field = kfi.Fields[fieldIndex];
                        var fieldIndexStr = fieldIndex.ToString();
                        // Per-field keys live in a separate section for each field. Each key name
                        // also carries the loop position as a suffix, so field 2 reads
                        // "WorkSite8XBrowseButtonType2" from its own section.
                        var fieldSectionName = KfiFieldSectionName(fieldIndex, kfi.Name);
                        // All three values default to 0 when missing. A browse type of 0 or less
                        // leaves the field untouched, apart from the key removal after the switch.
                        var browseButtonType = config.GetSetting(fieldSectionName, "WorkSite8XBrowseButtonType" + fieldIndexStr, 0);
                        var customAttribute = config.GetSetting(fieldSectionName, "WorkSite8XCustomAttribute" + fieldIndexStr, 0);
                        var parentCustomAttribute = config.GetSetting(fieldSectionName, "WorkSite8XParentCustomAttribute" + fieldIndexStr, 0);

                        if (browseButtonType > 0)
                        {
                            // BrowseViaPlugin is set for any positive type. A value above 6
                            // matches no case below, so the flag is set without a browse option.
                            kfi_field.BrowseViaPlugin = true;
                            switch (browseButtonType)
                            {
                                case 1: // Browse folders
                                    SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_BROWSE, "", "Folders");
                                    break;

                                case 2: // Browse custom attribute
                                    SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_BROWSE, "", WORKSITE_BROWSE_OPTION_CUSTOM_ATTRIBUTE);
                                    SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_CUSTOM_ATTRIBUTE_NUMBER, "", customAttribute.ToString());
                                    // A parent reference is written only if an earlier field in
                                    // the loop registered that attribute number, so a parent field
                                    // listed after its child is not linked. For example, if the
                                    // field with Index 2 registered attribute 5, a later field
                                    // with parent 5 gets "<<F3>>", a 1-based field reference.
                                    if (parentCustomAttribute > 0 && classesUsed.ContainsKey(parentCustomAttribute))
                                    {
                                        var parent = string.Format("<<F{0}>>", classesUsed[parentCustomAttribute] + 1);
                                        SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_PARENT_CUSTOM_ATTRIBUTE_NAME, "", parent);
                                    }
                                    // The entry is registered after the parent lookup, so a later
                                    // field using the same attribute number overwrites the
                                    // mapping.
                                    classesUsed[customAttribute] = kfi_field.Index;
                                    break;

                                case 3: // Browse users
                                    SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_BROWSE, "", "Users");
                                    break;

                                case 4: // Browse classes
                                    SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_BROWSE, "", WORKSITE_BROWSE_OPTION_CLASSES);
                                    // Only the latest class-browse field is remembered. Each
                                    // sub-class field after it points to that one.
                                    parentClassIndex = kfi_field.Index;
                                    break;

                                case 5: // Browse sub-classes
                                    SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_BROWSE, "", WORKSITE_BROWSE_OPTION_SUBCLASSES);
                                    if (parentClassIndex > -1)
                                    {
                                        // The stored Index is zero-based and the reference is
                                        // one-based. A class field with Index 0 yields "<<F1>>".
                                        var parent = string.Format("<<F{0}>>", parentClassIndex + 1);
                                        SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_PARENT_DOCUMENT_CLASS_NAME, "", parent);
                                    }
                                    break;

                                case 6: // Browse files
                                    SetPluginKey(kfi_field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_BROWSE, "", WORKSITE_BROWSE_OPTION_FILES);
                                    break;
                            }
                        }
                        // The three per-field keys are removed for every field, whatever its
                        // browse type, including 0.
                        config.RemoveSetting(fieldSectionName, "WorkSite8XBrowseButtonType" + fieldIndexStr);
                        config.RemoveSetting(fieldSectionName, "WorkSite8XCustomAttribute" + fieldIndexStr);
                        config.RemoveSetting(fieldSectionName, "WorkSite8XParentCustomAttribute" + fieldIndexStr);
                    }

                    // The section-level connection keys are dropped only after they have been
                    // copied into plugin properties and every field has been processed.
                    config.RemoveSetting(section_name, "WorkSite8XServer");
                    config.RemoveSetting(section_name, "WorkSite8XUserid");
                    config.RemoveSetting(section_name, "WorkSite8XPassword");
                    config.RemoveSetting(section_name, "WorkSite8XDatabase");
                }
                else if (kfi.EdrmsIntegrationType?.Contains("DocuShare", StringComparison.CurrentCultureIgnoreCase) == true && config.SettingExists(section_name, "DocuShareServerURL"))
                {
                    _log.Trace($"Converting KFI DocuShare settings to DocuShare plugin");

                    kfi.EdrmsIntegrationType = "DocuShare";
                    var domain = config.GetSetting(section_name, "DocuShareDomain", "");
                    var userId = config.GetSetting(section_name, "DocuShareUserId", "");
                    if (string.IsNullOrWhiteSpace(domain) && userId?.Contains('\\') == true)
                    {
                        var parts = userId.Split(new[] { '\\' }, 2);
                        domain = parts[0];
                        userId = parts[1];
                    }
                    SetPluginKey(kfi.PluginSettings.Properties, "Server", "", config.GetSetting(section_name, "DocuShareServerURL", ""));
                    SetPluginKey(kfi.PluginSettings.Properties, "Domain", "", domain);
                    SetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", userId);
                    SetPluginKey(kfi.PluginSettings.Properties, "Password", "", config.GetSetting(section_name, "DocuSharePassword", ""));
                    SetPluginKey(kfi.PluginSettings.Properties, "ProxyAddress", "", config.GetSetting(section_name, "DocuShareProxyAddress", ""));

                    if (string.Equals(UserSettingsEdrms(config), "DocuShare", StringComparison.CurrentCultureIgnoreCase))
                    {
                        kfi.PluginUseGlobalConnection = true;
                    }
                    // Only the domain and user id keys are removed here. The server URL, password
                    // and proxy keys stay in the section.
                    config.RemoveSetting(section_name, "DocuShareDomain");
                    config.RemoveSetting(section_name, "DocuShareUserId");
                }
                else if (string.Equals(kfi.EdrmsIntegrationType, "Livelink ECM", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Only the type is renamed here; no settings are moved. The 3321 block later
                    // matches LIVELINK_PLUGIN_NAME and moves its plugin properties into connector
                    // settings.
                    kfi.EdrmsIntegrationType = LIVELINK_PLUGIN_NAME;
                }
            }

            // The TRIMDatabase key read below may have been filled by the indexed collapse in the
            // earliest block during this same call.
            if (kfi.Meta.BuildVersion < 3178)
            {
                if (string.Equals(kfi.EdrmsIntegrationType, "TRIM", StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "TRIM Context", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace("Upgrading TRIM Context settings to connector settings");
                    var bitness = config.GetSetting(section_name, "TrimSdkBitness", 0);
                    // Bitness 1 maps to "32-bit" and 2 maps to "64-bit". The default 0, or any
                    // other number, maps to "Auto Detect".
                    var connectorBitness = bitness == 1 ? "32-bit" : bitness == 2 ? "64-bit" : "Auto Detect";

                    kfi.EdrmsIntegrationType = RECORDS_MANAGER_CONNECTOR_ID;
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseId", "", config.GetSetting(section_name, "TRIMDatabase", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkBitness", "Auto Detect", connectorBitness);
                }

                // Both keys are removed for every KFI below 3178, not only those with the matching
                // types.
                config.RemoveSetting(section_name, "TRIMDatabase");
                config.RemoveSetting(section_name, "TrimSdkBitness");
            }

            // The test uses the current type, so a KFI converted to RECORDS_MANAGER_CONNECTOR_ID
            // by the 3178 block in this same call is also checked here.
            if (kfi.Meta.BuildVersion < 3182 && string.Equals(kfi.EdrmsIntegrationType, RECORDS_MANAGER_CONNECTOR_ID, StringComparison.CurrentCultureIgnoreCase))
            {
                // Ensure when packaging Records Manager KFI with configured connection parameters that "Use Global Connection Settings" is also switched on
                if (!kfi.PluginUseGlobalConnection && !string.IsNullOrEmpty(GetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseId", "")))
                {
                    _log.Trace($"Forcing on Use Global Connection Settings for {kfi.EdrmsIntegrationType}");
                    kfi.PluginUseGlobalConnection = true;
                }
            }

            if (kfi.Meta.BuildVersion < 3205)
            {
                if (string.Equals(kfi.EdrmsIntegrationType, "Laserfiche", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to 'Laserfiche' connector");

                    // The integration type keeps its name here, so the connector keys are stored
                    // under the existing type string.
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(kfi.PluginSettings.Properties, "Server", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(kfi.PluginSettings.Properties, "Repository", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "UserName", "", GetPluginKey(kfi.PluginSettings.Properties, "UserName", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkVersion", "", GetPluginKey(kfi.PluginSettings.Properties, "SdkVersion", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "", GetPluginKey(kfi.PluginSettings.Properties, "AuthMethod", ""));
                    // The plugin stored a checkbox value, defaulting to CHECKBOX_FALSE when
                    // missing. A case-insensitive match with CHECKBOX_TRUE writes "true"; any
                    // other value writes "false".
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "UseSsl", "false", string.Equals(GetPluginKey(kfi.PluginSettings.Properties, "UseSsl", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    kfi.PluginSettings = new PluginSettings();
                }
                else if (string.Equals(kfi.EdrmsIntegrationType, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase) ||
                         string.Equals(kfi.EdrmsIntegrationType, "SharePoint 2016", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The two plugin type names map to two distinct connector ids. These are the
                    // ids the 3312 block checks later.
                    var edrms = string.Equals(kfi.EdrmsIntegrationType, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase) ? "Microsoft.SharePoint.2013" : "Microsoft.SharePoint.2016";

                    _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to '{edrms}' connector");

                    kfi.EdrmsIntegrationType = edrms;
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Site", "", GetPluginKey(kfi.PluginSettings.Properties, "Site", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(kfi.PluginSettings.Properties, "Domain", ""));
                    // The copied AuthenticationMethod value is what the 3312 block reads when
                    // deciding whether to replace it.
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(kfi.PluginSettings.Properties, "AuthenticationMethod", ""));
                    kfi.PluginSettings = new PluginSettings();
                }
            }

            if (kfi.Meta.BuildVersion < 3211 && string.Equals(kfi.EdrmsIntegrationType, "Aconex", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to 'Aconex' connector");

                // The type name is unchanged. Seven plugin properties are copied one by one under
                // the same key names, then the plugin settings are reset.
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceBaseUrl", "", GetPluginKey(kfi.PluginSettings.Properties, "ServiceBaseUrl", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyUrl", "", GetPluginKey(kfi.PluginSettings.Properties, "ProxyUrl", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyDomain", "", GetPluginKey(kfi.PluginSettings.Properties, "ProxyDomain", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyUsername", "", GetPluginKey(kfi.PluginSettings.Properties, "ProxyUsername", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyPassword", "", GetPluginKey(kfi.PluginSettings.Properties, "ProxyPassword", ""));
                kfi.PluginSettings = new PluginSettings();
            }

            // A KFI whose type was set to WORKSITE_PLUGIN_NAME by the earliest block reaches this
            // test in the same call. It is remapped straight away if its build is below 3212.
            if (kfi.Meta.BuildVersion < 3212 && string.Equals(kfi.EdrmsIntegrationType, WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to 'iManage.Work' connector");

                kfi.EdrmsIntegrationType = "iManage.Work";
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(kfi.PluginSettings.Properties, "Server", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_DATABASE, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_DATABASE, ""));
                kfi.PluginSettings = new PluginSettings();
            }

            if (kfi.Meta.BuildVersion < 3215 && string.Equals(kfi.EdrmsIntegrationType, "MYOB AccountRight", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Remapping settings for 'MYOB AccountRight' plugin to 'MYOB.AccountRight.Purchases' connector");

                // The id set here matches one of the four ids collapsed by the 3262 block. A file
                // below both thresholds ends up with the shared base id in a single call.
                kfi.EdrmsIntegrationType = "MYOB.AccountRight.Purchases";
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceURL", "", GetPluginKey(kfi.PluginSettings.Properties, "ServiceURL", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "CompanyFile", "", GetPluginKey(kfi.PluginSettings.Properties, "CompanyFile", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DeveloperKey", "", GetPluginKey(kfi.PluginSettings.Properties, "DeveloperKey", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DeveloperSecret", "", GetPluginKey(kfi.PluginSettings.Properties, "DeveloperSecret", ""));
                kfi.PluginSettings = new PluginSettings();
            }

            if (kfi.Meta.BuildVersion < 3228)
            {
                // Submit-time rerouting takes precedence. If both flags are set,
                // ExceptionOutputFiles becomes ExceptionOnSubmit, and with neither set it becomes
                // None.
                if (kfi.AutoRerouteExceptionsOnSubmit)
                {
                    kfi.ExceptionOutputFiles = KfiExceptionFiles.ExceptionOnSubmit;
                }
                else if (kfi.AutoRerouteExceptions)
                {
                    kfi.ExceptionOutputFiles = KfiExceptionFiles.ExceptionOnCreation;
                }
                else
                {
                    kfi.ExceptionOutputFiles = KfiExceptionFiles.None;
                }
            }

            if (kfi.Meta.BuildVersion < 3241)
            {
                // Every KFI saved before 3241 has MaintainViewedPage turned off, whatever value it
                // was loaded with.
                kfi.MaintainViewedPage = false;
            }

            if (kfi.Meta.BuildVersion < 3253)
            {
                // Both ids can come from the conversion in the earliest block in this same call,
                // or from files saved between that build and 3253.
                if (string.Equals(kfi.EdrmsIntegrationType, "RaisersEdge.GiftBatch", StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "RaisersEdge.Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping connector settings for '{kfi.EdrmsIntegrationType}' to 'RaisersEdge'");

                    // The old id is passed while EdrmsIntegrationType still holds it, so settings
                    // stored under it are re-keyed before the type is renamed on the next line.
                    // Swapping these two lines would pass the new name as the old prefix.
                    ReplaceConnectorIdPrefix(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, "RaisersEdge");
                    kfi.EdrmsIntegrationType = "RaisersEdge";
                }
            }

            // This block comes after the 3253 block even though its threshold is lower. Each
            // threshold is tested on its own, so the order matters only when two blocks act on the
            // same type.
            if (kfi.Meta.BuildVersion < 3250)
            {
                if (string.Equals(kfi.EdrmsIntegrationType, "Xero", StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "Xero Bank Transaction", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to 'Xero' connector");

                    kfi.EdrmsIntegrationType = "Xero";
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ApplicationName", "", GetPluginKey(kfi.PluginSettings.Properties, "ApplicationName", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ConsumerKey", "", GetPluginKey(kfi.PluginSettings.Properties, "ConsumerKey", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ConsumerSecret", "", GetPluginKey(kfi.PluginSettings.Properties, "ConsumerSecret", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "CertificateFile", "", GetPluginKey(kfi.PluginSettings.Properties, "CertificateFile", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Passphrase", "", GetPluginKey(kfi.PluginSettings.Properties, "Passphrase", ""));
                    kfi.PluginSettings = new PluginSettings();
                }
            }

            if (kfi.Meta.BuildVersion < 3262)
            {
                if (string.Equals(kfi.EdrmsIntegrationType, "MYOB.AccountRight.Purchases", StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "MYOB.AccountRight.ReceiveMoney", StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "MYOB.AccountRight.Sales", StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "MYOB.AccountRight.SpendMoney", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping connector settings for '{kfi.EdrmsIntegrationType}' to 'MYOB.AccountRight'");
                    
                    // All four ids collapse to one shared connector id. Their connector settings
                    // are re-keyed from the specific id to the shared prefix before the type is
                    // renamed.
                    ReplaceConnectorIdPrefix(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, "MYOB.AccountRight");
                    kfi.EdrmsIntegrationType = "MYOB.AccountRight";
                }
            }

            if (kfi.Meta.BuildVersion < 3272 && string.Equals(kfi.EdrmsIntegrationType, "DocuWare", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Remapping settings for 'DocuWare' plugin to 'DocuWare' connector");

                // The plugin key names differ from the connector ones, so each value is copied
                // across explicitly under its new name.
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "", GetPluginKey(kfi.PluginSettings.Properties, "DW_Connection_ServerName", ""));
                // Every occurrence of "Authentication", in any case, is removed from the stored
                // method. For example, "TokenAuthentication" becomes "Token".
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "", GetPluginKey(kfi.PluginSettings.Properties, "DW_Connection_AuthMethod", "").Replace("Authentication", "", StringComparison.InvariantCultureIgnoreCase));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Organisation", "", GetPluginKey(kfi.PluginSettings.Properties, "DW_Connection_Organisation", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "UserName", "", GetPluginKey(kfi.PluginSettings.Properties, "DW_Connection_Username", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "DW_Connection_Password", ""));
                kfi.PluginSettings = new PluginSettings();
            }

            if (kfi.Meta.BuildVersion < 3280 && string.Equals(kfi.EdrmsIntegrationType, "DocuShare", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Remapping settings for 'DocuShare' plugin to 'DocuShare' connector");

                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(kfi.PluginSettings.Properties, "Server", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(kfi.PluginSettings.Properties, "Domain", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyAddress", "", GetPluginKey(kfi.PluginSettings.Properties, "ProxyAddress", ""));
                kfi.PluginSettings = new PluginSettings();
            }

            if (kfi.Meta.BuildVersion < 3285)
            {
                if (string.Equals(kfi.EdrmsIntegrationType, "VelviNix ECM", StringComparison.CurrentCultureIgnoreCase))
                {
                    // A missing "Connector" property defaults to "ECM Connect", so it takes the
                    // first path. Only an explicitly different value goes to the second id.
                    if (string.Equals(GetPluginKey(kfi.PluginSettings.Properties, "Connector", "ECM Connect"), "ECM Connect", StringComparison.CurrentCultureIgnoreCase))
                    {
                        _log.Trace($"Remapping settings for 'VelviNix ECM' plugin to 'VelviNix.Ecm.Das' connector");

                        kfi.EdrmsIntegrationType = "VelviNix.Ecm.Das";
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(kfi.PluginSettings.Properties, "Server", ""));
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(kfi.PluginSettings.Properties, "DocumentSchemaFile", ""));
                    }
                    else
                    {
                        _log.Trace($"Remapping settings for 'VelviNix ECM' plugin to 'VelviNix.Ecm.Cmis' connector");

                        kfi.EdrmsIntegrationType = "VelviNix.Ecm.Cmis";
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(kfi.PluginSettings.Properties, "Server", ""));
                        // The second connector reads the repository from the plugin's
                        // "RepositoryId" property but stores it as "Repository".
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(kfi.PluginSettings.Properties, "RepositoryId", ""));
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(kfi.PluginSettings.Properties, "AuthenticationMethod", ""));
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(kfi.PluginSettings.Properties, "DocumentSchemaFile", ""));
                    }
                    kfi.PluginSettings = new PluginSettings();
                }
                // This is a separate if, not an else, but the first branch always changes the
                // type, so a KFI can only satisfy one of the two tests.
                if (string.Equals(kfi.EdrmsIntegrationType, "WebDAV", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping settings for 'WebDAV' plugin to 'WebDAV' connector");

                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(kfi.PluginSettings.Properties, "ServerURL", ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                    kfi.PluginSettings = new PluginSettings();
                }
            }

            if (kfi.Meta.BuildVersion < NXT_RELEASE_BUILD)
            {
                if (string.Equals(kfi.EdrmsIntegrationType, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "eDocs6", StringComparison.CurrentCultureIgnoreCase))
                {
                    // EDOCS_PLUGIN_NAME, which the earliest block may have just assigned, maps to
                    // the 5X connector id. "eDocs6" maps to the 6X id.
                    var connectorId = string.Equals(kfi.EdrmsIntegrationType, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) ? "AlraVia.eDocs.Legacy.5X" : "AlraVia.eDocs.Legacy.6X";

                    _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to '{connectorId}' connector");

                    kfi.EdrmsIntegrationType = connectorId;
                    SetConnectorKey(kfi.ConnectorSettings,connectorId, CONNECTION_SETTINGS_CATEGORY, "Library", "", GetPluginKey(kfi.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, ""));
                    SetConnectorKey(kfi.ConnectorSettings,connectorId, CONNECTION_SETTINGS_CATEGORY, "UserId", "", GetPluginKey(kfi.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(kfi.ConnectorSettings,connectorId, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));
                    // This block and several later ones reset with PluginSettings.Default(), while
                    // earlier blocks use new PluginSettings().
                    kfi.PluginSettings = PluginSettings.Default();
                }
            }

            if (kfi.Meta.BuildVersion < 3304)
            {
                // The placeholder type is compared ordinally ignoring case and replaced with null.
                // Later tests use null-safe equality or ?. calls, so a null type matches none of
                // them.
                if (string.Equals(kfi.EdrmsIntegrationType, "(none)", StringComparison.OrdinalIgnoreCase))
                {
                    kfi.EdrmsIntegrationType = null;
                }

                // The raw integers are cast directly to the enums, with 0 when the key is missing.
                // Unlike the other numeric settings, FontSize defaults to 20.
                kfi.KfiProcessingMode = (KfiProcessingModes)config.GetSetting(section_name, "KfiProcessingMode", 0);
                kfi.SummaryFrameLocation = (SummaryFrameLocations)config.GetSetting(section_name, "SummaryFrameLocation", 0);
                kfi.FontSize = config.GetSetting(section_name, "FontSize", 20);
            }

            if (kfi.Meta.BuildVersion < 3312)
            {
                if (string.Equals(kfi.EdrmsIntegrationType, "Microsoft.SharePoint.2013", StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(kfi.EdrmsIntegrationType, "Microsoft.SharePoint.2016", StringComparison.OrdinalIgnoreCase))
                {
                    // Both conditions must hold: the method must equal "Claims-based" and the site
                    // must contain the hosted-service domain literal, each compared ordinally
                    // ignoring case. A claims-based on-premises site keeps its method.
                    if (string.Equals(GetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", ""), "Claims-based", StringComparison.OrdinalIgnoreCase) &&
                        GetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Site", "").Contains("sharepoint.com", StringComparison.OrdinalIgnoreCase))
                    {
                        _log.Trace($"Changing SharePoint authentication method to 'SharePoint Online Credentials'");

                        SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", "SharePoint Online Credentials");
                    }
                }
            }

            if (kfi.Meta.BuildVersion < 3318)
            {
                if (string.Equals(kfi.EdrmsIntegrationType, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) || string.Equals(kfi.EdrmsIntegrationType, "InfoRouter", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The first type name gets one connector id and anything else that passed the
                    // test above gets the other.
                    var connectorId = string.Equals(kfi.EdrmsIntegrationType, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) ? "MelriDex" : "infoRouter";

                    _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to '{connectorId}' connector");

                    kfi.EdrmsIntegrationType = connectorId;
                    // The host is read from the lowercase plugin key "host" and stored under
                    // "Host".
                    SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "Host", "", GetPluginKey(kfi.PluginSettings.Properties, "host", ""));
                    SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "AuthenticationType", "", GetPluginKey(kfi.PluginSettings.Properties, "AuthenticationType", ""));
                    // The user name and password come from the EDOCS_* plugin key constants but
                    // are stored under WORKSITE_CONNECTION_PARAM_ID_USERNAME and "Password".
                    SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));
                    kfi.PluginSettings = PluginSettings.Default();
                }
            }

            // Files from before EARLIEST_KNOWN_BUILD that the earliest block renamed to
            // LIVELINK_PLUGIN_NAME are also remapped here in the same call.
            if (kfi.Meta.BuildVersion < 3321 && string.Equals(kfi.EdrmsIntegrationType, LIVELINK_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
            {
                var connectorId = "AlraVia.ContentServer";


                _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to '{connectorId}' connector");

                kfi.EdrmsIntegrationType = connectorId;
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "ServerAddress", "", GetPluginKey(kfi.PluginSettings.Properties, "Host", ""));
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "ImpersonateUser", "", GetPluginKey(kfi.PluginSettings.Properties, "ImpersonateUser", ""));
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMode", "", GetPluginKey(kfi.PluginSettings.Properties, "AuthenticationMode", ""));
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "OTDSServiceUrl", "", GetPluginKey(kfi.PluginSettings.Properties, "OTDSServiceUrl", ""));
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "ServerVersion", "", GetPluginKey(kfi.PluginSettings.Properties, "ServerVersion", ""));
                // Only an exact, case-sensitive "Disabled" in the plugin property writes "false".
                // Any other value, including missing, writes an empty string.
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "UseRecordsManagement", "", GetPluginKey(kfi.PluginSettings.Properties, "RecordsManagement", "") == "Disabled" ? "false" : "");
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "UseSecurityClearance", "", GetPluginKey(kfi.PluginSettings.Properties, "SecurityClearance", "") == "Disabled" ? "false" : "");
                kfi.PluginSettings = PluginSettings.Default();
            }

            if (kfi.Meta.BuildVersion < 3332 && string.Equals(kfi.EdrmsIntegrationType, "Therefore", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Remapping settings for 'Therefore' plugin to 'Therefore' connector");

                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(kfi.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(kfi.PluginSettings.Properties, "Password", ""));
                kfi.PluginSettings = new PluginSettings();
            }
            // The integration type is replaced by the new connector id first. The two plugin
            // properties are then copied under that id before the plugin settings are reset.
            if (kfi.Meta.BuildVersion < 3340 && string.Equals(kfi.EdrmsIntegrationType, "Authority6", StringComparison.CurrentCultureIgnoreCase))
            {
                var connectorId = "Ixlevan.Authority";

                _log.Trace($"Remapping settings for '{kfi.EdrmsIntegrationType}' plugin to '{connectorId}' connector");

                kfi.EdrmsIntegrationType = connectorId;
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "ConnectionType", "", GetPluginKey(kfi.PluginSettings.Properties, "ConnectionType", ""));
                SetConnectorKey(kfi.ConnectorSettings, connectorId, CONNECTION_SETTINGS_CATEGORY, "SdkBitness", "", GetPluginKey(kfi.PluginSettings.Properties, "SdkBitness", ""));
                kfi.PluginSettings = PluginSettings.Default();
            }

            // Switch from KfiProcessingMode to ClearReuseValues
            if (kfi.Meta.BuildVersion >= NXT_RELEASE_BUILD && kfi.Meta.BuildVersion < 3346)
            {
                // The stored integer is cast straight to JobEvents. A missing key gives 0.
                kfi.ClearReuseValues = (JobEvents) config.GetSetting(section_name, "ClearReuseValues", 0);
            }

            // VelviNix Financials CiA Api/RaaS/v1 Migration
            if (kfi.Meta.BuildVersion < 3363 && string.Equals(kfi.EdrmsIntegrationType, "VelviNix.Financials.CiA", StringComparison.OrdinalIgnoreCase))
            {
                var serviceUrl = GetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "");
                // The pattern is case-sensitive and anchored at the end. It matches the literal
                // trailing segment with an optional slash and trailing whitespace. For example,
                // "base/Api/RaaS/v1/ " becomes "base/", while a URL with that segment in the
                // middle is left alone.
                var oldApi = new Regex("Api/RaaS/v1/?\\s*$");
                if (oldApi.IsMatch(serviceUrl))
                {

                    // Replace removes only the anchored match, so the rest of the URL, including
                    // any slash before the segment, is kept.
                    var newUrl = oldApi.Replace(serviceUrl, "");
                    _log.Trace($"Changing VelviNix Financials CiA Service Url from '{serviceUrl}' to '{newUrl}'");

                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "", newUrl);
                }
            }

            // Cloud connectors client secret changed from Cleartext to Encrypted
            if (kfi.Meta.BuildVersion < 3371)
            {
                // The type is lowercased invariantly for the exact comparisons below. A null type
                // stays null and matches none of the ids.
                var connectorId = kfi.EdrmsIntegrationType?.ToLowerInvariant();
                if (connectorId == "box" || connectorId == "dropbox" || connectorId == "google.drive" || connectorId == "microsoft.office365.outlook" || connectorId == "microsoft.onedrive")
                {
                    // A missing secret reads as an empty string and is still passed through
                    // EncryptValue. The stored value is therefore replaced for every matching
                    // connector, not only for those with a secret.
                    var clientsecret = GetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");

                    _log.Trace($"Changing {kfi.EdrmsIntegrationType} Client Secret from cleartext to encrypted");
                    SetConnectorKey(kfi.ConnectorSettings, kfi.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(clientsecret));
                }
            }

            // The result returned here is the instance created at the start of the method.
            return result;
        }
    }
}
