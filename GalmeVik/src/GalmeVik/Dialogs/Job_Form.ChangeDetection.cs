/*
 * Detects whether the user has edited the job open in this dialog by comparing each editable
 * control against the saved job (_currentJob), its current scan profile and the enhancement
 * profile named in the Enhance tab combo. FirstChangedJobSetting works through the tabs in a fixed
 * order: Scan, Import, Enhance, Profile, Identifiers, Output, OCR, Plugin and Email, then
 * recognition jobs, rotation and hide-details. It returns at the first mismatch, or null when
 * nothing differs. Most checks report a running integer ID whose value depends on the check's
 * position, while the import checks report a string key instead. Any exception is logged and
 * reported as a change at the ID reached. CreateIntegrationContext packages the form's context for
 * integration code.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using PriraTor;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Properties;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using Timer = System.Windows.Forms.Timer;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form
    {
        /// <summary>
        /// Note that we assume the first changed parameter is the one with the lowest checking ID.
        /// </summary>
        private object FirstChangedJobSetting()
        {
            // Running ID that is incremented before each comparison, so the value returned
            // identifies the check that failed. Starting at 1 means a popup change reports 1 and
            // the first Scan tab comparison reports 2. Inserting, removing or reordering checks
            // shifts every later ID, so anything that reads these numbers must be kept in step.
            var checkingID = 1;

            // Everything is inside one try block, so a failing parse, cast or null lookup anywhere
            // below ends the scan and is reported through the catch as a change rather than thrown
            // to the caller.
            try
            {
                // Edits made in popup dialogs are tracked by a separate flag, and that flag
                // short-circuits every control comparison with ID 1.
                if (_popupSettingsHaveChanged) return checkingID;
                // job and _currentJob refer to the same object; later checks read both names
                // interchangeably. sp is the job's current scan profile, which is the baseline for
                // every Scan tab check.
                var job = _currentJob;
                var sp = job.CurrentScanProfile();


                // Scan Tab properties

                MireTo.DebugMessage($"Checking whether Scan Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                checkingID++;
                // The saved scanner name is passed through NonNull() before the string comparison
                // with the box text. The same pattern is applied to other optional text settings
                // further down.
                if (Scanner_Box.Text != sp.Scanner.NonNull()) return checkingID;
                checkingID++;
                // The driver type is rebuilt from the radio buttons, with Twain as the fallback.
                // For example, if neither the ISIS nor the WIA radio is checked the value stays
                // Twain, and a profile saved as Isis then returns this ID.
                var scannerDriverType = ScannerDriverTypes.Twain;
                if (ScannerTypeISIS_Radio.Checked)
                    scannerDriverType = ScannerDriverTypes.Isis;
                else if (ScannerTypeWIA_Radio.Checked)
                    scannerDriverType = ScannerDriverTypes.Wia;
                if (scannerDriverType != sp.ScannerDriverType) return checkingID;
                checkingID++;
                if (EnableScannerProcessing_CheckBox.Checked != job.EnableScannerProcessing) return checkingID;
                checkingID++;
                if (ScanningEnhancementProfile_Combo.Text != sp.UseEnhancementProfile) return checkingID;
                checkingID++;
                if (UseUISettings_CheckBox.Checked != sp.UseTwainSettings) return checkingID;
                checkingID++;
                if (AutoAppend_CheckBox.Checked != sp.AutoAppend) return checkingID;
                checkingID++;
                if (CloseTwainAfterScan_CheckBox.Checked != sp.CloseTwainAfterScan) return checkingID;
                checkingID++;
                // UpDown controls expose decimal values, so the profile's number is converted for
                // the comparison. Equal whole numbers match, and any fractional difference counts
                // as a change.
                if (ScanDelaySeconds_UpDown.Value != sp.ScanDelaySeconds) return checkingID;
                checkingID++;
                if (DisplayScanFormIfUsingJobButtons_CheckBox.Checked != sp.DisplayScanFormIfUsingJobButtons) return checkingID;
                checkingID++;
                if (DisplayScanCount_CheckBox.Checked != sp.DisplayScanCount) return checkingID;
                checkingID++;
                if (DisplayImagesForHighSpeedQA_CheckBox.Checked != sp.DisplayImagesForHighSpeedQA) return checkingID;
                checkingID++;
                if (QAEveryNthImage_UpDown.Value != sp.QAEveryNthImage) return checkingID;
                checkingID++;
                if (UseFastQARendering_CheckBox.Checked != sp.UseFastQARendering) return checkingID;
                checkingID++;
                if (UseNMFD_CheckBox.Checked != sp.UseNMFD) return checkingID;
                checkingID++;
                if (UseADF_CheckBox.Checked != sp.UseADF) return checkingID;
                checkingID++;
                if (UseDuplex_CheckBox.Checked != sp.UseDuplex) return checkingID;
                checkingID++;
                if (DuplexFlipRearPage_CheckBox.Checked != sp.DuplexFlipRearPage) return checkingID;
                checkingID++;
                if (UseLandscape_CheckBox.Checked != sp.UseLandscape) return checkingID;
                checkingID++;
                if (UseScannerScanAhead_CheckBox.Checked != sp.UseScannerScanAhead) return checkingID;
                checkingID++;
                // int.Parse throws on empty or non-numeric combo text. The catch below then
                // reports the current ID, so unparseable speed text is treated as a changed
                // setting. The Density combo is handled the same way.
                if (int.Parse(ISISScannerSpeed_Combo.Text) != sp.IsisScannerSpeed) return checkingID;
                checkingID++;
                if (UseScannerDynamicThreshold_CheckBox.Checked != sp.UseScannerDynamicThreshold) return checkingID;
                checkingID++;
                if (EnableJpegTransferScanMode_CheckBox.Checked != sp.EnableJpegTransferScanMode) return checkingID;
                checkingID++;
                if (ScannerJpegQualityFactor_UpDown.Value != sp.ScannerJpegQualityFactor) return checkingID;
                checkingID++;
                // The colour combo shows a display name, which ColourSettingFromColourName maps
                // back to the stored colour setting before the comparison.
                if (ColourSettingFromColourName(UseColour_Combo.Text) != sp.UseColour) return checkingID;
                checkingID++;
                if (int.Parse(Density_Combo.Text) != sp.Density) return checkingID;
                checkingID++;
                if (PaperSize_Combo.Text != sp.PaperSize.NonNull()) return checkingID;
                checkingID++;
                // The four custom paper dimensions come from helper methods rather than from raw
                // control values, so any conversion they perform applies before the comparison
                // with the profile.
                if (CurrentCustomPaperHeight() != sp.CustomHeight) return checkingID;
                checkingID++;
                if (CurrentCustomPaperWidth() != sp.CustomWidth) return checkingID;
                checkingID++;
                if (CurrentCustomPaperX() != sp.CustomX) return checkingID;
                checkingID++;
                if (CurrentCustomPaperY() != sp.CustomY) return checkingID;
                checkingID++;
                if (HalfTones_Combo.Text != sp.HalfTones.NonNull()) return checkingID;
                checkingID++;
                if (Dropout_Combo.Text != sp.Dropout.NonNull()) return checkingID;
                checkingID++;
                if (Brightness_UpDown.Value != sp.Brightness) return checkingID;
                checkingID++;
                if (Contrast_UpDown.Value != sp.Contrast) return checkingID;
                checkingID++;
                if (Threshold_UpDown.Value != sp.Threshold) return checkingID;


                // Import Tab properties

                MireTo.DebugMessage($"Checking whether Import Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                // This single increment marks the start of the Import tab. The checks in that
                // section return string keys and do not advance the counter, so the Enhance tab
                // numbering continues from this value. Because of these string keys the method's
                // return type is object.
                checkingID++;

                // Import settings live in named property collections. Each check looks up an entry
                // by key and compares its Value or Checked state with the corresponding job field.
                if (_importProperties["ImportFolder"].Value != job.GetDefInputDirectoryOrDefault(_context))
                    return "ImportFolder";
                if (ImportSettings_VerticalNavbar.Items["FileProcessing"].Checked != job.EnableImportFileProcessing)
                    return "FileProcessing";
                if (_importFileFromEdrmsItem.Checked != job.ImportFromEdrms)
                    return "ImportFileFromEdrms";
                if (_fileImportProperties["ImportFileEnhancementProfile"].Value != job.ImportFileEnhancementProfile)
                    return "ImportFileEnhancementProfile";
                if (_folderImportProperties["ImportFolderEnhancementProfile"].Value !=
                    job.ImportFolderEnhancementProfile) return "ImportFolderEnhancementProfile";
                if (_importProperties["ImportZoneExceptions"].Checked != job.ImportZoneExceptions)
                    return "ImportZoneExceptions";
                if (_fileImportProperties["DeleteFileAfterImporting"].Checked != job.DeleteFileAfterImporting)
                    return "DeleteFileAfterImporting";
                if (_fileImportProperties["DeleteFileAfterProfiling"].Checked != job.DeleteImportFileAfterProfiling)
                    return "DeleteFileAfterProfiling";
                if (ImportSettings_VerticalNavbar.Items["FolderProcessing"].Checked != job.EnableInputQueuePolling)
                    return "FolderProcessing";
                if (_folderImportProperties["KeepPolling"].Checked != job.KeepPolling)
                    return "KeepPolling";
                // The polling interval text is converted with ForceConvertToInt32, passing 5 as
                // the second argument; the cache limit below passes 0. The converted integer is
                // then compared with the stored value.
                if (CommonFunctions.ForceConvertToInt32(_folderImportProperties["PollingInterval"].Value, 5) != job.PollingInterval)
                    return "PollingInterval";
                // The index file type is held as text and mapped back to a source-type value
                // before it is compared with job.InputSource.
                if (SourceTypeValueFromString(_importProperties["IndexFileType"].Value) != job.InputSource)
                    return "IndexFileType";
                if (_importProperties["IndexFileDelimiter"].Value != job.ImportFileTextDelimiter.NonNull())
                    return "IndexFileDelimiter";
                if (_folderImportProperties["IncludeSubFolders"].Checked != job.IncludeSubDirectories())
                    return "IncludeSubFolders";
                if (_folderImportProperties["IncludeMultiLevelSubFolders"].Checked != job.IncludeMultiLevelSubDirectories())
                    return "IncludeMultiLevelSubFolders";
                if (_folderImportProperties["RemoveEmptySubFolders"].Checked != job.RemoveEmptySubDirectories)
                    return "RemoveEmptySubFolders";
                if (_folderImportProperties["PromptForNextSubFolder"].Checked != job.PromptForNextSubFolder)
                    return "PromptForNextSubFolder";
                if (_folderImportProperties["PromptForNextFile"].Checked != job.PromptForNextFile)
                    return "PromptForNextFile";
                if (CommonFunctions.ForceConvertToInt32(_folderImportProperties["ImportFileCacheLimit"].Value, 0) != job.ImportFolderFileCacheLimit)
                    return "ImportFileCacheLimit";
                // The saved sort modes are converted to their names so that they can be compared
                // with the text held in the property items. The folder sort mode below is handled
                // the same way.
                if (_folderImportProperties["FileSortMode"].Value != FileSortModesConverter.ConvertToName(job.ImportFolderFileSortMode))
                    return "FileSortMode";
                if (_folderImportProperties["FolderSortMode"].Value != FileSortModesConverter.ConvertToName(job.ImportFolderFolderSortMode))
                    return "FolderSortMode";

                // The file-sources list holds one more item than the job has profiles. Profiles
                // start at item index 1, hence Count - 1 here and Items[i + 1] below. For example,
                // 3 saved profiles match a list of 4 items, with profile 0 paired with item 1.
                if (_importFileSourcesItem.Items.Count - 1 != job.ImportFileConnectorProfiles.Count)
                    return "ImportFileConnectorProfileCount";
                for (var i = 0; i < job.ImportFileConnectorProfiles.Count; i++)
                {
                    var currentProfileSettings = job.ImportFileConnectorProfiles[i];
                    // An item whose DataObject is not an ImportConnectorProfileViewModel gives
                    // null from the as cast. The next call then throws into the catch, which
                    // reports the current integer ID.
                    var viewModel = _importFileSourcesItem.Items[i + 1].DataObject as UI.WinForms.ViewModels.ImportConnectorProfileViewModel;
                    var newProfileSettings = viewModel.ToProfileSettings();
                    // Each saved profile is compared with the settings rebuilt from its view
                    // model, pairing them by position. A matching set of profiles in a different
                    // order therefore counts as a change.
                    if (ImportConnectorProfileHasChanged(currentProfileSettings, newProfileSettings))
                        return $"ImportFileConnectorProfile{i + 1}";
                }

                // Unlike the file sources, the folder-sources list has no leading item, so item i
                // pairs directly with profile i.
                if (_importFolderSourcesItem.Items.Count != job.ImportFolderConnectorProfiles.Count)
                    return "ImportFolderConnectorProfileCount";
                for (var i = 0; i < job.ImportFolderConnectorProfiles.Count; i++)
                {
                    var currentProfileSettings = job.ImportFolderConnectorProfiles[i];
                    var viewModel = _importFolderSourcesItem.Items[i].DataObject as UI.WinForms.ViewModels.ImportConnectorProfileViewModel;
                    var newProfileSettings = viewModel.ToProfileSettings();
                    if (ImportConnectorProfileHasChanged(currentProfileSettings, newProfileSettings))
                        return $"ImportFolderConnectorProfile{i + 1}";
                }



                // Enhance Tab properties

                MireTo.DebugMessage($"Checking whether Enhance Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                // The enhancement profile is looked up by the name currently shown in the combo.
                // If no profile has that name, ep is null, and the first ep access below throws
                // into the catch and reports that ID.
                var ep = job.EnhancementProfiles.ItemOrNullByName(EnhancementProfile_Combo.Text);
                checkingID++;
                if (UpdateImageViewerDuringImageEnhancement_CheckBox.Checked != job.UpdateImageViewerDuringImageEnhancement) return checkingID;
                checkingID++;
                if (CropBorder_CheckBox.Checked != ep.CropBorder) return checkingID;
                checkingID++;
                if (CropBorderPixels_UpDown.Value != ep.CropBorderPixels) return checkingID;
                checkingID++;
                if (EraseBorder_CheckBox.Checked != ep.EraseBorder) return checkingID;
                checkingID++;
                if (EraseBorderPixels_UpDown.Value != ep.EraseBorderPixels) return checkingID;
                checkingID++;
                // SelectedValue is unboxed to DeskewTypes. When nothing is selected, the cast
                // throws and the catch reports this ID.
                if ((DeskewTypes) DeskewType_Combo.SelectedValue != ep.DeskewType) return checkingID;
                checkingID++;
                if (Despeckle1_CheckBox.Checked != ep.Despeckle1) return checkingID;
                checkingID++;
                if (Despeckle3_CheckBox.Checked != ep.Despeckle3) return checkingID;
                checkingID++;
                if (DespeckleBitonalImagesOnly_CheckBox.Checked != ep.DespeckleBitonalImagesOnly) return checkingID;
                checkingID++;
                if (Negate_CheckBox.Checked != ep.Negate) return checkingID;
                checkingID++;
                if (Mirror_CheckBox.Checked != ep.Mirror) return checkingID;
                checkingID++;
                if (DeleteBlankPages_CheckBox.Checked != ep.DeleteBlankPages) return checkingID;
                checkingID++;
                if (ImproveBlankColouredPageDeletion_CheckBox.Checked != ep.ImproveBlankColouredPageDeletion) return checkingID;
                checkingID++;
                if (BlankPageWhitePercent_UpDown.Value != ep.BlankPageWhitePercent) return checkingID;
                checkingID++;
                if (BlankPageHorizontalAreaPercent_UpDown.Value != ep.BlankPageHorizontalAreaPercent) return checkingID;
                checkingID++;
                if (BlankPageVerticalAreaPercent_UpDown.Value != ep.BlankPageVerticalAreaPercent) return checkingID;
                checkingID++;
                if (AdjustBrightness_UpDown.Value != ep.AdjustBrightness) return checkingID;
                checkingID++;
                // The rotation method is compared as display text: the profile's value is
                // converted to its string and matched against the combo text.
                if (Rotate_Combo.Text != RotationMethodStringFromValue(ep.RotationMethod)) return checkingID;
                checkingID++;
                if (GetRotatePagesAdvancedValue() != ep.RotatePagesAdvanced) return checkingID;
                checkingID++;
                if (RotateFirstPageCount_UpDown.Value != ep.RotateFirstPageCount) return checkingID;
                checkingID++;
                if (UseAutoRotateEnhanced_CheckBox.Checked != ep.UseAutoRotateEnhanced) return checkingID;
                checkingID++;
                if (RemoveExtraSeparators_CheckBox.Checked != ep.RemoveExtraSeparators) return checkingID;
                checkingID++;
                if (Resize_CheckBox.Checked != ep.Resize) return checkingID;
                checkingID++;
                // Resize options are edited outside the visible controls and held in
                // _currentResizeSettings. Each of its fields is compared one by one with the
                // matching profile field.
                if (_currentResizeSettings.ResizeMode != ep.ResizeImageMode) return checkingID;
                checkingID++;
                if (_currentResizeSettings.ResizeWidth != ep.ResizeImageWidth) return checkingID;
                checkingID++;
                if (_currentResizeSettings.ResizeHeight != ep.ResizeImageHeight) return checkingID;
                checkingID++;
                if (_currentResizeSettings.ResizeLockRatio != ep.ResizeImageLockRatio) return checkingID;
                checkingID++;
                if (_currentResizeSettings.RescaleDpi != ep.RescaleDPI) return checkingID;
                checkingID++;
                if (_currentResizeSettings.RescaleDpiHorizontal != ep.RescaleDPIHorizontal) return checkingID;
                checkingID++;
                if (_currentResizeSettings.RescaleDpiVertical != ep.RescaleDPIVertical) return checkingID;
                checkingID++;
                if (_currentResizeSettings.PaperSize != ep.ResizeImagePaperSize) return checkingID;
                checkingID++;
                // The combo's SelectedIndex is compared with the enum's numeric value. This only
                // matches when the combo items are listed in the same order as the enum values,
                // and no selection gives -1.
                if (Binarise_Combo.SelectedIndex != (int) ep.BinariseImage) return checkingID;
                checkingID++;
                if (SplitPages_CheckBox.Checked != ep.SplitImage) return checkingID;
                checkingID++;
                // SequenceEqual is order-sensitive, so the same split positions in a different
                // order count as a change. The profile's list is passed through NonNull() before
                // the comparison.
                if (!_rowSplits.SequenceEqual(ep.RowSplits.NonNull())) return checkingID;
                checkingID++;
                if (!_columnSplits.SequenceEqual(ep.ColumnSplits.NonNull())) return checkingID;
                checkingID++;
                if (PageOrder_Combo.SelectedIndex != (int) ep.PageOrder) return checkingID;



                // Profile Tab properties

                MireTo.DebugMessage($"Checking whether Profile Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                checkingID++;
                if (UseBatchScanning_CheckBox.Checked != job.UseBatchScanning) return checkingID;
                checkingID++;
                // FixedPageCount encodes the batch separation mode as follows: -2 means forms
                // recognition, -1 means barcode, 0 means separator pages, and any other value
                // falls to the fixed page count radio. For example, a saved value of 4 requires
                // BatchDocFixedPageCount_Radio to be checked. Only the radio for the saved mode is
                // tested.
                switch (job.FixedPageCount)
                {
                    case -2:
                        if (!BatchDocFormsRecognition_Radio.Checked) return checkingID;
                        break;
                    case -1:
                        if (!BatchDocBarcode_Radio.Checked) return checkingID;
                        break;
                    case 0:
                        if (!BatchDocSeparatorPages_Radio.Checked) return checkingID;
                        break;
                    default:
                        if (!BatchDocFixedPageCount_Radio.Checked) return checkingID;
                        break;
                }

                checkingID++;
                // The stored percentage is divided by 100 before the comparison, so a saved value
                // of 50 matches an UpDown showing 0.50.
                if (SeparatorPageWhitePercent_UpDown.Value != (decimal) (job.SeparatorPageWhitePercent / 100d)) return checkingID;
                checkingID++;
                if (SeparatorPageSearchArea_UpDown.Value != job.SeparatorPageSearchArea) return checkingID;
                checkingID++;
                // The fixed count and its prompt flag are compared only while the fixed-count
                // radio is checked. As a result, every later ID is one higher when that radio is
                // checked than when it is not. For example, if this block is entered, the next
                // check after it gets N+2 instead of N+1.
                if (BatchDocFixedPageCount_Radio.Checked)
                {
                    if (FixedPageCount_Box.Value != job.FixedPageCount) return checkingID;
                    checkingID++;
                    if (PromptForFixedPageCount_CheckBox.Checked != job.PromptForFixedPageCount) return checkingID;
                }

                var autoProfile = job.AutoStartProfiling;
                checkingID++;
                // AutoStartProfiling is a flags value. Each checkbox is compared with whether its
                // own bit is fully set, so the three checkboxes are tested independently.
                if (AutoProfileOnScan_CheckBox.Checked != ((autoProfile & AutoStartProfilingTypes.StartAfterScanning) == AutoStartProfilingTypes.StartAfterScanning)) return checkingID;
                checkingID++;
                if (AutoProfileOnImportFile_CheckBox.Checked != ((autoProfile & AutoStartProfilingTypes.StartAfterImportFile) == AutoStartProfilingTypes.StartAfterImportFile)) return checkingID;
                checkingID++;
                if (AutoProfileOnImportFolder_CheckBox.Checked != ((autoProfile & AutoStartProfilingTypes.StartAfterImportFolder) == AutoStartProfilingTypes.StartAfterImportFolder)) return checkingID;
                checkingID++;
                if (UseAutoProfiling_CheckBox.Checked != job.UseAutoProfiling) return checkingID;
                checkingID++;
                if (SuppressProfileMessages_CheckBox.Checked != job.SuppressProfileMessages) return checkingID;
                checkingID++;
                if (CombineDocuments_CheckBox.Checked != job.CombineDocuments) return checkingID;
                checkingID++;
                if (ForceQA_CheckBox.Checked != job.ForceQA) return checkingID;
                checkingID++;
                if (EnableMarkupToolsDuringProfiling_CheckBox.Checked != job.EnableMarkupToolsDuringProfiling) return checkingID;
                checkingID++;
                if (ShowJobTypeInKFIRouteList_CheckBox.Checked != job.ShowJobTypeInKfiRouteList) return checkingID;
                checkingID++;
                if (UpdateAuditDatabase_CheckBox.Checked != job.UpdateAuditDatabase)
                    return checkingID;
                checkingID++;
                if (ReturnToJobForm_CheckBox.Checked != job.ReturnToJobForm) return checkingID;
                checkingID++;
                if (RunAuditReport_CheckBox.Checked != job.RunAuditReport)
                    return checkingID;
                checkingID++;
                if (Reports_Combo.Text != job.AuditReportName.NonNull()) return checkingID;
                checkingID++;
                if (ViewerEnhancementProfile_Combo.Text != job.ViewerEnhancementProfile.NonNull()) return checkingID;
                checkingID++;
                // The disable flags are read through job methods rather than properties; the
                // comparison is the same checkbox-to-boolean test as the others.
                if (DisableDelete_CheckBox.Checked != job.DisableDelete()) return checkingID;
                checkingID++;
                if (DisablePrint_CheckBox.Checked != job.DisablePrint()) return checkingID;
                checkingID++;
                if (DisableSave_CheckBox.Checked != job.DisableSave()) return checkingID;


                // Identifiers Tab properties

                MireTo.DebugMessage($"Checking whether Identifiers Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                checkingID++;

                if (GetBatchIdentifierSource() != job.BatchIdentifierSource) return checkingID;
                checkingID++;
                if (BatchPrefix_TextBox.Text != job.BatchPrefix) return checkingID;
                checkingID++;
                if (IncrementingSuffix_TextBox.Text != job.IncrementingBatchSuffix) return checkingID;
                checkingID++;
                if (StartBatchDocIDAt_Box.Text != job.BatchHeaderStartBatchDocIdAt.NonNull()) return checkingID;
                checkingID++;
                if (LastBatchDocID_Box.Text != job.BatchHeaderLastBatchDocId.NonNull()) return checkingID;
                checkingID++;
                if (DisplayIdentifiersAtBatchStart_CheckBox.Checked != job.DisplayBatchIdentifiersAtScanBatchStart)
                    return checkingID;
                checkingID++;
                // A null or empty counter name is normalised to "(none)" on both sides. As a
                // result, an empty saved name and a combo showing "(none)" or nothing are treated
                // as equal. The document counter below is normalised in the same way.
                var serverBatchCounterName = string.IsNullOrEmpty(job.ServerBatchIdCounterName) ? @"(none)" : job.ServerBatchIdCounterName;
                var currentServerBatchCounterQuestion = string.IsNullOrEmpty(_serverBatchIDCombo.Value) ? @"(none)" : _serverBatchIDCombo.Value;
                if (currentServerBatchCounterQuestion != serverBatchCounterName)
                    return checkingID;
                checkingID++;
                var serverDocCounterName = string.IsNullOrEmpty(job.ServerDocIdCounterName) ? @"(none)" : job.ServerDocIdCounterName;
                var currentServerDocCounterQuestion = string.IsNullOrEmpty(_serverDocIDCombo.Value) ? @"(none)" : _serverDocIDCombo.Value;
                if (currentServerDocCounterQuestion != serverDocCounterName)
                    return checkingID;


                // Output Tab properties

                MireTo.DebugMessage($"Checking whether Output Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                checkingID++;
                // The saved output folder is resolved through GetDefOutputDirectoryOrDefault with
                // the form's context before the comparison, matching how the import folder is
                // checked.
                if (OutputDirectory_Box.Text != job.GetDefOutputDirectoryOrDefault(_context)) return checkingID;
                checkingID++;
                var currentIntegrationType = IntegrationType_Combo.Text;
                // The integration combo shows a display name. That name is mapped to an ID and
                // then resolved through _context.Integrations before it is compared with
                // job.IntegrationType.
                var integrationName = _context.Integrations.NameToId(IntegrationType.JobIntegrationNameToId(currentIntegrationType));
                if (job.IntegrationType != integrationName)
                    return checkingID;
                checkingID++;
                if (UseAutoNaming_CheckBox.Checked != job.UseAutoNaming) return checkingID;
                checkingID++;
                if (RetainImportFilename_CheckBox.Checked != job.RetainImportFilename) return checkingID;
                checkingID++;
                if (PromptForJobOutputSettings_CheckBox.Checked != job.PromptForJobOutputSettings) return checkingID;
                checkingID++;
                if (UseDateAsBaseFileName_CheckBox.Checked != job.UseDateAsBaseFileName) return checkingID;
                checkingID++;
                if (UseMD5_AsFilename_CheckBox.Checked != job.UseMD5_AsFilename) return checkingID;
                checkingID++;
                if (RetainImportSubdirectory_CheckBox.Checked != job.RetainImportSubdirectory) return checkingID;
                checkingID++;
                if (ForceTitleCaseFilename_CheckBox.Checked != job.ForceTitleCaseFilename) return checkingID;
                checkingID++;
                if (ImageBaseFilename_Box.Text != job.ImageBaseFilename.NonNull()) return checkingID;
                checkingID++;
                // Casting the UpDown's decimal to int discards any fractional part before the
                // comparison; the other integer UpDowns in this tab are handled the same way.
                if ((int) ImageBaseNumber_UpDown.Value != job.ImageBaseNumber) return checkingID;
                checkingID++;
                if ((int) ImageBaseNumberFillZeros_UpDown.Value != job.ImageBaseNumberFillZeros) return checkingID;
                checkingID++;
                // The existing-file action is derived from the file naming combo text and compared
                // with the stored enum value.
                if (GetExistingFileAction(FileNaming_Combo.Text) != job.ExistingFileAction) return checkingID;
                checkingID++;
                if (ProfileFileType_Combo.Text != job.ProfileFileType.NonNull()) return checkingID;
                checkingID++;
                if (DiscardBatchHeaderPage_CheckBox.Checked != job.DiscardBatchHeaderPage) return checkingID;
                checkingID++;
                if (DiscardFirstPage_CheckBox.Checked != job.DiscardFirstPage) return checkingID;
                checkingID++;
                if ((int) DiscardNumberOfPages_UpDown.Value != job.DiscardNumberOfPages) return checkingID;
                checkingID++;
                if (DeleteAfterSave_CheckBox.Checked != job.DeleteAfterSave) return checkingID;
                checkingID++;
                if ((int) OutputDensityH_UpDown.Value != job.OutputDensityH) return checkingID;
                checkingID++;
                if ((int) OutputDensityV_UpDown.Value != job.OutputDensityV) return checkingID;



                // OCR Tab properties

                MireTo.DebugMessage($"Checking whether OCR Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                checkingID++;
                // The OCR engine is resolved from the combo's display name before the comparison.
                if (Ocr.EngineFromName(OCREngine_Combo.Text) != job.OcrEngine) return checkingID;
                checkingID++;
                if (OCRConfidenceThreshold_UpDown.Value != job.OcrConfidenceThreshold) return checkingID;
                checkingID++;
                if (OCRDictionary_Combo.Text != job.OcrDictionary) return checkingID;
                checkingID++;
                // The checked languages are passed through OcrLanguagesOrDefault, joined with ";"
                // and compared with the stored string. Order therefore matters, so the same
                // languages in another order count as a change.
                var ocrLanguages = Ocr.OcrLanguagesOrDefault(
                    OCRLanguages_ListView.GetCheckedValues());
                if (string.Join(";", ocrLanguages) != job.OcrLanguage) return checkingID;
                checkingID++;
                // The setting is compared as a number against 1 or 0. A stored value other than 0
                // or 1 always counts as a change.
                if ((int) job.ExtractPdfText != (ExtractPdfText_CheckBox.Checked ? 1 : 0)) return checkingID;
                checkingID++;
                if (DiscardQuestionablePages_CheckBox.Checked != job.DiscardQuestionablePages) return checkingID;
                checkingID++;
                if (DiscardQuestionableWords_CheckBox.Checked != job.DiscardQuestionableWords) return checkingID;
                checkingID++;
                if (QuestionablePagePercentage_UpDown.Value != job.QuestionablePagePercentage) return checkingID;
                checkingID++;
                if (OCREachDocument_CheckBox.Checked != job.OcrEachDocument) return checkingID;


                // Plugin Tab properties

                MireTo.DebugMessage($"Checking whether Plugin Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                checkingID++;
                // Plugin settings are not compared control by control here;
                // IntegrationSettingsHaveChanged decides the whole tab and uses a single ID.
                if (IntegrationSettingsHaveChanged()) return checkingID;


                // Email Tab properties

                MireTo.DebugMessage($"Checking whether Email Tab settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                checkingID++;
                // The email client type is rebuilt from the radio buttons and compared with the
                // stored value.
                if (GetEmailClientTypeFromRadios() != job.EmailClientType) return checkingID;
                checkingID++;
                if (EmailTo_Box.Text != job.EmailTo.NonNull()) return checkingID;
                checkingID++;
                if (EmailCC_Box.Text != job.EmailCC.NonNull()) return checkingID;
                checkingID++;
                if (EmailSubject_Box.Text != job.EmailSubject.NonNull()) return checkingID;
                checkingID++;
                if (EmailBody_Box.Text != job.EmailBody.NonNull()) return checkingID;
                checkingID++;
                if (AutoSendEmail_CheckBox.Checked != job.AutoSendEmail)
                    return checkingID;


                // Remaining properties
                MireTo.DebugMessage($"Checking whether any remaining settings have changed ({checkingID})", MessageSeverity.InfoDetail);
                checkingID++;
                // Recognition jobs are compared in order with SequenceEqual, so equality rests on
                // each element's Equals.
                if (!_recognitionJobs.SequenceEqual(job.RecognitionJobs.NonNull())) return checkingID;
                checkingID++;
                // The rotation flag is held in a field rather than read from a control.
                if (_rotateWhileRecognising != _currentJob.RecognitionRotate) return checkingID;
                checkingID++;
                if (HideDetails_Checkbox.Checked != _currentJob.HideDetails) return checkingID;

                // Null is the only "nothing changed" result. Any non-null int or string means
                // there is a difference, or that the check failed partway.
                return null;
            }
            catch (Exception ex)
            {
                // The log entry records the ID reached and the exception's type and message at
                // ErrorSevere.
                MireTo.DebugMessage($@"FirstChangedJobSetting failed at setting ID {checkingID} with error {ex.GetType()}: {ex.Message}", MessageSeverity.ErrorSevere);
                // A failure is reported as a change at the current ID. During the Import tab this
                // is the integer reached at that point, never one of that section's string keys.
                return checkingID;
            }
        }

        /// <summary>
        /// Builds an IntegrationContext from the shared application context, this form and the
        /// result of ReplaceSettings(), passing false as the final argument. A new context is
        /// created on every call.
        /// </summary>
        private Integrations.IntegrationContext CreateIntegrationContext()
        {
            return new Integrations.IntegrationContext(_context, this, ReplaceSettings(), false);
        }
    }
}
