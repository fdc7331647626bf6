/*
 * Implements a SharePoint document upload action with four jobs: defining settings and built-in
 * fields, finding custom fields from a content type's columns, opening browse dialogs for field
 * values, and uploading a document. Each public method opens its own connection through the
 * connector and completes relative folder paths against the site URL. Failures go both to the
 * debug log and to the user. An upload first sorts the incoming field values into destination,
 * content type, document set, ACL, workflow and metadata groups. It then finds the library, makes
 * sure the folder and document set exist, formats the metadata, uploads, and starts the workflows
 * in order. Field names carry structure as ':'-joined parts, which the upload splits apart again
 * to build workflows and to strip the document set prefix.
 */
using PriraTor.Connectors.SharePoint2016.Client;
using PriraTor.Connectors.SharePoint2016.Client.Model;
using PriraTor.Connectors.SharePoint2016.Client.Utility;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2016.Library;
using PriraTor.Connectors.SharePoint2016.Library.Workflow;
using PriraTor.Connectors.SharePoint2016.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;

namespace PriraTor.Connectors.SharePoint2016.Client.Actions
{
  [ActionDescriptor("", "")]
  class UploadDocumentProvider : IUploadDocument
  {
    /// <summary>
    /// Each public action creates a fresh SharePointClient through this connector, so no connection
    /// is kept between calls.
    /// </summary>
    private readonly Connector _connector;
    /// <summary>
    /// These names are both the built-in field names registered in GetBuiltinUploadFields and the
    /// case labels that UploadDocument and BrowseStaticFieldValue switch on, so renaming one
    /// changes which incoming field is recognised.
    /// </summary>
    private const string FOLDER = "Folder";
    private const string DOCUMENT_TO_REPLACE = "DocumentToReplace";
    private const string DOCUMENT_SET = "DocumentSet";
    private const string DOCUMENT_SET_CONTENT_TYPE = "Document Set Content Type";
    private const string CONTENT_TYPE = "ContentType";
    private const string TITLE = "Title";
    private const string DOCUMENT_ACL = "Document ACL";
    private const string RUN_WORKFLOW = "RunWorkflow";
    /// <summary>
    /// Joins the parts of structured field names such as the workflow fields. ParseWorkflowFields
    /// splits on the same character, so building and parsing must agree on it.
    /// </summary>
    private const char FIELD_NAME_DELIMITER = ':';

    /// <summary>
    /// Marks custom fields that belong to the document set's content type rather than to the
    /// document. FormatUploadTargetFields strips it before sending the column name, so
    /// 'DocumentSet:Fields:Department' is sent as 'Department'.
    /// </summary>
    private const string DOCUMENT_SET_FIELD_PREFIX = "DocumentSet:Fields:";

    private readonly string[] ALL_FIELD_TYPES = SPHelper.AllDataTypes;
    private readonly string[] TEXT_FIELD_TYPES = new string[] {"Text"};
    /// <summary>
    /// Internal column names that are never offered as custom fields. GetCustomUploadFields
    /// compares against them ignoring case, so a column named 'title' is skipped as well.
    /// </summary>
    private readonly string[] RESERVED_COLUMNS = new string[] { "ContentType", "SelectFilename", "FileLeafRef", "Title", "Created", "Modified", "Created By", "Modified By", "_dlc_DocId", "_dlc_DocIdUrl", "_dlc_DocIdPersistId" };
    /// <summary>
    /// Columns whose SharePoint type is in this list are added as browsable custom fields. The
    /// Contains check uses the default comparer, so a type string must match exactly, including
    /// case.
    /// </summary>
    private readonly string[] BROWSABLE_FIELD_TYPES = new string[] { "User", "UserMulti", "TaxonomyFieldType", "TaxonomyFieldTypeMulti" };

    public UploadDocumentProvider(Connector connector)
    {
      _connector = connector;
    }

    /// <summary>
    /// Setting names, defaults and loading live in the nested Settings class, which keeps the
    /// definitions and UploadDocument's Load call on the same keys.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings upload_settings)
    {
      return UploadDocumentProvider.Settings.SettingDefinitions(context, upload_settings);
    }

    /// <summary>
    /// Registers the fixed fields that every upload offers. Arbitrary field names are allowed, so
    /// users can add column names and further 'Workflow[n]:...' entries, which UploadDocument
    /// recognises by name prefix.
    /// </summary>
    public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
    {
      upload_field_set.AvailableFieldTypes = ALL_FIELD_TYPES;
      upload_field_set.AllowArbitraryFieldNameEntry = true;
      // Folder is the only required built-in field. UploadDocument uses it as the destination
      // unless a non-empty DocumentToReplace comes later in the field set.
      upload_field_set.AddField(FOLDER, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.Required, true);
      // A non-empty value here also sets the destination, but it switches the upload to
      // OverwriteExisting and is read as a file URL whose last path segment is dropped to find the
      // folder.
      upload_field_set.AddField(DOCUMENT_TO_REPLACE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.Optional);
      upload_field_set.AddField(DOCUMENT_SET, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.Optional, true);
      upload_field_set.AddField(DOCUMENT_SET_CONTENT_TYPE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.Optional, true);
      upload_field_set.AddField(CONTENT_TYPE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.Optional, true);
      upload_field_set.AddField(TITLE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.Optional);
      upload_field_set.AddField(DOCUMENT_ACL, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.Optional);

      upload_field_set.AddField(RUN_WORKFLOW, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.Optional, true);

      // Template entries for the first workflow. Each name is the ':'-joined path, for example
      // 'Workflow[1]' followed by ':' and the Name field's description, which ParseWorkflowFields
      // later splits back into a queue of keys.
      upload_field_set.AddField(BuildUploadFieldName(new string[] { "Workflow[1]", WorkflowFields.Name.GetDescription() }), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.Optional);
      upload_field_set.AddField(BuildUploadFieldName(new string[] { "Workflow[1]", WorkflowFields.Type.GetDescription() }), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.Optional);
      upload_field_set.AddField(BuildUploadFieldName(new string[] { "Workflow[1]", WorkflowFields.Version.GetDescription() }), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.Optional);

      // Three-part names describe one initiation parameter of a workflow. The Value entry accepts
      // every data type, so a Date or Date & Time choice is reformatted by FormatUploadFieldValue.
      upload_field_set.AddField(BuildUploadFieldName(new string[] { "Workflow[1]", "Initiation Parameter[1]", InitiationParameterFields.Name.GetDescription() }), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.Optional);
      upload_field_set.AddField(BuildUploadFieldName(new string[] { "Workflow[1]", "Initiation Parameter[1]", InitiationParameterFields.Value.GetDescription() }), "", false, ALL_FIELD_TYPES, "Text", 0, 0, ValueRequiredTypes.Optional);

      return ActionResult.Success;
    }


