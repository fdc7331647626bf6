/*
 * Viewer item for a root node built from a browse definition. The definition serves as both base
 * object and tag, its id is formatted as a string, and GetDataAsync matches roots by that base
 * object.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    public class OutlookViewerItemRoot : ViewerItem
    {
        public OutlookViewerItemRoot(BrowseObjectDefinition root_folder)
            : base(root_folder) { }

        public override void Initialise()
        {
            var root = (BrowseObjectDefinition)this.BaseObject;
            this.Id = $"{root.Id}";
            this.Name = root.Description;
            this.Tag = root;
            this.ContainerType = ContainerTypes.RootContainer;
        }
    }
}
