/*
 * Lets the user pick one OneDrive document for a key field. It reuses the base provider's
 * settings, client creation and error handling, and supplies only the document-mode dialog.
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

  [ActionDescriptor("BrowseDocuments", "Browse or search Documents",
    Description = "Browse or search for a Document.")]
  internal class KfiBrowseDocumentProvider : KfiBrowseBaseProvider, IKfiBrowse
  {
    public KfiBrowseDocumentProvider(Connector connector) : base(connector)
    {
    }

    protected override ActionResult ShowWindow(IContext context, KfiBrowseBaseProvider.Settings settings, IOneDriveClient client, List<string> display_values, List<string> hidden_values)
    {
      // Uses DOCUMENT mode instead of FOLDER. The dialog starts at the configured root folder.
      var mediator = new OneDriveBrowseWindowMediator(client, BrowseTypes.DOCUMENT);
      var presenter = new BrowseWindowPresenter(mediator, settings.RootFolder);

      DriveItem item = null;

      context.LogDebugMessage(LogLevel.Trace, "Showing Browse Form");

      // Show browse dialog, and get response
      if (DialogUtil.ShowBrowseWindow(presenter, context, settings.FormPosition, out item) == true)
      {
        // The chosen document is stored as its serialised drive id and item id.
        var target_folder = IdHandler.Serialise(item.ParentReference.DriveId, item.Id);

        // Clearing first leaves exactly one display value. hidden_values is left as given, which
        // matches FieldReturnsHiddenData reporting false.
        display_values.Clear();
        display_values.Add(target_folder);

        return ActionResult.Success;
      }
      else
      {
        // Any dialog result other than true counts as a user cancel, not a failure.
        return ActionResult.Cancel;
      }
    }
  }
  #endregion
}
