using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters
{
    public interface IBrowseWindowPresenter
    {
        IViewerItem SelectedItem { get; }

        /// <summary>Reloads the items of the container shown.</summary>
        void NavigateRefresh();
    }

    /// <summary>
    /// Runs a browse window over a connector's mediator: opens at a folder, walks into containers
    /// with back/forward history, searches, and gives the item(s) the user picked. Show View with
    /// DialogHelper.ShowDialog; on true, SelectedItem holds the choice.
    /// </summary>
    public class BrowseWindowPresenter : IBrowseWindowPresenter
    {
        private readonly IBrowseWindowBaseMediator _mediator;
        private readonly string _rootFolderId;
        private readonly Stack<IViewerItem> _back = new Stack<IViewerItem>();
        private readonly Stack<IViewerItem> _forward = new Stack<IViewerItem>();
        private BrowseWindowView _view;

        public BrowseWindowPresenter(IBrowseWindowBaseMediator mediator, string root_folder_id = null)
        {
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
            _rootFolderId = root_folder_id;
            _mediator.AttachParent(this);
        }

        /// <summary>The window, made on first use.</summary>
        public Window View => _view ?? (_view = CreateView());

        /// <summary>The container whose items are shown; null at the top.</summary>
        public IViewerItem CurrentItem { get; private set; }

        public IViewerItem SelectedItem => SelectedItems.FirstOrDefault();

        public List<IViewerItem> SelectedItems { get; private set; } = new List<IViewerItem>();

        public bool CanSearch => _mediator is IBrowseWindowSearchMediator;

        private BrowseWindowView CreateView()
        {
            var view = new BrowseWindowView(this) { Title = _mediator.WindowTitle };
            view.Loaded += async (s, e) => await OpenAsync();
            return view;
        }

        private async Task OpenAsync()
        {
            var path = await _mediator.GotoRootFolderAsync(_rootFolderId);
            if (path != null && path.Any())
            {
                foreach (var item in path.Take(path.Count - 1))
                {
                    _back.Push(item);
                }

                await ShowItemAsync(path.Last());
            }
            else
            {
                await ShowTopAsync();
            }

            UpdateNavigation();
        }

        private async Task ShowTopAsync()
        {
            CurrentItem = null;
            var items = _mediator is IBrowseWindowMultiRootMediator multi_root
                ? await multi_root.GetRootsAsync()
                : await _mediator.GetDataAsync(null);
            _view?.ShowItems(null, items);
        }

        private async Task ShowItemAsync(IViewerItem item)
        {
            if (item == null)
            {
                await ShowTopAsync();
                return;
            }

            CurrentItem = item;
            var items = item is ViewerItemSearch && _mediator is IBrowseWindowSearchMediator search_mediator
                ? await search_mediator.SearchAsync(item)
                : await _mediator.GetDataAsync(item);
            _view?.ShowItems(item, items);
        }

        /// <summary>Opens a container, keeping the one left for Back.</summary>
        public async Task OpenItemAsync(IViewerItem item)
        {
            if (item == null || item.ContainerType == ContainerTypes.None)
            {
                return;
            }

            _back.Push(CurrentItem);
            _forward.Clear();
            await ShowItemAsync(item);
            UpdateNavigation();
        }

        public async Task NavigateBackAsync()
        {
            if (_back.Count == 0)
            {
                return;
            }

            _forward.Push(CurrentItem);
            await ShowItemAsync(_back.Pop());
            UpdateNavigation();
        }

        public async Task NavigateForwardAsync()
        {
            if (_forward.Count == 0)
            {
                return;
            }

            _back.Push(CurrentItem);
            await ShowItemAsync(_forward.Pop());
            UpdateNavigation();
        }

        public async void NavigateRefresh()
        {
            await ShowItemAsync(CurrentItem);
        }

        /// <summary>
        /// Searches from the current container for the kinds the mediator gives for it.
        /// </summary>
        public async Task SearchAsync(string search_term)
        {
            if (!(_mediator is IBrowseWindowSearchMediator search_mediator) || string.IsNullOrWhiteSpace(search_term))
            {
                return;
            }

            var search = new BrowseSearch { SearchTerm = search_term };
            foreach (var item in _back.Reverse().Concat(new[] { CurrentItem }).Where(i => i != null && !(i is ViewerItemSearch)))
            {
                if (item.Tag is BrowseObjectDefinition kind)
                {
                    search.SearchContexts[kind] = new SearchContext(kind, item.Id);
                }
            }

            var current_kind = CurrentItem?.Tag as BrowseObjectDefinition;
            search.Scope = await search_mediator.GetSearchScopeAsync(new SearchContext(current_kind, CurrentItem?.Id)) ?? new BrowseObjectDefinitions();
            await OpenItemAsync(new ViewerItemSearch(search));
        }

        public List<ViewerContextMenuViewModel> GetContextMenu(IViewerItem item)
        {
            return (item == null ? _mediator.GetViewerContextMenu(CurrentItem) : _mediator.GetViewerItemContextMenu(item)) ?? new List<ViewerContextMenuViewModel>();
        }

        public async Task<bool> DeleteAsync(IViewerItem item)
        {
            return item != null && await _mediator.DeleteObjectAsync(item);
        }

        public async Task<bool> RenameAsync(IViewerItem item)
        {
            return item != null && await _mediator.RenameObjectAsync(item);
        }

        /// <summary>
        /// Only items of a permitted kind that allow selection can be picked.
        /// </summary>
        public bool CanPick(IEnumerable<IViewerItem> items)
        {
            var list = items?.Where(i => i != null).ToList() ?? new List<IViewerItem>();
            return list.Any() && list.All(i => i.CanSelect && (_mediator.PermittedSelection == null || !_mediator.PermittedSelection.Any() || _mediator.PermittedSelection.Contains(i.Tag)));
        }

        public bool Pick(IEnumerable<IViewerItem> items)
        {
            if (!CanPick(items))
            {
                return false;
            }

            SelectedItems = items.Where(i => i != null).ToList();
            return true;
        }

        private void UpdateNavigation()
        {
            _mediator.UpdateBackPermitted(_back.Count > 0);
            _mediator.UpdateForwardPermitted(_forward.Count > 0);
            _view?.UpdateNavigation(_back.Count > 0, _forward.Count > 0);
        }
    }
}
