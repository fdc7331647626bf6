using System.Collections.Generic;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.UI.Wpf.Framework;

// Written from its caller (OutlookFolderWindowMediator.MakeViewerContextMenu()), as the OneDrive connector's
// mediator (043) has it: the part of the partial class the folder holds no file for.
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    public partial class OutlookFolderWindowMediator
    {
        /// <summary>
        /// The browse window's own context menu: Back and Forward while the window's history permits them, and Refresh.
        /// </summary>
        private List<ViewerContextMenuViewModel> MakeViewerContextMenu(bool back_permitted, bool forward_permitted)
        {
            var items = new List<ViewerContextMenuViewModel>();
            if (Parent is BrowseWindowPresenter presenter)
            {
                if (back_permitted)
                    items.Add(new ViewerContextMenuViewModel { Name = "Back", ItemCommand = new AsyncDelegateCommand(presenter.NavigateBackAsync) });
                if (forward_permitted)
                    items.Add(new ViewerContextMenuViewModel { Name = "Forward", ItemCommand = new AsyncDelegateCommand(presenter.NavigateForwardAsync) });
            }
            items.Add(new ViewerContextMenuViewModel { Name = "Refresh", ItemCommand = new DelegateCommand(() => Parent.NavigateRefresh()) });
            return items;
        }
    }
}
