/*
 * Migrates a UserSettings object read from an INI config written by an older build by running a
 * chain of steps, each gated by a Meta.BuildVersion threshold and placed in ascending order. A
 * typical step matches EdrmsIntegrationType case-insensitively and copies values out of legacy INI
 * keys or plugin properties into plugin properties or per-connector settings through SetPluginKey
 * and SetConnectorKey. It then renames the integration type and resets PluginSettings to defaults.
 * Every threshold is compared with the same original build number, so an old file passes through
 * all later steps, and several steps only match because an earlier one renamed the type first.
 * Both user_settings and config are changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

using PriraTor.Settings.Serialisers.Logging;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Applies every step whose threshold is above user_settings.Meta.BuildVersion, so a file
        /// at or above the last threshold passes through unchanged. section_name is the INI section
        /// used by some reads and removals, while other steps name the Settings section directly.
        /// New steps belong at the end in ascending threshold order, because later steps match
        /// names that earlier ones produce. For example, a type renamed to EDOCS_PLUGIN_NAME in the
        /// 3177 block is converted to a connector by the NXT_RELEASE_BUILD block in the same call.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(UserSettings user_settings, string section_name, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // FormatBuildVersion renders the stored build for the trace line, and the target shown
            // is PrimaryMetaSettings.CurrentBuildVersion. The steps below compare only against
            // their own fixed thresholds.
            _log.Trace($"Checking if any User Settings setting upgrades need to be applied. Upgrading from {FormatBuildVersion(user_settings.Meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            // Everything in this block runs for files written before build 3177. The legacy INI
            // keys for each old integration are removed whether or not that integration was
            // selected, so a file that used a different integration still loses them.
            if (user_settings.Meta.BuildVersion < 3177)
            {
                // 3177 - removed settings for WorkSite 8.X integration as it is now a plugin
                if (String.Equals(user_settings.EdrmsIntegrationType, WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) && config.SettingExists("Settings", "WorkSite8XServer"))
                {
                    // Entered only when the type equals WORKSITE_PLUGIN_NAME and the legacy server
                    // key exists. The four legacy values are copied into plugin properties, each
                    // read with an empty string as its fallback.
                    _log.Trace("Upgrading WorkSite settings to WorkSite plugin");

                    user_settings.EdrmsIntegrationType = WORKSITE_PLUGIN_NAME;
                    SetPluginKey(user_settings.PluginSettings.Properties, "Server", "", config.GetSetting("Settings", "WorkSite8XServer", ""));
                    SetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting("Settings", "WorkSite8XUserid", ""));
                    SetPluginKey(user_settings.PluginSettings.Properties, "Password", "", config.GetSetting("Settings", "WorkSite8XPassword", ""));
                    SetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_DATABASE, "", config.GetSetting("Settings", "WorkSite8XDatabase", ""));
                }
                // These removals sit outside the if, so they run for every file below 3177. The
                // copy above must come first, because after this point the values are gone from
                // config.
                config.RemoveSetting("Settings", "WorkSite8XServer");
                config.RemoveSetting("Settings", "WorkSite8XUserid");
                config.RemoveSetting("Settings", "WorkSite8XPassword");
                config.RemoveSetting("Settings", "WorkSite8XDatabase");

                // 3177 - renamed Livelink ECM to LIVELINK_PLUGIN_NAME (AlraVia Content Server)
                if (String.Equals(user_settings.EdrmsIntegrationType, "Livelink ECM", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Only the type string changes here and no settings are moved. The new name,
                    // LIVELINK_PLUGIN_NAME, is matched again by the 3321 block, which converts its
                    // plugin properties to connector settings.
                    _log.Trace("Upgrading Livelink ECM to AlraVia Content Server plugin");

                    user_settings.EdrmsIntegrationType = LIVELINK_PLUGIN_NAME;
                }

                // 3177 - DocuShare settings now managed by DocuShare plugin
                if (String.Equals(user_settings.EdrmsIntegrationType, "DocuShare", StringComparison.CurrentCultureIgnoreCase) && config.SettingExists("Settings", "DocuShareServerURL"))
                {
                    // This step needs both the matching type and the legacy server URL key, so a
                    // file that already lacks the key keeps whatever plugin properties it has.
                    _log.Trace("Upgrading DocuShare settings to DocuShare plugin");

                    // Both reads fall back to an empty string, and the split test below treats an
                    // empty domain as absent.
                    var domain = config.GetSetting("Settings", "DocuShareDomain", "");
                    var username = config.GetSetting("Settings", "DocuShareUserId", "");

                    if (String.IsNullOrEmpty(domain) && username?.Contains(@"\") == true)
                    {
                        var parts = username.Split(new char[] { '\\' }, 2);

                        domain = parts[0];
                        username = parts[1];
                    }

                    // The type is set to the same name in a fixed casing, since the match above
                    // ignores case. The plugin properties written next are read again by the 3280
                    // block, which moves them into connector settings.
                    user_settings.EdrmsIntegrationType = "DocuShare";
                    SetPluginKey(user_settings.PluginSettings.Properties, "Server", "", config.GetSetting("Settings", "DocuShareServerURL", ""));
                    SetPluginKey(user_settings.PluginSettings.Properties, "Domain", "", domain);
                    // WORKSITE_CONNECTION_PARAM_ID_USERNAME serves as the username key for many
                    // integrations in this method, not just this one.
                    SetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", username);
                    SetPluginKey(user_settings.PluginSettings.Properties, "Password", "", config.GetSetting("Settings", "DocuSharePassword", ""));
                    SetPluginKey(user_settings.PluginSettings.Properties, "ProxyAddress", "", config.GetSetting("Settings", "DocuShareProxyAddress", ""));
                }
                // As with the earlier removals, these run whatever integration is selected. The
                // domain and user id are removed in their stored form, because the split above
                // changed only local variables.
                config.RemoveSetting("Settings", "DocuShareServerURL");
                config.RemoveSetting("Settings", "DocuShareDomain");
                config.RemoveSetting("Settings", "DocuShareUserId");
                config.RemoveSetting("Settings", "DocuSharePassword");
                config.RemoveSetting("Settings", "DocuShareProxyAddress");

                // 3177 - renamed HummingbirdDM to EDOCS_PLUGIN_NAME (AlraVia eDocs 5.X)
                if (String.Equals(user_settings.EdrmsIntegrationType, "HummingbirdDM", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Renames the type to EDOCS_PLUGIN_NAME and fills its three plugin properties.
                    // The NXT_RELEASE_BUILD block later reads these same EDOCS_CONNECTION_PARAM_ID
                    // properties back out into connector settings under different key names.
                    _log.Trace("Upgrading HummingbirdDM settings to eDocs 5.X plugin");

                    user_settings.EdrmsIntegrationType = EDOCS_PLUGIN_NAME;
                    SetPluginKey(user_settings.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting("Settings", "HummingbirdDMUserID", ""));
                    SetPluginKey(user_settings.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, "", config.GetSetting("Settings", "HummingbirdDMPassword", ""));
                    SetPluginKey(user_settings.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, "", config.GetSetting("Settings", "HummingbirdDMLibrary", ""));
                }
                config.RemoveSetting("Settings", "HummingbirdVersion");
                config.RemoveSetting("Settings", "HummingbirdDMLibrary");
                config.RemoveSetting("Settings", "HummingbirdDMUserID");
                config.RemoveSetting("Settings", "HummingbirdDMPassword");

                // 3177 - FTP plugin settings now managed by FTP connector
                if (String.Equals(user_settings.EdrmsIntegrationType, FTP_CONNECTOR_ID, StringComparison.CurrentCultureIgnoreCase) && !config.SettingExists("Settings", "Connector.KeyCount") && config.SettingExists("Settings", "PluginPropertyNames"))
                {
                    // This runs only when the type is FTP_CONNECTOR_ID, no Connector.KeyCount
                    // entry exists yet and a PluginPropertyNames entry exists, meaning the file
                    // holds plugin-style properties but no connector data. The type is not
                    // renamed. The plugin values, stored under lowercase property names, are
                    // copied under FTP_CONNECTOR_ID in the connection category, and PluginSettings
                    // is reset only after every read.
                    _log.Trace("Upgrading FTP plugin settings to connector settings");

                    // FTP plugin was used
                    SetConnectorKey(user_settings.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(user_settings.PluginSettings.Properties, "server", ""));
                    // Port, connection type, timeout and security type carry the fixed fallbacks
                    // 21, Passive, 30 and None, both as the read default and as the
                    // SetConnectorKey default. A plugin that never stored them therefore still
                    // yields those values. The port is filed under
                    // OBJECTIVE_CONNECTION_PARAM_ID_PORT.
                    SetConnectorKey(user_settings.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "21", GetPluginKey(user_settings.PluginSettings.Properties, "port", "21"));
                    SetConnectorKey(user_settings.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, "user", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "pass", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ConnectionType", "Passive", GetPluginKey(user_settings.PluginSettings.Properties, "type", "Passive"));
                    SetConnectorKey(user_settings.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ConnectTimeout", "30", GetPluginKey(user_settings.PluginSettings.Properties, "ConnectionTimeout", "30"));
                    SetConnectorKey(user_settings.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", GetPluginKey(user_settings.PluginSettings.Properties, "security", "None"));

                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }

                // 3177 - renamed Objective to BELBERIO_NAME (Objective 7.X)
                if (String.Equals(user_settings.EdrmsIntegrationType, "Objective", StringComparison.CurrentCultureIgnoreCase))
                {
                    // ObjectiveVersion, which defaults to 7.0, only decides which trace line is
                    // written. Both branches migrate the settings the same way.
                    if (config.GetSetting("Settings", "ObjectiveVersion", "7.0") == "63")
                        _log.Trace("Upgrading Objective63 settings to Objective 7.X plugin");
                    else
                        _log.Trace("Upgrading Objective70 settings to Objective 7.X plugin");

                    // Renames the type to BELBERIO_NAME. Server and port fall back to YourServer
                    // and 8008 when the legacy keys are missing, so a missing key does not leave
                    // them empty.
                    user_settings.EdrmsIntegrationType = BELBERIO_NAME;
                    SetPluginKey(user_settings.PluginSettings.Properties, "Server", "", config.GetSetting("Settings", "ObjectiveServer", "YourServer"));
                    SetPluginKey(user_settings.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "", config.GetSetting("Settings", "ObjectivePort", "8008"));
                    // A user id starting with use_sso in any case marks single sign-on: login and
                    // password are blanked and the SSO property is set to Yes. For example,
                    // USE_SSO_x takes this branch, while any other id is copied along with its
                    // password and SSO is set to No. A null read falls to the else branch through
                    // ?? false.
                    if (config.GetSetting("Settings", "ObjectiveUserid", "")?.StartsWith("use_sso", StringComparison.CurrentCultureIgnoreCase) ?? false)
                    {
                        SetPluginKey(user_settings.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_LOGIN, "", "");
                        SetPluginKey(user_settings.PluginSettings.Properties, "Password", "", "");
                        SetPluginKey(user_settings.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO, "No", "Yes");
                    }
                    else
                    {
                        SetPluginKey(user_settings.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_LOGIN, "", config.GetSetting("Settings", "ObjectiveUserid", ""));
                        SetPluginKey(user_settings.PluginSettings.Properties, "Password", "", config.GetSetting("Settings", "ObjectivePassword", ""));
                        SetPluginKey(user_settings.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_USE_SSO, "No", "No");
                    }
                }
                // Cleared for every file below 3177, whether or not the integration was selected.
                config.RemoveSetting(section_name, "ObjectiveVersion");
                config.RemoveSetting(section_name, "ObjectiveServer");
                config.RemoveSetting(section_name, "ObjectivePort");
                config.RemoveSetting(section_name, "ObjectiveUserid");
                config.RemoveSetting(section_name, "ObjectivePassword");

                config.RemoveSetting(section_name, "ObjectiveFieldCustomDataTypes");


                // 3177 - renamed RaisersEdge plugins to RaisersEdge connectors
                if (String.Equals(user_settings.EdrmsIntegrationType, "Raisers Edge", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The type is reassigned before the connector keys are written, so each
                    // SetConnectorKey call files its value under the new id. The four plugin
                    // properties keep their names, and PluginSettings is reset only after all four
                    // are read.
                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to 'RaisersEdge.GiftBatch' connector");

                    user_settings.EdrmsIntegrationType = "RaisersEdge.GiftBatch";
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "SerialNumber", "", GetPluginKey(user_settings.PluginSettings.Properties, "SerialNumber", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseNumber", "", GetPluginKey(user_settings.PluginSettings.Properties, "DatabaseNumber", ""));

                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }
                // This second check tests the type as the block above left it, so a file renamed
                // there cannot also match here and each file takes at most one of the two paths.
                // Both resulting ids are merged again in the 3253 block.
                if (String.Equals(user_settings.EdrmsIntegrationType, "Raisers Edge Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to 'RaisersEdge.Constituent' connector");

                    user_settings.EdrmsIntegrationType = "RaisersEdge.Constituent";
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "SerialNumber", "", GetPluginKey(user_settings.PluginSettings.Properties, "SerialNumber", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseNumber", "", GetPluginKey(user_settings.PluginSettings.Properties, "DatabaseNumber", ""));

                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            // Runs for files written before 3178, which includes every file that has just passed
            // through the 3177 block.
            if (user_settings.Meta.BuildVersion < 3178)
            {
                // 3178 - converted TRIM Context settings to a connector
                if (String.Equals(user_settings.EdrmsIntegrationType, "TRIM", StringComparison.CurrentCultureIgnoreCase) || String.Equals(user_settings.EdrmsIntegrationType, "TRIM Context", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The stored TrimSdkBitness number is mapped to a label: 0, a missing key or
                    // any unknown value gives Auto Detect, 1 gives 32-bit and 2 gives 64-bit.
                    // Either accepted name is then renamed to RECORDS_MANAGER_CONNECTOR_ID, and
                    // the database id and the label are written under it. PluginSettings is not
                    // reset in this block.
                    _log.Trace($@"Upgrading TRIM Context settings to connector settings");

                    // TRIM Context was used
                    var trimSdkMode = config.GetSetting("Settings", "TrimSdkBitness", 0) switch
                    {
                        0 => "Auto Detect",
                        1 => "32-bit",
                        2 => "64-bit",
                        _ => "Auto Detect"
                    };

                    user_settings.EdrmsIntegrationType = RECORDS_MANAGER_CONNECTOR_ID;

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DatabaseId", "", config.GetSetting("Settings", "TRIMDatabase", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkBitness", "Auto Detect", trimSdkMode);
                }
                // Both legacy keys are removed for every file below 3178, after the copy above has
                // read them.
                config.RemoveSetting("Settings", "TRIMDatabase");
                config.RemoveSetting("Settings", "TrimSdkBitness");
            }


            // Only a true UseKioskMode sets KioskModes.Traditional, and the key is removed only in
            // that case. A false value stays in config, and KioskMode keeps its current value.
            if (user_settings.Meta.BuildVersion < 3191)
            {
                // v3191 switches primitive to an enum
                if (config.GetSetting("Settings", "UseKioskMode", false))
                {
                    user_settings.KioskMode = KioskModes.Traditional;

                    config.RemoveSetting("Settings", "UseKioskMode");
                }
            }

            // Each old boolean is read from section_name with false as its fallback and upgrades
            // the enum to GeneratedValue only when true; otherwise the enum property keeps its
            // current value. Both booleans are removed in every case. The document source is also
            // set with a BatchIdentifierSources value.
            if (user_settings.Meta.BuildVersion < 3192)
            {
                // 3192 replaced "GenerateBatchIdentifiers" with "BatchIdentifierSource" enumerator
                if (config.GetSetting(section_name, "GenerateBatchIdentifiers", false))
                {
                    user_settings.BatchIdentifierSource = BatchIdentifierSources.GeneratedValue;
                }

                // 3192 replaced "GenerateDocumentIdentifiers" with "DocumentIdentifierSource" enumerator
                if (config.GetSetting(section_name, "GenerateDocumentIdentifiers", false))
                {
                    user_settings.DocumentIdentifierSource = BatchIdentifierSources.GeneratedValue;
                }

                config.RemoveSetting(section_name, "GenerateBatchIdentifiers");
                config.RemoveSetting(section_name, "GenerateDocumentIdentifiers");
            }

            if (user_settings.Meta.BuildVersion < 3205)
            {
                // 3205 - converted Laserfiche EDRMS plugin to a Laserfiche connector

                // Laserfiche settings
                if (String.Equals(user_settings.EdrmsIntegrationType, "Laserfiche", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The type keeps its name, so the connector settings are filed under the same
                    // id the plugin used. Values copy across by name except UseSsl, which turns
                    // the plugin's CHECKBOX_TRUE or CHECKBOX_FALSE form into a true or false
                    // string. A stored CHECKBOX_TRUE in any case gives true; anything else, or a
                    // missing key, gives false.
                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to 'Laserfiche' connector");

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(user_settings.PluginSettings.Properties, "Server", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(user_settings.PluginSettings.Properties, "Repository", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "UserName", "", GetPluginKey(user_settings.PluginSettings.Properties, "UserName", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkVersion", "", GetPluginKey(user_settings.PluginSettings.Properties, "SdkVersion", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "", GetPluginKey(user_settings.PluginSettings.Properties, "AuthMethod", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "UseSsl", "false", String.Equals(GetPluginKey(user_settings.PluginSettings.Properties, "UseSsl", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");


                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }

                // SharePoint 2013/2016 settings
                if (String.Equals(user_settings.EdrmsIntegrationType, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase) || String.Equals(user_settings.EdrmsIntegrationType, "SharePoint 2016", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Each of the two accepted names maps to its own dotted connector id ending in
                    // the same version number. The 3312 block matches these new ids, not the old
                    // names.
                    string pluginType;

                    if (String.Equals(user_settings.EdrmsIntegrationType, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase))
                        pluginType = "Microsoft.SharePoint.2013";
                    else
                        pluginType = "Microsoft.SharePoint.2016";

                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to '{pluginType}' connector");

                    // The type is reassigned before the keys are written, so they are filed under
                    // the new id. Five properties copy across under the same names, and the plugin
                    // settings are reset afterwards.
                    user_settings.EdrmsIntegrationType = pluginType;
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Site", "", GetPluginKey(user_settings.PluginSettings.Properties, "Site", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(user_settings.PluginSettings.Properties, "Domain", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(user_settings.PluginSettings.Properties, "AuthenticationMethod", ""));


                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3211)
            {
                // 3211 - converted Aconex EDRMS plugin to a Aconex connector
                if (String.Equals(user_settings.EdrmsIntegrationType, "Aconex", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The type keeps its name, and the seven plugin properties, the proxy ones
                    // included, copy across under identical key names.
                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to 'Aconex' connector");

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceBaseUrl", "", GetPluginKey(user_settings.PluginSettings.Properties, "ServiceBaseUrl", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyUrl", "", GetPluginKey(user_settings.PluginSettings.Properties, "ProxyUrl", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyDomain", "", GetPluginKey(user_settings.PluginSettings.Properties, "ProxyDomain", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyUsername", "", GetPluginKey(user_settings.PluginSettings.Properties, "ProxyUsername", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyPassword", "", GetPluginKey(user_settings.PluginSettings.Properties, "ProxyPassword", ""));

                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3212)
            {
                // 3212 - converted WorkSite EDRMS plugin to an iManage connector

                // WorkSite settings
                if (String.Equals(user_settings.EdrmsIntegrationType, WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
                {
                    // This matches WORKSITE_PLUGIN_NAME, the type whose plugin properties the 3177
                    // block filled from legacy keys, so a file from before 3177 reaches a
                    // connector in one call. Server, username, password and database move under
                    // the new id.
                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to 'iManage.Work' connector");

                    user_settings.EdrmsIntegrationType = "iManage.Work";

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(user_settings.PluginSettings.Properties, "Server", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_DATABASE, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_DATABASE, ""));

                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3215)
            {
                // The single plugin name becomes a connector id with a Purchases suffix. The 3262
                // block then folds that id and three sibling ids into one connector, so a file
                // below 3215 goes through both blocks in sequence.
                if (String.Equals(user_settings.EdrmsIntegrationType, "MYOB AccountRight", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($@"Remapping settings for 'MYOB AccountRight' plugin to 'MYOB.AccountRight.Purchases' connector");

                    user_settings.EdrmsIntegrationType = "MYOB.AccountRight.Purchases";

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceURL", "", GetPluginKey(user_settings.PluginSettings.Properties, "ServiceURL", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "CompanyFile", "", GetPluginKey(user_settings.PluginSettings.Properties, "CompanyFile", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DeveloperKey", "", GetPluginKey(user_settings.PluginSettings.Properties, "DeveloperKey", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DeveloperSecret", "", GetPluginKey(user_settings.PluginSettings.Properties, "DeveloperSecret", ""));

                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3250)
            {
                // 3250 - converted Xero Bank Transaction plugin to a Xero connector
                if (String.Equals(user_settings.EdrmsIntegrationType, "Xero", StringComparison.CurrentCultureIgnoreCase) || String.Equals(user_settings.EdrmsIntegrationType, "Xero Bank Transaction", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Either accepted name ends up as the same connector id, and five properties
                    // copy across under the same names.
                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to 'Xero' connector");

                    user_settings.EdrmsIntegrationType = "Xero";

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ApplicationName", "", GetPluginKey(user_settings.PluginSettings.Properties, "ApplicationName", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ConsumerKey", "", GetPluginKey(user_settings.PluginSettings.Properties, "ConsumerKey", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ConsumerSecret", "", GetPluginKey(user_settings.PluginSettings.Properties, "ConsumerSecret", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "CertificateFile", "", GetPluginKey(user_settings.PluginSettings.Properties, "CertificateFile", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Passphrase", "", GetPluginKey(user_settings.PluginSettings.Properties, "Passphrase", ""));

                    // delete old plugin settings
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3253)
            {
                // 3253 - RaisersEdge connectors merged into a single 'RaisersEdge' connector
                if (String.Equals(user_settings.EdrmsIntegrationType, "RaisersEdge.GiftBatch", StringComparison.CurrentCultureIgnoreCase) || String.Equals(user_settings.EdrmsIntegrationType, "RaisersEdge.Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    // ReplaceConnectorIdPrefix takes the current type as the old prefix, so it
                    // must run before the type is overwritten on the following line. After the
                    // rename, the connector settings and the type both use the merged id.
                    _log.Trace($@"Remapping connector settings for '{user_settings.EdrmsIntegrationType}' to 'RaisersEdge'");

                    ReplaceConnectorIdPrefix(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, "RaisersEdge");

                    user_settings.EdrmsIntegrationType = "RaisersEdge";
                }
            }

            if (user_settings.Meta.BuildVersion < 3254)
            {
                // ApplySelectedItemUidToJobButtons receives the whole settings object and runs for
                // every file below 3254, whatever the integration type.
                ApplySelectedItemUidToJobButtons(user_settings);
            }

            if (user_settings.Meta.BuildVersion < 3262)
            {
                // 3262 - MYOB AccountRight connectors merged into a single 'MYOB.AccountRight' connector
                if (
                    String.Equals(user_settings.EdrmsIntegrationType, "MYOB.AccountRight.Purchases", StringComparison.CurrentCultureIgnoreCase)
                    || String.Equals(user_settings.EdrmsIntegrationType, "MYOB.AccountRight.ReceiveMoney", StringComparison.CurrentCultureIgnoreCase)
                    || String.Equals(user_settings.EdrmsIntegrationType, "MYOB.AccountRight.Sales", StringComparison.CurrentCultureIgnoreCase)
                    || String.Equals(user_settings.EdrmsIntegrationType, "MYOB.AccountRight.SpendMoney", StringComparison.CurrentCultureIgnoreCase)
                )
                {
                    // Any of the four per-area ids is merged into the single id. As in the 3253
                    // block, the prefixes are moved before the type changes.
                    _log.Trace($@"Remapping connector settings for '{user_settings.EdrmsIntegrationType}' to 'MYOB.AccountRight'");

                    ReplaceConnectorIdPrefix(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, "MYOB.AccountRight");

                    user_settings.EdrmsIntegrationType = "MYOB.AccountRight";
                }
            }

            if (user_settings.Meta.BuildVersion < 3272)
            {
                // DocuWare EDRMS plugin converted to DocuWare connector (3272)
                if (String.Equals(user_settings.EdrmsIntegrationType, "DocuWare", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The type keeps its name. The plugin property names carry a DW_Connection_
                    // prefix that the connector keys drop. The auth method also loses the word
                    // Authentication in any case, so a stored BasicAuthentication becomes Basic.
                    _log.Trace($@"Remapping settings for 'DocuWare' plugin to 'DocuWare' connector");

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "", GetPluginKey(user_settings.PluginSettings.Properties, "DW_Connection_ServerName", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "", GetPluginKey(user_settings.PluginSettings.Properties, "DW_Connection_AuthMethod", "").Replace("Authentication", "", StringComparison.InvariantCultureIgnoreCase));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Organisation", "", GetPluginKey(user_settings.PluginSettings.Properties, "DW_Connection_Organisation", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "UserName", "", GetPluginKey(user_settings.PluginSettings.Properties, "DW_Connection_Username", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "DW_Connection_Password", ""));

                    // Reset only after the five reads above, which need the plugin properties.
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3280)
            {
                // DocuShare EDRMS plugin converted to DocuShare connector (3280)
                if (String.Equals(user_settings.EdrmsIntegrationType, "DocuShare", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Reads the plugin properties that the 3177 block wrote for older files, or
                    // that a file between 3177 and 3280 already held, and copies them into
                    // connector settings under the same names.
                    _log.Trace($@"Remapping settings for 'DocuShare' plugin to 'DocuShare' connector");

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(user_settings.PluginSettings.Properties, "Server", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(user_settings.PluginSettings.Properties, "Domain", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ProxyAddress", "", GetPluginKey(user_settings.PluginSettings.Properties, "ProxyAddress", ""));

                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3285)
            {
                // VelviNix ECM EDRMS plugin converted to VelviNix ECM connector (3285)
                if (String.Equals(user_settings.EdrmsIntegrationType, "VelviNix ECM", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The plugin's Connector property picks the target. When it equals its
                    // fallback value in any case, or is missing so the read returns that fallback,
                    // the type becomes the .Das connector; any other value leads to the .Cmis
                    // connector. The branches copy different sets, and the second stores
                    // RepositoryId as Repository.
                    if (String.Equals(GetPluginKey(user_settings.PluginSettings.Properties, "Connector", "ECM Connect"), "ECM Connect", StringComparison.CurrentCultureIgnoreCase))
                    {
                        _log.Trace($@"Remapping settings for 'VelviNix ECM' plugin to 'VelviNix.Ecm.Das' connector");
                        user_settings.EdrmsIntegrationType = "VelviNix.Ecm.Das";

                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(user_settings.PluginSettings.Properties, "Server", ""));
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(user_settings.PluginSettings.Properties, "DocumentSchemaFile", ""));
                    }
                    else
                    {
                        _log.Trace($@"Remapping settings for 'VelviNix ECM' plugin to 'VelviNix.Ecm.Cmis' connector");

                        user_settings.EdrmsIntegrationType = "VelviNix.Ecm.Cmis";

                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(user_settings.PluginSettings.Properties, "Server", ""));
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(user_settings.PluginSettings.Properties, "RepositoryId", ""));
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(user_settings.PluginSettings.Properties, "AuthenticationMethod", ""));
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(user_settings.PluginSettings.Properties, "DocumentSchemaFile", ""));
                    }
                    // Reset once after either branch, since both read from PluginSettings.
                    user_settings.PluginSettings = PluginSettings.Default();
                }

                // WebDAV EDRMS plugin converted to WebDAV connector (3285)
                if (String.Equals(user_settings.EdrmsIntegrationType, "WebDAV", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The plugin's ServerURL property becomes the connector's Server key, and the
                    // type name is kept.
                    _log.Trace($@"Remapping settings for 'WebDAV' plugin to 'WebDAV' connector");

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(user_settings.PluginSettings.Properties, "ServerURL", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));

                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            // A missing Meta.Uid is filled from a fresh PrimaryMetaSettings.Now(). RecentFiles is
            // rebuilt for every file from the semicolon-separated RecentFiles value in
            // section_name. For example, a.pdf;b.pdf gives a two-item list, an empty value gives a
            // list holding one empty string, and a null read leaves null through the
            // null-conditional call.
            if (user_settings.Meta.BuildVersion < NXT_RELEASE_BUILD)
            {
                if (String.IsNullOrEmpty(user_settings.Meta.Uid))
                {
                    // if Meta UID is missing from the User Settings file, insert a unique ID so settings migration on subsequent upgrades works
                    user_settings.Meta.Uid = PrimaryMetaSettings.Now().Uid;
                }

                // change RecentFiles to a List<>
                user_settings.RecentFiles = config.GetSetting(section_name, "RecentFiles", "")?.Split(';').ToList();

                // EDRMS plugin converted to connector
                if (String.Equals(user_settings.EdrmsIntegrationType, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) || String.Equals(user_settings.EdrmsIntegrationType, "eDocs6", StringComparison.CurrentCultureIgnoreCase))
                {
                    // EDOCS_PLUGIN_NAME, which the 3177 block may have just produced, maps to the
                    // 5X legacy connector, and the other accepted name maps to the 6X one. The
                    // three EDOCS_CONNECTION_PARAM_ID properties are stored as Library, UserId and
                    // Password. The id is passed explicitly rather than re-read from the type.
                    var edrmsPlugin = String.Equals(user_settings.EdrmsIntegrationType, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) ? "AlraVia.eDocs.Legacy.5X" : "AlraVia.eDocs.Legacy.6X";

                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to '{edrmsPlugin}' connector");

                    user_settings.EdrmsIntegrationType = edrmsPlugin;
                    SetConnectorKey(user_settings.ConnectorSettings, edrmsPlugin, CONNECTION_SETTINGS_CATEGORY, "Library", "", GetPluginKey(user_settings.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, edrmsPlugin, CONNECTION_SETTINGS_CATEGORY, "UserId", "", GetPluginKey(user_settings.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, edrmsPlugin, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));

                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3312)
            {
                // This block and both nested tests compare with ordinal case-insensitive rules.
                // The authentication method changes only when it is Claims-based and the Site
                // value contains the domain fragment tested below; any other site or method is
                // left as it is.
                if (
                    String.Equals(user_settings.EdrmsIntegrationType, "Microsoft.SharePoint.2013", StringComparison.OrdinalIgnoreCase)
                    || String.Equals(user_settings.EdrmsIntegrationType, "Microsoft.SharePoint.2016", StringComparison.OrdinalIgnoreCase)
                )
                {
                    // SharePoint 2013/2016 see if we need to change to "SharePoint Online Credentials" AuthenticationMethod
                    if (
                        String.Equals(GetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", ""), "Claims-based", StringComparison.OrdinalIgnoreCase)
                        && GetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Site", "").Contains("sharepoint.com", StringComparison.OrdinalIgnoreCase)
                    )
                    {
                        _log.Trace($@"Changing SharePoint authentication method to 'SharePoint Online Credentials'");
                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", "SharePoint Online Credentials");
                    }
                }
            }

            if (user_settings.Meta.BuildVersion < 3318)
            {
                if (
                    String.Equals(user_settings.EdrmsIntegrationType, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) || String.Equals(user_settings.EdrmsIntegrationType, "InfoRouter", StringComparison.CurrentCultureIgnoreCase)
                )
                {
                    // "DorsaRix" becomes "MelriDex". The only other name the outer
                    // condition allows, "InfoRouter", becomes "infoRouter".
                    var newIntegration = String.Equals(user_settings.EdrmsIntegrationType, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) ? "MelriDex" : "infoRouter";

                    // newIntegration is computed before the type is overwritten and is passed
                    // straight to SetConnectorKey. The plugin keys host and AuthenticationType and
                    // the EDOCS_CONNECTION_PARAM_ID username and password are stored as Host and
                    // AuthenticationType, under WORKSITE_CONNECTION_PARAM_ID_USERNAME, and as
                    // Password.
                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to '{newIntegration}' connector");

                    user_settings.EdrmsIntegrationType = newIntegration;

                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "Host", "", GetPluginKey(user_settings.PluginSettings.Properties, "host", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "AuthenticationType", "", GetPluginKey(user_settings.PluginSettings.Properties, "AuthenticationType", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));

                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3321)
            {
                if (String.Equals(user_settings.EdrmsIntegrationType, LIVELINK_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
                {
                    // LIVELINK_PLUGIN_NAME is the name the 3177 block assigns to an older type, so
                    // a file from before 3177 is carried through both renames in one call.
                    var newIntegration = "AlraVia.ContentServer";

                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to '{newIntegration}' connector");

                    user_settings.EdrmsIntegrationType = newIntegration;

                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "ServerAddress", "", GetPluginKey(user_settings.PluginSettings.Properties, "Host", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "ImpersonateUser", "", GetPluginKey(user_settings.PluginSettings.Properties, "ImpersonateUser", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMode", "", GetPluginKey(user_settings.PluginSettings.Properties, "AuthenticationMode", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "OTDSServiceUrl", "", GetPluginKey(user_settings.PluginSettings.Properties, "OTDSServiceUrl", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "ServerVersion", "", GetPluginKey(user_settings.PluginSettings.Properties, "ServerVersion", ""));
                    // Records management and security clearance pass on only an explicit off. A
                    // plugin value of exactly Disabled, compared case-sensitively with ==, becomes
                    // false; any other value, such as Enabled or a missing key, becomes an empty
                    // string.
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "UseRecordsManagement", "", GetPluginKey(user_settings.PluginSettings.Properties, "RecordsManagement", "") == "Disabled" ? "false" : "");
                    SetConnectorKey(user_settings.ConnectorSettings, newIntegration, CONNECTION_SETTINGS_CATEGORY, "UseSecurityClearance", "", GetPluginKey(user_settings.PluginSettings.Properties, "SecurityClearance", "") == "Disabled" ? "false" : "");

                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3332)
            {
                if (String.Equals(user_settings.EdrmsIntegrationType, "Therefore", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The type keeps its name, and only username and password copy across before
                    // the plugin settings are reset.
                    _log.Trace($@"Remapping settings for 'Therefore' plugin to 'Therefore' connector");

                    // this is a new connector
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(user_settings.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(user_settings.PluginSettings.Properties, "Password", ""));
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3334)
            {
                if (String.Equals(user_settings.EdrmsIntegrationType, ARCHIVER_NAME, StringComparison.CurrentCultureIgnoreCase))
                {
                    // ARCHIVER_ARCHIVE_PATH serves as both the plugin key and the connector key,
                    // so the archive path keeps its key name.
                    _log.Trace($@"Remapping settings for 'PriraTor Archiver' plugin to 'PriraTor Archiver' connector");

                    // this is a new connector
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, ARCHIVER_ARCHIVE_PATH, "", GetPluginKey(user_settings.PluginSettings.Properties, ARCHIVER_ARCHIVE_PATH, ""));
                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3338)
            {
                // no audit data was ever collected before build 3338, so set audit database location to "None"
                if (user_settings.AuditDatabaseLocation == _defaultUserSettings.AuditDatabaseLocation)
                {
                    // Compared with the shared _defaultUserSettings, so only a file still holding
                    // the default location is switched to AuditDatabaseLocations.None, and a
                    // location chosen explicitly survives.
                    user_settings.AuditDatabaseLocation = AuditDatabaseLocations.None;
                }
            }

            if (user_settings.Meta.BuildVersion < 3340)
            {
                if (String.Equals(user_settings.EdrmsIntegrationType, "Authority6", StringComparison.CurrentCultureIgnoreCase))
                {
                    var newIntegration = "Ixlevan.Authority";

                    // The type is renamed to the new id before the keys are written, and
                    // ConnectionType and SdkBitness copy across by name.
                    _log.Trace($@"Remapping settings for '{user_settings.EdrmsIntegrationType}' plugin to '{newIntegration}' connector");

                    user_settings.EdrmsIntegrationType = newIntegration;

                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ConnectionType", "", GetPluginKey(user_settings.PluginSettings.Properties, "ConnectionType", ""));
                    SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "SdkBitness", "", GetPluginKey(user_settings.PluginSettings.Properties, "SdkBitness", ""));

                    user_settings.PluginSettings = PluginSettings.Default();
                }
            }

            if (user_settings.Meta.BuildVersion < 3363)
            {
                if (String.Equals(user_settings.EdrmsIntegrationType, "VelviNix.Financials.CiA", StringComparison.OrdinalIgnoreCase))
                {
                    // This works on connector settings, not plugin properties, because this
                    // integration is already a connector; the read falls back to an empty string.
                    var serviceUrl = GetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "");

                    // The pattern is case-sensitive and anchored to the end: it matches
                    // Api/RaaS/v1 with an optional trailing slash and any trailing whitespace. For
                    // example, server/Api/RaaS/v1/ becomes server/. A URL with that path
                    // elsewhere, or in a different case, does not match.
                    var regex = new Regex(@"Api/RaaS/v1/?\s*$");

                    // The value is written back only on a match, so a URL already in the new form
                    // is not touched and no trace line is written.
                    if (regex.IsMatch(serviceUrl))
                    {
                        // Replace removes only the matched tail and keeps everything before it.
                        var newServiceUrl = regex.Replace(serviceUrl, "");

                        _log.Trace($@"Changing VelviNix Financials CiA Service Url from '{serviceUrl}' to '{newServiceUrl}'");

                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "", newServiceUrl);
                    }
                }
            }

            if (user_settings.Meta.BuildVersion < 3367)
            {
                // Swaps the SSL and StartTLS values and leaves any other security type as it is.
                // Applying the swap twice restores the original, so it relies on this block
                // running once for a given file.
                switch (user_settings.SmtpSecurityType)
                {
                    case EmailSecurityTypes.SSL:
                        user_settings.SmtpSecurityType = EmailSecurityTypes.StartTLS;
                        break;

                    case EmailSecurityTypes.StartTLS:
                        user_settings.SmtpSecurityType = EmailSecurityTypes.SSL;
                        break;
                }
            }

            if (user_settings.Meta.BuildVersion < 3371)
            {
                // ToLowerInvariant makes the match case-insensitive. A null type gives a null
                // switch value, which matches no case.
                switch (user_settings.EdrmsIntegrationType?.ToLowerInvariant())
                {
                    case "box":
                    case "dropbox":
                    case "google.drive":
                    case "microsoft.office365.outlook":
                    case "microsoft.onedrive":
                        // Box.com, Dropbox, Google Drive, Office 365 Outlook and OneDrive connectors changed to store client secrets encrypted
                        var clientSecret = GetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");

                        // The current value, or an empty string if missing, is passed through
                        // config.EncryptValue and stored back under the same key. Any file below
                        // 3371 using one of these five ids has the value encrypted, including an
                        // empty one.
                        _log.Trace($@"Changing {user_settings.EdrmsIntegrationType} Client Secret from cleartext to encrypted");

                        SetConnectorKey(user_settings.ConnectorSettings, user_settings.EdrmsIntegrationType, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(clientSecret));
                        break;
                }
            }

            return result;
        }
    }
}
