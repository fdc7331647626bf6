/*
 * Presents a FolderBrowseTabInfo as a tab in the browse window. Initialise copies its id and name,
 * tags it as a tab and marks it as a root container.
 */
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Models;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI.ViewModels
{
  internal class TabItemViewModel : ViewerItem
  {
    public TabItemViewModel(FolderBrowseTabInfo tab_info) : base(tab_info)
    {
    }

    public override void Initialise()
    {
      FolderBrowseTabInfo item = (FolderBrowseTabInfo)BaseObject;

      Id = item.Id;
      Name = item.Name;
      Tag = BrowseTypes.TAB;
      // RootContainer sets tabs apart from workspace entries, which use ContainerTypes.Container.
      ContainerType = ContainerTypes.RootContainer;
    }

  }
}
