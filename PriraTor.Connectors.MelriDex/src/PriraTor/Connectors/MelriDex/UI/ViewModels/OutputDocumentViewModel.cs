/*
 * Backs a WPF dialog that saves a local file to the service through a ServiceClient, either as a
 * new document in a chosen folder or as a new version of an existing document. Property setters
 * requery the commands, so the browse and save buttons enable and disable as SaveMethod,
 * FolderPath, DocumentPath and VersionComments change. The browse commands open a WinForms
 * ChooseFolder_Form owned by the WPF window. OnSave dispatches on SaveMethod: it either hands off
 * to a nested NewDocumentView dialog or uploads the file directly. The outcome is reported by
 * assigning the owning window's DialogResult, with SavedDocumentId holding the saved Id; failures
 * are logged and shown in a message box.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using DialogResult = System.Windows.Forms.DialogResult;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.MelriDex.UI.Views;
using PriraTor.UI.Wpf.Framework;
using System.Windows;
using System.Windows.Interop;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Window = System.Windows.Window;

namespace PriraTor.Connectors.MelriDex.UI.ViewModels
{
    /// <summary>
    /// Needs the window it drives, because cancel and a successful save both end the dialog by
    /// assigning that window's DialogResult.
    /// </summary>
    public class OutputDocumentViewModel : ObservableObject
    {
        private readonly IContext _context;
        private readonly ServiceClient _client;
        /// <summary>
        /// Serves both as the dialog closed through DialogResult and as the owner handle for every
        /// dialog opened from here; it stays null when constructed in the designer.
        /// </summary>
        private readonly Window _window;

        /** The method to use to save the document */
        private OutputDocumentMethods _saveMethod;

        /** The folder path to save the new document to */
        private string _folderPath;

        /** Flag for whether to use the last used folder path */
        private bool _reuseFolderPath;

        /** The document to save as a new version, if NewVersion */
        private string _documentPath;

        /** The document Id to save as a new version, if NewVersion */
        private int? _documentId;

        /** The Id of the saved document that was checked in, if successful and SaveMethod = NewDocument */
        private int? _savedDocumentId;

        /** Version Comments */
        private string _versionComments;

        /** Window position of the form when save method = new document */
        private ISetting _newDocumentWindowPosition;

        /** Window position of the form when browsing container items */
        private ISetting _browseFormPosition;

        /** Window position of the form when launching workflows */
        private ISetting _workflowFormPosition;

        public OutputDocumentMethods SaveMethod
        {
            get
            {
                return _saveMethod;
            }
            set
            {
                // The save method decides which browse button is enabled and which fields CanSave
                // checks, so all three commands are requeried after each change.
                SetValueProperty(ref _saveMethod, value);
                BrowseFolderCommand.RaiseCanExecuteChanged();
                BrowseDocumentCommand.RaiseCanExecuteChanged();
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public string FolderPath
        {
            get { return _folderPath; }
            set
            {
                SetProperty(ref _folderPath, value);
                // FolderPath is the only field CanSave checks for NewDocument, so the save button
                // must be requeried when it changes.
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public bool ReuseFolderPath
        {
            get { return _reuseFolderPath; } 
            set { SetValueProperty(ref _reuseFolderPath, value); }
        }

        public string DocumentPath
        {
            get { return _documentPath; }
            set
            {
                SetProperty(ref _documentPath, value);
                // In NewVersion mode, saving is allowed only once a document has been chosen.
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public int? DocumentId
        {
            get { return _documentId; }
            set
            {
                // Compared by hand instead of through SetProperty; assigning the same value raises
                // no change notification.
                if (_documentId == value)
                {
                    return;
                }
                _documentId = value;
                NotifyPropertyChanged();
            }
        }

        public int? SavedDocumentId
        {
            get { return _savedDocumentId; }
            set
            {
                // Set only after a successful save. For NewVersion it copies DocumentId; for
                // NewDocument it takes the nested view model's SavedDocumentId.
                if (_savedDocumentId == value)
                {
                    return;
                }
                _savedDocumentId = value;
                NotifyPropertyChanged();
            }
        }

        public string VersionComments
        {
            get { return _versionComments; }
            set
            {
                SetProperty(ref _versionComments, value);
                // NewVersion saves require non-empty comments, so the save button is requeried on
                // every edit.
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public ISetting NewDocumentWindowPosition
        {
            get { return _newDocumentWindowPosition; }
            set { SetProperty(ref _newDocumentWindowPosition, value); }
        }

        public ISetting BrowseFormPosition
        {
            get { return _browseFormPosition; }
            set { SetProperty(ref _browseFormPosition, value); }
        }

        public ISetting WorkflowFormPosition
        {
            get { return _workflowFormPosition; }
            set { SetProperty(ref _workflowFormPosition, value); }
        }

        /// <summary>
        /// The file that SaveNewVersion uploads and that is handed to the nested new-document view
        /// model.
        /// </summary>
        public string LocalFilePath { get; }
        public string DefaultFolderPath { get; }

        public DelegateCommand BrowseFolderCommand { get; }
        public DelegateCommand BrowseDocumentCommand { get; }
        public DelegateCommand ResetCommand { get; }
        public DelegateCommand SaveCommand { get; }
        public DelegateCommand CancelCommand { get; }

        /** Constructor */
        public OutputDocumentViewModel(IContext context, ServiceClient client, string local_file_path, string default_folder_path, Window window)
        {
            // In the designer no context, client or window exists, so the null checks are skipped
            // and these fields stay null.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                _context = context ?? throw new ArgumentNullException(nameof(context));
                _client = client ?? throw new ArgumentNullException(nameof(client));
                _window = window ?? throw new ArgumentNullException(nameof(window));
            }

            /** If the source document is not a PDF, set it the path here once it has been converted */
            LocalFilePath = local_file_path;
            DefaultFolderPath = default_folder_path;

            BrowseFolderCommand = new DelegateCommand(OnBrowseFolder, CanBrowseFolder);
            BrowseDocumentCommand = new DelegateCommand(OnBrowseDocument, CanBrowseDocument);
            // Reset reuses LoadDefaults, so it returns the dialog to the same state it had when it
            // first opened.
            ResetCommand = new DelegateCommand(LoadDefaults);
            CancelCommand = new DelegateCommand(OnCancel);
            SaveCommand = new DelegateCommand(OnSave, CanSave);

            // Must run after all commands are created, because the setters it calls invoke
            // RaiseCanExecuteChanged on BrowseFolderCommand, BrowseDocumentCommand and
            // SaveCommand.
            LoadDefaults();
        }

        private void LoadDefaults()
        {
            // Starts in NewDocument mode with the default folder, and clears any chosen document
            // and comments from a previous NewVersion selection.
            SaveMethod = OutputDocumentMethods.NewDocument;
            FolderPath = DefaultFolderPath;
            DocumentPath = null;
            DocumentId = null;
            VersionComments = null;
        }

        /** Handle the Cancel action */
        private void OnCancel()
        {
            // Assigning DialogResult closes a window shown with ShowDialog; false marks the dialog
            // as cancelled.
            _window.DialogResult = false;
        }

        /** Determines if the browse button can execute */
        private bool CanBrowseFolder()
        {
            return SaveMethod == OutputDocumentMethods.NewDocument;
        }

        /** Handles the browse button to pick a folder */
        private void OnBrowseFolder()
        {
            try
            {
                // Limits the picker to folders, matching the NewDocument mode in which this
                // command is enabled.
                var dialog_options = new ChooseFolderDialogOptions
                {
                    CanSelectDocument = false,
                    CanSelectFolder = true
                };

                using (var folder_picker = new ChooseFolder_Form(_context, _client, dialog_options))
                {
                    var helper = new WindowInteropHelper(_window);
                    // EnsureHandle yields the WPF window's HWND even before it is shown; the
                    // wrapped handle is passed as the parent for the WinForms dialog.
                    var parent_window = System.Windows.Forms.NativeWindow.FromHandle(helper.EnsureHandle());
                    // Both browse dialogs share the BrowseFormPosition setting for their window
                    // placement.
                    var result = DialogHelper.ShowDialog(_context, folder_picker, BrowseFormPosition, parent_window);
                    if (result == DialogResult.OK)
                    {
                        // Only an OK result changes the folder; cancelling keeps the previous one.
                        FolderPath = folder_picker.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                OnLogUserError($"OnBrowseDocument Ex: {ex.Message}");
            }
        }
        /** Determines if the browse button can execute */
        private bool CanBrowseDocument()
        {
            return SaveMethod == OutputDocumentMethods.NewVersion;
        }

        /** Handles the browse button to pick a document */
        private void OnBrowseDocument()
        {
            try
            {
                // Limits the picker to documents, matching the NewVersion mode in which this
                // command is enabled.
                var dialog_options = new ChooseFolderDialogOptions
                {
                    CanSelectDocument = true,
                    CanSelectFolder = false
                };

                using (var folder_picker = new ChooseFolder_Form(_context, _client, dialog_options))
                {
                    var helper = new WindowInteropHelper(_window);
                    var parent_window = System.Windows.Forms.NativeWindow.FromHandle(helper.EnsureHandle());
                    var result = DialogHelper.ShowDialog(_context, folder_picker, BrowseFormPosition, parent_window);
                    // On OK, the chosen path is resolved through the service. If that fails,
                    // DocumentPath and DocumentId are both cleared so neither refers to a stale
                    // document. Cancelling leaves both unchanged.
                    if (result == DialogResult.OK && !TrySetDocumentByPath(folder_picker.SelectedPath))
                    {
                        DocumentPath = null;
                        DocumentId = null;
                    }
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                OnLogUserError($"OnBrowseDocument Ex: {ex.Message}");
            }
        }

        /// <summary>
        /// Looks up the document by path and, on success, stores the path and Id the service
        /// returns instead of the input string. On a failed result or an exception it shows the
        /// error and returns false without clearing values already set.
        /// </summary>
        public bool TrySetDocumentByPath(string document_path)
        {
            try
            {
                _context.LogDebugMessage(LogLevel.Trace, "Setting document: Path=" + document_path);
                // Blocks the calling thread until the service responds.
                var result = _client.GetDocumentAsync(document_path).GetAwaiter().GetResult();
                if (result.Success)
                {
                    var document = result.Value;
                    DocumentPath = document.Path;
                    DocumentId = document.Id;
                    return true;
                }

                OnLogUserError($"Set document failed - {result.ErrorMessage}");
                return false;
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                OnLogUserError($"TrySetDocumentByPath Ex: {ex.Message}");
                return false;
            }

        }

        /// <summary>
        /// Same flow as TrySetDocumentByPath, but keyed by Id; both DocumentPath and DocumentId are
        /// taken from the service's answer.
        /// </summary>
        public bool TrySetDocumentById(int document_id)
        {
            try
            {
                _context.LogDebugMessage(LogLevel.Trace, $"Setting document: Id={document_id}");
                var result = _client.GetDocumentByIdAsync(document_id).GetAwaiter().GetResult();
                if (result.Success)
                {
                    var document = result.Value;
                    DocumentPath = document.Path;
                    DocumentId = document.Id;
                    return true;
                }

                OnLogUserError($"Set document failed - {result.ErrorMessage}");
                return false;
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                OnLogUserError($"TrySetDocumentById Ex: {ex.Message}");
                return false;
            }

        }

        /// <summary>
        /// NewDocument needs a non-empty folder; NewVersion needs both a document and comments. For
        /// example, with DocumentPath set and VersionComments empty, the result is false. Any other
        /// method keeps Save disabled.
        /// </summary>
        private bool CanSave()
        {
            switch (SaveMethod)
            {
                case OutputDocumentMethods.NewDocument:
                    return !string.IsNullOrEmpty(FolderPath);
                case OutputDocumentMethods.NewVersion:
                    return !string.IsNullOrEmpty(DocumentPath) && !string.IsNullOrEmpty(VersionComments);
                default:
                    return false;
            }
        }

        private void OnSave()
        {
            try
            {
                // A SaveMethod with no case here does nothing, and the dialog stays open.
                switch (SaveMethod)
                {
                    case OutputDocumentMethods.NewDocument:
                        SaveNewDocument();
                        break;
                    case OutputDocumentMethods.NewVersion:
                        SaveNewVersion();
                        break;
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                OnLogUserError($"OnSave Ex: {ex.Message}");    
            }
        }

        private void SaveNewDocument()
        {
            /** Hide the existing dialog before showing the new document dialog */
            var opacity = _window.Opacity;
            // Opacity 0 makes this window invisible while it stays open as the owner of the nested
            // dialog. The finally block restores the saved opacity even if the nested dialog
            // throws.
            _window.Opacity = 0;

            try
            {
                _context.LogDebugMessage(LogLevel.Trace, $"Showing New Document view: FolderPath={FolderPath}");

                var new_document_view = new NewDocumentView();
                // The nested view model receives the local file and the chosen folder, and shares
                // this dialog's workflow form position setting.
                var document_view_model = new NewDocumentViewModel(_context, _client, LocalFilePath, FolderPath, new_document_view)
                {
                    WorkflowFormPosition = WorkflowFormPosition
                };
                new_document_view.DataContext = document_view_model;

                var helper = new WindowInteropHelper(_window);
                var parent_window = System.Windows.Forms.NativeWindow.FromHandle(helper.EnsureHandle());
                var result = DialogHelper.ShowDialog(_context, new_document_view, NewDocumentWindowPosition, parent_window);
                // The nested dialog's result is passed straight through as this window's
                // DialogResult, and its saved Id is copied only afterwards.
                _window.DialogResult = result;
                SavedDocumentId = document_view_model.SavedDocumentId;
            }
            catch (Exception e)
            {
                _context.LogException(LogLevel.Error, e);
                OnLogUserError($"SaveNewDocument Ex: {e.Message}");
            }
            finally
            {
                _window.Opacity = opacity;
            }
        }

        /// <summary>
        /// Opens LocalFilePath read-only and uploads it to DocumentPath with VersionComments. On
        /// success it records DocumentId as the saved Id and closes the dialog with true. On a
        /// failed result it only shows the error, so the dialog stays open for another try.
        /// </summary>
        private void SaveNewVersion()
        {
            try
            {
                _context.LogDebugMessage(LogLevel.Debug, $"Uploading new version: DocumentId={DocumentId} VersionComments={VersionComments}");

                // The using block keeps the file open only for the duration of the upload and
                // releases it even if the upload throws.
                using (var file_stream = new FileStream(LocalFilePath, FileMode.Open, FileAccess.Read))
                {
                    var result = _client.UploadFileAsync(file_stream, DocumentPath, VersionComments, true)
                        .GetAwaiter().GetResult();
                    if (result.Success)
                    {
                        SavedDocumentId = DocumentId;
                        _window.DialogResult = true;
                    }
                    else
                    {
                        OnLogUserError($"Save version failed. {result.ErrorMessage}");
                    }
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                OnLogUserError($"SaveNewVersion Ex: {ex.Message}");
            }
        }

        /** Display an error message to the user in a messagebox */
        private void OnLogUserError(string error_message)
        {
            // Shows the message with an empty caption and the Hand (error) icon, blocking until
            // the user clicks OK.
            MessageBox.Show(error_message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
        }
    }
}
