/*
 * Connects a browse window presenter to a OneDrive client. It turns the drives, sites and drive
 * items returned by the client into viewer items, loads folder contents, builds the path down to a
 * root folder, runs searches, and handles creating, renaming and deleting items through dialogs.
 * Client calls return ClientResult values, and ThrowIfFailed turns a failed one into an exception.
 * Most public async operations catch that exception, log it through the client, show it in a
 * message box and return a fallback value. AttachParent must run before create, rename or delete,
 * because each of them finishes by calling Parent.NavigateRefresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using PriraTor.Connectors.Microsoft.OneDrive.Common;
using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.UI.BrowseWindow;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.Sdk.UI.TextInputWindow;
using PriraTor.Connectors.Sdk.UI.TextInputWindow.ViewModels;
using PriraTor.UI.Wpf.Framework;
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.OneDrive.UI
{
    public partial class OneDriveBrowseWindowMediator : IBrowseWindowBaseMediator, IBrowseWindowSearchMediator, IBrowseWindowMultiRootMediator
    {
        internal IOneDriveClient Client { get; }

        public IBrowseWindowPresenter Parent { get; private set; }
    
        /// <summary>
        /// Decides which viewer item kinds get CanSelect, whether folder listings ask the client
        /// for documents, and what GetSearchScopeAsync reports.
        /// </summary>
        public BrowseObjectDefinitions PermittedSelection { get; }
        
        public string WindowTitle { get; } = "Microsoft OneDrive Browse Window";

        /// <summary>
        /// These flags feed the cached viewer context menu and change only through
        /// UpdateBackPermitted and UpdateForwardPermitted, which also rebuild that cache.
        /// </summary>
        bool _backPermitted;
        bool _forwardPermitted;

        public OneDriveBrowseWindowMediator(IOneDriveClient client, params BrowseObjectDefinition[] args)
        {
            Client = client;
            PermittedSelection = new BrowseTypes(args);
        }

        public void AttachParent(IBrowseWindowPresenter parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Deserialise splits the id into drive id (Item1) and item id (Item2). The method then
        /// walks up parent references, inserting each folder at index 0 so the list runs from the
        /// drive down to the requested folder. For a folder B under folder A in a drive, the first
        /// pass inserts B and fetches A, and the second inserts A and fetches the top item. That
        /// item has no parent id, so the loop stops, and its drive is inserted first, giving
        /// [DriveRoot, A, B].
        /// </summary>
        public async Task<List<IViewerItem>> GotoRootFolderAsync(string root_folder_id)
        {
            List<IViewerItem> ret = new List<IViewerItem>();

            try
            {
                var file_info = IdHandler.Deserialise(root_folder_id);
                string id = file_info.Item2, drive_id = file_info.Item1;
                ClientResult<DriveItem> file_result = await Client.GetFileAsync(id, drive_id).ConfigureAwait(false);
                ThrowIfFailed(file_result);

                // If a parent fetch fails and leaves Value null, the null-conditional checks end
                // the loop, and the check right after the loop then throws.
                while (file_result != null && file_result.Value?.ParentReference?.Id != null)
                {
                    OneDriveViewerItemFolder viewer = new OneDriveViewerItemFolder(file_result.Value);
                    ret.Insert(0, viewer);

                    id = file_result.Value?.ParentReference?.Id;
                    file_result = await Client.GetFileAsync(id, drive_id).ConfigureAwait(false);
                }

                ThrowIfFailed(file_result);
                var drive_result = await Client.GetDriveAsync(file_result.Value.ParentReference.DriveId).ConfigureAwait(false);
                ThrowIfFailed(drive_result);

                ret.Insert(0, new OneDriveViewerItemDriveRoot(drive_result.Value));
            }
            catch (Exception ex)
            {
                // The list is returned even after a failure, so it may hold only the folders
                // gathered before the error.
                LogException(ex);
            }
            return ret;
        }

        /// <summary>
        /// Chooses the client call by the item's type. A site lists its drives. Drive roots and
        /// drives list their top level by passing a null folder id with the drive's id. A folder
        /// passes its own id with the drive id from its parent reference. An unmatched type or any
        /// failure gives an empty list.
        /// </summary>
        public async Task<List<IViewerItem>> GetDataAsync(IViewerItem browse_item)
        {
            List<IViewerItem> ret = null;

            try
            {
                // Documents are requested from the client only when documents may be selected, so
                // folder listings otherwise hold just folders.
                bool include_docs = this.PermittedSelection.Contains(BrowseTypes.DOCUMENT);

                switch (browse_item)
                {
                    case OneDriveViewerItemSite site:
                        var siteDrives_result = await Client.GetSiteDrivesAsync(site.Id).ConfigureAwait(false);
                        this.ThrowIfFailed(siteDrives_result);
                        ret = siteDrives_result.Value.Select(x => FromObject(x)).ToList();
                        break;
                    case OneDriveViewerItemDriveRoot drive_root:
                        var rootItems_result = await Client.GetFolderChildrenAsync(null, drive_root.Id, include_docs).ConfigureAwait(false);
                        this.ThrowIfFailed(rootItems_result);
                        ret =  rootItems_result.Value.Select(x => FromObject(x)).ToList();
                        break;
                    case OneDriveViewerItemDrive drive:
                        var driveItems_result = await Client.GetFolderChildrenAsync(null, drive.Id, include_docs).ConfigureAwait(false);
                        this.ThrowIfFailed(driveItems_result);
                        ret =  driveItems_result.Value.Select(x => FromObject(x)).ToList();
                        break;
                    case OneDriveViewerItemFolder folder:
                        // The drive id is not held on the viewer item, so it is read from the
                        // wrapped DriveItem's parent reference.
                        var item = (DriveItem)folder.BaseObject;
                        var folderItems_result = await Client.GetFolderChildrenAsync(folder.Id, item.ParentReference.DriveId, include_docs).ConfigureAwait(false);
                        this.ThrowIfFailed(folderItems_result);
                        ret =  folderItems_result.Value.Select(x => FromObject(x)).ToList();
                        break;
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }

            // Callers never receive null: an unmatched item type or a caught exception both end
            // here as an empty list.
            return ret ?? new List<IViewerItem>();
        }

        /// <summary>
        /// Both overloads apply the same check, and the exception carries the client's
        /// ErrorMessage, which LogException later shows to the user.
        /// </summary>
        private void ThrowIfFailed(ClientResult result)
        {
            if(!result.Success)
                throw new Exception(result.ErrorMessage);
        }

        private void ThrowIfFailed<T>(ClientResult<T> result)
        {
            if(!result.Success)
                throw new Exception(result.ErrorMessage);
        }

        public void LogException(Exception ex)
        {
            // An AggregateException is flattened and its first inner exception is used, so the log
            // entry and the message box show the underlying error instead of the wrapper.
            if (ex is AggregateException ag_ex)
            {
                ex = ag_ex.Flatten().InnerException;
            }
            Client.LogException(LogLevel.Error, ex, false);
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// A Drive becomes a drive item. A DriveItem becomes a folder or a document according to
        /// OneDriveClient.IsDirectory. Each gets CanSelect from the matching entry in
        /// PermittedSelection, and any other object gives null.
        /// </summary>
        public IViewerItem FromObject(object obj)
        {
            switch (obj)
            {
                case Drive d:
                    return new OneDriveViewerItemDrive(d) { CanSelect = this.PermittedSelection.Contains(BrowseTypes.DRIVE) };
                case DriveItem i:
                    return OneDriveClient.IsDirectory(i) 
                        ? new OneDriveViewerItemFolder(i) { CanSelect = this.PermittedSelection.Contains(BrowseTypes.FOLDER) }
                        : new OneDriveViewerItemDocument(i) { CanSelect = this.PermittedSelection.Contains(BrowseTypes.DOCUMENT)};
            }

            return null;
        }

        private List<ViewerContextMenuViewModel> MakeViewerContextMenu()
        {
            return MakeViewerContextMenu(_backPermitted, _forwardPermitted);
        }

        /// <summary>
        /// Built on first read and afterwards replaced only when a navigation flag changes.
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

        private List<ViewerContextMenuViewModel> _viewerContextItems;
        /// <summary>
        /// The cached list is copied, so adding the folder entry for one item does not alter the
        /// shared cache. Folder creation is offered only for DriveFolder and Site container types.
        /// </summary>
        public List<ViewerContextMenuViewModel> GetViewerContextMenu(IViewerItem browse_item)
        {
            var ret = new List<ViewerContextMenuViewModel>(ViewerContextItems);

            if (browse_item.ContainerType == ContainerTypes.DriveFolder || browse_item.ContainerType == ContainerTypes.Site)
            {
                // The command captures browse_item, so the new folder is created under the item
                // the menu was opened for.
                ret.Add(new ViewerContextMenuViewModel() { Name = "Create new folder", ItemCommand = new AsyncDelegateCommand(async() => await this.CreateFolderAsync(browse_item).ConfigureAwait(false) )});
            }

            return ret;
        }

        public List<ViewerContextMenuViewModel> GetViewerItemContextMenu(IViewerItem browse_item)
        {
            var ret = new List<ViewerContextMenuViewModel>();

            return ret;
        }

        /// <summary>
        /// Rebuilding here makes the next menu request reflect the new back state.
        /// UpdateForwardPermitted does the same for forward.
        /// </summary>
        public void UpdateBackPermitted(bool permitted)
        {
            _backPermitted = permitted;
            _viewerContextItems = MakeViewerContextMenu();
        }

        public void UpdateForwardPermitted(bool permitted)
        {
            _forwardPermitted = permitted;
            _viewerContextItems = MakeViewerContextMenu();
        }

        /// <summary>
        /// Shows a modal name dialog, and anything but an OK result returns false without calling
        /// the client. Drive roots and drives send only their drive id with a null parent, meaning
        /// the top level. Folders send their own id and their drive id. Any other item sends only
        /// its Id. On success the parent view is refreshed and true is returned.
        /// </summary>
        private async Task<bool> CreateFolderAsync(IViewerItem parent_item)
        {
            try
            {
                TextInputWindow name_window = new TextInputWindow();
                TextInputWindowViewModel context = new TextInputWindowViewModel(name_window, "New folder name", "Enter a folder name");
                name_window.DataContext = context;
                var ret = name_window.ShowDialog();

                if (ret == true)
                {
                    var folderName = context.InputTerm;
                    string parent_id = null;
                    string drive_id = null;

                    switch (parent_item)
                    {
                        case OneDriveViewerItemDriveRoot driveRoot:
                            drive_id = ((Drive) driveRoot.BaseObject).Id;
                            break;
                        case OneDriveViewerItemDrive drive:
                            drive_id = ((Drive)drive.BaseObject).Id;
                            break;
                        case OneDriveViewerItemFolder folder:
                            DriveItem item = ((DriveItem) folder.BaseObject);
                            parent_id = item.Id;
                            drive_id = item.ParentReference.DriveId;
                            break;
                        default:
                            parent_id = parent_item.Id;
                            break;
                    }

                    // A whitespace or duplicate name is not checked here; the client's result
                    // decides, and a failure is shown through LogException.
                    var create_result = await Client.CreateFolderAsync(folderName, parent_id, drive_id).ConfigureAwait(false);
                    ThrowIfFailed(create_result);

                    this.Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            return false;
        }

        /// <summary>
        /// Only a Yes answer deletes, while No and Cancel both return false. Only the item id is
        /// passed to the client, with no drive id.
        /// </summary>
        public async Task<bool> DeleteObjectAsync(IViewerItem item)
        {
            try
            {
                string name = item.Name;
                var result = MessageBox.Show($"Are you sure you want to delete {name}?", "Deletion confirmation", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (result == MessageBoxResult.Yes)
                {
                    var del_result = await Client.DeleteObjectAsync(item.Id).ConfigureAwait(false);
                    this.ThrowIfFailed(del_result);
                    this.Parent.NavigateRefresh();

                    return true;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// The dialog starts with the current name filled in. The edited text is sent together with
        /// the item id, and the view is refreshed afterwards.
        /// </summary>
        public async Task<bool> RenameObjectAsync(IViewerItem item)
        {
            try
            {
                string name = item.Name;
                TextInputWindow name_window = new TextInputWindow();
                TextInputWindowViewModel context = new TextInputWindowViewModel(name_window, "New name", "Enter a new name") {InputTerm = name};
                name_window.DataContext = context;
                var ret = name_window.ShowDialog();

                if (ret == true)
                {
                    var newName = context.InputTerm;
                    var rename_result = await Client.RenameObjectAsync(newName, item.Id).ConfigureAwait(false);
                    this.ThrowIfFailed(rename_result);
                    this.Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// Handles only ViewerItemSearch items and returns null for any other item or on failure.
        /// Drive and folder contexts are optional, and a missing one passes a null id to the
        /// client. A scope holding both folders and documents uses the general search, even if it
        /// holds other types as well. Otherwise a folder-only or document-only search is used, and
        /// a scope with neither leaves the result null. For example, a scope of {FOLDER} goes to
        /// SearchFoldersAsync.
        /// </summary>
        public async Task<List<IViewerItem>> SearchAsync(IViewerItem browse_item)
        {
            List<IViewerItem> ret = null;

            try
            {
                switch (browse_item)
                {
                    case ViewerItemSearch search:
                    {
                        var searchVm = search.BaseObject;
                        searchVm.SearchContexts.TryGetValue(BrowseTypes.DRIVE, out var drive_context);
                        searchVm.SearchContexts.TryGetValue(BrowseTypes.FOLDER, out var folder_context);

                        string drive_id = drive_context?.ContextId;
                        string folder_id = folder_context?.ContextId;

                        if (searchVm.Scope.IsSupersetOf(new BrowseObjectDefinitions(new[] { BrowseTypes.FOLDER, BrowseTypes.DOCUMENT })))
                        {
                            var result = await this.Client.SearchAsync(searchVm.SearchTerm, folder_id, drive_id).ConfigureAwait(false);
                            // The search result is checked for success before its value is
                            // read, so a failed search reports the service error.
                            this.ThrowIfFailed(result);
                            ret = result.Value.Select(x => FromObject(x)).ToList();
                        }
                        else if (searchVm.Scope.Contains(BrowseTypes.FOLDER))
                        {
                            var result = await this.Client.SearchFoldersAsync(searchVm.SearchTerm, folder_id, drive_id).ConfigureAwait(false);
                            this.ThrowIfFailed(result);
                            ret = result.Value.Select(x => FromObject(x)).ToList();
                        }
                        else if (searchVm.Scope.Contains(BrowseTypes.DOCUMENT))
                        {
                            var result = await this.Client.SearchDocumentsAsync(searchVm.SearchTerm, folder_id, drive_id).ConfigureAwait(false);
                            this.ThrowIfFailed(result);
                            ret = result.Value.Select(x => FromObject(x)).ToList();
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return ret;
        }

        /// <summary>
        /// Ignores the context and always offers the permitted selection as the search scope.
        /// </summary>
        public async Task<BrowseObjectDefinitions> GetSearchScopeAsync(SearchContext context_item)
        {
            return PermittedSelection;
        }

        /// <summary>
        /// Puts the user's drive root first, followed by one item per site. A failed sites call is
        /// skipped silently, leaving only the drive. A failure while finding the user's drive is
        /// not caught here, so it reaches the caller.
        /// </summary>
        public async Task<List<IViewerItem>> GetRootsAsync()
        {
            var sites_results = await this.Client.GetSitesAsync().ConfigureAwait(false);

            var roots = new List<IViewerItem>();

            // The item returned for null ids is used only for its parent reference, which supplies
            // the id of the drive to load.
            var user_drive = await Client.GetFileAsync(null, null).ConfigureAwait(false);
            ThrowIfFailed(user_drive);

            var drive_result = await Client.GetDriveAsync(user_drive.Value.ParentReference.DriveId).ConfigureAwait(false);
            ThrowIfFailed(drive_result);
            var user_drive_vm = new OneDriveViewerItemDriveRoot(drive_result.Value);
            roots.Add(user_drive_vm);

            if (sites_results.Success)
            {
                var sites = sites_results.Value.Select(x => new OneDriveViewerItemSite(x)).ToList();
                roots.AddRange(sites);
            }

            return roots;
        }
    }
}
