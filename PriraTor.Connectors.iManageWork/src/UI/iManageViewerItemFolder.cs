/*
 * Wraps an iManage Work folder or folder shortcut as a browse-tree folder node. Initialise takes
 * Id and Name from the folder itself; for a shortcut it takes the Id from the target and the Name
 * from the shortcut.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.iManageWork.Library.Models;

namespace PriraTor.Connectors.iManageWork.UI
{
    public class iManageViewerItemFolder : ViewerItem
    {
        public iManageViewerItemFolder(Folder folder) : base(folder)
        {
        }

        public iManageViewerItemFolder(FolderShortcut folder_shortcut) : base(folder_shortcut)
        {
        }

        public override void Initialise()
        {
            var obj = BaseObject;

            switch (obj)
            {
                case Folder folder:
                    Id = folder.Id;
                    Name = folder.Name;
                    break;

                case FolderShortcut folder_shortcut:
                    // The ?. leaves Id null when the shortcut has no target, instead of throwing.
                    Id = folder_shortcut.Target?.Id;
                    Name = folder_shortcut.Name;
                    break;
            }

            // Set after the switch, so these apply even when BaseObject matched neither case.
            Tag = BrowseTypes.FOLDER;
            ContainerType = ContainerTypes.FOLDER;
        }
    }
}
