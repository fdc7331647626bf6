/*
 * Fills every tab of the job dialog from the job held in _currentJob: scan settings, the import
 * navbar and its property grids, general and batch options, output naming, OCR, email and
 * security. The single method reads the job and licence state from _context and writes them into
 * controls, so the method holds _processingEvent true while it runs. Import settings are rebuilt
 * from scratch on each call: the navbar is cleared and new property collections replace the old
 * ones in the form's fields. At the end the method calls SaveCurrentJobSettings(false); if any
 * step throws, the rest of the load and that save are skipped.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq;

using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Collections.Extensions;
using PriraTor.Drawing;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;

using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Extensions;
using GalmeVik.KFI;
using GalmeVik.Recognition;
using GalmeVik.Settings;

using GalmeVik.UI.WinForms.ViewModels;
using PriraTor.Environment;
using PriraTor.Server.Web;
using PriraTor.IntegrationServices;
using PriraTor.WebServices.Hosting;
using PriraTor.Licensing.Models;
using PriraTor.Server.Api.Contracts;
using PriraTor.Settings.Serialisers;

namespace GalmeVik.Dialogs
{
    using FileSortModes = PriraTor.Models.FileSortModes;
    public partial class Job_Form : OIForm
    {

        #region Private Methods

        /// <summary>
        /// Load the job fields.
        /// </summary>
        private void LoadCurrentJobSettings()
        {
            // Any exception from any step lands in the catch below. The controls after the failing
            // step keep whatever the previous job left in them, and SaveCurrentJobSettings is not
            // reached.
            try
            {
                // Stays true for the whole load. It is set back to false on both the success path
                // and the catch path, so it never stays set after this method returns.
                _processingEvent = true;

                // Local alias only: job and _currentJob are the same object, and the rest of the
                // method uses both names for it.
                Job job = _currentJob;

                MireTo.DebugMessage($"Loading job '{job.Name}'", MessageSeverity.InfoNormal);

                // Update the caption to mark the job as active for scanning
                if (_mainViewer.LegacyViewerInterface != null)
                {
                    // The caption is only rewritten when a legacy viewer interface exists;
                    // otherwise it is left as it was.
                    _mainViewer.LegacyViewerInterface.Caption = ApplicationInstance.ApplicationName + " - Viewer - " + job.Name;
                }

                // The runtime flags are reset unless both conditions hold: only the restricted
                // scan tab is shown and a document is already loaded. For example, with the
                // restricted tab shown and no document loaded, the reset still runs.
                if (!_showRestrictedScanTabOnly || !_mainViewer.DocumentInterface.DocumentIsLoaded())
                {
                    // reset runtime allow manual edit flags depending on what jobs have been loaded.
                    KfiUtil.ResetFieldRuntimeFlagsForJob(UserSettings, job);
                }

                // Cleared on every load, so the flag starts from a known state for the newly
                // loaded job.
                _popupSettingsHaveChanged = false;

                // Fills the enhancement profile combos before EnhancementProfile_Combo.Text is
                // assigned further down.
                FillEnhancementProfileCombos(job.Name);

                LoadScanTabSettings(LoadScanTab_Enum.LoadSettings);

                #region Import Settings

                // The navbar is rebuilt on each load, so it is emptied first. Without this, items
                // from the previously loaded job would remain beside the new ones.
                ImportSettings_VerticalNavbar.Clear();

                NavbarItem rootItem = ImportSettings_VerticalNavbar.Items.Add(
                    "ImportSettings", "Import settings",
                    null, -1);


                // "(none)" is always the first option, followed by the job's profile names in the
                // order NaturalSort gives. The same array feeds both the import-file and the
                // import-folder profile lookups.
                string[] enhancementProfileOptions = new[] { "(none)" }.Concat(job.EnhancementProfiles.NonNull().Names().NaturalSort())
                    .ToArray();

                // A new collection replaces the one from any previous load rather than being
                // cleared.
                _importProperties = new PropertyGridPropertyCollection();

                _importProperties.AddCategory("ImportSettings", "", "Import Settings");

                // Falls back to a default folder from _context when the job has no import folder
                // of its own.
                _importProperties.AddBrowsableProperty("ImportFolder", "ImportSettings",
                    "The folder from which to import files for this job.",
                    job.GetDefInputDirectoryOrDefault(_context),
                    "", PropertyBrowseButtons.CustomBrowseButton, false, "Import folder");

                _importProperties.AddButtonProperty("RenderProfiles", "ImportSettings",
                    "Configure settings for rendering supported file types to images for display.", "Edit",
                    "Render profiles");

                _importProperties.AddButtonProperty("ImportFileTypes", "ImportSettings",
                    "Specify which file types this job will process and remove.", "Edit",
                    "Import file types");

                // The licence flag does two things below: it adds a suffix to the description
                // text, and it is passed as the last argument of the button property.
                bool licencedForCompliance = _context.License.LicensedForComplianceSearch;
                // Unlicensed example: the description becomes "Configure search and redact
                // profiles. [NOT LICENSED]". When licensed, an empty string is appended and the
                // text is unchanged.
                string profilesDescription = licencedForCompliance ? "" : " [NOT LICENSED]";

                _importProperties.AddButtonProperty("SearchAndRedactProfiles", "ImportSettings",
                    "Configure search and redact profiles." + profilesDescription, "Edit",
                    "Search and redact profiles", true, licencedForCompliance);


                _importProperties.AddCategory("ExistingIndexFile", "", "Import Existing Index File");

                // The job's InputSource is turned into a display string and offered from
                // INPUTSOURCE_OPTIONS, with "(None)" as the default value.
                _importProperties.AddLookupProperty("IndexFileType", "ExistingIndexFile",
                    "Select which type of KFI index file to import.",
                    SourceTypeStringFromValue(job.InputSource),
                    INPUTSOURCE_OPTIONS, "(None)", true, "Index file type");

                // The delimiter defaults to a comma when the job value is not used, and the text
                // entered is not validated.
                _importProperties.AddTextProperty("IndexFileDelimiter", "ExistingIndexFile",
                    "Enter the import file's text delimiter.",
                    job.ImportFileTextDelimiter, ",", TextBoxValidations.NoValidation, "Text delimiter");

                _importProperties.AddCheckBoxProperty("ImportZoneExceptions", "ExistingIndexFile",
                    "Import a zone exception file (this allows processing exceptions created by another job).",
                    job.ImportZoneExceptions, false, true.ToString(), false.ToString(), "Import zone exceptions");

                // In Lite licences the whole Existing Index File category is hidden, not just
                // single properties.
                _importProperties["ExistingIndexFile"].Visible = !_context.License.IsLite;

                // The check state of this item mirrors job.EnableImportFileProcessing. The
                // connector sources added below are nested under it.
                NavbarItem importFileProcessingItem = ImportSettings_VerticalNavbar.Items.AddCheckBoxItem(
                    "FileProcessing", "Import file processing",
                    job.EnableImportFileProcessing, null, -1);

                _fileImportProperties = new PropertyGridPropertyCollection();
                _fileImportProperties.AddCategory("ImportFileSettings", "", "Import File Processing");
                _fileImportProperties.AddCheckBoxProperty("DeleteFileAfterImporting", "ImportFileSettings",
                    "Check to delete the selected file after it is imported.",
                    job.DeleteFileAfterImporting, false, true.ToString(), false.ToString(),
                    "Delete file after importing");

                _fileImportProperties.AddCheckBoxProperty("DeleteFileAfterProfiling", "ImportFileSettings",
                    "Check to delete the selected file, and any associated XML or TXT file, after KFI profiling.",
                    job.DeleteImportFileAfterProfiling, false, true.ToString(), false.ToString(),
                    "Delete file after profiling");

                // Uses the shared options array, so a profile name that is not in the job's list
                // cannot be offered here.
                _fileImportProperties.AddLookupProperty("ImportFileEnhancementProfile", "ImportFileSettings",
                    "The enhancement profile to use when importing files.", job.ImportFileEnhancementProfile,
                    enhancementProfileOptions, "(none)", true, "Use this enhancement profile", true, true);


                // Only this one property is hidden for Lite licences; the other import-file
                // properties stay visible.
                _fileImportProperties["DeleteFileAfterProfiling"].Visible = !_context.License.IsLite;

                // Kept in a field so that connector items can be added to it below and the EDRMS
                // item can be inserted at position 0.
                _importFileSourcesItem = importFileProcessingItem.Items.AddCollectionItem(
                    "FileImportSources", "Import sources", null, -1);

                //add edrms option for jobs using Connectors that connect to a DMS
                _importFileFromEdrmsItem = _importFileSourcesItem.Items.AddCheckBoxItem("ImportFileFromEdrms", 
                        "Import from EDRMS", _currentJob.ImportFromEdrms, null, 0);
                // Pinned at the top of the sources list. It cannot be moved or removed, and it
                // starts hidden.
                _importFileFromEdrmsItem.CanMove = false;
                _importFileFromEdrmsItem.CanRemove = false;
                _importFileFromEdrmsItem.Visible = false;

                //add panel component as informational
                _importFromEdrmsProperties = new PropertyGridPropertyCollection();
                // A single read-only style hint is built here, with an empty category and the
                // explanatory text as its value.
                _importFromEdrmsProperties.AddTextProperty("ImportFileFromEdrmsHint", "",
                    "This Job outputs to a destination that requires import and output settings to be linked. To edit the import settings go to Output Tab -> Advanced",
                    "Go to Output Tab -> Advanced to edit the Import from EDRMS settings", "", TextBoxValidations.NoValidation, 
                    "Import settings",true, false);


                // Lite licences get no connector sources. The sources node is hidden instead of
                // being filled.
                if (!_context.License.IsLite)
                {

                    // Each stored connector profile becomes a view model. It is loaded, marked not
                    // yet valid, passed to LoadImportFileConnectorSettings, and then attached to a
                    // check item as its data.
                    foreach (var settings in job.ImportFileConnectorProfiles)
                    {
                        var fileImportConnector = new ImportConnectorProfileViewModel();
                        fileImportConnector.LoadFromSettings(settings);
                        // Cleared before LoadImportFileConnectorSettings runs, so validity is
                        // never carried over from the saved settings.
                        fileImportConnector.ConnectorIsValid = false;
                        LoadImportFileConnectorSettings(fileImportConnector);

                        // The check state here comes from the view model's Enabled value after
                        // loading. The folder loop below uses settings.Enabled directly instead.
                        _importFileSourcesItem.Items.AddCheckBoxItem(
                            "", settings.Name, fileImportConnector.Enabled, fileImportConnector,
                            -1);
                    }

                    // Both levels are expanded so that the connector items are visible without
                    // clicking.
                    importFileProcessingItem.Expand();
                    _importFileSourcesItem.Expand();
                }
                else
                {
                    _importFileSourcesItem.Hide();
                }

                // The check state of this item mirrors job.EnableInputQueuePolling.
                NavbarItem importFolderProcessingItem = ImportSettings_VerticalNavbar.Items.AddCheckBoxItem(
                    "FolderProcessing", "Import folder processing",
                    job.EnableInputQueuePolling, null, -1);

                _importFolderSourcesItem = importFolderProcessingItem.Items.AddCollectionItem(
                    "FolderImportSources", "Import sources", null, -1);

                _folderImportProperties = new PropertyGridPropertyCollection();

                _folderImportProperties.AddCategory("ImportFolderSettings", "", "Import Folder Processing");

                _folderImportProperties.AddCheckBoxProperty("KeepPolling", "ImportFolderSettings",
                    "Poll the import folder at regular intervals and process any new files automatically.",
                    job.KeepPolling, false, true.ToString(), false.ToString(),
                    "Keep polling");

                // The field is stored as text built from the job's integer, with "5" as its
                // default and positive-integer validation.
                _folderImportProperties.AddTextProperty("PollingInterval", "ImportFolderSettings",
                    "The polling interval in seconds (1-999).", job.PollingInterval.ToString(), "5",
                    TextBoxValidations.PositiveIntegerValidation, "Polling interval");

                _folderImportProperties.AddLookupProperty("ImportFolderEnhancementProfile", "ImportFolderSettings",
                    "The enhancement profile to use when importing files.", job.ImportFolderEnhancementProfile,
                    enhancementProfileOptions, "(none)", true, "Use this enhancement profile");

                _folderImportProperties.AddCategory("FolderSettings", "", "Folder Settings");

                _folderImportProperties.AddCheckBoxProperty("IncludeSubFolders", "FolderSettings",
                    "Import files from the job's import folder and immediate sub-folders. (Only files in sub-folders will be included if using 'Prompt for next sub-folder')",
                    job.IncludeSubDirectories(),
                    false, true.ToString(), false.ToString(), "Include sub-folders");

                _folderImportProperties.AddCheckBoxProperty("IncludeMultiLevelSubFolders", "FolderSettings",
                    "Import files from all subfolders at any depth.",
                    job.IncludeMultiLevelSubDirectories(),
                    false, true.ToString(), false.ToString(), "Depth > 1");

                _folderImportProperties.AddCheckBoxProperty("RemoveEmptySubFolders", "FolderSettings",
                    "Remove empty subfolders after processing.",
                    job.RemoveEmptySubDirectories,
                    false, true.ToString(), false.ToString(), "Remove empty sub-folders");

                _folderImportProperties.AddCheckBoxProperty("PromptForNextSubFolder", "FolderSettings",
                    "Prompt the user for the next subfolder to process.",
                    job.PromptForNextSubFolder,
                    false, true.ToString(), false.ToString(), "Prompt for next sub-folder");

                _folderImportProperties.AddCheckBoxProperty("PromptForNextFile", "FolderSettings",
                    "Prompt the user for the next import file to process.", job.PromptForNextFile,
                    false, true.ToString(), false.ToString(), "Prompt for next file");

                // Defaults to "0", and positive-integer validation applies to what the user
                // enters.
                _folderImportProperties.AddTextProperty("ImportFileCacheLimit", "FolderSettings",
                    "Specify the maximum number of files to cache when querying the import folder and it's sub directories, or leave as 0 to cache all files.", job.ImportFolderFileCacheLimit.ToString(), "0", TextBoxValidations.PositiveIntegerValidation, "File cache limit");

                // Sort modes are shown by name through FileSortModesConverter. Ascending is the
                // default for both files and folders.
                _folderImportProperties.AddLookupProperty("FileSortMode", "FolderSettings",
                    "Sort files in this order when determining the next file to process.", FileSortModesConverter.ConvertToName(job.ImportFolderFileSortMode),
                    FileSortModesConverter.GetNames(), FileSortModesConverter.ConvertToName(FileSortModes.Ascending), true, "File Sort Mode");

                _folderImportProperties.AddLookupProperty("FolderSortMode", "FolderSettings",
                    "Sort folders in this order when determining the next file to process.", FileSortModesConverter.ConvertToName(job.ImportFolderFolderSortMode),
                    FileSortModesConverter.GetNames(), FileSortModesConverter.ConvertToName(FileSortModes.Ascending), true, "Folder Sort Mode");



                // Six folder options are hidden for Lite licences; the polling, interval, profile
                // and basic sub-folder options remain visible.
                _folderImportProperties["IncludeMultiLevelSubFolders"].Visible = !_context.License.IsLite;
                _folderImportProperties["PromptForNextSubFolder"].Visible = !_context.License.IsLite;
                _folderImportProperties["PromptForNextFile"].Visible = !_context.License.IsLite;
                _folderImportProperties["ImportFileCacheLimit"].Visible = !_context.License.IsLite;
                _folderImportProperties["FileSortMode"].Visible = !_context.License.IsLite;
                _folderImportProperties["FolderSortMode"].Visible = !_context.License.IsLite;

                // Connectors ----------------

                if (!_context.License.IsLite)
                {
                    // Same pattern as the file sources: a view model per profile, loaded, marked
                    // invalid, passed to its loader, then added as a check item under the folder
                    // sources node.
                    foreach (var settings in job.ImportFolderConnectorProfiles)
                    {
                        var folderImportConnector = new ImportConnectorProfileViewModel();
                        folderImportConnector.LoadFromSettings(settings);
                        folderImportConnector.ConnectorIsValid = false;
                        LoadImportFolderConnectorSettings(folderImportConnector);

                        // The check state is taken from the stored settings' Enabled value.
                        _importFolderSourcesItem.Items.AddCheckBoxItem(
                            "", settings.Name, settings.Enabled, folderImportConnector,
                            -1);
                    }

                    // Both levels are expanded so that the folder connectors are visible when the
                    // tab opens.
                    importFolderProcessingItem.Expand();
                    _importFolderSourcesItem.Expand();
                }
                else
                {
                    // In Lite licences the folder sources node is hidden, just like the file
                    // sources node.
                    _importFolderSourcesItem.Hide();
                }

                // ---------------------------

                ImportSettings_VerticalNavbar.SelectedItem = rootItem;
                // Selects and loads the root item, so the grid opens on the general import
                // settings rather than on a stale selection.
                LoadImportSettingsItem(rootItem);

                #endregion

                #region General Settings

                // From here on, fields are copied straight into the General tab controls.
                UpdateImageViewerDuringImageEnhancement_CheckBox.Checked = job.UpdateImageViewerDuringImageEnhancement;

                // The default profile name is kept unless the job has a profile list that lacks
                // it. A null list also keeps the default name.
                string profileName = ApplicationConstants.DEFAULT_PROFILE_NAME;
                if (job.EnhancementProfiles != null && !job.EnhancementProfiles.ContainsName(profileName))
                {
                    // Falls back to the first profile name. With an empty list, FirstOrDefault
                    // returns null and that null is what the combo and LoadEnhancementProfile
                    // receive.
                    profileName = job.EnhancementProfiles?.Names().FirstOrDefault();
                }

                EnhancementProfile_Combo.Text = profileName;
                // Loaded only after the combo text is set, so both reflect the same profile.
                LoadEnhancementProfile(profileName);

                UseBatchScanning_CheckBox.Checked = job.UseBatchScanning;
                // The special values pick the split mode: -2 means forms recognition, -1 means
                // barcode and 0 means separator pages. Any other value, including negatives below
                // -2, selects the fixed page count.
                switch (job.FixedPageCount)
                {
                    case -2:
                        BatchDocFormsRecognition_Radio.Checked = true;
                        break;
                    case -1:
                        BatchDocBarcode_Radio.Checked = true;
                        break;
                    case 0:
                        BatchDocSeparatorPages_Radio.Checked = true;
                        break;
                    default:
                        BatchDocFixedPageCount_Radio.Checked = true;
                        break;
                };

                // The stored value is divided by 100 for display. For example, 9550 shows as 95.5.
                SeparatorPageWhitePercent_UpDown.Value = (decimal)(job.SeparatorPageWhitePercent / 100d);
                SeparatorPageSearchArea_UpDown.Value = job.SeparatorPageSearchArea;
                // The box only shows real counts. For example, -1 selects barcode splitting and
                // leaves the box at 1, while 5 selects fixed count and shows 5.
                FixedPageCount_Box.Value = job.FixedPageCount > 0 ? job.FixedPageCount : 1;
                PromptForFixedPageCount_CheckBox.Checked = job.PromptForFixedPageCount;

                PriraTor.Models.AutoStartProfilingTypes autoProfiling = job.AutoStartProfiling;
                // AutoStartProfiling is a flag set, and each checkbox is ticked when its bit is
                // present. For example, Scan combined with ImportFolder ticks the first and third
                // boxes and leaves the import-file box clear.
                AutoProfileOnScan_CheckBox.Checked = (autoProfiling & AutoStartProfilingTypes.Scan) == AutoStartProfilingTypes.Scan;
                AutoProfileOnImportFile_CheckBox.Checked = (autoProfiling & AutoStartProfilingTypes.ImportFile) == AutoStartProfilingTypes.ImportFile;
                AutoProfileOnImportFolder_CheckBox.Checked = (autoProfiling & AutoStartProfilingTypes.ImportFolder) == AutoStartProfilingTypes.ImportFolder;
                UseAutoProfiling_CheckBox.Checked = job.UseAutoProfiling;
                SuppressProfileMessages_CheckBox.Checked = job.SuppressProfileMessages;
                CombineDocuments_CheckBox.Checked = job.CombineDocuments;
                ForceQA_CheckBox.Checked = job.ForceQA;
                EnableMarkupToolsDuringProfiling_CheckBox.Checked = job.EnableMarkupToolsDuringProfiling;
                ShowJobTypeInKFIRouteList_CheckBox.Checked = job.ShowJobTypeInKfiRouteList;




                // Audit options require either a Pro evaluation or an audit licence. Without one,
                // both boxes load unchecked whatever the job says.
                bool hasSubLicence = _context.License.IsProEvaluation || _context.License.LicensedForAudit;
                UpdateAuditDatabase_CheckBox.Checked = job.UpdateAuditDatabase && hasSubLicence;
                ReturnToJobForm_CheckBox.Checked = job.ReturnToJobForm;
                RunAuditReport_CheckBox.Checked = job.RunAuditReport && hasSubLicence;
                // NonNull keeps a null report name from being passed to the combo.
                Reports_Combo.SelectedItem = job.AuditReportName.NonNull();

                ViewerEnhancementProfile_Combo.Text = job.ViewerEnhancementProfile;
                DisableDelete_CheckBox.Checked = job.DisableDelete();
                DisablePrint_CheckBox.Checked = job.DisablePrint();
                DisableSave_CheckBox.Checked = job.DisableSave();

                // Local and Server map to their own radios; any other source selects the
                // no-batch-IDs radio.
                switch (job.BatchIdentifierSource)
                {
                    case BatchIdentifierSources.Local:
                        LocalBatchIDs_Radio.Checked = true;
                        break;
                    case BatchIdentifierSources.Server:
                        ServerBatchIDs_Radio.Checked = true;
                        break;
                    default:
                        NoBatchIDs_Radio.Checked = true;
                        break;
                };

                BatchPrefix_TextBox.Text = job.BatchPrefix;
                IncrementingSuffix_TextBox.Text = job.IncrementingBatchSuffix;
                StartBatchDocIDAt_Box.Text = job.BatchHeaderStartBatchDocIdAt.NonNull();
                LastBatchDocID_Box.Text = job.BatchHeaderLastBatchDocId.NonNull();
                DisplayIdentifiersAtBatchStart_CheckBox.Checked = job.DisplayBatchIdentifiersAtScanBatchStart;
                // An empty or null counter name is shown as "(none)" in both server counter
                // combos.
                _serverBatchIDCombo.Value = string.IsNullOrEmpty(job.ServerBatchIdCounterName) ? "(none)" : job.ServerBatchIdCounterName;
                _serverDocIDCombo.Value = string.IsNullOrEmpty(job.ServerDocIdCounterName) ? "(none)" : job.ServerDocIdCounterName;

                #endregion

                #region KFI, Upload, File Name

                OutputDirectory_Box.Text = job.GetDefOutputDirectoryOrDefault(_context);

                // The job's integration id is mapped to a name, and that name is then resolved
                // through the registered integrations in _context.
                string integrationTypeName = _context.Integrations.IdToName(
                    IntegrationType.JobIntegrationIdToName(job.IntegrationType));

                // All cached integration state is dropped before the new integration is chosen, so
                // nothing from the previous job survives the switch.
                _currentIntegration = null;
                _integrationConnectionSettings = null;
                _integrationGlobalConnectionSettings = null;
                _integrationImportDocumentSettings = null;
                _integrationOutputDocumentSettings = null;

                // When the combo already shows this name, SetupIntegrationType is called directly.
                // In the other branch, only the combo selection is changed here.
                if (IntegrationType_Combo.Text == integrationTypeName)
                {
                    SetupIntegrationType();
                }
                else
                {
                    // A name missing from the combo list is reported to the user and replaced by
                    // "None" before the combo is set.
                    if (!IntegrationType_Combo.Items.Contains(integrationTypeName))
                    {
                        MireTo.LogWarningAndShowUser($"Unable to use connector '{integrationTypeName}' - it is either missing or unlicensed.", "Failed to set integration type");
                        integrationTypeName = "None";
                    }

                    IntegrationType_Combo.SelectedItem = integrationTypeName;
                }

                // A null or empty KFI name selects the first combo entry, and any other name is
                // selected by value. The upload combo below follows the same rule.
                if (job.KfiName.NonNull() != "")
                {
                    KFI_Combo.SelectedItem = job.KfiName.NonNull();
                }
                else
                {
                    KFI_Combo.SelectedIndex = 0;
                }

                if (job.UploadName.NonNull() != "")
                {
                    Upload_Combo.SelectedItem = job.UploadName.NonNull();
                }
                else
                {
                    Upload_Combo.SelectedIndex = 0;
                }

                UseAutoNaming_CheckBox.Checked = job.UseAutoNaming;
                RetainImportFilename_CheckBox.Checked = job.RetainImportFilename;
                PromptForJobOutputSettings_CheckBox.Checked = job.PromptForJobOutputSettings;
                UseMD5_AsFilename_CheckBox.Checked = job.UseMD5_AsFilename;
                RetainImportSubdirectory_CheckBox.Checked = job.RetainImportSubdirectory;
                ForceTitleCaseFilename_CheckBox.Checked = job.ForceTitleCaseFilename;
                // Each known action selects its own label; any value not listed falls back to
                // FILE_NAMING_SUBVERSION.
                switch (job.ExistingFileAction)
                {
                    case NamingConflictActions.Prompt:
                        FileNaming_Combo.SelectedItem = FILE_NAMING_PROMPT;
                        break;
                    case NamingConflictActions.Append:
                        FileNaming_Combo.SelectedItem = "Append";
                        break;
                    case NamingConflictActions.Prepend:
                        FileNaming_Combo.SelectedItem = FILE_NAMING_PREPEND;
                        break;
                    case NamingConflictActions.Overwrite:
                        FileNaming_Combo.SelectedItem = FILE_NAMING_OVERWRITE;
                        break;
                    default:
                        FileNaming_Combo.SelectedItem = FILE_NAMING_SUBVERSION;
                        break;
                }

                // Date-based and MD5 naming both start from an empty base filename. Otherwise the
                // stored name is used, with null turned into "".
                if (job.UseDateAsBaseFileName || job.UseMD5_AsFilename)
                {
                    ImageBaseFilename_Box.Text = "";
                    _previousImageBaseFilename = "";
                }
                else
                {
                    ImageBaseFilename_Box.Text = job.ImageBaseFilename.NonNull();
                    _previousImageBaseFilename = ImageBaseFilename_Box.Text;
                }
                // Whichever branch ran, the previous-name field ends up equal to what the box now
                // shows.
                _previousImageBaseFilename = ImageBaseFilename_Box.Text;

                ImageBaseNumber_UpDown.Value = (decimal)job.ImageBaseNumber;
                ImageBaseNumberFillZeros_UpDown.Value = (decimal)job.ImageBaseNumberFillZeros;

                UseDateAsBaseFileName_CheckBox.Checked = job.UseDateAsBaseFileName;

                // In date mode the box always ends with today's "yyyyMMdd_" prefix. Before that,
                // the base number is reset to 1 only if the box held other non-empty text and the
                // current action is not a delete.
                if (job.UseDateAsBaseFileName)
                {
                    // don't set image base number or filename if empty (new job)
                    if (ImageBaseFilename_Box.Text != "")
                    {
                        if (ImageBaseFilename_Box.Text != DateTime.Now.ToString("yyyyMMdd_"))
                        {
                            if (_documentAction != DocumentAction_Enum.ActionDelete)
                            {
                                ImageBaseNumber_UpDown.Value = 1;
                            }
                        }
                    }
                    ImageBaseFilename_Box.Text = DateTime.Now.ToString("yyyyMMdd_");
                }

                // A null file type becomes "". RefreshFileOptionsBox receives that raw value, and
                // only the combo substitutes FILE_TYPE_TIF for it.
                string fileType = job.ProfileFileType.NonNull();

                RefreshFileOptionsBox(fileType);
                ProfileFileType_Combo.SelectedItem = fileType == "" ? FILE_TYPE_TIF : fileType;

                DiscardBatchHeaderPage_CheckBox.Checked = job.DiscardBatchHeaderPage;
                DiscardFirstPage_CheckBox.Checked = job.DiscardFirstPage;
                DiscardNumberOfPages_UpDown.Value = (decimal)job.DiscardNumberOfPages;

                DeleteAfterSave_CheckBox.Checked = job.DeleteAfterSave;

                OutputDensityH_UpDown.Value = (decimal)job.OutputDensityH;
                OutputDensityV_UpDown.Value = (decimal)job.OutputDensityV;

                OCREngine_Combo.Text = Ocr.EngineName(job.OcrEngine);
                // A stored threshold of 0 is shown as 90; any other value is shown as it is.
                if (job.OcrConfidenceThreshold == 0)
                {
                    OCRConfidenceThreshold_UpDown.Value = 90;
                }
                else
                {
                    OCRConfidenceThreshold_UpDown.Value = (decimal)job.OcrConfidenceThreshold;
                }
                OCRDictionary_Combo.SelectedItem = job.OcrDictionary.NonNull();
                // Languages are stored joined by ';'. For example, "eng;deu" splits into two
                // entries, which OcrLanguagesOrDefault then processes.
                string[] languages = Ocr.OcrLanguagesOrDefault(job.OcrLanguage.NonNull().Split(';')).ToArray();
                // Existing checks are cleared first, so ticks from the previously loaded job do
                // not stay in the list.
                OCRLanguages_ListView.ClearCheckedItems();
                OCRLanguages_ListView.CheckItems(languages);

                ExtractPdfText_CheckBox.Checked = job.ExtractPdfText == ExtractPdfTextModes.Enabled;
                DiscardQuestionablePages_CheckBox.Checked = job.DiscardQuestionablePages;
                DiscardQuestionableWords_CheckBox.Checked = job.DiscardQuestionableWords;
                // A stored percentage of 0 is shown as 20; any other value is used as it is.
                if (job.QuestionablePagePercentage == 0)
                {
                    QuestionablePagePercentage_UpDown.Value = 20;
                }
                else
                {
                    QuestionablePagePercentage_UpDown.Value = (decimal)job.QuestionablePagePercentage;
                }

                // Checked only for Pro licences, so without one it loads unchecked even when the
                // job sets it.
                OCREachDocument_CheckBox.Checked = job.OcrEachDocument && _context.License.IsPro;

                // Outlook is logged and mapped to the SMTP radio. Values not listed here leave
                // both radios as they were.
                switch (job.EmailClientType)
                {
                    case EmailClientTypes.Smtp:
                        EmailClientTypeSMTP_Radio.Checked = true;
                        break;
                    case EmailClientTypes.Outlook:
                        MireTo.DebugMessage("Outlook email client type is no longer supported, defaulting to SMTP", MessageSeverity.WarnNormal);
                        EmailClientTypeSMTP_Radio.Checked = true;
                        break;
                    case EmailClientTypes.Mapi:
                        EmailClientTypeMAPI_Radio.Checked = true;
                        break;
                }

                EmailTo_Box.Text = job.EmailTo.NonNull();
                EmailCC_Box.Text = job.EmailCC.NonNull();
                EmailSubject_Box.Text = job.EmailSubject.NonNull();
                EmailBody_Box.Text = job.EmailBody.NonNull();
                AutoSendEmail_CheckBox.Checked = job.AutoSendEmail;

                // ToList gives the form its own list instance, so adding or removing entries does
                // not alter the job's collection. The items inside are still shared with the job.
                _recognitionJobs = _currentJob.RecognitionJobs.NonNull().ToList();
                _rotateWhileRecognising = _currentJob.RecognitionRotate;

                #endregion

                #region Security

                HideDetails_Checkbox.Checked = _currentJob.HideDetails;

                // Details are hidden if the job asks for it or if a login is required for job
                // access.
                bool hideDetails = _currentJob.HideDetails ||
                                         _context.UserSession.LoginRequired(AccessTypes.Jobs, UserSettings);
                // ShowHideDetails runs whenever details are to be shown, or when the hidden state
                // has changed. For example, when details are hidden and the previous state was
                // also hidden, the call is skipped.
                if (!hideDetails || hideDetails != _hideDetails)
                {
                    _hideDetails = hideDetails;
                    ShowHideDetails();
                }

                #endregion

                MireTo.DebugMessage("Settings loaded successfully", MessageSeverity.InfoDetail);

                // The flag is cleared before saving, so SaveCurrentJobSettings runs with it
                // already false.
                _processingEvent = false;
                SaveCurrentJobSettings(false);
            }
            catch (Exception exception)
            {
                // The error is logged and the flag is cleared, but the exception is not rethrown.
                // The caller cannot tell that the load stopped partway.
                MireTo.DebugMessage($"LoadCurrentJobSettings failed at with error {exception.GetType()}: {exception.Message}", MessageSeverity.ErrorSevere);
                _processingEvent = false;
            }
        }
        #endregion
    }
}
