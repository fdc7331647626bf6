/*
 * Drives an Outlook mailbox browse window. It turns the client's users and mail folders into
 * viewer items, answers searches, and creates, renames and deletes folders through the client.
 * Navigation starts at root items chosen by the client's permission type, and GetDataAsync then
 * expands a root, a user or a folder. Each folder item keeps the id of the user who owns it, so
 * later calls on that folder reach the same mailbox. Client failures become exceptions in
 * ThrowIfFailed, which each public method catches, logs and shows in a message box before
 * returning an empty list or false.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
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
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Resources;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
	public partial class OutlookFolderWindowMediator : IBrowseWindowBaseMediator, IBrowseWindowSearchMediator, IBrowseWindowMultiRootMediator
	{
        /// <summary>
        /// Shared icon set; OutlookUserIcon looks up its "OutlookUser" entry on every read, and
        /// user items take it as their icon.
        /// </summary>
        public static readonly OutlookIcons OUTLOOK_ICONS = new OutlookIcons();
        public static ImageSource OutlookUserIcon { get { return (ImageSource)OUTLOOK_ICONS["OutlookUser"]; } }

        internal IOutlookClient Client { get; }

        public IBrowseWindowPresenter Parent { get; private set; }
        /// <summary>
        /// Object types the user may select; FromObject sets each item's CanSelect from this set.
        /// </summary>
        public BrowseObjectDefinitions PermittedSelection { get; }

        /// <summary>
        /// Navigation flags passed to the context menu builder; changing either one rebuilds the
        /// cached menu.
        /// </summary>
        private bool _backPermitted = false;
        private bool _forwardPermitted = false;

        public string WindowTitle { get; } = "Microsoft Office365 Outlook Folder Browse Window";

        /// <summary>
        /// Cached shared context menu items, built on first read by ViewerContextItems and rebuilt
        /// by UpdateBackPermitted and UpdateForwardPermitted.
        /// </summary>
        private List<ViewerContextMenuViewModel> _viewerContextItems = null;

        public OutlookFolderWindowMediator(IOutlookClient client, params BrowseObjectDefinition[] args)
        {
            this.Client = client;
            this.PermittedSelection = new BrowseTypes(args);
        }

        public void AttachParent(IBrowseWindowPresenter parent)
        {
            this.Parent = parent;
        }

        /// <summary>
        /// Returns one root chosen by the client's permission type: application permissions give
        /// the other-users root, delegated permissions give the signed-in user's root, and any
        /// other value gives an empty list. The list is built synchronously and wrapped in a
        /// completed task.
        /// </summary>
        public Task<List<IViewerItem>> GotoRootFolderAsync(string root_folder_id = null)
        {
            var results = new List<IViewerItem>();

            try
            {
                switch (this.Client.PermissionsType)
                {
                    case PermissionTypes.Application:
                        results.Add(new OutlookViewerItemRoot(BrowseTypes.OTHER_USERS_ROOT));
                        break;
                    case PermissionTypes.Delegated:
                        results.Add(new OutlookViewerItemRoot(BrowseTypes.ME_ROOT));
                        break;
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }

            return Task.FromResult(results);
        }

        /// <summary>
        /// Expands one item into its children by its runtime type. The user id passes down the
        /// tree: folders under the signed-in user's root get a null user id, folders under a user
        /// get that user's id, and subfolders copy their parent folder's user id. An unmatched
        /// item, a null Value or a failure all give an empty list, and failures are logged first.
        /// </summary>
        public async Task<List<IViewerItem>> GetDataAsync(IViewerItem browse_item)
        {
            List<IViewerItem> results = null;

            try
            {
                switch (browse_item)
                {
                    // The when guards pick the root by its definition; a root with any other
                    // definition matches no case and ends as an empty list.
                    case OutlookViewerItemRoot obj when obj.BaseObject == BrowseTypes.ME_ROOT:
                        {
                            var me_message_folders = await this.Client.GetMailboxesAndFoldersAsync().ConfigureAwait(false);
                            this.ThrowIfFailed(me_message_folders);

                            results = me_message_folders.Value?.Select(x => FromObject(x)).ToList();
                            break;
                        }
                    case OutlookViewerItemRoot obj when obj.BaseObject == BrowseTypes.OTHER_USERS_ROOT:
                        {
                            var users = await this.Client.GetUsersAsync().ConfigureAwait(false);
                            this.ThrowIfFailed(users);

                            results = users.Value?.Select(x => FromObject(x)).ToList();
                            break;
                        }
                    case OutlookViewerItemUser obj:
                        {
                            var user = (User)obj.BaseObject;
                            var user_message_folders = await this.Client.GetMailboxesAndFoldersAsync(user_id: obj.Id).ConfigureAwait(false);
                            this.ThrowIfFailed(user_message_folders);

                            results = user_message_folders.Value?.Select(x => FromObject(x, user.Id)).ToList();
                            break;
                        }
                    case OutlookViewerItemFolder obj:
                        {
                            var folder = (ItemMoniker)obj.BaseObject;
                            // The folder's own id and its stored user id together pick which
                            // mailbox's folder is listed.
                            var folders_messages = await this.Client.GetMailboxesAndFoldersAsync(obj.Id, folder.UserId).ConfigureAwait(false);
                            this.ThrowIfFailed(folders_messages);

                            results = folders_messages.Value?.Select(x => FromObject(x, folder.UserId)).ToList();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }

            return results ?? new List<IViewerItem>();
        }

        /// <summary>
        /// Turns a failed client result into an exception, so the caller's catch block logs it and
        /// reports it.
        /// </summary>
        private void ThrowIfFailed(ClientResult result)
        {
            if (!result.Success)
                throw new Exception(result.ErrorMessage);
        }

        private void ThrowIfFailed<T>(ClientResult<T> result)
        {
            if (!result.Success)
                throw new Exception(result.ErrorMessage);
        }

        /// <summary>
        /// An AggregateException is flattened and replaced by its first inner exception, so the log
        /// and the message box show the underlying error and not the wrapper.
        /// </summary>
        public void LogException(Exception ex)
        {
            if (ex is AggregateException aex)
                ex = aex.Flatten().InnerException;

            this.Client.LogException(PriraTor.Connectors.Sdk.Core.LogLevel.Error, ex);
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Wraps a Graph user or mail folder in a viewer item whose CanSelect follows
        /// PermittedSelection. Folders get a moniker that holds user_id, so later calls reach that
        /// user's mailbox. Any other object gives null.
        /// </summary>
        public IViewerItem FromObject(object obj, string user_id = null)
        {
            switch (obj)
            {
                case User user:
                    return new OutlookViewerItemUser(user)
                    {
                        CanSelect = this.PermittedSelection.Contains(BrowseTypes.USER)
                    };

                case MailFolder folder:
                    return new OutlookViewerItemFolder(new ItemMoniker()
                    {
                        Name = folder.DisplayName,
                        Id = folder.Id,
                        UserId = user_id
                    })
                    {
                        CanSelect = this.PermittedSelection.Contains(BrowseTypes.FOLDER)
                    };

                default:
                    return null;
            }
        }

        private List<ViewerContextMenuViewModel> MakeViewerContextMenu()
        {
            return MakeViewerContextMenu(this._backPermitted, this._forwardPermitted);
        }

        /// <summary>
        /// Built lazily on first read and replaced each time a navigation flag changes.
        /// </summary>
        private List<ViewerContextMenuViewModel> ViewerContextItems
        {
            get
            {
                if (this._viewerContextItems == null)
                    this._viewerContextItems = this.MakeViewerContextMenu();

                return this._viewerContextItems;
            }
        }

        public List<ViewerContextMenuViewModel> GetViewerContextMenu(IViewerItem browse_item)
        {
            // The list is copied so that adding the folder command below leaves the cache
            // unchanged; adding to the cache itself would grow it by one entry on every call.
            List<ViewerContextMenuViewModel> context_items = new List<ViewerContextMenuViewModel>(this.ViewerContextItems);

            // Only containers and roots get the create-folder command, since a new folder needs a
            // parent.
            if (browse_item.ContainerType == ContainerTypes.Container
                || browse_item.ContainerType == ContainerTypes.RootContainer)
            {
                context_items.Add(new ViewerContextMenuViewModel
                {
                    Name = "Create new folder",
                    ItemCommand = new AsyncDelegateCommand(async () =>
                    {
                        await this.CreateFolderAsync(browse_item).ConfigureAwait(false);
                    })
                });
            }
            return context_items;
        }

        public List<ViewerContextMenuViewModel> GetViewerItemContextMenu(IViewerItem browse_item)
        {
            return new List<ViewerContextMenuViewModel>();
        }

        /// <summary>
        /// Rebuilding at once keeps the cached menu in step with the new flag.
        /// </summary>
        public void UpdateBackPermitted(bool permitted)
        {
            this._backPermitted = permitted;
            this._viewerContextItems = MakeViewerContextMenu();
        }

        public void UpdateForwardPermitted(bool permitted)
        {
            this._forwardPermitted = permitted;
            this._viewerContextItems = MakeViewerContextMenu();
        }

        /// <summary>
        /// Asks for a name in a modal dialog and creates the folder under parent_item. A folder
        /// parent passes its own id and stored user id. Any other parent passes its Id with a null
        /// user id, so under a user item the user's id is sent as the folder id. Returns true after
        /// a successful create and refresh, and false on cancel or failure.
        /// </summary>
        private async Task<bool> CreateFolderAsync(IViewerItem parent_item)
        {
            try
            {
                var window = new TextInputWindow();
                window.DataContext = new TextInputWindowViewModel(window, "New folder name", "Enter a folder name");
                var result = window.ShowDialog();
                // ShowDialog returns a nullable bool; only an explicit true goes on, so closing
                // the dialog counts as cancel.
                if (result == true)
                {
                    var folder_name = ((TextInputWindowViewModel)window.DataContext).InputTerm;

                    string folder_id = null;
                    string user_id = null;

                    if (parent_item is OutlookViewerItemFolder obj)
                    {
                        var folder = (ItemMoniker)obj.BaseObject;
                        folder_id = folder.Id;
                        user_id = folder.UserId;
                    }
                    else
                        folder_id = parent_item.Id;

                    var created = await this.Client.CreateMailboxAsync(folder_name, folder_id, user_id).ConfigureAwait(false);
                    this.ThrowIfFailed(created);
                    Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// Asks for confirmation and deletes the item through the client. Only a Yes answer goes
        /// on, while No or Cancel return false; on success the parent view refreshes.
        /// </summary>
        public async Task<bool> DeleteObjectAsync(IViewerItem item)
        {
            try
            {
                var name = item.Name;

                var button = MessageBox.Show($"Are you sure you want to delete {name}?", "Deletion confirmation", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (button == MessageBoxResult.Yes)
                {
                    // A folder keeps its owning user id, as in folder creation.
                    var user_id = ((item as OutlookViewerItemFolder)?.BaseObject as ItemMoniker)?.UserId;
                    var delete_mailbox_result = await this.Client.DeleteMailboxAsync(item.Id, user_id).ConfigureAwait(false);
                    this.ThrowIfFailed(delete_mailbox_result);
                    this.Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// Opens the name dialog pre-filled with the current name and renames the item using the
        /// folder's stored user id, which is null for items that are not folders. Returns true only
        /// after the rename succeeds and the view refreshes.
        /// </summary>
        public async Task<bool> RenameObjectAsync(IViewerItem item)
        {
            try
            {
                var name = item.Name;
                var window = new TextInputWindow();
                window.DataContext = new TextInputWindowViewModel(window, "New name", "Enter a new name")
                {
                    InputTerm = name
                };
                var result = window.ShowDialog();
                if (result == true)
                {
                    var new_name = ((TextInputWindowViewModel)window.DataContext).InputTerm;
                    var user_id = ((item as OutlookViewerItemFolder)?.BaseObject as ItemMoniker)?.UserId;
                    var delete_mailbox_result = await this.Client.RenameMailboxAsync(new_name, item.Id, user_id).ConfigureAwait(false);
                    this.ThrowIfFailed(delete_mailbox_result);
                    this.Parent.NavigateRefresh();
                    return true;
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// Searches only for a ViewerItemSearch item; any other item gives an empty list.
        /// </summary>
        public async Task<List<IViewerItem>> SearchAsync(IViewerItem browse_item)
        {
            List<IViewerItem> results = null;

            try
            {
                if (browse_item is ViewerItemSearch search)
                {
                    var criterion = search.BaseObject;

                    // User scope is checked first, so a scope holding both the user and folder
                    // types searches only users.
                    if (criterion.Scope.Contains(BrowseTypes.USER))
                    {
                        var users = await this.Client.SearchUsersAsync(criterion.SearchTerm).ConfigureAwait(false);
                        this.ThrowIfFailed(users);
                        results = users.Value?.Select(x => this.FromObject(x)).ToList();
                    }
                    else if (criterion.Scope.Contains(BrowseTypes.FOLDER))
                    {
                        // A missing context leaves its variable null, so its id goes on as null.
                        // For example, a folder search with only a user context sends that user's
                        // id and a null folder id.
                        criterion.SearchContexts.TryGetValue(BrowseTypes.USER, out var user);
                        criterion.SearchContexts.TryGetValue(BrowseTypes.FOLDER, out var folder);

                        var user_id = user?.ContextId;
                        var folder_id = folder?.ContextId;

                        var me_message_folders = await this.Client.SearchMailboxesAndFoldersAsync(criterion.SearchTerm, folder_id, user_id).ConfigureAwait(false);
                        this.ThrowIfFailed(me_message_folders);
                        // Folders carry the searched user's id, which is null without a user context.
                        results = me_message_folders.Value?.Select(x => this.FromObject(x, user_id)).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }

            return results ?? Enumerable.Empty<IViewerItem>().ToList();
        }

        /// <summary>
        /// Maps the current context to the type a search inside it looks for. With a context id,
        /// the signed-in root maps to folders, the other-users root maps to users, and user or
        /// folder contexts map to folders. With no context id, the context itself is the scope.
        /// </summary>
        public async Task<BrowseObjectDefinitions> GetSearchScopeAsync(SearchContext browse_item)
        {
            BrowseObjectDefinition scope = browse_item.Context;

            if (!string.IsNullOrEmpty(browse_item.ContextId))
            {
                if (browse_item.Context == BrowseTypes.ME_ROOT)
                    scope = BrowseTypes.FOLDER;
                else if (browse_item.Context == BrowseTypes.OTHER_USERS_ROOT)
                    scope = BrowseTypes.USER;
                else if (browse_item.Context == BrowseTypes.USER)
                    scope = BrowseTypes.FOLDER;
                else if (browse_item.Context == BrowseTypes.FOLDER)
                    scope = BrowseTypes.FOLDER;
            }

            return new BrowseTypes(scope);
        }

        /// <summary>
        /// Root list for the multi-root view: application permissions give only the other-users
        /// root, delegated permissions give the signed-in user's root followed by the other-users
        /// root, and any other value gives none.
        /// </summary>
        public Task<List<IViewerItem>> GetRootsAsync()
        {
            var roots = new List<IViewerItem>();

            switch (this.Client.PermissionsType)
            {
                case PermissionTypes.Application:
                    roots.Add(new OutlookViewerItemRoot(BrowseTypes.OTHER_USERS_ROOT));
                    break;
                case PermissionTypes.Delegated:
                    roots.Add(new OutlookViewerItemRoot(BrowseTypes.ME_ROOT));
                    roots.Add(new OutlookViewerItemRoot(BrowseTypes.OTHER_USERS_ROOT));
                    break;
            }

            return Task.FromResult(roots);
        }
    }
}
