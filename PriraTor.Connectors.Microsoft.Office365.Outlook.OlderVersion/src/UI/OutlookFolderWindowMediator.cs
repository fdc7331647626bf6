/*
 * Drives a browse window over Outlook mail folders. GotoRootFolderAsync returns one synthetic root
 * item. GetDataAsync expands that root or a folder by asking the client for child folders and
 * wrapping each MailFolder through FromObject. Create, delete and rename each ask the user through
 * a dialog, call the client, and on success ask the parent presenter to refresh, so AttachParent
 * must run before any of them. Client failures become exceptions in ThrowIfFailed, and every
 * public operation catches them, logs them and shows them. Callers therefore get an empty list or
 * false, never an exception.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth.Configuration;
using PriraTor.Connectors.Sdk.UI.BrowseWindow;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.Sdk.UI.TextInputWindow;
using PriraTor.Connectors.Sdk.UI.TextInputWindow.ViewModels;
using PriraTor.UI.Wpf.Framework;
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    public partial class OutlookFolderWindowMediator : IBrowseWindowBaseMediator
    {
        /// <summary>
        /// Used for every mailbox call and for logging the errors that LogException reports.
        /// </summary>
        internal IOutlookClient Client { get; }

        public IBrowseWindowPresenter Parent { get; private set; }
        public string WindowTitle { get; } = "Microsoft Office365 Outlook Folder Browse Window";
        /// <summary>
        /// Built from the constructor arguments; FromObject checks it for FOLDER to decide whether
        /// folder items can be selected.
        /// </summary>
        public BrowseObjectDefinitions PermittedSelection { get; }

        private bool _backPermitted = false;
        private bool _forwardPermitted = false;
        /// <summary>
        /// Cache of the base context menu entries. Null means not built yet; the ViewerContextItems
        /// getter fills it lazily, and both Update methods replace it.
        /// </summary>
        private List<ViewerContextMenuViewModel> _viewerContextItems = null;

        public OutlookFolderWindowMediator(IOutlookClient client, params BrowseObjectDefinition[] args)
        {
            Client = client;
            PermittedSelection = new BrowseTypes(args);
        }

        public void AttachParent(IBrowseWindowPresenter parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// The root_folder_id argument is not read. The result always holds exactly one
        /// OutlookViewerItemRoot, which GetDataAsync later expands.
        /// </summary>
        public async Task<List<IViewerItem>> GotoRootFolderAsync(string root_folder_id = null)
        {
            var results = new List<IViewerItem>();
            try
            {
                // Simulate a 'root' object that acts as the parent of the mailbox folders
                results.Insert(0, new OutlookViewerItemRoot());
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return results;
        }

        /// <summary>
        /// Items that are neither the root nor a folder leave results null, so they get an empty
        /// list. A failure also gives an empty list, after the error has been logged and shown.
        /// </summary>
        public async Task<List<IViewerItem>> GetDataAsync(IViewerItem browse_item)
        {
            List<IViewerItem> results = null;
            try
            {
                switch (browse_item)
                {
                case OutlookViewerItemRoot _:
                    // Passes null as the id for the root item, while the folder case passes the
                    // folder's Id.
                    var root_result = await Client.GetMailboxesAndFoldersAsync(null).ConfigureAwait(false);
                    ThrowIfFailed(root_result);
                    // Entries that are not MailFolder come back from FromObject as null rather
                    // than being dropped.
                    results = root_result.Value
                        .Select(x => FromObject(x))
                        .ToList();
                    break;

                case OutlookViewerItemFolder folder:
                    var cast_object = (MailFolder) folder.BaseObject;
                    var folder_result = await Client.GetMailboxesAndFoldersAsync(folder.Id).ConfigureAwait(false);
                    ThrowIfFailed(folder_result);
                    results = folder_result.Value
                        .Select(x => FromObject(x))
                        .ToList();
                    break;
                }
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return results ?? new List<IViewerItem>();
        }

        /// <summary>
        /// Turns a failed result into a plain Exception carrying the client's message, so each
        /// caller's single catch block handles it.
        /// </summary>
        private void ThrowIfFailed(ClientResult result)
        {
            if (!result.Success)
            {
                throw new Exception(result.ErrorMessage);
            }
        }

        private void ThrowIfFailed<T>(ClientResult<T> result)
        {
            if (!result.Success)
            {
                throw new Exception(result.ErrorMessage);
            }
        }

        /// <summary>
        /// For an AggregateException, Flatten merges nested aggregates and InnerException takes the
        /// first inner exception. The user then sees that exception's message rather than the
        /// wrapper's.
        /// </summary>
        public void LogException(Exception ex)
        {
            switch (ex)
            {
            case AggregateException agg_ex:
                ex = agg_ex.Flatten().InnerException;
                break;
            }
            Client.LogException(LogLevel.Error, ex, false);
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// CanSelect is true only when FOLDER was among the permitted definitions. Any other object
        /// type yields null.
        /// </summary>
        public IViewerItem FromObject(object obj)
        {
            switch (obj)
            {
            case MailFolder folder:
                return new OutlookViewerItemFolder(folder)
                {
                    CanSelect = PermittedSelection.Contains(BrowseTypes.FOLDER)
                };
            }
            return null;
        }

        private List<ViewerContextMenuViewModel> MakeViewerContextMenu()
        {
            return MakeViewerContextMenu(_backPermitted, _forwardPermitted);
        }

        /// <summary>
        /// Built on first read, so the menu reflects whatever back/forward flags are set at that
        /// moment.
        /// </summary>
        private List<ViewerContextMenuViewModel> ViewerContextItems
        {
            get
            {
                if (_viewerContextItems == null)
                {
                    _viewerContextItems = MakeViewerContextMenu();
                }

                return _viewerContextItems;
            }
        }

        /// <summary>
        /// Copies the cached list so the added entry never leaks into the cache. For example, a
        /// folder item (CONTAINER) or the root (FOLDER) gets the base entries plus "Create new
        /// folder". Other items get only the base entries.
        /// </summary>
        public List<ViewerContextMenuViewModel> GetViewerContextMenu(IViewerItem browse_item)
        {
            var ctx = new List<ViewerContextMenuViewModel>(ViewerContextItems);
            if (browse_item.ContainerType == ContainerTypes.CONTAINER || browse_item.ContainerType == ContainerTypes.FOLDER)
            {
                ctx.Add(new ViewerContextMenuViewModel
                {
                    Name = "Create new folder",
                    ItemCommand = new AsyncDelegateCommand(async () => await CreateFolderAsync(browse_item).ConfigureAwait(false), null)
                });
            }

            return ctx;
        }

        /// <summary>
        /// Item-level menus have no entries.
        /// </summary>
        public List<ViewerContextMenuViewModel> GetViewerItemContextMenu(IViewerItem browse_item)
        {
            return new List<ViewerContextMenuViewModel>();
        }

        // Updates the back navigation context menu item indicator
        public void UpdateBackPermitted(bool permitted)
        {
            _backPermitted = permitted;
            // Rebuilt at once so the next GetViewerContextMenu call shows the new flag.
            _viewerContextItems = MakeViewerContextMenu();
        }

        // Updates the forward navigation context menu item indicator
        public void UpdateForwardPermitted(bool permitted)
        {
            _forwardPermitted = permitted;
            _viewerContextItems = MakeViewerContextMenu();
        }

        /// <summary>
        /// Returns true only when the dialog is confirmed and the client succeeds. A cancelled
        /// dialog returns false without calling the client.
        /// </summary>
        private async Task<bool> CreateFolderAsync(IViewerItem parent_item)
        {
            try
            {
                var input_window = new TextInputWindow();
                input_window.DataContext = new TextInputWindowViewModel(input_window, "New folder name", "Enter a folder name");
                if (input_window.ShowDialog() == true)
                {
                    string folder_name = ((TextInputWindowViewModel) input_window.DataContext).InputTerm;
                    string current_id = null;
                    // Folder items use their MailFolder Id; anything else uses its own Id, so
                    // creating under the root passes "Folders".
                    switch (parent_item)
                    {
                    case OutlookViewerItemFolder folder:
                        current_id = ((MailFolder)folder.BaseObject).Id;
                        break;

                    default:
                        current_id = parent_item.Id;
                        break;
                    }

                    // Create a folder
                    var folder_result = await Client.CreateMailboxAsync(folder_name, current_id).ConfigureAwait(false);
                    ThrowIfFailed(folder_result);
                    // Refreshes the view so the new folder appears; Parent is null unless
                    // AttachParent was called.
                    Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return false;
        }

        #region IAdvancedFolderWindowMediator
        /// <summary>
        /// Only Yes proceeds; No and Cancel both return false without calling the client.
        /// </summary>
        public async Task<bool> DeleteObjectAsync(IViewerItem item)
        {
            try
            {
                var name = item.Name;
                if (MessageBox.Show($"Are you sure you want to delete {name}?", "Deletion confirmation",
                        MessageBoxButton.YesNoCancel, MessageBoxImage.Warning) ==
                    MessageBoxResult.Yes)
                {
                    var result = await Client.DeleteMailboxAsync(item.Id).ConfigureAwait(false);
                    ThrowIfFailed(result);
                    Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return false;
        }

        public async Task<bool> RenameObjectAsync(IViewerItem item)
        {
            try
            {
                var name = item.Name;
                var input_window = new TextInputWindow();
                // The dialog starts with the current name filled in, and item.Id tells the client
                // which folder to rename.
                input_window.DataContext = new TextInputWindowViewModel(input_window, "New name", "Enter a new name")
                {
                    InputTerm = name
                };
                if (input_window.ShowDialog() == true)
                {
                    string folder_name = ((TextInputWindowViewModel)input_window.DataContext).InputTerm;

                    // Rename the folder
                    var rename_result = await Client.RenameMailboxAsync(folder_name, item.Id).ConfigureAwait(false);
                    ThrowIfFailed(rename_result);
                    Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return false;
        }
        #endregion
    }
}
