/*
 * Downloads the files that routing has assigned to this action from a chosen OneDrive folder into
 * a local target folder. SettingDefinitions declares the import folder, a per-session file limit
 * and a delete-after-download flag. It also hooks OnBrowseSetting, so the folder can be picked in
 * a dialog and stored as a serialised drive id and item id. ImportDocuments reloads those
 * settings, builds a client, joins the lists of files to import and to skip into pipe-separated
 * strings, and makes one blocking DownloadFilesAsync call. A false Success or any exception yields
 * Failure.
 */
using System;
using System.Collections.Generic;

using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Microsoft.OneDrive.UI;
using Microsoft.Graph;
using PriraTor.Connectors.Microsoft.OneDrive.Common;

namespace PriraTor.Connectors.Microsoft.OneDrive.Client.Actions
{
  #region routing import provider

  [ActionDescriptor("RouteImportDocuments", "Route Import Documents",
    Description = "Import Documents using Routing.")]
  internal class RoutingImportDocumentsProvider : IRoutingImportDocuments
  {
    /// <summary>
    /// Creates a new OneDrive client on every call; the provider caches nothing client-related.
    /// </summary>
    private readonly Connector _connector;

    /// <summary>
    /// Holds the setting ids and their loaded values. Each entry point creates and loads its own
    /// instance.
    /// </summary>
    private class Settings
    {
      public const string FORM_POSITION = "FormPosition";
      public const string IMPORT_FOLDER_PROPERTY_ID = "ImportFolder";
      public const string FILE_LIMIT_PROPERTY_ID = "FileCountLimit";
      public const string DELETE_ON_DOWNLOAD_PARAM_ID = "DeleteOnDownload";

      public ISetting FormPosition { get; private set; }
      public string ImportFolder { get; private set; }
      public int FileCountLimit { get; private set; }
      public bool DeleteOnDownload { get; private set; }

      public void Load(ISettings action_settings)
      {
        FormPosition = action_settings[FORM_POSITION];

        var import_folder = action_settings[IMPORT_FOLDER_PROPERTY_ID].Value;
        // An empty folder value becomes null before it reaches IdHandler or the browse presenter.
        ImportFolder = string.IsNullOrEmpty(import_folder) ? null : import_folder;
        // 0 is passed as the fallback, matching the default value and the description, which tells
        // users that 0 means unlimited.
        FileCountLimit = action_settings[FILE_LIMIT_PROPERTY_ID].ValueAsInt32(0);
        // Read through Checked. The checkbox is defined with the values true and false and starts
        // unchecked.
        DeleteOnDownload = action_settings[DELETE_ON_DOWNLOAD_PARAM_ID].Checked;
      }

      public static bool SettingDefinitions(IContext context, ISettings import_documents_settings)
      {
        import_documents_settings.AddTextSetting(FORM_POSITION, "Form Position", "");

        import_documents_settings.AddBrowseSetting(
          IMPORT_FOLDER_PROPERTY_ID, 
          "Folder", "Enter the folder on Microsoft OneDrive to import from.",
          ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.ReadOnly);

        import_documents_settings.AddTextSetting(FILE_LIMIT_PROPERTY_ID,
          "File import limit", "Specify the maximum number of files to import per session, or leave as 0 for unlimited.",
          ConnectorTextBoxValidations.Integer, default_value: "0");

        import_documents_settings.AddCheckBoxSetting(DELETE_ON_DOWNLOAD_PARAM_ID,
          "Delete on Download",
          "Delete the downloaded file from Microsoft OneDrive, after download.",
          "true", "false", checked_by_default: false);

        import_documents_settings[FORM_POSITION].Visible = false;

        return true;
      }
    }

    public RoutingImportDocumentsProvider(Connector connector)
    {
      _connector = connector;
    }

    public bool SettingDefinitions(IContext context, ISettings import_documents_settings)
    {
      // Connects the custom browse button of the import folder setting to OnBrowseSetting.
      import_documents_settings.SettingBrowsing += OnBrowseSetting;

      return Settings.SettingDefinitions(context, import_documents_settings);
    }

    private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
    {
      try
      {
        var settings = new Settings();
        settings.Load(e.ActionSettings);

        if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out var client))
        {
          // Without a client nothing can be browsed, so the browse is cancelled at once.
          e.Cancel = true;
          return;
        }

        if (e.CurrentSetting.Id == Settings.IMPORT_FOLDER_PROPERTY_ID)
        {
          var mediator = new OneDriveBrowseWindowMediator(client, BrowseTypes.FOLDER);
          var presenter = new BrowseWindowPresenter(mediator, settings.ImportFolder);

          DriveItem item = null;

          e.Context.LogDebugMessage(LogLevel.Trace, "Showing Browse Form");

          // Show browse dialog, and get response
          if (DialogUtil.ShowBrowseWindow(presenter, e.Context, settings.FormPosition, out item) == true)
          {
            // Stores both ids together; ImportDocuments splits them again with
            // IdHandler.Deserialise.
            e.NewValue = IdHandler.Serialise(item.ParentReference.DriveId, item.Id);
            
            e.Context.LogDebugMessage(LogLevel.Trace, $"Item returned = Drive Id: {item.ParentReference.DriveId}, Item Id: {item.Id}");
            return;
          }
        }
      }
      catch (Exception ex)
      {
        e.Context.LogException(LogLevel.Debug, ex);
        e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + ex.Message);
      }

      // Shared exit for another setting id, a dialog result that is not true, or a caught
      // exception.
      e.Cancel = true;
    }

    public ActionResult ImportDocuments(IContext context, ISettings connection_settings, ISettings import_documents_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
    {
      // An out parameter must be assigned on every path, including the early Failure returns and
      // the catch. Nothing here sets it to any other value.
      returned_document_path = "";

      try
      {
        // Download the files from Microsoft OneDrive folder that have been routed to this action provider
        var settings = new Settings();
        settings.Load(import_documents_settings);

        if (!_connector.CreateClient(context, connection_settings, out var client))
        {
          return ActionResult.Failure;
        }

        // For example, files a.pdf and b.pdf become "a.pdf|b.pdf", and an empty list gives an
        // empty string. The files to delete are joined the same way and passed on as names to
        // ignore.
        var file_names = string.Join("|", files_to_import.NonNull());
        var files_to_ignore = string.Join("|", files_to_delete.NonNull());

        var deserialized_params = IdHandler.Deserialise(settings.ImportFolder);

        var targetDriveId = deserialized_params.drive_id;
        var targetItemId = deserialized_params.item_id;

        // Blocks on the async download. GetAwaiter().GetResult() rethrows a fault as its original
        // exception, so the catch logs its real message. The limit and the delete flag are passed
        // on unchanged.
        var result = client.DownloadFilesAsync(targetItemId, file_names, files_to_ignore, target_folder,
          settings.DeleteOnDownload, settings.FileCountLimit, targetDriveId).GetAwaiter().GetResult();

        // A reported failure without an exception is logged for the user and mapped to Failure.
        if (result.Success == false)
        {
          context.LogUserErrorMessage($"Download of files from Microsoft OneDrive failed");
          return ActionResult.Failure;
        }

        return ActionResult.Success;
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Debug, ex);
        context.LogUserErrorMessage("ImportDocuments Ex: " + ex.Message);
        return ActionResult.Failure;
      }
    }
  }
  #endregion
}
