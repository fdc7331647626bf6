/*
 * Wraps an iManage Work workspace or workspace shortcut as a folder node tagged as a workspace.
 * Initialise reads Id and Name from the workspace; for a shortcut it reads the Id from its target
 * and keeps the shortcut's own Name.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.iManageWork.Library.Models;

namespace PriraTor.Connectors.iManageWork.UI
{
    internal class iManageViewerItemWorkspace : ViewerItem
    {
        public iManageViewerItemWorkspace(Workspace workspace) : base(workspace)
        {
        }

        public iManageViewerItemWorkspace(WorkspaceShortcut workspace_shortcut) : base(workspace_shortcut)
        {
        }

        public override void Initialise()
        {
            var obj = BaseObject;

            // If BaseObject is neither type, Id and Name keep their earlier values, but Tag and
            // ContainerType below are still set.
            switch (obj)
            {
                case Workspace workspace:
                    Id = workspace.Id;
                    Name = workspace.Name;
                    break;
                case WorkspaceShortcut workspace_shortcut:
                    // A shortcut without a Target gets a null Id rather than throwing.
                    Id = workspace_shortcut.Target?.Id;
                    Name = workspace_shortcut.Name;
                    break;
            }

            Tag = BrowseTypes.WORKSPACE;
            ContainerType = ContainerTypes.FOLDER;
        }
    }
}
