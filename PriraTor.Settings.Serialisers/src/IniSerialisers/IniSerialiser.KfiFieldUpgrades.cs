/*
 * Brings one index field's stored settings up to the current layout, according to the build number
 * recorded with the file. Legacy keys flow out of the field's config section into KfiField
 * properties, and legacy plugin properties on the field flow into its connector settings, keyed by
 * connector id, category and key name; in most remap branches the plugin settings are then
 * replaced with an empty or default set. Two locals carry state from one build-gated block to the
 * next: kfi_edrms, the KFI's connector id as renamed so far, and connector, the effective id that
 * each block recomputes for itself. UpgradeTrimQueryStringSetting is called from the oldest block,
 * and the keys it saves are read back by the later browse-button-type block, so the blocks must
 * keep their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers;
using PriraTor.Settings.Serialisers.Logging;
using Microsoft.Win32;
using NodaTime.Text;
using Environment = System.Environment;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	public static partial class IniSerialiser
	{
        /// <summary>
        /// Applies every legacy-to-current migration that the stored build number calls for, to one
        /// index field. Blocks run in ascending build order, and each is gated on
        /// parent_meta.BuildVersion, so a file from a very old build passes through all of them in
        /// turn. Both the field and the config are changed in place. The order matters: later
        /// blocks read the connector ids that earlier blocks wrote, so a block must not be moved
        /// ahead of the one that produces its input.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(KfiField field, int? index, string suffix, string kfi_name, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            // Every per-field key below is looked up as its base name plus suffix inside
            // section_name. This lets the same code read a field whose keys sit under a
            // distinguishing suffix in a shared section, including the KFI section itself, which
            // is tested near the end. A null index marks the default field. It changes only the
            // trace text and whether the per-field keys in the KFI section are removed near the
            // end.
            var result = new DeserialiseResult();

            // parent_meta.BuildVersion is the build recorded with the file being read. Every block
            // below compares it with a fixed threshold, so a file already at or above a threshold
            // skips that block entirely. The version labels in the region names are not the
            // numbers being compared.
            _log.Trace($"Checking if any KFI Field setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            // This is a local copy of the KFI-level connector id. Blocks that remap the KFI
            // connector reassign it so that later blocks in this same call see the new id. The
            // shown code never writes it back to the config.
            var kfi_edrms = KfiEdrmsIntegrationType(kfi_name, config);
            // Left unassigned here. Each block that reads it assigns it first, which satisfies
            // definite assignment and keeps a block from acting on an id that an earlier block has
            // since renamed.
            string connector;

            // For unknown/earliest build super old settings
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                // Most legacy-key conversions in this block follow the same pattern. They check
                // that the old key exists, copy its value into the field, then remove the key. A
                // field that never had the key therefore keeps its loaded value instead of taking
                // the GetSetting fallback.
                if (config.SettingExists(section_name, "IndexGlobalVariableNumber" + suffix))
                {
                    // One legacy number feeds both the read and the write global variable, so an
                    // old field keeps using the same variable in both directions. For example, a
                    // stored 4 sets both properties to 4.
                    field.ReadFromGlobalVariable = config.GetSetting(section_name, "IndexGlobalVariableNumber" + suffix, 0);
                    field.WriteToGlobalVariable  = config.GetSetting(section_name, "IndexGlobalVariableNumber" + suffix, 0);
                    config.RemoveSetting(section_name, "IndexGlobalVariableNumber" + suffix);
                }

                if (config.SettingExists(section_name, "IndexZoneRemoveLineGteLenPixels" + suffix))
                {
                    // A single legacy minimum length applies to horizontal and vertical line
                    // removal alike, so both properties receive the same value.
                    field.RemoveHLinesMinLength = config.GetSetting(section_name, "IndexZoneRemoveLineGteLenPixels" + suffix, 64);
                    field.RemoveVLinesMinLength = config.GetSetting(section_name, "IndexZoneRemoveLineGteLenPixels" + suffix, 64);
                    config.RemoveSetting(section_name, "IndexZoneRemoveLineGteLenPixels" + suffix);
                }

                // Rename to new settings name
                if (config.SettingExists(section_name, "TrimQueryString" + suffix))
                {
                    // Called only when the old query key exists, so fields without it are
                    // untouched. The helper removes that key in every case. When a token matched,
                    // it also saves the lookup query and result format keys in this same section.
                    // The browse-button-type block for builds below 3178 later reads those two
                    // keys back into connector settings when its conversion runs.
                    UpgradeTrimQueryStringSetting(field, suffix, section_name, config);
                }

                // Render "Ignore Fields" discrete settings into a process action setting
                if (config.SettingExists(section_name, "IndexBlankZoneNo" + suffix))
                {
                    // Ignore if actions have already been configured
                    if (field.ProcessActions.Count == 0)
                    {
                        // The index is stored 0-based and shown 1-based, so index 0 is logged as
                        // "Field #1". A null index means the default field.
                        var field_id = index != null ? $"Field #{index.Value+1} '{field.Name}'" : $"Default Field";
                        // The trace is written whenever the field had no actions, even if the zone
                        // number then turns out to be 0 and nothing is added.
                        _log.Trace($"Upgrading KFI '{kfi_name}' {field_id} ignore settings");

                        // The action type is stored as the integer value of FieldActionTypes, so
                        // it is read as an int and cast back. A missing key gives Default.
                        var ignore = (FieldActionTypes)config.GetSetting(section_name, "FieldProcessAction" + suffix, (int)FieldActionTypes.Default);
                        // A missing zone number reads as 0, which the check below treats as no
                        // ignore rule.
                        var ignoreBlankZoneNo = config.GetSetting(section_name, "IndexBlankZoneNo" + suffix, 0);
                        // A missing blank flag reads as true, which selects the Blank comparison
                        // below.
                        var ignoreOnBlankZone = config.GetSetting(section_name, "IgnoreOnBlankZone" + suffix, true);

                        // Make sure the old action type is compatible with new settings e.g. older settings are save before older actions were persisted.
                        if (ignore == FieldActionTypes.Default && ignoreBlankZoneNo != 0)
                        {
                            // Traced example: zone 2 is stored with no action key. The type reads
                            // as Default and is promoted to Overwrite here. The action below then
                            // gets LeftSourceIndex 1 and, since no blank flag is stored, the Blank
                            // comparison.
                            ignore = FieldActionTypes.Overwrite;
                        }

                        // A zone number of 0 or less means no ignore rule was configured, so no
                        // action is added. The stale keys below are still removed.
                        if (ignoreBlankZoneNo > 0)
                        {
                            // The action starts from the model's Default() and then has its type,
                            // both sources and its comparison set explicitly. Those members
                            // therefore do not depend on what Default() put there.
                            var action = Models.FieldProcessAction.Default();
                            action.ActionType = ignore;
                            // For example, a stored zone 3 becomes LeftSourceIndex 2.
                            action.LeftSourceIndex = ignoreBlankZoneNo - 1;     // Index is 1-based in old sets; translate to 0-based
                            // The left side comes from a zone, so its static value is left empty.
                            action.LeftStaticValue = "";

                            if (ignoreOnBlankZone)
                            {
                                action.ComparisonType = ProcessActionComparisons.Blank;
                            }
                            else
                            {
                                action.ComparisonType = ProcessActionComparisons.NotBlank;
                            }

                            // A value of -1 marks the right-hand side as unused. The comparison is
                            // only a blank or not-blank test on the left source.
                            action.RightSourceIndex = -1;
                            // The right static value is emptied as well, because neither side of
                            // this comparison is a literal.
                            action.RightStaticValue = "";

                            // The added action is never of type Default, because Default was
                            // promoted above whenever the zone is non-zero. So when the build is
                            // also below 3197, the conditional-processing block further down sees
                            // a non-Default first action and turns conditional processing on.
                            field.ProcessActions.Add(action);
                        }
                    }

                    // Stale data removal
                    config.RemoveSetting(section_name, "FieldProcessAction" + suffix);
                    // The three legacy keys are removed even when the field already had actions
                    // and nothing was converted. Those stored values are dropped, not merged.
                    config.RemoveSetting(section_name, "IndexBlankZoneNo" + suffix);
                    config.RemoveSetting(section_name, "IgnoreOnBlankZone" + suffix);
                }

                if (config.SettingExists(section_name, "SearchZoneSize" + suffix))
                {
                    // The stored area is the integer value of DiscoveryAreas, cast back directly.
                    // A stored value is not checked against the enum's members.
                    field.GridSearchArea = (DiscoveryAreas)config.GetSetting(section_name, "SearchZoneSize" + suffix, (int)DiscoveryAreas.LargeArea);
                    config.RemoveSetting(section_name, "SearchZoneSize" + suffix);
                }

                // Disable IndexUseZoneAsOcrZone when UseDiscover is on - they are mutually exclusive
                if (config.GetSetting(section_name, "UseDiscover" + suffix, false) && config.GetSetting(section_name, "IndexUseZoneAsOcrZone" + suffix, false))
                {
                    // Reached only when both flags are stored as true, since both reads fall back
                    // to false. Only the config key changes here; the field object is not touched.
                    config.SaveChangedSetting(section_name, "IndexUseZoneAsOcrZone" + suffix, false, false);
                }

                // The bookmark and keyword flags are OR-ed into UseAsPartOfPdfProperty. Converting
                // both leaves both bits set, and any bits already present are kept.
                if (config.GetSetting(section_name, "UseFieldinPdfBookmark" + suffix, false))
                {
                    // The legacy key is removed only inside this branch, so a key stored as false
                    // stays in the config. The keyword key below behaves the same way.
                    field.UseAsPartOfPdfProperty |= KfiPdfPropertyTargets.Bookmark;
                    config.RemoveSetting(section_name, "UseFieldinPdfBookmark" + suffix);
                }

                if (config.GetSetting(section_name, "IndexUseFieldinPdfKeyword" + suffix, false))
                {
                    field.UseAsPartOfPdfProperty |= KfiPdfPropertyTargets.Keyword;
                    config.RemoveSetting(section_name, "IndexUseFieldinPdfKeyword" + suffix);
                }

                if (config.SettingExists(section_name, "EnableZoneNegation" + suffix))
                {
                    // A stored true maps to OutsideZone and false to None. Whether NegateZone is
                    // overwritten at all depends on the key being present, not on its value.
                    field.NegateZone = config.GetSetting(section_name, "EnableZoneNegation" + suffix, false) ? NegateTypes.OutsideZone : NegateTypes.None;
                    config.RemoveSetting(section_name, "EnableZoneNegation" + suffix);
                }

                // Do not overwrite Ocr_Engine0, just delete
                if (!config.SettingExists(section_name, "Ocr_Engine" + suffix) && config.SettingExists(section_name, "IndexKFIOcrEngineNo" + suffix))
                {
                    // The legacy value 1, and a missing value, map to one engine. Every other
                    // number maps to the other engine.
                    if (config.GetSetting(section_name, "IndexKFIOcrEngineNo" + suffix, 1) == 1)
                    {
                        field.OcrEngine = OcrEngines.Sage;
                    }
                    else
                    {
                        field.OcrEngine = OcrEngines.Tesseract;
                    }
                }

                // Placed after the if so the legacy engine key is removed in both cases. That
                // covers a key that was converted and a key that was ignored because a newer
                // engine key already existed.
                config.RemoveSetting(section_name, "IndexKFIOcrEngineNo" + suffix);

                // The plain mask column keys go to the barcode mask properties. The keys ending in
                // '1' go to the general mask properties.
                if (config.SettingExists(section_name, "IndexMaskStartColumn" + suffix))
                {
                    field.BarcodeMaskStartColumn = config.GetSetting(section_name, "IndexMaskStartColumn" + suffix, 1);
                    config.RemoveSetting(section_name, "IndexMaskStartColumn" + suffix);
                }

                if (config.SettingExists(section_name, "IndexMaskStartColumn1" + suffix))
                {
                    field.MaskStartColumn = config.GetSetting(section_name, "IndexMaskStartColumn1" + suffix, 1);
                    config.RemoveSetting(section_name, "IndexMaskStartColumn1" + suffix);
                }

                if (config.SettingExists(section_name, "IndexMaskEndColumn" + suffix))
                {
                    field.BarcodeMaskEndColumn = config.GetSetting(section_name, "IndexMaskEndColumn" + suffix, 255);
                    config.RemoveSetting(section_name, "IndexMaskEndColumn" + suffix);
                }

                if (config.SettingExists(section_name, "IndexMaskEndColumn1" + suffix))
                {
                    field.MaskEndColumn = config.GetSetting(section_name, "IndexMaskEndColumn1" + suffix, 255);
                    config.RemoveSetting(section_name, "IndexMaskEndColumn1" + suffix);
                }

                if (config.SettingExists(section_name, "IndexZoneBarcodeType" + suffix))
                {
                    // BarcodeTypeFromName turns the stored type name into the ZoneBarcodeTypes
                    // value.
                    field.ZoneBarcodeTypes = BarcodeTypeFromName(config.GetSetting(section_name, "IndexZoneBarcodeType" + suffix, "UNKNOWN"));
                    config.RemoveSetting(section_name, "IndexZoneBarcodeType" + suffix);
                }

                if (config.SettingExists(section_name, "IndexReadBarcodeNumber" + suffix))
                {
                    // For example, a stored 1 becomes 0. A missing key also yields 0 through the
                    // default of 1.
                    field.BarcodeIndex = config.GetSetting(section_name, "IndexReadBarcodeNumber" + suffix, 1) - 1; // was base-1, now base-0
                    config.RemoveSetting(section_name, "IndexReadBarcodeNumber" + suffix);
                }

                #region RaisersEdge Remapping

                // The effective connector is the field's own alternative connector when it has
                // one, otherwise the KFI-level one. This is recomputed before each block because
                // earlier blocks may have renamed either value.
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;
                // Both comparisons use the current culture and ignore case. UsesAlternativeEdrms
                // counts an empty id, or one equal to '(none)', as having no field-level
                // connector. This if heads an else-if chain, so a field is handled by at most one
                // legacy remap in this group.
                if (String.Equals(connector, "Raisers Edge", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(connector, "Raisers Edge Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The first legacy id maps to the gift-batch connector id and the second to
                    // the constituent id. The block for builds below 3253 later passes either one
                    // to ReplaceConnectorIdPrefix with a single merged id.
                    string remap = String.Equals(connector, "Raisers Edge", StringComparison.CurrentCultureIgnoreCase) ? "RaisersEdge.GiftBatch" : "RaisersEdge.Constituent";
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{remap}' connector");

                    // The browse action is cleared so the connector's default action applies. The
                    // plugin's own browse keys are carried over below instead.
                    field.ConnectorBrowseActionId = "";

                    // Connection keys are copied only for a field-level connector. When the field
                    // uses the KFI connector, only kfi_edrms is renamed, and the KFI's connection
                    // settings are left to be handled elsewhere.
                    if (UsesAlternativeEdrms(field))
                    {
                        // Set before the keys are written, so the field's own id and the id used
                        // as the key prefix below are the same.
                        field.AlternativeEdrms = remap;
                        // Connection keys keep their legacy names. Each value is read from the
                        // plugin properties with an empty fallback, so a missing plugin key
                        // becomes an empty connector key.
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, "SerialNumber", "",
                            GetPluginKey(field.PluginSettings.Properties, "SerialNumber", ""));
                        // The username key name comes from a shared constant that the later remaps
                        // in this method also use for other connectors.
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                            GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, "DatabaseNumber", "",
                            GetPluginKey(field.PluginSettings.Properties, "DatabaseNumber", ""));
                    }
                    else
                    {
                        // Only the local copy changes. The block for builds below 3253 tests
                        // kfi_edrms for these split ids. This assignment is what lets that block
                        // pass the field's connector settings to ReplaceConnectorIdPrefix for a
                        // KFI-level connector.
                        kfi_edrms = remap;
                    }

                    // The browse keys go into field.ConnectorSettings in both branches, so a field
                    // that uses the KFI's connector still carries its own browse settings.
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "",
                        GetPluginKey(field.PluginSettings.Properties, "BrowseMode", ""));
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "SearchForName", "",
                        GetPluginKey(field.PluginSettings.Properties, "SearchForName", ""));
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "ParentAppeal", "",
                        GetPluginKey(field.PluginSettings.Properties, "ParentAppeal", ""));
                    // Any value other than CHECKBOX_TRUE, compared case-insensitively and
                    // including a missing value, is normalised to CHECKBOX_FALSE.
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", CHECKBOX_FALSE,
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "DisplayAsList", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? CHECKBOX_TRUE : CHECKBOX_FALSE);
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "LookupQuery", "",
                        GetPluginKey(field.PluginSettings.Properties, "LookupQuery", ""));
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayValueFormat", "",
                        GetPluginKey(field.PluginSettings.Properties, "DisplayValueFormat", ""));
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "HiddenValueFormat", "",
                        GetPluginKey(field.PluginSettings.Properties, "HiddenValueFormat", ""));

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }

                #endregion

                #region HummingbirdDM remapping
                else if (String.Equals(connector, "HummingbirdDM", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Unlike the branch above, this one writes into PluginSettings.Properties
                    // rather than connector settings, and it leaves both connector ids unchanged.
                    // The legacy keys are removed afterwards whatever browseMode was, so a field
                    // without a browse button loses them without gaining any plugin keys.
                    _log.Trace($"Converting KFI Field '{connector}' settings to eDocs 5.X plugin");

                    // All legacy values are read before anything is written or removed, because
                    // the removals below would otherwise leave later reads returning their
                    // fallbacks.
                    var browseMode = config.GetSetting(section_name, "HummingbirdDMBrowseButtonType" + suffix, 0);
                    var profileForm = config.GetSetting(section_name, "HummingbirdDMLookupProfileFormName" + suffix, "DEF_PROF");
                    var columnName = config.GetSetting(section_name, "HummingbirdDMLookupColumnName" + suffix, EDOCS_UPLOAD_FIELD_NAME_AUTHOR_ID);
                    var displayDocuments = config.GetSetting(section_name, "HummingbirdDMBrowseDisplayDocuments" + suffix, false);
                    var trusteeProfileForm = config.GetSetting(section_name, "HummingbirdDMTrusteeProfileFormName", "DEF_PROF");

                    // A browse mode of 0 means no browse button. Plugin browsing is disabled, and
                    // no plugin keys are written.
                    field.BrowseViaPlugin = browseMode > 0;

                    // Map to connector settings
                    if (browseMode > 0)
                    {
                        // Any value above 3 enables BrowseViaPlugin but sets no browse mode key.
                        switch (browseMode)
                        {
                            // Modes 1 to 3 each write one browse-mode value. For example, a stored
                            // 2 writes the lookup-mode constant.
                            case 1: SetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_BROWSE_MODE, "", "Folders"); break;
                            case 2: SetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_BROWSE_MODE, "", EDOCS_KFI_BROWSE_MODE_LOOKUP); break;
                            case 3: SetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_BROWSE_MODE, "", EDOCS_KFI_BROWSE_MODE_TRUSTEES); break;
                        }
                        // The display flag is stored as 'Yes' or 'No', not as the checkbox
                        // constants used by other branches.
                        SetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_DISPLAY_DOCUMENTS, "", displayDocuments ? "Yes" : "No");
                        // The profile form and column name are written whenever browseMode is
                        // positive, even if the mode switch wrote nothing.
                        SetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_PROFILE_FORM_NAME, "", profileForm);
                        SetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_COLUMN_NAME, "", columnName);
                    }

                    // Destroy stale keys
                    config.RemoveSetting(section_name, "HummingbirdDMBrowseButtonType" + suffix);
                    config.RemoveSetting(section_name, "HummingbirdDMLookupProfileFormName" + suffix);
                    config.RemoveSetting(section_name, "HummingbirdDMLookupColumnName" + suffix);
                    config.RemoveSetting(section_name, "HummingbirdDMBrowseDisplayDocuments" + suffix);
                    config.RemoveSetting(section_name, "HummingbirdDMTrusteeProfileFormName");
                }
                #endregion

                #region Objective remapping
                else if (String.Equals(connector, "Objective", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Every legacy key is read up front because each browse type uses a different
                    // subset of them. All of them are removed after the switch, whether used or
                    // not.
                    var workflowTypes = config.GetSetting(section_name, "IndexObjectiveWorkflowObjectTypes" + suffix, "");
                    var objectiveField = config.GetSetting(section_name, "IndexObjectiveBrowseLookupSetFieldName" + suffix, "");
                    var convertedGroupId = config.GetSetting(section_name, "IndexObjectiveBrowseGroupStartingGroupID" + suffix, "");
                    var convertedUserId = config.GetSetting(section_name, "IndexObjectiveBrowseUserStartingGroupID" + suffix, "");
                    var keywordParentId = config.GetSetting(section_name, "ObjectiveKeywordLibraryStartingID" + suffix, "");
                    var objectiveBatch = config.GetSetting(section_name, "ELRILIO_BatchName" + suffix, "");
                    var objectiveParentFolder = config.GetSetting(section_name, "IndexObjectiveParentFolder" + suffix, "");
                    var browseType = config.GetSetting(section_name, "IndexObjectiveBrowseButtonType" + suffix, 0);
                    var displayDocuments = config.GetSetting(section_name, "ObjectiveBrowseDisplayDocuments" + suffix, false);
                    // The last search parameters are read as a list, and only a list of exactly
                    // eight entries is converted below.
                    var lastSearchParams = config.GetSetting(section_name, "ObjectiveLastSearchParameters" + suffix, new List<string>());

                    // A browse type of 0 or less disables plugin browsing and skips every plugin
                    // write, including the search parameters.
                    field.BrowseViaPlugin = browseType > 0;

                    // Map to connector settings
                    if (browseType > 0)
                    {
                        // Each type writes the mode key, and most add one parameter from the
                        // matching legacy key. For example, type 2 writes the groups mode and the
                        // starting group id. Types 7 to 9 write only the mode, and type 11 writes
                        // an empty object-types value. A type above 12 writes no mode at all,
                        // although BrowseViaPlugin is still set.
                        switch (browseType)
                        {
                            case 1:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_FOLDERS_AND_FILES);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_START_AT_PARENT_ID, "", objectiveParentFolder);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_DISPLAY_DOCUMENTS, "", displayDocuments ? "Yes" : "No");
                                break;
                            case 2:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_GROUPS);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_START_AT_PARENT_ID, "", convertedGroupId);
                                break;
                            case 3:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", "Users");
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_START_AT_PARENT_ID, "", convertedUserId);
                                break;
                            case 4:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_WORKFLOWS);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_WORKFLOW_OBJECT_TYPES, "", workflowTypes);
                                break;
                            case 5:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_RALROTRO_DOCTYPES);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_RALROTRO_SCANNER_BATCH, "", objectiveBatch);
                                break;
                            case 6:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_RALROTRO_WORKGROUPS);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_RALROTRO_SCANNER_BATCH, "", objectiveBatch);
                                break;
                            case 7:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_CATALOGUE_TYPES);
                                break;
                            case 8:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_DOCUMENT_TYPES);
                                break;
                            case 9:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_FIELDS);
                                break;
                            case 10:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_FIELD_LOOKUP);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_LOOKUP_LIST_FIELD, "", objectiveField);
                                break;
                            case 11:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_SEARCH_OBJECTS);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_SEARCH_OBJECT_TYPES, "", "");
                                break;
                            case 12:
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_BROWSE_MODE, "", OBJECTIVE_BROWSE_MODE_OPTION_KEYWORDS);
                                SetPluginKey(field.PluginSettings.Properties, OBJECTIVE_KFI_PARAM_ID_START_AT_PARENT_ID, "", keywordParentId);
                                break;
                        }

                        // Unshift "And : And" separators to adhere with QueryBrowseControl expectations
                        if (lastSearchParams.Count == 8)
                        {
                            // Traced example: entries a to h become a, And, b, c, d, And, e, f, g,
                            // h, Y. That is eleven entries, with 'And' inserted after the first
                            // and the fourth, and 'Y' appended.
                            List<string> prepareValue = new List<string>();
                            prepareValue.Add(lastSearchParams[0]);
                            prepareValue.Add("And");
                            prepareValue.Add(lastSearchParams[1]);
                            prepareValue.Add(lastSearchParams[2]);
                            prepareValue.Add(lastSearchParams[3]);
                            prepareValue.Add("And");
                            prepareValue.Add(lastSearchParams[4]);
                            prepareValue.Add(lastSearchParams[5]);
                            prepareValue.Add(lastSearchParams[6]);
                            prepareValue.Add(lastSearchParams[7]);
                            prepareValue.Add("Y");

                            // Each entry is quoted before joining, so entries that contain commas
                            // survive the comma-joined string.
                            prepareValue = prepareValue.SurroundWithQuotes().ToList();

                            // The joined string goes into SystemProperties, not Properties. It is
                            // written only when the browse type is positive, because this code
                            // sits inside that check.
                            SetPluginKey(field.PluginSettings.SystemProperties, "LastSearchFormParameters", "", String.Join(",", prepareValue));
                        }
                    }

                    // Destroy stale keys
                    config.RemoveSetting(section_name, "IndexObjectiveWorkflowObjectTypes" + suffix);
                    config.RemoveSetting(section_name, "IndexObjectiveBrowseLookupSetFieldName" + suffix);
                    config.RemoveSetting(section_name, "IndexObjectiveBrowseGroupStartingGroupID" + suffix);
                    config.RemoveSetting(section_name, "IndexObjectiveBrowseUserStartingGroupID" + suffix);
                    config.RemoveSetting(section_name, "ObjectiveKeywordLibraryStartingID" + suffix);
                    config.RemoveSetting(section_name, "ELRILIO_BatchName" + suffix);
                    config.RemoveSetting(section_name, "IndexObjectiveParentFolder" + suffix);
                    config.RemoveSetting(section_name, "IndexObjectiveBrowseButtonType" + suffix);
                    config.RemoveSetting(section_name, "ObjectiveBrowseDisplayDocuments" + suffix);
                    config.RemoveSetting(section_name, "ObjectiveLastSearchParameters" + suffix);
                }
                #endregion

                #region DocuShare remapping
                else if ((connector?.Contains("DocuShare", StringComparison.CurrentCultureIgnoreCase) ?? false)
                        && config.SettingExists(KfiSectionName(kfi_name), "DocuShareServerURL"))
                {
                    // Entry needs two conditions. First, the connector id contains the text
                    // case-insensitively; a null id counts as no match through ?. and ?? false.
                    // Second, the KFI's own section holds the server URL key. Otherwise the legacy
                    // field keys below are left in place.
                    var browseFolder = config.GetSetting(section_name, "IndexBrowseDocushareFolder" + suffix, false);
                    var createFolder = config.GetSetting(section_name, "IndexCreateDocushareFolder" + suffix, false);
                    var replaceFile = config.GetSetting(section_name, "IndexReplaceDocushareFile" + suffix, false);
                    var prependFile = config.GetSetting(section_name, "IndexPrependDocushareFile" + suffix, false);
                    var appendFile = config.GetSetting(section_name, "IndexAppendDocushareFile" + suffix, false);
                    // Any one of these six flags being true is enough to set BrowseViaPlugin in
                    // the next step.
                    var browseLookupField = config.GetSetting(section_name, "BrowseDocuShareLookupField" + suffix, false);

                    // Runtime code uses this field to enable/disable controls
                    field.BrowseViaPlugin = browseFolder || createFolder || replaceFile || prependFile || appendFile || browseLookupField;

                    // Transfer to plugin settings
                    SetPluginKey(field.PluginSettings.Properties, "BrowseFolder", "", browseFolder ? CHECKBOX_TRUE : CHECKBOX_FALSE);
                    // These checkbox strings are what the block for builds below 3280 later
                    // compares with CHECKBOX_TRUE. That block only runs when the connector id
                    // equals its value, ignoring case, rather than merely containing it.
                    SetPluginKey(field.PluginSettings.Properties, "CreateFolder", "", createFolder ? CHECKBOX_TRUE : CHECKBOX_FALSE);
                    SetPluginKey(field.PluginSettings.Properties, "ReplaceFile", "", replaceFile ? CHECKBOX_TRUE : CHECKBOX_FALSE);
                    SetPluginKey(field.PluginSettings.Properties, "PrependFile", "", prependFile ? CHECKBOX_TRUE : CHECKBOX_FALSE);
                    SetPluginKey(field.PluginSettings.Properties, "AppendFile", "", appendFile ? CHECKBOX_TRUE : CHECKBOX_FALSE);
                    SetPluginKey(field.PluginSettings.Properties, "BrowseLookupField", "", browseLookupField ? CHECKBOX_TRUE : CHECKBOX_FALSE);
                    // The lookup field and parent folder are copied as stored, with empty
                    // fallbacks. The search return type has its own non-empty fallback.
                    SetPluginKey(field.PluginSettings.Properties, "LookupField", "", config.GetSetting(section_name, "DocuShareLookupField" + suffix, ""));
                    SetPluginKey(field.PluginSettings.Properties, "ParentFolder", "", config.GetSetting(section_name, "DocuShareParentFolder" + suffix, ""));
                    SetPluginKey(field.PluginSettings.Properties, "SearchReturnType", "", config.GetSetting(section_name, "DSSearchReturnValueType" + suffix, "Selected Object Only"));

                    // Destroy stale keys
                    config.RemoveSetting(section_name, "IndexBrowseDocushareFolder" + suffix);
                    config.RemoveSetting(section_name, "IndexCreateDocushareFolder" + suffix);
                    config.RemoveSetting(section_name, "IndexReplaceDocushareFile" + suffix);
                    config.RemoveSetting(section_name, "IndexPrependDocushareFile" + suffix);
                    config.RemoveSetting(section_name, "IndexAppendDocushareFile" + suffix);
                    config.RemoveSetting(section_name, "BrowseDocuShareLookupField" + suffix);
                    config.RemoveSetting(section_name, "DocuShareLookupField" + suffix);
                    config.RemoveSetting(section_name, "DocuShareParentFolder" + suffix);
                    config.RemoveSetting(section_name, "DSSearchReturnValueType" + suffix);
                }
                #endregion
            }

            #region LDAP Lookup Plugin remapping
            // Only fields that had the LDAP lookup enabled are converted. When it is disabled, the
            // legacy LDAP keys are left in the config.
            if (parent_meta.BuildVersion < 3177 && config.GetSetting(section_name, "IndexKFIEnableLDAPLookup" + suffix, false))
            {
                // Built the same way as in the ignore-settings upgrade, and used only in the
                // trace.
                var field_id = index != null ? $"Field #{index.Value+1} '{field.Name}'" : $"Default Field";
                _log.Trace($"Upgrading KFI '{kfi_name}' {field_id} LDAP lookup settings");

                // The LDAP lookup always becomes a field-level connector, whatever connector the
                // KFI uses.
                field.AlternativeEdrms = LDAP_CONNECTOR_ID;
                // The browse action id is cleared and plugin browsing is turned on, since the
                // conversion only runs for fields that had the lookup enabled.
                field.ConnectorBrowseActionId = "";
                field.BrowseViaPlugin = true;

                // For each key the same text is given twice: as the value paired with the key and
                // as the GetSetting fallback. A missing legacy key therefore produces that text.
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Host", "www.openldap.org:389",
                    config.GetSetting(section_name, "IndexLDAPHostPort" + suffix, "www.openldap.org:389"));
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "BaseDN", "ou=People,dc=OPENLDAP,dc=org",
                    config.GetSetting(section_name, "IndexLDAPBaseDN" + suffix, "ou=People,dc=OPENLDAP,dc=org"));
                // A stored 0 gives 'None'. Any other number, including the fallback 1 for a
                // missing key, gives 'Secure'.
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "AuthenticationType", "Secure",
                    config.GetSetting(section_name, "LdapAuthenticationType" + suffix, 1) == 0 ? "None" : "Secure");
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                    config.GetSetting(section_name, "LdapUsername" + suffix, ""));
                // The stored password text is copied exactly as read from the config; this block
                // does not transform it.
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                    config.GetSetting(section_name, "LdapPassword" + suffix, ""));

                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, KFI_BROWSE_SETTINGS_CATEGORY, "SearchFilter", "(&(objectClass=Person)(uid=*))",
                    config.GetSetting(section_name, "IndexLDAPFilter" + suffix, "(&(objectClass=Person)(uid=*))"));
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, KFI_BROWSE_SETTINGS_CATEGORY, "SearchScope", "Subtree",
                    config.GetSetting(section_name, "IndexLDAPScope" + suffix, "Subtree"));
                // The row limit is stored as an integer and written as a string. A missing key
                // gives '1000'.
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, KFI_BROWSE_SETTINGS_CATEGORY, "MaxRows", "1000",
                    config.GetSetting(section_name, "IndexLDAPMaxRows" + suffix, 1000).ToString());
                // The written value is lower-case 'true' or 'false', while the text paired with
                // the key is 'True'.
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, KFI_BROWSE_SETTINGS_CATEGORY, "ShowSearchForm", "True",
                    config.GetSetting(section_name, "ShowLdapSearchForm" + suffix, true) ? "true" : "false");
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayColumns", "mail,cn,sn",
                    config.GetSetting(section_name, "IndexLDAPDisplayColumns" + suffix, "mail,cn,sn"));
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, KFI_BROWSE_SETTINGS_CATEGORY, "ReturnColumns", "mail",
                    config.GetSetting(section_name, "LDAPReturnColumns" + suffix, "mail"));
                SetConnectorKey(field.ConnectorSettings, LDAP_CONNECTOR_ID, KFI_BROWSE_SETTINGS_CATEGORY, "ColumnDelimiter", "||",
                    config.GetSetting(section_name, "LDAPColumnDelimiter" + suffix, "||"));

                // Clear old settings
                config.RemoveSetting(section_name, "LdapUsername" + suffix);
                // The enabling flag is removed along with the rest. If this block were reached
                // again for the same section, the flag would read false and nothing would be
                // converted.
                config.RemoveSetting(section_name, "LdapPassword" + suffix);
                config.RemoveSetting(section_name, "LdapAuthenticationType" + suffix);
                config.RemoveSetting(section_name, "IndexKFIEnableLDAPLookup" + suffix);
                config.RemoveSetting(section_name, "ShowLdapSearchForm" + suffix);
                config.RemoveSetting(section_name, "IndexLDAPHostPort" + suffix);
                config.RemoveSetting(section_name, "IndexLDAPBaseDN" + suffix);
                config.RemoveSetting(section_name, "IndexLDAPFilter" + suffix);
                config.RemoveSetting(section_name, "IndexLDAPDisplayColumns" + suffix);
                config.RemoveSetting(section_name, "IndexLDAPMaxRows" + suffix);
                config.RemoveSetting(section_name, "IndexLDAPScope" + suffix);
                config.RemoveSetting(section_name, "LDAPReturnColumns" + suffix);
                config.RemoveSetting(section_name, "LDAPColumnDelimiter" + suffix);
            }
            #endregion

            #region TRIM Context remapping

            // This block tests no connector id. Entry depends only on the build, and the
            // conversion only on the stored browse button type.
            if (parent_meta.BuildVersion < 3178)
            {
                // The TRIM keys below are removed even when no browse button was configured. Only
                // the conversion itself depends on a type greater than 0.
                if (config.GetSetting(section_name, "IndexTRIMBrowseButtonType" + suffix, 0) > 0)
                {
                    _log.Trace($"Upgrading TRIM Context settings to connector settings");

                    // Keys are written under RECORDS_MANAGER_CONNECTOR_ID, but
                    // field.AlternativeEdrms is not set here. The block for builds below 3353
                    // later turns the stored BrowseMode into an action id when the effective
                    // connector equals this constant.
                    var connector_id = RECORDS_MANAGER_CONNECTOR_ID;

                    field.ConnectorBrowseActionId = "";
                    field.BrowseViaPlugin = true;

                    string browse_mode = "";
                    // Read again from the config with the same fallback, so it equals the value
                    // tested above.
                    var browse_type = config.GetSetting(section_name, "IndexTRIMBrowseButtonType" + suffix, 0);
                    // Types outside 1–16 leave browse_mode empty. The connector key is then
                    // written with an empty value rather than its default.
                    switch (browse_type)
                    {
                        case 1: browse_mode = "Records"; break;
                        case 2: browse_mode = "Containers"; break;
                        case 3: browse_mode = "Record Types"; break;
                        case 4: browse_mode = "Classification"; break;
                        case 5: browse_mode = "Locations"; break;
                        case 6: browse_mode = "Lookup Set"; break;
                        case 7: browse_mode = "Security Caveats"; break;
                        case 8: browse_mode = "Security Levels"; break;
                        case 9: browse_mode = "Record Actions"; break;
                        case 10: browse_mode = "Containers By Classification"; break;
                        case 11: browse_mode = "Workflow Templates"; break;
                        case 12: browse_mode = "Retention Schedules"; break;
                        case 13: browse_mode = "Containers By Query"; break;
                        case 14: browse_mode = "Container Record UI"; break;
                        case 15: browse_mode = "Execute Query"; break;
                        case 16: browse_mode = "Records By Query"; break;
                    }

                    // The four location flags fall back to true, so a missing pair produces 'Both'
                    // below.
                    var locationActive = config.GetSetting(section_name, "TrimLocationStatusActive" + suffix, true);
                    var locationInactive = config.GetSetting(section_name, "TrimLocationStatusInactive" + suffix, true);
                    var locationInternal = config.GetSetting(section_name, "TrimLocationStatusInternal" + suffix, true);
                    var locationExternal = config.GetSetting(section_name, "TrimLocationStatusExternal" + suffix, true);

                    // Traced example: a stored type 5 writes 'Locations' here. The block for
                    // builds below 3353 upper-cases it to 'LOCATIONS' and sets the action id to
                    // BrowseLocations when the effective connector matches.
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "Containers", browse_mode);
                    // Multi-select is written as capitalised 'True' or 'False', and a missing key
                    // gives 'True'.
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "AllowMultiSelect", "True",
                        config.GetSetting(section_name, "TrimAllowMultiSelect" + suffix, true) ? "True" : "False");
                    // When both statuses are true the result is "Both". When only Inactive is true
                    // it is "Inactive". When both are false it also falls through to "Inactive".
                    // The LocationType line below follows the same pattern.
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "LocationStatus", "Both",
                        locationActive && locationInactive ? "Both" : locationActive ? "Active" : "Inactive");
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "LocationType", "Both",
                        locationInternal && locationExternal ? "Both" : locationInternal ? "Internal" : "External");
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "LookupSet", "",
                        config.GetSetting(section_name, "IndexTRIMLookupSetName" + suffix, ""));
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "SavedSearch", "",
                        config.GetSetting(section_name, "TrimSavedSearchName" + suffix, ""));
                    // These two read the keys that UpgradeTrimQueryStringSetting saves, when that
                    // conversion ran earlier in this call. Otherwise they give empty strings.
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "ObjectLookupQuery", "",
                        config.GetSetting(section_name, "TrimObjectLookupQuery" + suffix, ""));
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "QueryResultFormat", "",
                        config.GetSetting(section_name, "TrimQueryResultFormat" + suffix, ""));
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "DefaultWorkflowName", "",
                        config.GetSetting(section_name, "TrimDefaultWorkflowName" + suffix, ""));
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "DefaultWorkflowTitle", "",
                        config.GetSetting(section_name, "TrimDefaultWorkflowTitle" + suffix, ""));
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "DefaultNextAssignee", "",
                        config.GetSetting(section_name, "TrimDefaultNextAssignee" + suffix, ""));
                    // A stored 0, or a missing key, gives 'All'. Any other number gives
                    // 'Favourites'.
                    SetConnectorKey(field.ConnectorSettings, connector_id, KFI_BROWSE_SETTINGS_CATEGORY, "LookupSelection", "All",
                        config.GetSetting(section_name, "TrimLookupSelection" + suffix, 0) == 0 ? "All" : "Favourites");
                }

                config.RemoveSetting(section_name, "IndexTRIMBrowseButtonType" + suffix);
                config.RemoveSetting(section_name, "TrimLookupSelection" + suffix);
                config.RemoveSetting(section_name, "IndexTRIMLookupSetName" + suffix);
                config.RemoveSetting(section_name, "TrimAllowMultiSelect" + suffix);
                config.RemoveSetting(section_name, "TrimLocationStatusActive" + suffix);
                config.RemoveSetting(section_name, "TrimLocationStatusInactive" + suffix);
                config.RemoveSetting(section_name, "TrimLocationStatusInternal" + suffix);
                config.RemoveSetting(section_name, "TrimLocationStatusExternal" + suffix);
                config.RemoveSetting(section_name, "TrimSavedSearchName" + suffix);
                config.RemoveSetting(section_name, "TrimDefaultWorkflowName" + suffix);
                config.RemoveSetting(section_name, "TrimDefaultWorkflowTitle" + suffix);
                config.RemoveSetting(section_name, "TrimDefaultNextAssignee" + suffix);
                // The two keys written by UpgradeTrimQueryStringSetting are removed here as well.
                // For files below this build, neither the old query key nor its converted forms
                // remain in the section.
                config.RemoveSetting(section_name, "TrimObjectLookupQuery" + suffix);
                config.RemoveSetting(section_name, "TrimQueryResultFormat" + suffix);
            }
            #endregion

            #region Pre KFIField Enable Process Actions
            // The first action's type decides whether conditional processing starts enabled. A
            // leading Default action means the list was never really configured.
            if (parent_meta.BuildVersion < 3197 && field.ProcessActions.Count > 0)
            {
                // An empty action list skips this block, and EnableConditionalProcessing keeps its
                // loaded value.
                _log.Trace("Determining initial value of EnableConditionalProcessing");

                // Only the first entry is checked. A list whose first action is Default is cleared
                // entirely, even if later entries have other types.
                if (field.ProcessActions[0].ActionType == FieldActionTypes.Default)
                {
                    field.EnableConditionalProcessing = false;
                    field.ProcessActions.Clear();   // Not strictly necessary
                }
                else
                {
                    // Any other first action type turns conditional processing on, for example the
                    // Overwrite action added by the ignore-settings upgrade.
                    field.EnableConditionalProcessing = true;
                }
            }

            #endregion

            #region Connector Migration for Version 4.3u0a/4.3u0b
            // Connector modernisation implemented after 4.3u0a -> upgrade INIs from previous versions
            if (parent_meta.BuildVersion < 3205)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                // Laserfiche plugin remapping
                if (String.Equals(connector, "Laserfiche", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Here the legacy id is kept as the key prefix: connector is used directly,
                    // and kfi_edrms is left unchanged.
                    _log.Trace($"Remapping settings for '{connector}' plugin to 'Laserfiche' connector");

                    // The browse action is cleared in both the field-level and the KFI-level case.
                    field.ConnectorBrowseActionId = "";

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = connector;
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Server", "",
                            GetPluginKey(field.PluginSettings.Properties, "Server", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Repository", "",
                            GetPluginKey(field.PluginSettings.Properties, "Repository", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "UserName", "",
                            GetPluginKey(field.PluginSettings.Properties, "UserName", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "SdkVersion", "",
                            GetPluginKey(field.PluginSettings.Properties, "SdkVersion", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "",
                            GetPluginKey(field.PluginSettings.Properties, "AuthMethod", ""));
                        // Traced: a stored CHECKBOX_TRUE, in any letter case, gives 'true'. Any
                        // other value, or a missing key, gives 'false'.
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "UseSsl", "false", 
                            String.Equals(GetPluginKey(field.PluginSettings.Properties, "UseSsl", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    }

                    // Browse keys are copied in both branches, with empty fallbacks.
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "",
                        GetPluginKey(field.PluginSettings.Properties, "BrowseMode", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "RootPath", "",
                        GetPluginKey(field.PluginSettings.Properties, "RootPath", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "ShowDocuments", "",
                        GetPluginKey(field.PluginSettings.Properties, "ShowDocuments", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "Template", "",
                        GetPluginKey(field.PluginSettings.Properties, "Template", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "ListField", "",
                        GetPluginKey(field.PluginSettings.Properties, "ListField", ""));

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }

                // SharePoint 2013/2016 remapping
                if (String.Equals(connector, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(connector, "SharePoint 2016", StringComparison.CurrentCultureIgnoreCase))
                {
                    // This is a separate if, not an else. Since connector is not reassigned in the
                    // branch above, at most one of the two matches.
                    string remap;
                    if (String.Equals(connector, "SharePoint 2013", StringComparison.CurrentCultureIgnoreCase))
                        remap = "Microsoft.SharePoint.2013";
                    else
                        remap = "Microsoft.SharePoint.2016";

                    _log.Trace($"Remapping settings for '{connector}' plugin to '{remap}' connector");

                    field.ConnectorBrowseActionId = "";

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = remap;
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, "Site", "",
                            GetPluginKey(field.PluginSettings.Properties, "Site", ""));
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                            GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, "Domain", "",
                            GetPluginKey(field.PluginSettings.Properties, "Domain", ""));
                        SetConnectorKey(field.ConnectorSettings, remap, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "",
                            GetPluginKey(field.PluginSettings.Properties, "AuthenticationMethod", ""));
                    }
                    else
                    {
                        // Only the local KFI id changes. The block for builds below 3312 checks
                        // field.AlternativeEdrms alone for the new ids, so its authentication
                        // change applies to fields renamed in the branch above, not to this path.
                        kfi_edrms = remap;
                    }

                    // The lower-case key names 'browse' and 'lookup' are copied under the same
                    // spelling.
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "browse", "",
                        GetPluginKey(field.PluginSettings.Properties, "browse", ""));
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "lookup", "",
                        GetPluginKey(field.PluginSettings.Properties, "lookup", ""));
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "RootFolder", "",
                        GetPluginKey(field.PluginSettings.Properties, "RootFolder", ""));
                    SetConnectorKey(field.ConnectorSettings, remap, KFI_BROWSE_SETTINGS_CATEGORY, "UserGroup", "",
                        GetPluginKey(field.PluginSettings.Properties, "UserGroup", ""));

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 126
            if (parent_meta.BuildVersion < 3211)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                // Aconex plugin remapping
                if (String.Equals(connector, "Aconex", StringComparison.CurrentCultureIgnoreCase))
                {
                    // This remap keeps the legacy id. AlternativeEdrms is not reassigned,
                    // kfi_edrms is not changed, and every key is written under connector as it was
                    // read.
                    _log.Trace($"Remapping settings for '{connector}' plugin to 'Aconex' connector");

                    field.ConnectorBrowseActionId = "";

                    if (UsesAlternativeEdrms(field))
                    {
                        // Seven connection keys, including the four proxy settings, are copied
                        // only for a field-level connector.
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ServiceBaseUrl", "",
                            GetPluginKey(field.PluginSettings.Properties, "ServiceBaseUrl", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                            GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ProxyUrl", "",
                            GetPluginKey(field.PluginSettings.Properties, "ProxyUrl", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ProxyDomain", "",
                            GetPluginKey(field.PluginSettings.Properties, "ProxyDomain", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ProxyUsername", "",
                            GetPluginKey(field.PluginSettings.Properties, "ProxyUsername", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ProxyPassword", "",
                            GetPluginKey(field.PluginSettings.Properties, "ProxyPassword", ""));
                    }

                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "", 
                        GetPluginKey(field.PluginSettings.Properties, "BrowseMode", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "ProjectId", "", 
                        GetPluginKey(field.PluginSettings.Properties, "ProjectId", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "FieldName", "", 
                        GetPluginKey(field.PluginSettings.Properties, "FieldName", ""));
                    // The two checkbox options are normalised to lower-case 'true' or 'false'. A
                    // missing value reads as CHECKBOX_FALSE and becomes 'false'.
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "AllowMultiSelect", "false",
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "AllowMultiSelect", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", "false", 
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "DisplayAsList", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 127
            if (parent_meta.BuildVersion < 3212)
            {
                // A previous-value field of -4 is reset to 0, which this code treats as "(none)".
                if (field.PreviousValueField == -4)
                {
                    _log.Warn("Field uses unsupported string extraction method - resetting previous field extraction to (none)");
                    field.PreviousValueField = 0;
                }

                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                // iManage Worksite plugin remapping
                if (String.Equals(connector, WORKSITE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The target id differs from the legacy one, so the field's id and the keys
                    // both move to the new id.
                    var target = "iManage.Work";
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{target}' connector");

                    field.ConnectorBrowseActionId = "";

                    if (UsesAlternativeEdrms(field))
                    {
                        // Set before the connection keys are written, so the field's id matches
                        // their prefix.
                        field.AlternativeEdrms = target;

                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Server", "",
                            GetPluginKey(field.PluginSettings.Properties, "Server", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                            GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_DATABASE, "",
                            GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_DATABASE, ""));
                    }
                    else
                    {
                        // Updating the local copy lets the block for builds below 3287 match the
                        // new id for a field that uses the KFI's connector. It can then read back
                        // the browse key written just below.
                        kfi_edrms = target;
                    }

                    // This first browse key is the one the block for builds below 3287 later reads
                    // back and maps to an action id.
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, WORKSITE_KFI_PARAM_ID_BROWSE, "",
                        GetPluginKey(field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_BROWSE, ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, WORKSITE_KFI_PARAM_ID_CUSTOM_ATTRIBUTE_NUMBER, "",
                        GetPluginKey(field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_CUSTOM_ATTRIBUTE_NUMBER, ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, WORKSITE_KFI_PARAM_ID_PARENT_CUSTOM_ATTRIBUTE_NAME, "",
                        GetPluginKey(field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_PARENT_CUSTOM_ATTRIBUTE_NAME, ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, WORKSITE_KFI_PARAM_ID_PARENT_DOCUMENT_CLASS_NAME, "",
                        GetPluginKey(field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_PARENT_DOCUMENT_CLASS_NAME, ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "RootFolder", "",
                        GetPluginKey(field.PluginSettings.Properties, "RootFolder", ""));
                    // A missing AutoSearch reads as CHECKBOX_FALSE and is written as 'false'.
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "AutoSearch", "false",
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "AutoSearch", CHECKBOX_FALSE), CHECKBOX_TRUE, 
                            StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 129
            if (parent_meta.BuildVersion < 3215)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                // MYOB Accounts
                if (String.Equals(connector, "MYOB AccountRight", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The target is the purchases variant of the split ids. The block for builds
                    // below 3262 then folds that variant into one merged id, so a file below 3215
                    // passes through both renames.
                    var target = "MYOB.AccountRight.Purchases";
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{target}' connector");

                    field.ConnectorBrowseActionId = "";

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = target;

                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "ServiceURL", "",
                            GetPluginKey(field.PluginSettings.Properties, "ServiceURL", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                            GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "CompanyFile", "",
                            GetPluginKey(field.PluginSettings.Properties, "CompanyFile", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "DeveloperKey", "",
                            GetPluginKey(field.PluginSettings.Properties, "DeveloperKey", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "DeveloperSecret", "",
                            GetPluginKey(field.PluginSettings.Properties, "DeveloperSecret", ""));
                    }
                    else
                    {
                        // This local value is what the block for builds below 3262 tests, so a
                        // KFI-level connector gets the field's keys passed to
                        // ReplaceConnectorIdPrefix there.
                        kfi_edrms = target;
                    }

                    // Browse values are copied with empty fallbacks, except the checkbox options
                    // further down, which are normalised.
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "", 
                        GetPluginKey(field.PluginSettings.Properties, "BrowseMode", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQuery", "", 
                        GetPluginKey(field.PluginSettings.Properties, "PrimaryQuery", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQueryResultType", "", 
                        GetPluginKey(field.PluginSettings.Properties, "PrimaryQueryResultType", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQueryFallbackAction", "", 
                        GetPluginKey(field.PluginSettings.Properties, "PrimaryQueryFallbackAction", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ExistingValueAction", "", 
                        GetPluginKey(field.PluginSettings.Properties, "ExistingValueAction", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "AdditionalSearchFilter", "", 
                        GetPluginKey(field.PluginSettings.Properties, "AdditionalSearchFilter", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayValueFormat", "", 
                        GetPluginKey(field.PluginSettings.Properties, "DisplayValueFormat", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "HiddenValueFormat", "",
                        GetPluginKey(field.PluginSettings.Properties, "HiddenValueFormat", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", "false",
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "DisplayAsList", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    // UseCaching falls back to CHECKBOX_TRUE, so only a stored value other than
                    // CHECKBOX_TRUE turns caching off. A missing key gives 'true'.
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "UseCaching", "true",
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "UseCaching", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    // Validation values come from PluginSettings.ValidationProperties, not
                    // Properties. Two are renamed under the validation category: the legacy
                    // BrowseMode becomes LookupType, and PrimaryQuery becomes LookupQuery.
                    SetConnectorKey(field.ConnectorSettings, target, VALIDATION_SETTINGS_CATEGORY, "LookupType", "",
                        GetPluginKey(field.PluginSettings.ValidationProperties, "BrowseMode", ""));
                    SetConnectorKey(field.ConnectorSettings, target, VALIDATION_SETTINGS_CATEGORY, "LookupQuery", "",
                        GetPluginKey(field.PluginSettings.ValidationProperties, "PrimaryQuery", ""));
                    SetConnectorKey(field.ConnectorSettings, target, VALIDATION_SETTINGS_CATEGORY, "UseCaching", "true",
                        String.Equals(GetPluginKey(field.PluginSettings.ValidationProperties, "UseCaching", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 130
            if (parent_meta.BuildVersion < 3250)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                // Xero
                if (String.Equals(connector, "Xero", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(connector, "Xero Bank Transaction", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Both legacy ids map to one target, and a field-level connector is renamed to
                    // it.
                    var target = "Xero";
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{target}' connector");

                    field.ConnectorBrowseActionId = "";

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = target;

                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "ApplicationName", "",
                            GetPluginKey(field.PluginSettings.Properties, "ApplicationName", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "ConsumerKey", "",
                            GetPluginKey(field.PluginSettings.Properties, "ConsumerKey", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "ConsumerSecret", "",
                            GetPluginKey(field.PluginSettings.Properties, "ConsumerSecret", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "CertificateFile", "",
                            GetPluginKey(field.PluginSettings.Properties, "CertificateFile", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Passphrase", "",
                            GetPluginKey(field.PluginSettings.Properties, "Passphrase", ""));
                    }
                    else
                    {
                        // Only the local KFI id is updated. Later blocks that compute connector
                        // from kfi_edrms will see the new id.
                        kfi_edrms = target;
                    }

                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "",
                        GetPluginKey(field.PluginSettings.Properties, "BrowseMode", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQuery", "",
                        GetPluginKey(field.PluginSettings.Properties, "PrimaryQuery", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQueryResultType", "",
                        GetPluginKey(field.PluginSettings.Properties, "PrimaryQueryResultType", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "PrimaryQueryFallbackAction", "",
                        GetPluginKey(field.PluginSettings.Properties, "PrimaryQueryFallbackAction", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ExistingValueAction", "",
                        GetPluginKey(field.PluginSettings.Properties, "ExistingValueAction", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayValueFormat", "",
                        GetPluginKey(field.PluginSettings.Properties, "DisplayValueFormat", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "HiddenValueFormat", "",
                        GetPluginKey(field.PluginSettings.Properties, "HiddenValueFormat", ""));
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", "false",
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "DisplayAsList", CHECKBOX_FALSE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");
                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "UseCaching", "true",
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "UseCaching", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                    // The validation keys are renamed the same way as in the block for builds
                    // below 3215.
                    SetConnectorKey(field.ConnectorSettings, target, VALIDATION_SETTINGS_CATEGORY, "LookupType", "",
                        GetPluginKey(field.PluginSettings.ValidationProperties, "BrowseMode", ""));
                    SetConnectorKey(field.ConnectorSettings, target, VALIDATION_SETTINGS_CATEGORY, "LookupQuery", "",
                        GetPluginKey(field.PluginSettings.ValidationProperties, "PrimaryQuery", ""));
                    SetConnectorKey(field.ConnectorSettings, target, VALIDATION_SETTINGS_CATEGORY, "UseCaching", "true",
                        String.Equals(GetPluginKey(field.PluginSettings.ValidationProperties, "UseCaching", CHECKBOX_TRUE), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "false");

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 133

            if (parent_meta.BuildVersion < 3253)
            {
                // The second ';'-separated part is the font size, and it is halved. For example,
                // "Arial;20;Bold" becomes "Arial;10;Bold". A size of 15 becomes 7.5 and is written
                // as "8" by the "0" format. A size that does not parse becomes 6. A value with no
                // second part is left unchanged.
                var font_info = field.MarkupFontSettings?.Split(';') ?? new string[0];

                // A null font string becomes an empty array through the ?? fallback. It therefore
                // fails this length check, and the property stays null.
                if (font_info.Length > 1)
                {
                    // TryParse reads the size using the current culture's number format.
                    if (Decimal.TryParse(font_info[1], out decimal font_size))
                    {
                        font_size *= 0.5M;
                    }
                    else
                    {
                        font_size = 6;
                    }

                    font_info[1] = font_size.ToString("0");

                    field.MarkupFontSettings = String.Join(";", font_info);
                }

                // RaisersEdge Connectors
                if (String.Equals(kfi_edrms, "RaisersEdge.GiftBatch", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(kfi_edrms, "RaisersEdge.Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    // kfi_edrms holds one of these ids either because an earlier block in this
                    // call set it or because it was loaded that way. Both split ids are given the
                    // same merged id.
                    var remap = "RaisersEdge";
                    _log.Trace($"Remapping connector settings for '{kfi_edrms}' to '{remap}'");
                    // Only the field's connector settings are passed for renaming. kfi_edrms
                    // itself keeps its value for the rest of this call.
                    ReplaceConnectorIdPrefix(field.ConnectorSettings, kfi_edrms, remap);
                }

                // The same merge applies to a field-level connector. Here the field's id is also
                // updated, because AlternativeEdrms is persisted with the field.
                if (String.Equals(field.AlternativeEdrms, "RaisersEdge.GiftBatch", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(field.AlternativeEdrms, "RaisersEdge.Constituent", StringComparison.CurrentCultureIgnoreCase))
                {
                    var remap = "RaisersEdge";
                    _log.Trace($"Remapping alternative connector settings for '{field.AlternativeEdrms}' to '{remap}'");
                    ReplaceConnectorIdPrefix(field.ConnectorSettings, field.AlternativeEdrms, remap);
                    // Reassigned only after the rename, because ReplaceConnectorIdPrefix needs the
                    // old id. Swapping the two lines would pass the merged id as the old one.
                    field.AlternativeEdrms = remap;
                }
            }

            if (parent_meta.BuildVersion < 3262)
            {
                // MYOB Accounts
                if (String.Equals(kfi_edrms, "MYOB.AccountRight.Purchases", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(kfi_edrms, "MYOB.AccountRight.ReceiveMoney", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(kfi_edrms, "MYOB.AccountRight.Sales", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(kfi_edrms, "MYOB.AccountRight.SpendMoney", StringComparison.CurrentCultureIgnoreCase))
                {
                    var target = "MYOB.AccountRight";
                    _log.Trace($"Remapping connector settings for '{kfi_edrms}' to '{target}'");
                    // The four split connector ids share a single target. If a field held keys
                    // under more than one of them, each is renamed to the same prefix.
                    ReplaceConnectorIdPrefix(field.ConnectorSettings, kfi_edrms, target);
                }

                if (String.Equals(field.AlternativeEdrms, "MYOB.AccountRight.Purchases", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(field.AlternativeEdrms, "MYOB.AccountRight.ReceiveMoney", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(field.AlternativeEdrms, "MYOB.AccountRight.Sales", StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(field.AlternativeEdrms, "MYOB.AccountRight.SpendMoney", StringComparison.CurrentCultureIgnoreCase))
                {
                    var target = "MYOB.AccountRight";
                    _log.Trace($"Remapping alternative connector settings for '{field.AlternativeEdrms}' to '{target}'");
                    ReplaceConnectorIdPrefix(field.ConnectorSettings, field.AlternativeEdrms, target);
                    // Same order as the previous merge: rename first using the old id, then
                    // reassign the field's id.
                    field.AlternativeEdrms = target;
                }
            }

            #endregion

            #region Connector Migration for Version 135
            if (parent_meta.BuildVersion < 3272)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                if (String.Equals(connector, "DocuWare", StringComparison.CurrentCultureIgnoreCase))
                {
                    // This remap keeps the legacy id as the key prefix, and AlternativeEdrms and
                    // kfi_edrms are both left as they are.
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{connector}' connector");

                    if (UsesAlternativeEdrms(field))
                    {
                        // The legacy property names carry a prefix and a group name. Each is
                        // stored under a shorter connector key name; for example, the server name
                        // becomes ServiceUrl.
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ServiceUrl", "",
                            GetPluginKey(field.PluginSettings.Properties, "DW_Connection_ServerName", ""));
                        // "Authentication" is removed case-insensitively, so a value such as
                        // "WindowsAuthentication" becomes "Windows".
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "AuthMethod", "",
                            GetPluginKey(field.PluginSettings.Properties, "DW_Connection_AuthMethod", "").Replace("Authentication", "", StringComparison.InvariantCultureIgnoreCase));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Organisation", "",
                            GetPluginKey(field.PluginSettings.Properties, "DW_Connection_Organisation", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "UserName", "",
                            GetPluginKey(field.PluginSettings.Properties, "DW_Connection_Username", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "DW_Connection_Password", ""));
                    }

                    // The browse action id is the same for every legacy mode. The mode only
                    // decides RecentItemsOnly below.
                    field.ConnectorBrowseActionId = "SelectList";
                    // Only the default list mode maps to "false". Every other legacy mode enables
                    // RecentItemsOnly.
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "RecentItemsOnly", "false",
                        String.Equals(GetPluginKey(field.PluginSettings.Properties, "DW_KFIBrowse_Mode", "Show Field Select List"), "Show Field Select List", StringComparison.CurrentCultureIgnoreCase)
                            ? "false" : "true");
                    // The three cabinet keys are copied with empty fallbacks.
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "FileCabinet", "",
                        GetPluginKey(field.PluginSettings.Properties, "DW_KFIBrowse_FileCabinet", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "FileCabinetDialog", "",
                        GetPluginKey(field.PluginSettings.Properties, "DW_KFIBrowse_FileCabinetDialog", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "FileCabinetField", "",
                        GetPluginKey(field.PluginSettings.Properties, "DW_KFIBrowse_FileCabinetField", ""));

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region KFI disabling change
            // Per-field keys are removed from the KFI section only for pre-EARLIEST_KNOWN_BUILD
            // files, and only for indexed fields. The default field, whose index is null, keeps
            // its keys.
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD && index != null && section_name == KfiSectionName(kfi_name))
            {
                // This calls the same string-based overload that RemoveKfiField(int, ...) calls,
                // passing suffix where that overload passes index.ToString().
                RemoveKfiField(suffix, section_name, config);
            }
            #endregion

            #region KFIField.ExtractPdfText property removal
            if (parent_meta.BuildVersion < 3278)
            {
                // This is reset unconditionally for every file before build 3278. The Version 154
                // block below may reset it again from the default field.
                field.ExtractPdfText = ExtractPdfTextModes.None;
            }
            #endregion

            #region DocuShare default action provider reset
            if (parent_meta.BuildVersion < 3280)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                if (String.Equals(connector, "DocuShare", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The legacy id is kept as the key prefix here too, and neither connector id
                    // is reassigned.
                    _log.Trace("Remapping settings for 'DocuShare' plugin to 'DocuShare' connector");

                    // Five connection keys are copied, and only for a field-level connector.
                    if (UsesAlternativeEdrms(field))
                    {
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Server", "",
                            GetPluginKey(field.PluginSettings.Properties, "Server", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Domain", "",
                            GetPluginKey(field.PluginSettings.Properties, "Domain", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                            GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ProxyAddress", "",
                            GetPluginKey(field.PluginSettings.Properties, "ProxyAddress", ""));
                    }

                    // Lookup-field mode takes precedence over the folder and file options. The two
                    // modes use different browse action ids.
                    if (String.Equals(GetPluginKey(field.PluginSettings.Properties, "BrowseLookupField", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase))
                    {
                        field.ConnectorBrowseActionId = "PropertyMenuItem";
                        SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "LookupField", "",
                            GetPluginKey(field.PluginSettings.Properties, "LookupField", ""));
                    }
                    else
                    {
                        // Each folder or file option is written as 'true' only for CHECKBOX_TRUE,
                        // compared case-insensitively. Any other value, including a missing key,
                        // is written as an empty string rather than 'false'.
                        field.ConnectorBrowseActionId = "DocumentAndCollection";
                        SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseFolder", "",
                            String.Equals(GetPluginKey(field.PluginSettings.Properties, "BrowseFolder", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
                        SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "CreateFolder", "",
                            String.Equals(GetPluginKey(field.PluginSettings.Properties, "CreateFolder", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
                        SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "AppendFile", "",
                            String.Equals(GetPluginKey(field.PluginSettings.Properties, "AppendFile", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
                        SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "PrependFile", "",
                            String.Equals(GetPluginKey(field.PluginSettings.Properties, "PrependFile", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
                        SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "ReplaceFile", "",
                            String.Equals(GetPluginKey(field.PluginSettings.Properties, "ReplaceFile", ""), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase) ? "true" : "");
                        SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "ParentFolder", "",
                            GetPluginKey(field.PluginSettings.Properties, "ParentFolder", ""));
                        SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "SearchReturnType", "",
                            GetPluginKey(field.PluginSettings.Properties, "SearchReturnType", ""));
                    }

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 138
            if (parent_meta.BuildVersion < 3283)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                if (String.Equals(connector, "Melviria", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Only the patient id and unlock code are carried over. No connection keys are
                    // copied, even for a field-level connector.
                    _log.Trace("Remapping settings for 'Melviria' plugin to 'Melviria' connector");

                    // Modes other than the two shown leave ConnectorBrowseActionId unchanged.
                    if (String.Equals(GetPluginKey(field.PluginSettings.Properties, "BrowseMode", ""), "Encrypt Patient", StringComparison.CurrentCultureIgnoreCase))
                    {
                        field.ConnectorBrowseActionId = "EncryptPatient";
                    }
                    else if (String.Equals(GetPluginKey(field.PluginSettings.Properties, "BrowseMode", ""), "Decrypt Patient", StringComparison.CurrentCultureIgnoreCase))
                    {
                        field.ConnectorBrowseActionId = "DecryptPatient";
                    }

                    // Both keys are copied under the same names, with empty fallbacks.
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "PatientId", "",
                        GetPluginKey(field.PluginSettings.Properties, "PatientId", ""));
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "UnlockCode", "",
                        GetPluginKey(field.PluginSettings.Properties, "UnlockCode", ""));

                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 140
            if (parent_meta.BuildVersion < 3285)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                if (String.Equals(connector, "VelviNix ECM", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The KFI-level plugin settings are read separately because, when the field
                    // has no connector of its own, the connector type lives on the KFI section and
                    // not on the field.
                    PluginSettings plugin_settings = new PluginSettings();
                    // Deserialise is given a fresh PluginSettings, an empty suffix and the KFI
                    // section name. The task branch below also reads its recent task values from
                    // that object.
                    Deserialise(plugin_settings, "", KfiSectionName(kfi_name), parent_meta, config);
                    string connector_type;

                    // For a field-level connector the connector type is read from the field's
                    // plugin settings; otherwise it comes from the KFI's.
                    if (UsesAlternativeEdrms(field))
                    {
                        connector_type = GetPluginKey(field.PluginSettings.Properties, "Connector", "ECM Connect");
                    }
                    else
                    {
                        connector_type = GetPluginKey(plugin_settings.Properties, "Connector", "ECM Connect");
                    }

                    // Only "ECM Connect", which is also the default when the key is missing, maps
                    // to Das. Every other value maps to Cmis.
                    connector = String.Equals(connector_type, "ECM Connect", StringComparison.CurrentCultureIgnoreCase)
                        ? "VelviNix.Ecm.Das" : "VelviNix.Ecm.Cmis";

                    // From here on, connector holds the new id, so every key below is written
                    // under it.
                    _log.Trace($"Remapping settings for 'VelviNix ECM' plugin to '{connector}' connector");

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = connector;

                        // The two targets copy different connection keys. The second one also
                        // takes the repository, read from the legacy RepositoryId, and the
                        // authentication method.
                        if (String.Equals(connector, "VelviNix.Ecm.Das", StringComparison.CurrentCultureIgnoreCase))
                        {
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Server", "",
                                GetPluginKey(field.PluginSettings.Properties, "Server", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                                GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                                GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "",
                                GetPluginKey(field.PluginSettings.Properties, "DocumentSchemaFile", ""));
                        }
                        else
                        {
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Server", "",
                                GetPluginKey(field.PluginSettings.Properties, "Server", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Repository", "",
                                GetPluginKey(field.PluginSettings.Properties, "RepositoryId", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "",
                                GetPluginKey(field.PluginSettings.Properties, "AuthenticationMethod", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                                GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                                GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "DocumentSchemaFile", "",
                                GetPluginKey(field.PluginSettings.Properties, "DocumentSchemaFile", ""));
                        }
                    }

                    // Modes are upper-cased so that matching is case-insensitive. An unrecognised
                    // mode leaves ConnectorBrowseActionId unchanged, but the plugin settings are
                    // still discarded.
                    var mode = GetPluginKey(field.PluginSettings.Properties, "BrowseMode", "Search Document Indexes")?.ToUpperInvariant();
                    switch (mode)
                    {
                        case "SEARCH DOCUMENT INDEXES":
                            // The search branch copies three keys from SystemProperties, renaming
                            // them from the legacy last-search index names to LastSearchViewName,
                            // LastSearchFieldNames and LastSearchFieldValues.
                            field.ConnectorBrowseActionId = "SearchIndex";
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "SearchProfile", "",
                                GetPluginKey(field.PluginSettings.Properties, "SearchProfile", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "SearchViews", "",
                                GetPluginKey(field.PluginSettings.Properties, "SearchViews", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "RetainSearchCriteria", "",
                                GetPluginKey(field.PluginSettings.Properties, "RetainSearchCriteria", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "LastSearchViewName", "",
                                GetPluginKey(field.PluginSettings.SystemProperties, "LastSearchIndexesView", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "LastSearchFieldNames", "",
                                GetPluginKey(field.PluginSettings.SystemProperties, "LastSearchIndexesFieldName", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "LastSearchFieldValues", "",
                                GetPluginKey(field.PluginSettings.SystemProperties, "LastSearchIndexesFieldValue", ""));
                            break;
                        case "CHOOSE CLASS":
                            // Some modes only set the action id and copy no keys.
                            field.ConnectorBrowseActionId = "ChooseClass";
                            break;
                        case "CHOOSE GROUP":
                            field.ConnectorBrowseActionId = "ChooseGroup";
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "MemberNames", "",
                                GetPluginKey(field.PluginSettings.Properties, "MemberNames", ""));
                            break;
                        case "CHOOSE SITE":
                            field.ConnectorBrowseActionId = "ChooseCallSite";
                            break;
                        case "CHOOSE TYPE":
                            field.ConnectorBrowseActionId = "ChooseCallType";
                            break;
                        case "CREATE TASK":
                            field.ConnectorBrowseActionId = "CreateTask";
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "TaskActions", "",
                                GetPluginKey(field.PluginSettings.Properties, "TaskActions", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "MemberNames", "",
                                GetPluginKey(field.PluginSettings.Properties, "MemberNames", ""));
                            // The recent task values come from the KFI-level plugin_settings read
                            // above, not from the field's own settings.
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "RecentTaskActionName", "",
                                GetPluginKey(plugin_settings.SystemProperties, "RecentTaskActionName", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "RecentTaskAssigneeId", "",
                                GetPluginKey(plugin_settings.SystemProperties, "RecentTaskAssigneeId", ""));
                            break;
                        case "LOOKUP VALUE":
                            // The legacy empty-result key is stored under the shorter name
                            // EmptyResultHandling.
                            field.ConnectorBrowseActionId = "ObjectLookup";
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "LookupQuery", "",
                                GetPluginKey(field.PluginSettings.Properties, "LookupQuery", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "ReturnField", "",
                                GetPluginKey(field.PluginSettings.Properties, "ReturnField", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "EmptyResultHandling", "",
                                GetPluginKey(field.PluginSettings.Properties, "LookupQueryEmptyResultHandling", ""));
                            break;
                        case "ADD NOTE":
                            field.ConnectorBrowseActionId = "AddNote";
                            break;
                        case "QUICK ADD PROFILES":
                            field.ConnectorBrowseActionId = "ChooseAddProfile";
                            break;
                    }
                    field.PluginSettings = new PluginSettings();
                }

                // The connector variable may have been replaced above. That only happens when it
                // matched the earlier id, so this comparison still sees the original value.
                if (String.Equals(connector, "WebDAV", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace("Remapping settings for 'WebDAV' plugin to 'WebDAV' connector");

                    // Only the Folders mode, which is also the fallback, sets the action id; other
                    // modes keep the current one. DefaultPath is copied in every case.
                    if (String.Equals(GetPluginKey(field.PluginSettings.Properties, "BrowseMode", "Folders"), "Folders", StringComparison.CurrentCultureIgnoreCase))
                    {
                        field.ConnectorBrowseActionId = "DocumentAndFolder";
                    }

                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "DefaultPath", "",
                        GetPluginKey(field.PluginSettings.Properties, "DefaultPath", ""));

                    // Replaced on this path as well, so the plugin properties read above are gone
                    // after this block.
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 143
            if (parent_meta.BuildVersion < 3287)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                if (String.Equals(connector, "iManage.Work", StringComparison.CurrentCultureIgnoreCase))
                {
                    // No plugin settings are read or cleared here. Everything comes from the
                    // connector settings written by the earlier remap for this id.
                    _log.Trace($"Remapping settings for '{connector}' connector to respective action providers");

                    // These values are read back from connector settings, not plugin settings,
                    // because the Version 127 block already moved the plugin keys there.
                    var mode = GetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, WORKSITE_KFI_PARAM_ID_BROWSE, "Folders")?.ToUpperInvariant();
                    switch (mode)
                    {
                        case "FOLDERS":
                            field.ConnectorBrowseActionId = "DocumentAndFolderBrowse";
                            // The browse options are written explicitly so that each mode's
                            // combination does not depend on the connector's defaults.
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseDocuments", "true", "false");
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseFolders", "false", "true");
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseWorkspaces", "false", "false");
                            break;
                        case "FILES":
                            // This differs from the folders case only in the documents and folders
                            // flags: documents are true and folders are false.
                            field.ConnectorBrowseActionId = "DocumentAndFolderBrowse";
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseDocuments", "true", "true");
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseFolders", "false", "false");
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseWorkspaces", "false", "false");
                            break;
                        case "CUSTOM ATTRIBUTE":
                            field.ConnectorBrowseActionId = "CustomAttributeSearch";
                            break;
                        case "CLASSES":
                            field.ConnectorBrowseActionId = "DocumentClassSearch";
                            break;
                        case "LOOKUP VALUE":
                            field.ConnectorBrowseActionId = "ObjectPropertyLookup";
                            break;
                        case "SUBCLASSES":
                            // Classes and subclasses share one action id.
                            field.ConnectorBrowseActionId = "DocumentClassSearch";
                            break;
                        case "USERS":
                            field.ConnectorBrowseActionId = "UserSearch";
                            break;
                    }
                }
            }
            #endregion

            #region Connector Migration for Version 148
            // UseDiscover is read from the config. A field with the legacy flag true gets
            // optimistic page search enabled; a false or missing flag leaves the property as
            // loaded.
            if (parent_meta.BuildVersion < 3297 && config.GetSetting(section_name, "UseDiscover" + suffix, false))
            {
                _log.Trace("Enabling optimistic page search for Discovery");
                field.DiscoveryUseOptimisticPageSearch = true;
            }
            #endregion

            #region INI conversions for Version 154
            // String reformatting and the remap of a legacy plugin further down share this one
            // build gate.
            if (parent_meta.BuildVersion < NXT_RELEASE_BUILD)
            {
                #region String reformatting
                // Convert escape sequences to literal character
                field.OdbcSQLStatement = field.OdbcSQLStatement?.Replace(@"\013", System.Environment.NewLine);
                // A null statement stays null through ?. . Otherwise each occurrence of the escape
                // text is replaced by Environment.NewLine.
                field.OutputOdbcSQLStatement = field.OutputOdbcSQLStatement?.Replace(@"\013", System.Environment.NewLine);
                field.ReplaceInputStringFrom = field.ReplaceInputStringFrom?.Replace(@"\0x13", System.Environment.NewLine);
                field.ValidateOdbcSQLStatement = field.ValidateOdbcSQLStatement?.Replace(@"\013", System.Environment.NewLine);

                // Initialise summary rows
                if (field.IsGrid)
                {
                    field.GridVisibleSummaryRows = GridSummaryRowFlags.None;
                }

                // Map to new enum
                if (config.GetSetting(section_name, "IndexUseZoneAsBcrZone" + suffix, false))
                {
                    // The checks run in a fixed order, and the first true flag wins. For example,
                    // a field with both the barcode and the discovery flags set becomes Barcode.
                    field.RecognitionType = RecognitionTypes.Barcode;
                }
                else if (config.GetSetting(section_name, "UseDiscover" + suffix, false))
                {
                    // Discovery is tested before OCR. The earlier write of the OCR flag to false
                    // therefore does not change the outcome for a Discovery field.
                    field.RecognitionType = RecognitionTypes.Discovery;
                }
                else if (config.GetSetting(section_name, "IndexUseZoneAsOcrZone" + suffix, false))
                {
                    field.RecognitionType = RecognitionTypes.OcrField;
                }
                else if (config.GetSetting(section_name, "IndexUseZoneAsIcrZone" + suffix, false))
                {
                    field.RecognitionType = RecognitionTypes.IcrField;
                }
                else if (config.GetSetting(section_name, "IndexUseZoneAsOmrZone" + suffix, false))
                {
                    field.RecognitionType = RecognitionTypes.OmrField;
                }
                else if (config.GetSetting(section_name, "UseZoneAsMicrZone" + suffix, false))
                {
                    field.RecognitionType = RecognitionTypes.MicrField;
                }
                else if (config.GetSetting(section_name, "UseLineMarkRecognition" + suffix, false))
                {
                    field.RecognitionType = RecognitionTypes.TabColour;
                }
                else
                {
                    // With none of the seven flags true, the field gets NoRecognition.
                    field.RecognitionType = RecognitionTypes.NoRecognition;
                }

                // Reset extract PDF text to the default if unnecessary (otherwise leave as is)
                if (!field.IsGrid && 
                    !((field.RecognitionType == RecognitionTypes.OcrField && field.OcrEngine == OcrEngines.Sage) ||
                      field.RecognitionType == RecognitionTypes.Discovery ))
                {
                    // Traced example: a non-grid OCR field using the other OCR engine takes the
                    // default value, while a non-grid Discovery field keeps its value.
                    field.ExtractPdfText = _defaultKfiField.ExtractPdfText;
                }
                #endregion

                #region eDocs connector remapping - was eDocs "IndexHummingbird"
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;
                if (String.Equals(connector, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) ||
                    String.Equals(connector, "eDocs6", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The two legacy plugin names map to separate connector ids.
                    var target = String.Equals(connector, EDOCS_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase) ? "AlraVia.eDocs.Legacy.5X" : "AlraVia.eDocs.Legacy.6X";
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{target}' connector");

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = target;

                        // The three connection values are read through the plugin's parameter
                        // constants and stored as Library, UserId and Password.
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Library", "",
                            GetPluginKey(field.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_LIBRARY, ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "UserId", "",
                            GetPluginKey(field.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));
                    }

                    // A missing browse mode defaults to "Folders". Unmatched modes leave
                    // ConnectorBrowseActionId unchanged.
                    var mode = GetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_BROWSE_MODE, "Folders")?.ToUpperInvariant();
                    switch (mode)
                    {
                        case "COLUMN VALUES":
                            // Column values and trustees both copy the profile form name; only the
                            // column case also copies the column name.
                            field.ConnectorBrowseActionId = "BrowseColumnValues";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ProfileForm", "",
                                GetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_PROFILE_FORM_NAME, ""));
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ColumnName", "",
                                GetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_COLUMN_NAME, ""));
                            break;
                        case "FILES":
                            field.ConnectorBrowseActionId = "BrowseFileParts";
                            break;
                        case "FOLDERS":
                            // The folders mode, which is also the fallback for a missing key,
                            // copies the display-documents flag.
                            field.ConnectorBrowseActionId = "BrowseDocumentsAndFolders";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayDocuments", "",
                                GetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_DISPLAY_DOCUMENTS, ""));
                            break;
                        case "TRUSTEES":
                            field.ConnectorBrowseActionId = "BrowseTrustees";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ProfileForm", "",
                                GetPluginKey(field.PluginSettings.Properties, EDOCS_KFI_PARAM_ID_PROFILE_FORM_NAME, ""));
                            break;
                    }

                    // Destroy old settings
                    field.PluginSettings = PluginSettings.Default();
                }
                #endregion
            }
            #endregion

            #region Connector Migration for Version 161
            if (parent_meta.BuildVersion < 3307)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;
                if (String.Equals(connector, "AustralianBusinessRegister", StringComparison.CurrentCultureIgnoreCase))
                {
                    _log.Trace($"Remapping settings for '{connector}' connector to respective action providers");

                    // The action id is set without reading any mode.
                    field.ConnectorBrowseActionId = "AbnDetailsLookup";
                    // LookupType is superseded by the action id and is removed. The validation
                    // variant is only converted when plugin validation is enabled.
                    RemoveConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "LookupType");

                    // The validation action id is set, and its LookupType removed, only for fields
                    // with plugin validation on. Other fields keep the validation LookupType key.
                    if (field.EnablePluginValidation)
                    {
                        field.ConnectorValidationActionId = "AbnValidation";
                        RemoveConnectorKey(field.ConnectorSettings, connector, VALIDATION_SETTINGS_CATEGORY, "LookupType");
                    }
                }
            }
            #endregion

            #region Connector Migration for Version 166
            if (parent_meta.BuildVersion < 3312)
            {
                // Only field-level ids are checked here, compared ordinally and ignoring case, so
                // a KFI-level connector renamed earlier is not matched.
                if (String.Equals(field.AlternativeEdrms, "Microsoft.SharePoint.2013", StringComparison.OrdinalIgnoreCase) ||
                    String.Equals(field.AlternativeEdrms, "Microsoft.SharePoint.2016", StringComparison.OrdinalIgnoreCase))
                {
                    // This applies only to claims-based authentication against a site whose URL
                    // contains "sharepoint.com". Other sites keep their method.
                    if (String.Equals(GetConnectorKey(field.ConnectorSettings, field.AlternativeEdrms, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", ""), "Claims-based", StringComparison.OrdinalIgnoreCase) &&
                        GetConnectorKey(field.ConnectorSettings, field.AlternativeEdrms, CONNECTION_SETTINGS_CATEGORY, "Site", "").Contains("sharepoint.com", StringComparison.OrdinalIgnoreCase))
                    {
                        // Both values are read from the connection settings written under the same
                        // id by the block for builds below 3205. A missing site falls back to
                        // empty, which does not match.
                        _log.Trace("Changing SharePoint authentication method to 'SharePoint Online Credentials'");
                        // The new method is written under the field's own id and replaces the
                        // stored value.
                        SetConnectorKey(field.ConnectorSettings, field.AlternativeEdrms, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMethod", "", "SharePoint Online Credentials");
                    }
                }
            }
            #endregion

            #region Date formatter rename ALL to VARIABLE - conflicted with plugin
            // Only date fields with the exact format "All", compared case-insensitively, are
            // renamed.
            if (parent_meta.BuildVersion < 3316 && field.IsDate && String.Equals(field.Format, "All", StringComparison.InvariantCultureIgnoreCase))
            {
                // Non-date fields, and date fields with other formats, are left as they are.
                field.Format = "VARIABLE";
            }
            #endregion

            #region Connector Migration for Version 170
            if (parent_meta.BuildVersion < 3318)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                if (String.Equals(connector, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) || 
                    String.Equals(connector, "InfoRouter", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Each legacy id maps to its own target. The second target differs from its
                    // legacy id only in letter case.
                    string target = String.Equals(connector, "DorsaRix", StringComparison.CurrentCultureIgnoreCase) 
                        ? "MelriDex" : "infoRouter";
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{target}' connector");

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = target;

                        // The host is read from the lower-case legacy key 'host' and written under
                        // 'Host'.
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Host", "",
                            GetPluginKey(field.PluginSettings.Properties, "host", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "AuthenticationType", "",
                            GetPluginKey(field.PluginSettings.Properties, "AuthenticationType", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                            GetPluginKey(field.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, EDOCS_CONNECTION_PARAM_ID_PASSWORD, ""));
                    }

                    // A missing browse type falls back to 'Folder', which selects the folder
                    // browse below.
                    var mode = GetPluginKey(field.PluginSettings.Properties, "browse type", "Folder")?.ToUpperInvariant();
                    switch (mode)
                    {
                        case "ASSOCIATION":
                            field.ConnectorBrowseActionId = "AssociateDocuments";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "RootFolder", "",
                                GetPluginKey(field.PluginSettings.Properties, "default path", ""));
                            break;
                        case "DOCUMENT TYPE":
                            field.ConnectorBrowseActionId = "BrowseDocumentTypes";
                            // This check uses ==, an exact case-sensitive match, unlike most
                            // comparisons in this method. A match gives 'true'; anything else
                            // gives an empty string.
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", "",
                                GetPluginKey(field.PluginSettings.Properties, "DisplayAsList", "") == CHECKBOX_TRUE ? "true" : "");
                            break;
                        case "FILE":
                            // File and folder modes share one action id and differ only in which
                            // selection is switched off: folders for FILE, documents for FOLDER.
                            field.ConnectorBrowseActionId = "DocumentAndFolderBrowse";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "RootFolder", "",
                                GetPluginKey(field.PluginSettings.Properties, "default path", ""));
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "CanSelectFolder", "", "false");
                            break;
                        case "FOLDER":
                            field.ConnectorBrowseActionId = "DocumentAndFolderBrowse";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "RootFolder", "",
                                GetPluginKey(field.PluginSettings.Properties, "default path", ""));
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "CanSelectDocument", "", "false");
                            break;
                        case "IMPORTANCE":
                            field.ConnectorBrowseActionId = "SelectImportance";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", "",
                                GetPluginKey(field.PluginSettings.Properties, "DisplayAsList", "") == CHECKBOX_TRUE ? "true" : "");
                            break;
                        case "LOOKUP":
                            // The lookup mode writes the most keys: the folder path, both parts of
                            // the split lookup field, and the two checkbox options.
                            field.ConnectorBrowseActionId = "BrowseFieldOptions";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "FolderPath", "",
                                GetPluginKey(field.PluginSettings.Properties, "default path", ""));
                            // A value of "Field::Set" splits into LookupField "Field" and
                            // PropertySet "Set". At most two parts are produced, so "a::b::c"
                            // gives "a" and "b::c". With no "::" present, PropertySet is null.
                            string[] lookupField = GetPluginKey(field.PluginSettings.Properties, "lookup field", "")?.Split(new[] { "::" }, 2, StringSplitOptions.None);
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "PropertySet", "", lookupField?.ElementAtOrDefault(1));
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "LookupField", "", lookupField?.ElementAtOrDefault(0));
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ReturnAllColumns", "",
                                GetPluginKey(field.PluginSettings.Properties, "return all columns", "") == CHECKBOX_TRUE ? "true" : "");
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList", "",
                                GetPluginKey(field.PluginSettings.Properties, "DisplayAsList", "") == CHECKBOX_TRUE ? "true" : "");
                            break;
                        case "WORKFLOW":
                            field.ConnectorBrowseActionId = "StartWorkflow";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "FolderPath", "",
                                GetPluginKey(field.PluginSettings.Properties, "default path", ""));
                            break;
                    }

                    // Destroy old settings
                    field.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion

            #region Connector Migration for Version 174
            if (parent_meta.BuildVersion < 3321)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;

                if (String.Equals(connector, LIVELINK_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase))
                {
                    var target = "AlraVia.ContentServer";
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{target}' connector");

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = target;

                        // The server address is read from the legacy Host key; the other
                        // connection keys keep their names.
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "ServerAddress", "",
                            GetPluginKey(field.PluginSettings.Properties, "Host", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "",
                            GetPluginKey(field.PluginSettings.Properties, WORKSITE_CONNECTION_PARAM_ID_USERNAME, ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "Password", "",
                            GetPluginKey(field.PluginSettings.Properties, "Password", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "ImpersonateUser", "",
                            GetPluginKey(field.PluginSettings.Properties, "ImpersonateUser", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "AuthenticationMode", "",
                            GetPluginKey(field.PluginSettings.Properties, "AuthenticationMode", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "OTDSServiceUrl", "",
                            GetPluginKey(field.PluginSettings.Properties, "OTDSServiceUrl", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "ServerVersion", "",
                            GetPluginKey(field.PluginSettings.Properties, "ServerVersion", ""));
                        // Only "Disabled" is written as "false". Anything else is left empty so
                        // the connector's default applies.
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "UseRecordsManagement", "",
                            GetPluginKey(field.PluginSettings.Properties, "RecordsManagement", "") == "Disabled" ? "false" : "");
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "UseSecurityClearance", "",
                            GetPluginKey(field.PluginSettings.Properties, "SecurityClearance", "") == "Disabled" ? "false" : "");
                    }

                    // A missing browse key falls back to the combined workspaces mode.
                    var mode = GetPluginKey(field.PluginSettings.Properties, WORKSITE_KFI_PARAM_ID_BROWSE, "Enterprise & Personal Workspaces")?.ToUpperInvariant();
                    switch (mode)
                    {
                        case "CATEGORY":
                            // ShowHiddenItems is 'true' only for a stored 'Yes', matched exactly;
                            // otherwise it is empty.
                            field.ConnectorBrowseActionId = "BrowseCategories";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowHiddenItems", "",
                                GetPluginKey(field.PluginSettings.Properties, "ShowHiddenItems", "") == "Yes" ? "true" : "");
                            break;
                        case "CATEGORY ATTRIBUTE POPUP":
                            field.ConnectorBrowseActionId = "BrowseCategoryAttributeValues";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "Attribute", "",
                                GetPluginKey(field.PluginSettings.Properties, "Attribute", ""));
                            break;
                        case "CLASSIFICATION WORKSPACE":
                            field.ConnectorBrowseActionId = "BrowseClassifications";
                            break;
                        case "LIVELINK MEMBERS":
                            field.ConnectorBrowseActionId = "BrowseMembers";
                            break;
                        case "SECURITY LEVELS":
                            field.ConnectorBrowseActionId = "BrowseSecurityLevels";
                            break;
                        case "SUPPLEMENTAL MARKINGS":
                            field.ConnectorBrowseActionId = "BrowseSupplementalMarkings";
                            break;
                        // Browse modes that are not category or member pickers are workspace and
                        // folder browses. Their workspace flags are set first, then the action id
                        // is chosen from the Select option.
                        default:
                            // Traced example with no browse key and no Select key: the mode falls
                            // back to the combined workspaces, so both show flags are 'true'.
                            // Select falls back to 'FOLDER ONLY', which gives
                            // BrowseDocumentsAndFolders with documents not selectable and folders
                            // selectable.
                            switch (mode)
                            {
                                case "ENTERPRISE WORKSPACE":
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowEnterpriseWorkspace", "true", "true");
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowPersonalWorkspace", "true", "false");
                                    break;
                                case "ENTERPRISE & PERSONAL WORKSPACES":
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowEnterpriseWorkspace", "true", "true");
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowPersonalWorkspace", "true", "true");
                                    break;
                                case "PERSONAL WORKSPACES":
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowEnterpriseWorkspace", "true", "false");
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowPersonalWorkspace", "true", "true");
                                    break;
                                case "SPECIFIED FOLDER":
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowEnterpriseWorkspace", "true", "false");
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowPersonalWorkspace", "true", "false");
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "RootFolder", "",
                                        GetPluginKey(field.PluginSettings.Properties, "Folder", ""));
                                    break;
                            }

                            // An unrecognised Select value leaves ConnectorBrowseActionId
                            // unchanged, although the workspace keys above are still written.
                            var select = GetPluginKey(field.PluginSettings.Properties, "Select", "Folder Only")?.ToUpperInvariant();
                            switch (select)
                            {
                                case "FOLDER ONLY":
                                    // Folder-only selection allows folders but not documents;
                                    // folder-or-document allows both.
                                    field.ConnectorBrowseActionId = "BrowseDocumentsAndFolders";
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "CanSelectDocument", "false", "false");
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "CanSelectFolder", "true", "true");
                                    break;
                                case "FOLDER OR DOCUMENT":
                                    field.ConnectorBrowseActionId = "BrowseDocumentsAndFolders";
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "CanSelectDocument", "false", "true");
                                    SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "CanSelectFolder", "true", "true");
                                    break;
                                case "WORKFLOW ONLY":
                                    // The workflow choice only sets the action id and writes no
                                    // selection flags.
                                    field.ConnectorBrowseActionId = "BrowseWorkflows";
                                    break;
                            }

                            // Written for every workspace or folder mode, after the Select switch.
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ShowHiddenItems", "",
                                GetPluginKey(field.PluginSettings.Properties, "ShowHiddenItems", "") == "Yes" ? "true" : "");
                            break;
                    }

                    // Destroy old settings
                    field.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion

            #region Connector Migration for Version 176
            // A missing GridShowIncludeRows reads as true and gives Include; false gives Exclude.
            // The key is removed afterwards in both cases.
            if (parent_meta.BuildVersion < 3324)
            {
                // Migrate settings
                field.GridDataRowsInclusionMode = config.GetSetting(section_name, "GridShowIncludeRows" + suffix, true)
                    ? GridDataInclusionModes.Include: GridDataInclusionModes.Exclude;

                // Destroy old settings
                config.RemoveSetting(section_name, "GridShowIncludeRows" + suffix);
            }
            #endregion

            #region Regression Bug 2819 - corrected keyword for FENext connector
            if (parent_meta.BuildVersion < 3327) {

                connector = UsesAlternativeEdrms(field) ?
                    field.AlternativeEdrms : kfi_edrms;

                if (String.Equals(connector, "FinancialEdgeNxt", StringComparison.CurrentCultureIgnoreCase)) {
                    // This reads the connector settings. Any mode other than account or project,
                    // including a missing one, maps to the vendor browse.
                    var mode = GetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY,
                        "BrowseMode", "Select Vendor")?.ToUpperInvariant();

                    switch (mode) {
                        case "SELECT ACCOUNT":
                            field.ConnectorBrowseActionId = "BrowseAccounts";
                            break;
                        case "SELECT PROJECT":
                            field.ConnectorBrowseActionId = "BrowseProjects";
                            break;
                        case "SELECT VENDOR":
                        default:
                            // A null mode from the ?. call also lands here, because a switch on a
                            // null string takes the default label.
                            field.ConnectorBrowseActionId = "BrowseVendors";
                            break;
                    }

                    _log.Trace($"Changed browse action id to '{field.ConnectorBrowseActionId}' for '{connector}' connector");

                    // no longer used configuring setting
                    RemoveConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode");
                }
            }
            #endregion

            #region Regression Bug 2825 - corrected keyword for RaisersEdge connector
            if (parent_meta.BuildVersion < 3329) {

                connector = UsesAlternativeEdrms(field) ?
                    field.AlternativeEdrms : kfi_edrms;

                // This applies only when no action id has been set yet. It avoids overwriting one
                // already chosen by the remap blocks above.
                if (String.Equals(connector, "RaisersEdge", StringComparison.CurrentCultureIgnoreCase) &&
                    String.IsNullOrEmpty(field.ConnectorBrowseActionId)) {
                    // Traced example: for a field-level legacy plugin, the first remap block
                    // cleared the browse action and copied BrowseMode under a split id. The block
                    // for builds below 3253 passed those keys to ReplaceConnectorIdPrefix and set
                    // the field's id to the merged id. Here, connector therefore matches and the
                    // empty action id lets the switch run.
                    var mode = GetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY,
                        "BrowseMode", "Constituent")?.ToUpperInvariant();

                    switch (mode) {
                        case "APPEAL":
                            field.ConnectorBrowseActionId = "BrowseAppeals";
                            break;
                        case "CAMPAIGN":
                            field.ConnectorBrowseActionId = "BrowseCampaigns";
                            break;
                        case "CONSTITUENT":
                        default:
                            // The constituent browse, which is also the fallback, receives fixed
                            // display formats. Those formats replace whatever values were stored
                            // before.
                            field.ConnectorBrowseActionId = "BrowseConstituents";
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY,
                                "DisplayValueFormat", "", "{Id}");
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY,
                                "HiddenValueFormat", "", "");
                            break;
                        case "FUND":
                            field.ConnectorBrowseActionId = "BrowseFunds";
                            break;
                        case "PACKAGE":
                            field.ConnectorBrowseActionId = "BrowseAppealPackages";
                            break;
                        case "LOOKUP VALUE":
                            field.ConnectorBrowseActionId = "LookupValues";
                            break;
                    }

                    _log.Trace($"Changed browse action id to '{field.ConnectorBrowseActionId}' for '{connector}' connector");

                    // no longer used configuring setting
                    RemoveConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode");

                    // normalise keys for list mode
                    var list_mode = String.Equals(GetConnectorKey(field.ConnectorSettings, connector,
                        KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList"), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase);
                    // The first remap wrote DisplayAsList as CHECKBOX_TRUE or CHECKBOX_FALSE. This
                    // step rewrites it as lower-case 'true' for CHECKBOX_TRUE and 'false' for
                    // anything else.
                    SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY,
                        "DisplayAsList", "false", list_mode ? "true" : "false");
                }
            }
            #endregion

            #region Connector Migration for Version 178
            if (parent_meta.BuildVersion < 3332)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;
                if (String.Equals(connector, "Therefore", StringComparison.CurrentCultureIgnoreCase))
                {
                    // This remap keeps the legacy id. No connection keys are copied, and neither
                    // connector id changes.
                    _log.Trace("Remapping settings for 'Therefore' plugin to 'Therefore' connector");

                    // An empty or unknown mode falls to the category browse.
                    switch(GetPluginKey(field.PluginSettings.Properties, "BrowseMode", "")?.ToUpperInvariant())
                    {
                        // A select-category mode, an empty or missing mode, and any unknown mode
                        // all give the category browse, which copies no keys.
                        case "SELECT CATEGORY":
                        default:
                            field.ConnectorBrowseActionId = "BrowseCategories";
                            break;
                        case "SELECT DOCUMENT":
                            field.ConnectorBrowseActionId = "BrowseDocuments";
                            break;
                        case "SELECT KEYWORD":
                            // Only the keyword mode copies plugin keys. Key names, including
                            // CaseDefintionNo, are kept exactly as spelled.
                            field.ConnectorBrowseActionId = "BrowseKeywords";
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "Category", "",
                                GetPluginKey(field.PluginSettings.Properties, "Category", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "CaseDefintionNo", "",
                                GetPluginKey(field.PluginSettings.Properties, "CaseDefintionNo", ""));
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "CategoryField", "",
                                GetPluginKey(field.PluginSettings.Properties, "CategoryField", ""));

                            // normalise keys for list mode
                            var list_mode = String.Equals(GetConnectorKey(field.ConnectorSettings, connector,
                                KFI_BROWSE_SETTINGS_CATEGORY, "DisplayAsList"), CHECKBOX_TRUE, StringComparison.CurrentCultureIgnoreCase);
                            // DisplayAsList is read back from connector settings rather than
                            // plugin properties, then rewritten as lower-case 'true' or 'false'.
                            SetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY,
                                "DisplayAsList", "false", list_mode ? "true" : "false");
                            break;
                    }

                    // Destroy old settings
                    field.PluginSettings = new PluginSettings();
                }
            }
            #endregion

            #region Connector Migration for Version 183
            if (parent_meta.BuildVersion < 3340)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;
                if (String.Equals(connector, "Authority6", StringComparison.CurrentCultureIgnoreCase))
                {
                    var target = "Ixlevan.Authority";
                    _log.Trace($"Remapping settings for '{connector}' plugin to '{target}' connector");

                    if (UsesAlternativeEdrms(field))
                    {
                        field.AlternativeEdrms = target;

                        // Only the connection type and SDK bitness are copied, and only for a
                        // field-level connector.
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "ConnectionType", "",
                            GetPluginKey(field.PluginSettings.Properties, "ConnectionType", ""));
                        SetConnectorKey(field.ConnectorSettings, target, CONNECTION_SETTINGS_CATEGORY, "SdkBitness", "",
                            GetPluginKey(field.PluginSettings.Properties, "SdkBitness", ""));
                    }

                    // An empty or unknown enquiry function falls to the link browse.
                    switch(GetPluginKey(field.PluginSettings.Properties, "EnquiryFunction", "").ToUpperInvariant())
                    {
                        case "CHOOSE LINKS":
                        default:
                            field.ConnectorBrowseActionId = "BrowseModuleEntityLinks";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "LinkModules", "",
                                GetPluginKey(field.PluginSettings.Properties, "LinkModules", ""));
                            break;
                        case "CHOOSE NAR LINK FOR HP TRIM":
                            // The name-register branch copies its config path and details.
                            field.ConnectorBrowseActionId = "BrowseNameRegisterLinks";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "NarConfigPath", "",
                                GetPluginKey(field.PluginSettings.Properties, "NarConfigPath", ""));
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "NarDetails", "",
                                GetPluginKey(field.PluginSettings.Properties, "NarDetails", ""));
                            break;
                        case "LOOKUP VALUE":
                            // The lookup branch copies the query and the return field, with empty
                            // fallbacks.
                            field.ConnectorBrowseActionId = "LookupModuleEntityData";
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "LookupQuery", "",
                                GetPluginKey(field.PluginSettings.Properties, "LookupQuery", ""));
                            SetConnectorKey(field.ConnectorSettings, target, KFI_BROWSE_SETTINGS_CATEGORY, "ReturnField", "",
                                GetPluginKey(field.PluginSettings.Properties, "ReturnField", ""));
                            break;
                    }

                    // Destroy old settings
                    field.PluginSettings = PluginSettings.Default();
                }
            }
            #endregion

            #region Connector Migration for Version 212
            if (parent_meta.BuildVersion < 3353)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;
                if (String.Equals(connector, RECORDS_MANAGER_CONNECTOR_ID, StringComparison.OrdinalIgnoreCase))
                {
                    // A missing or unknown mode maps to the containers browse, which matches the
                    // default the TRIM block wrote.
                    switch (GetConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode", "")?.ToUpperInvariant())
                    {
                        case "CLASSIFICATION":
                            field.ConnectorBrowseActionId = "BrowseClassifications";
                            break;
                        case "CONTAINER RECORD UI":
                            field.ConnectorBrowseActionId = "BrowseContainerRecordUi";
                            break;
                        case "CONTAINERS BY CLASSIFICATION":
                            field.ConnectorBrowseActionId = "BrowseContainersByClassification";
                            break;
                        case "CONTAINERS BY QUERY":
                            field.ConnectorBrowseActionId = "BrowseContainersByQuery";
                            break;
                        case "EXECUTE QUERY":
                            // The execute-query mode maps to LookupQuery, the only id in this
                            // switch without a Browse prefix.
                            field.ConnectorBrowseActionId = "LookupQuery";
                            break;
                        case "LOCATIONS":
                            field.ConnectorBrowseActionId = "BrowseLocations";
                            break;
                        case "LOOKUP SET":
                            field.ConnectorBrowseActionId = "BrowseLookupSetItems";
                            break;
                        case "RECORD ACTIONS":
                            field.ConnectorBrowseActionId = "BrowseRecordActions";
                            break;
                        case "RECORD TYPES":
                            field.ConnectorBrowseActionId = "BrowseRecordTypes";
                            break;
                        case "RECORDS":
                            field.ConnectorBrowseActionId = "BrowseRecords";
                            break;
                        case "RECORDS BY QUERY":
                            // Traced example: the browse-button-type block writes 'Records By
                            // Query' for type 16. That upper-cases to this label and gives
                            // BrowseRecordsByQuery.
                            field.ConnectorBrowseActionId = "BrowseRecordsByQuery";
                            break;
                        case "RETENTION SCHEDULES":
                            field.ConnectorBrowseActionId = "BrowseRetentionSchedules";
                            break;
                        case "SECURITY CAVEATS":
                            field.ConnectorBrowseActionId = "BrowseSecurityCaveats";
                            break;
                        case "SECURITY LEVELS":
                            field.ConnectorBrowseActionId = "BrowseSecurityLevels";
                            break;
                        case "WORKFLOW TEMPLATES":
                            field.ConnectorBrowseActionId = "BrowseWorkflowTemplates";
                            break;
                        case "CONTAINERS":
                        default:
                            // Missing, containers and unknown modes all give the containers
                            // browse.
                            field.ConnectorBrowseActionId = "BrowseContainers";
                            break;
                    }

                    _log.Trace($"Changed browse action id to '{field.ConnectorBrowseActionId}' for '{connector}' connector");

                    // no longer used configuring setting
                    RemoveConnectorKey(field.ConnectorSettings, connector, KFI_BROWSE_SETTINGS_CATEGORY, "BrowseMode");
                }
            }
            #endregion

            #region Connector Migration for Version 238
            if (parent_meta.BuildVersion < 3371)
            {
                connector = UsesAlternativeEdrms(field) ? field.AlternativeEdrms : kfi_edrms;
                // A null connector matches no case. The comparison is case-insensitive through the
                // lower-casing.
                switch (connector?.ToLowerInvariant())
                {
                    // The five lower-case labels are matched against the lower-cased id, so any
                    // letter casing of these ids reaches the secret conversion.
                    case "box":
                    case "dropbox":
                    case "google.drive":
                    case "microsoft.office365.outlook":
                    case "microsoft.onedrive":
                        // No action provider - encrypt secret
                        var client_secret = GetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");
                        _log.Trace($"Changing {connector} Client Secret from cleartext to encrypted");
                        // The existing value is encrypted as it stands. The build gate keeps this
                        // from running on files saved at build 3371 or later, so an
                        // already-encrypted value is not encrypted again on reload. An empty
                        // secret is also passed to the encryption step.
                        SetConnectorKey(field.ConnectorSettings, connector, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(client_secret));
                        break;
                }
            }
            #endregion

            // No block in this method adds anything to the result, so callers receive a fresh,
            // empty DeserialiseResult.
            return result;
        }
	}
}
