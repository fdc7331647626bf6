/*
 * Wraps Microsoft Graph sites, drives and drive items as ViewerItem browse nodes. Each constructor
 * hands its Graph object to the base class. Initialise then casts BaseObject back to that type and
 * fills Id, Name, Tag and, except for sites, the container kind and a Properties dictionary. Owner
 * values are read through null-conditional access, so a missing creator or user gives a null entry
 * rather than an exception.
 */
using System.Collections.Generic;

using Microsoft.Graph;

using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;


namespace PriraTor.Connectors.Microsoft.OneDrive.UI
{
    /// <summary>
    /// Browse node for a Graph Site. Unlike drives and folders, it sets no ContainerType and no
    /// Properties.
    /// </summary>
    public class OneDriveViewerItemSite : ViewerItem
    {
        public OneDriveViewerItemSite(Site root_folder) : base(root_folder) { }

        public override void Initialise()
        {
            // This assumes BaseObject holds the Site passed to the constructor; the direct cast
            // throws InvalidCastException otherwise.
            var drive = (Site)BaseObject;

            Id = drive.Id;
            // A null or empty site display name is shown as "Root Site".
            Name = string.IsNullOrEmpty(drive.DisplayName) ? "Root Site" : drive.DisplayName;
            Tag = BrowseTypes.SITE;
        }
    }

    public class OneDriveViewerItemDriveRoot : ViewerItem
    {
        public OneDriveViewerItemDriveRoot(Drive root_folder) : base(root_folder) { }

        public override void Initialise()
        {
            var drive = (Drive)BaseObject;

            Id = drive.Id;
            // Only a null name falls back to "Drive"; an empty name is kept as it is.
            Name = drive.Name ?? "Drive";
            Tag = BrowseTypes.DRIVE;
            // Drives are root containers, while folders below use plain Container.
            ContainerType = ContainerTypes.RootContainer;
            // The Owner key is always added, even when its value is null.
            Properties = new Dictionary<string, object>
            {
                { "Owner", drive.CreatedBy?.User?.DisplayName }
            };
        }
    }

    public class OneDriveViewerItemDrive : ViewerItem
    {
        public OneDriveViewerItemDrive(Drive root_folder) : base(root_folder) { }

        public override void Initialise()
        {
            var drive = (Drive)BaseObject;

            Id = drive.Id;
            // This is the same null-only fallback as OneDriveViewerItemDriveRoot, which sets
            // identical fields.
            Name = drive.Name ?? "Drive";
            Tag = BrowseTypes.DRIVE;
            ContainerType = ContainerTypes.RootContainer;
            Properties = new Dictionary<string, object>
            {
                { "Owner", drive.CreatedBy?.User?.DisplayName }
            };
        }
    }

    public class OneDriveViewerItemFolder : ViewerItem
    {
        public OneDriveViewerItemFolder(DriveItem folder) : base(folder) { }

        public override void Initialise()
        {
            var folder = (DriveItem)BaseObject;

            Id = folder.Id;
            // Unlike sites and drives, there is no fallback here, so a null Graph name stays null.
            Name = folder.Name;
            Tag = BrowseTypes.FOLDER;
            ContainerType = ContainerTypes.Container;
            Properties = new Dictionary<string, object>
            {
                { "Owner", folder.CreatedBy?.User?.DisplayName }
            };
        }
    }

    /// <summary>
    /// Documents set no ContainerType, unlike the folder and drive nodes.
    /// </summary>
    public class OneDriveViewerItemDocument : ViewerItem
    {
        public OneDriveViewerItemDocument(DriveItem document) : base(document) { }

        public override void Initialise()
        {
            var document = (DriveItem)BaseObject;

            Id = document.Id;
            Name = document.Name;
            Tag = BrowseTypes.DOCUMENT;
            // MimeType is null when the item has no File facet. Size is an empty string when Graph
            // gives no size, and otherwise it is formatted by FormatFileSize.
            Properties = new Dictionary<string, object>
            {
                { "MimeType", document.File?.MimeType },
                { "Owner", document.CreatedBy?.User?.DisplayName },
                { "Size", document.Size.HasValue ? Sdk.Common.CommonFunctions.FormatFileSize(document.Size.Value) : string.Empty }
            };
        }
    }
}
