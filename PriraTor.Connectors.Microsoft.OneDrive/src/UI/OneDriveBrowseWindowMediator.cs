/*
 * Connects the SDK's browse window to OneDrive through an IOneDriveClient: it lists roots, folder
 * contents, breadcrumb paths and search results, and performs create-folder, rename and delete
 * after modal prompts. Every Graph object the client returns passes through FromObject, which
 * wraps drives and drive items as viewer items and marks each one selectable according to
 * PermittedSelection. ThrowIfFailed turns client failures into exceptions. Every public method
 * that calls it except GetRootsAsync catches them and hands them to LogException, then returns an
 * empty, partial or null result. Each successful edit ends by asking the attached presenter to
 * refresh, so AttachParent must run first. The back and forward flags feed a cached viewer context
 * menu that is rebuilt whenever either flag changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using PriraTor.Connectors.Sdk.UI.BrowseWindow;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.Sdk.UI.TextInputWindow;
using PriraTor.UI.Wpf.Framework;
using PriraTor.Connectors.Sdk.UI.TextInputWindow.ViewModels;
using System.Windows;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Microsoft.OneDrive.Common;
using PriraTor.Connectors.Microsoft.OneDrive.Library;
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.OneDrive.UI
{
    public partial class OneDriveBrowseWindowMediator : IBrowseWindowBaseMediator, IBrowseWindowSearchMediator, IBrowseWindowMultiRootMediator
    {
        /// <summary>
        /// Navigation flags supplied by the presenter; they are only read when the cached viewer
        /// context menu is rebuilt.
        /// </summary>
        private bool _backPermitted = false;
        private bool _forwardPermitted = false;


        /// <summary>
        /// Cache of the base viewer context menu; null until first read through ViewerContextItems,
        /// then replaced on every flag update.
        /// </summary>
        private List<ViewerContextMenuViewModel> _viewerContextItems;


        /// <summary>
        /// The params definitions become PermittedSelection, which decides both which item kinds
        /// are selectable and the scope offered for searches.
        /// </summary>
        public OneDriveBrowseWindowMediator(IOneDriveClient client, params BrowseObjectDefinition[] args)
        {
            Client = client;
            PermittedSelection = new BrowseTypes(args);
        }


        internal IOneDriveClient Client { get; }
        public string WindowTitle { get; } = "Microsoft OneDrive Browse Window";
        /// <summary>
        /// Set only through AttachParent; create, delete and rename call NavigateRefresh on it
        /// after a successful change.
        /// </summary>
        public IBrowseWindowPresenter Parent { get; private set; }
        public BrowseObjectDefinitions PermittedSelection { get; }


        public void AttachParent(IBrowseWindowPresenter parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Builds the breadcrumb for a folder by walking up parent references, prepending each
        /// folder so the list runs from the drive down to the target.
        /// </summary>
        public async Task<List<IViewerItem>> GotoRootFolderAsync(string root_folder_id)
        {
            List<IViewerItem> all_items = new List<IViewerItem>();

            // On any failure the folders collected so far are still returned, after the error has
            // been logged and shown.
            try
            {
                (string root_id, string folder_id) = IdHandler.Deserialise(root_folder_id);


                // The incoming id is a composite that IdHandler splits into a root id and a folder
                // id; the root id is passed along with every lookup on the way up.
                ClientResult<DriveItem> res = await Client.GetFileAsync(folder_id, root_id).ConfigureAwait(false);
                ThrowIfFailed(res);

                // The walk stops at the first item whose parent reference has no id, which is the
                // drive's top item. That item is not added as a folder; the drive entry stands in
                // for it. Example: a target B inside A inside the top item first gives [B], then
                // [A, B], then the top item ends the loop.
                while (res != null && res.Value?.ParentReference?.Id != null)
                {
                    var item = new OneDriveViewerItemFolder(res.Value);
                    all_items.Insert(0, item);

                    string parent_id = res.Value?.ParentReference?.Id;
                    res = await Client.GetFileAsync(parent_id, root_id).ConfigureAwait(false);
                }

                // Failed lookups inside the loop are not checked there; a failed result usually
                // carries no value and ends the loop, so the check here catches it.
                ThrowIfFailed(res);

                // The drive id comes from the top item's parent reference. The drive is inserted
                // at position 0, giving [Drive, A, B] in the example above.
                var drive_res = await Client.GetDriveAsync(res.Value.ParentReference.DriveId).ConfigureAwait(false);
                ThrowIfFailed(drive_res);
                var drive = new OneDriveViewerItemDriveRoot(drive_res.Value);
                all_items.Insert(0, drive);
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return all_items;
        }

        /// <summary>
        /// Lists the children of a site, a drive or a folder. Any other item kind, or any failure,
        /// yields an empty list rather than null.
        /// </summary>
        public async Task<List<IViewerItem>> GetDataAsync(IViewerItem browse_item)
        {
            List<IViewerItem> items = null;

            try
            {
                // Passed to the client so folder listings include documents only when documents
                // may be selected.
                bool allow_documents = PermittedSelection.Contains(BrowseTypes.DOCUMENT);

                switch (browse_item)
                {
                    case OneDriveViewerItemSite site:
                        ClientResult<List<Drive>> drives_res = await Client.GetSiteDrivesAsync(site.Id).ConfigureAwait(false);
                        ThrowIfFailed(drives_res);

                        items = drives_res.Value.Select(x => FromObject(x)).ToList();
                        break;

                    // Both drive kinds list the drive's top level by passing a null folder id with
                    // the drive's own id.
                    case OneDriveViewerItemDriveRoot drive:
                        ClientResult<IList<DriveItem>> folder_root_files_res = await Client.GetFolderChildrenAsync(null, drive.Id, allow_documents).ConfigureAwait(false);
                        ThrowIfFailed(folder_root_files_res);

                        items = folder_root_files_res.Value.Select(x => FromObject(x)).ToList();
                        break;

                    case OneDriveViewerItemDrive drive:
                        ClientResult<IList<DriveItem>> folder_parent_files_res = await Client.GetFolderChildrenAsync(null, drive.Id, allow_documents).ConfigureAwait(false);
                        ThrowIfFailed(folder_parent_files_res);

                        items = folder_parent_files_res.Value.Select(x => FromObject(x)).ToList();
                        break;

                    case OneDriveViewerItemFolder folder:
                        var folder_item = (DriveItem)folder.BaseObject;

                        // A folder's drive is not stored on the viewer item, so it is read from
                        // the wrapped DriveItem's parent reference.
                        ClientResult<IList<DriveItem>> sub_files_res = await Client.GetFolderChildrenAsync(folder.Id, folder_item.ParentReference.DriveId, allow_documents).ConfigureAwait(false);
                        ThrowIfFailed(sub_files_res);

                        items = sub_files_res.Value.Select(x => FromObject(x)).ToList();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            // items is only assigned after a successful check, so it is either null or a complete
            // list, never partial.
            return items ?? new List<IViewerItem>();
        }

        /// <summary>
        /// Turns a failed client result into an exception carrying the client's message, so the
        /// caller's catch block reports it through LogException.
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
        /// An AggregateException is flattened so the message shown is that of its first inner
        /// exception rather than the wrapper's.
        /// </summary>
        public void LogException(Exception ex)
        {
            if (ex is AggregateException aex)
            {
                ex = aex.Flatten().InnerException;
            }

            // The error is logged through the client first and then shown in a modal error box
            // that blocks until dismissed.
            Client.LogException(LogLevel.Error, ex, false);
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }
        /// <summary>
        /// Maps client objects to viewer items. A Drive becomes a drive item; a DriveItem becomes a
        /// folder or a document according to OneDriveClient.IsDirectory. Any other type gives null,
        /// so callers must only pass these two types.
        /// </summary>
        public IViewerItem FromObject(object obj)
        {
            switch (obj)
            {
                case Drive drive:
                    return new OneDriveViewerItemDrive(drive)
                    {
                        CanSelect = PermittedSelection.Contains(BrowseTypes.DRIVE)
                    };

                case DriveItem drive_item:
                    if (OneDriveClient.IsDirectory(drive_item))
                    {
                        return new OneDriveViewerItemFolder(drive_item)
                        {
                            CanSelect = PermittedSelection.Contains(BrowseTypes.FOLDER)
                        };
                    }
                    else
                    {
                        return new OneDriveViewerItemDocument(drive_item)
                        {
                            CanSelect = PermittedSelection.Contains(BrowseTypes.DOCUMENT)
                        };
                    }
            }

            return null;
        }      

        private List<ViewerContextMenuViewModel> MakeViewerContextMenu()
        {
            return MakeViewerContextMenu(_backPermitted, _forwardPermitted);
        }

        /// <summary>
        /// Lazily builds the base menu from the current back and forward flags with the
        /// two-argument overload, then reuses the cached list.
        /// </summary>
        private List<ViewerContextMenuViewModel> ViewerContextItems
        {
            get
            {
                if (_viewerContextItems == null)
                    _viewerContextItems = MakeViewerContextMenu();

                return _viewerContextItems;
            }
        }


        /// <summary>
        /// The cached list is copied so the folder entry added below never ends up in the shared
        /// cache. Repeated calls therefore do not accumulate duplicate entries.
        /// </summary>
        public List<ViewerContextMenuViewModel> GetViewerContextMenu(IViewerItem browse_item)
        {
            List<ViewerContextMenuViewModel> items = new List<ViewerContextMenuViewModel>(ViewerContextItems);

            // Folder creation is offered only when the clicked item can hold children, that is a
            // container or a root container.
            if (browse_item.ContainerType == ContainerTypes.Container || browse_item.ContainerType == ContainerTypes.RootContainer)
            {
                items.Add(new ViewerContextMenuViewModel
                {
                    Name = "Create new folder",
                    ItemCommand = new AsyncDelegateCommand(async () => { await CreateFolderAsync(browse_item).ConfigureAwait(false); }, null)
                });
            }

            return items;
        }

        /// <summary>
        /// Item-level context menus are always empty for OneDrive.
        /// </summary>
        public List<ViewerContextMenuViewModel> GetViewerItemContextMenu(IViewerItem browse_item)
        {
            return new List<ViewerContextMenuViewModel>();
        }


        /// <summary>
        /// The menu is rebuilt right away rather than invalidated, so the next GetViewerContextMenu
        /// call sees the new flag.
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
        /// Asks for a name in a modal dialog and creates the folder under parent_item. It returns
        /// true only when the dialog is confirmed and the client call succeeds; cancelling returns
        /// false without any client call.
        /// </summary>
        private async Task<bool> CreateFolderAsync(IViewerItem parent_item)
        {
            try
            {
                TextInputWindow textInputWindow = new TextInputWindow();
                textInputWindow.DataContext = new TextInputWindowViewModel(textInputWindow, "New folder name", "Enter a folder name");

                bool? result = textInputWindow.ShowDialog();
                if (result == true)
                {
                    TextInputWindowViewModel viewModel = (TextInputWindowViewModel)textInputWindow.DataContext;

                    string newfolder_name = viewModel.InputTerm;
                    string drive_id = null;
                    string parent_id = null;

                    Library.ClientResult<DriveItem> res;

                    // Which ids are sent depends on the parent kind: a drive sends only its drive
                    // id with a null parent id, and a folder sends its own id plus its drive id.
                    switch (parent_item)
                    {
                        case OneDriveViewerItemDriveRoot drive:
                            drive_id = ((Drive)drive.BaseObject).Id;
                            break;

                        case OneDriveViewerItemDrive drive:
                            drive_id = ((Drive)drive.BaseObject).Id;
                            break;

                        case OneDriveViewerItemFolder folder:
                            var folder_item = (DriveItem)folder.BaseObject;
                            parent_id = folder_item.Id;
                            drive_id = folder_item.ParentReference.DriveId;
                            break;

                        // Any other item kind sends only its id as the parent, with no drive id.
                        default:
                            parent_id = parent_item.Id;
                            break;
                    }

                    res = await Client.CreateFolderAsync(newfolder_name, parent_id, drive_id).ConfigureAwait(false);

                    ThrowIfFailed(res);

                    // Requires AttachParent to have run; the refresh reloads the current view so
                    // the new folder appears.
                    Parent.NavigateRefresh();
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
        /// Deletes only after an explicit Yes; No and Cancel both return false without contacting
        /// the client.
        /// </summary>
        public async Task<bool> DeleteObjectAsync(IViewerItem item)
        {
            try
            {
                string obj_name = item.Name;

                if (MessageBox.Show("Are you sure you want to delete " + obj_name + "?", "Deletion confirmation", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    // The item is looked up in the drive that owns it, taken from its parent reference.
                    string drive_id = (item.BaseObject as DriveItem)?.ParentReference?.DriveId;
                    var res = await Client.DeleteObjectAsync(item.Id, drive_id).ConfigureAwait(false);
                    ThrowIfFailed(res);

                    Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return false;
        }


        public async Task<bool> RenameObjectAsync(IViewerItem item)
        {
            try
            {
                string obj_name = item.Name;

                TextInputWindow textInputWindow = new TextInputWindow();
                // The dialog is pre-filled with the current name so the user edits it rather than
                // retyping it.
                textInputWindow.DataContext = new TextInputWindowViewModel(textInputWindow, "New name", "Enter a new name") { InputTerm = obj_name };

                bool? result = textInputWindow.ShowDialog();
                if (result == true)
                {
                    TextInputWindowViewModel viewModel = (TextInputWindowViewModel)textInputWindow.DataContext;

                    string obj_new_name = viewModel.InputTerm;
                    // Null when the wrapped object is not a DriveItem, so the client then gets no
                    // drive id, as in DeleteObjectAsync.
                    string drive_id = (item.BaseObject as DriveItem)?.ParentReference?.DriveId;
                    var res = await Client.RenameObjectAsync(obj_new_name, item.Id, drive_id).ConfigureAwait(false);

                    ThrowIfFailed(res);

                    Parent.NavigateRefresh();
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
        /// Only search items are handled. Unlike GetDataAsync, this returns null, not an empty
        /// list, for other items, for a scope with neither folders nor documents, and after an
        /// error.
        /// </summary>
        public async Task<List<IViewerItem>> SearchAsync(IViewerItem browse_item)
        {
            List<IViewerItem> files = null;

            try
            {
                if (browse_item is ViewerItemSearch s)
                {
                    BrowseSearch search = s.BaseObject;

                    // A missing drive or folder context leaves that id null, so the search is not
                    // narrowed by it.
                    search.SearchContexts.TryGetValue(BrowseTypes.DRIVE, out var drive_search_context);
                    search.SearchContexts.TryGetValue(BrowseTypes.FOLDER, out var folder_search_context);

                    string drive_id = drive_search_context?.ContextId;
                    string folder_id = folder_search_context?.ContextId;

                    // A scope covering both folders and documents uses the combined search.
                    // Otherwise one of the two narrower searches is used, with folders taking
                    // precedence.
                    if (search.Scope.IsSupersetOf(new BrowseObjectDefinitions(BrowseTypes.FOLDER, BrowseTypes.DOCUMENT)))
                    {
                        var res = await Client.SearchAsync(search.SearchTerm, folder_id, drive_id).ConfigureAwait(false);
                        // Search results are checked for success before Value is read.
                        ThrowIfFailed(res);
                        files = res.Value.Select(x => FromObject(x)).ToList();
                    }
                    else if (search.Scope.Contains(BrowseTypes.FOLDER))
                    {
                        var folders_res = await Client.SearchFoldersAsync(search.SearchTerm, folder_id, drive_id).ConfigureAwait(false);
                        ThrowIfFailed(folders_res);
                        files = folders_res.Value.Select(x => FromObject(x)).ToList();
                    }
                    else if (search.Scope.Contains(BrowseTypes.DOCUMENT))
                    {
                        var docs_res = await Client.SearchDocumentsAsync(search.SearchTerm, folder_id, drive_id).ConfigureAwait(false);
                        ThrowIfFailed(docs_res);
                        files = docs_res.Value.Select(x => FromObject(x)).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return files;
        }

        /// <summary>
        /// The scope is the same for every context: whatever kinds this window permits selecting.
        /// </summary>
        public async Task<BrowseObjectDefinitions> GetSearchScopeAsync(SearchContext context_item)
        {
            return PermittedSelection;
        }

        /// <summary>
        /// Returns the user's own drive first, followed by any sites. There is no catch here, so a
        /// failed root or drive lookup throws to the caller.
        /// </summary>
        public async Task<List<IViewerItem>> GetRootsAsync()
        {
            var sites_results = await Client.GetSitesAsync().ConfigureAwait(false);
            List<IViewerItem> roots = new List<IViewerItem>();

            // Null ids ask for the default root item; its parent reference supplies the drive id
            // used on the next line.
            ClientResult<DriveItem> root_item_res = await Client.GetFileAsync(null, null).ConfigureAwait(false);
            ThrowIfFailed(root_item_res);

            ClientResult<Drive> drive_res = await Client.GetDriveAsync(root_item_res.Value.ParentReference.DriveId).ConfigureAwait(false);
            ThrowIfFailed(drive_res);
            OneDriveViewerItemDriveRoot root = new OneDriveViewerItemDriveRoot(drive_res.Value);

            roots.Add(root);

            // A failed site lookup is tolerated silently, leaving only the drive root in the list.
            if (sites_results.Success)
            {
                var sites = sites_results.Value.Select(x => new OneDriveViewerItemSite(x)).ToList();
                roots.AddRange(sites);
            }

            return roots;
        }
    }
}
