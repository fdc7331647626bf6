/*
 * A synthetic root item with no underlying object, fixed id and name "Folders", tagged ROOT.
 * GetDataAsync recognises it by type to load the top-level folders.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    public class OutlookViewerItemRoot : ViewerItem
    {
        public OutlookViewerItemRoot() : base(null)
        {
        }

        public override void Initialise()
        {
            Id = "Folders";
            Name = "Folders";
            Tag = BrowseTypes.ROOT;
            ContainerType = Sdk.UI.Shared.Common.ContainerTypes.FOLDER;
        }
    }
}
