/*
 * Turns one configured job button into its on-screen view model and handles its clicks and
 * editing. Load copies colour, image, description, label and file-count flags from the JobButton
 * model into the view model, and it runs again each time the model is replaced or changed in the
 * editor. Outside edit mode, Commit buttons commit files directly and every other type is reported
 * through Clicked. Editing works as a transaction: BeginEdit snapshots the model, and Clear,
 * CancelChanges or CommitChanges then reset it, restore it or keep it. UpdateFileCount is called
 * from outside to refresh the file count on file-scan buttons.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using PriraTor.Models;
using PriraTor.UI.Wpf.Extensions;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.ViewModels;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Jobs;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.UI.Wpf.Presenters
{
    /// <summary>
    /// Carries the zero-based index of the clicked button, which is the presenter's Index and not
    /// its Number.
    /// </summary>
    public class JobButtonClickedEventArgs : EventArgs
    {
        public int ButtonIndex { get; }
        public JobButtonClickedEventArgs(int button_index)
        {
            ButtonIndex = button_index;
        }
    }

    public class JobButtonPresenter : PresenterBase<JobButtonViewModel, System.Windows.Controls.UserControl>
    {
        /// <summary>
        /// Used for empty buttons and for configured buttons whose Colour is null or empty.
        /// </summary>
        private const string DEFAULT_BUTTON_COLOUR = "#DEDEDE";
        /// <summary>
        /// Label pattern is the button number followed by text; for example, Number 3 with alias
        /// "Scan" gives "3. Scan".
        /// </summary>
        private const string BUTTON_TEXT_FORMAT = "{0}. {1}";
        private const string BUTTON_NO_JOB_TEXT = "< Select a job >";
        private const string COMMIT_BUTTON_TEXT = "Commit: ";
        private const string LOAD_BUTTON_TEXT = "Load: ";

        private readonly AppContext _context;
        private readonly JobButtonsManager _jobButtonsManager;
        private readonly IProgressManager _progressManager;

        /// <summary>
        /// The model currently shown. CancelChanges, Clear and a cancelled editor dialog replace
        /// it, and Load changes it in place when a file-scan job has no action.
        /// </summary>
        private JobButton _jobButton;
        /// <summary>
        /// Snapshot taken by BeginEdit for CancelChanges to restore; it is null outside edit mode.
        /// </summary>
        private JobButton _jobButtonCopy;

        public event EventHandler<JobButtonClickedEventArgs> Clicked;

        /// <summary>
        /// Always Number minus one; for example, button 1 has Index 0.
        /// </summary>
        public int Index { get; }

        public int Number { get; }

        public bool IsInEditMode { get; private set; }

        /// <summary>
        /// True only after Load finds a file-scan job with ShowFileCount set, so callers can skip
        /// buttons that UpdateFileCount would ignore anyway.
        /// </summary>
        public bool RequiresFileCountUpdates { get; private set; }

        /// <summary>
        /// The view model and its command must exist before Load fills them. CanExecuteChanged is
        /// raised after Load so the enabled state matches the loaded button type.
        /// </summary>
        internal JobButtonPresenter(AppContext context, JobButtonsManager job_buttons_manager,
            IProgressManager progress_manager, int button_number, JobButton job_button)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _jobButtonsManager = job_buttons_manager ?? throw new ArgumentNullException(nameof(job_buttons_manager));
            _progressManager = progress_manager ?? throw new ArgumentNullException(nameof(progress_manager));
            _jobButton = job_button ?? throw new ArgumentNullException(nameof(job_button));
            Index = button_number - 1;
            Number = button_number;

            ViewModel = new JobButtonViewModel();
            ViewModel.FontSize = _jobButtonsManager.ButtonFontSize;
            ViewModel.Click = new DelegateCommand(JobButtonClick, CanClick);

            Load();
            ViewModel.Click.RaiseCanExecuteChanged();
            AttachViewModelEvents();
        }

        /// <summary>
        /// Outside edit mode an unconfigured (None) button is disabled. In edit mode every button
        /// can be clicked, so an empty slot can be opened in the editor.
        /// </summary>
        private bool CanClick()
        {
            if (IsInEditMode)
            {
                return true;
            }
            return _jobButton.ButtonType != JobButtonTypes.None;
        }

        private void Load()
        {
            // Reset first so that a button which stops being a file-scan job, or loses
            // ShowFileCount, no longer asks for file counts.
            RequiresFileCountUpdates = false;
            if (_jobButton.ButtonType == JobButtonTypes.None)
            {
                ViewModel.ButtonImage = JobButtonImages.None;
                ViewModel.Colour = DEFAULT_BUTTON_COLOUR;
                ViewModel.Description = null;
                ViewModel.Name = null;
                ViewModel.ShowDescription = false;
                ViewModel.ShowFileCount = false;
                return;
            }
            // Hidden by default; only the file-scan branch below turns it back on.
            ViewModel.ShowFileCount = false;

            ViewModel.Colour = _jobButton.Colour;
            if (string.IsNullOrEmpty(ViewModel.Colour))
            {
                ViewModel.Colour = DEFAULT_BUTTON_COLOUR;
            }

            switch (_jobButton.ButtonType)
            {
                case JobButtonTypes.None:
                    ViewModel.ButtonImage = JobButtonImages.None;
                    break;
                case JobButtonTypes.AuditReport:
                    ViewModel.ButtonImage = JobButtonImages.AuditReport;
                    break;
                case JobButtonTypes.HotKey:
                    ViewModel.ButtonImage = JobButtonImages.Barcode;
                    break;
                case JobButtonTypes.CommandLine:
                    ViewModel.ButtonImage = JobButtonImages.CommandLine;
                    break;
                case JobButtonTypes.Commit:
                    ViewModel.ButtonImage = JobButtonImages.Commit;
                    break;
                case JobButtonTypes.FilescanJob:
                    // When no action is stored, the default source for the job name is worked out
                    // and written back into the model, so a later Save returns it. A null name is
                    // passed as an empty string.
                    if (_jobButton.ButtonType == JobButtonTypes.FilescanJob &&
                        _jobButton.JobAction == DocumentSources.None)
                    {
                        _jobButton.JobAction = ScanImportUtil.GetJobDefaultSource(_jobButton.Name ?? "", _context);
                    }

                    // There may be no job with this name; a null job falls back to the plain
                    // import images below.
                    var job = _context.Settings.UserSettings.Jobs.ItemOrNullByName(_jobButton.Name);

                    switch (_jobButton.JobAction)
                    {
                        case DocumentSources.Scan:
                            ViewModel.ButtonImage = JobButtonImages.ScanBatch;
                            break;
                        case DocumentSources.Import:
                            if (job != null && JobUtil.ImportFromEdrmsEnabled(job, _context))
                            {
                                ViewModel.ButtonImage = JobButtonImages.ImportFileFromEdrms;
                            }
                            else
                            {
                                ViewModel.ButtonImage = JobButtonImages.ImportFile;
                            }
                            break;
                        case DocumentSources.Folder:
                            if (job != null && JobUtil.JobImportsFromImapOrPop3(job))
                            {
                                ViewModel.ButtonImage = JobButtonImages.ImportFolderFromEmail;
                            }
                            else
                            {
                                ViewModel.ButtonImage = JobButtonImages.ImportFolder;
                            }
                            break;
                    }

                    if (_jobButton.ShowFileCount)
                    {
                        RequiresFileCountUpdates = true;
                        ViewModel.ShowFileCount = true;
                    }
                    break;
                case JobButtonTypes.HotKeys:
                    ViewModel.ButtonImage = JobButtonImages.HotKeys;
                    break;
                case JobButtonTypes.LoadDirectory:
                    ViewModel.ButtonImage = JobButtonImages.LoadDirectory;
                    break;
                case JobButtonTypes.KfiLookup:
                    ViewModel.ButtonImage = JobButtonImages.KfiLookup;
                    break;
                case JobButtonTypes.UploadEdrms:
                    ViewModel.ButtonImage = JobButtonImages.UploadEdrms;
                    break;
                case JobButtonTypes.UrlLauncher:
                    ViewModel.ButtonImage = JobButtonImages.OpenUrl;
                    break;
            }

            // The description is shown only when it is non-empty.
            ViewModel.ShowDescription = !string.IsNullOrEmpty(_jobButton.Description);
            ViewModel.Description = _jobButton.Description;
            // The label takes the alias first, then the job name, then a placeholder. For example,
            // Number 2, Commit, no alias and Name "Invoices" gives "2. Commit: Invoices", and with
            // no name it gives "2. Commit: < Select a job >". Types other than Commit and
            // LoadDirectory get a null Name when they have neither alias nor name.
            switch (_jobButton.ButtonType)
            {
                case JobButtonTypes.Commit:
                    if (!string.IsNullOrEmpty(_jobButton.ButtonAlias))
                    {
                        ViewModel.Name = string.Format(BUTTON_TEXT_FORMAT, Number,_jobButton.ButtonAlias);
                    }
                    else if (!string.IsNullOrEmpty(_jobButton.Name))
                    {
                        ViewModel.Name = string.Format(BUTTON_TEXT_FORMAT, Number, COMMIT_BUTTON_TEXT + _jobButton.Name);
                    }
                    else
                    {
                        ViewModel.Name = string.Format(BUTTON_TEXT_FORMAT, Number, COMMIT_BUTTON_TEXT + BUTTON_NO_JOB_TEXT);
                    }
                    break;
                case JobButtonTypes.LoadDirectory:
                    if (!string.IsNullOrEmpty(_jobButton.ButtonAlias))
                    {
                        ViewModel.Name = string.Format(BUTTON_TEXT_FORMAT, Number, _jobButton.ButtonAlias);
                    }
                    else if (!string.IsNullOrEmpty(_jobButton.Name))
                    {
                        ViewModel.Name = string.Format(BUTTON_TEXT_FORMAT, Number, LOAD_BUTTON_TEXT + _jobButton.Name);
                    }
                    else
                    {
                        ViewModel.Name = string.Format(BUTTON_TEXT_FORMAT, Number, LOAD_BUTTON_TEXT + BUTTON_NO_JOB_TEXT);
                    }
                    break;
                default:
                    if (!string.IsNullOrEmpty(_jobButton.ButtonAlias))
                    {
                        ViewModel.Name = string.Format(BUTTON_TEXT_FORMAT, Number,_jobButton.ButtonAlias);
                    }
                    else if (!string.IsNullOrEmpty(_jobButton.Name))
                    {
                        ViewModel.Name = string.Format(BUTTON_TEXT_FORMAT, Number, _jobButton.Name);
                    }
                    else
                    {
                        ViewModel.Name = null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns a deep copy, so a caller's changes never reach the presenter's model.
        /// </summary>
        public JobButton Save()
        {
            return _jobButton.DeepClone();
        }

        /// <summary>
        /// Must be called before CancelChanges, CommitChanges or Clear, which throw
        /// InvalidOperationException otherwise. Refreshing the command lets an empty button become
        /// clickable.
        /// </summary>
        public void BeginEdit()
        {
            _jobButtonCopy = _jobButton.DeepClone();
            IsInEditMode = true;
            ViewModel.Click.RaiseCanExecuteChanged();
        }

        private void ThrowIfNotInEditMode()
        {
            if (!IsInEditMode)
            {
                throw new InvalidOperationException("Job Button is not in edit mode");
            }
        }

        /// <summary>
        /// Restores the BeginEdit snapshot, reloads the view and leaves edit mode, dropping every
        /// change made since BeginEdit, including a Clear.
        /// </summary>
        public void CancelChanges()
        {
            ThrowIfNotInEditMode();
            _jobButton = _jobButtonCopy;
            _jobButtonCopy = null;
            Load();
            IsInEditMode = false;
            ViewModel.Click.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Keeps the current model and drops only the snapshot.
        /// </summary>
        public void CommitChanges()
        {
            ThrowIfNotInEditMode();
            _jobButtonCopy = null;
            IsInEditMode = false;
            ViewModel.Click.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Replaces the model with a default button but stays in edit mode, so CancelChanges can
        /// still bring the old one back. CanClick is true in edit mode whatever the type, so the
        /// enabled state does not change here.
        /// </summary>
        public void Clear()
        {
            ThrowIfNotInEditMode();
            _jobButton = JobButton.Default();
            Load();
        }

        /// <summary>
        /// In edit mode a click opens the editor instead of running the button.
        /// </summary>
        private void JobButtonClick()
        {
            if (IsInEditMode)
            {
                DisplayEditor();
                return;
            }

            switch (_jobButton.ButtonType)
            {
                case JobButtonTypes.Commit:
                    RunCommitButton();
                    break;
                default:
                    MireTo.DebugMessage($"Job buttons: selected '{Index}'", MessageSeverity.InfoDetail);
                    Clicked?.Invoke(this, new JobButtonClickedEventArgs(Index));
                    break;
            }
        }

        /// <summary>
        /// The editor view model gets the live _jobButton, and each PropertyChanged it raises calls
        /// Load so the button previews the edit. If the dialog does not return OK, the deep copy
        /// taken beforehand replaces the model and the view is reloaded. On OK the live model is
        /// kept. The handler is removed in finally, even when the dialog throws.
        /// </summary>
        private void DisplayEditor()
        {
            var job_button = _jobButton.DeepClone();
            var viewmodel = new JobButtonEditorViewModel(_jobButton, Number);
            viewmodel.PropertyChanged += PropertyChangedInEditor;
            try
            {
                var colours = _jobButtonsManager.ColourPickerColours.ToList();
                using (var presenter = new JobButtonEditor_Form(_context, viewmodel, colours))
                {
                    if (presenter.ShowDialog(this.GetOwnerWindow()) == System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                    _jobButton = job_button;
                    Load();
                }
            }
            finally
            {
                viewmodel.PropertyChanged -= PropertyChangedInEditor;
            }
        }

        private void PropertyChangedInEditor(object sender, PropertyChangedEventArgs e)
        {
            Load();
            return;
        }

        /// <summary>
        /// Finds the job by the button's name and passes it to CommitFiles with the owner window.
        /// Any exception is logged and turned into false, so a failed commit does not escape the
        /// click handler.
        /// </summary>
        private bool RunCommitButton()
        {
            try
            {
                MireTo.DebugMessage(String.Format("Selected button index {0}: commit job '{1}'", Index, _jobButton.Name), MessageSeverity.WarnNormal);
                Job job = _context.Settings.UserSettings.Jobs.ItemOrNullByName(_jobButton.Name);
                return ImportFolderUtil.CommitFiles(_context, job, _progressManager, this.GetOwnerWindow());
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Does nothing unless this is a file-scan job with ShowFileCount set. It counts files for
        /// the job's current input folder and sets FileCount to the import count plus the workflow
        /// count; for example, 5 + 2 gives 7. If the job is not found or counting returns false,
        /// FileCount keeps its previous value. An exception from counting propagates and skips the
        /// timing log.
        /// </summary>
        public void UpdateFileCount()
        {
            if (_jobButton.ButtonType != JobButtonTypes.FilescanJob || !_jobButton.ShowFileCount)
            {
                return;
            }
            var timer = new Stopwatch();
            timer.Start();
            try
            {
                var job = _context.Settings.UserSettings.Jobs.ItemOrNullByName(_jobButton.Name);
                if (job != null
                    && FileSystemEnumerator.CountFilesToProcess(job, JobUtil.CurrentInputFolder(job,
                        new ReplacePlaceholderSettings(_context, job)), FileCountingMode.CountAllFiles, _context,
                        out int import_folder_file_count, out int workflow_folder_file_count))
                {
                    MireTo.DebugMessage($"Updating Job button {Index} '{ViewModel.Name}', Import folder file count = {import_folder_file_count}, Workflow folder file count = {workflow_folder_file_count}", MessageSeverity.WarnNormal);
                    ViewModel.FileCount = import_folder_file_count + workflow_folder_file_count;
                }
            }
            finally
            {
                timer.Stop();
            }
            MireTo.DebugMessage($"Job button {Index} name {ViewModel.Name} updated in {timer.ElapsedMilliseconds}ms", MessageSeverity.InfoDetail);
        }
    }
}
