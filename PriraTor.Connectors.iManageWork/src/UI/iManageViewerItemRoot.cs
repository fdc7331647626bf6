/*
 * Wraps a BrowseObjectDefinition as a top-level browse entry.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.iManageWork.UI
{
    public class iManageViewerItemRoot : ViewerItem
    {
        public iManageViewerItemRoot(BrowseObjectDefinition root_folder) : base(root_folder)
        {
        }

        public override void Initialise()
        {
            var obj = BaseObject as BrowseObjectDefinition;

            // Interpolation turns any Id type into a string, and a null Id into an empty one.
            Id = $"{obj.Id}";
            Name = obj.Description;
            // Tag holds the definition object itself, not a BrowseTypes value, and the container
            // type is OTHER rather than FOLDER.
            Tag = obj;
            ContainerType = ContainerTypes.OTHER;
        }
    }
}
