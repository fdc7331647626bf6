/*
 * Turns an iManage Work custom-field value into a browse-tree entry. Its Description becomes the
 * display name, and its WsType decides whether the node is tagged as a client, a matter or a
 * generic custom item; all three kinds are shown as folders.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.iManageWork.Library.Models;

namespace PriraTor.Connectors.iManageWork.UI
{
    internal class iManageViewerItemCustom : ViewerItem
    {
        public iManageViewerItemCustom(Custom custom) : base(custom)
        {
        }

        public override void Initialise()
        {
            var obj = BaseObject as Custom;

            Id = obj.Id;
            Name = obj.Description;

            // Exact, case-sensitive match; any other WsType, including null, falls through to
            // CUSTOM.
            switch (obj.WsType)
            {
                case "custom1":
                    Tag = BrowseTypes.CLIENT;
                    break;
                case "custom2":
                    Tag = BrowseTypes.MATTER;
                    break;
                default:
                    Tag = BrowseTypes.CUSTOM;
                    break;
            }

            ContainerType = ContainerTypes.FOLDER;
        }
    }
}
