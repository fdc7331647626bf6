/*
 * Viewer item for a mail folder, filled from an ItemMoniker. Its id, name and Id property come
 * from the moniker, and it is tagged as a folder container, so it can be expanded and offers the
 * create-folder command.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using System.Collections.Generic;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    public class OutlookViewerItemFolder : ViewerItem
    {
        public OutlookViewerItemFolder(ItemMoniker folder)
            : base(folder) { }

        public override void Initialise()
        {
            var folder = (ItemMoniker)this.BaseObject;
            this.Id = folder.Id;
            this.Name = folder.Name;
            this.Tag = BrowseTypes.FOLDER;
            this.ContainerType = ContainerTypes.Container;
            this.Properties = new Dictionary<string, object>
            {
                { "Id", folder.Id }
            };
        }
    }
}
