/*
 * Wraps an Item as a document entry in the browse window: Initialise copies the numeric id as text
 * and the document name, and sets no ContainerType, unlike the tab and workspace entries.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI.ViewModels
{
  internal class DocumentItemViewModel : ViewerItem
  {
    public DocumentItemViewModel(Item item) : base(item)
    {
    }

    public override void Initialise()
    {
      // The cast throws InvalidCastException if BaseObject is not an Item.
      Item item = (Item)BaseObject;

      Id = item.Id.ToString();
      Name = item.DocumentName;
      Tag = BrowseTypes.DOCUMENT;
    }

  }
}
