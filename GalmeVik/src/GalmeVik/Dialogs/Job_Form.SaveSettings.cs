/*
 * Validates the job dialog's controls and copies their values into the current job, then saves the
 * application settings. SaveCurrentJobSettings first runs a chain of checks: Replace page count,
 * OCR output format, base filename characters, KFI selection, scan tab, and optionally folders.
 * Any failed check warns the user, focuses the offending control and returns false before this
 * method assigns a job field. After that, import, batch, profiling, naming, output, OCR,
 * integration and email settings are written to _currentJob, and the settings are serialised. The
 * smaller helpers map radio buttons and combo text to enum values, and JobSettingsHaveChanged
 * reports whether any setting differs.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing.Imaging;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Integrations;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Connectors;
using GalmeVik.Controls;
using GalmeVik.Extensions;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.Recognition;
using GalmeVik.Scanning;
using GalmeVik.Settings;
using GalmeVik.UI.WinForms.ViewModels;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        /// <summary>
        /// Returns true only after every check passes and SerialiseAndSaveAppSettings has run. When
        /// perform_folder_validation is false, the import and output folder check is skipped and
        /// all other checks still apply.
        /// </summary>
        private bool SaveCurrentJobSettings(bool perform_folder_validation)
        {
            try
            {
                var job = _currentJob;

                MireTo.DebugMessage("Saving settings", MessageSeverity.InfoDetail);

                // In Replace mode an exact page count is required, so a zero value blocks the
                // save.
                if (Replace_Radio.Checked && PagesToScan_UpDown.Value == 0)
                {
                    MireTo.LogWarningAndShowUser(
                        "Pages to scan must not be zero in Replace mode. Please specify exact page count.",
                        "Invalid Pages to Scan");
                    PagesToScan_UpDown.Focus();
                    return false;
                }

                // The output format is checked only when it is in OCR_OUTPUT_TYPES. It must also
                // be in the list that matches the chosen engine.
                if (ArrayUtil.Contains(OCR_OUTPUT_TYPES, ProfileFileType_Combo.Text))
                {
                    var ext = ProfileFileType_Combo.Text;
                    var engine = Ocr.EngineFromName(OCREngine_Combo.Text);
                    var valid_output = false;
                    switch (engine)
                    {
                        case (OcrEngines.Internal):
                            valid_output = ArrayUtil.Contains(OCR_INTERNAL_OUTPUT_TYPES, ext);
                            break;
                        case (OcrEngines.AdvancedOcr):
                            valid_output = ArrayUtil.Contains(OCR_ADVANCED_OUTPUT_TYPES, ext);
                            break;
                            // Any engine other than Internal and AdvancedOcr is checked against
                            // the OMNIPAGE list.
                            default:
                                valid_output = ArrayUtil.Contains(OCR_OMNIPAGE_OUTPUT_TYPES, ext);
                            break;
                    }

                    if (!valid_output)
                    {
                        MireTo.LogWarningAndShowUser($"{ext} file output format is not support by the {engine} engine.",
                            "Invalid Format for OCR Engine");

                        // The Output tab is selected only if it is currently present in Job_Tabs.
                        // The save is refused either way.
                        if (Job_Tabs.TabPages.Contains(Output_Tab))
                        {
                            Job_Tabs.SelectTab(Output_Tab);
                            ProfileFileType_Combo.Focus();
                        }

                        return false;
                    }                   
                }

                // This first pattern also rejects < and >. Any such name therefore gets a test
                // conversion, not an immediate rejection.
                if (UseAutoNaming_CheckBox.Checked && Regex.IsMatch(ImageBaseFilename_Box.Text, @"[<>\\/\*""\|\?:]"))
                {
                    var kfi_name = KFI_Combo.Text;

                    // The test conversion uses the fixed source name "filename" and
                    // UseEmptyFieldValues. Kfi is null when no KFI has the selected name.
                    var replace_settings = new ReplacePlaceholderSettings(_context)
                    {
                        Job = _currentJob,
                        SourceFilename = "filename",
                        Kfi = _context.Settings.UserSettings.Kfis.ItemOrNullByName(kfi_name),
                        UseEmptyFieldValues = true
                    };
                    var converted_filename = KfiUtil.ReplacePlaceholders(ImageBaseFilename_Box.Text, replace_settings);

                    // The check after conversion omits < and >, so only \ / * " | ? : left in the
                    // converted name block the save.
                    if (Regex.IsMatch(converted_filename, @"[\\/\*""\|\?:]"))
                    {
                        MireTo.LogWarningAndShowUser(
                            "Invalid syntax or characters in base filename. Invalid characters include \\ / * ? \" | :" +
                            "  \n\nAfter a test conversion the file name is '" + converted_filename + "'.",
                            "Invalid Characters in Filename");
                        if (Job_Tabs.TabPages.Contains(Output_Tab))
                        {
                            Job_Tabs.SelectTab(Output_Tab);
                            ImageBaseFilename_Box.Focus();
                        }

                        return false;
                    }
                }

                // A job whose integration is "KFI" must name a KFI. An empty combo text blocks the
                // save.
                if (IntegrationType_Combo.Text == "KFI" && KFI_Combo.Text == "")
                {
                    MireTo.LogWarningAndShowUser(
                        "This job is set to use a KFI but there is no KFI selected. Please correct this problem.",
                        "KFI Not Selected");
                    if (Job_Tabs.TabPages.Contains(Output_Tab))
                    {
                        Job_Tabs.SelectTab(Output_Tab);
                        KFI_Combo.Focus();
                    }

                    return false;
                }

                // The scan tab applies its own checks. Its false result stops the save with no
                // further message here.
                if (!SaveScanTabSettings())
                {
                    return false;
                }

                if (perform_folder_validation)
                {
                    // Both the import folder and the output folder are passed raw and with
                    // placeholders replaced. is_folder_processing is true when either the file or
                    // folder processing item is checked.
                    var import_folder = _importProperties["ImportFolder"].Value.NonNull();
                    var is_folder_processing = 
                        ImportSettings_VerticalNavbar.Items["FileProcessing"].Checked || 
                        ImportSettings_VerticalNavbar.Items["FolderProcessing"].Checked;

                    if (!ScanImportUtil.JobFoldersAreValid(_context,
                        import_folder, 
                        KfiUtil.ReplacePlaceholders(import_folder, ReplaceSettings()),
                        is_folder_processing,
                        OutputDirectory_Box.Text,
                        KfiUtil.ReplacePlaceholders(OutputDirectory_Box.Text, ReplaceSettings())))
                    {
                        return false;
                    }
                }

                // This runs before the import property values below are checked and read.
                // JobSettingsHaveChanged makes the same call before it compares settings.
                CommitCurrentImportSettingsItem();
                
                // Zone exceptions need an imported index file. When the index type is "(None)",
                // the checkbox is cleared instead of refusing the save.
                if (_importProperties["ImportZoneExceptions"].Checked && _importProperties["IndexFileType"].Value == "(None)")
                {
                    MireTo.DebugMessage("Import Zone Exceptions has been turned off because no index file will be imported.", MessageSeverity.InfoNormal);
                    _importProperties["ImportZoneExceptions"].Checked = false;
                }

                // The polling interval is clamped in the property itself, so the stored value
                // later in this method never exceeds 999. For example, "1500" becomes "999".
                if (CommonFunctions.ForceConvertToInt32(_folderImportProperties["PollingInterval"].Value, 5) > 999)
                {
                    MireTo.DebugMessage($"Reducing the import folder polling interval becuase it exceeds the maximumum value of {999}.", MessageSeverity.InfoNormal);
                    _folderImportProperties["PollingInterval"].Value = 999.ToString();
                }

                // Prompting for the next file applies only to folder processing, so the option is
                // cleared when folder processing is off.
                if (_folderImportProperties["PromptForNextFile"].Checked && !ImportSettings_VerticalNavbar.Items["FolderProcessing"].Checked)
                {
                    _folderImportProperties["PromptForNextFile"].Checked = false;
                }

                job.SetDefInputDirectoryOrEmptyIfDefault(_context, _importProperties["ImportFolder"].Value);
                job.InputSource = SourceTypeValueFromString(_importProperties["IndexFileType"].Value);
                job.ImportFileTextDelimiter = _importProperties["IndexFileDelimiter"].Value;
                job.ImportZoneExceptions = _importProperties["ImportZoneExceptions"].Checked;

                job.EnableImportFileProcessing = ImportSettings_VerticalNavbar.Items["FileProcessing"].Checked;
                job.ImportFromEdrms = _importFileFromEdrmsItem.Checked;
                job.DeleteFileAfterImporting = _fileImportProperties["DeleteFileAfterImporting"].Checked;
                job.DeleteImportFileAfterProfiling = _fileImportProperties["DeleteFileAfterProfiling"].Checked;
                job.ImportFileEnhancementProfile = _fileImportProperties["ImportFileEnhancementProfile"].Value;
                // The connector profile list is cleared and rebuilt from the navbar, so removed
                // sources do not persist. The EDRMS item is excluded here because it is saved
                // separately as ImportFromEdrms.
                job.ImportFileConnectorProfiles.Clear();
                foreach (NavbarItem item in _importFileSourcesItem.Items)
                {
                    if (!ReferenceEquals(item, _importFileFromEdrmsItem))
                    {
                        // Each other source item must carry an ImportConnectorProfileViewModel.
                        // Any other DataObject type makes the cast throw, which the catch block
                        // turns into a false result.
                        var profile = (ImportConnectorProfileViewModel)item.DataObject;
                        var profileSettings = profile.ToProfileSettings();

                        job.ImportFileConnectorProfiles.Add(profileSettings);
                    }
                }

                job.EnableInputQueuePolling = ImportSettings_VerticalNavbar.Items["FolderProcessing"].Checked;
                job.KeepPolling = _folderImportProperties["KeepPolling"].Checked;
                job.PollingInterval = CommonFunctions.ForceConvertToInt32(_folderImportProperties["PollingInterval"].Value, 5);
                job.ImportFolderEnhancementProfile = _folderImportProperties["ImportFolderEnhancementProfile"].Value;
                // Depth encoding: subfolders off stores 0, one level stores 1, and multi-level
                // stores -1.
                if (_folderImportProperties["IncludeSubFolders"].Checked)
                {
                    if (_folderImportProperties["IncludeMultiLevelSubFolders"].Checked)
                        job.MaximumFolderImportDepth = -1;
                    else
                        job.MaximumFolderImportDepth = 1;
                }
                else
                {
                    job.MaximumFolderImportDepth = 0;
                }

                job.RemoveEmptySubDirectories = _folderImportProperties["RemoveEmptySubFolders"].Checked;
                job.PromptForNextSubFolder = _folderImportProperties["PromptForNextSubFolder"].Checked;

                // The cache limit is converted with 0 as the second argument, unlike the 5 used
                // for the polling interval.
                job.ImportFolderFileCacheLimit = CommonFunctions.ForceConvertToInt32(_folderImportProperties["ImportFileCacheLimit"].Value, 0);

                job.PromptForNextFile = _folderImportProperties["PromptForNextFile"].Checked;

                job.ImportFolderFileSortMode = FileSortModesConverter.ConvertFromName(_folderImportProperties["FileSortMode"].Value);
                job.ImportFolderFolderSortMode = FileSortModesConverter.ConvertFromName(_folderImportProperties["FolderSortMode"].Value);

                job.ImportFolderConnectorProfiles.Clear();
                foreach (NavbarItem item in _importFolderSourcesItem.Items)
                {
                    var profile = (ImportConnectorProfileViewModel)item.DataObject;
                    var profileSettings = profile.ToProfileSettings();

                    job.ImportFolderConnectorProfiles.Add(profileSettings);
                }

                SaveEnhancementProfile(EnhancementProfile_Combo.Text);

                job.UpdateImageViewerDuringImageEnhancement = UpdateImageViewerDuringImageEnhancement_CheckBox.Checked;

                job.UseBatchScanning = UseBatchScanning_CheckBox.Checked;

                // Only the first checked separator radio is applied. If none is checked, the fixed
                // page fields keep their previous values.
                if (BatchDocSeparatorPages_Radio.Checked)
                {
                    job.UseFixedPageCount = false;
                    job.FixedPageCount = 0;
                    // The up-down value is scaled by 100 and truncated by the cast. For example,
                    // 1.255 gives 125.5, which is stored as 125.
                    job.SeparatorPageWhitePercent = (int) (SeparatorPageWhitePercent_UpDown.Value*100);
                    job.SeparatorPageSearchArea = SeparatorPageSearchArea_UpDown.Value;
                }
                else if (BatchDocFixedPageCount_Radio.Checked)
                {
                    job.UseFixedPageCount = true;
                    job.FixedPageCount = (int) FixedPageCount_Box.Value;
                    job.PromptForFixedPageCount = PromptForFixedPageCount_CheckBox.Checked;
                }
                else if (BatchDocBarcode_Radio.Checked)
                {
                    // A licensed barcode mode stores FixedPageCount -1. Without the BCR licence,
                    // it falls back to a fixed count of 1 page and logs a warning.
                    if (_context.License.LicensedForBcr)
                    {
                        job.UseFixedPageCount = true;
                        job.FixedPageCount = -1;
                    }
                    else
                    {
                        MireTo.DebugMessage("SaveCurrentJobSettings: Trying to save barcode separators when not licensed for BCR", MessageSeverity.WarnNormal);
                        job.UseFixedPageCount = true;
                        job.FixedPageCount = 1;
                    }
                }
                else if (BatchDocFormsRecognition_Radio.Checked)
                {
                    // A licensed forms recognition mode stores -2 with UseFixedPageCount false.
                    // Without the licence, it falls back to a fixed count of 1 like the barcode
                    // case.
                    if (_context.License.LicensedForFormsRecognition)
                    {
                        job.UseFixedPageCount = false;
                        job.FixedPageCount = -2;
                    }
                    else
                    {
                        MireTo.DebugMessage("SaveCurrentJobSettings: Trying to save forms recognition separators when not licensed for IFR", MessageSeverity.WarnNormal);
                        job.UseFixedPageCount = true;
                        job.FixedPageCount = 1;
                    }
                }

                // The checkboxes are ORed into one flags value. For example, scan and folder
                // checked gives OnScanningFinished | OnFolderImportFinished, and none checked
                // leaves None.
                var as_type = AutoStartProfilingTypes.None;
                if (AutoProfileOnScan_CheckBox.Checked)
                {
                    as_type |= AutoStartProfilingTypes.OnScanningFinished;
                }

                if (AutoProfileOnImportFile_CheckBox.Checked)
                {
                    as_type |= AutoStartProfilingTypes.OnFileImportFinished;
                }

                if (AutoProfileOnImportFolder_CheckBox.Checked)
                {
                    as_type |= AutoStartProfilingTypes.OnFolderImportFinished;
                }

                job.AutoStartProfiling = as_type;

                job.UseAutoProfiling = UseAutoProfiling_CheckBox.Checked;
                job.UseAutoProfiling = UseAutoProfiling_CheckBox.Checked;
                job.SuppressProfileMessages = SuppressProfileMessages_CheckBox.Checked;
                job.CombineDocuments = CombineDocuments_CheckBox.Checked;
                job.ForceQA = ForceQA_CheckBox.Checked;
                job.EnableMarkupToolsDuringProfiling = EnableMarkupToolsDuringProfiling_CheckBox.Checked;
                job.ShowJobTypeInKfiRouteList = ShowJobTypeInKFIRouteList_CheckBox.Checked;
                job.UpdateAuditDatabase = UpdateAuditDatabase_CheckBox.Checked;
                job.ReturnToJobForm = ReturnToJobForm_CheckBox.Checked;
                job.RunAuditReport = RunAuditReport_CheckBox.Checked;
                job.AuditReportName = Reports_Combo.Text;
                // The UID is null when no report matches the combo text. The name is stored
                // regardless.
                job.AuditReportUid = UserSettings.Reports.ItemOrNullByName(Reports_Combo.Text)?.Meta.Uid;

                job.ViewerEnhancementProfile = ViewerEnhancementProfile_Combo.Text;

                // Each checked box contributes its flag and each unchecked box contributes 0. For
                // example, Delete and Save checked gives Delete | Save.
                job.DisableFeatures = (DisableDelete_CheckBox.Checked ? DisableFeatures_Enum.Delete : 0) |
                                      (DisablePrint_CheckBox.Checked ? DisableFeatures_Enum.Print : 0) |
                                      (DisableSave_CheckBox.Checked ? DisableFeatures_Enum.Save : 0);

                job.BatchIdentifierSource = GetBatchIdentifierSource();
                job.BatchPrefix = BatchPrefix_TextBox.Text;
                job.IncrementingBatchSuffix = IncrementingSuffix_TextBox.Text;
                job.BatchHeaderStartBatchDocIdAt = StartBatchDocIDAt_Box.Text;
                job.BatchHeaderLastBatchDocId = LastBatchDocID_Box.Text;
                job.DisplayBatchIdentifiersAtScanBatchStart = DisplayIdentifiersAtBatchStart_CheckBox.Checked;

                // Server counter names are written only when their combo reports a change.
                // Clearing HasChanged afterwards stops later saves from rewriting them.
                if (_serverBatchIDCombo.HasChanged)
                {
                    var server_batch_id_name = _serverBatchIDCombo.Value;
                    // "(none)" in any letter case, or an empty value, is stored as null, meaning
                    // no server counter. Any other value is stored as the counter name.
                    job.ServerBatchIdCounterName = string.Equals(server_batch_id_name, "(none)", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(server_batch_id_name) ? null : server_batch_id_name;
                    _serverBatchIDCombo.HasChanged = false;
                }
                if (_serverDocIDCombo.HasChanged)
                {
                    var server_doc_id_name = _serverDocIDCombo.Value;
                    job.ServerDocIdCounterName = string.Equals(server_doc_id_name, "(none)", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(server_doc_id_name) ? null : server_doc_id_name;
                    _serverDocIDCombo.HasChanged = false;
                }



                job.SetDefOutputDirectoryOrEmptyIfDefault(_context, OutputDirectory_Box.Text);

                var integration_type = IntegrationType_Combo.Text;

                // The combo text is mapped to an integration name first, and that name is then
                // mapped to the id stored on the job.
                var integration_id = _context.Integrations.NameToId(IntegrationType.JobIntegrationNameToId(integration_type));

                job.IntegrationType = integration_id;
                job.KfiName = KFI_Combo.Text;
                job.KfiUid = UserSettings.Kfis.ItemOrNullByName(KFI_Combo.Text)?.Meta.Uid;

                // When the job already has a default KFI, the default follows the newly selected
                // KFI. Jobs without one are left without a default.
                if (!string.IsNullOrEmpty(job.DefaultKfiUid))
                {
                    job.DefaultKfiName = job.KfiName;
                    job.DefaultKfiUid = job.KfiUid;
                }

                // Selecting a KFI that exists also changes the user-wide current KFI, and that
                // KFI's name references are validated.
                if (IntegrationType_Combo.Text == "KFI" && UserSettings.Kfis.ContainsName(KFI_Combo.Text))
                {
                    UserSettings.CurrentKfiName = KFI_Combo.Text;

                    var kfi = SettingsUtil.CurrentKfi(_context);

                    SettingsUtil.ValidateNameReferencesOnKfi(UserSettings, kfi);
                }

                job.UploadName = Upload_Combo.Text;
                job.UploadUid = UserSettings.Uploads.ItemOrNullByName(Upload_Combo.Text)?.Meta.Uid;

                job.UseAutoNaming = UseAutoNaming_CheckBox.Checked;

                job.RetainImportFilename = RetainImportFilename_CheckBox.Checked;
                job.PromptForJobOutputSettings = PromptForJobOutputSettings_CheckBox.Checked;
                job.UseDateAsBaseFileName = UseDateAsBaseFileName_CheckBox.Checked;
                job.UseMD5_AsFilename = UseMD5_AsFilename_CheckBox.Checked;
                job.RetainImportSubdirectory = RetainImportSubdirectory_CheckBox.Checked;
                job.ForceTitleCaseFilename = ForceTitleCaseFilename_CheckBox.Checked;

                job.ExistingFileAction = GetExistingFileAction(FileNaming_Combo.Text);

                // Date-based naming overwrites the textbox with today's date in yyyyMMdd form plus
                // an underscore. The base number restarts at 1 when it was non-zero and this
                // prefix differs from the saved base name.
                if (UseDateAsBaseFileName_CheckBox.Checked)
                {
                    ImageBaseFilename_Box.Text = $"{DateTime.Now:yyyyMMdd}_";
                    if (ImageBaseNumber_UpDown.Value != 0 && ImageBaseFilename_Box.Text != job.ImageBaseFilename)
                    {
                        ImageBaseNumber_UpDown.Value = 1;
                    }
                }

                job.ImageBaseFilename = ImageBaseFilename_Box.Text;
                // The up-down values are decimals, and the int casts truncate any fraction.
                job.ImageBaseNumber = (int)ImageBaseNumber_UpDown.Value;
                job.ImageBaseNumberFillZeros = (int)ImageBaseNumberFillZeros_UpDown.Value;

                job.ProfileFileType = ProfileFileType_Combo.Text;
                job.DiscardBatchHeaderPage = DiscardBatchHeaderPage_CheckBox.Checked;
                job.DiscardFirstPage = DiscardFirstPage_CheckBox.Checked;
                job.DiscardNumberOfPages = (int)DiscardNumberOfPages_UpDown.Value;
                job.DeleteAfterSave = DeleteAfterSave_CheckBox.Checked;
                job.OutputDensityH = (int)OutputDensityH_UpDown.Value;
                job.OutputDensityV = (int)OutputDensityV_UpDown.Value;

                job.OcrEngine = Ocr.EngineFromName(OCREngine_Combo.Text);
                job.OcrConfidenceThreshold = (int)OCRConfidenceThreshold_UpDown.Value;
                job.OcrDictionary = OCRDictionary_Combo.Text;

                // The checked languages are joined with semicolons. For example, two checked
                // languages A and B are stored as "A;B".
                var ocr_lang_names = Ocr.OcrLanguagesOrDefault(OCRLanguages_ListView.GetCheckedValues());

                job.OcrLanguage = string.Join(";", ocr_lang_names);

                // Leaving the checkbox clear stores EnginesOnly. Checking it stores EnginesAndPdf.
                job.ExtractPdfText = ExtractPdfText_CheckBox.Checked ? ExtractPdfTextModes.EnginesAndPdf : ExtractPdfTextModes.EnginesOnly;

                job.DiscardQuestionablePages = DiscardQuestionablePages_CheckBox.Checked;
                job.DiscardQuestionableWords = DiscardQuestionableWords_CheckBox.Checked;
                job.QuestionablePagePercentage = (int)QuestionablePagePercentage_UpDown.Value;
                // Per-document OCR is stored as true only on a Pro licence, whatever the checkbox
                // shows.
                job.OcrEachDocument = OCREachDocument_CheckBox.Checked && _context.License.IsPro;

                // Integration-specific settings are saved only when an integration is currently
                // loaded in the form.
                if (_currentIntegration != null)
                {
                    SaveIntegrationSettings();
                }

                job.EmailClientType = GetEmailClientTypeFromRadios();
                job.EmailTo = EmailTo_Box.Text;
                job.EmailCC = EmailCC_Box.Text;
                job.EmailSubject = EmailSubject_Box.Text;
                job.EmailBody = EmailBody_Box.Text;
                job.AutoSendEmail = AutoSendEmail_CheckBox.Checked;
                job.RecognitionJobs = _recognitionJobs;
                // The UIDs are built in the same order as the names. A name with no matching job
                // gives a null entry, and a null name list gives a null UID list.
                job.RecognitionJobsUids = _recognitionJobs?.Select(name => UserSettings.Jobs.ItemOrNullByName(name)?.Meta.Uid).ToList();
                _currentJob.RecognitionRotate = _rotateWhileRecognising;
                _currentJob.HideDetails = HideDetails_Checkbox.Checked;

                // Serialising happens last, after every field has been assigned. The popup change
                // flag is cleared only on this successful path.
                SettingsUtil.SerialiseAndSaveAppSettings(_context);
                _popupSettingsHaveChanged = false;
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception is logged and the method returns false. Fields assigned to the job
                // before the throw remain on the in-memory job, but the settings are not
                // serialised.
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Local wins if both radios are checked. When neither is checked, the result is None.
        /// </summary>
        private BatchIdentifierSources GetBatchIdentifierSource()
        {
            if (LocalBatchIDs_Radio.Checked) return BatchIdentifierSources.Local;
            else if (ServerBatchIDs_Radio.Checked) return BatchIdentifierSources.Server;
            
            return BatchIdentifierSources.None;
        }

        /// <summary>
        /// "Append" is matched as a literal while the other actions use constants. Any unrecognised
        /// text falls through to SubVersion.
        /// </summary>
        private NamingConflictActions GetExistingFileAction(string action)
        {
            switch (action)
            {
                case FILE_NAMING_PROMPT:
                    return NamingConflictActions.PromptIfExisting;
                case "Append":
                    return NamingConflictActions.Append;
                case FILE_NAMING_PREPEND:
                    return NamingConflictActions.Prepend;
                case FILE_NAMING_OVERWRITE:
                    return NamingConflictActions.Overwrite;
                case FILE_NAMING_SUBVERSION:
                default:
                    return NamingConflictActions.SubVersion;
            }
        }

        /// <summary>
        /// The first changed setting's id is logged for diagnosis. A null id from
        /// FirstChangedJobSetting means nothing changed.
        /// </summary>
        private bool JobSettingsHaveChanged()
        {
            CommitCurrentImportSettingsItem();

            object setting_id = FirstChangedJobSetting();
            if (setting_id != null)
            {
                MireTo.DebugMessage("First changed setting ID was " + setting_id.ToString(), MessageSeverity.InfoDetail);
                return true;
            }

            return false;
        }
    }
}
