/*
 * Migrates one Upload's settings, read from an INI section, from older build formats to the
 * connector model. UpgradeSettings compares the stored upload.Meta.BuildVersion with a run of
 * thresholds. For each threshold above it, a step may rename a legacy EdrmsTab to a connector id,
 * set ConnectorActionId, and copy plugin properties or raw INI keys into ConnectorSettings through
 * SetConnectorKey. The step then replaces PluginSettings or removes the INI keys it consumed. All
 * steps share the upload and the config section and change them in place. The stored build number
 * is never advanced here, so one call can run many steps in a row, each seeing the tab left by the
 * ones before it.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using PriraTor.Collections;
using PriraTor.Environment.Windows;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Serialisers.Logging;
using NodaTime;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Applies every upgrade step whose build threshold is above the stored BuildVersion, in
        /// ascending build order. Later steps match on the EdrmsTab and ConnectorActionId left by
        /// earlier ones, so the order of the blocks is part of the behaviour. For example, a
        /// "Raisers Edge" tab becomes "RaisersEdge.GiftBatch" in the first block and then
        /// "RaisersEdge" in the 3253 block on the same pass. Steps that copy data into connector
        /// settings must read the plugin properties before PluginSettings is reset to its default.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(Upload upload, string section_name, IConfigFile config)
        {
            var result = new DeserialiseResult();
            
            // For example, an upload stored at 3250 skips the 3250 block, because each test is
            // strictly less than, but it runs the 3253 and 3262 blocks. The message names
            // CurrentBuildVersion as the target, but this method does not write that number to the
            // upload.
            _log.Trace($"Checking if any Upload setting upgrades need to be applied. " +
                    $"Upgrading from {FormatBuildVersion(upload.Meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            #region Upgrades from old versions
            // Everything in this block runs only when the stored build is below
            // EARLIEST_KNOWN_BUILD. The canonical tab names set here are the ones the numbered
            // blocks further down compare against.
            if (upload.Meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                // The null-conditional leaves a null tab untouched. Case labels must be upper case
                // because the tab is upper-cased before matching; each match is rewritten to the
                // single canonical spelling that later blocks compare against.
                switch (upload.EdrmsTab?.ToUpper())
                {
                    // Both legacy spellings collapse to "DocuShare", which the 3280 block later
                    // matches to move the DocuShare plugin properties into connector settings.
                    case "DOCUSHARE":
                    case "DOCUSHARE30":
                        upload.EdrmsTab = "DocuShare";
                        break;
                    // The tab is rewritten to the same upper-case text, so this assignment only
                    // normalises other casings such as "odbc".
                    case "ODBC":
                        upload.EdrmsTab = "ODBC";
                        break;
                    // A "TRIM5X" tab becomes "TRIM Context", which the 3178 block below converts
                    // to RECORDS_MANAGER_CONNECTOR_ID when the stored build is also below 3178.
                    case "TRIM5X":
                    case "TRIM CONTEXT":
                        upload.EdrmsTab = "TRIM Context";
                        break;
                    case "HUMMINGBIRDDM":
                    case "HUMMINGBIRD":
                        upload.EdrmsTab = "HummingbirdDM";
                        break;
                    case "OBJECTIVE63":
                        upload.EdrmsTab = "Objective63";
                        break;
                    case "WORKSITE8X":
                        upload.EdrmsTab = "Worksite8X";
                        break;
                    case "OBJECTIVE70":
                        upload.EdrmsTab = "Objective70";
                        break;
                    // UPPER_ARCHIVER_NAME is a constant used as a case label, so it matches only
                    // if it holds the upper-cased form of the name. Both labels set the tab to
                    // ARCHIVER_NAME, which the 3334 block later moves onto connector settings.
                    case UPPER_ARCHIVER_NAME:
                    case "EZEARCHIVE":
                        upload.EdrmsTab = ARCHIVER_NAME;
                        break;
                }
                
                // PdfImportResolution
                if (config.SettingExists(section_name, "PdfImportResolution"))
                {
                    // The single legacy resolution becomes both ends of the new range, so for
                    // example a stored 200 gives Min 200 and Max 200.
                    upload.PdfImportResolutionMin = config.GetSetting(section_name, "PdfImportResolution", defaultValue: 300);
                    // Min and Max are read by two separate calls on the same key with the same
                    // fallback, so both get the same number.
                    upload.PdfImportResolutionMax = config.GetSetting(section_name, "PdfImportResolution", defaultValue: 300);
                    // The old key is removed after it is copied, so a later load does not import
                    // it again over values edited since.
                    config.RemoveSetting(section_name, "PdfImportResolution");
                }

                // The legacy key name differs from the property it fills: CustomKFIFileIndex goes
                // into KfiFileIndex. When the key is absent nothing is written, and KfiFileIndex
                // keeps whatever value the upload already had.
                if (config.SettingExists(section_name, "CustomKFIFileIndex"))
                {
                    // A missing or unreadable index reads as -1.
                    upload.KfiFileIndex = config.GetSetting(section_name, "CustomKFIFileIndex", defaultValue: -1);
                    // The key is removed right after it is read, as with PdfImportResolution
                    // above, so the section no longer holds the legacy key once its value is on
                    // the upload.
                    config.RemoveSetting(section_name, "CustomKFIFileIndex");
                }

                // A null tab matches none of the string.Equals checks in this method, so an upload
                // with no destination passes every tab-specific step untouched. These checks
                // compare using the current culture and ignore case.
                if (string.Equals(upload.EdrmsTab, "Raisers Edge", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to 'RaisersEdge.GiftBatch' connector");

                    // The tab is renamed before the SetConnectorKey calls because they key the
                    // stored values by upload.EdrmsTab. If the assignment moved below them, the
                    // values would be filed under the old plugin name.
                    upload.EdrmsTab = "RaisersEdge.GiftBatch";
                    // The action id is cleared here. Any upload this old is also below 3253, so
                    // the Raisers Edge rename further down sets it to "GiftBatchBasic" later in
                    // the same pass.
                    upload.ConnectorActionId = "";
                    // Each plugin property is read with an empty-string fallback, so a property
                    // missing from the plugin is passed on as "". The user name uses
                    // WORKSITE_CONNECTION_PARAM_ID_USERNAME as both the plugin property name and
                    // the connector key.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "SerialNumber", "", GetPluginKey(upload.PluginSettings.Properties, "SerialNumber", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "DatabaseNumber", "", GetPluginKey(upload.PluginSettings.Properties, "DatabaseNumber", ""));
                    // TemplateBatchNumber and the two output values are upload options, so they go
                    // under UPLOAD_DOCUMENT_SETTINGS_CATEGORY rather than the connection category.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "TemplateBatchNumber", "", GetPluginKey(upload.PluginSettings.Properties, "TemplateBatchNumber", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "OutputDirectory", "", GetPluginKey(upload.PluginSettings.Properties, "OutputDirectory", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "OutputSubfolder", "", GetPluginKey(upload.PluginSettings.Properties, "OutputSubfolder", ""));
                    // A checkbox value counts as true only when it equals CHECKBOX_TRUE ignoring
                    // case; a missing or any other value becomes CHECKBOX_FALSE.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "BypassGiftUpload", CHECKBOX_FALSE, string.Equals(GetPluginKey(upload.PluginSettings.Properties, "BypassGiftUpload", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? CHECKBOX_TRUE : CHECKBOX_FALSE);

                    // This reset has to stay after the GetPluginKey reads above, because those
                    // reads take their values from the same PluginSettings.Properties that it
                    // replaces.
                    upload.PluginSettings = PluginSettings.Default();
                }

                // This block copies the same connection keys and output folders as the GiftBatch
                // block, but it has no TemplateBatchNumber or BypassGiftUpload key.
                if (string.Equals(upload.EdrmsTab, "Raisers Edge Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to 'RaisersEdge.Constituent' connector");

                    // As in the block above, the rename comes before the key copies so that they
                    // are filed under the new connector id.
                    upload.EdrmsTab = "RaisersEdge.Constituent";
                    // The action id is cleared now and set to "ConstituentBasic" by the 3253 block
                    // on the same pass.
                    upload.ConnectorActionId = "";
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "SerialNumber", "", GetPluginKey(upload.PluginSettings.Properties, "SerialNumber", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "DatabaseNumber", "", GetPluginKey(upload.PluginSettings.Properties, "DatabaseNumber", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "OutputDirectory", "", GetPluginKey(upload.PluginSettings.Properties, "OutputDirectory", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "OutputSubfolder", "", GetPluginKey(upload.PluginSettings.Properties, "OutputSubfolder", ""));

                    // The reset comes only after every GetPluginKey read in this block has run.
                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            
            // This check is not gated on a build number. The helper decides from the upload and
            // its section whether the legacy connector upgrade applies.
            if (UploadSettingsRequiresLegacyConnectorUpgrade(upload, section_name, config))
            {
                _log.Trace($"Upgrading legacy connector: {upload.EdrmsTab}");

                // The helper is handed the INI section as well as the upload. It runs after the
                // first block's renames, so it sees the canonical names, and the numbered blocks
                // below test whatever tab it leaves.
                UpgradeUploadSettingsLegacyConnector(upload, section_name, config);
            }
            #endregion

            #region Upgrades from v3.1.78 to v3.2.00
            // The numbered steps follow in rising threshold order from 3178 to 3371, with
            // NXT_RELEASE_BUILD placed between the 3287 and 3312 steps.
            if (upload.Meta.BuildVersion < 3178)
            {
                // This matches the tab text "TRIM Context", including a tab the first block
                // produced from "TRIM5X".
                if (string.Equals(upload.EdrmsTab, "TRIM Context", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Upgrading TRIM Context settings to connector settings");
                    // A missing key reads as 0. Only 1 and 2 map to an explicit bitness; 0 and any
                    // other number become "Auto Detect".
                    var bitness = config.GetSetting(section_name, "TrimSdkBitness", defaultValue: 0);

                    string bitness_str;
                    switch (bitness)
                    {
                        // For example, a stored TrimSdkBitness of 2 gives "64-bit", and a stored 3
                        // gives "Auto Detect".
                        case 1:
                            bitness_str = "32-bit";
                            break;
                        case 2:
                            bitness_str = "64-bit";
                            break;
                        default:
                            bitness_str = "Auto Detect";
                            break;
                    }

                    // The tab is switched to the records manager connector first, so the keys
                    // below land under the new id. The 3182 and 3353 blocks then match on this id.
                    upload.EdrmsTab = RECORDS_MANAGER_CONNECTOR_ID;
                    // The FTP server value is stored under FTP_CONNECTOR_ID, not under the new tab
                    // id, unlike the other keys in this block.
                    SetConnectorKey(upload.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", config.GetSetting(section_name, "FtpImportServer0", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "DatabaseId", "", config.GetSetting(section_name, "TRIMDatabase", ""));
                    // SdkBitness holds the text chosen by the switch above, not the stored number.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "SdkBitness", "Auto Detect", bitness_str);
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "ContainerRecordTypeName", "Folder", config.GetSetting(section_name, "TRIMContainerRecordTypeName", "Folder"));
                    // These three flags are written as capitalised "True" or "False", unlike the
                    // lower-case "true" and "false" used by most later blocks. A missing key reads
                    // as false for BypassDocumentUpload and as true for the other two.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "BypassDocumentUpload", "False", config.GetSetting(section_name, "TrimBypassDocumentUpload", defaultValue: false) ? "True" : "False");
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "CreateMissingContainers", "True", config.GetSetting(section_name, "TrimCreateMissingContainers", defaultValue: true) ? "True" : "False");
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "AttachDocumentToRecord", "True", config.GetSetting(section_name, "TrimAttachDocumentToRecord", defaultValue: true) ? "True" : "False");
                }

                // These removals sit outside the TRIM Context check, so the legacy TRIM keys are
                // dropped from every upload below 3178, whatever its destination.
                config.RemoveSetting(section_name, "TRIMDatabase");
                // The removals run after the reads earlier in this block. If they moved ahead of
                // them, the TRIM Context copy would see only the fallback values.
                config.RemoveSetting(section_name, "TrimSdkBitness");
                config.RemoveSetting(section_name, "TRIMContainerRecordTypeName");
                config.RemoveSetting(section_name, "TrimBypassDocumentUpload");
                config.RemoveSetting(section_name, "TrimCreateMissingContainers");
                config.RemoveSetting(section_name, "TrimAttachDocumentToRecord");
            }
            
            // v3.1.82
            if (upload.Meta.BuildVersion < 3182 && string.Equals(upload.EdrmsTab, RECORDS_MANAGER_CONNECTOR_ID, StringComparison.CurrentCultureIgnoreCase)) 
            {
                // A records manager connector without its own DatabaseId is switched to the global
                // connection. This includes one converted just above from a config that had no
                // TRIMDatabase. A non-empty DatabaseId keeps the per-upload connection.
                if (!upload.PluginUseGlobalConnection)
                {
                    // The comparison is an exact match with "", so a DatabaseId made only of
                    // spaces counts as present and the upload keeps its own connection.
                    if (GetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "DatabaseId", "") == "")
                    {
                        _log.Trace($"Forcing on Use Global Connection Settings for {upload.EdrmsTab}");
                        // The flag is only ever turned on here. An upload that already uses the
                        // global connection skips the DatabaseId check entirely.
                        upload.PluginUseGlobalConnection = true;
                    }
                }
            }

            #endregion

            #region Changes v3.2.05
            // The Laserfiche and SharePoint checks below are independent. Neither rename produces
            // the other's name, so at most one of them acts on an upload.
            if (upload.Meta.BuildVersion < 3205)
            {
                // Upgrade Laserfiche plugin settings to EDRMS connector
                if (string.Equals(upload.EdrmsTab, "Laserfiche", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to 'Laserfiche' connector");

                    // Laserfiche keeps its tab name, so these keys are filed under "Laserfiche",
                    // and ConnectorActionId is left as stored.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(upload.PluginSettings.Properties, "Server", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(upload.PluginSettings.Properties, "Repository", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "UserName", "", GetPluginKey(upload.PluginSettings.Properties, "UserName", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "SdkVersion", "", GetPluginKey(upload.PluginSettings.Properties, "SdkVersion", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "", GetPluginKey(upload.PluginSettings.Properties, "AuthMethod", ""));
                    // UseSsl becomes "true" only when the plugin held CHECKBOX_TRUE, ignoring
                    // case. A missing property falls back to CHECKBOX_FALSE and migrates as
                    // "false".
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "UseSsl", "false", string.Equals(GetPluginKey(upload.PluginSettings.Properties, "UseSsl", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "NamingConflictAction", "", GetPluginKey(upload.PluginSettings.Properties, "NamingConflictAction", ""));

                    upload.PluginSettings = PluginSettings.Default();
                }

                // Upgrade SharePoint plugin settings to SharePoint connector
                if (string.Equals(upload.EdrmsTab, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase) || string.Equals(upload.EdrmsTab, "SharePoint 2016", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The target connector is chosen before EdrmsTab is overwritten, because the
                    // choice depends on the old plugin name.
                    var connector = string.Equals(upload.EdrmsTab, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase) ? "Microsoft.SharePoint.2013" : "Microsoft.SharePoint.2016";
                    _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to '{connector}' connector");

                    // For example, "sharepoint 2016" in any casing becomes
                    // "Microsoft.SharePoint.2016", which is the id the 3312 block later checks for
                    // SharePoint Online sites.
                    upload.EdrmsTab = connector;
                    // Site and AuthenticationMethod, written here, are the two values the 3312
                    // block reads back through GetConnectorKey.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Site", "", GetPluginKey(upload.PluginSettings.Properties, "Site", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(upload.PluginSettings.Properties, "Domain", ""));
                    // AuthenticationMethod is copied as free text, and the 3312 block later
                    // compares it with "Claims-based".
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(upload.PluginSettings.Properties, "AuthenticationMethod", ""));
                    // The default here is CHECKBOX_TRUE, so a missing key migrates as "true"; only
                    // a value other than CHECKBOX_TRUE turns folder creation off.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "CreateMissingFolders", "true", string.Equals(GetPluginKey(upload.PluginSettings.Properties, "CreateMissingFolders", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion

            #region Changes v3.2.11
            // Aconex keeps its tab name, so the connector keys are filed under "Aconex" unchanged.
            if (upload.Meta.BuildVersion < 3211 && string.Equals(upload.EdrmsTab, "Aconex", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to 'Aconex' connector");

                // ConnectorActionId is left as stored for Aconex, unlike several later connectors
                // that are given UPLOAD_DOCUMENT_SETTINGS_CATEGORY.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ServiceBaseUrl", "", GetPluginKey(upload.PluginSettings.Properties, "ServiceBaseUrl", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ProxyUrl", "", GetPluginKey(upload.PluginSettings.Properties, "ProxyUrl", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ProxyDomain", "", GetPluginKey(upload.PluginSettings.Properties, "ProxyDomain", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ProxyUsername", "", GetPluginKey(upload.PluginSettings.Properties, "ProxyUsername", ""));
                // The proxy settings go under the connection category together with the service
                // address and credentials.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ProxyPassword", "", GetPluginKey(upload.PluginSettings.Properties, "ProxyPassword", ""));
                // A missing key defaults to checked, so only an explicit non-true value migrates
                // as "false".
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "AttachFileToDocument", "true", string.Equals(GetPluginKey(upload.PluginSettings.Properties, "AttachFileToDocument", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                upload.PluginSettings = PluginSettings.Default();
            }
            
            // A tab equal to WORKSITE_PLUGIN_NAME, ignoring case, is replaced by "iManage.Work".
            if (upload.Meta.BuildVersion < 3212 && string.Equals(upload.EdrmsTab, WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to 'iManage.Work' connector");

                upload.EdrmsTab = "iManage.Work";
                // The action id is cleared here, and the 3287 block sets it on the same pass,
                // because any build below 3212 is also below 3287.
                upload.ConnectorActionId = "";
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(upload.PluginSettings.Properties, "Server", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                // The database, client and matter values use WORKSITE_* parameter ids as both the
                // plugin property name and the connector key.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_DATABASE, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_DATABASE, ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, WORKSITE_UPLOAD_PARAM_ID_CLIENT_ATTRIBUTE, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_UPLOAD_PARAM_ID_CLIENT_ATTRIBUTE, ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, WORKSITE_UPLOAD_PARAM_ID_MATTER_ATTRIBUTE, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_UPLOAD_PARAM_ID_MATTER_ATTRIBUTE, ""));
                // Unlike SharePoint, a missing CreateMissingFolders key defaults to unchecked here
                // and migrates as "false".
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "CreateMissingFolders", "false", string.Equals(GetPluginKey(upload.PluginSettings.Properties, "CreateMissingFolders", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                upload.PluginSettings = PluginSettings.Default();
            }
            #endregion
            
            #region Changes v3.2.15
            // This is the single plugin name with a space. It is separate from the dotted
            // connector ids handled in the 3262 block.
            if (upload.Meta.BuildVersion < 3215 && string.Equals(upload.EdrmsTab, "MYOB AccountRight", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace("Remapping settings for 'MYOB AccountRight' plugin to 'MYOB.AccountRight.Purchases' connector");

                // The 3262 block matches the dotted id set here. A build below 3215 therefore ends
                // this pass on "MYOB.AccountRight" with the action "PurchaseBillBasic".
                upload.EdrmsTab = "MYOB.AccountRight.Purchases";
                // The action id is emptied here, and the 3262 rename fills it later on the same
                // pass.
                upload.ConnectorActionId = "";
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ServiceURL", "", GetPluginKey(upload.PluginSettings.Properties, "ServiceURL", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                // CompanyFile and the developer credentials go to connection settings, while
                // BillType and PayBill go to upload settings.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "CompanyFile", "", GetPluginKey(upload.PluginSettings.Properties, "CompanyFile", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "DeveloperKey", "", GetPluginKey(upload.PluginSettings.Properties, "DeveloperKey", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "DeveloperSecret", "", GetPluginKey(upload.PluginSettings.Properties, "DeveloperSecret", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "BillType", "", GetPluginKey(upload.PluginSettings.Properties, "BillType", ""));
                // BillType and PayBill are copied as text with no conversion.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "PayBill", "", GetPluginKey(upload.PluginSettings.Properties, "PayBill", ""));

                upload.PluginSettings = PluginSettings.Default();
            }
            #endregion
            
            #region Changes v3.2.32
            // The SMTP tab keeps its name. Only raw INI keys are converted, so this block reads
            // from config rather than from plugin properties.
            if (upload.Meta.BuildVersion < 3232 && string.Equals(upload.EdrmsTab, "SMTP", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace($"Upgrading SMTP settings to connector settings");

                // The stored integer is cast straight to the enum. A missing key (0) or any value
                // other than TLS1 or SSL maps to "None".
                var smtp_security = (EmailSecurityTypes)config.GetSetting(section_name, "SmtpSecurityType", defaultValue: 0);
                string smtp_security_str;
                switch (smtp_security)
                {
                    // For example, a stored TLS1 first gives "Explicit SSL/TLS" here. The 3367
                    // block then swaps it to "Implicit SSL/TLS" on the same pass, because any
                    // build below 3232 is also below 3367.
                    case EmailSecurityTypes.TLS1:
                        smtp_security_str = "Explicit SSL/TLS";
                        break;
                    case EmailSecurityTypes.SSL:
                        smtp_security_str = "Implicit SSL/TLS";
                        break;
                    default:
                        smtp_security_str = "None";
                        break;
                }

                // A missing key reads as 1. Numbers that match none of the listed members fall to
                // "None".
                var smtp_auth_method = (EmailAuthMethods)config.GetSetting(section_name, "SmtpAuthMethod", defaultValue: 1);
                string smtp_auth_method_str;
                switch (smtp_auth_method)
                {
                    // Each recognised method maps to its display text, and Login takes its text
                    // from OBJECTIVE_CONNECTION_PARAM_ID_LOGIN.
                    case EmailAuthMethods.Auto:
                        smtp_auth_method_str = "Auto";
                        break;
                    case EmailAuthMethods.CRAM_MD5:
                        smtp_auth_method_str = "CRAM-MD5";
                        break;
                    case EmailAuthMethods.Login:
                        smtp_auth_method_str = OBJECTIVE_CONNECTION_PARAM_ID_LOGIN;
                        break;
                    case EmailAuthMethods.NTLM:
                        smtp_auth_method_str = "NTLM";
                        break;
                    case EmailAuthMethods.Plain:
                        smtp_auth_method_str = "Plain";
                        break;
                    default:
                        smtp_auth_method_str = "None";
                        break;
                }
                
                // SMTPServer becomes the connector's Server key, read with an empty fallback.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Server", "", config.GetSetting(section_name, "SMTPServer", ""));
                // The port is stored as text; a missing key gives "25".
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "25", config.GetSetting(section_name, "SmtpPort", defaultValue: 25).ToString());
                // The security type and auth method are written from the strings built by the two
                // switches above.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", smtp_security_str);
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "Auto", smtp_auth_method_str);
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "User", "", config.GetSetting(section_name, "SMTPUserID", ""));
                // SMTPUserID and SMTPPassword are renamed to User and Password, and the password
                // is copied exactly as read from the section.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", config.GetSetting(section_name, "SMTPPassword", ""));
                // The attach flag is written as lower-case "true" or "false", and a missing key
                // counts as true.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "AttachDocument", "true", config.GetSetting(section_name, "SMTP_AttachDocument", defaultValue: true) ? "true" : "false");

                // The SMTP keys are removed only for SMTP uploads, unlike the unconditional TRIM
                // removals above.
                config.RemoveSetting(section_name, "SMTPServer");
                config.RemoveSetting(section_name, "SmtpPort");
                config.RemoveSetting(section_name, "SmtpSecurityType");
                config.RemoveSetting(section_name, "SmtpAuthMethod");
                config.RemoveSetting(section_name, "SMTPUserID");
                config.RemoveSetting(section_name, "SMTPPassword");
                config.RemoveSetting(section_name, "SMTP_AttachDocument");

            }
            #endregion

            #region Changes v3.2.34
            // This step is not tied to any tab. Every upload below 3234 has its document path
            // mapping rebuilt from the legacy keys, and when the keys are absent the defaults give
            // CSV column 0 and an empty static value.
            if (upload.Meta.BuildVersion < 3234)
            {
                _log.Trace($"Upgrading upload document path mapping");

                // A missing key reads as 2, which maps to CSV column 0.
                var old_doc_path_source = config.GetSetting(section_name, "DocumentPathSource", defaultValue: 2);
                switch (old_doc_path_source)
                {
                    // A stored 0 means a static value and 1 means a plugin-provided value. In both
                    // cases the CSV column index is reset to 0.
                    case 0:
                        upload.DocumentPathMapping.ValueSource = UploadFieldSources.Static;
                        upload.DocumentPathMapping.CsvColumnIndex = 0;
                        break;
                    case 1:
                        upload.DocumentPathMapping.ValueSource = UploadFieldSources.Plugin;
                        upload.DocumentPathMapping.CsvColumnIndex = 0;
                        break;
                    default:
                        // A stored value of 2 or more selects a CSV column.
                        upload.DocumentPathMapping.ValueSource = UploadFieldSources.CSV;
                        // CSV sources were stored offset by 2 after the two fixed choices. For
                        // example, a stored 2 gives column 0 and a stored 5 gives column 3.
                        upload.DocumentPathMapping.CsvColumnIndex = old_doc_path_source - 2;
                        break;
                }
                
                // The static value is copied whichever source was chosen, so a CSV mapping still
                // carries the old DocumentPathValue. This key is read with GetPathSetting rather
                // than GetSetting.
                upload.DocumentPathMapping.StaticValue = config.GetPathSetting(section_name, "DocumentPathValue", "");

                // Both legacy keys are dropped so the mapping is not rebuilt from them on a later
                // load.
                config.RemoveSetting(section_name, "DocumentPathSource");
                config.RemoveSetting(section_name, "DocumentPathValue");
            }
            #endregion

            #region Changes v3.2.50
            if (upload.Meta.BuildVersion < 3250)
            {
                // Both legacy Xero plugin names enter here, and the inner branches only decide the
                // action id.
                if (string.Equals(upload.EdrmsTab, "Xero", StringComparison.CurrentCultureIgnoreCase) || string.Equals(upload.EdrmsTab, "Xero Bank Transaction", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to 'Xero' connector");

                    // Both legacy plugins collapse onto the single "Xero" connector, and the
                    // action id is what keeps them apart.
                    if (string.Equals(upload.EdrmsTab, "Xero", StringComparison.CurrentCultureIgnoreCase))
                    {
                        upload.EdrmsTab = "Xero";
                        // A plain Xero plugin becomes an invoice upload.
                        upload.ConnectorActionId = "InvoiceBasic";
                    }
                    else if (string.Equals(upload.EdrmsTab, "Xero Bank Transaction", StringComparison.CurrentCultureIgnoreCase))
                    {
                        upload.EdrmsTab = "Xero";
                        // A bank transaction plugin keeps the same connector but takes a different
                        // action.
                        upload.ConnectorActionId = "BankTransactionBasic";
                    }

                    // Both variants share these five connection keys under the "Xero" connector
                    // id.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ApplicationName", "", GetPluginKey(upload.PluginSettings.Properties, "ApplicationName", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ConsumerKey", "", GetPluginKey(upload.PluginSettings.Properties, "ConsumerKey", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ConsumerSecret", "", GetPluginKey(upload.PluginSettings.Properties, "ConsumerSecret", ""));
                    // CertificateFile and Passphrase are carried over as plain text like the other
                    // keys.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "CertificateFile", "", GetPluginKey(upload.PluginSettings.Properties, "CertificateFile", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Passphrase", "", GetPluginKey(upload.PluginSettings.Properties, "Passphrase", ""));

                    // The reset comes only after the five reads, which all come from the same
                    // plugin properties.
                    upload.PluginSettings = PluginSettings.Default();
                }
                
            }
            // Runs after the 3250 block, so its conditions see any tab renamed earlier in this
            // pass, including the Raisers Edge names set in the first block.
            if (upload.Meta.BuildVersion < 3253)
            {
                // Raisers Edge connector renames
                if (string.Equals(upload.EdrmsTab, "RaisersEdge.GiftBatch", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping connector settings for '{upload.EdrmsTab}' to 'RaisersEdge'");
                    
                    // The prefix is replaced while EdrmsTab still holds the old connector id,
                    // because that id is the source prefix being renamed. Renaming the tab first
                    // would leave the stored keys under "RaisersEdge.GiftBatch".
                    ReplaceConnectorIdPrefix(upload.ConnectorSettings, upload.EdrmsTab, "RaisersEdge");

                    // The tab is renamed only after ReplaceConnectorIdPrefix has moved the keys.
                    // An upload that started as "Raisers Edge" ends this pass with tab
                    // "RaisersEdge" and action "GiftBatchBasic".
                    upload.EdrmsTab = "RaisersEdge";
                    upload.ConnectorActionId = "GiftBatchBasic";
                }
                else if (string.Equals(upload.EdrmsTab, "RaisersEdge.Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping connector settings for '{upload.EdrmsTab}' to 'RaisersEdge'");
                    
                    // This is the same prefix move as in the GiftBatch branch, from
                    // "RaisersEdge.Constituent" to "RaisersEdge".
                    ReplaceConnectorIdPrefix(upload.ConnectorSettings, upload.EdrmsTab, "RaisersEdge");

                    upload.EdrmsTab = "RaisersEdge";
                    upload.ConnectorActionId = "ConstituentBasic";
                }
            }
            // Each AccountRight variant becomes the single "MYOB.AccountRight" connector, and its
            // former suffix survives only as the action id.
            if (upload.Meta.BuildVersion < 3262)
            {
                // MYOB Accountright connector renames
                if (string.Equals(upload.EdrmsTab, "MYOB.AccountRight.Purchases", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping connector settings for '{upload.EdrmsTab}' to 'MYOB.AccountRight'");

                    // As with Raisers Edge, the stored keys are moved while the tab still holds
                    // the old id, and only then is the tab renamed.
                    ReplaceConnectorIdPrefix(upload.ConnectorSettings, upload.EdrmsTab, "MYOB.AccountRight");

                    upload.EdrmsTab = "MYOB.AccountRight";
                    // Of the four variants, only "MYOB.AccountRight.Purchases" can be produced by
                    // this method, through the 3215 block. The other three must already be stored.
                    upload.ConnectorActionId = "PurchaseBillBasic";
                }
                else if (string.Equals(upload.EdrmsTab, "MYOB.AccountRight.ReceiveMoney", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping connector settings for '{upload.EdrmsTab}' to 'MYOB.AccountRight'");

                    ReplaceConnectorIdPrefix(upload.ConnectorSettings, upload.EdrmsTab, "MYOB.AccountRight");

                    upload.EdrmsTab = "MYOB.AccountRight";
                    // The action ids follow no single pattern: Purchases and Sales get names
                    // ending in "Basic", while ReceiveMoney and SpendMoney keep their suffix text
                    // as it is.
                    upload.ConnectorActionId = "ReceiveMoney";
                }
                else if (string.Equals(upload.EdrmsTab, "MYOB.AccountRight.Sales", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping connector settings for '{upload.EdrmsTab}' to 'MYOB.AccountRight'");

                    ReplaceConnectorIdPrefix(upload.ConnectorSettings, upload.EdrmsTab, "MYOB.AccountRight");

                    upload.EdrmsTab = "MYOB.AccountRight";
                    upload.ConnectorActionId = "SalesInvoiceBasic";
                }
                else if (string.Equals(upload.EdrmsTab, "MYOB.AccountRight.SpendMoney", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping connector settings for '{upload.EdrmsTab}' to 'MYOB.AccountRight'");

                    ReplaceConnectorIdPrefix(upload.ConnectorSettings, upload.EdrmsTab, "MYOB.AccountRight");

                    upload.EdrmsTab = "MYOB.AccountRight";
                    upload.ConnectorActionId = "SpendMoney";
                }
            }
            
            #endregion

            #region Changes v3.2.72
            // DocuWare keeps its tab name, so the keys below are filed under "DocuWare". The
            // plugin properties read here all start with DW_Connection_.
            if (upload.Meta.BuildVersion < 3272 && string.Equals(upload.EdrmsTab, "DocuWare", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace("Remapping settings for 'DocuWare' plugin to 'DocuWare' connector");

                // The DocuWare connector uses the same id for its upload action as for its upload
                // settings category.
                upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;

                // The plugin's server name becomes the connector's ServiceUrl.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "", GetPluginKey(upload.PluginSettings.Properties, "DW_Connection_ServerName", ""));
                // The word "Authentication" is stripped ignoring case, so a stored value such as
                // "XAuthentication" becomes "X".
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "", GetPluginKey(upload.PluginSettings.Properties, "DW_Connection_AuthMethod", "").Replace("Authentication", "", StringComparison.InvariantCultureIgnoreCase));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Organisation", "", GetPluginKey(upload.PluginSettings.Properties, "DW_Connection_Organisation", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "UserName", "", GetPluginKey(upload.PluginSettings.Properties, "DW_Connection_Username", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "DW_Connection_Password", ""));

                // The reset comes after all five reads and before the field loop. The loop works
                // on upload.Fields, not on plugin settings.
                upload.PluginSettings = PluginSettings.Default();

                _log.Trace($"Upgrading DocuWare upload field names");
                // Field objects are changed in place, and the loop adds or removes no entries.
                foreach (var field in upload.Fields)
                {
                    // This is an exact, case-sensitive match, so other spellings of the field name
                    // are left as they are.
                    if (field.FieldName == "FileCabinet")
                    {
                        // The new name contains a space, and no other field property is touched.
                        field.FieldName = "File Cabinet";
                    }
                }
            }
            #endregion

            #region Changes v3.2.78
            // Text extraction is disabled only when the output format already is the
            // searchable-text PDF, matched ignoring case.
            if (upload.Meta.BuildVersion < 3278 && string.Equals(upload.ConvertFileFormatTo, "PDF Text Searchable", StringComparison.OrdinalIgnoreCase))
            {
                // Unlike most checks in this method, this one compares ordinally ignoring case,
                // and it tests the output format rather than the tab.
                upload.ExtractPdfText = ExtractPdfTextModes.Disabled;
            }
            #endregion
            
            #region Changes v3.2.80
            // Tabs the first block normalised to "DocuShare", such as "DOCUSHARE30", are picked up
            // here.
            if (upload.Meta.BuildVersion < 3280 && string.Equals(upload.EdrmsTab, "DocuShare", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace("Remapping settings for 'DocuShare' plugin to 'DocuShare' connector");

                // Like DocuWare, DocuShare is given UPLOAD_DOCUMENT_SETTINGS_CATEGORY as its
                // action id.
                upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;

                // All five DocuShare values go to connection settings, and nothing is copied under
                // the upload category.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(upload.PluginSettings.Properties, "Server", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Domain", "", GetPluginKey(upload.PluginSettings.Properties, "Domain", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ProxyAddress", "", GetPluginKey(upload.PluginSettings.Properties, "ProxyAddress", ""));

                // The reset follows the last DocuShare read.
                upload.PluginSettings = PluginSettings.Default();
            }
            #endregion

            #region Changes v3.2.82
            if (upload.Meta.BuildVersion < 3282 && string.Equals(upload.EdrmsTab, "SFTP", StringComparison.CurrentCultureIgnoreCase))
            {
                _log.Trace("Remapping settings for 'SFTP' plugin to 'SFTP' connector");

                upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;

                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(upload.PluginSettings.Properties, "Server", ""));
                // Port uses OBJECTIVE_CONNECTION_PARAM_ID_PORT as both the plugin property name
                // and the connector key, and it is copied as text.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "", GetPluginKey(upload.PluginSettings.Properties, OBJECTIVE_CONNECTION_PARAM_ID_PORT, ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "KeyFile", "", GetPluginKey(upload.PluginSettings.Properties, "KeyFile", ""));
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Passphrase", "", GetPluginKey(upload.PluginSettings.Properties, "Passphrase", ""));
                // Store is the only SFTP value placed in upload settings.
                SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "Store", "", GetPluginKey(upload.PluginSettings.Properties, "Store", ""));

                upload.PluginSettings = PluginSettings.Default();
            }
            #endregion

            #region v3.2.85
            // The VelviNix and WebDAV checks below are independent. VelviNix ends on a dotted id
            // and WebDAV keeps its name, so at most one of them acts on an upload.
            if (upload.Meta.BuildVersion < 3285)
            {
                // VelviNix
                if (string.Equals(upload.EdrmsTab, "VelviNix ECM", StringComparison.CurrentCultureIgnoreCase))
                {
                    // A missing "Connector" key defaults to "ECM Connect" and therefore takes the
                    // Das branch; any other value goes to Cmis.
                    if (string.Equals(GetPluginKey(upload.PluginSettings.Properties, "Connector", "ECM Connect"), "ECM Connect", StringComparison.CurrentCultureIgnoreCase))
                    {
                        _log.Trace("Remapping settings for 'VelviNix ECM' plugin to 'VelviNix.Ecm.Das' connector");

                        // The tab is set first so that the four connection keys below land under
                        // the Das connector.
                        upload.EdrmsTab = "VelviNix.Ecm.Das";
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(upload.PluginSettings.Properties, "Server", ""));
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(upload.PluginSettings.Properties, "DocumentSchemaFile", ""));
                    }
                    else
                    {
                        _log.Trace("Remapping settings for 'VelviNix ECM' plugin to 'VelviNix.Ecm.Cmis' connector");

                        // The same ordering applies to the Cmis connector.
                        upload.EdrmsTab = "VelviNix.Ecm.Cmis";
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(upload.PluginSettings.Properties, "Server", ""));
                        // The plugin stored this value as "RepositoryId"; the connector key is
                        // "Repository".
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Repository", "", GetPluginKey(upload.PluginSettings.Properties, "RepositoryId", ""));
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", GetPluginKey(upload.PluginSettings.Properties, "AuthenticationMethod", ""));
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                        // The Cmis branch copies the Das keys plus Repository and
                        // AuthenticationMethod.
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "", GetPluginKey(upload.PluginSettings.Properties, "DocumentSchemaFile", ""));
                    }

                    // These shared keys run after the branch above and are filed under whichever
                    // connector that branch chose. Only an explicit unchecked value is carried
                    // over as "false"; anything else is stored empty.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "AttachFileToDocument", "", string.Equals(GetPluginKey(upload.PluginSettings.Properties, "AttachFileToDocument", ""), CHECKBOX_FALSE, StringComparison.CurrentCultureIgnoreCase) ? "false" : "");
                    // UploadChunkSize and ReturnId are passed through as stored text, with an
                    // empty fallback.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "UploadChunkSize", "", GetPluginKey(upload.PluginSettings.Properties, "UploadChunkSize", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "ReturnId", "", GetPluginKey(upload.PluginSettings.Properties, "ReturnId", ""));

                    upload.PluginSettings = PluginSettings.Default();
                }
                if (string.Equals(upload.EdrmsTab, "WebDAV", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace("Remapping settings for 'WebDAV' plugin to 'WebDAV' connector");

                    // VelviNix leaves ConnectorActionId as stored, while WebDAV is given
                    // UPLOAD_DOCUMENT_SETTINGS_CATEGORY.
                    upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;

                    // The plugin property is ServerURL, but the connector key is Server.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Server", "", GetPluginKey(upload.PluginSettings.Properties, "ServerURL", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                    
                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion
            
            #region v3.2.87
            // An "iManage.Work" tab set by the 3212 rename on this same pass also gets the action
            // id here, replacing the empty one set there.
            if (upload.Meta.BuildVersion < 3287 && string.Equals(upload.EdrmsTab, "iManage.Work", StringComparison.CurrentCultureIgnoreCase))
            {
                upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;
                _log.Trace($"Changed upload action id to '{upload.ConnectorActionId}' for '{upload.EdrmsTab}' connector");
            }
            #endregion
            
            #region NXT Changes
            // NXT_RELEASE_BUILD is a named threshold rather than a literal. The SQL replacement
            // below uses a verbatim string, so it replaces the four characters backslash, 0, 1, 3
            // with System.Environment.NewLine, and a null statement stays null.
            if (upload.Meta.BuildVersion < NXT_RELEASE_BUILD)
            {
                // Fix carriage return escape sequence in the ODBC SQL statement
                upload.OdbcSQLStatement = upload.OdbcSQLStatement?.Replace(@"\013", System.Environment.NewLine);

                // EDOCS_PLUGIN_NAME maps to the 5X connector and the literal "eDocs6" maps to the
                // 6X one.
                if (string.Equals(upload.EdrmsTab, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) || string.Equals(upload.EdrmsTab, "eDocs6", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The target connector is picked from the plugin name before the tab is
                    // overwritten.
                    var connector = string.Equals(upload.EdrmsTab, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) ? "AlraVia.eDocs.Legacy.5X" : "AlraVia.eDocs.Legacy.6X";
                    _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to '{connector}' connector");

                    // Once the tab is overwritten, the 5X or 6X choice survives only in the tab
                    // value and in the keys below.
                    upload.EdrmsTab = connector;
                    upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;
                    // The keys are filed under the local connector id, which equals the new tab
                    // value at this point.
                    SetConnectorKey(upload.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Library", "", GetPluginKey(upload.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, ""));
                    // The user id and password are read through EDOCS_CONNECTION_PARAM_ID_*
                    // property names and stored under "UserId" and "Password".
                    SetConnectorKey(upload.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "UserId", "", GetPluginKey(upload.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(upload.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));

                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion
            
            #region v3.3.12
            if (upload.Meta.BuildVersion < 3312)
            {
                // Turn off SharePoint claims auth for 365 URLs 
                if (string.Equals(upload.EdrmsTab, "Microsoft.SharePoint.2013", StringComparison.OrdinalIgnoreCase) || string.Equals(upload.EdrmsTab, "Microsoft.SharePoint.2016", StringComparison.OrdinalIgnoreCase))
                {
                    // The method is switched only when the stored method is "Claims-based" and the
                    // site contains "sharepoint.com", both matched ignoring case. Other sites keep
                    // their method.
                    if (string.Equals(GetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", ""), "Claims-based", StringComparison.OrdinalIgnoreCase) && GetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Site", "").Contains("sharepoint.com", StringComparison.OrdinalIgnoreCase))
                    {
                        _log.Trace($"Changing SharePoint authentication method to 'SharePoint Online Credentials'");
                        // Only AuthenticationMethod is rewritten. Site and the other keys written
                        // by the 3205 block stay as they are.
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", "SharePoint Online Credentials");
                    }
                }
            }
            #endregion
            
            #region Changes v3.3.18
            if (upload.Meta.BuildVersion < 3318)
            {
                // DorsaRix and InfoRouter connector renames
                if (string.Equals(upload.EdrmsTab, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) || string.Equals(upload.EdrmsTab, "InfoRouter", StringComparison.CurrentCultureIgnoreCase))
                {
                    // DorsaRix becomes "MelriDex", and InfoRouter becomes "infoRouter" with a
                    // lower-case first letter. The choice is made before the tab is overwritten.
                    var connector_id = string.Equals(upload.EdrmsTab, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) ? "MelriDex" : "infoRouter";
                    _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to '{connector_id}' connector");

                    // From here on, connector_id and upload.EdrmsTab hold the same text, and the
                    // keys below use connector_id.
                    upload.EdrmsTab = connector_id;
                    // The plugin key is read as lower-case "host" here, but as "Host" in the
                    // Content Server block below.
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "Host", "", GetPluginKey(upload.PluginSettings.Properties, "host", ""));
                    // AuthenticationType is copied under the same name.
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "AuthenticationType", "", GetPluginKey(upload.PluginSettings.Properties, "AuthenticationType", ""));
                    // The user name is read using the eDocs parameter ids, not the WorkSite ones.
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));

                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion
            
            // v3.3.21
            #region Changes v3.3.21
            if (upload.Meta.BuildVersion < 3321)
            {
                // AlraVia Content Server connector renames
                if (string.Equals(upload.EdrmsTab, LIVELINK_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A local constant keeps the tab, the log text and every key below on the same
                    // id.
                    const string connector_id = "AlraVia.ContentServer";
                    _log.Trace($"Remapping settings for '{upload.EdrmsTab}' plugin to '{connector_id}' connector");

                    upload.EdrmsTab = connector_id;
                    // The action id is set together with the rename, so Content Server uploads end
                    // with UPLOAD_DOCUMENT_SETTINGS_CATEGORY as their action.
                    upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;

                    // The plugin's "Host" becomes ServerAddress.
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "ServerAddress", "", GetPluginKey(upload.PluginSettings.Properties, "Host", ""));
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                    // ImpersonateUser, AuthenticationMode, OTDSServiceUrl and ServerVersion keep
                    // their plugin names as connector keys.
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "ImpersonateUser", "", GetPluginKey(upload.PluginSettings.Properties, "ImpersonateUser", ""));
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMode", "", GetPluginKey(upload.PluginSettings.Properties, "AuthenticationMode", ""));
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "OTDSServiceUrl", "", GetPluginKey(upload.PluginSettings.Properties, "OTDSServiceUrl", ""));
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "ServerVersion", "", GetPluginKey(upload.PluginSettings.Properties, "ServerVersion", ""));

                    // Only the exact text "Disabled" is carried over as "false"; any other value
                    // is stored empty. These comparisons are case-sensitive.
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "UseRecordsManagement", "", GetPluginKey(upload.PluginSettings.Properties, "RecordsManagement", "") == "Disabled" ? "false" : "");
                    SetConnectorKey(upload.ConnectorSettings, connector_id, CONNECTION_SETTINGS_CATEGORY, "UseSecurityClearance", "", GetPluginKey(upload.PluginSettings.Properties, "SecurityClearance", "") == "Disabled" ? "false" : "");

                    // Only "Enabled", "Yes" or "No" in exactly this case produce a value;
                    // everything else is stored empty.
                    SetConnectorKey(upload.ConnectorSettings, connector_id, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "UpdateExistingDocuments", "", GetPluginKey(upload.PluginSettings.Properties, "UpdateExistingDocuments", "") == "Enabled" ? "true" : "");
                    SetConnectorKey(upload.ConnectorSettings, connector_id, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "BypassDocumentUpload", "", GetPluginKey(upload.PluginSettings.Properties, "BypassDocumentUpload", "") == "Yes" ? "true" : "");
                    SetConnectorKey(upload.ConnectorSettings, connector_id, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "CreateMissingFolders", "", GetPluginKey(upload.PluginSettings.Properties, "CreateMissingFolders", "") == "No" ? "false" : "");
                    
                    // The reset comes after all Content Server reads, including the flag
                    // conversions above.
                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion
            
            #region Changes v3.3.27
            if (upload.Meta.BuildVersion < 3327)
            {
                if (string.Equals(upload.EdrmsTab, "FinancialEdgeNxt", StringComparison.CurrentCultureIgnoreCase))
                {
                    // FinancialEdgeNxt is given a fixed action id. No keys are moved, and its
                    // plugin settings are not reset.
                    upload.ConnectorActionId = "PurchaseInvoiceUpload";
                    _log.Trace($"Changed upload action id to '{upload.ConnectorActionId}' for '{upload.EdrmsTab}' connector");
                }
            }
            #endregion
            
            #region Changes v3.3.32
            if (upload.Meta.BuildVersion < 3332)
            {
                if (string.Equals(upload.EdrmsTab, "Therefore", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace("Remapping settings for 'Therefore' plugin to 'Therefore' connector");
                    
                    // Therefore keeps its tab, and only the user name and password move to
                    // connection settings.
                    upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;

                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", GetPluginKey(upload.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "Password", "", GetPluginKey(upload.PluginSettings.Properties, "Password", ""));
                    
                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion
            
            #region Changes v3.3.34
            if (upload.Meta.BuildVersion < 3334)
            {
                // This matches ARCHIVER_NAME, including tabs the first block set from
                // UPPER_ARCHIVER_NAME or "EZEARCHIVE".
                if (string.Equals(upload.EdrmsTab, ARCHIVER_NAME, StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace("Remapping settings for 'PriraTor Archiver' plugin to 'PriraTor Archiver' connector");

                    upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;

                    // The archive path goes to connection settings, and the other archiver options
                    // go under the upload category.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, ARCHIVER_ARCHIVE_PATH, "", GetPluginKey(upload.PluginSettings.Properties, ARCHIVER_ARCHIVE_PATH, ""));
                    // Both checkbox options fall back to CHECKBOX_TRUE, so a missing property
                    // migrates as "true".
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, ARCHIVER_STORE_INDEXES, "", string.Equals(GetPluginKey(upload.PluginSettings.Properties, ARCHIVER_STORE_INDEXES, CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, ARCHIVER_USE_ORIGINAL_FILENAMES, "", string.Equals(GetPluginKey(upload.PluginSettings.Properties, ARCHIVER_USE_ORIGINAL_FILENAMES, CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, ARCHIVER_CUSTOM_SEARCH_PATH, "", GetPluginKey(upload.PluginSettings.Properties, ARCHIVER_CUSTOM_SEARCH_PATH, ""));
                    // The size and count limits are copied as text, with "0" passed as the
                    // fallback when the property is missing.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, ARCHIVER_MAX_ARCHIVE_SIZE, "", GetPluginKey(upload.PluginSettings.Properties, ARCHIVER_MAX_ARCHIVE_SIZE, "0"));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, ARCHIVER_MAX_FILE_COUNT, "", GetPluginKey(upload.PluginSettings.Properties, ARCHIVER_MAX_FILE_COUNT, "0"));

                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion
            
            #region Changes v3.3.43
            if (upload.Meta.BuildVersion < 3343)
            {
                // GetPluginKey falls back to "Default", so an old CSV Creator without the property
                // has "Default" written into its plugin properties, which the 3345 step then
                // copies.
                if (string.Equals(upload.EdrmsTab, "CSV Creator", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Keep "Default" OutputTextEncoding for old builds.
                    SetPluginKey(upload.PluginSettings.Properties, "OutputTextEncoding", "UTF8", GetPluginKey(upload.PluginSettings.Properties, "OutputTextEncoding", "Default"));
                }
            }
            if (upload.Meta.BuildVersion < 3345)
            {
                if (string.Equals(upload.EdrmsTab, "CSV Creator", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace("Remapping settings for 'CSV Creator' plugin to 'CSV Creator' connector");

                    // CSV Creator keeps its tab and is given UPLOAD_DOCUMENT_SETTINGS_CATEGORY as
                    // its action id. Every value below is an upload-category key.
                    upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;

                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "OutputFolder", "", GetPluginKey(upload.PluginSettings.Properties, "OutputFolder", ""));
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "OutputBaseFilename", "", GetPluginKey(upload.PluginSettings.Properties, "OutputBaseFilename", ""));
                    // A missing extension falls back to "csv".
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "OutputFileExtension", "", GetPluginKey(upload.PluginSettings.Properties, "OutputFileExtension", "csv"));
                    // These three flags become "true" only for CHECKBOX_TRUE. Any other value is
                    // stored as an empty string, not as "false".
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "CreateHeader", "", string.Equals(GetPluginKey(upload.PluginSettings.Properties, "CreateHeader", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "AppendToExistingCsv", "", string.Equals(GetPluginKey(upload.PluginSettings.Properties, "AppendToExistingCsv", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "CopyDocument", "", string.Equals(GetPluginKey(upload.PluginSettings.Properties, "CopyDocument", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
                    // This reads the value written at 3343 when both steps run on the same load.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "OutputTextEncoding", "UTF8", GetPluginKey(upload.PluginSettings.Properties, "OutputTextEncoding", "Default"));
                    
                    // The reset comes last, after the OutputTextEncoding read that depends on the
                    // 3343 step.
                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            if (upload.Meta.BuildVersion < 3348)
            {
                if (string.Equals(upload.EdrmsTab, "CSV Creator", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace("Remapping Append upload settings for 'CSV Creator' connector");

                    // This reads the AppendToExistingCsv value written by the 3345 step, possibly
                    // earlier on this same pass, so this block must stay after it.
                    var append = string.Equals(GetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "AppendToExistingCsv", ""), "true", StringComparison.CurrentCultureIgnoreCase);
                    // The old key is removed before the new one is written, so the upload ends up
                    // with ExistingBehaviour alone.
                    RemoveConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "AppendToExistingCsv");
                    // Only "true" (ignoring case) becomes "Append"; a missing or any other value
                    // becomes "Overwrite".
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, "ExistingBehaviour", "Overwrite", append ? "Append" : "Overwrite");
                }
            }
            #endregion
            
            #region Changes v3.3.50
            if (upload.Meta.BuildVersion < 3350)
            {
                // The action id is changed only when it still equals
                // UPLOAD_DOCUMENT_SETTINGS_CATEGORY; any other WebApps action is kept.
                if (string.Equals(upload.EdrmsTab, "PriraTor.WebApps", StringComparison.CurrentCultureIgnoreCase) && string.Equals(upload.ConnectorActionId, UPLOAD_DOCUMENT_SETTINGS_CATEGORY, StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace("Remapping 'PriraTor.WebApps' Upload connector action id 'UploadDocument' to 'RiaUpload'");
                    // The new action id is set only for WebApps uploads below 3350 whose action
                    // matched the check above.
                    upload.ConnectorActionId = "RiaUpload";
                }
            }
            #endregion
            
            #region Changes v3.3.53
            if (upload.Meta.BuildVersion < 3353)
            {
                if (string.Equals(upload.EdrmsTab, RECORDS_MANAGER_CONNECTOR_ID, StringComparison.CurrentCultureIgnoreCase))
                {
                    // This overwrites any action id for the records manager connector, whether it
                    // was set earlier in this pass or stored.
                    upload.ConnectorActionId = UPLOAD_DOCUMENT_SETTINGS_CATEGORY;
                    _log.Trace($"Changed upload action id to '{upload.ConnectorActionId}' for '{upload.EdrmsTab}' connector");
                }
            }
            // For example, a security type saved as "Explicit SSL/TLS" is written back as
            // "Implicit SSL/TLS", and the reverse.
            if (upload.Meta.BuildVersion < 3367)
            {
                if (string.Equals(upload.EdrmsTab, "SMTP", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The value read here was written either by the 3232 block on this pass or by
                    // an earlier save.
                    var val = GetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "");
                    // Only the two listed values are rewritten; any other security type, including
                    // an empty one, is written back unchanged.
                    switch (val)
                    {
                        case "Explicit SSL/TLS":
                            val = "Implicit SSL/TLS";
                            break;
                        case "Implicit SSL/TLS":
                            val = "Explicit SSL/TLS";
                            break;
                    }

                    // The key is written back even when the switch left val unchanged.
                    SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "", val);
                }
            }
            if (upload.Meta.BuildVersion < 3371)
            {
                // The labels must be lower case because the tab is lower-cased with the invariant
                // culture. A null tab matches no case.
                switch (upload.EdrmsTab?.ToLowerInvariant())
                {
                    // Each of the five cloud connector ids has its ClientSecret read and written
                    // under CONNECTION_SETTINGS_CATEGORY.
                    case "box":
                    case "dropbox":
                    case "google.drive":
                    case "microsoft.office365.outlook":
                    case "microsoft.onedrive":
                        // The read uses upload.EdrmsTab in its stored casing, not the lower-cased
                        // text the switch matched on.
                        var val = GetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");
                        _log.Trace($"Changing {upload.EdrmsTab} Client Secret from cleartext to encrypted");
                        // The secret is encrypted only on this one pass, because the block is
                        // gated on builds below 3371. The value is passed to EncryptValue even
                        // when it is missing and read as "".
                        SetConnectorKey(upload.ConnectorSettings, upload.EdrmsTab, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(val));
                        break;
                }
            }
            #endregion
            // Nothing in this method adds to the result, so callers always get a fresh, empty
            // DeserialiseResult from here.
            return result;
        }
    }
}
