/*
 * Wraps a Graph MailFolder as a browse item. It copies the folder's Id and display name, tags the
 * item FOLDER, marks it as a container, and exposes the Id as its only property.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using Microsoft.Graph;
using System.Collections.Generic;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    public class OutlookViewerItemFolder : ViewerItem
    {
        public OutlookViewerItemFolder(MailFolder folder) : base(folder) {}

        public override void Initialise()
        {
            MailFolder folder = (MailFolder) BaseObject;
            Id = folder.Id;
            Name = folder.DisplayName;
            Tag = BrowseTypes.FOLDER;
            ContainerType = Sdk.UI.Shared.Common.ContainerTypes.CONTAINER;
            Properties = new Dictionary<string, object>()
            {
                {"Id", folder.Id }
            };
        }
    }
}
