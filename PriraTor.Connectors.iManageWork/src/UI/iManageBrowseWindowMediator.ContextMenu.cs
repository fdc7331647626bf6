/*
 * Builds the browse window's context-menu entries in the order Back, Forward, Refresh. Each entry
 * is bound to a navigation command on the parent presenter.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.Connectors.iManageWork.UI
{
    public partial class iManageBrowseWindowMediator
    {
        /// <summary>
        /// The browse window's own context menu: Back and Forward while the window's history
        /// permits them, and Refresh.
        /// </summary>
        private List<ViewerContextMenuViewModel> MakeViewerContextMenu(bool back_permitted, bool forward_permitted)
        {
            var items = new List<ViewerContextMenuViewModel>();
            // Back and Forward need the presenter's async navigation methods, so they are added
            // only when Parent is a BrowseWindowPresenter, whatever the two flags say.
            if (Parent is BrowseWindowPresenter presenter)
            {
                if (back_permitted)
                    items.Add(new ViewerContextMenuViewModel { Name = "Back", ItemCommand = new AsyncDelegateCommand(presenter.NavigateBackAsync) });
                if (forward_permitted)
                    items.Add(new ViewerContextMenuViewModel { Name = "Forward", ItemCommand = new AsyncDelegateCommand(presenter.NavigateForwardAsync) });
            }
            // Refresh is added unconditionally and last, so the list is never empty.
            items.Add(new ViewerContextMenuViewModel { Name = "Refresh", ItemCommand = new DelegateCommand(() => Parent.NavigateRefresh()) });
            return items;
        }
    }
}
