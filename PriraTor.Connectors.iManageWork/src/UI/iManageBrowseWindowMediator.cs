/*
 * Connects a generic browse window to an iManage Work REST client. It supplies root nodes, child
 * listings, breadcrumb paths, searches and context-menu actions. Every remote result arrives in
 * result.Data and is turned by FromObject into viewer items, with CanSelect set from the selection
 * kinds passed to the constructor. The async methods catch their own exceptions and pass them to
 * LogException, then return an empty list or false. Create, delete and rename need AttachParent to
 * have run first, because they finish with Parent.NavigateRefresh. The cached viewer context menu
 * is rebuilt whenever the back or forward flag changes.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.UI.BrowseWindow;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.Sdk.UI.TextInputWindow;
using PriraTor.Connectors.Sdk.UI.TextInputWindow.ViewModels;
using PriraTor.UI.Wpf.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace PriraTor.Connectors.iManageWork.UI
{
    public partial class iManageBrowseWindowMediator : IBrowseWindowBaseMediator, IBrowseWindowSearchMediator, IBrowseWindowMultiRootMediator
    {
        /// <summary>
        /// Navigation flags passed into the viewer context menu. They are changed only through
        /// UpdateBackPermitted and UpdateForwardPermitted, and each change rebuilds the cached
        /// menu.
        /// </summary>
        private bool _backPermitted;
        private bool _forwardPermitted;
        /// <summary>
        /// Base viewer context menu built lazily. It stays null until ViewerContextItems is first
        /// read and is replaced by each flag update.
        /// </summary>
        private List<ViewerContextMenuViewModel> _viewerContextItems;

        public string WindowTitle { get; } = "iManage Work Browse Window";
        internal IRestClient Client { get; }
        public IBrowseWindowPresenter Parent { get; private set; }
        /// <summary>
        /// Object kinds the caller allows the user to select. FromObject reads it to set CanSelect,
        /// and GetDataAsync reads it to decide whether folder listings include documents.
        /// </summary>
        public BrowseObjectDefinitions PermittedSelection { get; }

        public iManageBrowseWindowMediator(IRestClient client, params BrowseObjectDefinition[] args)
        {
            Client = client;
            PermittedSelection = new BrowseTypes(args);
        }

        /// <summary>
        /// Parent stays null until this runs. Create, delete and rename call Parent.NavigateRefresh
        /// after a confirmed change.
        /// </summary>
        public void AttachParent(IBrowseWindowPresenter parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Builds the breadcrumb list for a starting id. A workspace id gives [Clients root, its
        /// client custom, the workspace]. A folder id walks the server path, and a null id gives
        /// only the Recent Matters root. If an error occurs, the items gathered so far are returned
        /// after the exception is logged.
        /// </summary>
        public async Task<List<IViewerItem>> GotoRootFolderAsync(string root_folder_id)
        {
            var viewer_items = new List<IViewerItem>();
            try
            {
                if (root_folder_id != null)
                {
                    if (await Client.IsWorkspaceAsync(root_folder_id).ConfigureAwait(false))
                    {
                        var workspace_result = await Client.GetWorkspaceAsync(root_folder_id).ConfigureAwait(false);
                        // Looks up the workspace's Custom1 value as custom attribute 1, the same
                        // attribute number listed under ROOT_CLIENTS. This lets the client entry
                        // sit between the root and the workspace.
                        var customs = await Client.GetCustomAttributeAsync(1, workspace_result.Data.Custom1).ConfigureAwait(false);

                        viewer_items.Add(new iManageViewerItemRoot(BrowseTypes.ROOT_CLIENTS));
                        viewer_items.Add(FromObject(customs.Data));
                        viewer_items.Add(FromObject(workspace_result.Data));
                    }
                    else
                    {
                        var result = await Client.GetFolderPathAsync(root_folder_id).ConfigureAwait(false);
                        // Ensures the Clients root and the client entry are added once, just
                        // before the first workspace on the path. Later workspaces are appended
                        // alone. Example: path [ws, folder A, folder B] gives [Clients root,
                        // client, ws, A, B].
                        bool top_level = true;
                        foreach (var v in result.Data)
                        {
                            // Path entries that are neither a folder nor a workspace match no case
                            // and are left out of the breadcrumb.
                            switch (v.WsType)
                            {
                                case var t when t == WsType.Folder:
                                    var folder_result = await Client.GetFolderAsync(v.Id).ConfigureAwait(false);
                                    viewer_items.Add(FromObject(folder_result.Data));
                                    break;
                                case var t when t == WsType.Workspace:
                                    var workspace_result = await Client.GetWorkspaceAsync(v.Id).ConfigureAwait(false);
                                    var custom_result = await Client.GetCustomAttributeAsync(1, workspace_result.Data.Custom1).ConfigureAwait(false);
                                    if (top_level)
                                    {
                                        viewer_items.Add(new iManageViewerItemRoot(BrowseTypes.ROOT_CLIENTS));
                                        viewer_items.Add(FromObject(custom_result.Data));
                                        top_level = false;
                                    }
                                    viewer_items.Add(FromObject(workspace_result.Data));
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    var iManageViewerItemRoot = new iManageViewerItemRoot(BrowseTypes.ROOT_RECENT_MATTERS);
                    // The list is empty here, so inserting at index 0 has the same result as Add.
                    viewer_items.Insert(0, iManageViewerItemRoot);
                }
            }
            catch (Exception e)
            {
                LogException(e);
            }
            return viewer_items;
        }

        /// <summary>
        /// Lists the children of a node by its runtime type and, for roots, by its tag. Unmatched
        /// items, such as documents or root tags without a case, leave values null. Caught
        /// exceptions do the same, so the caller gets an empty list and never null.
        /// </summary>
        public async Task<List<IViewerItem>> GetDataAsync(IViewerItem browse_item)
        {
            List<IViewerItem> values = null;
            try
            {
                switch (browse_item)
                {
                    case iManageViewerItemRoot v1 when v1.Tag == BrowseTypes.ROOT_RECENT_MATTERS:
                        {
                            var result = await Client.GetRecentMattersAsync().ConfigureAwait(false);
                            values = result.Data.Select(x => FromObject(x)).ToList();
                            break;
                        }
                    case iManageViewerItemRoot v1 when v1.Tag == BrowseTypes.ROOT_RECENT_CLIENTS:
                        {
                            var result = await Client.GetRecentClientsAsync().ConfigureAwait(false);
                            values = result.Data.Select(x => FromObject(x)).ToList();
                            break;
                        }
                    case iManageViewerItemRoot v1 when v1.Tag == BrowseTypes.ROOT_MATTERS:
                        {
                            var result = await Client.SearchCustomAttributesAsync(2, new CustomsQueryParams()).ConfigureAwait(false);
                            // The matter listing is passed through Distinct with ModelComparer, so
                            // duplicate matter records appear once. The client listing has no such
                            // step.
                            values = result.Data.Distinct(new ModelComparer()).Select(x => FromObject(x)).ToList();
                            break;
                        }
                    case iManageViewerItemRoot v1 when v1.Tag == BrowseTypes.ROOT_CLIENTS:
                        {
                            var result = await Client.SearchCustomAttributesAsync(1, new CustomsQueryParams()).ConfigureAwait(false);
                            values = result.Data.Select(x => FromObject(x)).ToList();
                            break;
                        }
                    case iManageViewerItemRoot v1 when v1.Tag == BrowseTypes.ROOT_FAVOURITES:
                        {
                            var result = await Client.GetFavouritesAsync().ConfigureAwait(false);
                            values = result.Data.Select(x => FromObject(x)).ToList();
                            break;
                        }
                    // A client narrows the workspace search by Custom1 and a matter by Custom2. A
                    // custom item with any other tag searches with empty query params.
                    case iManageViewerItemCustom v1:
                        {
                            var wp = new WorkspacesQueryParams();
                            if (v1.Tag == BrowseTypes.CLIENT)
                            {
                                wp.Custom1 = v1.Id;
                            }
                            else if (v1.Tag == BrowseTypes.MATTER)
                            {
                                wp.Custom2 = v1.Id;
                            }

                            var result = await Client.SearchWorkspacesAsync(wp).ConfigureAwait(false);
                            values = result.Data.Select(x => FromObject(x)).ToList();
                        }
                        break;
                    case iManageViewerItemWorkspace v1:
                        {
                            var result = await Client.GetWorkspaceSubfoldersAsync(v1.Id).ConfigureAwait(false);
                            values = result.Data.Select(x => FromObject(x)).ToList();
                        }
                        break;
                    case iManageViewerItemFolder v1:
                        {
                            // Documents are requested only when document selection is allowed.
                            // With folder-only selection, a folder shows only its subfolders.
                            var qp = new FolderChildrenQueryParams
                            {
                                IncludeFolders = true,
                                ExcludeDocs = !PermittedSelection.Contains(BrowseTypes.DOCUMENT)
                            };
                            var result = await Client.GetFolderChildrenAsync(v1.Id, qp).ConfigureAwait(false);
                            values = result.Data.Select(x => FromObject(x)).ToList();
                        }
                        break;
                }
            }
            catch (ApiException e)
            {
                LogException(e);
            }
            catch (Exception e)
            {
                LogException(e);
            }

            // Covers both the unmatched-item case and the caught-exception case with an empty
            // list.
            return values ?? new List<IViewerItem>();
        }

        /// <summary>
        /// Flatten merges nested aggregates, and InnerException takes the first inner exception.
        /// The user therefore sees the real error message instead of the wrapper's text. The error
        /// is logged first and then shown in a blocking message box, and callers continue once it
        /// is closed.
        /// </summary>
        public void LogException(Exception ex)
        {
            if (ex is AggregateException aggregate_exception)
            {
                ex = aggregate_exception.Flatten().InnerException;
            }

            // display exception
            Client.LogException(LogLevel.Error, ex, false);
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Shortcut models map to the same viewer item types as their targets, and each item's
        /// selectability depends on its kind in PermittedSelection. Any other object returns null,
        /// which the callers' Select calls would place into the result list.
        /// </summary>
        public IViewerItem FromObject(object obj)
        {
            switch (obj)
            {
                case Custom x:
                    return new iManageViewerItemCustom(x) { CanSelect = PermittedSelection.Contains(BrowseTypes.CUSTOM) };
                case Workspace x:
                    return new iManageViewerItemWorkspace(x) { CanSelect = PermittedSelection.Contains(BrowseTypes.WORKSPACE) };
                case WorkspaceShortcut x:
                    return new iManageViewerItemWorkspace(x) { CanSelect = PermittedSelection.Contains(BrowseTypes.WORKSPACE) };
                case Folder x:
                    return new iManageViewerItemFolder(x) { CanSelect = PermittedSelection.Contains(BrowseTypes.FOLDER) };
                case FolderShortcut x:
                    return new iManageViewerItemFolder(x) { CanSelect = PermittedSelection.Contains(BrowseTypes.FOLDER) };
                case Document x:
                    return new iManageViewerItemDocument(x) { CanSelect = PermittedSelection.Contains(BrowseTypes.DOCUMENT) };
                case DocumentShortcut x:
                    return new iManageViewerItemDocument(x) { CanSelect = PermittedSelection.Contains(BrowseTypes.DOCUMENT) };
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the base menu from the current back and forward flags through the two-argument
        /// overload.
        /// </summary>
        private List<ViewerContextMenuViewModel> MakeViewerContextMenu()
        {
            return MakeViewerContextMenu(_backPermitted, _forwardPermitted);
        }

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
        /// Copies the cached list so that adding the folder entry does not change the cache shared
        /// by later calls. Any container gets the entry, but CreateFolderAsync then does nothing
        /// unless the item is tagged as a workspace or folder.
        /// </summary>
        public List<ViewerContextMenuViewModel> GetViewerContextMenu(IViewerItem browse_item)
        {
            var new_context_items = new List<ViewerContextMenuViewModel>(ViewerContextItems);

            if (browse_item.ContainerType == ContainerTypes.Container)
            {
                new_context_items.Add(new ViewerContextMenuViewModel
                {
                    Name = "Create new folder",
                    ItemCommand = new AsyncDelegateCommand(async () =>
                    {
                        await CreateFolderAsync(browse_item).ConfigureAwait(false);
                    })
                });
            }

            return new_context_items;
        }

        /// <summary>
        /// No per-item actions are offered: an empty list is returned every time.
        /// </summary>
        public List<ViewerContextMenuViewModel> GetViewerItemContextMenu(IViewerItem browse_item)
        {
            var menu = new List<ViewerContextMenuViewModel>();
            return menu;
        }

        /// <summary>
        /// Rebuilds at once so the cache matches the flag. Menus already handed out keep their old
        /// entries.
        /// </summary>
        public void UpdateBackPermitted(bool permitted)
        {
            _backPermitted = permitted;
            _viewerContextItems = MakeViewerContextMenu();
        }

        /// <summary>
        /// Same rebuild as for the back flag, so both flags are always read together.
        /// </summary>
        public void UpdateForwardPermitted(bool permitted)
        {
            _forwardPermitted = permitted;
            _viewerContextItems = MakeViewerContextMenu();
        }

        /// <summary>
        /// Checks the parent's tag, asks for a name, creates the folder and refreshes the view.
        /// Returns true only when the dialog was confirmed. Returns false on a disallowed tag,
        /// cancel or any caught error.
        /// </summary>
        private async Task<bool> CreateFolderAsync(IViewerItem parent_item)
        {
            try
            {
                var permitted_selection = new BrowseTypes(BrowseTypes.WORKSPACE, BrowseTypes.FOLDER);

                if (permitted_selection.Contains(parent_item.Tag))
                {
                    var text_input_window = new TextInputWindow();
                    text_input_window.DataContext = new TextInputWindowViewModel(text_input_window, "New folder name", "Enter a folder name");

                    // ShowDialog returns a nullable bool, so comparing with true treats both null
                    // and false as cancel.
                    if (text_input_window.ShowDialog() == true)
                    {
                        string input_term = ((TextInputWindowViewModel)text_input_window.DataContext).InputTerm;

                        // BaseObject is used when it is the concrete model. An item built from a
                        // shortcut uses the shortcut's target.
                        switch (parent_item)
                        {
                            case iManageViewerItemWorkspace x:
                                // A workspace item may wrap the workspace itself or a shortcut to
                                // it. The as-casts select the real workspace in either case.
                                var target_workspace = x.BaseObject as Workspace ?? (x.BaseObject as WorkspaceShortcut)?.Target;
                                await Client.CreateFolderAsync(target_workspace, new UploadFolder { Name = input_term }).ConfigureAwait(false);
                                break;
                            case iManageViewerItemFolder x:
                                var target_folder = x.BaseObject as Folder ?? (x.BaseObject as FolderShortcut)?.Target;
                                await Client.CreateFolderAsync(target_folder, new UploadFolder { Name = input_term }).ConfigureAwait(false);
                                break;
                        }

                        // The refresh and true result also happen when the parent item matched
                        // neither case and no folder was created.
                        Parent.NavigateRefresh();
                        return true;
                    }
                }
            }
            catch (ApiException e)
            {
                LogException(e);
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Only folders and documents can be deleted. The box offers Yes, No and Cancel, and only
        /// Yes proceeds, so No and Cancel both return false with nothing changed.
        /// </summary>
        public async Task<bool> DeleteObjectAsync(IViewerItem item)
        {
            try
            {
                var permitted_selection = new BrowseTypes(BrowseTypes.FOLDER, BrowseTypes.DOCUMENT);

                if (!permitted_selection.Contains(item.Tag))
                {
                    return false;
                }

                // The item name is placed into the prompt as is, e.g. "Are you sure you want to
                // delete Drafts?".
                if (MessageBox.Show("Are you sure you want to delete " + item.Name + "?", "Deletion confirmation", MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    if (item.Tag == BrowseTypes.FOLDER)
                    {
                        await Client.DeleteFolderAsync(item.Id);
                    }
                    else if (item.Tag == BrowseTypes.DOCUMENT)
                    {
                        await Client.DeleteDocumentAsync(item.Id);
                    }

                    Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (ApiException e)
            {
                LogException(e);
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return false;
        }

        /// <summary>
        /// The dialog opens with the current name filled in. Whatever text is confirmed, including
        /// unchanged text, is sent to the server.
        /// </summary>
        public async Task<bool> RenameObjectAsync(IViewerItem item)
        {
            try
            {
                var permitted_selection = new BrowseTypes(BrowseTypes.FOLDER, BrowseTypes.DOCUMENT);

                if (!permitted_selection.Contains(item.Tag))
                {
                    return false;
                }

                var text_input_window = new TextInputWindow();
                text_input_window.DataContext = new TextInputWindowViewModel(text_input_window, "New name", "Enter a new name")
                {
                    InputTerm = item.Name
                };

                if (text_input_window.ShowDialog() == true)
                {
                    string input_term = ((TextInputWindowViewModel)text_input_window.DataContext).InputTerm;

                    // The tag was checked above, so exactly one of the two branches runs.
                    if (item.Tag == BrowseTypes.FOLDER)
                    {
                        await Client.RenameFolderAsync(item.Id, input_term);
                    }
                    else if (item.Tag == BrowseTypes.DOCUMENT)
                    {
                        await Client.RenameDocumentAsync(item.Id, input_term);
                    }

                    Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (ApiException e)
            {
                LogException(e);
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Returns the same five roots in a fixed order on every call, without contacting the
        /// server.
        /// </summary>
        public async Task<List<IViewerItem>> GetRootsAsync()
        {
            return new List<IViewerItem>
            {
                new iManageViewerItemRoot(BrowseTypes.ROOT_RECENT_CLIENTS),
                new iManageViewerItemRoot(BrowseTypes.ROOT_RECENT_MATTERS),
                new iManageViewerItemRoot(BrowseTypes.ROOT_CLIENTS),
                new iManageViewerItemRoot(BrowseTypes.ROOT_MATTERS),
                new iManageViewerItemRoot(BrowseTypes.ROOT_FAVOURITES)
            };
        }

        /// <summary>
        /// Reads optional client, matter and workspace context ids; TryGetValue leaves a missing
        /// context null, so that filter stays unset. Scope is tested in a fixed order: client,
        /// matter, workspace, folder, document. The first match wins, so a scope holding both
        /// WORKSPACE and FOLDER runs only the workspace search.
        /// </summary>
        public async Task<List<IViewerItem>> SearchAsync(IViewerItem browse_item)
        {
            List<IViewerItem> values = null;
            try
            {
                if (browse_item is ViewerItemSearch viewer_search)
                {
                    var search = viewer_search.BaseObject;
                    search.SearchContexts.TryGetValue(BrowseTypes.CLIENT, out SearchContext client);
                    search.SearchContexts.TryGetValue(BrowseTypes.MATTER, out SearchContext matter);
                    search.SearchContexts.TryGetValue(BrowseTypes.WORKSPACE, out SearchContext workspace);

                    string client_id = (client?.ContextId);
                    string matter_id = (matter?.ContextId);
                    string workspace_id = (workspace?.ContextId);

                    if (search.Scope.Contains(BrowseTypes.CLIENT))
                    {
                        // Client and matter searches pass the term unchanged. The workspace,
                        // folder and document searches append "*", so "Smi" becomes "Smi*".
                        var qp = new CustomsQueryParams { Query = search.SearchTerm };
                        var result = await Client.SearchCustomAttributesAsync(1, qp).ConfigureAwait(false);
                        values = result.Data.Select(x => FromObject(x)).ToList();
                    }
                    else if (search.Scope.Contains(BrowseTypes.MATTER))
                    {
                        var qp = new CustomsQueryParams { Query = search.SearchTerm };
                        // The matter search is narrowed to the client context id when one is
                        // present; otherwise a null id is passed.
                        var result = await Client.SearchCustomAttributesAsync(2, qp, client_id).ConfigureAwait(false);
                        values = result.Data.Select(x => FromObject(x)).ToList();
                    }
                    else if (search.Scope.Contains(BrowseTypes.WORKSPACE))
                    {
                        var qp = new WorkspacesQueryParams
                        {
                            Name = search.SearchTerm + "*",
                            Custom1 = client_id,
                            Custom2 = matter_id,
                        };

                        var result = await Client.SearchWorkspacesAsync(qp).ConfigureAwait(false);
                        values = result.Data.Select(x => FromObject(x)).ToList();
                    }
                    else if (search.Scope.Contains(BrowseTypes.FOLDER))
                    {
                        var qp = new FoldersQueryParams
                        {
                            Name = search.SearchTerm + "*",
                            Custom1 = client_id,
                            Custom2 = matter_id,
                        };

                        // The folder search is limited to the workspace context id, if any,
                        // besides the client and matter filters.
                        var result = await Client.SearchFoldersAsync(qp, workspace_id).ConfigureAwait(false);
                        values = result.Data.Select(x => FromObject(x)).ToList();
                    }
                    else if (search.Scope.Contains(BrowseTypes.DOCUMENT))
                    {
                        // The workspace context id fills both ContainerId and Scope, so documents
                        // are limited to that workspace when one is set.
                        var qp = new DocumentsQueryParams
                        {
                            Name = search.SearchTerm + "*",
                            Custom1 = client_id,
                            Custom2 = matter_id,
                            ContainerId = workspace_id,
                            Scope = workspace_id
                        };

                        var result = await Client.SearchDocumentsAsync(qp).ConfigureAwait(false);
                        values = result.Data.Select(x => FromObject(x)).ToList();
                    }
                }
            }
            catch (ApiException e)
            {
                LogException(e);
            }
            catch (Exception e)
            {
                LogException(e);
            }

            return values ?? new List<IViewerItem>();
        }

        /// <summary>
        /// When the context carries an id, the scope moves one level down. For example, a CLIENT
        /// context with an id gives WORKSPACE, and a FOLDER context gives DOCUMENT. With an empty
        /// or null id, or a context not listed, the scope stays the context's own definition.
        /// </summary>
        public async Task<BrowseObjectDefinitions> GetSearchScopeAsync(SearchContext context_item)
        {
            BrowseObjectDefinition scope = context_item.Context;

            if (!string.IsNullOrEmpty(context_item.ContextId))
            {
                var c = context_item.Context;
                if (c == BrowseTypes.ROOT_RECENT_CLIENTS) scope = BrowseTypes.CLIENT;
                else if (c == BrowseTypes.ROOT_RECENT_MATTERS) scope = BrowseTypes.WORKSPACE;
                else if (c == BrowseTypes.ROOT_CLIENTS) scope = BrowseTypes.CLIENT;
                else if (c == BrowseTypes.ROOT_MATTERS) scope = BrowseTypes.MATTER;
                else if (c == BrowseTypes.CLIENT) scope = BrowseTypes.WORKSPACE;
                else if (c == BrowseTypes.MATTER) scope = BrowseTypes.WORKSPACE;
                else if (c == BrowseTypes.WORKSPACE) scope = BrowseTypes.FOLDER;
                else if (c == BrowseTypes.FOLDER) scope = BrowseTypes.DOCUMENT;
            }

            return new BrowseTypes(scope);
        }
    }
}
