/*
 * Reads, writes and removes the INI settings of grid output columns, and writes grid output
 * documents, for the IniSerialiser partial class. Each column property is one key in a section,
 * named by a fixed key plus a suffix built from the column index and the parent's suffix, so many
 * columns and nested objects can share one section. Serialise and Deserialise pair every key with
 * the matching value in _defaultGridOutputColumn, and the list methods keep a ColumnCount key in
 * step with the indexed keys. After loading, Deserialise calls UpgradeSettings when the parent
 * meta says so, to rewrite plugin and connector settings saved by older builds.
 * RemoveGridOutputColumn deletes the same key list that Serialise writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        #region Grid Output Column

        /// <summary>
        /// Writes one column's scalar properties under keys ending in the suffix for this index,
        /// then writes its ConnectorSettings, DbSearch and PluginSettings under the same suffix.
        /// Each call passes the default from _defaultGridOutputColumn alongside the current value.
        /// The key names here must stay identical to those in Deserialise and
        /// RemoveGridOutputColumn, because a key added to one method and not the others will not
        /// round-trip or will not be removed. Nested results are merged into the returned
        /// SerialiseResult; the scalar saves add nothing to it.
        /// </summary>
        public static SerialiseResult Serialise(GridOutputColumn output_column, int index, string parent_suffix, string section_name, IConfigFile config)
        {
            // The suffix depends on both the index and parent_suffix, so the same column index
            // under two different parents gets two different sets of keys.
            var suffix = GridOutputColumnSettingsSuffix(index, parent_suffix);
            var result = new SerialiseResult();

            config.SaveChangedSetting(section_name, $"AllowCalculations{suffix}", _defaultGridOutputColumn.AllowCalculations, output_column.AllowCalculations);
            config.SaveChangedSetting(section_name, $"AllowMapping{suffix}", _defaultGridOutputColumn.AllowMapping, output_column.AllowMapping);
            // Enum properties are cast to int before saving, so the file holds their numeric
            // values, and Deserialise casts the stored integer back to the enum type.
            config.SaveChangedSetting(section_name, $"AlternateSource{suffix}", (int)_defaultGridOutputColumn.AlternateSource, (int)output_column.AlternateSource);
            config.SaveChangedSetting(section_name, $"AlternativeEdrms{suffix}", _defaultGridOutputColumn.AlternativeEdrms, output_column.AlternativeEdrms);
            config.SaveChangedSetting(section_name, $"ConnectorBrowseActionId{suffix}", _defaultGridOutputColumn.ConnectorBrowseActionId, output_column.ConnectorBrowseActionId);
            config.SaveChangedSetting(section_name, $"DefaultValue{suffix}", _defaultGridOutputColumn.DefaultValue, output_column.DefaultValue);
            config.SaveChangedSetting(section_name, $"Description{suffix}", _defaultGridOutputColumn.Description, output_column.Description);
            config.SaveChangedSetting(section_name, $"DisplayedCheckValue{suffix}", _defaultGridOutputColumn.DisplayedCheckValue, output_column.DisplayedCheckValue);
            // FormatRegex and FormatType are stored under the keys ValidationRegex and
            // ValidationType, not under their property names. Renaming either key would stop
            // existing files from loading these values.
            config.SaveChangedSetting(section_name, $"ValidationRegex{suffix}", _defaultGridOutputColumn.FormatRegex, output_column.FormatRegex);
            config.SaveChangedSetting(section_name, $"ValidationType{suffix}", (int)_defaultGridOutputColumn.FormatType, (int)output_column.FormatType);
            config.SaveChangedSetting(section_name, $"Hide{suffix}", _defaultGridOutputColumn.Hide, output_column.Hide);
            config.SaveChangedSetting(section_name, $"IgnoreConfidence{suffix}", (int)_defaultGridOutputColumn.IgnoreConfidence, (int)output_column.IgnoreConfidence);
            config.SaveChangedSetting(section_name, $"Name{suffix}", _defaultGridOutputColumn.Name, output_column.Name);
            config.SaveChangedSetting(section_name, $"OdbcDSN{suffix}", _defaultGridOutputColumn.OdbcDSN, output_column.OdbcDSN);
            // Passwords are written with SaveChangedEncryptedSetting and read back with
            // GetEncryptedSetting. The two calls must stay paired for each password key, or a
            // stored value will not read back as the original text.
            config.SaveChangedEncryptedSetting(section_name, $"OdbcPassword{suffix}", _defaultGridOutputColumn.OdbcPassword, output_column.OdbcPassword);
            config.SaveChangedSetting(section_name, $"OdbcUser{suffix}", _defaultGridOutputColumn.OdbcUser, output_column.OdbcUser);
            config.SaveChangedSetting(section_name, $"ProcessingName{suffix}", _defaultGridOutputColumn.ProcessingName, output_column.ProcessingName);
            config.SaveChangedSetting(section_name, $"ReadOnly{suffix}", _defaultGridOutputColumn.ReadOnly, output_column.ReadOnly);
            config.SaveChangedSetting(section_name, $"ReplaceRegexes{suffix}", _defaultGridOutputColumn.ReplaceRegexes, output_column.ReplaceRegexes);
            // Query text is written with the multi-line save, and Deserialise reads it with
            // GetMultiLineSetting. Both sides must use the multi-line form for the same keys.
            config.SaveChangedMultiLineSetting(section_name, $"SqlQuery{suffix}", _defaultGridOutputColumn.SqlQuery, output_column.SqlQuery);
            config.SaveChangedSetting(section_name, $"StaticValue{suffix}", _defaultGridOutputColumn.StaticValue, output_column.StaticValue);
            config.SaveChangedMultiLineSetting(section_name, $"TotalValidationQuery{suffix}", _defaultGridOutputColumn.TotalValidationQuery, output_column.TotalValidationQuery);
            config.SaveChangedSetting(section_name, $"TotalValidationText{suffix}", _defaultGridOutputColumn.TotalValidationText, output_column.TotalValidationText);
            config.SaveChangedSetting(section_name, $"TotalValidationType{suffix}", (int)_defaultGridOutputColumn.TotalValidationType, (int)output_column.TotalValidationType);
            config.SaveChangedSetting(section_name, $"UseLookups{suffix}", _defaultGridOutputColumn.UseLookups, output_column.UseLookups);
            config.SaveChangedSetting(section_name, $"UseReplaceRegexes{suffix}", _defaultGridOutputColumn.UseReplaceRegexes, output_column.UseReplaceRegexes);
            config.SaveChangedSetting(section_name, $"ValidationDSN{suffix}", _defaultGridOutputColumn.ValidationDSN, output_column.ValidationDSN);
            config.SaveChangedEncryptedSetting(section_name, $"ValidationPassword{suffix}", _defaultGridOutputColumn.ValidationPassword, output_column.ValidationPassword);
            config.SaveChangedSetting(section_name, $"ValidationUser{suffix}", _defaultGridOutputColumn.ValidationUser, output_column.ValidationUser);
            config.SaveChangedMultiLineSetting(section_name, $"ValueValidationQuery{suffix}", _defaultGridOutputColumn.ValueValidationQuery, output_column.ValueValidationQuery);
            config.SaveChangedSetting(section_name, $"ValueValidationText{suffix}", _defaultGridOutputColumn.ValueValidationText, output_column.ValueValidationText);
            config.SaveChangedSetting(section_name, $"ValueValidationType{suffix}", (int)_defaultGridOutputColumn.ValueValidationType, (int)output_column.ValueValidationType);

            // The nested objects take the column's own suffix as their parent suffix, so their
            // keys are nested under this column and do not collide with the keys of other columns.
            result.CombineWith(SerialiseConnectorSettings(output_column.ConnectorSettings, suffix, section_name, config));
            result.CombineWith(Serialise(output_column.DbSearch, suffix, section_name, config));
            result.CombineWith(Serialise(output_column.PluginSettings, suffix, section_name, config));

            return result;
        }

        /// <summary>
        /// Fills an existing GridOutputColumn from the section. Any key that is absent falls back
        /// to the value in _defaultGridOutputColumn. The child objects are then rebuilt from new
        /// instances, and version upgrades run last. parent_meta supplies the build version of the
        /// file and the NeedsUpgrade flag. kfi_name is passed only to UpgradeSettings, which uses
        /// it to look up the integration type of the enclosing item.
        /// </summary>
        public static DeserialiseResult Deserialise(GridOutputColumn output_column, int index, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, string kfi_name, IConfigFile config)
        {
            var result = new DeserialiseResult();
            var suffix = GridOutputColumnSettingsSuffix(index, parent_suffix);

            output_column.AllowCalculations = config.GetSetting(section_name, $"AllowCalculations{suffix}", _defaultGridOutputColumn.AllowCalculations);
            output_column.AllowMapping = config.GetSetting(section_name, $"AllowMapping{suffix}", _defaultGridOutputColumn.AllowMapping);
            // The stored integer is cast to the enum without a range check, so a number that
            // matches no member still loads as that raw value.
            output_column.AlternateSource = (CellValueSources)config.GetSetting(section_name, $"AlternateSource{suffix}", (int)_defaultGridOutputColumn.AlternateSource);
            output_column.AlternativeEdrms = config.GetSetting(section_name, $"AlternativeEdrms{suffix}", _defaultGridOutputColumn.AlternativeEdrms);
            output_column.ConnectorBrowseActionId = config.GetSetting(section_name, $"ConnectorBrowseActionId{suffix}", _defaultGridOutputColumn.ConnectorBrowseActionId);
            output_column.DefaultValue = config.GetSetting(section_name, $"DefaultValue{suffix}", _defaultGridOutputColumn.DefaultValue);
            output_column.Description = config.GetSetting(section_name, $"Description{suffix}", _defaultGridOutputColumn.Description);
            output_column.DisplayedCheckValue = config.GetSetting(section_name, $"DisplayedCheckValue{suffix}", _defaultGridOutputColumn.DisplayedCheckValue);
            output_column.FormatRegex = config.GetSetting(section_name, $"ValidationRegex{suffix}", _defaultGridOutputColumn.FormatRegex);
            output_column.FormatType = (CellFormatTypes)config.GetSetting(section_name, $"ValidationType{suffix}", (int)_defaultGridOutputColumn.FormatType);
            output_column.Hide = config.GetSetting(section_name, $"Hide{suffix}", _defaultGridOutputColumn.Hide);
            output_column.IgnoreConfidence = (IgnoreConfidenceModes)config.GetSetting(section_name, $"IgnoreConfidence{suffix}", (int)_defaultGridOutputColumn.IgnoreConfidence);
            output_column.Name = config.GetSetting(section_name, $"Name{suffix}", _defaultGridOutputColumn.Name);
            output_column.OdbcDSN = config.GetSetting(section_name, $"OdbcDSN{suffix}", _defaultGridOutputColumn.OdbcDSN);
            output_column.OdbcPassword = config.GetEncryptedSetting(section_name, $"OdbcPassword{suffix}", _defaultGridOutputColumn.OdbcPassword);
            output_column.OdbcUser = config.GetSetting(section_name, $"OdbcUser{suffix}", _defaultGridOutputColumn.OdbcUser);
            output_column.ProcessingName = config.GetSetting(section_name, $"ProcessingName{suffix}", _defaultGridOutputColumn.ProcessingName);
            output_column.ReadOnly = config.GetSetting(section_name, $"ReadOnly{suffix}", _defaultGridOutputColumn.ReadOnly);
            output_column.ReplaceRegexes = config.GetSetting(section_name, $"ReplaceRegexes{suffix}", _defaultGridOutputColumn.ReplaceRegexes);
            output_column.SqlQuery = config.GetMultiLineSetting(section_name, $"SqlQuery{suffix}", _defaultGridOutputColumn.SqlQuery);
            output_column.StaticValue = config.GetSetting(section_name, $"StaticValue{suffix}", _defaultGridOutputColumn.StaticValue);
            output_column.TotalValidationQuery = config.GetMultiLineSetting(section_name, $"TotalValidationQuery{suffix}", _defaultGridOutputColumn.TotalValidationQuery);
            output_column.TotalValidationText = config.GetSetting(section_name, $"TotalValidationText{suffix}", _defaultGridOutputColumn.TotalValidationText);
            output_column.TotalValidationType = (ColumnValidationTypes)config.GetSetting(section_name, $"TotalValidationType{suffix}", (int)_defaultGridOutputColumn.TotalValidationType);
            output_column.UseLookups = config.GetSetting(section_name, $"UseLookups{suffix}", _defaultGridOutputColumn.UseLookups);
            output_column.UseReplaceRegexes = config.GetSetting(section_name, $"UseReplaceRegexes{suffix}", _defaultGridOutputColumn.UseReplaceRegexes);
            output_column.ValidationDSN = config.GetSetting(section_name, $"ValidationDSN{suffix}", _defaultGridOutputColumn.ValidationDSN);
            output_column.ValidationPassword = config.GetEncryptedSetting(section_name, $"ValidationPassword{suffix}", _defaultGridOutputColumn.ValidationPassword);
            output_column.ValidationUser = config.GetSetting(section_name, $"ValidationUser{suffix}", _defaultGridOutputColumn.ValidationUser);
            output_column.ValueValidationQuery = config.GetMultiLineSetting(section_name, $"ValueValidationQuery{suffix}", _defaultGridOutputColumn.ValueValidationQuery);
            output_column.ValueValidationText = config.GetSetting(section_name, $"ValueValidationText{suffix}", _defaultGridOutputColumn.ValueValidationText);
            output_column.ValueValidationType = (ColumnValidationTypes)config.GetSetting(section_name, $"ValueValidationType{suffix}", (int)_defaultGridOutputColumn.ValueValidationType);

            // Each child object is assigned a fresh instance inside the call's argument before
            // being filled. Any ConnectorSettings, DbSearch or PluginSettings already held by
            // output_column is replaced rather than merged.
            result.CombineWith(DeserialiseConnectorSettings(output_column.ConnectorSettings = new ConnectorSettings(), suffix, section_name, parent_meta, config));
            result.CombineWith(Deserialise(output_column.DbSearch = new DbSearch(), suffix, section_name, parent_meta, config));
            result.CombineWith(Deserialise(output_column.PluginSettings = new PluginSettings(), suffix, section_name, parent_meta, config));

            if (parent_meta.NeedsUpgrade)
            {
                result.CombineWith(UpgradeSettings(output_column, section_name, parent_meta, kfi_name, suffix, config));
            }

            return result;
        }

        /// <summary>
        /// Applies one-way fixes, in order, to a column loaded from a file saved by an older build.
        /// Each block is guarded by a BuildVersion threshold, and the blocks run one after another,
        /// so a very old file passes through every step above its version. For example, at
        /// BuildVersion 3200 a Plugin column with AlternativeEdrms "MYOB AccountRight" becomes
        /// "MYOB.AccountRight.Purchases" in the first block. The 3262 block then sees that id and
        /// renames it to "MYOB.AccountRight". The returned result is always empty.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(GridOutputColumn output_column, string section_name, PrimaryMetaSettings parent_meta, string kfi_name, string suffix, IConfigFile config)
        {
            var result = new DeserialiseResult();
            _log.Trace($"Checking if any Grid Output Column setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            #region Upgrade connector ids and settings

            // This is computed once, before any block runs. No block changes AlternateSource, so
            // the value stays accurate for every check that follows.
            var UsesAlternative = output_column.AlternateSource == CellValueSources.Plugin || output_column.AlternateSource == CellValueSources.Connector;

            #region 3.2.15 - MYOB Plugin update

            // Only columns whose values come from a plugin or a connector are remapped. Columns
            // with any other AlternateSource skip this block.
            if (parent_meta.BuildVersion < 3215 && UsesAlternative)
            {
                var kfi_edrms = KfiEdrmsIntegrationType(kfi_name, config);
                // A Plugin column names its source in AlternativeEdrms. Otherwise the column is a
                // Connector, because UsesAlternative is true, and its id is the integration type
                // looked up from the enclosing item's config by kfi_name.
                var old_connector_id = output_column.AlternateSource == CellValueSources.Plugin ? output_column.AlternativeEdrms : kfi_edrms;

                // The match ignores case under the current culture, so "myob accountright" is
                // remapped too.
                if (string.Equals(old_connector_id, "MYOB AccountRight", StringComparison.CurrentCultureIgnoreCase))
                {
                    var new_connector_id = "MYOB.AccountRight.Purchases";

                    _log.Trace($"Remapping settings for '{old_connector_id}' plugin to '{new_connector_id}' connector");

                    // Connection credentials are copied only for Plugin columns, because only
                    // those held them in their own plugin properties. Connector columns get only
                    // the browse settings copied below.
                    if (output_column.AlternateSource == CellValueSources.Plugin)
                    {
                        output_column.AlternativeEdrms = new_connector_id;

                        // Each SetConnectorKey call copies one plugin property into the connector
                        // settings under new_connector_id and a category. A missing plugin
                        // property is read as an empty string.
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "ServiceURL", "", GetPluginKey(output_column.PluginSettings.Properties, "ServiceURL", ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(output_column.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(output_column.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "CompanyFile", "", GetPluginKey(output_column.PluginSettings.Properties, "CompanyFile", ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "DeveloperKey", "", GetPluginKey(output_column.PluginSettings.Properties, "DeveloperKey", ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "DeveloperSecret", "", GetPluginKey(output_column.PluginSettings.Properties, "DeveloperSecret", ""));
                    }
                    else
                    {
                        kfi_edrms = new_connector_id;
                    }

                    // The browse settings are copied for both Plugin and Connector columns, into
                    // KFI_BROWSE_SETTINGS_CATEGORY under the new id.
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "", GetPluginKey(output_column.PluginSettings.Properties, "BrowseMode", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQuery", "", GetPluginKey(output_column.PluginSettings.Properties, "PrimaryQuery", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQueryResultType", "", GetPluginKey(output_column.PluginSettings.Properties, "PrimaryQueryResultType", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQueryFallbackAction", "", GetPluginKey(output_column.PluginSettings.Properties, "PrimaryQueryFallbackAction", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "ExistingValueAction", "", GetPluginKey(output_column.PluginSettings.Properties, "ExistingValueAction", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "AdditionalSearchFilter", "", GetPluginKey(output_column.PluginSettings.Properties, "AdditionalSearchFilter", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayValueFormat", "", GetPluginKey(output_column.PluginSettings.Properties, "DisplayValueFormat", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "HiddenValueFormat", "", GetPluginKey(output_column.PluginSettings.Properties, "HiddenValueFormat", ""));
                    // Checkbox values are converted to "true" or "false". A plugin value equal to
                    // CHECKBOX_TRUE, ignoring case, gives "true", and anything else gives "false".
                    // In this block a missing DisplayAsList is read as CHECKBOX_TRUE, so it
                    // becomes "true".
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", "false", string.Equals(GetPluginKey(output_column.PluginSettings.Properties, "DisplayAsList", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "UseCaching", "true", string.Equals(GetPluginKey(output_column.PluginSettings.Properties, "UseCaching", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                    // The plugin settings are reset once their values are copied. Any later read
                    // of these properties through GetPluginKey will get its default instead.
                    output_column.PluginSettings = PluginSettings.Default();
                }
            }

            #endregion

            #region 3.2.50 - Xero Plugin update

            // This is the same remapping pattern as the MYOB block, applied to files older than
            // 3250 whose id is "Xero" or "Xero Bank Transaction". Both ids map onto one "Xero"
            // connector.
            if (parent_meta.BuildVersion < 3250 && UsesAlternative)
            {
                var kfi_edrms = KfiEdrmsIntegrationType(kfi_name, config);
                var old_connector_id = output_column.AlternateSource == CellValueSources.Plugin ? output_column.AlternativeEdrms : kfi_edrms;

                if (string.Equals(old_connector_id, "Xero", StringComparison.CurrentCultureIgnoreCase) || string.Equals(old_connector_id, "Xero Bank Transaction", StringComparison.CurrentCultureIgnoreCase))
                {
                    var new_connector_id = "Xero";

                    _log.Trace($"Remapping settings for '{old_connector_id}' plugin to '{new_connector_id}' connector");

                    if (output_column.AlternateSource == CellValueSources.Plugin)
                    {
                        output_column.AlternativeEdrms = new_connector_id;

                        // These Xero connection fields are copied only for Plugin columns, the
                        // same as in the MYOB block.
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "ApplicationName", "", GetPluginKey(output_column.PluginSettings.Properties, "ApplicationName", ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "ConsumerKey", "", GetPluginKey(output_column.PluginSettings.Properties, "ConsumerKey", ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "ConsumerSecret", "", GetPluginKey(output_column.PluginSettings.Properties, "ConsumerSecret", ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "CertificateFile", "", GetPluginKey(output_column.PluginSettings.Properties, "CertificateFile", ""));
                        SetConnectorKey(output_column.ConnectorSettings, new_connector_id, CONNECTION_SETTINGS_CATEGORY, "Passphrase", "", GetPluginKey(output_column.PluginSettings.Properties, "Passphrase", ""));
                    }
                    else
                    {
                        kfi_edrms = new_connector_id;
                    }

                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "", GetPluginKey(output_column.PluginSettings.Properties, "BrowseMode", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQuery", "", GetPluginKey(output_column.PluginSettings.Properties, "PrimaryQuery", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQueryResultType", "", GetPluginKey(output_column.PluginSettings.Properties, "PrimaryQueryResultType", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQueryFallbackAction", "", GetPluginKey(output_column.PluginSettings.Properties, "PrimaryQueryFallbackAction", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "ExistingValueAction", "", GetPluginKey(output_column.PluginSettings.Properties, "ExistingValueAction", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayValueFormat", "", GetPluginKey(output_column.PluginSettings.Properties, "DisplayValueFormat", ""));
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "HiddenValueFormat", "", GetPluginKey(output_column.PluginSettings.Properties, "HiddenValueFormat", ""));
                    // Here a missing DisplayAsList is read as CHECKBOX_FALSE, so it becomes
                    // "false", whereas the MYOB block turns a missing value into "true".
                    // UseCaching still treats a missing value as CHECKBOX_TRUE.
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", "false", string.Equals(GetPluginKey(output_column.PluginSettings.Properties, "DisplayAsList", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    SetConnectorKey(output_column.ConnectorSettings, new_connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "UseCaching", "true", string.Equals(GetPluginKey(output_column.PluginSettings.Properties, "UseCaching", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                    output_column.PluginSettings = PluginSettings.Default();
                }
            }

            #endregion

            #region 3.2.62 - Same connector id for all MYOB connectors

            // Merges the four per-area MYOB AccountRight connector ids into the single id
            // "MYOB.AccountRight". A column already remapped to "MYOB.AccountRight.Purchases" by
            // the 3215 block in this same run is caught here too.
            if (parent_meta.BuildVersion < 3262 && UsesAlternative)
            {
                var kfi_edrms = KfiEdrmsIntegrationType(kfi_name, config);

                // A Connector column is matched on the enclosing item's integration type, read
                // again from config. Only its connector settings are renamed, because the column
                // holds no id of its own.
                if (output_column.AlternateSource == CellValueSources.Connector)
                {
                    if (string.Equals(kfi_edrms, "MYOB.AccountRight.Purchases", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(kfi_edrms, "MYOB.AccountRight.ReceiveMoney", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(kfi_edrms, "MYOB.AccountRight.Sales", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(kfi_edrms, "MYOB.AccountRight.SpendMoney", StringComparison.CurrentCultureIgnoreCase))
                    {
                        _log.Trace($"Remapping alternative connector settings for '{kfi_edrms}' to 'MYOB.AccountRight'");
                        // ReplaceConnectorIdPrefix receives the column's connector settings, the
                        // old id and the shared id.
                        ReplaceConnectorIdPrefix(output_column.ConnectorSettings, kfi_edrms, "MYOB.AccountRight");
                    }
                }
                else if (output_column.AlternateSource == CellValueSources.Plugin)
                {
                    // A Plugin column is matched on its own AlternativeEdrms. That property is
                    // rewritten after the settings, because the old id is still needed as the
                    // argument to ReplaceConnectorIdPrefix.
                    if (string.Equals(output_column.AlternativeEdrms, "MYOB.AccountRight.Purchases", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(output_column.AlternativeEdrms, "MYOB.AccountRight.ReceiveMoney", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(output_column.AlternativeEdrms, "MYOB.AccountRight.Sales", StringComparison.CurrentCultureIgnoreCase) ||
                        string.Equals(output_column.AlternativeEdrms, "MYOB.AccountRight.SpendMoney", StringComparison.CurrentCultureIgnoreCase))
                    {
                        _log.Trace($"Remapping alternative connector settings for '{output_column.AlternativeEdrms}' to 'MYOB.AccountRight'");
                        ReplaceConnectorIdPrefix(output_column.ConnectorSettings, output_column.AlternativeEdrms, "MYOB.AccountRight");
                        output_column.AlternativeEdrms = "MYOB.AccountRight";
                    }
                }
            }

            #endregion

            #region 3.3.14 - Update ignore confidence ini settings

            // From 3.3.14, IgnoreConfidence is stored as an integer mode. Older files held a
            // boolean under the same key, so the key is read here as a boolean; true ignores
            // confidence on both server and desktop.
            if (parent_meta.BuildVersion < 3314)
            {
                // This overwrites the value Deserialise already cast from the same key. A missing
                // key reads as false and gives Never; true gives both ignore flags combined.
                output_column.IgnoreConfidence =
                    config.GetSetting(section_name, $"IgnoreConfidence{suffix}", false)
                    ? IgnoreConfidenceModes.IgnoreOnServer | IgnoreConfidenceModes.IgnoreOnDesktop
                    : IgnoreConfidenceModes.Never;
            }

            #endregion

            #region 3.3.27 - Financial Edge NXT connector update

            // Unlike the other blocks, this one is not gated by UsesAlternative. The switch below
            // leaves connector_id empty for any other source, so the FinancialEdgeNxt comparison
            // simply fails.
            if (parent_meta.BuildVersion < 3327)
            {
                string connector_id = "";

                switch (output_column.AlternateSource)
                {
                    case CellValueSources.Connector:
                        connector_id = KfiEdrmsIntegrationType(kfi_name, config);
                        break;
                    case CellValueSources.Plugin:
                        connector_id = output_column.AlternativeEdrms;
                        break;
                }

                if (string.Equals(connector_id, "FinancialEdgeNxt", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Update browse action id
                    switch (GetConnectorKey(output_column.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "Select Vendor")?.ToUpperInvariant())
                    {
                        case "SELECT ACCOUNT":
                            output_column.ConnectorBrowseActionId = "BrowseAccounts";
                            break;
                        case "SELECT PROJECT":
                            output_column.ConnectorBrowseActionId = "BrowseProjects";
                            break;
                        case "SELECT VENDOR":
                            output_column.ConnectorBrowseActionId = "BrowseVendors";
                            break;
                        default:
                            output_column.ConnectorBrowseActionId = "BrowseVendors";
                            break;
                    }

                    _log.Trace($"Changed browse action id to '{output_column.ConnectorBrowseActionId}' for '{connector_id}' connector");
                    // BrowseMode is deleted once it has been turned into ConnectorBrowseActionId,
                    // so the connector settings keep only the new form.
                    RemoveConnectorKey(output_column.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode");
                }
            }

            #endregion

            #endregion

            return result;
        }

        /// <summary>
        /// Deletes every scalar key of the column at this index, and then the keys of its
        /// connector, DbSearch and plugin settings. The key list must match the one in Serialise.
        /// Keys are removed whether or not they are present.
        /// </summary>
        public static RemoveObjectResult RemoveGridOutputColumn(int index, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();
            var suffix = GridOutputColumnSettingsSuffix(index, parent_suffix);

            config.RemoveSetting(section_name, $"AllowCalculations{suffix}");
            config.RemoveSetting(section_name, $"AllowMapping{suffix}");
            config.RemoveSetting(section_name, $"AlternateSource{suffix}");
            config.RemoveSetting(section_name, $"AlternativeEdrms{suffix}");
            config.RemoveSetting(section_name, $"ConnectorBrowseActionId{suffix}");
            config.RemoveSetting(section_name, $"DefaultValue{suffix}");
            config.RemoveSetting(section_name, $"Description{suffix}");
            config.RemoveSetting(section_name, $"DisplayedCheckValue{suffix}");
            config.RemoveSetting(section_name, $"ValidationRegex{suffix}");
            config.RemoveSetting(section_name, $"ValidationType{suffix}");
            config.RemoveSetting(section_name, $"Hide{suffix}");
            config.RemoveSetting(section_name, $"IgnoreConfidence{suffix}");
            config.RemoveSetting(section_name, $"Name{suffix}");
            config.RemoveSetting(section_name, $"OdbcDSN{suffix}");
            config.RemoveSetting(section_name, $"OdbcPassword{suffix}");
            config.RemoveSetting(section_name, $"OdbcUser{suffix}");
            config.RemoveSetting(section_name, $"ProcessingName{suffix}");
            config.RemoveSetting(section_name, $"ReadOnly{suffix}");
            config.RemoveSetting(section_name, $"ReplaceRegexes{suffix}");
            config.RemoveSetting(section_name, $"SqlQuery{suffix}");
            config.RemoveSetting(section_name, $"StaticValue{suffix}");
            config.RemoveSetting(section_name, $"TotalValidationQuery{suffix}");
            config.RemoveSetting(section_name, $"TotalValidationText{suffix}");
            config.RemoveSetting(section_name, $"TotalValidationType{suffix}");
            config.RemoveSetting(section_name, $"UseLookups{suffix}");
            config.RemoveSetting(section_name, $"UseReplaceRegexes{suffix}");
            config.RemoveSetting(section_name, $"ValidationDSN{suffix}");
            config.RemoveSetting(section_name, $"ValidationPassword{suffix}");
            config.RemoveSetting(section_name, $"ValidationUser{suffix}");
            config.RemoveSetting(section_name, $"ValueValidationQuery{suffix}");
            config.RemoveSetting(section_name, $"ValueValidationText{suffix}");
            config.RemoveSetting(section_name, $"ValueValidationType{suffix}");

            result.CombineWith(RemoveConnectorSettings(suffix, section_name, config));
            result.CombineWith(RemoveDbSearch(suffix, section_name, config));
            result.CombineWith(RemovePluginSettings(suffix, section_name, config));

            return result;
        }

        /// <summary>
        /// Writes a whole column list and keeps ColumnCount consistent with it. A null list is
        /// treated as empty, so the count is saved as 0 and every previously stored column is
        /// removed.
        /// </summary>
        public static SerialiseResult Serialise(List<GridOutputColumn> columns, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();
            var key = $"ColumnCount{parent_suffix}";

            int existing_value = config.GetSetting(section_name, key, 0);
            int new_value = columns?.Count ?? 0;

            // Columns beyond the new count are removed from the highest index down. For example, a
            // stored count of 5 and a new count of 3 removes index 4 and then index 3, so no
            // orphaned keys remain above the new count.
            while (existing_value > new_value)
            {
                existing_value--;
                var remove_result = RemoveGridOutputColumn(existing_value, parent_suffix, section_name, config);
                // Only the error messages of each removal are copied into the serialise result.
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }

            // The count is saved with a default of 0, like the other settings, and is written
            // before the columns themselves.
            config.SaveChangedSetting(section_name, key, 0, new_value);

            for (int i = 0; i < new_value; i++)
            {
                // Each column is written under its list position, which is also the index
                // Deserialise will use to read it back.
                result.CombineWith(Serialise(columns[i], i, parent_suffix, section_name, config));
            }

            return result;
        }

        /// <summary>
        /// Rebuilds a column list from ColumnCount. A missing count reads as 0 and adds nothing.
        /// Default columns are appended first, so each indexed Deserialise call has an object to
        /// fill. kfi_integration_id is passed on as the kfi_name that UpgradeSettings uses.
        /// </summary>
        public static DeserialiseResult Deserialise(List<GridOutputColumn> columns, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, string kfi_integration_id, IConfigFile config)
        {
            var result = new DeserialiseResult();
            var key = $"ColumnCount{parent_suffix}";

            int count = config.GetSetting(section_name, key, 0);
            // Enumerable.Range(0, count) produces count elements, for example 0, 1 and 2 when
            // count is 3. Each one becomes a separate GridOutputColumn.Default() instance.
            columns.AddRange(Enumerable.Range(0, count).Select(i => GridOutputColumn.Default()));

            // Update the GridOutputColumns
            for (int i = 0; i < columns.Count; i++)
            {
                result.CombineWith(Deserialise(columns[i], i, parent_suffix, section_name, parent_meta, kfi_integration_id, config));
            }

            return result;
        }

        /// <summary>
        /// Removes every stored column from the last index down, using the stored ColumnCount, and
        /// then deletes the count key itself. A missing count reads as 0, so only the count key
        /// removal is attempted.
        /// </summary>
        public static RemoveObjectResult RemoveAllGridOutputColumns(string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();
            var key = $"ColumnCount{parent_suffix}";

            int count = config.GetSetting(section_name, key, 0);
            while (count > 0)
            {
                count--;
                result.CombineWith(RemoveGridOutputColumn(count, parent_suffix, section_name, config));
            }

            config.RemoveSetting(section_name, key);

            return result;
        }

        #endregion

        #region Grid Output Document

        /// <summary>
        /// Builds the key suffix for a document by appending "od" and the index to the parent
        /// suffix. For example, a parent suffix "X" with index 2 gives "Xod2".
        /// </summary>
        private static string GridOutputDocumentSuffix(int index, string parent_suffix) { return $"{parent_suffix}od{index}"; }

        /// <summary>
        /// Writes a document's four scalar settings under its own suffix. It then writes the
        /// document's columns, passing that suffix as the columns' parent suffix.
        /// </summary>
        public static SerialiseResult Serialise(GridOutputDocument document, int index, string parent_suffix, string section_name, IConfigFile config)
        {
            var suffix = GridOutputDocumentSuffix(index, parent_suffix);
            var result = new SerialiseResult();

            config.SaveChangedSetting(section_name, $"Description{suffix}", _defaultGridOutputDocument.Description, document.Description);
            config.SaveChangedSetting(section_name, $"Name{suffix}", _defaultGridOutputDocument.Name, document.Name);
            config.SaveChangedSetting(section_name, $"Uid{suffix}", _defaultGridOutputDocument.Uid, document.Uid);
            config.SaveChangedSetting(section_name, $"XmlOutputFormat{suffix}", _defaultGridOutputDocument.XmlOutputFormat, document.XmlOutputFormat);

            // Passing the document suffix means each column key carries both the document index
            // and the column index. Two documents can therefore each hold a column 0 without
            // sharing keys.
            result.CombineWith(Serialise(document?.Columns, suffix, section_name, config));

            return result;
        }

        #endregion
    }
}