    /// <summary>
    /// Example: the parts 'Workflow[1]' and 'Initiation Parameter[1]' join to
    /// 'Workflow[1]:Initiation Parameter[1]'.
    /// </summary>
    private static string BuildUploadFieldName(params string[] parts)
    {
      return string.Join(FIELD_NAME_DELIMITER.ToString(), parts);
    }

    /// <summary>
    /// Adds one custom field per usable column of the chosen document content type. It then adds
    /// prefixed fields for the columns of the chosen document set content type. Any exception is
    /// logged and reported as Error.
    /// </summary>
    public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
    {
      try
      {
        SharePointClient connection;
        if (!_connector.CreateConnection(context, connection_settings, out connection))
        {
          return ActionResult.Error;
        }

        // Acquire the list of content types to browse
        string destination_folder = current_field_set.Fields[FOLDER].Value;
        string content_type = current_field_set.Fields[CONTENT_TYPE].Value;
        // Content types are read per folder, so both values must be present. A value made only of
        // whitespace counts as missing.
        if (string.IsNullOrWhiteSpace(destination_folder) || string.IsNullOrWhiteSpace(content_type))
        {
          context.LogDebugMessage(LogLevel.Warning, "The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
          context.LogUserErrorMessage(@"The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
          return ActionResult.Error;
        }

        // A relative folder path is completed against the site URL so that GetContentTypes always
        // receives an absolute URL.
        destination_folder = CompletePartialSharePointFolderUrl(context, connection, destination_folder);
        SPContentTypeCollection content_types = connection.GetContentTypes(destination_folder);
        SPContentType desired_content_type = content_types.Find(content_type);
        if (desired_content_type == null)
        {
          context.LogDebugMessage(LogLevel.Warning, "Could not find content type '" + content_type + "'.");
          context.LogUserErrorMessage("Could not find content type '" + content_type + "'.");
          return ActionResult.Error;
        }

        // Columns are skipped in order: reserved names first, then hidden columns, then types the
        // plugin does not support. Only the remaining columns become fields, typed by their
        // PluginType.
        foreach (SPColumn column in desired_content_type.Columns)
        {
          if (RESERVED_COLUMNS.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
          {
            context.LogDebugMessage(LogLevel.Trace, "Skipping reserved column '" + column.DisplayName + "', type '" + column.SharePointType + "'");
            continue;
          }
          if (column.IsHidden)
          {
            context.LogDebugMessage(LogLevel.Trace, "Skipping hidden column '" + column.DisplayName + "', type '" + column.SharePointType + "'");
            continue;
          }
          if (column.IsUnsupportedType)
          {
            context.LogDebugMessage(LogLevel.Trace, "Skipping unsupported column '" + column.DisplayName + "', type '" + column.SharePointType + "'");
            continue;
          }

          context.LogDebugMessage(LogLevel.Trace, "Adding field '" + column.DisplayName + "', type '" + column.SharePointType + "'");

          string[] allowed_field_types = new string[] { column.PluginType };
          ValueRequiredTypes required_type = column.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.Optional;
          bool can_browse_field = BROWSABLE_FIELD_TYPES.Contains(column.SharePointType);

          // Columns already in custom_fields are left as they are, so running this again only adds
          // columns that are new.
          if (!custom_fields.Contains(column.Name))
          {
            custom_fields.AddField(column.Name, column.DefaultValue, column.HasDefaultValue, allowed_field_types, column.PluginType, column.MaxLength, column.MaxLength, required_type, can_browse_field);
          }
        }
        // The document set columns are optional. When Find returns null for this value, no
        // document set fields are added and the method still returns Success.
        string document_set_content_type = current_field_set.Fields[DOCUMENT_SET_CONTENT_TYPE].Value;
        SPContentType desired_document_set_content_type = content_types.Find(document_set_content_type);
        if (desired_document_set_content_type != null)
        {
          foreach (SPColumn column in desired_document_set_content_type.Columns)
          {
            if (RESERVED_COLUMNS.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
            {
              context.LogDebugMessage(LogLevel.Trace, "Skipping reserved column '" + column.DisplayName + "', type '" + column.SharePointType + "'");
              continue;
            }
            if (column.IsHidden)
            {
              context.LogDebugMessage(LogLevel.Trace, "Skipping hidden column '" + column.DisplayName + "', type '" + column.SharePointType + "'");
              continue;
            }
            if (column.IsUnsupportedType)
            {
              context.LogDebugMessage(LogLevel.Trace, "Skipping unsupported column '" + column.DisplayName + "', type '" + column.SharePointType + "'");
              continue;
            }

            context.LogDebugMessage(LogLevel.Trace, "Adding field '" + column.DisplayName + "', type '" + column.SharePointType + "'");

            string[] allowed_field_types = new string[] { column.PluginType };
            ValueRequiredTypes required_type = column.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.Optional;
            bool can_browse_field = BROWSABLE_FIELD_TYPES.Contains(column.SharePointType);
            // The prefix keeps document set columns apart from document columns with the same
            // name. For example, both a 'Department' field and a 'DocumentSet:Fields:Department'
            // field can exist.
            string title_field_name = DOCUMENT_SET_FIELD_PREFIX + column.Name;
            if (!custom_fields.Contains(title_field_name))
            {
              custom_fields.AddField(title_field_name, column.DefaultValue, column.HasDefaultValue, allowed_field_types, column.PluginType, column.MaxLength, column.MaxLength, required_type, can_browse_field);
            }
          }
        }
        return ActionResult.Success;
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage("Get custom upload fields failed - " + ex.Message);
        return ActionResult.Error;
      }
    }

    /// <summary>
    /// Opens a browse dialog for a single field and writes the chosen value back through
    /// field_value. It returns Cancel when the dialog is dismissed and Error when a required field
    /// is missing or a lookup fails.
    /// </summary>
    public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
    {
      SharePointClient connection;
      try
      {
        if (!_connector.CreateConnection(context, connection_settings, out connection))
        {
          return ActionResult.Error;
        }

        switch (field_name)
        {
          case FOLDER:
            // Convert the existing value to an absolute URL, if possible (generated from an old versions ejs format, perhaps);
            field_value = CompletePartialSharePointFolderUrl(context, connection, field_value);

            // field_value already holds the completed URL before the dialog opens, so a Cancel
            // still returns with the ref value changed.
            using (BrowseFolders_Form f = new BrowseFolders_Form(context, connection))
            {
              BrowseFolders_Form.FormSettings settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
              settings.InitialFolderUrl = field_value;
              if (f.ShowDialog(settings, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
              {
                field_value = f.ChosenUrl;
                return ActionResult.Success;
              }
              else
              {
                return ActionResult.Cancel;
              }
            }
          case CONTENT_TYPE:
          case DOCUMENT_SET_CONTENT_TYPE:
            // Both content type fields share one browser, which lists the content types available
            // at the Folder value.
            string destination_folder = current_field_set.Fields[FOLDER].Value;
            if (string.IsNullOrWhiteSpace(destination_folder))
            {
              context.LogDebugMessage(LogLevel.Warning, "Cannot browse for content types before the SharePoint destination folder is set");
              context.LogUserErrorMessage(@"The Folder field must be populated with a static document folder path
before browsing for a content type");
              return ActionResult.Error;
            }

            // Convert the destination folder to an absolute URL, if possible (generated from an old versions ejs format, perhaps);
            destination_folder = CompletePartialSharePointFolderUrl(context, connection, destination_folder);

            // Show the content type browser
            using (ChooseContentType_Form f = new ChooseContentType_Form())
            {
              f.FolderUrl = destination_folder;
              f.SelectedContentType = field_value;
              if (f.ShowDialog(context, connection, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
              {
                field_value = f.SelectedContentType;
                return ActionResult.Success;
              }
              else
              {
                return ActionResult.Cancel;
              }
            }
          case RUN_WORKFLOW:
            {
              // Unlike the other cases, a blank Folder is not rejected here.
              // CompletePartialSharePointFolderUrl turns it into the site URL, and a blank content
              // type is passed on unchanged.
              string destination_url = current_field_set.Fields[FOLDER].Value;
              string destination_content_type = current_field_set.Fields[CONTENT_TYPE].Value;

              destination_url = CompletePartialSharePointFolderUrl(context, connection, destination_url);

              return BrowseCode.BrowseWorkflowTemplates(context, connection, null, destination_url, destination_content_type, ref field_value);
            }

          default:
            // Any other field is treated as a custom column name, so browsing needs both the
            // folder and the content type to find that column's definition.
            string destination_folder_field_value = current_field_set.Fields[FOLDER].Value;
            string content_type_value = current_field_set.Fields[CONTENT_TYPE].Value;

            if (string.IsNullOrWhiteSpace(destination_folder_field_value))
            {
              context.LogDebugMessage(LogLevel.Warning, "Cannot browse custom field before the SharePoint destination folder is set");
              context.LogUserErrorMessage(@"The Folder field must be populated with a static document folder path
before browsing the current field.");
              return ActionResult.Error;
            }

            if (string.IsNullOrWhiteSpace(content_type_value))
            {
              context.LogDebugMessage(LogLevel.Warning, "Cannot browse custom field before the SharePoint content type is set");
              context.LogUserErrorMessage(@"The ContentType field must be populated with a static content type name
before browsing the current field.");
              return ActionResult.Error;
            }
            destination_folder_field_value = CompletePartialSharePointFolderUrl(context, connection, destination_folder_field_value);

            SPContentType how_about_this_content_type = connection.GetContentTypes(destination_folder_field_value).Find(content_type_value);
            if (how_about_this_content_type == null)
            {
              context.LogDebugMessage(LogLevel.Warning, "Unable to find the specified content type name: " + content_type_value);
              context.LogUserErrorMessage("A valid content type must be specified before browsing the current field.");
              return ActionResult.Error;
            }

            // retrieve the full content type details from sharepoint
            how_about_this_content_type = connection.GetContentType(destination_folder_field_value, how_about_this_content_type.ID);

            // The lookup uses the field name, which for fields added by GetCustomUploadFields
            // without a prefix is the column's internal name.
            SPColumn field_column = how_about_this_content_type.GetColumnByName(field_name);
            if (field_column == null)
            {
              context.LogDebugMessage(LogLevel.Warning, "Unable to find the specified column name: " + field_name);
              context.LogUserErrorMessage("The current field could not be matched on the specified content type.");
              return ActionResult.Error;
            }

            string lookup_list;
            // Initialised because BrowseTaxonomyColumn takes it by ref, which needs a definitely
            // assigned variable. The people picker overwrites it through out.
            lookup_list = "";
            // Browsing dispatches on the server column type. "User", "UserMulti" and "LookupMulti"
            // use the people picker, and every other type returns Cancel with no dialog.
            switch (field_column.SharePointType)
            {
              case "User":
              case "UserMulti":
              case "LookupMulti":
                return BrowseCode.BrowsePeopleAndGroups(context, connection, null, destination_folder_field_value, true, true, "", out lookup_list, out field_value);
              // Taxonomy columns open the taxonomy browser, which receives the full column
              // definition fetched above.
              case "TaxonomyFieldType":
              case "TaxonomyFieldTypeMulti":
                return BrowseCode.BrowseTaxonomyColumn(context, connection, null, field_column, destination_folder_field_value, ref lookup_list, ref field_value);
              default:
                return ActionResult.Cancel;
            }
        }
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage("BrowseStaticFieldValue Ex: " + ex.Message);
        return ActionResult.Error;
      }
    }

    /// <summary>
    /// Uploads document_path to SharePoint with metadata, permissions and optional workflows, then
    /// adds the document URL to document_references. It can also only create folders and document
    /// sets when BypassDocumentUpload is set. Any exception, including URL, date or setting errors
    /// from helpers, ends in the catch as Error.
    /// </summary>
    public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
    {
      try
      {
        SharePointClient connection;
        if (!_connector.CreateConnection(context, connection_settings, out connection))
        {
          return ActionResult.Error;
        }

        // Upload settings are loaded again on every call. An unknown naming conflict value throws
        // ArgumentException here, which the catch below turns into Error.
        var action_settings = new Settings();
        action_settings.Load(upload_settings);

        // Load the upload fields into the local variables
        string destination_url = "";
        string content_type = "";
        string document_set = "";
        string document_set_content_type = "";
        bool document_set_specified = false;
        List<DocumentPermission> document_acl = new List<DocumentPermission>();
        List<ITargetField> upload_fields = new List<ITargetField>();
        List<ITargetField> document_set_fields = new List<ITargetField>();
        DocumentUploadMethods upload_method = DocumentUploadMethods.Auto;
        List<ITargetField> workflow_fields = new List<ITargetField>();

        List<Workflow> workflows = new List<Workflow>();

        // Fields are sorted by name. Blank values are skipped before the switch, so an empty
        // DocumentToReplace never overrides Folder. When both are filled, the one that comes later
        // in the field set sets both the destination and the method.
        foreach (ITargetField upload_field in upload_field_set.Fields)
        {
          if (String.IsNullOrWhiteSpace(upload_field.Value))
          {
            continue;
          }
          switch (upload_field.Name)
          {
            case FOLDER:
              destination_url = upload_field.Value;
              upload_method = DocumentUploadMethods.Auto;
              continue;
            case DOCUMENT_TO_REPLACE:
              destination_url = upload_field.Value;
              upload_method = DocumentUploadMethods.OverwriteExisting;
              continue;
            case DOCUMENT_SET:
              document_set = upload_field.Value;
              document_set_specified = true;
              continue;
            case DOCUMENT_SET_CONTENT_TYPE:
              document_set_content_type = upload_field.Value;
              continue;
            case CONTENT_TYPE:
              content_type = upload_field.Value;
              continue;
            // Legacy workflows are added during this loop, while 'Workflow[' fields are parsed
            // after it, so the legacy workflows start first.
            case RUN_WORKFLOW:
              context.LogDebugMessage(LogLevel.Trace, "Parsing legacy workflow field");
              workflows.AddRange(ParseRunWorkflowFieldValue(upload_field.Value, context));
              break;
            default:
              // This prefix test ignores case, so 'workflow[2]:...' names are collected too.
              if (upload_field.Name.StartsWith("Workflow[", StringComparison.CurrentCultureIgnoreCase))
              {
                workflow_fields.Add(upload_field);
                break;
              }


              // Any name that starts with 'Document ACL', compared with case, adds permissions, so
              // several ACL fields add up to one list.
              if (upload_field.Name.StartsWith(DOCUMENT_ACL))
              {
                context.LogDebugMessage(LogLevel.Trace, "Extracting permission items from field: " + upload_field.Name);
                IEnumerable<DocumentPermission> input_document_acl = ExtractDocumentPermissionsFromString(upload_field.Value);
                document_acl.AddRange(input_document_acl);
              }
              else if (upload_field.Name.StartsWith(DOCUMENT_SET_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
              {
                // Document set fields are only used if the set has to be created, in
                // EnsureDocumentSet.
                document_set_fields.Add(upload_field);
              }
              else
              {
                // Every other field becomes a metadata column on the uploaded document.
                upload_fields.Add(upload_field);
              }
              break;
          }
        }
        context.LogDebugMessage(LogLevel.Trace, "Parsing workflow upload fields");
        // Date values in workflow fields are formatted while parsing, so a date that cannot be
        // parsed throws out to the catch and stops the upload.
        workflows.AddRange(ParseWorkflowFields(workflow_fields, context));

        // Lowercasing makes the scheme test ignore case. Example: a Folder value of 'Shared
        // Documents/Invoices' becomes the site URL joined with that path.
        if (!Regex.IsMatch(destination_url.ToLower(), "^https?://"))
        {
          // Not an absolute URL. Complete it with the SharePoint path
          destination_url = SPHelper.UrlJoin(connection.SiteUrl, destination_url);
        }

        // A malformed URL makes the Uri constructor throw, which ends in the catch as Error.
        Uri document_folder_uri = new Uri(destination_url);
        SPList document_library = connection.DocumentLibraryFromURL(document_folder_uri.AbsoluteUri);
        if (document_library == null)
        {
          context.LogDebugMessage(LogLevel.Error, "Could not find a document library containing folder '" + destination_url + "'");
          context.LogUserErrorMessage("Could not find a document library containing folder '" + destination_url + "'");
          return ActionResult.Error;
        }

        context.LogDebugMessage(LogLevel.Info, string.Format("Document library ID is '{0}'", document_library.Id));

        string target_url;
        bool target_is_existing_file, existing_file_found;
        // In replace mode the destination names a file, so the target is its parent. For example,
        // '.../Invoices/a.pdf' gives '.../Invoices'. existing_file_found records whether that file
        // is actually there.
        if (upload_method == DocumentUploadMethods.OverwriteExisting)
        {
          // Drop the document name from the destination
          target_url = destination_url.Substring(0, destination_url.LastIndexOf('/'));
          target_is_existing_file = true;
          existing_file_found = connection.TryGetDocumentInfo(document_library.Id, destination_url, out _);
        }
        else
        {
          // In Auto mode the destination is probed first. If a document already exists at that
          // URL, it is handled like a file destination instead of a folder.
          if (connection.TryGetDocumentInfo(document_library.Id, destination_url, out _))
          {
            // The script provided is referring to an existing document
            target_url = destination_url.Substring(0, destination_url.LastIndexOf('/'));
            target_is_existing_file = true;
            existing_file_found = true;     // Since we use Auto to convert all requests to overwrite existing when a file is found.
          }
          else
          {
            // Nothing was found, so the destination is used as a folder and the file name is
            // appended later.
            target_url = destination_url;
            target_is_existing_file = false;
            existing_file_found = false;
          }
        }

        // The script provided is referring to a folder
        if (!target_is_existing_file || !existing_file_found)
        {
          // Folder checks run unless an existing file is being replaced. This covers new uploads
          // and a DocumentToReplace whose file is not there, whose parent folder must then exist
          // or be created.
          if (!EnsureDocumentFolder(context, connection, target_url, action_settings.CreateMissingFolders))
          {
            return ActionResult.Error;
          }

          // In bypass mode the folder URL is returned as a Link reference, because no document
          // reference will be produced.
          if (action_settings.BypassDocumentUpload)
          {
            // Return to add destination too
            document_references.Add("DOCFOLDERID", "Document Folder URL", target_url, target_url, target_url, DocumentReferenceTypes.Link);
          }
          // if a document set is specified, check set exists
          if (document_set_specified && !target_is_existing_file)
          {
            // This runs only when the destination is a folder. The document set URL becomes the
            // new target, so the uploaded document is placed inside the set.
            target_url = SPHelper.UrlJoin(target_url, document_set);
            if (EnsureDocumentSet(context, connection, target_url, document_set, document_set_content_type, document_set_fields))
            {
              if (action_settings.BypassDocumentUpload)
              {
                // Return to add destination too
                document_references.Add("DOCSETID", "Document Set URL", target_url, target_url, target_url, DocumentReferenceTypes.Link);
              }
            }
            else
            {
              return ActionResult.Error;
            }
          }
        }

        // When bypass is on, only folder and document set creation takes place and the method
        // returns Success below without reading document_path.
        if (!action_settings.BypassDocumentUpload)
        {
          //upload the document
          List<MetadataField> formatted_upload_fields;

          // For an existing file, destination_url already names that file, so only new uploads get
          // a name from the source path.
          if (!target_is_existing_file)
          {
            // Name of the document, excluding any filenames provided when the provided destination path is an existing file
            string source_document_name = Path.GetFileName(document_path);
            if (!SPHelper.IsDocumentNameValid(source_document_name))
            {
              context.LogDebugMessage(LogLevel.Error, @"Unable to upload document. The name must not include characters: # % & * : < > ? \ / { | } ~");
              context.LogUserErrorMessage(@"Unable to upload document. The name must not include characters: # % & * : < > ? \ / { | } ~");
              return ActionResult.Error;
            }

            // Compute the final document url name. In scenarios where the destination path was a file rather than a folder, use its filename
            destination_url = SPHelper.UrlJoin(target_url, source_document_name);
            context.LogDebugMessage(LogLevel.Info, "Using document url '" + destination_url + "'");
          }

          // Only AbortUpload checks for a name clash here. With New Version the upload goes ahead.
          // The check also applies when the destination is an existing file.
          if (action_settings.NamingConflictAction == NamingConflictActions.AbortUpload && connection.TryGetDocumentInfo(document_library.Id, destination_url, out _))
          {
            context.LogDebugMessage(LogLevel.Warning, "Cannot upload to " + destination_url + ", a document already exists with the same name");
            context.LogUserErrorMessage("Cannot upload to " + destination_url + ", a document already exists with the same name");
            return ActionResult.Error;
          }

          // Formatting fails if a date field cannot be parsed. The error has already been shown to
          // the user by FormatUploadTargetFields.
          if (!FormatUploadTargetFields(context, upload_fields, out formatted_upload_fields))
          {
            context.LogDebugMessage(LogLevel.Error, "Unable to format upload fields. Exiting upload");
            return ActionResult.Error;
          }

          // Actually upload the document (or new version)
          bool success = connection.UploadDocument(document_path, destination_url, content_type, "", formatted_upload_fields, document_acl, upload_method, out SPFile result, out bool new_file_uploaded, out string error);

          // Apply the workflows for this upload on the sharepoint side after the document successfully uploads
          if (success)
          {
            // Workflows start in list order, and the loop stops at the first one that fails. A
            // workflow with no name counts as success.
            for (int i = 0; success && i < workflows.Count; i++)
            {
              success = StartWorkflow(context, connection, workflows[i], result, content_type);
            }
          }
          else
          {
            context.LogUserErrorMessage("Upload document failed - " + error);
          }

          if (success)
          {
            // The URL returned by the server for the uploaded file is reported, not the computed
            // destination_url.
            document_references.Add("DOCID", "Document URL", result.Url, result.Url, result.Url, DocumentReferenceTypes.URL);
            return ActionResult.Success;
          }

          if (!new_file_uploaded)
          {
            if (!connection.DeleteDocument(destination_url, out error))
            {
              // Don't abort the upload scan script, just display a warning for information only
              context.LogUserErrorMessage("Unable to delete uploaded document at " + destination_url);
            }
          }

          return ActionResult.Error;
        }
        // This is reached only in bypass mode. When the destination was an existing file, no
        // folder, document set or reference was produced.
        return ActionResult.Success;
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage("Upload failed - " + ex.Message);
        return ActionResult.Error;
      }
    }

    /// <summary>
    /// Creates the document set only when nothing exists at document_set_url. An existing folder or
    /// set is accepted as it is, without checking its content type and without applying
    /// document_set_metadata_fields.
    /// </summary>
    private bool EnsureDocumentSet(IContext context, SharePointClient connection, string document_set_url, string document_set, string document_set_content_type, List<ITargetField> document_set_metadata_fields)
    {
      if (!connection.DocumentFolderExists(document_set_url))
      {
        context.LogDebugMessage(LogLevel.Trace, "Creating DocumentSet: Url='" + document_set_url + "', ContentType='" + document_set_content_type + "'");

        if (!FormatUploadTargetFields(context, document_set_metadata_fields, out List<MetadataField> formatted_upload_fields))
        {
          context.LogDebugMessage(LogLevel.Error, "Unable to format upload fields. Exiting upload");
          return false;
        }

        // Create the missing document set
        if (!connection.CreateDocumentSet(document_set_url, document_set_content_type, formatted_upload_fields))
        {
          context.LogDebugMessage(LogLevel.Error, "Could not create/verify the destination documentset: '" + document_set_url + "'");
          context.LogUserErrorMessage("Could not create/verify the destination documentset: '" + document_set_url + "'");
          return false;
        }
        else
        {
          context.LogDebugMessage(LogLevel.Trace, "DocumentSet creation succeeded.");
        }
      }
      return true;
    }

    /// <summary>
    /// Returns true if the folder exists or was created. A missing folder is an error when
    /// create_missing_folders is false; otherwise CreateFolders is asked to build the path.
    /// </summary>
    private bool EnsureDocumentFolder(IContext context, SharePointClient connection, string target_url, bool create_missing_folders)
    {
      if (!connection.DocumentFolderExists(target_url))
      {
        if (!create_missing_folders)
        {
          context.LogDebugMessage(LogLevel.Error, "SharePoint folder does not exist: '" + target_url + "'");
          context.LogUserErrorMessage("SharePoint folder does not exist: '" + target_url + "'");
          return false;
        }
        else
        {
          context.LogDebugMessage(LogLevel.Trace, "Creating folder '" + target_url + "'");
          // Create the missing folder
          if (!connection.CreateFolders(target_url))
          {
            context.LogDebugMessage(LogLevel.Error, "Could not create/verify the destination folder: '" + target_url + "'");
            context.LogUserErrorMessage("Could not create/verify the destination folder: '" + target_url + "'");
            return false;
          }
          else
          {
            context.LogDebugMessage(LogLevel.Trace, "Folder creation succeeded.");
          }
        }
      }

      return true;
    }

    /// <summary>
    /// Starts one workflow on the uploaded file. The name, type, version and initiation parameters
    /// are read from the workflow's field values, and any failure is reported as false so that
    /// UploadDocument stops the remaining workflows.
    /// </summary>
    private bool StartWorkflow(IContext context, SharePointClient connection, Workflow workflow, SPFile document_info, string content_type)
    {
      string name = "";
      try
      {
        // NAME
        if (workflow.FieldValues.ContainsKey(WorkflowFields.Name))
        {
          name = (string)workflow.FieldValues[WorkflowFields.Name];
        }

        // A missing or empty name is not an error: the workflow is skipped and true is returned,
        // so later workflows still run.
        if (string.IsNullOrEmpty(name))
        {
          context.LogDebugMessage(LogLevel.Info, "Skipping workflow, no name was supplied");
          return true;
        }

        // TYPE
        WorkflowAssociationTypes type = WorkflowAssociationTypes.List; // Defaults to List type
        if (workflow.FieldValues.ContainsKey(WorkflowFields.Type))
        {
          string type_string = (string)workflow.FieldValues[WorkflowFields.Type];
          // An empty type keeps List. A type that EnumUtil cannot parse logs a warning and also
          // falls back to List.
          if (!string.IsNullOrEmpty(type_string) && !EnumUtil.TryGetValue(type_string, out type))
          {
            context.LogDebugMessage(LogLevel.Warning, $"Unable to parse workflow type '{type_string}', defaulting to 'List'");
            type = WorkflowAssociationTypes.List;
          }
        }

        // Invoke the appropriate Workflow Action method for the given version, if specified
        bool use_2010_workflow = true;
        if (workflow.FieldValues.ContainsKey(WorkflowFields.Version))
        {
          // Only a version equal to '2013', ignoring case, selects the 2013 workflow path. Any
          // other value, or no Version field at all, selects 2010.
          use_2010_workflow = !string.Equals(((string)workflow.FieldValues[WorkflowFields.Version]).NonNull(), "2013", StringComparison.CurrentCultureIgnoreCase);
        }

        // A parameter is kept only when it has both a name and a value. A repeated name makes
        // Dictionary.Add throw, which the catch reports as a failed workflow.
        Dictionary<string, object> initiation_parameters = new Dictionary<string, object>();
        if (workflow.InitiationParameters != null)
        {
          foreach (Parameter param in workflow.InitiationParameters)
          {
            string param_name = "";
            object param_value = null;

            if (param.FieldValues.ContainsKey(InitiationParameterFields.Name))
            {
              param_name = (string)param.FieldValues[InitiationParameterFields.Name];
            }

            if (param.FieldValues.ContainsKey(InitiationParameterFields.Value))
            {
              param_value = param.FieldValues[InitiationParameterFields.Value];
            }

            // Enforce that workflow initiation parameters need a name and a value to be set
            if (!string.IsNullOrWhiteSpace(param_name) && param_value != null)
            {
              context.LogDebugMessage(LogLevel.Trace, $"Adding workflow initiation parameter '{param_name}' = '{param_value}'");
              initiation_parameters.Add(param_name, param_value);
            }
          }
        }

        if (use_2010_workflow)
        {
          string error = "";
          context.LogDebugMessage(LogLevel.Info, "Attempting start SP 2010 workflow: " + name);
          // The error text is filled in by the connection call and shown to the user together with
          // the workflow name.
          if (!connection.StartSP2010Workflow(document_info, type, name, content_type, initiation_parameters, ref error))
          {
            context.LogUserErrorMessage("Start 2010 workflow '" + name + "' failed.\n\nError = " + error);
            return false;
          }
        }
        else
        {
          string error = "";
          context.LogDebugMessage(LogLevel.Info, "Attempting start SP 2013 workflow: " + name);
          if (!connection.StartSP2013Workflow(document_info, type, name, content_type, initiation_parameters, ref error))
          {
            context.LogUserErrorMessage("Start 2013 workflow '" + name + "' failed.\n\nError = " + error);
            return false;
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        // Exceptions, including the duplicate-parameter case, are turned into false so that the
        // upload reports Error instead of ending the scan.
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage("Start workflow '" + name + "' failed. Error = " + ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Formats the upload fields as required by the sharepoint SOAP API. SharePoint expects dates in the format like this: 'YYYY-MM-DDTHH:mm:ssZ'. RFC3339
    /// </summary>
    /// <param name="upload_fields"></param>
    /// <param name="formatted_fields"></param>
    /// <param name="context"></param>
    /// <returns></returns>
    private bool FormatUploadTargetFields(IContext context, IEnumerable<ITargetField> upload_fields, out List<MetadataField> formatted_fields)
    {
      // The list is created first so that the out value is always assigned, even when an exception
      // stops the loop.
      formatted_fields = new List<MetadataField>();
      foreach (ITargetField field in upload_fields)
      {
        // Ignored fields are left out entirely and are not sent as empty columns.
        if (field.IsIgnored)
        {
          continue;
        }
        try
        {
          // Parse and Convert values which need special treatment
          string name = field.Name;
          // The prefix test ignores case, but Replace removes matches with case. For example,
          // 'DocumentSet:Fields:Department' gives 'Department'.
          if (name.StartsWith(DOCUMENT_SET_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
          {
            name = name.Replace(DOCUMENT_SET_FIELD_PREFIX, "");
          }
          string value = FormatUploadFieldValue(field);


          context.LogDebugMessage(LogLevel.Info, "Adding metadata field: " + "Name='" + name + "'; " + "FormattedValue='" + value + "'");

          // Add the property to the property collection list.
          formatted_fields.Add(new MetadataField(name, field.SelectedType, value));
        }
        catch (Exception ex)
        {
          // The first field that cannot be formatted stops the loop and returns false, and its
          // message is shown to the user.
          context.LogException(LogLevel.Error, ex);
          context.LogUserErrorMessage(ex.Message);
          return false; ;
        }
      }
      return true;
    }

    private static string FormatUploadFieldValue(ITargetField upload_field)
    {
      string value = upload_field.Value;

      // Empty values pass through unchanged, and only Date and Date & Time types are rewritten.
      if (!String.IsNullOrEmpty(value))
      {
        if ((upload_field.SelectedType == "Date") || (upload_field.SelectedType == "Date & Time"))
        {
          // Parsing follows the current culture, and the result is written in the sortable 's'
          // pattern yyyy-MM-ddTHH:mm:ss, with no time zone offset.
          if (DateTime.TryParse(value, out DateTime target_date))
          {
            value = target_date.ToString("s");
          }
          else
          {
            // Callers turn this exception into a failed upload or a failed format step.
            throw new Exception("Unable to parse date value. Please ensure the date value is correctly formatted");
          }
        }
      }
      return value;
    }

    // Parses the RunWorkflow field value and returns a Workflow object
    private static List<Workflow> ParseRunWorkflowFieldValue(string upload_field_value, IContextBase logger)
    {
      List<Workflow> workflows = new List<Workflow>();

      // Workflows are separated by ' || ', with the spaces. Example: 'List::Approval || Review'
      // gives two workflows.
      string[] rw_fields = upload_field_value.NonNull().Split(new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries);
      for (int i = 0; i < rw_fields.Length; i++)
      {
        // A limit of two parts keeps any further '::' inside the name. Example:
        // 'List::Approval::v2' gives type 'List' and name 'Approval::v2'.
        string[] rw_parts = rw_fields[i].Split(new string[] { "::" }, 2, StringSplitOptions.RemoveEmptyEntries);

        // Each workflow is numbered from zero by its position, so workflows[i] is always the one
        // just added.
        workflows.Add(new Workflow(i, logger));

        // One part means only a name is given, and the type falls back to List in StartWorkflow.
        // Two parts mean type and then name.
        if (rw_parts.Length == 1)
        {
          workflows[i].AddFieldValue(WorkflowFields.Name, RUN_WORKFLOW, rw_parts[0], rw_parts[0]);
        }
        if (rw_parts.Length > 1)
        {
          workflows[i].AddFieldValue(WorkflowFields.Type, RUN_WORKFLOW, rw_parts[0], rw_parts[0]);
          workflows[i].AddFieldValue(WorkflowFields.Name, RUN_WORKFLOW, rw_parts[1], rw_parts[1]);
        }
      }
      return workflows;
    }

    /// <summary>
    /// Groups 'Workflow[n]:...' fields into one Workflow per first name segment and lets
    /// Workflow.Parse read the remaining keys of each field.
    /// </summary>
    private static List<Workflow> ParseWorkflowFields(IEnumerable<ITargetField> upload_fields, IContextBase logger)
    {
      List<FieldValue> fieldvalue_collection = new List<FieldValue>();
      foreach (ITargetField target_field in upload_fields)
      {
        // Keys holds the ':'-separated parts of the name. Example: 'Workflow[1]:Initiation
        // Parameter[1]:Value' gives the queue 'Workflow[1]', 'Initiation Parameter[1]', 'Value'.
        fieldvalue_collection.Add(new FieldValue()
        {
          FieldName = target_field.Name,
          Keys = new Queue<string>(target_field.Name.Split(FIELD_NAME_DELIMITER)),
          RawValue = target_field.Value,
          Value = FormatUploadFieldValue(target_field)
        });
      }

      // The key selector dequeues the first part, so each queue then holds only the parts below
      // the workflow. ToList runs the grouping once, which stops a second enumeration from
      // dequeuing again.
      List<IGrouping<string, FieldValue>> grouped_fields = fieldvalue_collection.GroupBy(field => field.Keys.Dequeue()).ToList();

      List<Workflow> parsed_collection = new List<Workflow>();
      foreach (IGrouping<string, FieldValue> grouped_field in grouped_fields)
      {
        // The workflow number comes from the group key through FieldValueUtility.NumberFromKey,
        // and fields with the same first segment end up in the same Workflow.
        int obj_num = FieldValueUtility.NumberFromKey(grouped_field.Key);
        parsed_collection.Add(Workflow.Parse(obj_num, grouped_field.ToList(), logger));
      }

      return parsed_collection;
    }

    /// <summary>
    /// Reads alternating name and member-list items separated by '||'. Example:
    /// 'Readers||groupA,groupB||Editors||groupC' gives Readers with groupA and groupB, and Editors
    /// with groupC.
    /// </summary>
    private static IEnumerable<DocumentPermission> ExtractDocumentPermissionsFromString(string input_value)
    {
      List<DocumentPermission> document_acl = new List<DocumentPermission>();
      if (!string.IsNullOrWhiteSpace(input_value))
      {
        string[] acl_items = input_value.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
        int j = 0;
        // i points at the member list and j at the name before it. A trailing name with no member
        // list after it is dropped, and a blank input gives an empty list.
        for (int i = 1; i < acl_items.Length; i += 2)
        {
          string[] members = acl_items[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
          document_acl.Add(new DocumentPermission(acl_items[j], members));
          j = j + 2;
        }
      }

      return document_acl;
    }

    // Specs for SharePoint Server:
    // If the site parameter is unspecified, the site used by the current connection is used. If the current connection does not have a site, the server's root site is used. 
    // https://[sharepoint-Server-url][server-relative-url-to-site] Identifies a site on the specified SharePoint server instance.
    // https://[sharepoint-Server-url][server-relative-url-to-site-collection]/[server-relative-url-to-subsite] Identifies a subsite within a site collection on the specified server.
    // NOTE: The serve-relative URL to subsite for SharePoint Online includes /sites/, e.g. https://[sharepoint-Server-url]/sites/[server-relative-url-to-subsite]
    // https://[sharepoint-Server-url][server-relative-url-to-site-collection]/[server-relative-url-to-subsite]/[server-relative-url-to-list] Identifies a list in a site. The user can optionally specify a folder within the specified list: 
    // https://[sharepoint-Server-url][server-relative-url-to-site-collection]/[server-relative-url-to-subsite]/[server-relative-url-to-list][existing-list-folder]

    // The partial path may be built from concatination of a user specified rooted path and a default path computed automatically from the details chosen in the connection settings
    // For instance, the value may be: List_Folder + Specified_UserPath
    // or in the case of ejs/browsed url values: ExistingListPath
    private static string CompletePartialSharePointFolderUrl(IContext context, SharePointClient connection, string partial_folder_url)
    {
      // A blank path falls back to the site URL itself, which lets callers such as the workflow
      // browser work without a Folder value.
      if (string.IsNullOrWhiteSpace(partial_folder_url))
      {
        context.LogDebugMessage(LogLevel.Trace, "Using SharePoint Server URL, partial folder URL is blank");

        // Since path is empty using the SharePoint site url as provided should be fine
        return connection.SiteUrl;
      }
      if (!Regex.IsMatch(partial_folder_url, "^https?://", RegexOptions.IgnoreCase))
      {
        // Not an absolute URL. Complete it with the SharePoint path
        context.LogDebugMessage(LogLevel.Trace, "Completing partial SharePoint folder URL: " + partial_folder_url);
        return (SPHelper.UrlJoin(connection.SiteUrl, partial_folder_url));
      }
      // An absolute URL is returned unchanged and is not checked against the connection's site.
      return partial_folder_url;
    }

    /// <summary>
    /// Holds the three upload options. SettingDefinitions declares them and Load reads them back by
    /// the same keys for each upload.
    /// </summary>
    private class Settings // Local to the action
    {
      /// <summary>
      /// This can use the constants declared further down because const values are fixed at compile
      /// time, whatever their order in the class.
      /// </summary>
      private static readonly string[] NAMING_CONFLICT_ACTIONS = new string[] { NAMING_CONFLICT_ACTION_NEW_VERSION, NAMING_CONFLICT_ACTION_ABORT_UPLOAD };

      private const string CREATE_MISSING_FOLDERS = "CreateMissingFolders";
      private const string NAMING_CONFLICT_ACTION = "NamingConflictAction";
      private const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";


      public bool CreateMissingFolders { get; private set; }

      public NamingConflictActions NamingConflictAction { get; private set; }
      public bool BypassDocumentUpload { get; private set; }

      public void Load(ISettings action_settings)
      {
        CreateMissingFolders = action_settings[CREATE_MISSING_FOLDERS].Checked;
        // The stored list text is mapped to the enum here. A value that matches neither name
        // throws during Load.
        NamingConflictAction = NamingConflictActionFromName(action_settings[NAMING_CONFLICT_ACTION].Value);
        BypassDocumentUpload = action_settings[BYPASS_DOCUMENT_UPLOAD].Checked;
      }

      public static bool SettingDefinitions(IContext context, ISettings upload_settings)
      {
        upload_settings.AddCheckBoxSetting(CREATE_MISSING_FOLDERS, "Create Missing Folders", "Uncheck this option to prevent upload from creating missing sub folders", "true", "false", true);
        // The conflict list defaults to New Version and is offered read-only, so only the two
        // listed names should come back from Load.
        upload_settings.AddListSetting(NAMING_CONFLICT_ACTION, "Naming Conflict Action", "Select the action to use for document naming conflicts. Use New Version to upload a new version to the existing document, or Abort Upload to abort the upload and show an error", Sdk.Client.ConnectorEditModes.ReadOnly, NAMING_CONFLICT_ACTION_NEW_VERSION, NAMING_CONFLICT_ACTIONS);
        upload_settings.AddCheckBoxSetting(BYPASS_DOCUMENT_UPLOAD, "Bypass Document Upload", "Check this option to only upload Document Set Metadata only", "true", "false", false);

        return true;
      }

      const string NAMING_CONFLICT_ACTION_NEW_VERSION = "New Version";
      const string NAMING_CONFLICT_ACTION_ABORT_UPLOAD = "Abort Upload";
      /// <summary>
      /// The match is exact and case-sensitive, so a value such as 'new version' throws
      /// ArgumentException.
      /// </summary>
      private static NamingConflictActions NamingConflictActionFromName(string naming_conflict_action)
      {
        switch (naming_conflict_action)
        {
          case NAMING_CONFLICT_ACTION_ABORT_UPLOAD:
            return NamingConflictActions.AbortUpload;
          case NAMING_CONFLICT_ACTION_NEW_VERSION:
            return NamingConflictActions.NewVersion;
        }

        throw new ArgumentException("Naming conflict action name '" + naming_conflict_action + "' is not valid");
      }
    }

    /// <summary>
    /// UploadDocument checks only AbortUpload. NewVersion means no name-clash check is made before
    /// the upload.
    /// </summary>
    private enum NamingConflictActions
    {
      NewVersion,
      AbortUpload
    }
  }
}
