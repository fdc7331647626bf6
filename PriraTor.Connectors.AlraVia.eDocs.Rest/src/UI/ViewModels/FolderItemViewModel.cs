/*
 * Wraps a client Item as a browse-window entry: Initialise copies the item's Id as a string and
 * its DocumentName as the name, then marks it with the folder tag and the ordinary container type.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI.ViewModels
{
  internal class FolderItemViewModel : ViewerItem
  {
    public FolderItemViewModel(Item item) : base(item)
    {

    }

    /// <summary>
    /// Shown as a folder whose children are listed as subfolders.
    /// </summary>
    public override void Initialise()
    {
      Item item = (Item)BaseObject;

      Id = item.Id.ToString();
      Name = item.DocumentName;
      Tag = BrowseTypes.FOLDER;
      ContainerType = ContainerTypes.Container;
    }

  }
}
