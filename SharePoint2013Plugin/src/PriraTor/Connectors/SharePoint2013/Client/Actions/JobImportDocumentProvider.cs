using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Forms;

namespace PriraTor.Connectors.SharePoint2013.Client.Actions
{
  [ActionDescriptor("", "")]
  class JobImportDocumentProvider : IJobImportDocument
  {
    const string IMPORT_FOLDER = "ImportFolder";
    const string BROWSE_FORM_POSITION = "BrowseFormPosition";

    private readonly Connector _connector;


    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connector"></param>
    public JobImportDocumentProvider(Connector connector)
    {
      _connector = connector;
    }


    /// <summary>
    /// Define the action settings
    /// </summary>
    /// <param name="context"></param>
    /// <param name="import_document_settings"></param>
    /// <returns></returns>
    public bool SettingDefinitions(IContext context, ISettings import_document_settings)
    {
      // The folder here only sets where the download browser opens. The document itself is picked
      // at run time.
      import_document_settings.AddBrowseSetting(IMPORT_FOLDER, "Source Folder URL", "URL of the folder to browse for documents to import", ConnectorBrowseButtons.BrowseValues);
      import_document_settings.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position", "Stores the browse form location and size");

      // The handlers act on the settings object passed in here. The position setting is hidden
      // because it only stores form geometry.
      import_document_settings.InitialisedForEdit += OnInitialiseSettings;
      import_document_settings.SettingBrowsing += OnBrowseSetting;

      return true;
    }


    void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
    {
      e.ActionSettings[BROWSE_FORM_POSITION].Visible = false;
    }


    /// <summary>
    /// Display Form to allow the user to browse to the source folder.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">Contains properties for settings definition, new value etc</param>
    void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
    {
      try
      {
        SharePointClient sharepoint;
        // Without a connection there is nothing to browse. Cancelling keeps the current value.
        if (!_connector.CreateConnection(e.Context, e.ConnectionSettings, out sharepoint))
        {
          e.Cancel = true;
          return;
        }

        using (sharepoint)
        {
          if (e.CurrentSetting.Id == IMPORT_FOLDER)
          {
            // Browse for folders on the active Share Point site.
            var browse_form_settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();

            using (var browse_form = new BrowseFolders_Form(e.Context, sharepoint))
            {
              if (browse_form.ShowDialog(browse_form_settings, e.Context.OwnerWindow) == DialogResult.OK)
              {
                e.NewValue = browse_form.ChosenUrl;
              }
              else
              {
                // Closing the dialog without OK leaves the stored source folder unchanged.
                e.Cancel = true;
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        e.Context.LogException(LogLevel.Error, ex);
        e.Context.LogUserErrorMessage(ex.Message);
        e.Cancel = true;
      }
    }


    /// <summary>
    /// Called when the Connector is requests that the Action imports a document.
    /// </summary>
    /// <param name="context">Interface providing access to the Epxress running process</param>
    /// <param name="connection_settings">Contains the connection settings defined above</param>
    /// <param name="import_document_settings">Contains the action settings defined above</param>
    /// <param name="files_to_import">A collection of file paths to import. These documents need to returned through the returnedDocumentPath variable.</param>
    /// <param name="files_to_delete">A collection of file paths to delete.</param>
    /// <param name="target_folder">Iindicates the target location for imported files. If the action has no knowledge of a user selected folder, this folder must be used to store the documents to import.</param>
    /// <param name="returned_document_path">The full document path for the document that the action has imported.</param>
    /// <param name="document_references">Collection to return information about the imported documents.</param>
    /// <returns>Result of the Action - OK, Error or Skip</returns>
    public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings,
        IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path,
        IDocumentReferenceCollection document_references)
    {
      // The out parameter must be assigned on every path, including early returns and exceptions,
      // so it starts as null.
      returned_document_path = null;

      try
      {
        SharePointClient sharepoint;
        if (!_connector.CreateConnection(context, connection_settings, out sharepoint))
        {
          return ActionResult.ActionResult_Error;
        }

        // File-browse defaults let the user select a document rather than a folder. Search is
        // turned off for this dialog.
        var browse_form_settings = BrowseFolders_Form.FormSettings.FileBrowseDefaults();
        browse_form_settings.InitialFolderUrl = import_document_settings[IMPORT_FOLDER].Value;
        browse_form_settings.PositionSetting = import_document_settings[BROWSE_FORM_POSITION];
        browse_form_settings.EnableSearch = false;

        using (sharepoint)
        using (var browse_form = new BrowseFolders_Form(context, sharepoint))
        {
          if (browse_form.ShowDialog(browse_form_settings, context.OwnerWindow) == DialogResult.OK)
          {
            // Download the selected document
            string source_url = browse_form.SelectedNode.URL;

            // Get the short filename.
            string document_name = source_url.Substring(source_url.LastIndexOf('/') + 1);
            document_name = FileSystemUtil.RemoveInvalidNameCharacters(document_name, context, LogLevel.Trace);

            returned_document_path = Path.Combine(target_folder, document_name);

            // Check that the destination filename doesn't already exist
            returned_document_path = FileSystemUtil.GenerateVersionedFilePath(returned_document_path, 0);

            if (FileSystemUtil.IsPathTooLong(returned_document_path))
            {
              context.LogDebugMessage(LogLevel.Warning, "Download path '" + returned_document_path + "' is too long, attempting to shorten path");

              // Shortening may rewrite returned_document_path in place. If it fails, the download
              // stops before any file is created.
              if (!FileSystemUtil.ShortenLongFilePath(context, ref returned_document_path, true))
              {
                context.LogUserErrorMessage("Download path '" + returned_document_path + "' is too long");
                return ActionResult.ActionResult_Error;
              }
            }

            // Create a local file to download the document into.
            context.LogDebugMessage(LogLevel.Trace, "Opening file stream '" + returned_document_path + "'");

            // CreateNew throws if the file already exists, which ends up in the catch as an Error.
            // The stream is closed whether the download succeeds or fails.
            using (FileStream sw = new FileStream(returned_document_path, FileMode.CreateNew, FileAccess.ReadWrite,
                                                  FileShare.None, 4096, FileOptions.None))
            {
              string error;

              if (sharepoint.DownloadDocument(source_url, sw, out error))
              {
                // The source URL is recorded as an IMPORT reference, which a later output step can
                // use to upload a new version of this document.
                document_references.Add("DOCURL", "Document URL", source_url, source_url, source_url, DocumentReferenceTypes.IMPORT);
                // Success.
                return ActionResult.ActionResult_OK;
              }
              else
              {
                context.LogUserErrorMessage("Download document failed - " + error);
                return ActionResult.ActionResult_Error;
              }
            }
          }

          // The dialog was not confirmed, so no file is returned and the document is skipped
          // rather than failed.
          returned_document_path = null;
          return ActionResult.ActionResult_Skip;
        }
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage(ex.Message);
        return ActionResult.ActionResult_Error;
      }
    }
  }
}
