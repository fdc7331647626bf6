/*
 * Exports the application's settings to a chosen folder, or imports them from a chosen .cfg file,
 * through a modal dialog with three modes: full backup/restore, all items, or selected items. The
 * user moves nodes from Source_TreeView into Target_TreeView, and the font and colour of each node
 * record whether it is existing, appended or overwritten. LoadFromFile builds _fileItems from the
 * external file, and GetSourceItems/GetTargetItems pair it with the live settings according to
 * _exportMode. ImportExport_Button_Click starts Export_BackgroundWorker, which runs ExportToFolder
 * or ImportFromFolder off the UI thread, while tree edits made from the worker are invoked back
 * onto the control thread.
 */
#region Using Directives

using PriraTor.IO;
using GalmeVik.Common;
using GalmeVik.Settings;
using NodaTime.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers.IniSerialisers;
using PriraTor.Models.Validation;
using PriraTor.Windows.WinForms.Controls;
using PriraTor.Primitives.Extensions;
using PriraTor.Collections.Extensions;
using PriraTor.Settings.Models.Extensions;

#endregion Using Directives

namespace GalmeVik.Dialogs
{
    using Upload = PriraTor.Models.Upload;
    /// <summary>
    /// Import/Export Form class
    /// </summary>
    public class ImportExport_Form : OIForm
    {
        #region Properties

        /// <summary>
        /// Snapshot of the chosen transfer type, rebuilt by ApplyWorkerOptions on the UI thread
        /// just before the worker starts. ExportToFolder and ImportFromFolder branch on this
        /// snapshot and never read the combo box from the worker thread.
        /// </summary>
        private WorkerOptions _workerOptions;

        /// <summary>
        /// Apply the selected import/export options to the worker properties
        /// </summary>
        private void ApplyWorkerOptions()
        {
            // A fresh instance is made for each run. The cast depends on the combo entries being
            // added in TransferType order (0 Full, 1 AllItems, 2 SelectedItems), which is the
            // order SetupForm uses in both directions.
            _workerOptions = new WorkerOptions();
            _workerOptions.TransferType = (TransferType)ImportExport_ComboBox.SelectedIndex;
        }

        /// <summary>
        /// Determine whether the form is in FULL mode
        /// </summary>
        /// <returns>
        /// Existence of FULL option
        /// </returns>
        private bool IsFullBackupRestore
        {
            // Reads SelectedIndex through InvokeOnControlThread, so the check gives the same
            // answer from the UI thread or from any other thread; true only for index 0.
            get { return InvokeOnControlThread(() => ImportExport_ComboBox.SelectedIndex == (int)TransferType.Full); }
        }

        /// <summary>
        /// Determine whether the form is in ALL items mode
        /// </summary>
        /// <returns>
        /// Existence of ALL items option
        /// </returns>
        private bool IsAllItemsBackupRestore
        {
            // True only when the combo shows index 1, the all-items entry, read on the control
            // thread.
            get { return InvokeOnControlThread(() => ImportExport_ComboBox.SelectedIndex == (int)TransferType.AllItems); }
        }

        /// <summary>
        /// Determine whether the form is in SELECTED items mode
        /// </summary>
        /// <returns>
        /// Existence of selected option
        /// </returns>
        private bool IsSelectedItemsBackupRestore
        {
            // True only for index 2, the selected-items entry. This mode alone enables the move
            // buttons, double clicks, dragging and the referenced-items box.
            get { return InvokeOnControlThread(() => ImportExport_ComboBox.SelectedIndex == (int)TransferType.SelectedItems); }
        }

        /// <summary>
        /// Invoke the provided method on the control thread if required
        /// </summary>
        /// <typeparam name="T">The type returned from the method</typeparam>
        /// <param name="method">The method to invoke</param>
        /// <returns>The result of the provided method</returns>
        private T InvokeOnControlThread<T>(Func<T> method)
        {
            // InvokeRequired is true when the caller is not on the thread that created the form's
            // handle. Invoke then runs the delegate synchronously on that thread and returns its
            // result as object, which is why the value is cast back to T.
            if (InvokeRequired)
            {
                return (T)Invoke(method);
            }
            return method();
        }

        #endregion Properties

        #region Fields

        /// <summary>
        /// Holds the chosen export folder in export mode and the full path of the chosen .cfg file
        /// in import mode. An empty string means nothing has been chosen yet, and IsValidPath
        /// rejects it in both modes.
        /// </summary>
        private string _filePath = "";
        /// <summary>
        /// Bare file name of the exported .cfg, joined to the export folder wherever the export
        /// file is read or written. SetupForm sets it from the text box, and ChangeFile updates it
        /// through GetExportFileName.
        /// </summary>
        private string _exportFileName = "";

        /// <summary>
        /// Root folder for every external file: the config copy, the license, and the Templates,
        /// Lookups, Job Buttons and Separator_Pages subfolders.
        /// </summary>
        private string ExternalConfigurationFolder
        {
            get
            {
                if (_exportMode)
                {
                    return _filePath;
                }
                // _filePath points to the actual config file - so imported paths are relative to this file
                return Path.GetDirectoryName(_filePath);
            }
        }
        /// <summary>
        /// Fixed-name copy of the live config, written next to it before a full restore. Each
        /// restore overwrites it, and it is copied back when the restore fails to load, fails
        /// validation, or fails in the worker.
        /// </summary>
        private const string CONFIG_BACKUP_FILE = "PriraTor_Backup.cfg";
        /// <summary>
        /// Prefixes a file name with a sortable local timestamp and an underscore, as year, month,
        /// day, underscore, hour, minute, second. PriraTor.cfg becomes a name of the form
        /// yyyyMMdd_HHmmss_PriraTor.cfg, so repeated backups sort by time and only collide when
        /// made within the same second.
        /// </summary>
        private const string CONFIG_BACKUP_FORMAT = "{0:yyyyMMdd_HHmmss}_{1}";
        /// <summary>
        /// License file name that ImportLicenseFile looks for, both beside the imported config and
        /// beside the live config.
        /// </summary>
        private const string LICENSE_FILE = "PriraTor.lic";
        /// <summary>
        /// Category keys used as both TreeNode.Name and TreeNode.Text for the top-level nodes of
        /// each tree, so either tree can be indexed by these strings. TransferReferencedNode also
        /// switches on them to pick the category.
        /// </summary>
        private const string JOBS_NODE_NAME = "Jobs";
        private const string KFIS_NODE_NAME = "KFIs";
        private const string ROUTES_NODE_NAME = "Routes";
        private const string UPLOADS_NODE_NAME = "Uploads";
        private const string REPORTS_NODE_NAME = "Reports";
        private const string BARCODES_NODE_NAME = "Barcodes";
        private const string LOOKUPS_NODE_NAME = "Lookups";
        /// <summary>
        /// Subfolders inside the export folder. LOOKUPS_FOLDER is also the folder that
        /// ExportToFolder deletes when an existing export is being cleared.
        /// </summary>
        private const string TEMPLATES_FOLDER = "Templates";
        private const string LOOKUPS_FOLDER = "Lookups";

        /// <summary>
        /// Relative folders joined both under the export folder and under the common data folder,
        /// so job button logos keep the same layout on each side of a transfer.
        /// </summary>
        private const string JOB_BUTTON_ROOT_FOLDER = "Job Buttons";
        private const string JOB_BUTTON_COMMON_HEADER_LOGO_FOLDER = "Job Buttons\\Pages";
        private const string JOB_BUTTON_COLUMN_LOGO_FOLDER = "Job Buttons\\Columns";

        /// <summary>
        /// Set by ShowDialog before setup and fixed for the life of the form. It decides the
        /// direction everywhere: export copies from the application to the folder, and import
        /// copies the other way.
        /// </summary>
        private bool _exportMode;
        /// <summary>
        /// Result of the last worker run. It is written on the worker thread in DoWork and read on
        /// the UI thread in RunWorkerCompleted.
        /// </summary>
        private bool _transferSuccessful;
        /// <summary>
        /// Last message given to UpdateProgressBar. The ProgressChanged handler and
        /// CompleteProgressBar display this field rather than anything carried by the progress
        /// event.
        /// </summary>
        private string _statusMessage = "";
        private string _transferMessage;
        /// <summary>
        /// Set by LoadFromFile when the user chooses to clear an existing export file.
        /// ExportToFolder then deletes that file and its Lookups folder before writing anything.
        /// </summary>
        private bool _clearExistingContents;
        /// <summary>
        /// Makes LoadFromFile take the combo selection from the saved last backup or restore type
        /// only on the first successful load, not on every later path change.
        /// </summary>
        private bool _lastModeHasBeenSet;
        /// <summary>
        /// Mirrors whether the four move buttons are enabled, so that double clicks in either tree
        /// move nodes only in selected-items mode.
        /// </summary>
        private bool _allowDoubleClick;
        /// <summary>
        /// Set by ImportLicenseFile during a full restore. RunWorkerCompleted reads it to show a
        /// restart notice and then clears it.
        /// </summary>
        private bool _importedLicenseFile;
        /// <summary>
        /// Lets SetupForm run its body only once, even if the callback is invoked again.
        /// </summary>
        private bool _setupHasRun;

        /// <summary>
        /// Settings loaded from the external file, together with their config file. They are the
        /// source for an import and the merge target for an export.
        /// </summary>
        private SettingItems _fileItems;
        /// <summary>
        /// Availability flags set by LoadFromFile. ConfigureOptionCheckBoxes uses them to enable
        /// and pre-tick the 'Also' check boxes.
        /// </summary>
        private bool _annotationsAvailable;
        private bool _templateImagesAvailable;
        /// <summary>
        /// Names, without extension, of the files in the application's Lookups folder.
        /// FillCurrentSettingsTree fills this list, and GetApplicationItems hands it out as the
        /// Lookups of the live side.
        /// </summary>
        private List<string> _installedLookups;
        private bool _customSeparatorsAvailable;
        private bool _jobButtonsAvailable;
        /// <summary>
        /// Folded into the final result by TransferSettings and ImportFromFolder, which then reset
        /// it to false.
        /// </summary>
        private bool _importFailed;
        /// <summary>
        /// Tree in which the current drag started, set by the ItemDrag handlers. The DragDrop
        /// handlers use it to tell a select drag (source to target) from an unselect drag (target
        /// to source).
        /// </summary>
        private TreeView _sourceTree;
        /// <summary>
        /// State kept from ImportExport_Button_Click until FinishFullRestore during a full restore:
        /// the settings and config object that were live before, the live config path, and the path
        /// of the fixed-name backup. _previousSettings being non-null is what tells
        /// RunWorkerCompleted that a full restore ran.
        /// </summary>
        private PriraTorSettings _previousSettings;
        private IConfigFile _previousConfigFile;
        private string _restoreConfigFilePath;
        private string _restoreBackupConfigFilePath;
        #endregion

