using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Forms;

namespace PriraTor.Connectors.SharePoint2013.Client.Actions
{
  [ActionDescriptor("", "")]
  class JobOutputDocumentProvider : IJobOutputDocument
  {
    /// <summary>
    /// DOCUMENT adds a new file to a folder. VERSION adds a new version to an existing file.
    /// </summary>
    private enum OutputMode { DOCUMENT, VERSION };

    const string OUTPUT_FOLDER = "Folder";
    const string TITLE_SOURCE = "TitleSource";
    const string TITLE_SOURCE_FILENAME = "Use output filename";
    const string TITLE_SOURCE_NO_FILETYPE = "Use output filename (no file extension)";

    const string SHOW_PROFILE_FORM = "Show Profile Form";

    const string REUSE_FOLDER = "ReuseFolder";
    const string PREVIOUS_FOLDER = "PreviousFolder";

    const string BROWSE_FORM_POSITION = "BrowseFormPosition";
    const string SEARCH_FORM_POSITION = "SearchFormPosition";
    const string PROFILE_FORM_POSITION = "ProfileFormPosition";

    /// <summary>
    /// The choices offered in the Document Title list. The first entry is also the default set in
    /// SettingDefinitions.
    /// </summary>
    readonly string[] TITLE_SOURCES = { TITLE_SOURCE_FILENAME, TITLE_SOURCE_NO_FILETYPE };

    private readonly Connector _connector;


    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connector"></param>
    public JobOutputDocumentProvider(Connector connector)
    {
      _connector = connector;
    }


    /// <summary>
    /// Define the action settings
    /// </summary>
    /// <param name="context"></param>
    /// <param name="output_settings"></param>
    /// <returns></returns>
    public bool SettingDefinitions(IContext context, ISettings output_settings)
    {
      // Create the settings for this action
      output_settings.AddCheckBoxSetting(SHOW_PROFILE_FORM, "Show Document Profile Form", "Show a profile form for each document", "Yes", "No", true);
      // The title keeps the full file name only when this value is exactly TITLE_SOURCE_FILENAME.
      // Any other value strips the extension.
      output_settings.AddListSetting(TITLE_SOURCE, "Document Title", "How to fill in the Title field", ConnectorEditModes.ReadOnly, TITLE_SOURCE_FILENAME, TITLE_SOURCES);
      output_settings.AddBrowseSetting(OUTPUT_FOLDER, "Destination Folder URL", "URL of the destination SharePoint folder, or leave blank to be prompted", ConnectorBrowseButtons.BrowseValues);
      // REUSE_FOLDER and PREVIOUS_FOLDER hold state written back by OutputDocument after the
      // profile form. They are not meant to be edited, so OnInitialiseSettings hides them.
      output_settings.AddCheckBoxSetting(REUSE_FOLDER, "Reuse Previous Folder", "", "true", "false", false);
      output_settings.AddTextSetting(PREVIOUS_FOLDER, "Previous Folder Url", "");
      // The three position settings persist form location and size between runs. They are handed
      // to the forms rather than edited directly.
      output_settings.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position", "Stores the browse form location and size");
      output_settings.AddTextSetting(SEARCH_FORM_POSITION, "Search Form Position", "Stores the search form location and size");
      output_settings.AddTextSetting(PROFILE_FORM_POSITION, "Profile Form Position", "Stores the profile form location and size");

      // Both handlers are attached on every call, and each one runs against the settings object
      // passed in here.
      output_settings.InitialisedForEdit += OnInitialiseSettings;
      output_settings.SettingBrowsing += OnBrowseSetting;

      return false;
    }


    void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
    {
      // Hide the settings that only store runtime state, so the edit screen shows just the
      // user-facing options.
      e.ActionSettings[REUSE_FOLDER].Visible = false;
      e.ActionSettings[PREVIOUS_FOLDER].Visible = false;

      e.ActionSettings[BROWSE_FORM_POSITION].Visible = false;
      e.ActionSettings[SEARCH_FORM_POSITION].Visible = false;
      e.ActionSettings[PROFILE_FORM_POSITION].Visible = false;
    }


