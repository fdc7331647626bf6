/*
 * Viewer item for a Graph user, taking its id and display name from the user, plus the shared
 * Outlook user icon and a user tag. As a container it expands into that user's mail folders in
 * GetDataAsync.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using Microsoft.Graph;
using System.Collections.Generic;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    public class OutlookViewerItemUser : ViewerItem
    {
        public OutlookViewerItemUser(User user)
            : base(user) { }

        public override void Initialise()
        {
            var user = (User)this.BaseObject;
            this.Id = user.Id;
            this.Icon = OutlookFolderWindowMediator.OutlookUserIcon;
            this.Name = user.DisplayName;
            this.Tag = BrowseTypes.USER;
            this.ContainerType = ContainerTypes.Container;
            this.Properties = new Dictionary<string, object>
            {
                { "Id", user.Id }
            };
        }
    }
}
