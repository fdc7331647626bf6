/*
 * Reads and writes job-button and KFI settings through an IConfigFile, and moves old job-button
 * keys into the current model. UpgradeSettings runs only for job buttons saved before
 * EARLIEST_KNOWN_BUILD: it copies legacy column names and button settings from either
 * JOB_BUTTONS_SECTION or "Settings" into JobButtons, then deletes the old keys. Each KFI lives in
 * its own "KFI_" section. Serialise and Deserialise walk the same property list with matching
 * keys, defaults and int casts, then hand off to the nested serialisers for child collections.
 * Deserialise reads the meta block first, because its build version decides legacy handling and
 * the closing upgrade step.
 */
using PriraTor.Collections;
using PriraTor.Environment.Windows;
using PriraTor.Models;
using PriraTor.Primitives;
using PriraTor.Settings.Serialisers.Logging;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Copies legacy job-button settings from the config into job_buttons and removes the
        /// legacy keys, so a later read does not migrate them again. All reads happen before the
        /// matching removals, so no value is lost. Builds at or after EARLIEST_KNOWN_BUILD pass
        /// through with nothing changed.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(JobButtons job_buttons, string section_name, IConfigFile config)
        {
            // The result is created here, and nothing in this method adds to it, so callers always
            // get an empty result back from this upgrade.
            DeserialiseResult result = new DeserialiseResult();

            _log.Trace($"Checking if any Job Buttons setting upgrades need to be applied. Upgrading from {FormatBuildVersion(job_buttons.Meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            // Migration is keyed only on the stored build version. A file saved by a build older
            // than EARLIEST_KNOWN_BUILD goes through both blocks below, each guarded by its own
            // key check.
            if (job_buttons.Meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                // If "ColumnNames" already exists in the target section, column names are already
                // in the current form, so the legacy column-name migration is skipped entirely.
                bool return_buttons_in_order = config.SettingExists(section_name, "ColumnNames");

                if (!return_buttons_in_order)
                {
                    // The legacy keys live either in JOB_BUTTONS_SECTION or in "Settings". The
                    // presence of UseJobButtonMenuPage in JOB_BUTTONS_SECTION picks that section;
                    // otherwise "Settings" is read.
                    string old_button_section = config.SettingExists(JOB_BUTTONS_SECTION, "UseJobButtonMenuPage")
                        ? JOB_BUTTONS_SECTION
                        : "Settings";

                    // A stored list under JobButtonColumnNames takes priority over the numbered
                    // per-column keys and replaces ColumnNames outright.
                    if (config.SettingExists(old_button_section, "JobButtonColumnNames"))
                    {
                        job_buttons.ColumnNames = config.GetSetting(
                            old_button_section, "JobButtonColumnNames", new List<string>());
                    }
                    else
                    {
                        // Exactly 28 numbered slots are scanned, and every slot appends one entry,
                        // so ColumnNames grows by 28 and keeps slot positions. For example, if
                        // only JobButtonGroupName0 and JobButtonColumnName3 exist, entries 0 and 3
                        // hold their values and the other 26 are "" from the fallback. Entries are
                        // appended, not written into a cleared list.
                        for (int i = 0; i < 28; i++)
                        {
                            var key = $"JobButtonGroupName{i}";
                            // For the same index, the GroupName key wins over the ColumnName key.
                            // Only the key actually read in each branch is removed.
                            if (config.SettingExists(old_button_section, key))
                            {
                                job_buttons.ColumnNames.Add(config.GetSetting(old_button_section, key, ""));
                                config.RemoveSetting(old_button_section, key);
                            }
                            else
                            {
                                // Reached when the GroupName key is missing. The ColumnName key is
                                // read with "" as fallback and then removed, whether or not it was
                                // present.
                                key = $"JobButtonColumnName{i}";
                                job_buttons.ColumnNames.Add(config.GetSetting(old_button_section, key, ""));
                                config.RemoveSetting(old_button_section, key);
                            }
                        }
                    }

                    // The list key is removed from both candidate sections, whichever one was
                    // read, so neither copy survives the migration.
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonColumnNames");
                    config.RemoveSetting("Settings", "JobButtonColumnNames");
                }

                // Button migration is triggered by JobButtonNames in either section and runs
                // independently of the column-name block above, including when "ColumnNames"
                // already existed.
                if (config.SettingExists(JOB_BUTTONS_SECTION, "JobButtonNames") ||
                    config.SettingExists("Settings", "JobButtonNames"))
                {
                    // The source section is chosen by the same UseJobButtonMenuPage test as above.
                    string old_button_section = config.SettingExists(JOB_BUTTONS_SECTION, "UseJobButtonMenuPage")
                        ? JOB_BUTTONS_SECTION
                        : "Settings";

                    // The scalar settings are read with fixed fallbacks: font size 11, 14 buttons
                    // per page and 2 columns per page when a key is absent.
                    job_buttons.CommonHeaderLogoPath = config.GetPathSetting(
                        old_button_section, "JobButtonsLogoLocation", "");
                    job_buttons.ButtonFontSize = config.GetSetting(
                        old_button_section, "JobButtonTextFontSize", 11);
                    job_buttons.ButtonsPerPage = config.GetSetting(
                        old_button_section, "JobButtonsPerPage", 14);
                    job_buttons.ColumnsPerPage = config.GetSetting(
                        old_button_section, "JobButtonColumnsPerPage", 2);
                    job_buttons.ColumnLogoPaths = config.GetSetting(
                        old_button_section, "JobButtonColumnIconLocations", new List<string>());
                    job_buttons.PageColours = config.GetSetting(
                        old_button_section, "JobButtonPageColours", new List<string>());
                    job_buttons.ColourPickerColours = config.GetSetting(
                        old_button_section, "JobButtonColourPicker", new List<string>());
                    job_buttons.UseJobButtonMenuPage = config.GetSetting(
                        old_button_section, "UseJobButtonMenuPage", false);
                    job_buttons.MoveToNextJobButton = config.GetSetting(
                        old_button_section, "MoveToNextJobButton", false);
                    job_buttons.ShowInitialScanForm = config.GetSetting(
                        old_button_section, "ShowInitialScanForm", false);

                    // Names can be stored as a single semicolon-joined string. A one-element list
                    // containing ';' is split, so ["A;B;;C"] becomes four names, "A", "B", "" and
                    // "C". The null-conditional guards a null first element.
                    var names = config.GetSetting(old_button_section, "JobButtonNames", new List<string>());
                    if (names.Count == 1 && names.First()?.Contains(';') == true)
                        names = names.First().Split(';').ToList();

                    // Colours are padded with nulls up to the name count so colours[i] is valid
                    // for every name index. For example, 3 names and 1 colour gets two nulls
                    // appended. Colours beyond the name count are never read.
                    var colours = config.GetSetting(old_button_section, "JobButtonColours", new List<string>());
                    if (colours.Count < names.Count)
                        colours.AddRange(Enumerable.Repeat((string)null, names.Count - colours.Count));

                    // Each name index yields one button, so button positions follow the legacy
                    // name order.
                    for (int i = 0; i < names.Count; i++)
                    {
                        JobButton job_button = JobButton.Default();
                        // An empty or null name still occupies its slot with an unmodified default
                        // button. Only a named button gets the name, colour and Condensed type.
                        if (!string.IsNullOrEmpty(names[i]))
                        {
                            job_button.Name = names[i];
                            job_button.Colour = colours[i];
                            job_button.ButtonType = JobButtonTypes.Condensed;
                        }

                        // Existing buttons are overwritten by index and new ones appended past the
                        // end. Buttons already in the list beyond names.Count are left in place.
                        if (i < job_buttons.Buttons.Count)
                            job_buttons.Buttons[i] = job_button;
                        else
                            job_buttons.Buttons.Add(job_button);
                    }

                    // Remove all older job button related settings
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonsLogoLocation");
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonTextFontSize");
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonsPerPage");
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonColumnsPerPage");
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonColumnIconLocations");
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonPageColours");
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonColourPicker");
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonNames");
                    config.RemoveSetting(JOB_BUTTONS_SECTION, "JobButtonColours");

                    // The same nine keys are also removed from "Settings", because the values may
                    // have come from either section.
                    config.RemoveSetting("Settings", "JobButtonsLogoLocation");
                    config.RemoveSetting("Settings", "JobButtonTextFontSize");
                    config.RemoveSetting("Settings", "JobButtonsPerPage");
                    config.RemoveSetting("Settings", "JobButtonColumnsPerPage");
                    config.RemoveSetting("Settings", "JobButtonColumnIconLocations");
                    config.RemoveSetting("Settings", "JobButtonPageColours");
                    config.RemoveSetting("Settings", "JobButtonColourPicker");
                    config.RemoveSetting("Settings", "JobButtonNames");
                    config.RemoveSetting("Settings", "JobButtonColours");

                    // These three flags are removed only from "Settings". Any copies under
                    // JOB_BUTTONS_SECTION, including UseJobButtonMenuPage that drives section
                    // selection, are left in place.
                    config.RemoveSetting("Settings", "UseJobButtonMenuPage");
                    config.RemoveSetting("Settings", "MoveToNextJobButton");
                    config.RemoveSetting("Settings", "ShowInitialScanForm");
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the entire job-buttons section in one call. The returned result is created fresh
        /// and nothing here adds to it.
        /// </summary>
        public static RemoveObjectResult RemoveJobButtons(IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();
            config.DeleteSection(JOB_BUTTONS_SECTION);
            return result;
        }

        /// <summary>
        /// Builds the per-KFI section name by prefixing the KFI name, e.g. "Invoices" becomes
        /// "KFI_Invoices". A null name concatenates as empty, giving "KFI_".
        /// </summary>
        private static string KfiSectionName(string kfi_name)
        {
            return "KFI_" + kfi_name;
        }

        /// <summary>
        /// Reads one KFI's EdrmsIntegrationType directly from its section without loading the whole
        /// Kfi, falling back to the value on _defaultKfi.
        /// </summary>
        private static string KfiEdrmsIntegrationType(string kfi_name, IConfigFile config)
        {
            return config.GetSetting(KfiSectionName(kfi_name), "EdrmsIntegrationType", _defaultKfi.EdrmsIntegrationType);
        }

        /// <summary>
        /// Writes the meta block, then every scalar property, then the child objects, all under the
        /// KFI's section, and merges each nested result into one. Each scalar passes both the
        /// _defaultKfi value and the current value to SaveChangedSetting. Keys, casts and defaults
        /// here must match Deserialise exactly, or a saved value will not be read back.
        /// </summary>
        public static SerialiseResult Serialise(Kfi kfi, IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();
            string section_name = KfiSectionName(kfi.Name);

            // Meta is written first, into the same section as the properties.
            result.CombineWith(Serialise(kfi.Meta, section_name, config));

            config.SaveChangedSetting(section_name, "AutoCreateSubVersions", _defaultKfi.AutoCreateSubVersions, kfi.AutoCreateSubVersions);
            config.SaveChangedSetting(section_name, "AutoRerouteExceptions", _defaultKfi.AutoRerouteExceptions, kfi.AutoRerouteExceptions);
            config.SaveChangedSetting(section_name, "AutoRerouteExceptionsOnSubmit", _defaultKfi.AutoRerouteExceptionsOnSubmit, kfi.AutoRerouteExceptionsOnSubmit);
            config.SaveChangedSetting(section_name, "AutoRouteOnPointFailure", _defaultKfi.AutoRouteOnPointFailure, kfi.AutoRouteOnPointFailure);
            // Enum-typed properties are stored as their int values, and Deserialise casts them
            // back. Renumbering an enum member would therefore change what existing files mean.
            config.SaveChangedSetting(section_name, "ClearReuseValues", (int)_defaultKfi.ClearReuseValues, (int)kfi.ClearReuseValues);
            config.SaveChangedSetting(section_name, "DataExceptionJobUids", _defaultKfi.DataExceptionJobUids, kfi.DataExceptionJobUids);
            config.SaveChangedSetting(section_name, "DefaultKfiIndexToBatchSuffix", _defaultKfi.DefaultKfiIndexToBatchSuffix, kfi.DefaultKfiIndexToBatchSuffix);
            config.SaveChangedSetting(section_name, "DefaultViewerImagePosition", (int)_defaultKfi.DefaultViewerImagePosition, (int)kfi.DefaultViewerImagePosition);
            config.SaveChangedSetting(section_name, "DisableGalvelorOcrButton", _defaultKfi.DisableGalvelorOcrButton, kfi.DisableGalvelorOcrButton);
            config.SaveChangedSetting(section_name, "DisableKfiDelete", _defaultKfi.DisableKfiDelete, kfi.DisableKfiDelete);
            config.SaveChangedSetting(section_name, "DisableKfiEmail", _defaultKfi.DisableKfiEmail, kfi.DisableKfiEmail);
            config.SaveChangedSetting(section_name, "DisableKfiPrint", _defaultKfi.DisableKfiPrint, kfi.DisableKfiPrint);
            config.SaveChangedSetting(section_name, "DisableKfiRoute", _defaultKfi.DisableKfiRoute, kfi.DisableKfiRoute);
            config.SaveChangedSetting(section_name, "DisableRecognitionButton", _defaultKfi.DisableRecognitionButton, kfi.DisableRecognitionButton);
            config.SaveChangedSetting(section_name, "DisableShowButton", _defaultKfi.DisableShowButton, kfi.DisableShowButton);
            config.SaveChangedSetting(section_name, "DiscardKfiOutputFile", _defaultKfi.DiscardKfiOutputFile, kfi.DiscardKfiOutputFile);
            config.SaveChangedSetting(section_name, "DiscardKfiOutputImage", _defaultKfi.DiscardKfiOutputimage, kfi.DiscardKfiOutputimage);
            config.SaveChangedSetting(section_name, "DisplayGroupNames", _defaultKfi.DisplayGroupNames, kfi.DisplayGroupNames);
            config.SaveChangedSetting(section_name, "DisplayKfiSummary", _defaultKfi.DisplayKfiSummary, kfi.DisplayKfiSummary);
            config.SaveChangedSetting(section_name, "EdrmsIntegrationType", _defaultKfi.EdrmsIntegrationType, kfi.EdrmsIntegrationType);
            config.SaveChangedSetting(section_name, "EmailExceptionAddresses", _defaultKfi.EmailExceptionAddresses, kfi.EmailExceptionAddresses);
            config.SaveChangedSetting(section_name, "EmailExceptionMessages", _defaultKfi.EmailExceptionMessages, kfi.EmailExceptionMessages);
            config.SaveChangedSetting(section_name, "EnableGroupZoneOmrNAValues", _defaultKfi.EnableGroupZoneOmrNAValues, kfi.EnableGroupZoneOmrNAValues);
            config.SaveChangedSetting(section_name, "ExceptionOutputFiles", (int)_defaultKfi.ExceptionOutputFiles, (int)kfi.ExceptionOutputFiles);
            config.SaveChangedSetting(section_name, "ExceptionReasons", _defaultKfi.ExceptionReasons, kfi.ExceptionReasons);
            config.SaveChangedSetting(section_name, "ExceptionReasonState", (int)_defaultKfi.ExceptionReasonState, (int)kfi.ExceptionReasonState);
            config.SaveChangedSetting(section_name, "FontSize", _defaultKfi.FontSize, kfi.FontSize);
            config.SaveChangedSetting(section_name, "GroupCreationMode", _defaultKfi.GroupCreationMode, kfi.GroupCreationMode);
            config.SaveChangedSetting(section_name, "HideKfiZonesDuringProcessing", _defaultKfi.HideKfiZonesDuringProcessing, kfi.HideKfiZonesDuringProcessing);
            config.SaveChangedSetting(section_name, "HighlightQuestionableValues", _defaultKfi.HighlightQuestionableValues, kfi.HighlightQuestionableValues);
            config.SaveChangedSetting(section_name, "IgnoreKfiSubmitUntilLastField", _defaultKfi.IgnoreKfiSubmitUntilLastField, kfi.IgnoreKfiSubmitUntilLastField);
            config.SaveChangedSetting(section_name, "JobsToRerouteDataExceptions", _defaultKfi.JobsToRerouteDataExceptions, kfi.JobsToRerouteDataExceptions);
            config.SaveChangedSetting(section_name, "JobsToRerouteRegoExceptions", _defaultKfi.JobsToRerouteRegoExceptions, kfi.JobsToRerouteRegoExceptions);
            config.SaveChangedSetting(section_name, "Kfi2Name", _defaultKfi.Kfi2Name, kfi.Kfi2Name);
            config.SaveChangedSetting(section_name, "Kfi2Uid", _defaultKfi.Kfi2Uid, kfi.Kfi2Uid);
            config.SaveChangedSetting(section_name, "KfiProcessingMode", (int)_defaultKfi.KfiProcessingMode, (int)kfi.KfiProcessingMode);
            config.SaveChangedSetting(section_name, "LabelFontSize", _defaultKfi.LabelFontSize, kfi.LabelFontSize);
            config.SaveChangedSetting(section_name, "LastKfiOutputFileName", _defaultKfi.LastKfiOutputFileName, kfi.LastKfiOutputFileName);
            config.SaveChangedSetting(section_name, "LastKfiRuleTab", _defaultKfi.LastKfiRuleTab, kfi.LastKfiRuleTab);
            config.SaveChangedSetting(section_name, "MaintainViewedPage", _defaultKfi.MaintainViewedPage, kfi.MaintainViewedPage);
            config.SaveChangedSetting(section_name, "MaxRecentExceptionReasons", _defaultKfi.MaxRecentExceptionReasons, kfi.MaxRecentExceptionReasons);
            // Notes goes through the multi-line variant and is read back with GetMultiLineSetting;
            // switching either side alone would break the round trip.
            config.SaveChangedMultiLineSetting(section_name, "Notes", _defaultKfi.Notes, kfi.Notes);
            config.SaveChangedSetting(section_name, "OmrGroupConfirmHits", _defaultKfi.OmrGroupConfirmHits, kfi.OmrGroupConfirmHits);
            config.SaveChangedSetting(section_name, "OmrGroupDefaultName", _defaultKfi.OmrGroupDefaultName, kfi.OmrGroupDefaultName);
            config.SaveChangedSetting(section_name, "OmrGroupValidHits", _defaultKfi.OmrGroupValidHits, kfi.OmrGroupValidHits);
            config.SaveChangedSetting(section_name, "OutputBothTifFormats", _defaultKfi.OutputBothTifFormats, kfi.OutputBothTifFormats);
            config.SaveChangedSetting(section_name, "OutputFileNameFieldDelimiter", _defaultKfi.OutputFileNameFieldDelimiter, kfi.OutputFileNameFieldDelimiter);
            config.SaveChangedSetting(section_name, "PluginUseGlobalConnection", _defaultKfi.PluginUseGlobalConnection, kfi.PluginUseGlobalConnection);
            config.SaveChangedSetting(section_name, "PromptForKfiOutputFileName", _defaultKfi.PromptForKfiOutputFileName, kfi.PromptForKfiOutputFileName);
            config.SaveChangedSetting(section_name, "RecentExceptionReasons", _defaultKfi.RecentExceptionReasons, kfi.RecentExceptionReasons);
            config.SaveChangedSetting(section_name, "RegoExceptionJobUids", _defaultKfi.RegoExceptionJobUids, kfi.RegoExceptionJobUids);
            config.SaveChangedSetting(section_name, "ReplaceSystemDateTimeWithFileDateTimeValues", _defaultKfi.ReplaceSystemDateTimeWithFileDateTimeValues, kfi.ReplaceSystemDateTimeWithFileDateTimeValues);
            config.SaveChangedSetting(section_name, "RetainDeletedImages", _defaultKfi.RetainDeletedImages, kfi.RetainDeletedImages);
            config.SaveChangedSetting(section_name, "RunFieldValidationFirst", _defaultKfi.RunFieldValidationFirst, kfi.RunFieldValidationFirst);
            // The key name differs from the property it holds. Deserialise reads
            // ShowHiddenFieldsFirstDocumentOnly from this same key.
            config.SaveChangedSetting(section_name, "KfiShowHiddenZonesAfterScanOrImport", _defaultKfi.ShowHiddenFieldsFirstDocumentOnly, kfi.ShowHiddenFieldsFirstDocumentOnly);
            config.SaveChangedSetting(section_name, "SkipMarkupWhenRouting", _defaultKfi.SkipMarkupWhenRouting, kfi.SkipMarkupWhenRouting);
            config.SaveChangedSetting(section_name, "SummaryFrameLocation", (int)_defaultKfi.SummaryFrameLocation, (int)kfi.SummaryFrameLocation);
            config.SaveChangedSetting(section_name, "SuppressKfiMessages", _defaultKfi.SuppressKfiMessages, kfi.SuppressKfiMessages);
            config.SaveChangedSetting(section_name, "TemplatePageNumber", _defaultKfi.TemplatePageNumber, kfi.TemplatePageNumber);
            // The path variant is paired with GetPathSetting in Deserialise.
            config.SaveChangedPathSetting(section_name, "TemplatePath", _defaultKfi.TemplatePath, kfi.TemplatePath);
            config.SaveChangedSetting(section_name, "UploadName", _defaultKfi.UploadName, kfi.UploadName);
            config.SaveChangedSetting(section_name, "UploadUid", _defaultKfi.UploadUid, kfi.UploadUid);
            config.SaveChangedSetting(section_name, "UseImportFileNameAsKfiOutputFileName", _defaultKfi.UseImportFileNameAsKfiOutputFileName, kfi.UseImportFileNameAsKfiOutputFileName);
            config.SaveChangedSetting(section_name, "ValidationBeep", _defaultKfi.ValidationBeep, kfi.ValidationBeep);
            config.SaveChangedSetting(section_name, "ZoneCreationMode", _defaultKfi.ZoneCreationMode, kfi.ZoneCreationMode);

            // Child objects are written after the scalars. ConnectorSettings and PluginSettings
            // get an empty prefix plus this section name. FieldDefaults is passed null for its
            // section and relies on the KFI name instead.
            result.CombineWith(SerialiseConnectorSettings(kfi.ConnectorSettings, "", section_name, config));
            result.CombineWith(Serialise(kfi.Fields, section_name, kfi.Name, config));
            result.CombineWith(Serialise(kfi.FieldDefaults, null, kfi.Name, config));
            result.CombineWith(Serialise(kfi.IndexFiles, section_name, config));
            result.CombineWith(Serialise(kfi.OmrGroups, section_name, config));
            result.CombineWith(Serialise(kfi.PluginSettings, "", section_name, config));
            result.CombineWith(Serialise(kfi.TemplatePages, section_name, config));

            // The result holds whatever the meta and child serialisers reported, combined in call
            // order.
            return result;
        }

        /// <summary>
        /// Fills kfi from its "KFI_" section. It replaces Name and Meta, runs the legacy EDRMS step
        /// for old builds, reads every scalar with _defaultKfi as fallback, then rebuilds each
        /// child from fresh instances. The settings upgrade runs last, only when meta reports one
        /// is needed.
        /// </summary>
        public static DeserialiseResult Deserialise(Kfi kfi, string name, IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            kfi.Name = name;
            string section_name = KfiSectionName(name);
            // A new meta object is assigned before reading, so no version information from a
            // previous load of this Kfi carries over.
            kfi.Meta = new PrimaryMetaSettings();
            result.CombineWith(Deserialise(kfi.Meta, section_name, config));

            // This runs before the scalar reads, so the EdrmsIntegrationType read further down
            // sees the config as UpdateMissingLegacyEdrms leaves it.
            if (kfi.Meta.BuildVersion < EARLIEST_KNOWN_BUILD)
                UpdateMissingLegacyEdrms(name, config);

            // Each property takes the _defaultKfi value when its key is missing, so absent keys
            // always load as defaults.
            kfi.AutoCreateSubVersions = config.GetSetting(section_name, "AutoCreateSubVersions", _defaultKfi.AutoCreateSubVersions);
            kfi.AutoRerouteExceptions = config.GetSetting(section_name, "AutoRerouteExceptions", _defaultKfi.AutoRerouteExceptions);
            kfi.AutoRerouteExceptionsOnSubmit = config.GetSetting(section_name, "AutoRerouteExceptionsOnSubmit", _defaultKfi.AutoRerouteExceptionsOnSubmit);
            kfi.AutoRouteOnPointFailure = config.GetSetting(section_name, "AutoRouteOnPointFailure", _defaultKfi.AutoRouteOnPointFailure);
            // The stored int is cast straight to the enum with no range check here, so a number
            // outside the defined members is kept as is.
            kfi.ClearReuseValues = (JobEvents)config.GetSetting(section_name, "ClearReuseValues", (int)_defaultKfi.ClearReuseValues);
            kfi.DataExceptionJobUids = config.GetSetting(section_name, "DataExceptionJobUids", _defaultKfi.DataExceptionJobUids);
            kfi.DefaultKfiIndexToBatchSuffix = config.GetSetting(section_name, "DefaultKfiIndexToBatchSuffix", _defaultKfi.DefaultKfiIndexToBatchSuffix);
            kfi.DefaultViewerImagePosition = (WindowPositions)config.GetSetting(section_name, "DefaultViewerImagePosition", (int)_defaultKfi.DefaultViewerImagePosition);
            kfi.DisableGalvelorOcrButton = config.GetSetting(section_name, "DisableGalvelorOcrButton", _defaultKfi.DisableGalvelorOcrButton);
            kfi.DisableKfiDelete = config.GetSetting(section_name, "DisableKfiDelete", _defaultKfi.DisableKfiDelete);
            kfi.DisableKfiEmail = config.GetSetting(section_name, "DisableKfiEmail", _defaultKfi.DisableKfiEmail);
            kfi.DisableKfiPrint = config.GetSetting(section_name, "DisableKfiPrint", _defaultKfi.DisableKfiPrint);
            kfi.DisableKfiRoute = config.GetSetting(section_name, "DisableKfiRoute", _defaultKfi.DisableKfiRoute);
            kfi.DisableRecognitionButton = config.GetSetting(section_name, "DisableRecognitionButton", _defaultKfi.DisableRecognitionButton);
            kfi.DisableShowButton = config.GetSetting(section_name, "DisableShowButton", _defaultKfi.DisableShowButton);
            kfi.DiscardKfiOutputFile = config.GetSetting(section_name, "DiscardKfiOutputFile", _defaultKfi.DiscardKfiOutputFile);
            kfi.DiscardKfiOutputimage = config.GetSetting(section_name, "DiscardKfiOutputImage", _defaultKfi.DiscardKfiOutputimage);
            kfi.DisplayGroupNames = config.GetSetting(section_name, "DisplayGroupNames", _defaultKfi.DisplayGroupNames);
            kfi.DisplayKfiSummary = config.GetSetting(section_name, "DisplayKfiSummary", _defaultKfi.DisplayKfiSummary);
            kfi.EdrmsIntegrationType = config.GetSetting(section_name, "EdrmsIntegrationType", _defaultKfi.EdrmsIntegrationType);
            kfi.EmailExceptionAddresses = config.GetSetting(section_name, "EmailExceptionAddresses", _defaultKfi.EmailExceptionAddresses);
            kfi.EmailExceptionMessages = config.GetSetting(section_name, "EmailExceptionMessages", _defaultKfi.EmailExceptionMessages);
            kfi.EnableGroupZoneOmrNAValues = config.GetSetting(section_name, "EnableGroupZoneOmrNAValues", _defaultKfi.EnableGroupZoneOmrNAValues);
            kfi.ExceptionOutputFiles = (KfiExceptionFiles)config.GetSetting(section_name, "ExceptionOutputFiles", (int)_defaultKfi.ExceptionOutputFiles);
            kfi.ExceptionReasons = config.GetSetting(section_name, "ExceptionReasons", _defaultKfi.ExceptionReasons);
            kfi.ExceptionReasonState = (ExceptionReasonStates)config.GetSetting(section_name, "ExceptionReasonState", (int)_defaultKfi.ExceptionReasonState);
            kfi.FontSize = config.GetSetting(section_name, "FontSize", _defaultKfi.FontSize);
            kfi.GroupCreationMode = config.GetSetting(section_name, "GroupCreationMode", _defaultKfi.GroupCreationMode);
            kfi.HideKfiZonesDuringProcessing = config.GetSetting(section_name, "HideKfiZonesDuringProcessing", _defaultKfi.HideKfiZonesDuringProcessing);
            kfi.HighlightQuestionableValues = config.GetSetting(section_name, "HighlightQuestionableValues", _defaultKfi.HighlightQuestionableValues);
            kfi.IgnoreKfiSubmitUntilLastField = config.GetSetting(section_name, "IgnoreKfiSubmitUntilLastField", _defaultKfi.IgnoreKfiSubmitUntilLastField);
            kfi.JobsToRerouteDataExceptions = config.GetSetting(section_name, "JobsToRerouteDataExceptions", _defaultKfi.JobsToRerouteDataExceptions);
            kfi.JobsToRerouteRegoExceptions = config.GetSetting(section_name, "JobsToRerouteRegoExceptions", _defaultKfi.JobsToRerouteRegoExceptions);
            kfi.Kfi2Name = config.GetSetting(section_name, "Kfi2Name", _defaultKfi.Kfi2Name);
            kfi.Kfi2Uid = config.GetSetting(section_name, "Kfi2Uid", _defaultKfi.Kfi2Uid);
            kfi.KfiProcessingMode = (KfiProcessingModes)config.GetSetting(section_name, "KfiProcessingMode", (int)_defaultKfi.KfiProcessingMode);
            kfi.LabelFontSize = config.GetSetting(section_name, "LabelFontSize", _defaultKfi.LabelFontSize);
            kfi.LastKfiOutputFileName = config.GetSetting(section_name, "LastKfiOutputFileName", _defaultKfi.LastKfiOutputFileName);
            kfi.LastKfiRuleTab = config.GetSetting(section_name, "LastKfiRuleTab", _defaultKfi.LastKfiRuleTab);
            kfi.MaintainViewedPage = config.GetSetting(section_name, "MaintainViewedPage", _defaultKfi.MaintainViewedPage);
            kfi.MaxRecentExceptionReasons = config.GetSetting(section_name, "MaxRecentExceptionReasons", _defaultKfi.MaxRecentExceptionReasons);
            kfi.Notes = config.GetMultiLineSetting(section_name, "Notes", _defaultKfi.Notes);
            kfi.OmrGroupConfirmHits = config.GetSetting(section_name, "OmrGroupConfirmHits", _defaultKfi.OmrGroupConfirmHits);
            kfi.OmrGroupDefaultName = config.GetSetting(section_name, "OmrGroupDefaultName", _defaultKfi.OmrGroupDefaultName);
            kfi.OmrGroupValidHits = config.GetSetting(section_name, "OmrGroupValidHits", _defaultKfi.OmrGroupValidHits);
            kfi.OutputBothTifFormats = config.GetSetting(section_name, "OutputBothTifFormats", _defaultKfi.OutputBothTifFormats);
            kfi.OutputFileNameFieldDelimiter = config.GetSetting(section_name, "OutputFileNameFieldDelimiter", _defaultKfi.OutputFileNameFieldDelimiter);
            kfi.PluginUseGlobalConnection = config.GetSetting(section_name, "PluginUseGlobalConnection", _defaultKfi.PluginUseGlobalConnection);
            kfi.PromptForKfiOutputFileName = config.GetSetting(section_name, "PromptForKfiOutputFileName", _defaultKfi.PromptForKfiOutputFileName);
            kfi.RecentExceptionReasons = config.GetSetting(section_name, "RecentExceptionReasons", _defaultKfi.RecentExceptionReasons);
            kfi.RegoExceptionJobUids = config.GetSetting(section_name, "RegoExceptionJobUids", _defaultKfi.RegoExceptionJobUids);
            kfi.ReplaceSystemDateTimeWithFileDateTimeValues = config.GetSetting(section_name, "ReplaceSystemDateTimeWithFileDateTimeValues", _defaultKfi.ReplaceSystemDateTimeWithFileDateTimeValues);
            kfi.RetainDeletedImages = config.GetSetting(section_name, "RetainDeletedImages", _defaultKfi.RetainDeletedImages);
            kfi.RunFieldValidationFirst = config.GetSetting(section_name, "RunFieldValidationFirst", _defaultKfi.RunFieldValidationFirst);
            // Reads the differently named key that Serialise writes for this property.
            kfi.ShowHiddenFieldsFirstDocumentOnly = config.GetSetting(section_name, "KfiShowHiddenZonesAfterScanOrImport", _defaultKfi.ShowHiddenFieldsFirstDocumentOnly);
            kfi.SkipMarkupWhenRouting = config.GetSetting(section_name, "SkipMarkupWhenRouting", _defaultKfi.SkipMarkupWhenRouting);
            kfi.SummaryFrameLocation = (SummaryFrameLocations)config.GetSetting(section_name, "SummaryFrameLocation", (int)_defaultKfi.SummaryFrameLocation);
            kfi.SuppressKfiMessages = config.GetSetting(section_name, "SuppressKfiMessages", _defaultKfi.SuppressKfiMessages);
            kfi.TemplatePageNumber = config.GetSetting(section_name, "TemplatePageNumber", _defaultKfi.TemplatePageNumber);
            kfi.TemplatePath = config.GetPathSetting(section_name, "TemplatePath", _defaultKfi.TemplatePath);
            kfi.UploadName = config.GetSetting(section_name, "UploadName", _defaultKfi.UploadName);
            kfi.UploadUid = config.GetSetting(section_name, "UploadUid", _defaultKfi.UploadUid);
            kfi.UseImportFileNameAsKfiOutputFileName = config.GetSetting(section_name, "UseImportFileNameAsKfiOutputFileName", _defaultKfi.UseImportFileNameAsKfiOutputFileName);
            kfi.ValidationBeep = config.GetSetting(section_name, "ValidationBeep", _defaultKfi.ValidationBeep);
            kfi.ZoneCreationMode = config.GetSetting(section_name, "ZoneCreationMode", _defaultKfi.ZoneCreationMode);

            // Each child is replaced by a new instance in the same expression that passes it, so
            // earlier contents of kfi are discarded. Meta is passed along, so the children are
            // read with the freshly loaded version.
            result.CombineWith(DeserialiseConnectorSettings(kfi.ConnectorSettings = new ConnectorSettings(), "", section_name, kfi.Meta, config));
            result.CombineWith(Deserialise(kfi.Fields = new List<KfiField>(), section_name, kfi.Name, kfi.Meta, config));
            result.CombineWith(Deserialise(kfi.FieldDefaults = new KfiField(), null, kfi.Name, kfi.Meta, config));
            result.CombineWith(Deserialise(kfi.IndexFiles = new List<KfiIndexFile>(), section_name, kfi.Meta, config));
            result.CombineWith(Deserialise(kfi.OmrGroups = new List<KfiOmrGroup>(), section_name, kfi.Meta, config));
            result.CombineWith(Deserialise(kfi.PluginSettings = new PluginSettings(), "", section_name, kfi.Meta, config));
            result.CombineWith(Deserialise(kfi.TemplatePages = new List<KfiTemplatePage>(), section_name, kfi.Meta, config));

            // The upgrade runs only after every setting and child has been loaded. Meta.Upgrade is
            // called after UpgradeSettings returns, so meta is unchanged while the upgrade works.
            if (kfi.Meta.NeedsUpgrade)
            {
                result.CombineWith(UpgradeSettings(kfi, section_name, config));
                kfi.Meta.Upgrade();
            }

            // The returned result merges the meta, child and any upgrade results, in the order
            // they ran.
            return result;
        }
    }
}
