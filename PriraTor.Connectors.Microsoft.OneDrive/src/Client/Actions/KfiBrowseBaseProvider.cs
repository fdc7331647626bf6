/*
 * Shared base for the key-field browse actions. It declares a hidden form-position setting and a
 * read-only "start at folder" browse setting, and lets the user pick that start folder through
 * OnBrowseSetting. At run time ShowBrowseDialog loads the settings, builds a client and hands both
 * to the abstract ShowWindow; each subclass implements ShowWindow to show its own dialog and fill
 * the result lists. The field reports itself as dialog-only with no hidden data, and
 * GetFieldValues throws.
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
  internal abstract class KfiBrowseBaseProvider
  {
    /// <summary>
    /// Builds a fresh OneDrive client per call from the connection settings.
    /// </summary>
    internal readonly Connector _connector;
    /// <summary>
    /// Protected so that the abstract ShowWindow signature can take it and subclasses can read
    /// RootFolder and FormPosition.
    /// </summary>
    protected class Settings
    {
      public const string FORM_POSITION = "FormPosition";
      public const string ROOT_FOLDER = "RootFolder";

      public ISetting FormPosition { get; private set; }
      public string RootFolder { get; private set; }

      public void Load(ISettings action_settings)
      {
        FormPosition = action_settings[FORM_POSITION];

        var root_folder = action_settings[ROOT_FOLDER].Value;
        // An empty value becomes null, so with no start folder set the presenter receives null.
        RootFolder = string.IsNullOrEmpty(root_folder) ? null : root_folder;
      }

      public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
      {
        kfi_field_settings.AddTextSetting(FORM_POSITION, "Form Position", "");

        kfi_field_settings.AddBrowseSetting(ROOT_FOLDER,
          "Start at folder", "Select the folder to start at when browsing for a document",
          ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.ReadOnly);

        kfi_field_settings[FORM_POSITION].Visible = false;

        return true;
      }
    }

    public KfiBrowseBaseProvider(Connector connector)
    {
      _connector = connector;
    }


    /// <summary>
    /// Virtual so that a derived action can extend it. An override that skips this body loses both
    /// the root-folder browse handler and the base setting definitions.
    /// </summary>
    public virtual bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
    {
      kfi_field_settings.SettingBrowsing += OnBrowseSetting;
      return Settings.SettingDefinitions(context, kfi_field_settings);
    }

    public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
    {
      returns_hidden_data = false;  // No use case for returning Hidden data, due to being unable to browse by it currently

      return ActionResult.Success;
    }

    public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
    {
      // Always throws. GetKfiFieldType reports BrowseDialogOnly, and values are produced by
      // ShowBrowseDialog instead.
      throw new NotSupportedException();
    }

    public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
    {
      field_type = KfiFieldTypes.BrowseDialogOnly;
      return ActionResult.Success;
    }

    public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
    {
      try
      {
        var settings = new Settings();
        settings.Load(kfi_field_settings);

        if (!_connector.CreateClient(context, connection_settings, out var client))
        {
          return ActionResult.Failure;
        }

        // The subclass shows the dialog and fills display_values. Any exception it throws is
        // caught below and turned into Failure.
        return ShowWindow(context, settings, client, display_values, hidden_values);
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Debug, ex);
        context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
        return ActionResult.Failure;
      }
    }

    /// <summary>
    /// Receives settings that are already loaded and a client that is already created. The shown
    /// implementations return Success after filling display_values, or Cancel.
    /// </summary>
    protected abstract ActionResult ShowWindow(IContext context, Settings settings, IOneDriveClient client, List<string> display_values, List<string> hidden_values);

    /// <summary>
    /// Internal virtual so that a subclass can replace the handling. SettingDefinitions subscribes
    /// this method to the browsing event.
    /// </summary>
    internal virtual void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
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

        // Only the root-folder setting opens the folder picker. Browsing any other setting falls
        // through to the cancel at the end.
        if (e.CurrentSetting.Id == Settings.ROOT_FOLDER)
        {
          var mediator = new OneDriveBrowseWindowMediator(client, BrowseTypes.FOLDER);
          var presenter = new BrowseWindowPresenter(mediator, settings.RootFolder);

          DriveItem item = null;

          e.Context.LogDebugMessage(LogLevel.Trace, "Showing Browse Form");

          // Show browse dialog, and get response
          if (DialogUtil.ShowBrowseWindow(presenter, e.Context, settings.FormPosition, out item) == true)
          {
            // Saves the chosen start folder as a serialised drive id and item id. ShowWindow later
            // passes this value to the presenter as the starting location.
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

      // Reached on a dialog result that is not true, on another setting id, or after a caught
      // exception.
      e.Cancel = true;
    }
  }
}
