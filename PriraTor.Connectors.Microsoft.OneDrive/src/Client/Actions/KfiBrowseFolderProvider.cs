/*
 * Lets the user pick a OneDrive folder for a key field. The base provider loads the settings and
 * creates the client; this class only opens the picker in folder mode and returns the choice.
 */
using System.Collections.Generic;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Microsoft.OneDrive.UI;

using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using Microsoft.Graph;
using PriraTor.Connectors.Microsoft.OneDrive.Common;

namespace PriraTor.Connectors.Microsoft.OneDrive.Client.Actions
{
  #region browse provider (kfi)

  [ActionDescriptor("BrowseFolders", "Browse or search Folders",
    Description = "Browse or search for a Folder.")]
  internal class KfiBrowseFolderProvider : KfiBrowseBaseProvider, IKfiBrowse
  {
    public KfiBrowseFolderProvider(Connector connector) : base(connector)
    {
    }

    protected override ActionResult ShowWindow(IContext context, KfiBrowseBaseProvider.Settings settings, IOneDriveClient client, List<string> display_values, List<string> hidden_values)
    {
      // Uses folder mode and starts from the configured root folder, which is null when none is
      // set.
      var mediator = new OneDriveBrowseWindowMediator(client, BrowseTypes.FOLDER);

      var presenter = new BrowseWindowPresenter(mediator, settings.RootFolder);

      DriveItem item = null;

      context.LogDebugMessage(LogLevel.Trace, "Showing Browse Form");

      // Show browse dialog, and get response
      if (DialogUtil.ShowBrowseWindow(presenter, context, settings.FormPosition, out item) == true)
      {

        // The folder is returned as a serialised drive id and item id, the same form the other
        // actions store for folders.
        var target_folder = IdHandler.Serialise(item.ParentReference.DriveId, item.Id);

        // Replaces any earlier value so that the field receives exactly one entry. hidden_values
        // stays untouched.
        display_values.Clear();
        display_values.Add(target_folder);

        return ActionResult.Success;
      }
      else
      {
        // A closed or declined dialog returns Cancel rather than Failure.
        return ActionResult.Cancel;
      }
    }
  }
  #endregion
}