    /// <summary>
    /// Display Form to allow the user to browse to output folder (Used during the connector process to choose the Target folder).
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">Contains properties for settings definition, new value etc</param>
    void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
    {
      try
      {
        SharePointClient sharepoint;
        // Without a connection there is nothing to browse. Cancelling keeps the setting's current
        // value.
        if (!_connector.CreateConnection(e.Context, e.ConnectionSettings, out sharepoint))
        {
          e.Cancel = true;
          return;
        }

        // Disposes the connection once the browse dialog closes, whichever branch was taken.
        using (sharepoint)
        {
          // Only the folder setting has a browse button, so other setting ids fall through with
          // nothing changed.
          if (e.CurrentSetting.Id == OUTPUT_FOLDER)
          {
            // Browse for folders on the active SharePoint site.
            var form_settings = PriraTor.Connectors.SharePoint2013.Forms.BrowseFolders_Form.FormSettings.FolderBrowseDefaults();

            using (var browse_form = new BrowseFolders_Form(e.Context, sharepoint))
            {
              if (browse_form.ShowDialog(form_settings, e.Context.OwnerWindow) == DialogResult.OK)
              {
                e.NewValue = browse_form.ChosenUrl;
              }
              else
              {
                // Any result other than OK, including closing the dialog, leaves the stored folder
                // URL unchanged.
                e.Cancel = true;
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Errors are logged and shown to the user, and the browse is cancelled, so nothing is
        // thrown back into the settings editor.
        e.Context.LogException(LogLevel.Error, ex);
        e.Context.LogUserErrorMessage(ex.Message);
        e.Cancel = true;
      }
    }


    /// <summary>
    /// Called when the Connector runs to output a scanned document
    /// </summary>
    /// <param name="context">Interface providing access to the Epxress running process</param>
    /// <param name="connection_settings">Contains the connection settings defined above</param>
    /// <param name="output_settings">Contains the action settings defined above</param>
    /// <param name="document_path">Provides the path to the document that the action should output.</param>
    /// <param name="document_references">Action can pass reference infomation back to Express.  Use collection.Add() to add new references.</param>
    /// <param name="document_info">Provides information about the document that is being output.</param>
    /// <returns>Result of the Action - OK, Error or Skip</returns>
    public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
    {
      try
      {
        SharePointClient sharepoint;
        if (!_connector.CreateConnection(context, connection_settings, out sharepoint))
        {
          return ActionResult.ActionResult_Error;
        }

        using (sharepoint)
        {
          // Establish the output mode
          OutputMode output_mode;
          string original_document_url;
          // An IMPORT reference from an earlier step means this scan came from an existing
          // document, so the default becomes a new version of it. Only the first IMPORT reference
          // is used.
          if (context.PreviousDocumentReferences.ContainsType(DocumentReferenceTypes.IMPORT))
          {
            output_mode = OutputMode.VERSION;
            original_document_url = context.PreviousDocumentReferences.FirstItemByType(DocumentReferenceTypes.IMPORT).InternalValue;
          }
          else
          {
            output_mode = OutputMode.DOCUMENT;
            original_document_url = null;
          }

          // Establish the output folder
          bool reuse_folder = output_settings[REUSE_FOLDER].Checked;

          string folder_url;
          // When reuse is on, the folder chosen last time overrides the configured Destination
          // Folder URL.
          if (reuse_folder)
            folder_url = output_settings[PREVIOUS_FOLDER].Value;
          else
            folder_url = output_settings[OUTPUT_FOLDER].Value;

          // Set the document title
          string document_title;
          // With "scan.pdf", the full-name option gives "scan.pdf" and the other option gives
          // "scan".
          if (output_settings[TITLE_SOURCE].Value == TITLE_SOURCE_FILENAME)
          {
            // Keep the full filename
            document_title = Path.GetFileName(document_path);
          }
          else
          {
            // Remove the file extension
            document_title = Path.GetFileNameWithoutExtension(document_path);
          }

          bool show_profile_form = output_settings[SHOW_PROFILE_FORM].Checked;

          // The form is forced in two cases: VERSION mode, where the target document URL only
          // comes from the form, and DOCUMENT mode with no folder configured, where the user has
          // to pick one.
          if (output_mode == OutputMode.VERSION ||
              (output_mode == OutputMode.DOCUMENT && string.IsNullOrEmpty(folder_url)))
          {
            show_profile_form = true;
          }

          // These stay empty unless the profile form fills them in.
          string document_url = "";
          string check_in_comments = "";

          if (show_profile_form)
          {
            var form_settings = new OutputProfile_Form.FormSettings
            {
              Title = document_title,
              InitialFolderUrl = folder_url,
              ReuseFolder = reuse_folder,
              ImportedDocumentUrl = original_document_url,
              PositionSetting = output_settings[PROFILE_FORM_POSITION],
              BrowseFormPositionSetting = output_settings[BROWSE_FORM_POSITION],
              SearchFormPositionSetting = output_settings[SEARCH_FORM_POSITION]
            };

            using (var profile_form = new OutputProfile_Form(context, sharepoint))
            {
              switch (profile_form.ShowDialog(form_settings, context.OwnerWindow))
              {
                case DialogResult.OK:
                  // The user can switch modes in the form, so output_mode is set again here from
                  // the form's choice.
                  if (profile_form.DocumentMode)
                  {
                    output_mode = OutputMode.DOCUMENT;
                    folder_url = profile_form.Folder;
                    document_title = profile_form.Title;

                    output_settings[REUSE_FOLDER].Checked = profile_form.ReuseFolder;
                    // PREVIOUS_FOLDER is cleared when reuse is turned off, so a stale folder is
                    // never picked up later.
                    output_settings[PREVIOUS_FOLDER].Value = profile_form.ReuseFolder ? folder_url : null;
                  }
                  else
                  {
                    output_mode = OutputMode.VERSION;
                    document_url = profile_form.DocumentURL;
                    check_in_comments = profile_form.Comments;
                  }
                  break;

                case DialogResult.Cancel:
                  // User cancelled
                  context.LogDebugMessage(LogLevel.Trace, "User cancelled document profile dialog, cancelling document output.");
                  // A cancelled profile form skips this document instead of reporting an error.
                  return ActionResult.ActionResult_Skip;

                // Any other dialog result is treated as a failure.
                default:
                  // Shouldn't get here
                  context.LogDebugMessage(LogLevel.Error, "Unexpected result from document profile dialog, cancelling document output.");
                  context.LogUserErrorMessage("Document output could not be completed because of an unexpected error in the Document Details form.");
                  return ActionResult.ActionResult_Error;
              }
            }
          }

          if (output_mode == OutputMode.DOCUMENT)
          {
            // Normal document output.
            string document_extension = Path.GetExtension(document_path);
            string document_name = document_title.EndsWith(document_extension, StringComparison.OrdinalIgnoreCase) ? document_title : document_title + document_extension;
            // Characters not allowed in file names are removed after the extension is applied, and
            // the removal is logged at TRACE.
            document_name = FileSystemUtil.RemoveInvalidNameCharacters(document_name, context, LogLevel.Trace);

            return UploadDocumentToFolder(context, sharepoint, document_path, document_name, document_title, folder_url, document_references);
          }
          else
          {
            // Document version.
            return UploadDocumentVersion(context, sharepoint, document_path, check_in_comments, document_url, document_references);
          }
        }
      }
      catch (Exception ex)
      {
        // Exceptions from either upload path are logged and end as an Error result rather than
        // propagating.
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage("OutputDocument Ex: " + ex.Message);
        return ActionResult.ActionResult_Error;
      }
    }


    /// <summary>
    /// Upload a new version for an existing document.
    /// </summary>
    /// <param name="context">The connector context.</param>
    /// <param name="connection">The active SharePoint connection.</param>
    /// <param name="document_path">The local file path for the document content.</param>
    /// <param name="comments">Check-in comments for the new version.</param>
    /// <param name="document_url">The document Url for the existing document.</param>
    /// <param name="document_references">The document reference collection to update.</param>
    /// <returns>An ActionResult for the connector.</returns>
    private ActionResult UploadDocumentVersion(IContext context, SharePointClient connection, string document_path, string comments, string document_url, IDocumentReferenceCollection document_references)
    {
      try
      {
        // Convert the Url into a valid URI in case it contains special characters.
        document_url = new Uri(document_url).AbsoluteUri;

        SPFile uploaded_file;
        string error;

        // On failure, the reason comes back in error, and uploaded_file is not used.
        if (connection.UploadNewVersion(document_url, document_path, comments, out uploaded_file, out error))
        {
          context.LogDebugMessage(LogLevel.Trace, "SharePoint output successful: " + uploaded_file.Url);
          // The new version is recorded as an IMPORT reference, the same type OutputDocument
          // checks when choosing VERSION mode.
          document_references.Add("DOCID", "Document URL", uploaded_file.Url, uploaded_file.Url, uploaded_file.Url, DocumentReferenceTypes.IMPORT);

          return ActionResult.ActionResult_OK;
        }
        else
        {
          context.LogUserErrorMessage("Upload version failed - " + error);
          return ActionResult.ActionResult_Error;
        }
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage("UploadDocumentVersion Ex: " + ex.Message);
        return ActionResult.ActionResult_Error;
      }
    }


    /// <summary>
    /// Upload a new document to a folder.
    /// </summary>
    /// <param name="context">The connector context.</param>
    /// <param name="connection">The active SharePoint connection.</param>
    /// <param name="document_path">The local file path for the document content.</param>
    /// <param name="document_name">The document name (including file extension).</param>
    /// <param name="document_title">The document title.</param>
    /// <param name="folder_url">The destination folder Url.</param>
    /// <param name="document_references">The document reference collection to update.</param>
    /// <returns>An ActionResult for the connector.</returns>
    private ActionResult UploadDocumentToFolder(IContext context, SharePointClient connection, string document_path, string document_name, string document_title, string folder_url, IDocumentReferenceCollection document_references)
    {
      try
      {
        string document_url = "";

        if (System.Text.RegularExpressions.Regex.IsMatch(folder_url.ToLower(), @"^https?://"))
        {
          // Absolute Url.
          document_url = SPHelper.UrlJoin(folder_url, document_name);
        }
        else
        {
          // Relative Url.
          folder_url = SPHelper.UrlJoin(connection.SiteUrl, folder_url);
          document_url = SPHelper.UrlJoin(folder_url, document_name);

        }

        // Escapes the joined URL the same way as in UploadDocumentVersion. A malformed URL throws
        // and is reported through the catch.
        var doc_url_uri = new Uri(document_url);
        document_url = doc_url_uri.AbsoluteUri;

        // Make sure the folder exists, or try to create it.
        if (!connection.DocumentFolderExists(folder_url) && !connection.CreateFolders(folder_url))
        {
          context.LogDebugMessage(LogLevel.Error, "Could not create/verify the destination folder: '" + folder_url + "'");
          context.LogUserErrorMessage("Could not create/verify the destination folder: '" + folder_url + "'");
          return ActionResult.ActionResult_Error;
        }

        // Set the Title metadata item for the document.
        var metadata = new List<MetadataField>();
        // Title is the only metadata field sent. It carries the title from the settings or from
        // the profile form.
        metadata.Add(new MetadataField("Title", document_title));

        SPFile file_obj;
        bool found_existing;
        string error;

        // The Add upload method is used. Its handling of a file that already exists at
        // document_url is decided inside UploadDocument.
        if (connection.UploadDocument(document_path, document_url, null,
                                      null, metadata, null,
                                      DocumentUploadMethods.Add, out file_obj,
                                      out found_existing, out error))
        {
          context.LogDebugMessage(LogLevel.Trace, "SharePoint output successful: " + document_url);
          // The returned file URL, not the locally built one, is recorded as the reference.
          document_references.Add("DOCID", "Document URL", file_obj.Url, file_obj.Url, file_obj.Url, DocumentReferenceTypes.IMPORT);

          return ActionResult.ActionResult_OK;
        }
        else
        {
          context.LogUserErrorMessage("Upload document failed - " + error);
          return ActionResult.ActionResult_Error;
        }
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage("UploadDocumentToFolder Ex: " + ex.Message);
        return ActionResult.ActionResult_Error;
      }
    }
  }
}