        /// <summary>
        /// Only the designer controls are built here. Mode-dependent captions and tree contents are
        /// set later by SetupForm.
        /// </summary>
        public ImportExport_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives both trees a bold base font. Appended and overwritten nodes have NodeFont set to
        /// null and inherit this bold font, while StyleExisting nodes carry their own regular font.
        /// IsNodeStyle and NodeHasRegularStyle rely on this difference, so a failure here is only
        /// reported.
        /// </summary>
        private void ImportExport_Form_Load(object sender, EventArgs e)
        {
            try
            {
                Source_TreeView.Font = new Font(Source_TreeView.Font, FontStyle.Bold);
                Target_TreeView.Font = new Font(Target_TreeView.Font, FontStyle.Bold);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Creates a form, shows it modally in export or import mode, and disposes it when the
        /// modal call returns. The finally block writes the closing debug message even when showing
        /// the dialog throws.
        /// </summary>
        public static DialogResult ShowDialog(GalmeVik.Common.AppContext context, bool exporting, IWin32Window owner)
        {
            try
            {
                GalmeVik.Common.MireTo.DebugMessage("Showing Import/Export Form");

                using (var form = new ImportExport_Form())
                {
                    return form.ShowDialog(context, owner, exporting);
                }
            }
            finally
            {
                GalmeVik.Common.MireTo.DebugMessage("Import/Export Form Closed");
            }
        }

        /// <summary>
        /// _exportMode must be set before base.ShowDialog, which receives SetupForm as its setup
        /// callback. After the dialog closes, a success message is shown with FadingNotification,
        /// unless RunWorkerCompleted has already shown it and cleared _transferMessage.
        /// </summary>
        public DialogResult ShowDialog(GalmeVik.Common.AppContext context, IWin32Window owner, bool exporting)
        {
            _exportMode = exporting;

            var result = base.ShowDialog(context, owner, SetupForm, null);

            if (_transferSuccessful && !string.IsNullOrEmpty(_transferMessage))
            {
                FadingNotification.Show(_transferMessage, _owner, null);
            }

            return result;
        }

        /// <summary>
        /// Save the current selection type
        /// </summary>
        private void SaveSelectionType()
        {
            if (_exportMode)
            {
                // Export and import keep separate remembered types. This runs only after a
                // successful transfer, and LoadFromFile reads the value back on the first load of
                // the next dialog.
                UserSettings.LastBackupType = ImportExport_ComboBox.SelectedIndex;
            }
            else
            {
                UserSettings.LastRestoreType = ImportExport_ComboBox.SelectedIndex;
            }
        }

        #region Export Methods

        /// <summary>
        /// Runs on the worker thread, and its return value becomes _transferSuccessful. A full
        /// backup copies the freshly saved live config and the license, then every template, job
        /// button logo, lookup and separator folder. The other modes merge the selected items into
        /// the export file through TransferSettings. Any exception ends in false, with its message
        /// shown in the progress label.
        /// </summary>
        private bool ExportToFolder()
        {
            var successfully_transferred_file = false;
            var err_msg = "";
            try
            {
                if (_workerOptions.TransferType == TransferType.Full)
                {
                    UpdateProgressBar("Exporting all settings", 10);
                    // The live settings are saved first so that the config file on disk matches
                    // them before it is copied, overwriting any export file of the same name.
                    SettingsUtil.SerialiseAndSaveAppSettings(_context);

                    File.Copy(_context.ConfigFile.FilePath, Path.Combine(ExternalConfigurationFolder, _exportFileName), true);

                    UpdateProgressBar("Exporting License", 20);
                    // The license is optional, and it keeps its own file name in the export
                    // folder.
                    if (File.Exists(_context.License.FilePath))
                    {
                        File.Copy(_context.License.FilePath, Path.Combine(ExternalConfigurationFolder, Path.GetFileName(_context.License.FilePath)), true);
                    }

                    UpdateProgressBar("Exporting Images", 40);
                    // The flag starts from the template result, and each later step is ANDed in.
                    // One failed step therefore marks the whole backup as failed, while the
                    // remaining steps still run. The config and license copies are outside this
                    // flag; if they fail, they throw into the catch.
                    successfully_transferred_file = TransferAllKFITemplates();

                    UpdateProgressBar("Exporting Job Button Logos", 60);
                    successfully_transferred_file &= TransferAllJobButtonLogos();

                    UpdateProgressBar("Exporting Lookups", 80);
                    successfully_transferred_file &= TransferAllLookups();

                    UpdateProgressBar("Exporting Custom Separator Pages", 90);
                    successfully_transferred_file &= TransferAllCustomSeparators();

                    UpdateProgressBar("Exporting " + (successfully_transferred_file ? "Successful" : "Failed"), 100);
                }
                else
                {
                    if (_workerOptions.TransferType == TransferType.AllItems)
                    {
                        UpdateProgressBar("Selecting Items", 0);
                        // Every source node is first moved into the target tree, so that
                        // GetAllSelectedItems inside TransferSettings sees every item as selected.
                        // SelectAllNodes does this on the UI thread.
                        SelectAllNodes();
                    }
                    // Only when the user chose to clear the existing export. Deleting the old file
                    // and its Lookups folder leaves an export that holds just what is transferred
                    // now. This matches the default settings that LoadFromFile built into
                    // _fileItems in that case.
                    if (_clearExistingContents)
                    {
                        UpdateProgressBar("Clearing Config File", 5);
                        File.Delete(Path.Combine(ExternalConfigurationFolder, _exportFileName));
                        if (Directory.Exists(Path.Combine(ExternalConfigurationFolder, LOOKUPS_FOLDER)))
                        {
                            UpdateProgressBar("Clearing Lookups", 6);
                            Directory.Delete(Path.Combine(ExternalConfigurationFolder, LOOKUPS_FOLDER), true);
                        }
                    }

                    UpdateProgressBar("Exporting Settings", 10);
                    // Without write access TransferSettings is skipped, so the flag stays false
                    // and the error reporting below runs.
                    if (FileSystemUtil.HasWritePermissions(ExternalConfigurationFolder))
                    {
                        successfully_transferred_file = TransferSettings(GetSourceItems(), GetTargetItems());
                    }

                    // Picks a message for the progress label and the debug output according to
                    // write permission and file attributes. The result stays false on every
                    // branch.
                    if (!successfully_transferred_file)
                    {
                        if (FileSystemUtil.HasWritePermissions(ExternalConfigurationFolder))
                        {
                            if (File.Exists(ExternalConfigurationFolder))
                            {
                                if (File.GetAttributes(ExternalConfigurationFolder) == FileAttributes.ReadOnly)
                                {
                                    err_msg = "Export Failed: File is Read-Only";
                                    UpdateProgressBar(err_msg, 100);
                                }
                                else
                                {
                                    err_msg = "Export Failed";
                                    UpdateProgressBar(err_msg, 100);
                                }
                            }
                            else
                            {
                                err_msg = "Export Failed";
                                UpdateProgressBar(err_msg, 100);
                            }
                        }
                        else
                        {
                            err_msg = "Export Failed: User does not have Write permissions to this location";
                            UpdateProgressBar(err_msg, 100);
                        }

                        MireTo.DebugMessage("ImportExport_Form: " + err_msg, MessageSeverity.ErrorSevere);
                    }
                }
                // For the item modes the result is TransferSettings' own result, or false when
                // that step was skipped.
                return successfully_transferred_file;
            }
            catch (Exception ex)
            {
                // A failure while updating the progress bar is caught separately, so the original
                // exception still ends in false.
                MireTo.DebugError(ex);

                try
                {
                    UpdateProgressBar("Export failed due to exception - " + ex.Message, 100);
                }
                catch (Exception ex_inner)
                {
                    MireTo.DebugError(ex_inner);
                }
                return false;
            }
        }

        #endregion Export Methods

        #region Progress Bar Methods

        /// <summary>
        /// Runs on the UI thread before the worker starts. It resets the bar to 0 of 100, clears
        /// and shows the label and the bar, and sets the wait cursor.
        /// </summary>
        private void InitialiseProgressBar()
        {
            Progress_Label.Text = "";
            ImportExport_ProgressBar.Minimum = 0;
            ImportExport_ProgressBar.Maximum = 100;
            ImportExport_ProgressBar.Value = 0;
            Progress_Label.Visible = true;
            ImportExport_ProgressBar.ModifyState(ProgressBarStates.Normal);
            ImportExport_ProgressBar.Visible = true;
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Called from the worker thread. The message goes into the shared _statusMessage field,
        /// and the percentage is clamped to the bar's range before ReportProgress: 150 is reported
        /// as 100 and -5 as 0. ReportProgress needs WorkerReportsProgress, which the designer sets.
        /// </summary>
        private void UpdateProgressBar(string status_message, int status_value)
        {
            _statusMessage = status_message;
            if (status_value <= ImportExport_ProgressBar.Maximum)
            {
                if (status_value >= ImportExport_ProgressBar.Minimum)
                {
                    Export_BackgroundWorker.ReportProgress(status_value);
                }
                else
                {
                    Export_BackgroundWorker.ReportProgress(0);
                }
            }
            else
            {
                Export_BackgroundWorker.ReportProgress(100); // 100%
            }
        }

        /// <summary>
        /// Called from RunWorkerCompleted. It forces the bar to 100 whatever value was last
        /// reported, shows the last status message and restores the cursor.
        /// </summary>
        private void CompleteProgressBar()
        {
            MireTo.DebugMessage(_statusMessage);
            ImportExport_ProgressBar.Value = 100;
            Progress_Label.Text = _statusMessage;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Transfer Methods

        /// <summary>
        /// Transfer the provided items
        /// </summary>
        /// <returns>
        /// Status of transfer
        /// </returns>
        private bool TransferSettings(SettingItems source, SettingItems target)
        {
            // Merges the items marked in Target_TreeView from source into target, one category at
            // a time, then saves: export writes the target's own config file, and import validates
            // and saves the live settings. Each MergeCollection call receives a deep clone of the
            // source collection, so the target never shares item objects with the source. KFIs,
            // routes, uploads and reports are skipped once an earlier step has failed, while jobs,
            // lookups, barcodes, job buttons and annotations still run.
            bool successfully_transferred_file = true;

            try
            {
                // The selection is read from the target tree's styling at this moment.
                // SelectAllNodes or the user must already have marked the items.
                var items = GetAllSelectedItems();

                var counted_items = items.Jobs.Count +
                                    items.Kfis.Count +
                                    items.Routes.Count +
                                    items.Reports.Count +
                                    items.Barcodes.Count +
                                    items.Lookups.Count;

                if (ImportExportJobButtons_CheckBox.Checked)
                    counted_items++;
                if (ImportExportAnnotations_CheckBox.Checked)
                    counted_items++;

                var status_message = (_exportMode ? "Exporting Settings" : "Importing Settings");
                UpdateProgressBar(status_message, 10);

                if (items.Jobs.Count > 0 && source.Jobs != null)
                {
                    UpdateProgressBar("Transferring Jobs", 12);
                    // On import the current job is remembered by name and uid before the merge.
                    // Afterwards the job with that uid is looked up first, then the old name. If
                    // the match has another name, CurrentJobName follows it: with current job
                    // 'Scan' and uid U, if uid U is named 'Scan A' after the merge, the current
                    // job becomes 'Scan A'. KFIs, routes, uploads, reports and barcodes repeat
                    // this pattern.
                    var current_job_name = UserSettings.CurrentJobName;
                    var current_job_uid = UserSettings.Jobs.ItemOrNullByName(current_job_name)?.Meta?.Uid;

                    // The first argument is the item kind passed to MergeCollection. Only the
                    // names in items.Jobs are merged into target.Jobs.
                    successfully_transferred_file &= SettingsUtil.MergeCollection("job", source.Jobs.DeepClone(), target.Jobs, items.Jobs);

                    if (!_exportMode)
                    {
                        var new_current_job = UserSettings.Jobs.ItemOrNullByUid(current_job_uid) ?? 
                                              UserSettings.Jobs.ItemOrNullByName(current_job_name);

                        if (new_current_job != null && !string.Equals(current_job_name, new_current_job.Name))
                        {
                            UserSettings.CurrentJobName = new_current_job.Name;
                        }
                    }

                    // Separator pages are copied per selected job name. They travel only with
                    // jobs, and only when the box is ticked.
                    if (ImportExportCustomSeparators_CheckBox.Checked)
                    {
                        UpdateProgressBar("Transferring Separators", 15);
                        successfully_transferred_file &= TransferCustomSeparators(items.Jobs);
                    }
                    else
                    {
                        MireTo.DebugMessage("Not transferring separators");
                    }
                }

                // Skipped once success is already false, which is not the case for jobs, lookups
                // and barcodes.
                if ((items.Kfis.Count > 0 && source.Kfis != null) && successfully_transferred_file)
                {
                    UpdateProgressBar("Transferring KFIs", 18);
                    var current_kfi_name = UserSettings.CurrentKfiName;
                    var current_kfi_uid = UserSettings.Kfis.ItemOrNullByName(current_kfi_name)?.Meta?.Uid;

                    successfully_transferred_file &= SettingsUtil.MergeCollection("kfi", source.Kfis.DeepClone(), target.Kfis, items.Kfis);

                    if (!_exportMode)
                    {
                        var new_current_kfi = UserSettings.Kfis.ItemOrNullByUid(current_kfi_uid) ??
                                              UserSettings.Kfis.ItemOrNullByName(current_kfi_name);

                        if (new_current_kfi != null && !string.Equals(current_kfi_name, new_current_kfi.Name))
                        {
                            UserSettings.CurrentKfiName = new_current_kfi.Name;
                        }
                    }

                    // Images follow the selected KFIs. TransferTemplateImages also rewrites each
                    // target KFI's TemplatePath to a bare file name.
                    if (ImportExportKFITemplates_CheckBox.Checked)
                    {
                        UpdateProgressBar("Transferring Images", 20);
                        successfully_transferred_file &= TransferTemplateImages(source.Kfis, target.Kfis, items.Kfis);
                    }
                    else
                    {
                        MireTo.DebugMessage("Not transferring images");
                    }
                }

                // Lookups are files rather than settings. They are copied whenever any lookup is
                // selected, regardless of earlier failures.
                if (items.Lookups.Count > 0)
                {
                    UpdateProgressBar("Transferring Lookups", 25);
                    successfully_transferred_file &= TransferSelectedLookups(items.Lookups);
                }
                else
                {
                    MireTo.DebugMessage("Not transferring lookups");
                }

                if ((items.Routes.Count > 0 && source.Routes != null) && successfully_transferred_file)
                {
                    UpdateProgressBar("Transferring Routes", 30);
                    var current_route_name = UserSettings.CurrentRoutingName;
                    var current_route_uid = UserSettings.Routes.ItemOrNullByName(current_route_name)?.Meta?.Uid;

                    successfully_transferred_file &= SettingsUtil.MergeCollection("route", source.Routes.DeepClone(), target.Routes, items.Routes);

                    if (!_exportMode)
                    {
                        var new_current_route = UserSettings.Routes.ItemOrNullByUid(current_route_uid) ??
                                                UserSettings.Routes.ItemOrNullByName(current_route_name);

                        if (new_current_route != null && !string.Equals(current_route_name, new_current_route.Name))
                        {
                            UserSettings.CurrentRoutingName = new_current_route.Name;
                        }
                    }
                }

                // Uploads are not counted in counted_items above but are merged like the other
                // collections.
                if ((items.Uploads.Count > 0 && source.Uploads != null) && successfully_transferred_file)
                {
                    UpdateProgressBar("Transferring Uploads", 35);
                    var current_upload_name = UserSettings.CurrentUploadName;
                    var current_upload_uid = UserSettings.Uploads.ItemOrNullByName(current_upload_name)?.Meta?.Uid;

                    successfully_transferred_file &= SettingsUtil.MergeCollection("upload", source.Uploads.DeepClone(), target.Uploads, items.Uploads);

                    if (!_exportMode)
                    {
                        var new_current_upload = UserSettings.Uploads.ItemOrNullByUid(current_upload_uid) ??
                                                 UserSettings.Uploads.ItemOrNullByName(current_upload_name);

                        if (new_current_upload != null && !string.Equals(current_upload_name, new_current_upload.Name))
                        {
                            UserSettings.CurrentUploadName = new_current_upload.Name;
                        }
                    }
                }

                if ((items.Reports.Count > 0 && source.Reports != null) && successfully_transferred_file)
                {
                    UpdateProgressBar("Transferring Reports", 40);
                    var current_report_name = UserSettings.CurrentReportName;
                    var current_report_uid = UserSettings.Reports.ItemOrNullByName(current_report_name)?.Meta?.Uid;

                    successfully_transferred_file &= SettingsUtil.MergeCollection("report", source.Reports.DeepClone(), target.Reports, items.Reports);

                    if (!_exportMode)
                    {
                        var new_current_report = UserSettings.Reports.ItemOrNullByUid(current_report_uid) ??
                                                 UserSettings.Reports.ItemOrNullByName(current_report_name);

                        if (new_current_report != null && !string.Equals(current_report_name, new_current_report.Name))
                        {
                            UserSettings.CurrentReportName = new_current_report.Name;
                        }
                    }
                }

                // Barcodes run without the success guard that KFIs, routes, uploads and reports
                // use.
                if (items.Barcodes.Count > 0 && source.Barcodes != null)
                {
                    UpdateProgressBar("Transferring Barcodes", 45);
                    var current_barcode_name = UserSettings.CurrentBarcodeName;
                    var current_barcode_uid = UserSettings.Barcodes.ItemOrNullByName(current_barcode_name)?.Meta?.Uid;

                    successfully_transferred_file &= SettingsUtil.MergeCollection("barcode", source.Barcodes.DeepClone(), target.Barcodes, items.Barcodes);

                    if (!_exportMode)
                    {
                        var new_current_barcode = UserSettings.Barcodes.ItemOrNullByUid(current_barcode_uid) ??
                                                 UserSettings.Barcodes.ItemOrNullByName(current_barcode_name);

                        if (new_current_barcode != null && !string.Equals(current_barcode_name, new_current_barcode.Name))
                        {
                            UserSettings.CurrentBarcodeName = new_current_barcode.Name;
                        }
                    }
                }

                // Job buttons are not merged item by item: the whole source object replaces the
                // target's, and then the logo files are copied.
                if (ImportExportJobButtons_CheckBox.Checked)
                {
                    status_message = (_exportMode ? "Exporting Job Buttons" : "Importing Job Buttons");
                    UpdateProgressBar(status_message, 50);
                    target.JobButtons = source.JobButtons.DeepClone();
                    successfully_transferred_file &= TransferJobButtonLogos();
                }

                // Annotation tools are likewise replaced as a whole rather than merged.
                if (ImportExportAnnotations_CheckBox.Checked)
                {
                    status_message = (_exportMode ? "Exporting annotations" : "Importing annotations");
                    UpdateProgressBar(status_message, 75);
                    target.AnnotationTools = source.AnnotationTools.DeepClone();
                }

                // Import only: the merged live settings are checked for broken references, and a
                // failed check marks the transfer as failed.
                if (!_exportMode)
                {
                    UpdateProgressBar("Validating References", 90);
                    successfully_transferred_file &= SettingsUtil.ValidateAllRefs(_context.Settings, null).Succeeded;
                }

                status_message = _exportMode ? "Export " : "Import ";
                // _importFailed is folded in and reset here, so the next run starts clean.
                successfully_transferred_file &= !_importFailed;
                _importFailed = false;
                status_message += (successfully_transferred_file ? "Successful" : "Failed");
                UpdateProgressBar(status_message, 100);

                _context.WaitForPendingSaves();

                // Export saves the merged file-side settings to the export config file, after
                // upgrading their meta data and applying environment information from the live
                // license. Import validates the whole live configuration and then saves it.
                if (_exportMode)
                {
                    target.AppSettings.Meta.Upgrade();
                    SettingsUtil.ApplyEnvironmentInfo(target.ConfigFile, _context.License);
                    SettingsUtil.SerialiseAndSave(target.AppSettings, target.ConfigFile);
                }
                else
                {
                    SettingsValidator.ValidateFullConfig(_context.Settings, true);
                    SettingsUtil.SerialiseAndSaveAppSettings(_context);
                }

                return successfully_transferred_file;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the job button logo files named by the settings. In each direction only one set
        /// moves: the common header logo when it is set and exists, otherwise the column logos
        /// listed in ColumnLogoPaths, which are joined to the Columns folder as relative names. On
        /// import the live header logo path is repointed to the common data folder. Any exception
        /// returns false.
        /// </summary>
        private bool TransferJobButtonLogos()
        {
            string source_path, target_path, source_folder, target_folder;
            var file_names = new List<string>();
            try
            {
                if (_exportMode)
                {
                    source_path = UserSettings.JobButtons.CommonHeaderLogoPath;
                    if (!string.IsNullOrEmpty(source_path) && File.Exists(source_path))
                    {
                        source_folder = Path.GetDirectoryName(source_path);
                        file_names.Add(Path.GetFileName(source_path));
                        target_folder = Path.Combine(ExternalConfigurationFolder, JOB_BUTTON_COMMON_HEADER_LOGO_FOLDER);
                    }
                    else
                    {
                        source_folder = Path.Combine(_context.CommonDataFolder, JOB_BUTTON_COLUMN_LOGO_FOLDER);
                        // NonNull drops null entries. Empty names are skipped by the copy loop
                        // below.
                        file_names = UserSettings.JobButtons.ColumnLogoPaths.NonNull().ToList();
                        target_folder = Path.Combine(ExternalConfigurationFolder, JOB_BUTTON_COLUMN_LOGO_FOLDER);
                    }
                }
                else
                {
                    source_folder = Path.Combine(ExternalConfigurationFolder, JOB_BUTTON_COMMON_HEADER_LOGO_FOLDER);
                    // On import the header logo is found by its file name inside the export's
                    // Pages folder, whatever folder the saved path names.
                    source_path = Path.Combine(source_folder, Path.GetFileName(_fileItems.JobButtons.CommonHeaderLogoPath));
                    if (!string.IsNullOrEmpty(source_path) && File.Exists(source_path))
                    {
                        file_names.Add(Path.GetFileName(source_path));
                        target_folder = Path.Combine(_context.CommonDataFolder, JOB_BUTTON_COMMON_HEADER_LOGO_FOLDER);
                        // The live setting now points at the copy that the loop below writes into
                        // the common data folder.
                        UserSettings.JobButtons.CommonHeaderLogoPath = Path.Combine(target_folder, Path.GetFileName(source_path));
                    }
                    else
                    {
                        source_folder = Path.Combine(ExternalConfigurationFolder, JOB_BUTTON_COLUMN_LOGO_FOLDER);
                        file_names = _fileItems.JobButtons.ColumnLogoPaths.NonNull().ToList();
                        target_folder = Path.Combine(_context.CommonDataFolder, JOB_BUTTON_COLUMN_LOGO_FOLDER);
                    }
                }

                // The target folder is created only when there is something to copy, and existing
                // files of the same name are overwritten.
                if (file_names.Count > 0)
                {
                    Directory.CreateDirectory(target_folder);
                    for (int i = 0; i < file_names.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(file_names[i]))
                        {
                            source_path = Path.Combine(source_folder, file_names[i]);
                            target_path = Path.Combine(target_folder, file_names[i]);
                            File.Copy(source_path, target_path, true);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies each named job's separator page files from Separator_Pages under the source root
        /// to the same relative place under the target root, overwriting files. A null or empty
        /// list, a missing Separator_Pages folder, or a job without its own folder copies nothing
        /// and still returns true; only an exception gives false. Only the top-level files of each
        /// job folder are copied.
        /// </summary>
        private bool TransferCustomSeparators(List<string> selected_job_names)
        {
            try
            {
                var selected_jobs = 0;

                if (selected_job_names != null)
                {
                    selected_jobs = selected_job_names.Count;
                }

                if (selected_jobs > 0)
                {
                    string source_folder, target_folder;

                    if (_exportMode)
                    {
                        source_folder = Path.Combine(_context.CommonDataFolder, "Separator_Pages");
                        target_folder = Path.Combine(ExternalConfigurationFolder, "Separator_Pages");
                    }
                    else
                    {
                        source_folder = Path.Combine(ExternalConfigurationFolder, "Separator_Pages");
                        target_folder = Path.Combine(_context.CommonDataFolder, "Separator_Pages");
                    }

                    // The target Separator_Pages folder is created once the source exists, even if
                    // no selected job has a folder.
                    if (Directory.Exists(source_folder))
                    {
                        Directory.CreateDirectory(target_folder);
                        string[] files;
                        for (int i = 0; i < selected_jobs; i++)
                        {
                            if (Directory.Exists(Path.Combine(source_folder, selected_job_names[i])))
                            {
                                files = Directory.GetFiles(Path.Combine(source_folder, selected_job_names[i]));
                                foreach (var file_path in files)
                                {
                                    var file_name = Path.GetFileName(file_path);
                                    // Keeps the job name as a subfolder, so separator pages stay
                                    // grouped per job on both sides.
                                    var target_file_path = Path.Combine(Path.Combine(target_folder, selected_job_names[i]), file_name);
                                    Directory.CreateDirectory(Path.GetDirectoryName(target_file_path));
                                    File.Copy(file_path, target_file_path, true);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        #endregion Transfer Methods

        #region Import Methods

        /// <summary>
        /// Runs on the worker thread. For a full restore ImportExport_Button_Click has already
        /// swapped in the config, so only files are copied here: template images for every KFI in
        /// the restored settings, job button logos and separators when their boxes are ticked, all
        /// lookups, and the license. The item modes mark all nodes when needed and merge through
        /// TransferSettings.
        /// </summary>
        private bool ImportFromFolder()
        {
            try
            {
                var successfully_transferred_file = true;

                if (_workerOptions.TransferType == TransferType.Full)
                {
                    // import images - NOT part of config file importing
                    if (ImportExportKFITemplates_CheckBox.Checked)
                    {
                        UpdateProgressBar("Importing images", 40);
                        // Source and target are the same live collection with every KFI name, so
                        // each template is looked up by its bare file name in the backup and
                        // copied into the application's template folder.
                        successfully_transferred_file &= TransferTemplateImages(UserSettings.Kfis, UserSettings.Kfis, UserSettings.Kfis.Names.ToList());
                    }
                    else
                    {
                        MireTo.DebugMessage("Not importing images");
                    }

                    if (ImportExportJobButtons_CheckBox.Checked)
                    {
                        UpdateProgressBar("Importing job button logos", 50);
                        successfully_transferred_file &= TransferAllJobButtonLogos();
                    }
                    else
                    {
                        MireTo.DebugMessage("Not importing job button logos");
                    }

                    UpdateProgressBar("Importing lookups", 60);
                    // Lookups are copied whatever the check boxes say. Existing lookups are first
                    // copied to the Backup subfolder, because TransferAllLookups enables backups
                    // on import.
                    successfully_transferred_file &= TransferAllLookups();

                    if (ImportExportCustomSeparators_CheckBox.Checked)
                    {
                        UpdateProgressBar("Importing Custom Separators", 80);
                        successfully_transferred_file &= TransferAllCustomSeparators();
                    }
                    else
                    {
                        MireTo.DebugMessage("Not Custom Separators");
                    }

                    successfully_transferred_file &= !_importFailed;
                    if (successfully_transferred_file)
                    {
                        UpdateProgressBar("Import Successful", 100);
                    }
                    else
                    {
                        UpdateProgressBar("Import Failed", 100);
                    }

                    // Reset before ImportLicenseFile so that the flag reflects only this run.
                    // ImportLicenseFile's own return value does not affect the success flag.
                    _importedLicenseFile = false;
                    ImportLicenseFile();
                    _importFailed = false;
                }
                else
                {
                    successfully_transferred_file = true;
                    if (_workerOptions.TransferType == TransferType.AllItems)
                    {
                        SelectAllNodes();
                    }
                    // TransferSettings receives the file items as source and the live application
                    // items as target.
                    successfully_transferred_file = TransferSettings(GetSourceItems(), GetTargetItems());
                }
                return successfully_transferred_file;
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
                return false;
            }
        }

        /// <summary>
        /// Copies the license from beside the imported config into the live config folder, but only
        /// when the live folder has no license and the backup has one. An existing license is never
        /// replaced. Success sets _importedLicenseFile so that a restart notice is shown; any error
        /// returns false.
        /// </summary>
        private bool ImportLicenseFile()
        {
            try
            {
                var target_license_file_name = Path.Combine(Path.GetDirectoryName(_context.ConfigFile.FilePath.NonNull()), LICENSE_FILE);
                var source_license_file_name = Path.Combine(Path.GetDirectoryName(_filePath), LICENSE_FILE);
                if (!File.Exists(target_license_file_name) && File.Exists(source_license_file_name))
                {
                    MireTo.DebugMessage("Importing the license file from the backup");
                    File.Copy(source_license_file_name, target_license_file_name);
                    _importedLicenseFile = true;
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// For each selected KFI that has a template, sets the target KFI's TemplatePath to the
        /// bare file name, then copies the image. source_folder is always the external Templates
        /// folder. On export it is the destination, created only if the image exists. On import
        /// images are read from it, or from the config folder itself when there is no Templates
        /// folder, and written to the application's template folder. A missing image is skipped.
        /// </summary>
        private bool TransferTemplateImages(PrimaryCollection<Kfi> source_kfis, PrimaryCollection<Kfi> target_kfis, List<string> selected_kfi_names)
        {
            try
            {
                var source_folder = Path.Combine(ExternalConfigurationFolder.NonNull(), TEMPLATES_FOLDER);

                for (int i = 0; i < selected_kfi_names.Count; i++)
                {
                    var selected_kfi = selected_kfi_names[i];
                    var source_kfi = source_kfis[selected_kfi];

                    if (!string.IsNullOrEmpty(source_kfi.TemplatePath))
                    {
                        var target_kfi = target_kfis[selected_kfi];
                        var file_name = Path.GetFileName(source_kfi.TemplatePath);
                        // The stored path becomes just the file name, for example 'C:\x\form.tif'
                        // becomes 'form.tif', so the KFI no longer depends on the folder it came
                        // from.
                        target_kfi.TemplatePath = (file_name);

                        string source_file;
                        string target_file;

                        if (_exportMode)
                        {
                            // On export the image is taken from wherever the live KFI resolves its
                            // template through GetTemplatePath.
                            source_file = source_kfi.GetTemplatePath(_context);
                            target_file = Path.Combine(source_folder, file_name);
                            if (File.Exists(source_file))
                            {
                                Directory.CreateDirectory(source_folder);
                            }
                        }
                        else
                        {
                            if (Directory.Exists(source_folder))
                            {
                                source_file = Path.Combine(source_folder, file_name);
                            }
                            else
                            {
                                source_file = Path.Combine(ExternalConfigurationFolder.NonNull(), file_name);
                            }

                            target_file = Path.Combine(AppFolderPaths.KfiTemplates(_context), file_name);
                        }

                        if (File.Exists(source_file))
                        {
                            File.Copy(source_file, target_file, true);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Setup callback passed to base.ShowDialog. It sets the captions, tooltips and three combo
        /// entries for the chosen direction, and the entry order must stay Full, AllItems,
        /// SelectedItems to match TransferType. Export starts with no folder chosen and lists the
        /// current settings in the source tree. Import lists the current settings in the target
        /// tree and fills the source tree once a file is chosen.
        /// </summary>
        private bool SetupForm()
        {
            if (_setupHasRun)
                return true;

            _setupHasRun = true;

            Main_ToolTip.SetToolTip(IncludeReferencedItems_CheckBox, "Include Referenced Jobs, KFIs, Uploads and Lookups");

            if (_exportMode)
            {
                Text = string.Format("{0} - Export Settings", ApplicationInstance.ApplicationName);
                // An empty path keeps the action button and settings group disabled until a folder
                // is chosen.
                ChangePath("");
                ImportFromExportTo_Label.Text = "Select export folder";
                Settings_GroupBox.Text = "Select settings to export";
                ImportExport_Button.Text = "Export";
                Main_ToolTip.SetToolTip(ChooseFile_Button, "Browse to specify an export folder");
                File_Label.Text = "Settings to be exported";
                CurrentSettings_Label.Text = "Current settings";
                AlsoImportExport_Label.Text = "Also export";
                Main_ToolTip.SetToolTip(ImportExport_ComboBox, "Select the type of export to perform");
                ImportExport_ComboBox.Items.Clear();
                ImportExport_ComboBox.Items.Add("Backup entire PriraTor configuration");
                ImportExport_ComboBox.Items.Add("Export all items (below)");
                ImportExport_ComboBox.Items.Add("Export selected items (below)");
                Main_ToolTip.SetToolTip(Target_TreeView, "Exported items appear here");
                // The export name defaults to the live config's file name and is copied into
                // _exportFileName at once, because LoadFromFile needs it.
                ExportFileName_TextBox.Text = Path.GetFileName(_context.ConfigFile.FilePath);
                _exportFileName = ExportFileName_TextBox.Text;
                ExportFileName_Label.Visible = true;
                ExportFileName_TextBox.Visible = true;
                ExportFileName_FlowLayoutPanel.Visible = true;

                FillCurrentSettingsTree(Source_TreeView);
                EnableButtons();
                ConfigureOptionCheckBoxes();
            }
            else
            {
                Text = string.Format("{0} - Import Settings", ApplicationInstance.ApplicationName);
                ImportFromExportTo_Label.Text = "Select import file";
                Settings_GroupBox.Text = "Select settings to import";
                ImportExport_Button.Text = "Import";
                Main_ToolTip.SetToolTip(ChooseFile_Button, "Browse to specify an import config file");
                File_Label.Text = "Current settings";
                CurrentSettings_Label.Text = "Settings available for import";
                AlsoImportExport_Label.Text = "Also import";
                Main_ToolTip.SetToolTip(ImportExport_ComboBox, "Select the type of import to perform");
                ImportExport_ComboBox.Items.Clear();
                ImportExport_ComboBox.Items.Add("Restore entire PriraTor configuration");
                ImportExport_ComboBox.Items.Add("Import all items (below)");
                ImportExport_ComboBox.Items.Add("Import selected items (below)");
                Main_ToolTip.SetToolTip(Target_TreeView, "Imported items appear here");
                ExportFileName_TextBox.Text = Path.GetFileName(_context.ConfigFile.FilePath);
                ExportFileName_Label.Visible = false;
                ExportFileName_TextBox.Visible = false;
                ExportFileName_FlowLayoutPanel.Visible = false;

                FillCurrentSettingsTree(Target_TreeView);
            }

            return true;
        }

        /// <summary>
        /// Lists the live settings in the given tree, with each category sorted naturally and
        /// ignoring case, plus lookups taken from file names in the application's Lookups folder.
        /// The lookup names are also kept in _installedLookups for GetApplicationItems, and every
        /// node starts as StyleExisting.
        /// </summary>
        private void FillCurrentSettingsTree(TreeView tree_view)
        {
            AddNodeArray(tree_view, JOBS_NODE_NAME, UserSettings.Jobs.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
            AddNodeArray(tree_view, KFIS_NODE_NAME, UserSettings.Kfis.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
            AddNodeArray(tree_view, UPLOADS_NODE_NAME, UserSettings.Uploads.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
            AddNodeArray(tree_view, ROUTES_NODE_NAME, UserSettings.Routes.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
            AddNodeArray(tree_view, REPORTS_NODE_NAME, UserSettings.Reports.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
            AddNodeArray(tree_view, BARCODES_NODE_NAME, UserSettings.Barcodes.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
            _installedLookups = GetLookupNamesFromLookupsFolder(AppFolderPaths.Lookups(_context));
            _installedLookups.Sort();
            AddNodeArray(tree_view, LOOKUPS_NODE_NAME, _installedLookups.ToArray());
        }

        /// <summary>
        /// Returns the names of all top-level files in the folder without their extension, for
        /// example 'Parts.txt' gives 'Parts'. A folder that does not exist gives an empty list.
        /// </summary>
        private List<string> GetLookupNamesFromLookupsFolder(string lookups_folder)
        {
            if (!Directory.Exists(lookups_folder))
            {
                return new List<string>();
            }
            var file_paths = Directory.GetFiles(lookups_folder);
            return file_paths.Select(file_path => Path.GetFileNameWithoutExtension(file_path)).ToList();
        }

        /// <summary>
        /// Adds a category node and one child per name, all in StyleExisting. A null name list
        /// gives an empty category.
        /// </summary>
        private void AddNodeArray(TreeView tree_view, string parent_key, IEnumerable<string> node_names)
        {
            var parent_node = AddNode(tree_view, null, parent_key, NodeStyle.StyleExisting);

            if (node_names != null)
            {
                foreach (var node_name in node_names)
                {
                    AddNode(tree_view, parent_node, node_name, NodeStyle.StyleExisting);
                }
            }
        }

        /// <summary>
        /// Stores the new path, refreshes the buttons, and reloads the file-side tree through
        /// LoadFromFile, ticking the template box first. A failed or cancelled load clears the path
        /// and resets the combo to -1. A successful import load clears every target mark, because
        /// the source tree has just been rebuilt.
        /// </summary>
        private void ChangePath(string new_file_path)
        {
            _filePath = new_file_path;
            EnableButtons();
            FilePath_TextBox.Text = (ImportExport_ComboBox.Enabled) ? _filePath : "";
            if(ImportExport_ComboBox.Enabled)
            {
                ImportExportKFITemplates_CheckBox.Checked = true;
                if(LoadFromFile())
                {
                    if(!_exportMode)
                    {
                        UnselectAll();
                    }
                }
                else
                {
                    FilePath_TextBox.Text = "";
                    _filePath = "";
                    EnableButtons();
                    ImportExport_ComboBox.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Builds _fileItems and its tree from the external config: the target tree in export mode,
        /// the source tree in import mode. A missing file, or a cleared export, leaves default
        /// settings. Loading refuses newer major or minor application versions, and the user
        /// decides whether to go on with a newer serialiser version. The availability flags for the
        /// extras are set here, and any exception returns false.
        /// </summary>
        private bool LoadFromFile()
        {
            try
            {
                _clearExistingContents = false;
                TreeView tree_view;
                if (_exportMode)
                {
                    if (File.Exists(Path.Combine(ExternalConfigurationFolder, _exportFileName)))
                    {
                        // Yes sets _clearExistingContents, so defaults are used and the file is
                        // deleted later. No keeps the existing file and merges into it. Cancel
                        // aborts the load, and ChangePath then clears the chosen path.
                        var result = MessageBox.Show("An exported config file already exists with this name. Do you want to clear the existing contents?", "", MessageBoxButtons.YesNoCancel);
                        if (result != DialogResult.Cancel)
                        {
                            if (result == DialogResult.Yes)
                            {
                                _clearExistingContents = true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }

                    Target_TreeView.Nodes.Clear();
                }
                else
                {
                    Source_TreeView.Nodes.Clear();
                }
                Cursor = Cursors.WaitCursor;

                IConfigFile config_file;
                bool load_config_from_selected_file;
                PriraTorSettings app_settings;

                // A new IniConfig is made for each load. On import it is marked ReadOnly and
                // points at the chosen file; on export it points at the folder plus
                // _exportFileName, which TransferSettings later saves to.
                config_file = new IniConfig();

                if (_exportMode)
                {
                    config_file.FilePath = (Path.Combine(ExternalConfigurationFolder, _exportFileName));
                    tree_view = Target_TreeView;
                }
                else
                {
                    config_file.ReadOnly = true;
                    config_file.FilePath = _filePath;
                    tree_view = Source_TreeView;
                }

                // The file is read on import, and on export unless the user chose to clear it.
                // Otherwise, or when the file does not exist yet, app_settings keeps the defaults.
                load_config_from_selected_file = !_exportMode || !_clearExistingContents;
                app_settings = PriraTorSettings.Default();


                if (load_config_from_selected_file && File.Exists(config_file.FilePath.NonNull()))
                {
                    config_file.Load(config_file.FilePath);
                    IniSerialiser.Deserialise(app_settings, config_file);

                    // A newer build version is only noted in the debug output; the load goes on.
                    if (app_settings.Meta.BuildVersion > PrimaryMetaSettings.CurrentBuildVersion)
                    {
                        MireTo.DebugMessage(string.Format("Loading config with newer build version of {0} - application build version is {1}", app_settings.Meta.BuildVersion, PrimaryMetaSettings.CurrentBuildVersion));
                    }

                    // Refuses files saved by a newer major or minor application version. With the
                    // application at 5.2, a file from 5.3 or 6.0 is rejected, while 5.2 with a
                    // higher build or revision passes. A version string that does not parse skips
                    // this check.
                    if (Version.TryParse(app_settings.ApplicationVersion, out var file_version)
                        && (file_version.Major > ApplicationInstance.Version.Major
                            || (file_version.Major == ApplicationInstance.Version.Major && file_version.Minor > ApplicationInstance.Version.Minor)
                           )
                       )
                    {
                        MireTo.LogWarningAndShowUser(
                            string.Format("Unable to load newer configuration file '{0}'. This file has been saved with the newer version {1}.{2} of {3} which may not be compatible with the current version {4}.{5}",
                            config_file.FilePath, file_version.Major, file_version.Minor, ApplicationInstance.ProductName,
                            ApplicationInstance.Version.Major, ApplicationInstance.Version.Minor)
                            ,
                            "Failed to Import Configuration File - " + ApplicationInstance.ApplicationInstanceName,
                            MessageSeverity.ErrorSevere);
                        return false;
                    }

                    // A newer serialiser version only warns. OK continues and writes the warning
                    // to the settings log, while Cancel fails the load.
                    if (Version.TryParse(app_settings.SerialiserVersion, out var serialisation_version) && serialisation_version > IniSerialiser.Version)
                    {
                        var warning = string.Format("The selected configuration file '{0}' was saved with the newer version {1}.{2} (Build: {3}.{4}) of {5} which may not be compatible with the current version {6}.{7} (Build: {8}.{9}).",
                                config_file.FilePath,
                                file_version.Major,
                                file_version.Minor,
                                file_version.Build,
                                file_version.Revision,
                                ApplicationInstance.ProductName,
                                ApplicationInstance.Version.Major,
                                ApplicationInstance.Version.Minor,
                                ApplicationInstance.Version.Build,
                                ApplicationInstance.Version.Revision
                        )
                        + "\n\nIt's recommended that you only continue with the import if you understand the risks involved (e.g some settings may be lost or not imported correctly)";

                        MireTo.DebugMessage(warning, MessageSeverity.WarnNormal);
                        if (MessageBox.Show(this,
                                            warning,
                                            "Import a Configuration from a Newer Version of " + ApplicationInstance.ProductName + "?",
                                            MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            MireTo.DebugMessage("User continued loading the newer configuration file");
                            SettingsUtil.WriteToSettingsLog(_context.Startup.LogFilePath, _context.CommonDataFolder,
                                string.Format("The selected configuration file '{0}' was saved with the newer version {1}.{2} (Build: {3}.{4}) of {5} which may not be compatible with the current version {6}.{7} (Build: {8}.{9})",
                                config_file.FilePath,
                                file_version.Major,
                                file_version.Minor,
                                file_version.Build,
                                file_version.Revision,
                                ApplicationInstance.ProductName,
                                ApplicationInstance.Version.Major,
                                ApplicationInstance.Version.Minor,
                                ApplicationInstance.Version.Build,
                                ApplicationInstance.Version.Revision
                        ));
                        }
                        else
                        {
                            MireTo.DebugMessage("User cancelled loading the newer configuration file");
                            return false;
                        }
                    }
                }

                // Pairs the loaded or default settings with this config file, so an export later
                // saves the merged result to the same path.
                _fileItems = new SettingItems(app_settings, config_file);

                AddNodeArray(tree_view, JOBS_NODE_NAME, _fileItems.Jobs.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
                AddNodeArray(tree_view, KFIS_NODE_NAME, _fileItems.Kfis.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
                AddNodeArray(tree_view, UPLOADS_NODE_NAME, _fileItems.Uploads.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
                AddNodeArray(tree_view, ROUTES_NODE_NAME, _fileItems.Routes.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
                AddNodeArray(tree_view, REPORTS_NODE_NAME, _fileItems.Reports.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));
                AddNodeArray(tree_view, BARCODES_NODE_NAME, _fileItems.Barcodes.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase));

                var lookups_folder = System.IO.Path.Combine(ExternalConfigurationFolder, LOOKUPS_FOLDER);
                // Lookups are read from files in the external Lookups folder, except when an
                // existing export is being cleared, where the list starts empty.
                _fileItems.Lookups = load_config_from_selected_file ? GetLookupNamesFromLookupsFolder(lookups_folder) : new List<string>();

                AddNodeArray(tree_view, LOOKUPS_NODE_NAME, _fileItems.Lookups.NaturalSort(StringComparison.CurrentCultureIgnoreCase));

                // In export mode every extra is offered, except job buttons, which must be defined
                // in the live settings. In import mode an extra is offered only if the file has an
                // Annotations section, the folder holds Templates or Separator_Pages, or the file
                // defines job buttons.
                if (_exportMode)
                {
                    _annotationsAvailable = true;
                    _templateImagesAvailable = true;
                    _customSeparatorsAvailable = true;
                    _jobButtonsAvailable = JobButtonsUtil.AreJobButtonsDefined(UserSettings.JobButtons);
                }
                else
                {
                    _annotationsAvailable = config_file.SectionExists("Annotations");
                    _templateImagesAvailable = Directory.Exists(System.IO.Path.Combine(ExternalConfigurationFolder, TEMPLATES_FOLDER));
                    _customSeparatorsAvailable = Directory.Exists(System.IO.Path.Combine(ExternalConfigurationFolder, "Separator_Pages"));
                    _jobButtonsAvailable = JobButtonsUtil.AreJobButtonsDefined(_fileItems.JobButtons);
                }

                ExpandSettingsTreeView(Source_TreeView, false);
                ExpandSettingsTreeView(Target_TreeView, false);

                // Setting SelectedIndex raises SelectedIndexChanged, which refreshes the action
                // button, the selection buttons and the option boxes.
                if (!_lastModeHasBeenSet)
                {
                    _lastModeHasBeenSet = true;
                    if (_exportMode)
                    {
                        ImportExport_ComboBox.SelectedIndex = UserSettings.LastBackupType;
                    }
                    else
                    {
                        ImportExport_ComboBox.SelectedIndex = UserSettings.LastRestoreType;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
            finally
            {
                // The cursor is restored on every early return and exception.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With expand_selected_only, only categories whose node is no longer StyleExisting are
        /// expanded, and the others keep their state. Otherwise the whole tree is expanded, and
        /// categories for features the license lacks are collapsed again; Lookups collapses
        /// together with KFIs. Jobs is scrolled into view in both cases, and errors are only
        /// reported.
        /// </summary>
        private void ExpandSettingsTreeView(TreeView tree_view, bool expand_selected_only)
        {
            try
            {
                if (expand_selected_only)
                {
                    foreach (TreeNode node in tree_view.Nodes)
                    {
                        if (!IsNodeStyle(node, NodeStyle.StyleExisting))
                        {
                            node.ExpandAll();
                        }
                    }
                }
                else
                {
                    tree_view.ExpandAll();
                    if (!_context.License.LicensedForKfi)
                    {
                        tree_view.Nodes[KFIS_NODE_NAME].Collapse();
                        tree_view.Nodes[LOOKUPS_NODE_NAME].Collapse();
                    }
                    if (!_context.License.LicensedForUpload)
                    {
                        tree_view.Nodes[UPLOADS_NODE_NAME].Collapse();
                    }
                    if (!_context.License.LicensedForRouting)
                    {
                        tree_view.Nodes[ROUTES_NODE_NAME].Collapse();
                    }
                    if (!_context.License.LicensedForAudit)
                    {
                        tree_view.Nodes[REPORTS_NODE_NAME].Collapse();
                    }
                    if (!_context.License.LicensedForBarcodePrinting)
                    {
                        tree_view.Nodes[BARCODES_NODE_NAME].Collapse();
                    }
                }
                tree_view.Nodes[JOBS_NODE_NAME].EnsureVisible();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Enables the action button and the settings group only for a valid path. With a valid
        /// path and no combo selection, the first entry is selected, which raises
        /// SelectedIndexChanged. The selection controls stay off in full mode.
        /// </summary>
        private void EnableButtons()
        {
            var enable = IsValidPath();
            EnableDisableImportExportButtons(enable);
            if(ImportExport_ComboBox.SelectedIndex == -1 & enable && ImportExport_ComboBox.Items.Count > 0)
            {
                ImportExport_ComboBox.SelectedIndex = 0;
            }
            EnableDisableSelectionButtons(enable && !IsFullBackupRestore);
        }

        /// <summary>
        /// The labels follow the plain flag, while the four move buttons and double clicks also
        /// require selected-items mode.
        /// </summary>
        private void EnableDisableSelectionButtons(bool enable)
        {
            File_Label.Enabled = enable;
            CurrentSettings_Label.Enabled = enable;
            enable &= IsSelectedItemsBackupRestore;
            SelectOne_Button.Enabled = enable;
            SelectAll_Button.Enabled = enable;
            UnselectOne_Button.Enabled = enable;
            UnselectAll_Button.Enabled = enable;
            _allowDoubleClick = enable;
        }

        /// <summary>
        /// Export needs an existing folder and import an existing file. An empty path fails both
        /// checks.
        /// </summary>
        private bool IsValidPath()
        {
            if (_exportMode)
            {
                return Directory.Exists(ExternalConfigurationFolder);
            }
            else
            {
                return File.Exists(_filePath);
            }
        }

        private void EnableDisableImportExportButtons(bool enable)
        {
            EnableImportExportButton(enable);
            Settings_GroupBox.Enabled = enable;
        }

        /// <summary>
        /// In selected-items mode the action button also needs a marked item or a ticked extra. In
        /// the other modes only the path decides.
        /// </summary>
        private void EnableImportExportButton(bool enable)
        {
            var items_are_selected = true;
            if (IsSelectedItemsBackupRestore)
            {
                items_are_selected = SomethingIsSelected();
            }
            ImportExport_Button.Enabled = enable && items_are_selected;
        }

        /// <summary>
        /// Ticking annotations or job buttons counts as a selection. Otherwise the search stops at
        /// the first target child that is appended or overwritten.
        /// </summary>
        private bool SomethingIsSelected()
        {
            var selected = (ImportExportAnnotations_CheckBox.Checked || ImportExportJobButtons_CheckBox.Checked);

            if (!selected)
            {
                foreach (TreeNode node in Target_TreeView.Nodes)
                {
                    foreach (TreeNode sub_node in node.Nodes)
                    {
                        if ((sub_node.Parent != null) && !IsNodeStyle(sub_node, NodeStyle.StyleExisting))
                        {
                            selected = true;
                            break;
                        }
                    }
                    if (selected)
                        break;
                }
            }
            return selected;
        }

        /// <summary>
        /// Reads back the styling that SetNodeStyle applies, using the node's own font or else the
        /// tree's bold base font. Append is bold and not blue, Overwrite is bold and blue, and
        /// Existing is regular and not blue. A node that is regular and blue matches none of them,
        /// and so does any other style value.
        /// </summary>
        private bool IsNodeStyle(TreeNode current_node, NodeStyle node_style)
        {
            var font = (current_node.NodeFont != null) ? current_node.NodeFont : current_node.TreeView.Font;

            switch (node_style)
            {
                case NodeStyle.StyleAppend:
                    return (font.Bold && (current_node.ForeColor != Color.Blue));
                case NodeStyle.StyleOverwrite:
                    return (font.Bold && (current_node.ForeColor == Color.Blue));
                case NodeStyle.StyleExisting:
                    return (!font.Bold && (current_node.ForeColor != Color.Blue));
            }
            return false;
        }

        /// <summary>
        /// Copies every top-level file of the template folder between the application and the
        /// export folder's Templates subfolder, without backups. A missing source folder copies
        /// nothing and still returns true.
        /// </summary>
        private bool TransferAllKFITemplates()
        {
            try
            {
                var files_only_transfer = false;

                string source_folder, target_folder;

                if (_exportMode)
                {
                    source_folder = AppFolderPaths.KfiTemplates(_context);
                    target_folder = System.IO.Path.Combine(ExternalConfigurationFolder, TEMPLATES_FOLDER);
                }
                else
                {
                    source_folder = System.IO.Path.Combine(ExternalConfigurationFolder, TEMPLATES_FOLDER);
                    target_folder = AppFolderPaths.KfiTemplates(_context);
                }

                TransferFiles(source_folder, target_folder, files_only_transfer, false);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies one file between folders, overwriting the target, and does nothing when the
        /// source file is missing. With backup_files set, an existing target file is first copied
        /// into a Backup subfolder under a name prefixed by CONFIG_BACKUP_FORMAT.
        /// </summary>
        private void TransferFile(string source_folder, string target_folder, bool backup_files, string file_name)
        {
            var source_file_path = Path.Combine(source_folder, file_name);
            if (File.Exists(source_file_path))
            {
                Directory.CreateDirectory(target_folder);
                if (backup_files)
                {
                    if (File.Exists(Path.Combine(target_folder, file_name)))
                    {
                        var backup_folder = Path.Combine(target_folder, "Backup");
                        Directory.CreateDirectory(backup_folder);
                        File.Copy(Path.Combine(target_folder, file_name), Path.Combine(backup_folder, string.Format(CONFIG_BACKUP_FORMAT, DateTime.Now, file_name)), true);
                    }
                }
                File.Copy(source_file_path, Path.Combine(target_folder, file_name), true);
            }
        }
        /// <summary>
        /// Copies every top-level file of source_folder into target_folder, overwriting, with the
        /// same optional Backup step as TransferFile. A missing source folder does nothing, and the
        /// target is created only when there are files to copy. Subfolders are visited only when
        /// include_subfolders is true, and every call in this form passes false.
        /// </summary>
        private void TransferFiles(string source_folder, string target_folder, bool backup_files, bool include_subfolders)
        {
            if (Directory.Exists(source_folder))
            {
                if (Directory.GetFiles(source_folder).Length > 0) // if there are files in this directory, transfer them
                {
                    Directory.CreateDirectory(target_folder);
                    foreach (var file_path in Directory.GetFiles(source_folder))
                    {
                        if (backup_files)
                        {
                            if (File.Exists(Path.Combine(target_folder, Path.GetFileName(file_path))))
                            {
                                var backup_folder = Path.Combine(target_folder, "Backup");
                                Directory.CreateDirectory(backup_folder);
                                // Two backups of the same file within one second share a name, and
                                // the later copy overwrites the earlier one.
                                File.Copy(Path.Combine(target_folder, Path.GetFileName(file_path)), Path.Combine(backup_folder, string.Format(CONFIG_BACKUP_FORMAT, DateTime.Now, Path.GetFileName(file_path))), true);
                            }
                        }
                        File.Copy(file_path, Path.Combine(target_folder, Path.GetFileName(file_path)), true);
                    }
                }

                if (include_subfolders)
                {
                    // if there are sub folders and we are not only looking for files, copy them too
                    if (Directory.GetDirectories(source_folder).Length > 0)
                    {
                        foreach (var file_path in Directory.GetDirectories(source_folder))
                        {
                            TransferFiles(file_path, Path.Combine(target_folder, Path.GetDirectoryName(file_path)), backup_files, include_subfolders);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the Pages logo folder and then the Columns logo folder between the common data
        /// folder and the export folder, top-level files only. A missing folder is skipped.
        /// </summary>
        private bool TransferAllJobButtonLogos()
        {
            try
            {
                bool files_only_transfer = false;
                string source_folder, target_folder;

                if (_exportMode)
                {
                    source_folder = System.IO.Path.Combine(_context.CommonDataFolder, JOB_BUTTON_COMMON_HEADER_LOGO_FOLDER);
                    target_folder = System.IO.Path.Combine(ExternalConfigurationFolder, JOB_BUTTON_COMMON_HEADER_LOGO_FOLDER);
                }
                else
                {
                    source_folder = System.IO.Path.Combine(ExternalConfigurationFolder, JOB_BUTTON_COMMON_HEADER_LOGO_FOLDER);
                    target_folder = System.IO.Path.Combine(_context.CommonDataFolder, JOB_BUTTON_COMMON_HEADER_LOGO_FOLDER);
                }

                TransferFiles(source_folder, target_folder, files_only_transfer, false);

                if (_exportMode)
                {
                    source_folder = System.IO.Path.Combine(_context.CommonDataFolder, JOB_BUTTON_COLUMN_LOGO_FOLDER);
                    target_folder = System.IO.Path.Combine(ExternalConfigurationFolder, JOB_BUTTON_COLUMN_LOGO_FOLDER);
                }
                else
                {
                    source_folder = System.IO.Path.Combine(ExternalConfigurationFolder, JOB_BUTTON_COLUMN_LOGO_FOLDER);
                    target_folder = System.IO.Path.Combine(_context.CommonDataFolder, JOB_BUTTON_COLUMN_LOGO_FOLDER);
                }
                TransferFiles(source_folder, target_folder, files_only_transfer, false);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies every lookup file. On import existing lookups are first copied to the Backup
        /// subfolder; on export they are simply overwritten.
        /// </summary>
        private bool TransferAllLookups()
        {
            try
            {
                string source_folder, target_folder;

                if (_exportMode)
                {
                    source_folder = AppFolderPaths.Lookups(_context);
                    target_folder = System.IO.Path.Combine(ExternalConfigurationFolder, LOOKUPS_FOLDER);
                }
                else
                {
                    source_folder = System.IO.Path.Combine(ExternalConfigurationFolder, LOOKUPS_FOLDER);
                    target_folder = AppFolderPaths.Lookups(_context);
                }

                TransferFiles(source_folder, target_folder, !_exportMode, false);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies each selected lookup as its name plus '.txt', so 'Parts' copies 'Parts.txt', with
        /// backups of existing files on import. A lookup whose .txt file is missing from the source
        /// folder is skipped.
        /// </summary>
        private bool TransferSelectedLookups(List<string> selected_lookups)
        {
            try
            {
                string source_folder, target_folder;

                if (_exportMode)
                {
                    source_folder = AppFolderPaths.Lookups(_context);
                    target_folder = System.IO.Path.Combine(ExternalConfigurationFolder, LOOKUPS_FOLDER);
                }
                else
                {
                    source_folder = System.IO.Path.Combine(ExternalConfigurationFolder, LOOKUPS_FOLDER);
                    target_folder = AppFolderPaths.Lookups(_context);
                }
                foreach (var lookup in selected_lookups)
                {
                    TransferFile(source_folder, target_folder, !_exportMode, lookup + ".txt");
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Collects every job listed under Jobs in the source tree, which holds the live jobs on
        /// export and the file's jobs on import, and copies their separator folders.
        /// </summary>
        private bool TransferAllCustomSeparators()
        {
            try
            {
                string[] selected_jobs;

                selected_jobs = new string[Source_TreeView.Nodes[JOBS_NODE_NAME].Nodes.Count];
                for (int i = 0; i < Source_TreeView.Nodes[JOBS_NODE_NAME].Nodes.Count; i++)
                {
                    selected_jobs[i] = Source_TreeView.Nodes[JOBS_NODE_NAME].Nodes[i].Text;
                }

                TransferCustomSeparators(selected_jobs.ToList());

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        #endregion Import Methods

        #region Node Methods

        /// <summary>
        /// Moves every category and all of its children into the target tree. The local function
        /// runs on the UI thread: directly when called there, or through Invoke when the worker
        /// calls it in all-items mode, which blocks the worker until the trees are updated.
        /// </summary>
        private void SelectAllNodes()
        {
            void SelectAllNodes_Internal()
            {
                FormUtil.SetWaitCursor(this);

                try
                {
                    // Jobs uses the node's Text and the others use the constant. Both are the same
                    // value, because AddNode sets Name and Text alike.
                    TransferNode(Source_TreeView.Nodes[JOBS_NODE_NAME].Text);
                    TransferChildNodes(Source_TreeView.Nodes[JOBS_NODE_NAME]);
                    TransferNode(KFIS_NODE_NAME);
                    TransferChildNodes(Source_TreeView.Nodes[KFIS_NODE_NAME]);
                    TransferNode(UPLOADS_NODE_NAME);
                    TransferChildNodes(Source_TreeView.Nodes[UPLOADS_NODE_NAME]);
                    TransferNode(ROUTES_NODE_NAME);
                    TransferChildNodes(Source_TreeView.Nodes[ROUTES_NODE_NAME]);
                    TransferNode(REPORTS_NODE_NAME);
                    TransferChildNodes(Source_TreeView.Nodes[REPORTS_NODE_NAME]);
                    TransferNode(BARCODES_NODE_NAME);
                    TransferChildNodes(Source_TreeView.Nodes[BARCODES_NODE_NAME]);
                    TransferNode(LOOKUPS_NODE_NAME);
                    TransferChildNodes(Source_TreeView.Nodes[LOOKUPS_NODE_NAME]);
                    // The button is re-evaluated and the whole target tree expanded once all the
                    // categories have been moved.
                    EnableImportExportButton(ImportExport_ComboBox.Enabled);
                    ExpandSettingsTreeView(Target_TreeView, false);
                }
                finally
                {
                    FormUtil.SetDefaultCursor(this);
                }
            }

            if (InvokeRequired)
            {
                Invoke(new Action(SelectAllNodes_Internal));
            }
            else
            {
                SelectAllNodes_Internal();
            }
        }

        /// <summary>
        /// Transfers each child of the category by its Name, looking the category up again in
        /// Source_TreeView by its Name.
        /// </summary>
        private void TransferChildNodes(TreeNode source_parent_node)
        {
            foreach (TreeNode source_child_node in Source_TreeView.Nodes[source_parent_node.Name].Nodes)
            {
                TransferNode(source_child_node.Name, source_parent_node);
            }
        }

        /// <summary>
        /// Marks one source node and mirrors it into the target tree. With a parent, the target
        /// category is found and set to Overwrite if it is still Existing, or added as Append, and
        /// the source category is marked the same way. A key missing from the target is added as
        /// Append and styles the source node Append; a key already present makes both nodes
        /// Overwrite. Nodes that are already styled keep their style, so repeating a transfer
        /// changes nothing.
        /// </summary>
        private void TransferNode(string node_key, TreeNode source_parent_node = null)
        {
            void TransferNode_Internal()
            {
                try
                {
                    TreeNode target_parent_node = null;
                    TreeNode target_node = null;

                    if (source_parent_node != null)
                    {
                        if (Target_TreeView.Nodes.ContainsKey(source_parent_node.Name))
                        {
                            target_parent_node = Target_TreeView.Nodes[source_parent_node.Name];
                            if (NodeHasRegularStyle(target_parent_node))
                            {
                                SetNodeStyle(target_parent_node, NodeStyle.StyleOverwrite);
                            }
                        }
                        else
                        {
                            target_parent_node = AddNode(Target_TreeView, null, source_parent_node.Name, NodeStyle.StyleAppend);
                        }

                        if (NodeHasRegularStyle(source_parent_node))
                        {
                            SetNodeStyle(source_parent_node, NodeStyle.StyleOverwrite);
                        }
                    }

                    TreeNode source_node = (source_parent_node != null) ? source_parent_node.Nodes[node_key] : Source_TreeView.Nodes[node_key];
                    TreeNodeCollection target_nodes = (target_parent_node != null) ? target_parent_node.Nodes : Target_TreeView.Nodes;

                    if (!target_nodes.ContainsKey(node_key))
                    {
                        target_node = AddNode(Target_TreeView, target_parent_node, node_key, NodeStyle.StyleAppend);
                        if (NodeHasRegularStyle(source_node))
                        {
                            SetNodeStyle(source_node, NodeStyle.StyleAppend);
                        }
                    }
                    else
                    {
                        target_node = target_nodes[node_key];
                        if (NodeHasRegularStyle(target_node))
                        {
                            SetNodeStyle(target_node, NodeStyle.StyleOverwrite);
                        }
                        if (NodeHasRegularStyle(source_node))
                        {
                            SetNodeStyle(source_node, NodeStyle.StyleOverwrite);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }

            if (InvokeRequired)
            {
                // From another thread the method re-invokes itself with the same arguments on the
                // UI thread, where InvokeRequired is false and the local function runs.
                Action<string, TreeNode> invoke_method = TransferNode;
                Invoke(invoke_method, node_key, source_parent_node);
            }
            else
            {
                TransferNode_Internal();
            }
        }

        /// <summary>
        /// True only for nodes that carry their own non-bold font, which is how StyleExisting is
        /// stored. Appended and overwritten nodes have NodeFont null and so return false.
        /// </summary>
        private static bool NodeHasRegularStyle(TreeNode node)
        {
            return (node.NodeFont != null && !node.NodeFont.Bold);
        }

        /// <summary>
        /// Name and Text are both node_key, so the collections can be indexed by the displayed
        /// name. Duplicates are not checked here; callers test ContainsKey first.
        /// </summary>
        private TreeNode AddNode(TreeView tree_view, TreeNode parent_node, string node_key, NodeStyle initial_style)
        {
            var node = new TreeNode
            {
                Name = node_key,
                Text = node_key
            };
            SetNodeStyle(node, initial_style);

            if (parent_node == null)
            {
                tree_view.Nodes.Add(node);
            }
            else
            {
                parent_node.Nodes.Add(node);
            }
            return node;
        }

        /// <summary>
        /// Append and Overwrite clear NodeFont, so the node inherits the tree's bold base font, and
        /// they differ only in colour. Existing gets an explicit regular font built from
        /// Target_TreeView's font, in either tree.
        /// </summary>
        private void SetNodeStyle(TreeNode current_node, NodeStyle node_style)
        {
            switch (node_style)
            {
                case NodeStyle.StyleAppend:
                    {
                        current_node.NodeFont = null;
                        current_node.ForeColor = Color.Black;
                        break;
                    }
                case NodeStyle.StyleOverwrite:
                    {
                        current_node.NodeFont = null;
                        current_node.ForeColor = Color.Blue;
                        break;
                    }
                case NodeStyle.StyleExisting:
                    {
                        current_node.NodeFont = new Font(Target_TreeView.Font, FontStyle.Regular);
                        current_node.ForeColor = Color.Black;
                        break;
                    }
            }
        }

        #endregion Node Methods

        #region User Interaction Events and methods

        private void SelectAll_Button_Click(object sender, EventArgs e)
        {
            SelectAllNodes();
        }

        /// <summary>
        /// Trims the text. A name with no base part, such as an empty box or '.cfg', falls back to
        /// the live config's file name. A name without the .cfg extension is given it through
        /// ReplaceFileExtension.
        /// </summary>
        private string GetExportFileName()
        {
            string file_name = ExportFileName_TextBox.Text.Trim();
            if (Path.GetFileNameWithoutExtension(file_name) == "")
            {
                file_name = Path.GetFileName(_context.ConfigFile.FilePath);
            }
            if (!PathUtil.FileHasExtension(file_name, ".cfg"))
            {
                file_name = FileSystemUtil.ReplaceFileExtension(file_name, "cfg");
            }
            return file_name;
        }

        /// <summary>
        /// Export asks for a folder and import for a single .cfg file, both starting at the last
        /// used directory. A choice updates the remembered directory (the folder itself, or the
        /// file's folder), applies the path through ChangePath, and refreshes the option boxes from
        /// the availability flags that the load set.
        /// </summary>
        private void ChooseFile_Button_Click(object sender, EventArgs e)
        {
            string new_file_path = "";
            bool new_file_chosen = false;
            try
            {
                if (_exportMode)
                {
                    if (OIFileDialog.BrowseForFolder(this, "Choose a folder to export to", UserSettings.LastImportExportDirectory, out new_file_path))
                    {
                        new_file_chosen = true;
                    }
                }
                else
                {
                    using (var OpenFileDialog = new OpenFileDialog())
                    {
                        OpenFileDialog.Filter = "Configuration File|*.cfg";
                        OpenFileDialog.FilterIndex = 0;
                        OpenFileDialog.DefaultExt = ".cfg";
                        OpenFileDialog.Multiselect = false;
                        OpenFileDialog.InitialDirectory = UserSettings.LastImportExportDirectory;

                        if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            new_file_path = OpenFileDialog.FileName;
                            new_file_chosen = true;
                        }
                    }
                }
                if (new_file_chosen && new_file_path != "")
                {
                    if (_exportMode)
                    {
                        UserSettings.LastImportExportDirectory = new_file_path;
                    }
                    else
                    {
                        UserSettings.LastImportExportDirectory = Path.GetDirectoryName(new_file_path);
                    }
                    ChangePath(new_file_path);
                    ConfigureOptionCheckBoxes();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Names per category as read from the target tree. GetAllSelectedItems fills it, and
        /// TransferReferencedNode adds to it as it follows references.
        /// </summary>
        private class SelectedItems
        {
            public List<string> Jobs { get; set; }

            public List<string> Kfis { get; set; }

            public List<string> Uploads { get; set; }

            public List<string> Routes { get; set; }

            public List<string> Reports { get; set; }

            public List<string> Barcodes { get; set; }

            public List<string> Lookups { get; set; }
        }

        /// <summary>
        /// Pairs loaded settings with their config file. The collection properties pass straight
        /// through to AppSettings.UserSettings, so assigning or merging through them changes the
        /// wrapped settings. Lookups is a plain list held only by this object.
        /// </summary>
        private class SettingItems
        {
            private SettingItems() { }

            public SettingItems(PriraTorSettings app_settings, IConfigFile config_file)
            {
                // Both arguments are required; a null one throws ArgumentNullException naming that
                // parameter.
                AppSettings = app_settings ?? throw new ArgumentNullException(nameof(app_settings));
                ConfigFile = config_file ?? throw new ArgumentNullException(nameof(config_file));
            }

            public PriraTorSettings AppSettings { get; }

            public PriraTor.Settings.IConfigFile ConfigFile { get; }

            public PrimaryCollection<Job> Jobs
            {
                get => AppSettings.UserSettings.Jobs;
                set => AppSettings.UserSettings.Jobs = value;
            }

            public PrimaryCollection<Kfi> Kfis
            {
                get => AppSettings.UserSettings.Kfis;
                set => AppSettings.UserSettings.Kfis = value;
            }

            public PrimaryCollection<Upload> Uploads
            {
                get => AppSettings.UserSettings.Uploads;
                set => AppSettings.UserSettings.Uploads = value;
            }

            public PrimaryCollection<Route> Routes
            {
                get => AppSettings.UserSettings.Routes;
                set => AppSettings.UserSettings.Routes = value;
            }

            public PrimaryCollection<Report> Reports
            {
                get => AppSettings.UserSettings.Reports;
                set => AppSettings.UserSettings.Reports = value;
            }

            public PrimaryCollection<Barcode> Barcodes
            {
                get => AppSettings.UserSettings.Barcodes;
                set => AppSettings.UserSettings.Barcodes = value;
            }

            public JobButtons JobButtons
            {
                get => AppSettings.UserSettings.JobButtons;
                set => AppSettings.UserSettings.JobButtons = value;
            }

            public AnnotationTools AnnotationTools
            {
                get => AppSettings.UserSettings.AnnotationTools;
                set => AppSettings.UserSettings.AnnotationTools = value;
            }

            public List<string> Lookups { get; set; }
        }

        /// <summary>
        /// Builds a SelectedItems from the target tree as it is now; a missing category gives an
        /// empty list.
        /// </summary>
        private SelectedItems GetAllSelectedItems()
        {
            return new SelectedItems()
            {
                Jobs = GetSelectedItems(JOBS_NODE_NAME),
                Kfis = GetSelectedItems(KFIS_NODE_NAME),
                Routes = GetSelectedItems(ROUTES_NODE_NAME),
                Uploads = GetSelectedItems(UPLOADS_NODE_NAME),
                Reports = GetSelectedItems(REPORTS_NODE_NAME),
                Barcodes = GetSelectedItems(BARCODES_NODE_NAME),
                Lookups = GetSelectedItems(LOOKUPS_NODE_NAME)
            };
        }

        /// <summary>
        /// Get the configuration items solely from the user settings
        /// </summary>
        /// <returns>
        /// The file config items
        /// </returns>
        private SettingItems GetApplicationItems()
        {
            // Wraps the live context settings and config file, so a merge into this object on
            // import changes the running settings directly.
            return new SettingItems(_context.Settings, _context.ConfigFile)
            {
                Lookups = _installedLookups
            };
        }

        private SettingItems GetSourceItems()
        {
            // On export the application is the source; on import it is whatever _fileItems
            // LoadFromFile last built.
            if (_exportMode)
            {
                return GetApplicationItems();
            }
            else
            {
                return _fileItems;
            }
        }

        private SettingItems GetTargetItems()
        {
            // The mirror of GetSourceItems: the export file on export, the live application on
            // import.
            if (_exportMode)
            {
                return _fileItems;
            }
            else
            {
                return GetApplicationItems();
            }
        }

        /// <summary>
        /// Transfer all referenced items from the source tree to the selected items
        /// </summary>
        /// <param name="node_key">
        /// The key of the node to find references for
        /// </param>
        /// <param name="parent_key">
        /// The key of the root node in the source tree
        /// </param>
        private void TransferReferencedItems(string node_key, string parent_key)
        {
            // Selects one item plus everything it references. It starts from the current
            // selection, so items already chosen are not visited again. A false result shows a
            // warning, while exceptions are only reported.
            var success = false;

            try
            {
                // get the currently selected items
                // get the configs as selected in the source combo
                var selected = GetAllSelectedItems();
                var source = GetSourceItems();

                success = TransferReferencedNode(node_key, parent_key, selected, source, "Initial");

                if (!success)
                {
                    MireTo.LogWarningAndShowUser(string.Format("Error selecting referenced items. Some items may not have been selected when selecting reference items for {0}", node_key), "Error selecting referenced items");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        
        /// <summary>
        /// Marks node_text under parent_key and follows its references recursively within source.
        /// Each name is added to selected before its references are followed, and a reference is
        /// followed only if it exists in source and is not yet selected, ignoring case. This ends
        /// cycles: if job A cascades to B and B back to A, A is added, B is visited, and B's
        /// reference to A is skipped. Once success is false, no further references are followed,
        /// and node_type only labels the debug message.
        /// </summary>
        private bool TransferReferencedNode(string node_text, string parent_key, SelectedItems selected, SettingItems source, string node_type)
        {
            var success = true;
            try
            {
                MireTo.DebugMessage(string.Format("Transfering referenced node ({0}): {1} to {2}", node_type, node_text, parent_key));
                var source_parent_node = Source_TreeView.Nodes[parent_key];
                TransferNode(node_text, source_parent_node);
                switch (parent_key)
                {
                    case JOBS_NODE_NAME:
                        {
                            // Added before following references, so a reference that leads back to
                            // this job finds it already selected.
                            selected.Jobs.Add(node_text);

                            var selected_job = source.Jobs[node_text];

                            // get referenced recognition jobs
                            var recognition_job_names = selected_job.RecognitionJobs?.Where(n => !string.IsNullOrEmpty(n) && !selected.Jobs.Contains(n, StringComparer.CurrentCultureIgnoreCase) && source.Jobs.ContainsName(n)) ?? Enumerable.Empty<string>();
                            foreach( var job_name in recognition_job_names )
                            {
                                success = success && TransferReferencedNode(job_name, JOBS_NODE_NAME, selected, source, "Forms Recognition Job");
                            }

                            if (success && !string.IsNullOrEmpty(selected_job.CascadedJobName) && source.Jobs.ContainsName(selected_job.CascadedJobName) && !selected.Jobs.Contains(selected_job.CascadedJobName, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_job.CascadedJobName, JOBS_NODE_NAME, selected, source, "Cascaded Job");
                            }

                            if (source.Kfis != null)
                            {
                                if (success && !string.IsNullOrEmpty(selected_job.KfiName) && source.Kfis.ContainsName(selected_job.KfiName) && !selected.Kfis.Contains(selected_job.KfiName, StringComparer.CurrentCultureIgnoreCase))
                                {
                                    success = success && TransferReferencedNode(selected_job.KfiName, KFIS_NODE_NAME, selected, source, "Job KFI");
                                }

                                var available_kfi_names = selected_job.AvailableKfiNames?.Where(n => !string.IsNullOrEmpty(n) && !selected.Kfis.Contains(n, StringComparer.CurrentCultureIgnoreCase) && source.Kfis.ContainsName(n)) ?? Enumerable.Empty<string>();
                                foreach (var kfi_name in available_kfi_names)
                                {
                                    success = success && TransferReferencedNode(kfi_name, KFIS_NODE_NAME, selected, source, "Job Available KFI");
                                }
                            }

                            if (success && !string.IsNullOrEmpty(selected_job.UploadName) && source.Uploads != null && source.Uploads.ContainsName(selected_job.UploadName) && !selected.Uploads.Contains(selected_job.UploadName, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_job.UploadName, UPLOADS_NODE_NAME, selected, source, "Job Upload");
                            }

                            if (success && selected_job.RunAuditReport && !string.IsNullOrEmpty(selected_job.AuditReportName) && source.Reports != null && source.Reports.ContainsName(selected_job.AuditReportName) && !selected.Reports.Contains(selected_job.AuditReportName, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_job.AuditReportName, REPORTS_NODE_NAME, selected, source, "Job Report");
                            }

                            if (success && selected_job.PrintERDMSRecordNumbersAsBarcodes && !string.IsNullOrEmpty(selected_job.EdrmsBarcodeName) && source.Barcodes != null && source.Barcodes.ContainsName(selected_job.EdrmsBarcodeName) && !selected.Barcodes.Contains(selected_job.EdrmsBarcodeName, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_job.EdrmsBarcodeName, BARCODES_NODE_NAME, selected, source, "Job Barcode");
                            }

                            break;
                        }
                    case KFIS_NODE_NAME:
                        {
                            // A KFI brings the jobs that its data and registration exceptions are
                            // rerouted to, its secondary KFI, its upload, and the lookups its SQL
                            // statements read from.
                            selected.Kfis.Add(node_text);
                            var selected_kfi = source.Kfis[node_text];
                            if (success && source.Jobs != null)
                            {
                                var jobs_to_reroute_data_exceptions = selected_kfi.JobsToRerouteDataExceptions?.Where(n => !string.IsNullOrEmpty(n) && !selected.Jobs.Contains(n, StringComparer.CurrentCultureIgnoreCase) && source.Jobs.ContainsName(n)) ?? Enumerable.Empty<string>();
                                foreach (var job_name in jobs_to_reroute_data_exceptions)
                                {
                                    success = success && TransferReferencedNode(job_name, JOBS_NODE_NAME, selected, source, "Exception Job");
                                }
                                var jobs_to_reroute_rego_exceptions = selected_kfi.JobsToRerouteRegoExceptions?.Where(n => !string.IsNullOrEmpty(n) && !selected.Jobs.Contains(n, StringComparer.CurrentCultureIgnoreCase) && source.Jobs.ContainsName(n)) ?? Enumerable.Empty<string>();
                                foreach (var job_name in jobs_to_reroute_rego_exceptions)
                                {
                                    success = success && TransferReferencedNode(job_name, JOBS_NODE_NAME, selected, source, "Rego Exception Job");
                                }
                            }

                            if (success && !string.IsNullOrEmpty(selected_kfi.Kfi2Name) && source.Kfis != null && source.Kfis.ContainsName(selected_kfi.Kfi2Name) && !selected.Kfis.Contains(selected_kfi.Kfi2Name, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_kfi.Kfi2Name, KFIS_NODE_NAME, selected, source, "Secondary KFI");
                            }

                            if (success && !string.IsNullOrEmpty(selected_kfi.UploadName) && source.Uploads != null && source.Uploads.ContainsName(selected_kfi.UploadName) && !selected.Uploads.Contains(selected_kfi.UploadName, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_kfi.UploadName, UPLOADS_NODE_NAME, selected, source, "KFI Upload");
                            }

                            if(success)
                            {
                                // Lookups are found by scanning the KFI's SQL statements, limited
                                // to the names in source.Lookups.
                                foreach (var lookup_name in GetLookupNamesReferencedByKfi(selected_kfi, source.Lookups).Where(l => !selected.Lookups.Contains(l, StringComparer.CurrentCultureIgnoreCase)))
                                {
                                    success = success && TransferReferencedNode(lookup_name, LOOKUPS_NODE_NAME, selected, source, "KFI Lookups");
                                }
                            }

                            break;
                        }
                    case UPLOADS_NODE_NAME:
                        {
                            selected.Uploads.Add(node_text);
                            var selected_upload = source.Uploads[node_text];
                            // An upload brings its source KFI and the upload it chains to.
                            if (success && source.Kfis.ContainsName(selected_upload.SourceKfiName) && !selected.Kfis.Contains(selected_upload.SourceKfiName, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_upload.SourceKfiName, KFIS_NODE_NAME, selected, source, "Upload KFI");
                            }

                            if (success && source.Uploads.ContainsName(selected_upload.ChainToUpload) && !selected.Uploads.Contains(selected_upload.ChainToUpload, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_upload.ChainToUpload, UPLOADS_NODE_NAME, selected, source, "Chained Upload");
                            }

                            break;
                        }
                    case ROUTES_NODE_NAME:
                        {
                            selected.Routes.Add(node_text);
                            var selected_route = source.Routes[node_text];
                            // A route brings its recognition routes, its KFI, its upload and its
                            // cascaded route.
                            var recognition_route_names = selected_route.RecognitionRoutes?.Where(n => !string.IsNullOrEmpty(n) && !selected.Routes.Contains(n, StringComparer.CurrentCultureIgnoreCase) && source.Routes.ContainsName(n)) ?? Enumerable.Empty<string>();
                            foreach (var route_name in recognition_route_names)
                            {
                                success = success && TransferReferencedNode(route_name, ROUTES_NODE_NAME, selected, source, "Referenced Routes");
                            }
                            // The KFI is followed when the routing type is Key, or when the name
                            // is not ApplicationConstants.DEFAULT_ITEM (compared ignoring case).
                            // The upload below uses the same rule.
                            if (success && source.Kfis.ContainsName(selected_route.KfiName) && (selected_route.RoutingType == RoutingModes.Key || !ApplicationConstants.DEFAULT_ITEM.Equals(selected_route.KfiName, StringComparison.InvariantCultureIgnoreCase)))
                            {
                                GalmeVik.Common.MireTo.DebugMessage(string.Format("Preparing to transfer route KFI: {0}", selected_route.KfiName), MessageSeverity.InfoDetail);
                                if (!selected.Kfis.Contains(selected_route.KfiName, StringComparer.CurrentCultureIgnoreCase))
                                {
                                    GalmeVik.Common.MireTo.DebugMessage(string.Format("Transferring route KFI: {0}", selected_route.KfiName), MessageSeverity.InfoDetail);
                                    success = success && TransferReferencedNode(selected_route.KfiName, KFIS_NODE_NAME, selected, source, "Route KFI");
                                }
                            }
                            if (success && source.Uploads.ContainsName(selected_route.UploadName) && (selected_route.RoutingType == RoutingModes.Key || !ApplicationConstants.DEFAULT_ITEM.Equals(selected_route.UploadName, StringComparison.InvariantCultureIgnoreCase)))
                            {
                                GalmeVik.Common.MireTo.DebugMessage(string.Format("Preparing to transfer route Upload: {0}", selected_route.UploadName), MessageSeverity.InfoDetail);
                                if (!selected.Uploads.Contains(selected_route.UploadName, StringComparer.CurrentCultureIgnoreCase))
                                {
                                    GalmeVik.Common.MireTo.DebugMessage(string.Format("Transferring route Upload: {0}", selected_route.UploadName), MessageSeverity.InfoDetail);
                                    success = success && TransferReferencedNode(selected_route.UploadName, UPLOADS_NODE_NAME, selected, source, "Route Upload");
                                }
                            }
                            if (success && source.Routes.ContainsName(selected_route.CascadedRouteName) && !selected.Routes.Contains(selected_route.CascadedRouteName, StringComparer.CurrentCultureIgnoreCase))
                            {
                                success = success && TransferReferencedNode(selected_route.CascadedRouteName, ROUTES_NODE_NAME, selected, source, "Cascaded Route");
                            }
                            break;
                        }
                    case REPORTS_NODE_NAME:
                        {
                            selected.Reports.Add(node_text);
                            var selected_report = source.Reports[node_text];
                            // An empty name or '(All)' brings nothing. isForJob decides whether
                            // the name is looked up among the jobs or the routes.
                            if (success && !string.IsNullOrEmpty(selected_report.JobOrRouteName) && !string.Equals(selected_report.JobOrRouteName, "(All)", StringComparison.CurrentCultureIgnoreCase))
                            {
                                if(selected_report.isForJob
                                   && !selected.Jobs.Contains(selected_report.JobOrRouteName, StringComparer.CurrentCultureIgnoreCase)
                                   && source.Jobs.ContainsName(selected_report.JobOrRouteName))
                                {
                                    success = success && TransferReferencedNode(selected_report.JobOrRouteName, JOBS_NODE_NAME, selected, source, "Report Job");
                                }
                                else if(!selected_report.isForJob && !selected.Routes.Contains(selected_report.JobOrRouteName, StringComparer.CurrentCultureIgnoreCase) && source.Routes.ContainsName(selected_report.JobOrRouteName))
                                {
                                    success = success && TransferReferencedNode(selected_report.JobOrRouteName, ROUTES_NODE_NAME, selected, source, "Report Route");
                                }
                            }
                            break;
                        }
                    case BARCODES_NODE_NAME:
                        {
                            // Barcodes and lookups reference nothing further, so they are only
                            // recorded.
                            selected.Barcodes.Add(node_text);
                            break;
                        }
                    case LOOKUPS_NODE_NAME:
                        {
                            selected.Lookups.Add(node_text);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }

            return success;
        }

        /// <summary>
        /// Collects SQL statements from the KFI's fields and from registration points that use ODBC
        /// via a lookup, then keeps each lookup name that appears after a FROM in any of them. The
        /// statement sequences are lazy and are enumerated again for each lookup name.
        /// </summary>
        private List<string> GetLookupNamesReferencedByKfi(Kfi kfi, List<string> lookups)
        {
            var field_sql_statements = kfi.Fields.SelectMany(GetFieldSqlStatements).Where(s => !string.IsNullOrWhiteSpace(s));
            var rego_sql_statements = kfi.TemplatePages.SelectMany(p => p.RegistrationPoints.Where(r => r.EnableOdbcLookup && r.OdbcViaLookup && !string.IsNullOrWhiteSpace(r.OdbcSQLStatement)).Select(r => r.OdbcSQLStatement));
            return lookups.Where(l => field_sql_statements.Any(s => SqlStatementContainsLookupName(s, l)) || rego_sql_statements.Any(s => SqlStatementContainsLookupName(s, l))).ToList();
        }

        /// <summary>
        /// Gathers a field's statements that go through lookups: the main, validation and output
        /// ODBC statements, discovery profiles that fill their search strings through an ODBC
        /// lookup, grid input documents of ODBC type that use lookups, and the statements of every
        /// grid output column. Entries may be null or blank; the caller filters those out.
        /// </summary>
        private List<string> GetFieldSqlStatements(KfiField field)
        {
            var result = new List<string>();

            if (field.OdbcViaLookup)
            {
                result.Add(field.OdbcSQLStatement);
            }

            if (field.ValidateOdbcViaLookup)
            {
                result.Add(field.ValidateOdbcSQLStatement);
            }

            if (field.OutputOdbcViaLookup)
            {
                result.Add(field.OutputOdbcSQLStatement);
            }

            if (field.RecognitionType == RecognitionTypes.Discovery)
            {
                result.AddRange(field.DiscoveryProfiles.Where(dp => dp.PopulateDiscoverySearchStringsUsingODBC && dp.DiscoveryOdbcViaLookup).Select(dp => dp.DiscoveryOdbcSQLStatement));
            }

            if (field.IsGrid)
            {
                result.AddRange(field.GridInputDocuments.Where(id => id.GridType == GridTypes.ODBC && id.UseLookups).Select(id => id.SqlQuery));
                result.AddRange(field.GridOutputDocuments.SelectMany(od => od.Columns).SelectMany(odc => GetColumnSqlStatements(odc)));
            }

            return result;
        }

        /// <summary>
        /// Returns the column's query when it uses lookups with one of the three ODBC value
        /// sources, then its value and total validation queries when those are ODBC based. The
        /// validation queries are added whether or not UseLookups is set.
        /// </summary>
        internal static List<string> GetColumnSqlStatements(GridOutputColumn output_column)
        {
            var result = new List<string>();

            if (output_column.UseLookups)
            {
                if (output_column.AlternateSource == CellValueSources.Odbc
                    || output_column.AlternateSource == CellValueSources.OdbcFullText
                    || output_column.AlternateSource == CellValueSources.OdbcPartialText)
                {
                    result.Add(output_column.SqlQuery);
                }
            }

            if (output_column.ValueValidationType == ColumnValidationTypes.Odbc)
            {
                result.Add(output_column.ValueValidationQuery);
            }

            if (output_column.TotalValidationType == ColumnValidationTypes.Odbc)
            {
                result.Add(output_column.TotalValidationQuery);
            }

            return result;
        }

        /// <summary>
        /// Matches the lookup name as a whole word anywhere after FROM, ignoring case. For lookup
        /// 'Parts', both 'SELECT x FROM Parts WHERE y' and 'select x from orders join parts' match,
        /// while lookup 'Part' does not match 'FROM Parts' because no word boundary follows 'Part'.
        /// Regex.Escape makes names with dots or brackets match literally, and any exception gives
        /// false.
        /// </summary>
        private bool SqlStatementContainsLookupName(string sql_statement, string lookup_name)
        {
            try
            {
                return Regex.IsMatch(sql_statement, "FROM.*\\b" + Regex.Escape(lookup_name) + "\\b", RegexOptions.IgnoreCase);
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Get the items selected in the target tree view
        /// </summary>
        /// <param name="target_parent_key">
        /// The key of the collection to get selected items for
        /// </param>
        /// <returns>
        /// The titles of the selected items
        /// </returns>
        private List<string> GetSelectedItems(string target_parent_key)
        {
            // Returns the Text of each child under the category that is not StyleExisting, meaning
            // appended or overwritten items. A missing category or an exception gives an empty
            // list.
            try
            {
                if (Target_TreeView.Nodes.ContainsKey(target_parent_key))
                {
                    return Target_TreeView.Nodes[target_parent_key].Nodes.Cast<TreeNode>()
                           .Where(n => !NodeHasRegularStyle(n))
                           .Select(n => n.Text)
                           .ToList();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return new List<string>();
        }

        /// <summary>
        /// Acts on the node selected in the source tree. A category moves with all its children; a
        /// single item moves alone or, with IncludeReferencedItems ticked, together with everything
        /// it references. Then only the categories that changed are expanded and the action button
        /// is re-evaluated.
        /// </summary>
        private void TransferSelectedItem()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (Source_TreeView.SelectedNode != null)
                {
                    if (Source_TreeView.SelectedNode.Parent == null)
                    {
                        TransferNode(Source_TreeView.SelectedNode.Name);
                        TransferChildNodes(Source_TreeView.Nodes[Source_TreeView.SelectedNode.Name]);
                    }
                    else
                    {
                        if (IncludeReferencedItems_CheckBox.Checked)
                        {
                            TransferReferencedItems(Source_TreeView.SelectedNode.Name, Source_TreeView.SelectedNode.Parent.Name);
                        }
                        else
                        {
                            TransferNode(Source_TreeView.SelectedNode.Name, Source_TreeView.SelectedNode.Parent);
                        }
                        ExpandSettingsTreeView(Target_TreeView, true);
                    }
                    EnableImportExportButton(ImportExport_ComboBox.Enabled);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void SelectOne_Button_Click(object sender, EventArgs e)
        {
            if (Source_TreeView.SelectedNode != null)
            {
                TransferSelectedItem();
            }
        }

        private void UnselectAll_Button_Click(object sender, EventArgs e)
        {
            UnselectAll();
        }

        /// <summary>
        /// Returns every target category to the unselected state. It is used by the button, and by
        /// ChangePath after a new import file is loaded.
        /// </summary>
        private void UnselectAll()
        {
            try
            {
                Cursor = Cursors.Default;
                UnsetParent(Target_TreeView.Nodes[JOBS_NODE_NAME]);
                UnsetParent(Target_TreeView.Nodes[KFIS_NODE_NAME]);
                UnsetParent(Target_TreeView.Nodes[UPLOADS_NODE_NAME]);
                UnsetParent(Target_TreeView.Nodes[ROUTES_NODE_NAME]);
                UnsetParent(Target_TreeView.Nodes[BARCODES_NODE_NAME]);
                UnsetParent(Target_TreeView.Nodes[REPORTS_NODE_NAME]);
                UnsetParent(Target_TreeView.Nodes[LOOKUPS_NODE_NAME]);
                EnableImportExportButton(ImportExport_ComboBox.Enabled);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Unselects the node selected in the target tree: a category with all its items, or a
        /// single item, after which its category is reset if nothing under it stays marked.
        /// </summary>
        private void UnselectOne_Button_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (Target_TreeView.SelectedNode != null)
                {
                    if (Target_TreeView.SelectedNode.Parent == null)
                    {
                        UnsetParent(Target_TreeView.SelectedNode);
                    }
                    else
                    {
                        UnsetItem(Target_TreeView.SelectedNode, false);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing unless parent_node is a top-level node of the target tree. Children are
        /// walked from the last index down, because UnsetItem can remove nodes and a forward loop
        /// would then skip the next one. Only children whose parent has the same name are unset,
        /// and then the category itself becomes StyleExisting.
        /// </summary>
        private void UnsetParent(TreeNode parent_node)
        {
            if (Target_TreeView.Nodes.Contains(parent_node))
            {
                TreeNode target_node;
                TreeNode target_parent_node;

                for (int i = Target_TreeView.Nodes.Count - 1; i >= 0; i--)
                {
                    target_parent_node = Target_TreeView.Nodes[i];
                    for (int j = target_parent_node.Nodes.Count - 1; j >= 0; j--)
                    {
                        target_node = target_parent_node.Nodes[j];
                        if (target_node.Parent != null)
                        {
                            if (target_node.Parent.Name == parent_node.Name)
                            {
                                UnsetItem(target_node, true);
                            }
                        }
                    }
                }
                SetNodeStyle(parent_node, NodeStyle.StyleExisting);
            }
        }

        /// <summary>
        /// An appended node exists only because of the selection, so it is removed; an overwritten
        /// node was already there and goes back to StyleExisting. With unset_parent_node false, the
        /// category is reset too once ShouldUnsetParent finds no marked child left.
        /// </summary>
        private void UnsetItem(TreeNode item_node, bool unset_parent_node)
        {
            TreeNode parent_node = item_node.Parent;
            if (IsNodeStyle(item_node, NodeStyle.StyleAppend))
            {
                Target_TreeView.Nodes.Remove(item_node);
            }
            else if (IsNodeStyle(item_node, NodeStyle.StyleOverwrite))
            {
                SetNodeStyle(item_node, NodeStyle.StyleExisting);
            }
            if (!unset_parent_node)
            {
                if (ShouldUnsetParent(parent_node))
                {
                    SetNodeStyle(parent_node, NodeStyle.StyleExisting);
                }
            }
        }

        /// <summary>
        /// True when no child of the named category is appended or overwritten. UnsetItem removes
        /// appended nodes before calling this, so a removed node is no longer counted.
        /// </summary>
        private bool ShouldUnsetParent(TreeNode target_parent_node)
        {
            var unset_parent = true;
            foreach (TreeNode parent_node in Target_TreeView.Nodes)
            {
                foreach (TreeNode child_node in parent_node.Nodes)
                {
                    if ((child_node.Parent != null) && (child_node.Parent.Name == target_parent_node.Name) && !IsNodeStyle(child_node, NodeStyle.StyleExisting))
                    {
                        unset_parent = false;
                        break;
                    }
                }
            }
            return unset_parent;
        }

        #endregion User Interaction

        #region Command Button Events

        /// <summary>
        /// Starts the transfer on the worker. A full restore asks for confirmation and then
        /// replaces the live config on disk: a timestamped copy and the fixed-name
        /// CONFIG_BACKUP_FILE copy are written beside it, the chosen file is copied over it, and
        /// new config and settings objects are loaded from it. If loading or validation fails, the
        /// backup is copied back and the old objects are reinstated; otherwise they are kept for
        /// FinishFullRestore.
        /// </summary>
        private void ImportExport_Button_Click(object sender, EventArgs e)
        {
            var backup_config_file_path = "";
            try
            {
                if (!_exportMode && IsFullBackupRestore)
                {
                    if (MessageBox.Show(this, "Warning: Restoring all settings will replace ALL of your current settings with the ones from the file.\n\nAll current settings will be lost! Are you sure you want to do this?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        InitialiseProgressBar();
                        File.Copy(_context.ConfigFile.FilePath, Path.Combine(Path.GetDirectoryName(_context.ConfigFile.FilePath), string.Format(CONFIG_BACKUP_FORMAT, DateTime.Now, Path.GetFileName(_context.ConfigFile.FilePath))), true);
                        backup_config_file_path = Path.Combine(Path.GetDirectoryName(_context.ConfigFile.FilePath), CONFIG_BACKUP_FILE);
                        File.Copy(_context.ConfigFile.FilePath, backup_config_file_path, true);
                        // From here on the live config file on disk is the restored one, and every
                        // failure path below copies backup_config_file_path back over it.
                        File.Copy(_filePath, _context.ConfigFile.FilePath, true);
                        var existing_config_path = _context.ConfigFile.FilePath;
                        var existing_config_file = _context.ConfigFile;
                        _context.ConfigFile = new IniConfig();
                        _context.ConfigFile.Load(existing_config_path);
                        var existing_settings = _context.Settings;
                        _context.Settings = new PriraTorSettings();

                        var load_result = IniSerialiser.Deserialise(_context.Settings, _context.ConfigFile);

                        if (!load_result.Succeeded)
                        {
                            MireTo.LogWarningAndShowUser("Failed to load new config file - restoring from backup", "Failed");
                            File.Copy(backup_config_file_path, existing_config_path, true);
                            _context.Settings = existing_settings;
                            _context.ConfigFile = existing_config_file;
                            return;
                        }

                        MireTo.DebugMessage("Finished settings load");

                        if (SettingsValidator.ValidateFullConfig(_context.Settings, true))
                        {
                            MireTo.DebugMessage("Finished settings validation");
                            // A non-null _previousSettings is what tells RunWorkerCompleted to
                            // call FinishFullRestore.
                            _previousSettings = existing_settings;
                            _previousConfigFile = existing_config_file;
                            _restoreConfigFilePath = existing_config_path;
                            _restoreBackupConfigFilePath = backup_config_file_path;
                            ApplyWorkerOptions();
                            Export_BackgroundWorker.RunWorkerAsync();
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser("Settings validation and repair failed - restoring from backup", "Failed");
                            File.Copy(backup_config_file_path, existing_config_path, true);
                            _context.Settings = existing_settings;
                            _context.ConfigFile = existing_config_file;
                            return;
                        }
                    }
                }
                else
                {
                    // The item modes and full exports need no preparation beyond the progress
                    // display and the mode snapshot.
                    InitialiseProgressBar();
                    ApplyWorkerOptions();
                    Export_BackgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            // Cancel is returned unless a successful transfer has already closed the dialog with
            // OK.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion Command Button Events

        #region Other Events

        /// <summary>
        /// Normalises the typed export name, writes it back to the box, and reloads against the new
        /// name by calling ChangePath with the same folder. If a file with the new name exists,
        /// this may ask again about clearing it.
        /// </summary>
        private void ChangeFile()
        {
            ExportFileName_TextBox.Text = GetExportFileName();
            _exportFileName = GetExportFileName();
            ChangePath(_filePath);
        }

        private void ExportFileName_TextBox_Leave(object sender, EventArgs e)
        {
            ChangeFile();
        }

        /// <summary>
        /// A drop from the target tree onto the source tree unselects the target's selected node in
        /// selected-items mode, just as the unselect button does.
        /// </summary>
        private void Source_TreeView_DragDrop(object sender, DragEventArgs e)
        {
            if (_sourceTree == Target_TreeView)
            {
                if (Target_TreeView.SelectedNode != null && IsSelectedItemsBackupRestore)
                {
                    if (Target_TreeView.SelectedNode.Parent == null)
                    {
                        UnsetParent(Target_TreeView.SelectedNode);
                    }
                    else
                    {
                        UnsetItem(Target_TreeView.SelectedNode, false);
                    }
                }
            }
        }

        /// <summary>
        /// Dragging starts only in selected-items mode. The drop handlers act on the trees'
        /// selected nodes, and the MouseDown handler makes the pressed node the selected one.
        /// </summary>
        private void Source_TreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (IsSelectedItemsBackupRestore)
            {
                _sourceTree = Source_TreeView;
                DoDragDrop(e.Item.ToString(), DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Accepts only text data and shows it as a move. Outside selected-items mode e.Effect is
        /// left unchanged.
        /// </summary>
        private void Source_TreeView_DragEnter(object sender, DragEventArgs e)
        {
            if (IsSelectedItemsBackupRestore)
            {
                if (e.Data.GetDataPresent(DataFormats.Text))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        private void Target_TreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (IsSelectedItemsBackupRestore)
            {
                _sourceTree = Target_TreeView;
                DoDragDrop(e.Item.ToString(), DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        private void Target_TreeView_DragEnter(object sender, DragEventArgs e)
        {
            if (IsSelectedItemsBackupRestore)
            {
                if (e.Data.GetDataPresent(DataFormats.Text))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Transfers the source selection, then selects and focuses the matching target node, found
        /// by the source node's Name under the category named like its parent. A category drop has
        /// no parent name, so nothing is reselected.
        /// </summary>
        private void Target_TreeView_DragDrop(object sender, DragEventArgs e)
        {
            var selected_source_node_name = Source_TreeView.SelectedNode?.Name;
            var selected_target_node_name = Source_TreeView.SelectedNode?.Parent?.Name;
            if (_sourceTree == Source_TreeView)
            {
                if (IsSelectedItemsBackupRestore)
                {
                    TransferSelectedItem();
                    foreach (TreeNode parent_node in Target_TreeView.Nodes)
                    {
                        if (parent_node.Name == selected_target_node_name)
                        {
                            foreach (TreeNode child_node in parent_node.Nodes)
                            {
                                if (child_node.Name == selected_source_node_name)
                                {
                                    Target_TreeView.SelectedNode = child_node;
                                    Target_TreeView.Focus();
                                    return;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }

        private void ImportExport_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableImportExportButton(ImportExport_ComboBox.Enabled);
            // Passing true lets only the path and mode decide; EnableDisableSelectionButtons
            // itself restricts the move buttons to selected-items mode.
            EnableDisableSelectionButtons(true);
            ConfigureOptionCheckBoxes();
        }

        /// <summary>
        /// Sets the extra boxes from the mode and the availability flags. A full export disables
        /// all four; annotations, job buttons and separators are ticked when available, and the
        /// template box keeps its state. A full import ticks and enables each available extra.
        /// Other modes tick templates when available and untick the other three but enable them
        /// when available, and the referenced-items box appears, ticked, only in selected-items
        /// mode.
        /// </summary>
        private void ConfigureOptionCheckBoxes()
        {
            try
            {
                IncludeReferencedItems_CheckBox.Visible = (IsSelectedItemsBackupRestore);
                IncludeReferencedItems_CheckBox.Checked = (IsSelectedItemsBackupRestore);

                if (!IsFullBackupRestore || !_exportMode)
                {
                    ImportExportKFITemplates_CheckBox.Checked = _templateImagesAvailable;
                }
                ImportExportKFITemplates_CheckBox.Enabled = (!IsFullBackupRestore || !_exportMode) && _templateImagesAvailable;
                ImportExportAnnotations_CheckBox.Checked = (IsFullBackupRestore && _annotationsAvailable);
                ImportExportAnnotations_CheckBox.Enabled = (!IsFullBackupRestore || !_exportMode) && _annotationsAvailable;
                ImportExportJobButtons_CheckBox.Checked = (IsFullBackupRestore && _jobButtonsAvailable);
                ImportExportJobButtons_CheckBox.Enabled = (!IsFullBackupRestore || !_exportMode) && _jobButtonsAvailable;
                ImportExportCustomSeparators_CheckBox.Checked = (IsFullBackupRestore && _customSeparatorsAvailable);
                ImportExportCustomSeparators_CheckBox.Enabled = (!IsFullBackupRestore || !_exportMode) && _customSeparatorsAvailable;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void Source_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double clicks are honoured only in selected-items mode, through _allowDoubleClick.
            if (_allowDoubleClick)
            {
                TransferSelectedItem();
            }
        }

        private void Target_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (_allowDoubleClick)
            {
                // A category node unsets all of its items; an item node unsets only itself.
                if (Target_TreeView.SelectedNode.Parent == null)
                {
                    UnsetParent(Target_TreeView.SelectedNode);
                }
                else
                {
                    UnsetItem(Target_TreeView.SelectedNode, false);
                }
            }
        }

        #region Export Files Background Worker

        /// <summary>
        /// Runs on a thread-pool thread. Its result is stored for RunWorkerCompleted, which reads
        /// it on the UI thread.
        /// </summary>
        private void Export_BackgroundWorker_DoWork(
            object sender, DoWorkEventArgs e)
        {
            if (_exportMode)
            {
                MireTo.DebugMessage("Exporting Settings");
                _transferSuccessful = ExportToFolder();
            }
            else
            {
                MireTo.DebugMessage("Importing Settings");
                _transferSuccessful = ImportFromFolder();
            }
        }

        /// <summary>
        /// Raised on the UI thread. The label shows _statusMessage as it is when the event runs,
        /// which can be newer than the percentage carried in e.
        /// </summary>
        private void Export_BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (_statusMessage != "")
            {
                MireTo.DebugMessage(_statusMessage);
            }
            ImportExport_ProgressBar.Value = e.ProgressPercentage;
            Progress_Label.Text = _statusMessage;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, and finishes a full restore first even when
        /// the transfer failed. On success any license notice is shown now and _transferMessage is
        /// cleared so ShowDialog does not repeat it; the selection type is then saved and the
        /// dialog closes with OK. On failure the bar switches to the error state and the dialog
        /// stays open.
        /// </summary>
        private void Export_BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CompleteProgressBar();
            if (_previousSettings != null)
            {
                FinishFullRestore();
            }
            if (_transferSuccessful)
            {
                _transferMessage = (_exportMode ? "Export" : "Import") + " completed successfully.";
                if (_importedLicenseFile)
                {
                    _transferMessage += "\n\nA new license file was installed. Restart PriraTor to activate it.";
                    _importedLicenseFile = false;
                    MireTo.LogWarningAndShowUser(_transferMessage, "", MessageSeverity.InfoNormal);
                    _transferMessage = null;
                }
                ImportExport_ProgressBar.Visible = false;
                SaveSelectionType();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ImportExport_ProgressBar.ModifyState(ProgressBarStates.Error);
            }
        }

        /// <summary>
        /// Runs on the UI thread after a full restore worker has finished. A failed run puts back
        /// the previous config file and settings; a successful one empties the previous
        /// collections. The settings are saved either way.
        /// </summary>
        private void FinishFullRestore()
        {
            try
            {
                if (!_transferSuccessful)
                {
                    MireTo.DebugError("Import failed - restoring from backup");
                    // The fixed-name backup written before the restore is copied back over the
                    // live config, and the old objects are reinstated.
                    File.Copy(_restoreBackupConfigFilePath, _restoreConfigFilePath, true);
                    _context.Settings = _previousSettings;
                    _context.ConfigFile = _previousConfigFile;
                }
                else
                {
                    // On success the job, KFI, upload, route, report and barcode collections of
                    // the replaced settings object are emptied.
                    _previousSettings.UserSettings.Jobs.Clear();
                    _previousSettings.UserSettings.Kfis.Clear();
                    _previousSettings.UserSettings.Uploads.Clear();
                    _previousSettings.UserSettings.Routes.Clear();
                    _previousSettings.UserSettings.Reports.Clear();
                    _previousSettings.UserSettings.Barcodes.Clear();
                }
                SettingsUtil.SerialiseAndSaveAppSettings(_context);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // Cleared in every case, so a later run does not repeat the restore handling.
                _previousSettings = null;
                _previousConfigFile = null;
            }
        }

        #endregion Export Files Background Worker

        /// <summary>
        /// Selects the node under the pointer on mouse down, so a following drag or double click
        /// acts on that node rather than on the previous selection.
        /// </summary>
        private void Source_TreeView_MouseDown(object sender, MouseEventArgs e)
        {
            if (Source_TreeView.GetNodeAt(e.Location) != null)
            {
                if (!Source_TreeView.GetNodeAt(e.Location).IsSelected)
                {
                    Source_TreeView.SelectedNode = Source_TreeView.GetNodeAt(e.Location);
                }
            }
        }

        private void ImportExportLookups_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableImportExportButton(ImportExport_ComboBox.Enabled);
        }

        private void ImportExportJobButtons_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking job buttons can by itself satisfy SomethingIsSelected, so the action button
            // is re-evaluated.
            EnableImportExportButton(ImportExport_ComboBox.Enabled);
        }

        private void ImportExportAnnotations_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Annotations count as a selection in the same way as job buttons.
            EnableImportExportButton(ImportExport_ComboBox.Enabled);
        }

        /// <summary>
        /// Selection marks for tree nodes, stored through font and colour by SetNodeStyle and read
        /// back by IsNodeStyle.
        /// </summary>
        private enum NodeStyle
        {
            StyleExisting,
            StyleAppend,
            StyleOverwrite
        }

        /// <summary>
        /// The values must match combo indices 0, 1 and 2 in the order that SetupForm adds the
        /// entries.
        /// </summary>
        private enum TransferType
        {
            Full = 0,
            AllItems,
            SelectedItems
        }

        /// <summary>
        /// Holds only the transfer type, copied on the UI thread before the worker starts.
        /// </summary>
        private class WorkerOptions
        {
            public TransferType TransferType;
        }

        #endregion Other Events

        #region InitializeComponent

        /// <summary>
        /// Container for components created with it, such as Main_ToolTip; it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.Label ImportFromExportTo_Label;
        private System.Windows.Forms.FlowLayoutPanel ImportExportFromTo_FlowLayoutPanel;
        private System.Windows.Forms.TextBox FilePath_TextBox;
        private System.Windows.Forms.Button ChooseFile_Button;
        private System.Windows.Forms.FlowLayoutPanel ExportFileName_FlowLayoutPanel;
        private System.Windows.Forms.Label ExportFileName_Label;
        private System.Windows.Forms.TextBox ExportFileName_TextBox;
        private System.Windows.Forms.GroupBox Settings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel Settings_TableLayoutPanel;
        private System.Windows.Forms.ComboBox ImportExport_ComboBox;
        private System.Windows.Forms.CheckBox IncludeReferencedItems_CheckBox;
        private System.Windows.Forms.Label CurrentSettings_Label;
        private System.Windows.Forms.Label File_Label;
        private System.Windows.Forms.TreeView Source_TreeView;
        private System.Windows.Forms.TreeView Target_TreeView;
        private System.Windows.Forms.FlowLayoutPanel SelectButtons_FlowLayoutPanel;
        private System.Windows.Forms.Button SelectOne_Button;
        private System.Windows.Forms.Button SelectAll_Button;
        private System.Windows.Forms.Button UnselectAll_Button;
        private System.Windows.Forms.Button UnselectOne_Button;
        private System.Windows.Forms.FlowLayoutPanel AlsoImportExport_FlowLayoutPanel;
        private System.Windows.Forms.Label AlsoImportExport_Label;
        private System.Windows.Forms.CheckBox ImportExportAnnotations_CheckBox;
        private System.Windows.Forms.CheckBox ImportExportJobButtons_CheckBox;
        private System.Windows.Forms.CheckBox ImportExportKFITemplates_CheckBox;
        private System.Windows.Forms.CheckBox ImportExportCustomSeparators_CheckBox;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Close_Button;
        private System.Windows.Forms.Button ImportExport_Button;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.ProgressBar ImportExport_ProgressBar;
        private System.Windows.Forms.Label Progress_Label;
        private System.ComponentModel.BackgroundWorker Export_BackgroundWorker;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container built in InitializeComponent when managed resources are being
            // released; base.Dispose handles the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Settings_GroupBox and ImportExport_Button start disabled; the
        /// referenced-items box, progress bar and progress label start hidden. The worker is set to
        /// report progress, which UpdateProgressBar depends on, and its DoWork, ProgressChanged and
        /// RunWorkerCompleted events are wired. Both trees accept drops, with drag, drop and
        /// double-click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExport_Form));
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ImportFromExportTo_Label = new System.Windows.Forms.Label();
            this.ImportExportFromTo_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FilePath_TextBox = new System.Windows.Forms.TextBox();
            this.ChooseFile_Button = new System.Windows.Forms.Button();
            this.ExportFileName_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ExportFileName_Label = new System.Windows.Forms.Label();
            this.ExportFileName_TextBox = new System.Windows.Forms.TextBox();
            this.Settings_GroupBox = new System.Windows.Forms.GroupBox();
            this.Settings_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ImportExport_ComboBox = new System.Windows.Forms.ComboBox();
            this.IncludeReferencedItems_CheckBox = new System.Windows.Forms.CheckBox();
            this.CurrentSettings_Label = new System.Windows.Forms.Label();
            this.File_Label = new System.Windows.Forms.Label();
            this.Source_TreeView = new System.Windows.Forms.TreeView();
            this.Target_TreeView = new System.Windows.Forms.TreeView();
            this.SelectButtons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SelectOne_Button = new System.Windows.Forms.Button();
            this.SelectAll_Button = new System.Windows.Forms.Button();
            this.UnselectAll_Button = new System.Windows.Forms.Button();
            this.UnselectOne_Button = new System.Windows.Forms.Button();
            this.AlsoImportExport_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AlsoImportExport_Label = new System.Windows.Forms.Label();
            this.ImportExportAnnotations_CheckBox = new System.Windows.Forms.CheckBox();
            this.ImportExportJobButtons_CheckBox = new System.Windows.Forms.CheckBox();
            this.ImportExportKFITemplates_CheckBox = new System.Windows.Forms.CheckBox();
            this.ImportExportCustomSeparators_CheckBox = new System.Windows.Forms.CheckBox();
            this.ImportExport_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.Progress_Label = new System.Windows.Forms.Label();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Close_Button = new System.Windows.Forms.Button();
            this.ImportExport_Button = new System.Windows.Forms.Button();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Export_BackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.ImportExportFromTo_FlowLayoutPanel.SuspendLayout();
            this.ExportFileName_FlowLayoutPanel.SuspendLayout();
            this.Settings_GroupBox.SuspendLayout();
            this.Settings_TableLayoutPanel.SuspendLayout();
            this.SelectButtons_FlowLayoutPanel.SuspendLayout();
            this.AlsoImportExport_FlowLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.ImportFromExportTo_Label, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.ImportExportFromTo_FlowLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.ExportFileName_FlowLayoutPanel, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.Settings_GroupBox, 0, 3);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 4);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 5;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(717, 609);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // ImportFromExportTo_Label
            // 
            this.ImportFromExportTo_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImportFromExportTo_Label.AutoSize = true;
            this.ImportFromExportTo_Label.Location = new System.Drawing.Point(3, 0);
            this.ImportFromExportTo_Label.Name = "ImportFromExportTo_Label";
            this.ImportFromExportTo_Label.Size = new System.Drawing.Size(135, 15);
            this.ImportFromExportTo_Label.TabIndex = 0;
            this.ImportFromExportTo_Label.Text = "Import From /Export To:";
            // 
            // ImportExportFromTo_FlowLayoutPanel
            // 
            this.ImportExportFromTo_FlowLayoutPanel.Controls.Add(this.FilePath_TextBox);
            this.ImportExportFromTo_FlowLayoutPanel.Controls.Add(this.ChooseFile_Button);
            this.ImportExportFromTo_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportExportFromTo_FlowLayoutPanel.Location = new System.Drawing.Point(3, 18);
            this.ImportExportFromTo_FlowLayoutPanel.Name = "ImportExportFromTo_FlowLayoutPanel";
            this.ImportExportFromTo_FlowLayoutPanel.Size = new System.Drawing.Size(711, 26);
            this.ImportExportFromTo_FlowLayoutPanel.TabIndex = 1;
            // 
            // FilePath_TextBox
            // 
            this.FilePath_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilePath_TextBox.BackColor = System.Drawing.SystemColors.Window;
            this.FilePath_TextBox.Location = new System.Drawing.Point(3, 3);
            this.FilePath_TextBox.Name = "FilePath_TextBox";
            this.FilePath_TextBox.ReadOnly = true;
            this.FilePath_TextBox.Size = new System.Drawing.Size(519, 21);
            this.FilePath_TextBox.TabIndex = 0;
            // 
            // ChooseFile_Button
            // 
            this.ChooseFile_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChooseFile_Button.Location = new System.Drawing.Point(528, 3);
            this.ChooseFile_Button.Name = "ChooseFile_Button";
            this.ChooseFile_Button.Size = new System.Drawing.Size(31, 21);
            this.ChooseFile_Button.TabIndex = 1;
            this.ChooseFile_Button.Text = "...";
            this.ChooseFile_Button.UseVisualStyleBackColor = true;
            this.ChooseFile_Button.Click += new System.EventHandler(this.ChooseFile_Button_Click);
            // 
            // ExportFileName_FlowLayoutPanel
            // 
            this.ExportFileName_FlowLayoutPanel.Controls.Add(this.ExportFileName_Label);
            this.ExportFileName_FlowLayoutPanel.Controls.Add(this.ExportFileName_TextBox);
            this.ExportFileName_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExportFileName_FlowLayoutPanel.Location = new System.Drawing.Point(3, 50);
            this.ExportFileName_FlowLayoutPanel.Name = "ExportFileName_FlowLayoutPanel";
            this.ExportFileName_FlowLayoutPanel.Size = new System.Drawing.Size(711, 26);
            this.ExportFileName_FlowLayoutPanel.TabIndex = 2;
            // 
            // ExportFileName_Label
            // 
            this.ExportFileName_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ExportFileName_Label.AutoSize = true;
            this.ExportFileName_Label.Location = new System.Drawing.Point(3, 6);
            this.ExportFileName_Label.Name = "ExportFileName_Label";
            this.ExportFileName_Label.Size = new System.Drawing.Size(105, 15);
            this.ExportFileName_Label.TabIndex = 0;
            this.ExportFileName_Label.Text = "Export File Name:";
            // 
            // ExportFileName_TextBox
            // 
            this.ExportFileName_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ExportFileName_TextBox.Location = new System.Drawing.Point(114, 3);
            this.ExportFileName_TextBox.Name = "ExportFileName_TextBox";
            this.ExportFileName_TextBox.Size = new System.Drawing.Size(368, 21);
            this.ExportFileName_TextBox.TabIndex = 1;
            this.ExportFileName_TextBox.Leave += new System.EventHandler(this.ExportFileName_TextBox_Leave);
            // 
            // Settings_GroupBox
            // 
            this.Settings_GroupBox.AutoSize = true;
            this.Settings_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Settings_GroupBox.Controls.Add(this.Settings_TableLayoutPanel);
            this.Settings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_GroupBox.Enabled = false;
            this.Settings_GroupBox.Location = new System.Drawing.Point(3, 82);
            this.Settings_GroupBox.Name = "Settings_GroupBox";
            this.Settings_GroupBox.Size = new System.Drawing.Size(711, 482);
            this.Settings_GroupBox.TabIndex = 3;
            this.Settings_GroupBox.TabStop = false;
            this.Settings_GroupBox.Text = "Settings";
            // 
            // Settings_TableLayoutPanel
            // 
            this.Settings_TableLayoutPanel.AutoSize = true;
            this.Settings_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Settings_TableLayoutPanel.ColumnCount = 3;
            this.Settings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Settings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Settings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Settings_TableLayoutPanel.Controls.Add(this.ImportExport_ComboBox, 0, 0);
            this.Settings_TableLayoutPanel.Controls.Add(this.IncludeReferencedItems_CheckBox, 2, 0);
            this.Settings_TableLayoutPanel.Controls.Add(this.CurrentSettings_Label, 0, 1);
            this.Settings_TableLayoutPanel.Controls.Add(this.File_Label, 2, 1);
            this.Settings_TableLayoutPanel.Controls.Add(this.Source_TreeView, 0, 2);
            this.Settings_TableLayoutPanel.Controls.Add(this.Target_TreeView, 2, 2);
            this.Settings_TableLayoutPanel.Controls.Add(this.SelectButtons_FlowLayoutPanel, 1, 2);
            this.Settings_TableLayoutPanel.Controls.Add(this.AlsoImportExport_FlowLayoutPanel, 0, 3);
            this.Settings_TableLayoutPanel.Controls.Add(this.ImportExport_ProgressBar, 0, 5);
            this.Settings_TableLayoutPanel.Controls.Add(this.Progress_Label, 0, 4);
            this.Settings_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.Settings_TableLayoutPanel.Name = "Settings_TableLayoutPanel";
            this.Settings_TableLayoutPanel.RowCount = 6;
            this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Settings_TableLayoutPanel.Size = new System.Drawing.Size(705, 462);
            this.Settings_TableLayoutPanel.TabIndex = 0;
            // 
            // ImportExport_ComboBox
            // 
            this.ImportExport_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Settings_TableLayoutPanel.SetColumnSpan(this.ImportExport_ComboBox, 2);
            this.ImportExport_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImportExport_ComboBox.FormattingEnabled = true;
            this.ImportExport_ComboBox.Location = new System.Drawing.Point(3, 4);
            this.ImportExport_ComboBox.Name = "ImportExport_ComboBox";
            this.ImportExport_ComboBox.Size = new System.Drawing.Size(347, 23);
            this.ImportExport_ComboBox.TabIndex = 0;
            this.ImportExport_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ImportExport_ComboBox_SelectedIndexChanged);
            // 
            // IncludeReferencedItems_CheckBox
            // 
            this.IncludeReferencedItems_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IncludeReferencedItems_CheckBox.AutoSize = true;
            this.IncludeReferencedItems_CheckBox.Location = new System.Drawing.Point(380, 5);
            this.IncludeReferencedItems_CheckBox.Name = "IncludeReferencedItems_CheckBox";
            this.IncludeReferencedItems_CheckBox.Size = new System.Drawing.Size(166, 19);
            this.IncludeReferencedItems_CheckBox.TabIndex = 1;
            this.IncludeReferencedItems_CheckBox.Text = "Include Referenced Items";
            this.Main_ToolTip.SetToolTip(this.IncludeReferencedItems_CheckBox, "Include Referenced Jobs, KFIs, Uploads and Lookups");
            this.IncludeReferencedItems_CheckBox.UseVisualStyleBackColor = true;
            this.IncludeReferencedItems_CheckBox.Visible = false;
            // 
            // CurrentSettings_Label
            // 
            this.CurrentSettings_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CurrentSettings_Label.AutoSize = true;
            this.CurrentSettings_Label.Location = new System.Drawing.Point(3, 37);
            this.CurrentSettings_Label.Name = "CurrentSettings_Label";
            this.CurrentSettings_Label.Size = new System.Drawing.Size(94, 15);
            this.CurrentSettings_Label.TabIndex = 2;
            this.CurrentSettings_Label.Text = "Current Settings";
            // 
            // File_Label
            // 
            this.File_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.File_Label.AutoSize = true;
            this.File_Label.Location = new System.Drawing.Point(380, 37);
            this.File_Label.Name = "File_Label";
            this.File_Label.Size = new System.Drawing.Size(27, 15);
            this.File_Label.TabIndex = 3;
            this.File_Label.Text = "File";
            // 
            // Source_TreeView
            // 
            this.Source_TreeView.AllowDrop = true;
            this.Source_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Source_TreeView.Location = new System.Drawing.Point(3, 63);
            this.Source_TreeView.Name = "Source_TreeView";
            this.Source_TreeView.Size = new System.Drawing.Size(321, 315);
            this.Source_TreeView.TabIndex = 4;
            this.Source_TreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.Source_TreeView_ItemDrag);
            this.Source_TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Source_TreeView_NodeMouseDoubleClick);
            this.Source_TreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.Source_TreeView_DragDrop);
            this.Source_TreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.Source_TreeView_DragEnter);
            this.Source_TreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Source_TreeView_MouseDown);
            // 
            // Target_TreeView
            // 
            this.Target_TreeView.AllowDrop = true;
            this.Target_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Target_TreeView.Location = new System.Drawing.Point(380, 63);
            this.Target_TreeView.Name = "Target_TreeView";
            this.Target_TreeView.Size = new System.Drawing.Size(322, 315);
            this.Target_TreeView.TabIndex = 5;
            this.Target_TreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.Target_TreeView_ItemDrag);
            this.Target_TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Target_TreeView_NodeMouseDoubleClick);
            this.Target_TreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.Target_TreeView_DragDrop);
            this.Target_TreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.Target_TreeView_DragEnter);
            // 
            // SelectButtons_FlowLayoutPanel
            // 
            this.SelectButtons_FlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectButtons_FlowLayoutPanel.Controls.Add(this.SelectOne_Button);
            this.SelectButtons_FlowLayoutPanel.Controls.Add(this.SelectAll_Button);
            this.SelectButtons_FlowLayoutPanel.Controls.Add(this.UnselectAll_Button);
            this.SelectButtons_FlowLayoutPanel.Controls.Add(this.UnselectOne_Button);
            this.SelectButtons_FlowLayoutPanel.Location = new System.Drawing.Point(330, 139);
            this.SelectButtons_FlowLayoutPanel.Name = "SelectButtons_FlowLayoutPanel";
            this.SelectButtons_FlowLayoutPanel.Size = new System.Drawing.Size(44, 163);
            this.SelectButtons_FlowLayoutPanel.TabIndex = 6;
            // 
            // SelectOne_Button
            // 
            this.SelectOne_Button.Location = new System.Drawing.Point(3, 3);
            this.SelectOne_Button.Name = "SelectOne_Button";
            this.SelectOne_Button.Size = new System.Drawing.Size(38, 35);
            this.SelectOne_Button.TabIndex = 0;
            this.SelectOne_Button.Text = ">";
            this.SelectOne_Button.UseVisualStyleBackColor = true;
            this.SelectOne_Button.Click += new System.EventHandler(this.SelectOne_Button_Click);
            // 
            // SelectAll_Button
            // 
            this.SelectAll_Button.Location = new System.Drawing.Point(3, 44);
            this.SelectAll_Button.Name = "SelectAll_Button";
            this.SelectAll_Button.Size = new System.Drawing.Size(38, 35);
            this.SelectAll_Button.TabIndex = 1;
            this.SelectAll_Button.Text = ">>";
            this.SelectAll_Button.UseVisualStyleBackColor = true;
            this.SelectAll_Button.Click += new System.EventHandler(this.SelectAll_Button_Click);
            // 
            // UnselectAll_Button
            // 
            this.UnselectAll_Button.Location = new System.Drawing.Point(3, 85);
            this.UnselectAll_Button.Name = "UnselectAll_Button";
            this.UnselectAll_Button.Size = new System.Drawing.Size(38, 35);
            this.UnselectAll_Button.TabIndex = 2;
            this.UnselectAll_Button.Text = "<<";
            this.UnselectAll_Button.UseVisualStyleBackColor = true;
            this.UnselectAll_Button.Click += new System.EventHandler(this.UnselectAll_Button_Click);
            // 
            // UnselectOne_Button
            // 
            this.UnselectOne_Button.Location = new System.Drawing.Point(3, 126);
            this.UnselectOne_Button.Name = "UnselectOne_Button";
            this.UnselectOne_Button.Size = new System.Drawing.Size(38, 35);
            this.UnselectOne_Button.TabIndex = 3;
            this.UnselectOne_Button.Text = "<";
            this.UnselectOne_Button.UseVisualStyleBackColor = true;
            this.UnselectOne_Button.Click += new System.EventHandler(this.UnselectOne_Button_Click);
            // 
            // AlsoImportExport_FlowLayoutPanel
            // 
            this.Settings_TableLayoutPanel.SetColumnSpan(this.AlsoImportExport_FlowLayoutPanel, 3);
            this.AlsoImportExport_FlowLayoutPanel.Controls.Add(this.AlsoImportExport_Label);
            this.AlsoImportExport_FlowLayoutPanel.Controls.Add(this.ImportExportAnnotations_CheckBox);
            this.AlsoImportExport_FlowLayoutPanel.Controls.Add(this.ImportExportJobButtons_CheckBox);
            this.AlsoImportExport_FlowLayoutPanel.Controls.Add(this.ImportExportKFITemplates_CheckBox);
            this.AlsoImportExport_FlowLayoutPanel.Controls.Add(this.ImportExportCustomSeparators_CheckBox);
            this.AlsoImportExport_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlsoImportExport_FlowLayoutPanel.Location = new System.Drawing.Point(3, 384);
            this.AlsoImportExport_FlowLayoutPanel.Name = "AlsoImportExport_FlowLayoutPanel";
            this.AlsoImportExport_FlowLayoutPanel.Size = new System.Drawing.Size(699, 25);
            this.AlsoImportExport_FlowLayoutPanel.TabIndex = 7;
            // 
            // AlsoImportExport_Label
            // 
            this.AlsoImportExport_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AlsoImportExport_Label.AutoSize = true;
            this.AlsoImportExport_Label.Location = new System.Drawing.Point(3, 5);
            this.AlsoImportExport_Label.Name = "AlsoImportExport_Label";
            this.AlsoImportExport_Label.Size = new System.Drawing.Size(71, 15);
            this.AlsoImportExport_Label.TabIndex = 0;
            this.AlsoImportExport_Label.Text = "Also Export:";
            // 
            // ImportExportAnnotations_CheckBox
            // 
            this.ImportExportAnnotations_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImportExportAnnotations_CheckBox.AutoSize = true;
            this.ImportExportAnnotations_CheckBox.Location = new System.Drawing.Point(80, 3);
            this.ImportExportAnnotations_CheckBox.Name = "ImportExportAnnotations_CheckBox";
            this.ImportExportAnnotations_CheckBox.Size = new System.Drawing.Size(90, 19);
            this.ImportExportAnnotations_CheckBox.TabIndex = 1;
            this.ImportExportAnnotations_CheckBox.Text = "Annotations";
            this.ImportExportAnnotations_CheckBox.UseVisualStyleBackColor = true;
            this.ImportExportAnnotations_CheckBox.CheckedChanged += new System.EventHandler(this.ImportExportAnnotations_CheckBox_CheckedChanged);
            // 
            // ImportExportJobButtons_CheckBox
            // 
            this.ImportExportJobButtons_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImportExportJobButtons_CheckBox.AutoSize = true;
            this.ImportExportJobButtons_CheckBox.Location = new System.Drawing.Point(176, 3);
            this.ImportExportJobButtons_CheckBox.Name = "ImportExportJobButtons_CheckBox";
            this.ImportExportJobButtons_CheckBox.Size = new System.Drawing.Size(90, 19);
            this.ImportExportJobButtons_CheckBox.TabIndex = 2;
            this.ImportExportJobButtons_CheckBox.Text = "Job Buttons";
            this.ImportExportJobButtons_CheckBox.UseVisualStyleBackColor = true;
            this.ImportExportJobButtons_CheckBox.CheckedChanged += new System.EventHandler(this.ImportExportJobButtons_CheckBox_CheckedChanged);
            // 
            // ImportExportKFITemplates_CheckBox
            // 
            this.ImportExportKFITemplates_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImportExportKFITemplates_CheckBox.AutoSize = true;
            this.ImportExportKFITemplates_CheckBox.Location = new System.Drawing.Point(272, 3);
            this.ImportExportKFITemplates_CheckBox.Name = "ImportExportKFITemplates_CheckBox";
            this.ImportExportKFITemplates_CheckBox.Size = new System.Drawing.Size(105, 19);
            this.ImportExportKFITemplates_CheckBox.TabIndex = 4;
            this.ImportExportKFITemplates_CheckBox.Text = "KFI Templates";
            this.ImportExportKFITemplates_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ImportExportCustomSeparators_CheckBox
            // 
            this.ImportExportCustomSeparators_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImportExportCustomSeparators_CheckBox.AutoSize = true;
            this.ImportExportCustomSeparators_CheckBox.Location = new System.Drawing.Point(383, 3);
            this.ImportExportCustomSeparators_CheckBox.Name = "ImportExportCustomSeparators_CheckBox";
            this.ImportExportCustomSeparators_CheckBox.Size = new System.Drawing.Size(131, 19);
            this.ImportExportCustomSeparators_CheckBox.TabIndex = 5;
            this.ImportExportCustomSeparators_CheckBox.Text = "Custom Separators";
            this.ImportExportCustomSeparators_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ImportExport_ProgressBar
            // 
            this.Settings_TableLayoutPanel.SetColumnSpan(this.ImportExport_ProgressBar, 3);
            this.ImportExport_ProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ImportExport_ProgressBar.Location = new System.Drawing.Point(3, 430);
            this.ImportExport_ProgressBar.Name = "ImportExport_ProgressBar";
            this.ImportExport_ProgressBar.Size = new System.Drawing.Size(699, 29);
            this.ImportExport_ProgressBar.TabIndex = 8;
            this.ImportExport_ProgressBar.Visible = false;
            // 
            // Progress_Label
            // 
            this.Progress_Label.AutoSize = true;
            this.Settings_TableLayoutPanel.SetColumnSpan(this.Progress_Label, 3);
            this.Progress_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Progress_Label.Location = new System.Drawing.Point(3, 412);
            this.Progress_Label.Name = "Progress_Label";
            this.Progress_Label.Size = new System.Drawing.Size(699, 15);
            this.Progress_Label.TabIndex = 9;
            this.Progress_Label.Text = "Progress...";
            this.Progress_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Progress_Label.Visible = false;
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Close_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.ImportExport_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 570);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(711, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 4;
            // 
            // Close_Button
            // 
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Close_Button.Location = new System.Drawing.Point(613, 3);
            this.Close_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(95, 30);
            this.Close_Button.TabIndex = 0;
            this.Close_Button.Text = "Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
            // 
            // ImportExport_Button
            // 
            this.ImportExport_Button.AutoSize = true;
            this.ImportExport_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ImportExport_Button.Enabled = false;
            this.ImportExport_Button.Location = new System.Drawing.Point(512, 3);
            this.ImportExport_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.ImportExport_Button.Name = "ImportExport_Button";
            this.ImportExport_Button.Size = new System.Drawing.Size(95, 30);
            this.ImportExport_Button.TabIndex = 1;
            this.ImportExport_Button.Text = "Import/Export";
            this.ImportExport_Button.UseVisualStyleBackColor = true;
            this.ImportExport_Button.Click += new System.EventHandler(this.ImportExport_Button_Click);
            // 
            // Export_BackgroundWorker
            // 
            this.Export_BackgroundWorker.WorkerReportsProgress = true;
            this.Export_BackgroundWorker.WorkerSupportsCancellation = true;
            this.Export_BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Export_BackgroundWorker_DoWork);
            this.Export_BackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Export_BackgroundWorker_ProgressChanged);
            this.Export_BackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Export_BackgroundWorker_RunWorkerCompleted);
            // 
            // ImportExport_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(717, 609);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(733, 500);
            this.Name = "ImportExport_Form";
            this.Text = "Import/Export";
            this.Load += new System.EventHandler(this.ImportExport_Form_Load);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ImportExportFromTo_FlowLayoutPanel.ResumeLayout(false);
            this.ImportExportFromTo_FlowLayoutPanel.PerformLayout();
            this.ExportFileName_FlowLayoutPanel.ResumeLayout(false);
            this.ExportFileName_FlowLayoutPanel.PerformLayout();
            this.Settings_GroupBox.ResumeLayout(false);
            this.Settings_GroupBox.PerformLayout();
            this.Settings_TableLayoutPanel.ResumeLayout(false);
            this.Settings_TableLayoutPanel.PerformLayout();
            this.SelectButtons_FlowLayoutPanel.ResumeLayout(false);
            this.AlsoImportExport_FlowLayoutPanel.ResumeLayout(false);
            this.AlsoImportExport_FlowLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
