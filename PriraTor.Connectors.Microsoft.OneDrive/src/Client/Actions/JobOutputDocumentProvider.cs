/*
 * Uploads one finished document to a OneDrive folder chosen at design time, and provides the
 * folder picker used to choose it. SettingDefinitions declares the settings and hooks
 * OnBrowseSetting, which stores the chosen folder as a serialised drive id and item id pair. At
 * run time OutputDocument reloads that value, builds a client from the connection settings, splits
 * the value back into drive id and item id, and uploads the file synchronously.
 */
using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Microsoft.OneDrive.UI;
using Microsoft.Graph;

using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System;
using PriraTor.Connectors.Microsoft.OneDrive.Common;

namespace PriraTor.Connectors.Microsoft.OneDrive.Client.Actions
{
  #region job output provider

  [ActionDescriptor("OutputDocument", "Output Document", Description = "Output a Document without Upload mapping.")]
  internal class JobOutputDocumentProvider : IJobOutputDocument
  {
    /// <summary>
    /// Builds a new OneDrive client from the connection settings on each call, so no client is kept
    /// between calls.
    /// </summary>
    private readonly Connector _connector;

    /// <summary>
    /// Declares and reads this action's settings. Each entry point creates and loads its own
    /// instance.
    /// </summary>
    private class Settings
    {
      public const string FORM_POSITION = "FormPosition";
      public const string OUTPUT_FOLDER_PARAM_ID = "OutputFolder";

      public ISetting FormPosition { get; private set; }
      public string OutputFolder { get; private set; }

      public void Load(ISettings action_settings)
      {
        FormPosition = action_settings[FORM_POSITION];

        var folder = action_settings[OUTPUT_FOLDER_PARAM_ID].Value;
        // An empty value becomes null, so an unset folder reaches IdHandler and the browse
        // presenter as null rather than as an empty string.
        OutputFolder = string.IsNullOrEmpty(folder) ? null : folder;
      }

      public static bool SettingDefinitions(IContext context, ISettings output_settings)
      {
        output_settings.AddTextSetting(FORM_POSITION, "Form Position", "");

        output_settings.AddBrowseSetting(
          OUTPUT_FOLDER_PARAM_ID, 
          "Output Folder", "Enter the target folder on Microsoft OneDrive",
          ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.ReadOnly);

        // Form position stays a setting but is hidden from the user. The setting object itself,
        // not its value, is passed to the browse dialog helper.
        output_settings[FORM_POSITION].Visible = false;

        return true;
      }
    }

    public JobOutputDocumentProvider(Connector connector)
    {
      _connector = connector;
    }

    public bool SettingDefinitions(IContext context, ISettings output_settings)
    {
      // Connects the custom browse button of the output folder setting to OnBrowseSetting.
      output_settings.SettingBrowsing += OnBrowseSetting;
      return Settings.SettingDefinitions(context, output_settings);
    }

    public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings,
      string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
    {
      try
      {
        var settings = new Settings();
        settings.Load(output_settings);

        if (!_connector.CreateClient(context, connection_settings, out var client))
        {
          return ActionResult.Failure;
        }

        var deserialized_params = IdHandler.Deserialise(settings.OutputFolder);

        var targetDriveId = deserialized_params.drive_id;
        var targetItemId = deserialized_params.item_id;

        // GetAwaiter().GetResult() blocks until the upload finishes. It rethrows a fault as its
        // original exception rather than as an AggregateException, so the catch logs the real
        // message.
        var result = client.UploadFileAsync(document_path, targetItemId, targetDriveId).GetAwaiter().GetResult();

        // A failed upload result maps to Failed, as does an exception in the handler
        // below.
        if (!result.Success)
        {
          context.LogUserErrorMessage("OutputDocument: upload did not succeed");
        }
        return result.Success ? ActionResult.Success : ActionResult.Failure;
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Debug, ex);
        context.LogUserErrorMessage("OutputDocument Ex: " + ex.Message);
        return ActionResult.Failure;
      }
    }

    protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
    {
      try
      {
        var settings = new Settings();
        settings.Load(e.ActionSettings);

        if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out var client))
        {
          e.Cancel = true;
          return;
        }

        if (e.CurrentSetting.Id == Settings.OUTPUT_FOLDER_PARAM_ID)
        {
          // The picker opens at the stored folder, which is null when none has been chosen yet.
          var mediator = new OneDriveBrowseWindowMediator(client, BrowseTypes.FOLDER);
          var presenter = new BrowseWindowPresenter(mediator, settings.OutputFolder);

          DriveItem item = null;

          e.Context.LogDebugMessage(LogLevel.Trace, "Showing Browse Form");

          // Show browse dialog, and get response
          if (DialogUtil.ShowBrowseWindow(presenter, e.Context, settings.FormPosition, out item) == true)
          {
            // Drive id and item id are stored together so OutputDocument can recover both with
            // IdHandler.Deserialise. Returning here skips the cancel at the end.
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

      // Reached when the setting is not the folder setting, when the dialog result is not true, or
      // after a caught exception. Each of these cancels the browse.
      e.Cancel = true;
    }
  }
  #endregion
}
