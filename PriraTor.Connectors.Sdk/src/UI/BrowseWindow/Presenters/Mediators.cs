using System.Collections.Generic;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters
{
    /// <summary>
    /// What the browse window asks of a connector: its items, their context menus and changes to
    /// them. The connector's mediator turns its own objects into viewer items.
    /// </summary>
    public interface IBrowseWindowBaseMediator
    {
        string WindowTitle { get; }

        /// <summary>The kinds of item the user may pick.</summary>
        BrowseObjectDefinitions PermittedSelection { get; }

        void AttachParent(IBrowseWindowPresenter parent);

        /// <summary>
        /// The path from the top down to the folder the window opens at (the last item); empty for
        /// the top.
        /// </summary>
        Task<List<IViewerItem>> GotoRootFolderAsync(string root_folder_id);

        Task<List<IViewerItem>> GetDataAsync(IViewerItem browse_item);
        List<ViewerContextMenuViewModel> GetViewerContextMenu(IViewerItem browse_item);
        List<ViewerContextMenuViewModel> GetViewerItemContextMenu(IViewerItem browse_item);
        void UpdateBackPermitted(bool permitted);
        void UpdateForwardPermitted(bool permitted);
        Task<bool> DeleteObjectAsync(IViewerItem item);
        Task<bool> RenameObjectAsync(IViewerItem item);
    }

    /// <summary>
    /// A mediator whose connector can search.
    /// </summary>
    public interface IBrowseWindowSearchMediator
    {
        Task<List<IViewerItem>> SearchAsync(IViewerItem browse_item);

        /// <summary>The kinds of object a search from this context finds.</summary>
        Task<BrowseObjectDefinitions> GetSearchScopeAsync(SearchContext context_item);
    }

    /// <summary>
    /// A mediator with several top-level roots (e.g. recent items, favourites).
    /// </summary>
    public interface IBrowseWindowMultiRootMediator
    {
        Task<List<IViewerItem>> GetRootsAsync();
    }
}
