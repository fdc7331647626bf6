/*
 * Wraps an Item as a folder entry in the browse window, with the id as text, the document name and
 * a non-root container type.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI.ViewModels
{
  internal class WorkspaceItemViewModel : ViewerItem
  {
    public WorkspaceItemViewModel(Item item) : base(item)
    {

    }

    public override void Initialise()
    {
      Item item = (Item)BaseObject;

      Id = item.Id.ToString();
      Name = item.DocumentName;
      // Documents wrap the same Item type, so only this tag and the container type tell the two
      // apart.
      Tag = BrowseTypes.FOLDER;
      ContainerType = ContainerTypes.Container;
    }

  }
}
