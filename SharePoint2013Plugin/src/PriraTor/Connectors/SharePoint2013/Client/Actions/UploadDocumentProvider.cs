/*
 * Implements a SharePoint upload action. It declares the action's settings and fixed upload
 * fields, offers a content type's columns as extra fields, opens browse dialogs for static field
 * values, and uploads a scanned document with metadata, permissions, an optional document set and
 * workflow starts. UploadDocument sorts the captured fields by name into buckets: target URL,
 * document set, content type, permissions, document-set metadata, ordinary metadata and workflows.
 * It then resolves the URL to a document library and decides whether the URL names a folder or an
 * existing file. Folders and the document set are ensured before the file goes up, metadata is
 * formatted first, and workflows start one by one; if the upload or a workflow fails, a newly
 * created document is deleted. Composite field names such as "Workflow[1]:..." and
 * "DocumentSet:Fields:..." tie the field definitions produced here to the parsing done at upload
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Client.Utility;
using PriraTor.Connectors.SharePoint2013.Client.Model;
using PriraTor.Connectors.Sdk;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2013.Forms; 

namespace PriraTor.Connectors.SharePoint2013.Client.Actions
{
    /// <summary>
    /// Holds no per-call state beyond the injected connector and read-only name tables. Every
    /// method that talks to SharePoint opens its own SharePointClient, so calls do not depend on
    /// each other's order except through the field set the host passes in.
    /// </summary>
    [ActionDescriptor("", "")]
    internal class UploadDocumentProvider : IUploadDocument, IActionProvider
    {
        #region Field Names
        /// <summary>
        /// Names of the built-in upload fields. UploadDocument matches Folder, DocumentToReplace,
        /// DocumentSet, Document Set Content Type, ContentType and RunWorkflow exactly in its
        /// switch, so renaming one changes both the offered field and where its captured value is
        /// routed.
        /// </summary>
        private const string FOLDER = "Folder";
        private const string DOCUMENT_TO_REPLACE = "DocumentToReplace";
        private const string DOCUMENT_SET = "DocumentSet";
        private const string DOCUMENT_SET_CONTENT_TYPE = "Document Set Content Type";
        private const string CONTENT_TYPE = "ContentType";
        /// <summary>
        /// Title has no case in UploadDocument's switch, so a non-blank Title value falls through
        /// to the ordinary metadata list and is sent like any other column value.
        /// </summary>
        private const string TITLE = "Title";
        /// <summary>
        /// Matched with a case-sensitive StartsWith rather than equality, so any field whose name
        /// begins with "Document ACL" is parsed as a permission list by
        /// ExtractDocumentPermissionsFromString.
        /// </summary>
        private const string DOCUMENT_ACL = "Document ACL";
        private const string RUN_WORKFLOW = "RunWorkflow";

        /// <summary>
        /// Separator inside composite field names. BuildUploadFieldName joins with it and
        /// ParseWorkflowFields splits on it, so both sides must use the same character.
        /// </summary>
        private const char FIELD_NAME_DELIMITER = ':';
        #endregion
        /// <summary>
        /// Marks custom fields that belong to the document set content type. GetCustomUploadFields
        /// prepends it, UploadDocument routes fields carrying it to the document set, and
        /// FormatUploadTargetFields strips it to recover the column name.
        /// </summary>
        private const string DOCUMENT_SET_FIELD_PREFIX = "DocumentSet:Fields:";
        private readonly Connector _connector;
        private readonly string[] ALL_FIELD_TYPES = SPHelper.AllDataTypes;
        private readonly string[] TEXT_FIELD_TYPES = new string[] { "Text" };
        /// <summary>
        /// Compared case-insensitively with column.Name in GetCustomUploadFields. Columns named
        /// here are never offered as custom fields, whether they come from the document content
        /// type or the document set content type.
        /// </summary>
        private readonly string[] RESERVED_COLUMNS = new string[] { "ContentType", "SelectFilename", "FileLeafRef", "Title", "Created", "Modified", "Created By", "Modified By", "_dlc_DocId", "_dlc_DocIdUrl", "_dlc_DocIdPersistId" };
        /// <summary>
        /// Sets the browsable flag passed to AddField for custom fields. BrowseStaticFieldValue
        /// opens a picker for these SharePoint types and also for "LookupMulti".
        /// </summary>
        private readonly string[] BROWSABLE_FIELD_TYPES = new string[] { "User", "UserMulti", "TaxonomyFieldType", "TaxonomyFieldTypeMulti" };

        #region helper classes
        /// <summary>
        /// Defines the handling of existing documents
        /// </summary>
        private enum NamingConflictActions
        {
            /// <summary>
            /// Verifies if the document exists and to make a new version if the document exists or to create a new if the document doesn't exist
            /// </summary>
            NewVersion = 0,
            /// <summary>
            /// Verifies if the document exists and fails the operation to proceed if the document exists or to create a new if the document doesn't exist
            /// </summary>
            AbortUpload = 1
        }

        /// <summary>
        /// Defines settings for this action
        /// </summary>
        private class Settings
        {
            #region Setting definitions
            /// <summary>
            /// Keys under which the settings are registered in SettingDefinitions and read back in
            /// Load; both methods must use the same strings.
            /// </summary>
            private const string CREATE_MISSING_FOLDERS = "CreateMissingFolders";
            private const string NAMING_CONFLICT_ACTION = "NamingConflictAction";
            /// <summary>
            /// The display strings double as stored values: the list setting offers these texts,
            /// and NamingConflictActionFromName maps them back. Changing a text therefore changes
            /// which saved values are accepted.
            /// </summary>
            private readonly static string[] NAMING_CONFLICT_ACTIONS = new string[] { NAMING_CONFLICT_ACTION_NEW_VERSION, NAMING_CONFLICT_ACTION_ABORT_UPLOAD };
            private const string NAMING_CONFLICT_ACTION_NEW_VERSION = "New Version";
            private const string NAMING_CONFLICT_ACTION_ABORT_UPLOAD = "Abort Upload";
            private const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
            #endregion
            /// <summary>
            /// Determines whether to create missing folders in the specified folder path.
            /// </summary>
            public bool CreateMissingFolders { get; private set; }
            /// <summary>
            /// Defines the handling of existing documents.
            /// </summary>
            public NamingConflictActions NamingConflictAction { get; private set; }
            /// <summary>
            /// Determine whether to blindly upload the document and only upload the document set
            /// </summary>
            public bool BypassDocumentUpload { get; private set; }

            /// <summary>
            /// Initialises a loaded instance of the settings class
            /// </summary>
            /// <param name="action_settings">To use to initialise the settings class</param>
            public void Load(ISettings action_settings)
            {
                // Reads back the keys SettingDefinitions registered. An unknown naming conflict
                // string throws here; in UploadDocument that exception reaches the outer catch and
                // the upload fails before anything is sent.
                CreateMissingFolders = action_settings[CREATE_MISSING_FOLDERS].Checked;
                NamingConflictAction = NamingConflictActionFromName(action_settings[NAMING_CONFLICT_ACTION].Value);
                BypassDocumentUpload = action_settings[BYPASS_DOCUMENT_UPLOAD].Checked;
            }
            /// <summary>
            /// Update the target context with our setting definitions
            /// </summary>
            /// <param name="context"></param>
            /// <param name="upload_settings"></param>
            /// <returns></returns>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                // Defaults as registered: Create Missing Folders checked, Naming Conflict Action
                // "New Version", Bypass Document Upload unchecked.
                upload_settings.AddCheckBoxSetting(CREATE_MISSING_FOLDERS, "Create Missing Folders", "Uncheck this option to prevent upload from creating missing sub folders", "true", "false", true);
                upload_settings.AddListSetting(NAMING_CONFLICT_ACTION, "Naming Conflict Action", "Select the action to use for document naming conflicts. Use New Version to upload a new version to the existing document, or Abort Upload to abort the upload and show an error", ConnectorEditModes.ReadOnly, NAMING_CONFLICT_ACTION_NEW_VERSION, NAMING_CONFLICT_ACTIONS);
                upload_settings.AddCheckBoxSetting(BYPASS_DOCUMENT_UPLOAD, "Bypass Document Upload", "Check this option to only upload Document Set Metadata only", "true", "false", false);

                // Returns true unconditionally; no step above reports failure.
                return true;
            }
            /// <summary>
            /// Returns a NamingConflictAction based on the incoming string name
            /// </summary>
            /// <param name="naming_conflict_action"></param>
            /// <returns></returns>
            /// <exception cref="ArgumentException"></exception>
            private static NamingConflictActions NamingConflictActionFromName(string naming_conflict_action)
            {
                // Exact, case-sensitive match. For example, "new version" or an empty value falls
                // to the default branch and throws ArgumentException.
                switch (naming_conflict_action)
                {
                    case NAMING_CONFLICT_ACTION_ABORT_UPLOAD:
                        return NamingConflictActions.AbortUpload;
                    case NAMING_CONFLICT_ACTION_NEW_VERSION:
                        return NamingConflictActions.NewVersion;
                    default:
                        throw new ArgumentException(string.Format("Naming conflict action name '{0}' is not valid", naming_conflict_action));
                }
            }
        }

        #endregion

        /// <summary>
        /// The connector is the only dependency and is used solely to open a SharePointClient at
        /// the start of each SharePoint-facing call.
        /// </summary>
        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Registration lives in the nested Settings class so that the keys and the list values
        /// stay next to Load, which reads them.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);
        }
        /// <summary>
        /// Retrieve the built in fields to be used by upload document
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="upload_settings"></param>
        /// <param name="upload_field_set"></param>
        /// <returns></returns>
        public ActionResult GetBuiltinUploadFields(IContext context,
                                                            ISettings connection_settings,
                                                            ISettings upload_settings,
                                                            IFieldSetDefinition upload_field_set)
        {
            #region Document Library Fields
            // UploadDocument routes captured fields by exact name or by prefix. Extra names that
            // follow the same patterns, such as "Workflow[2]:..." or "Document ACL 2", are
            // therefore handled the same way as the fields declared here.
            upload_field_set.AvailableFieldTypes = ALL_FIELD_TYPES;
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            // Folder is the only built-in field marked MustHaveValue. Folder and DocumentToReplace
            // both set the target URL in UploadDocument; DocumentToReplace also switches the
            // upload method to OverwriteDuplicates.
            upload_field_set.AddField(FOLDER, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.MustHaveValue, true);
            upload_field_set.AddField(DOCUMENT_TO_REPLACE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.MayHaveValue, false);
            // A DocumentSet value makes UploadDocument create or reuse a document set of that name
            // under the folder and upload into it.
            upload_field_set.AddField(DOCUMENT_SET, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.MayHaveValue, true);
            upload_field_set.AddField(DOCUMENT_SET_CONTENT_TYPE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.MayHaveValue, true);
            upload_field_set.AddField(CONTENT_TYPE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.MayHaveValue, true);
            upload_field_set.AddField(TITLE, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.MayHaveValue, false);
            upload_field_set.AddField(DOCUMENT_ACL, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 0, 0, ValueRequiredTypes.MayHaveValue, false);
            // RunWorkflow carries the legacy "Type::Name || Name" text that
            // ParseRunWorkflowFieldValue turns into workflow entries.
            upload_field_set.AddField(RUN_WORKFLOW, "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 0, ValueRequiredTypes.MayHaveValue, true);
            #endregion
            #region Workflow Fields
            // The first segment "Workflow[n]" groups fields per workflow in ParseWorkflowFields.
            // The remaining segments name a workflow property, or an initiation parameter and its
            // property. Each name is "Workflow[1]:" followed by the enum description.
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Name)), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.MayHaveValue, false);
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Type)), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.MayHaveValue, false);
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Version)), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.MayHaveValue, false);
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", EnumUtil.GetDescription(InitiationParameterFields.Name)), "", false, TEXT_FIELD_TYPES, TEXT_FIELD_TYPES[0], 255, 255, ValueRequiredTypes.MayHaveValue, false);
            // The parameter value accepts every field type, with Text as the default.
            // ParseWorkflowFields passes it through FormatUploadFieldValue, so Date and Date &
            // Time values are normalised before the workflow starts.
            upload_field_set.AddField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", EnumUtil.GetDescription(InitiationParameterFields.Value)), "", false, ALL_FIELD_TYPES, "Text", 0, 0, ValueRequiredTypes.MayHaveValue, false);
            #endregion
            return ActionResult.Success;
        }
        /// <summary>
        /// Build upload field name from array of parameters
        /// </summary>
        /// <param name="parts"></param>
        /// <returns></returns>
        private static string BuildUploadFieldName(params string[] parts)
        {
            // Joins the segments with the delimiter, for example ("Workflow[1]", "Initiation
            // Parameter[1]", "X") gives "Workflow[1]:Initiation Parameter[1]:X".
            return string.Join(FIELD_NAME_DELIMITER.ToString(), parts);
        }

        public ActionResult GetCustomUploadFields(IContext context,
                                                    ISettings connection_settings,
                                                    ISettings upload_settings,
                                                    IFieldSet current_field_set,
                                                    ICustomFields custom_fields)
        {
            // Any exception from the connection or the content type lookups is logged and turned
            // into Failure with a user message.
            try
            {
                {
                    SharePointClient connection;
                    // If no connection can be opened, returns Failure without logging anything
                    // further here.
                    if (!_connector.CreateConnection(context, connection_settings, out connection))
                    {
                        return ActionResult.Failure;
                    }
                    // The indexer lookups rely on the built-in Folder and ContentType fields being
                    // present in the current field set.
                    var folder = current_field_set.Fields[FOLDER].Value;
                    var content_type_name = current_field_set.Fields[CONTENT_TYPE].Value;

                    // Content types are listed per folder, so both values must be literal text
                    // before columns can be read.
                    if (string.IsNullOrWhiteSpace(folder) || string.IsNullOrWhiteSpace(content_type_name))
                    {
                        context.LogDebugMessage(LogLevel.Warning, "The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
                        context.LogUserErrorMessage("The Folder and Content Type fields must contain a static value before auto-populating fields will work.");
                        return ActionResult.Failure;
                    }

                    // A relative folder path is completed against the site URL so that
                    // GetContentTypes receives an absolute URL.
                    folder = CompletePartialSharePointFolderUrl(context, connection, folder);
                    var content_types = connection.GetContentTypes(folder);
                    var content_type = content_types.Find(content_type_name);
                    if (content_type == null)
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"Could not find content type '{content_type_name}'.");
                        context.LogUserErrorMessage($"Could not find content type '{content_type_name}'.");
                        return ActionResult.Failure;
                    }
                    // Filters run in order reserved, hidden, unsupported; the first match skips
                    // the column and only logs it. A surviving column becomes a field whose sole
                    // allowed type is its PluginType, which is MustHaveValue when the column is
                    // required. Its MaxLength is passed for both length arguments.
                    foreach (var column in content_type.Columns)
                    {
                        if (RESERVED_COLUMNS.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Skipping reserved column '{column.DisplayName}', type '{column.SharePointType}'");
                        }
                        else if (column.IsHidden)
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Skipping hidden column '{column.DisplayName}', type '{column.SharePointType}'");
                        }
                        else if (column.IsUnsupportedType)
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Skipping unsupported column '{column.DisplayName}', type '{column.SharePointType}'");
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Adding field '{column.DisplayName}', type '{column.SharePointType}'");
                            var available_field_types = new string[] { column.PluginType };
                            var required = column.Required ? ValueRequiredTypes.MustHaveValue : ValueRequiredTypes.MayHaveValue;
                            var is_browsable = BROWSABLE_FIELD_TYPES.Contains(column.SharePointType);
                            // A custom field that already exists under this name is left
                            // untouched, so repeating the auto-populate neither duplicates nor
                            // overwrites it.
                            if (!custom_fields.Contains(column.Name))
                            {
                                custom_fields.AddField(column.Name, column.DefaultValue, column.HasDefaultValue, available_field_types, column.PluginType, column.MaxLength, column.MaxLength, required, is_browsable);
                            }
                        }
                    }
                    // The document set content type is optional. When Find returns null for it
                    // among the same folder's content types, this section is skipped without a
                    // message and the call still succeeds.
                    var set_content_type_name = current_field_set.Fields[DOCUMENT_SET_CONTENT_TYPE].Value;
                    var set_content_type = content_types.Find(set_content_type_name);
                    if (set_content_type != null)
                    {
                        foreach (var column in set_content_type.Columns)
                        {
                            if (RESERVED_COLUMNS.Contains(column.Name, StringComparer.InvariantCultureIgnoreCase))
                            {
                                context.LogDebugMessage(LogLevel.Debug, $"Skipping reserved column '{column.DisplayName}', type '{column.SharePointType}'");
                            }
                            else if (column.IsHidden)
                            {
                                context.LogDebugMessage(LogLevel.Debug, $"Skipping hidden column '{column.DisplayName}', type '{column.SharePointType}'");
                            }
                            else if (column.IsUnsupportedType)
                            {
                                context.LogDebugMessage(LogLevel.Debug, $"Skipping unsupported column '{column.DisplayName}', type '{column.SharePointType}'");
                            }
                            else
                            {
                                context.LogDebugMessage(LogLevel.Debug, $"Adding field '{column.DisplayName}', type '{column.SharePointType}'");
                                var available_field_types = new string[] { column.PluginType };
                                var required = column.Required ? ValueRequiredTypes.MustHaveValue : ValueRequiredTypes.MayHaveValue;
                                var is_browsable = BROWSABLE_FIELD_TYPES.Contains(column.SharePointType);
                                // The prefix keeps set columns apart from document columns with
                                // the same name. For example, a set column "Client" becomes
                                // "DocumentSet:Fields:Client" and can sit beside a document field
                                // "Client".
                                var field_name = $"{DOCUMENT_SET_FIELD_PREFIX}{column.Name}";
                                if (!custom_fields.Contains(field_name))
                                {
                                    custom_fields.AddField(field_name, column.DefaultValue, column.HasDefaultValue, available_field_types, column.PluginType, column.MaxLength, column.MaxLength, required, is_browsable);
                                }
                            }
                        }
                    }

                    return ActionResult.Success;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"Get custom upload fields failed - {ex.Message}");
                return ActionResult.Failure;
            }
        }

        public ActionResult BrowseStaticFieldValue(IContext context,
                                                    ISettings connection_settings,
                                                    ISettings upload_settings,
                                                    IFieldSet current_field_set,
                                                    string field_name,
                                                    ref string field_value)
        {
            // Returns Success with the new value in field_value, Cancel when a dialog is dismissed
            // or the column type has no picker, and Failure when prerequisites are missing or an
            // exception is thrown.
            try
            {
                {
                    SharePointClient connection;
                    // Every branch below needs a live connection, including the folder dialog, so
                    // a failed connection stops the browse before any dialog opens.
                    if (!_connector.CreateConnection(context, connection_settings, out connection))
                    {
                        return ActionResult.Failure;
                    }
                    switch (field_name)
                    {
                        case FOLDER:
                            // field_value is a ref parameter and is replaced by the completed URL
                            // before the dialog opens. It therefore holds the completed absolute
                            // URL even when the user cancels.
                            field_value = CompletePartialSharePointFolderUrl(context, connection, field_value);

                            using (var dialog = new BrowseFolders_Form(context, connection))
                            {
                                // The dialog opens at the folder currently in the field, or at the
                                // site URL when the field is blank.
                                var settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
                                settings.InitialFolderUrl = field_value;

                                if (dialog.ShowDialog(settings, context.OwnerWindow) == DialogResult.OK)
                                {
                                    field_value = dialog.ChosenUrl;
                                    return ActionResult.Success;
                                }
                                else
                                {
                                    return ActionResult.Cancel;
                                }
                            }
                        // Both content type fields choose from the content types of the same
                        // folder, so the document set content type must also be available in that
                        // folder.
                        case CONTENT_TYPE:
                        case DOCUMENT_SET_CONTENT_TYPE:
                            // The folder comes from the Folder field's static value, not from the
                            // value being browsed.
                            var folder = current_field_set.Fields[FOLDER].Value;
                            if (string.IsNullOrWhiteSpace(folder))
                            {
                                context.LogDebugMessage(LogLevel.Warning, "Cannot browse for content types before the SharePoint destination folder is set");
                                context.LogUserErrorMessage("The Folder field must be populated with a static document folder path\r\nbefore browsing for a content type");
                                return ActionResult.Failure;
                            }
                            folder = CompletePartialSharePointFolderUrl(context, connection, folder);

                            using (var dialog = new ChooseContentType_Form())
                            {
                                dialog.FolderUrl = folder;
                                dialog.SelectedContentType = field_value;

                                if (dialog.ShowDialog(context, connection, context.OwnerWindow) == DialogResult.OK)
                                {
                                    field_value = dialog.SelectedContentType;
                                    return ActionResult.Success;
                                }
                                else
                                {
                                    return ActionResult.Cancel;
                                }
                            }
                        // Unlike the other branches there is no blank check here. A blank Folder
                        // completes to the site URL, and a blank content type name is passed to
                        // BrowseWorkflowTemplates as it is.
                        case RUN_WORKFLOW:
                            folder = current_field_set.Fields[FOLDER].Value;
                            var content_type_name = current_field_set.Fields[CONTENT_TYPE].Value;
                            folder = CompletePartialSharePointFolderUrl(context, connection, folder);
                            return BrowseCode.BrowseWorkflowTemplates(context, connection, null, folder, content_type_name, ref field_value);
                        // Any other field name is treated as a column of the chosen content type,
                        // so both Folder and ContentType must hold literal values.
                        default:
                            var doc_folder = current_field_set.Fields[FOLDER].Value;
                            var doc_content_type_name = current_field_set.Fields[CONTENT_TYPE].Value;

                            if (string.IsNullOrWhiteSpace(doc_folder))
                            {
                                context.LogDebugMessage(LogLevel.Warning, "Cannot browse custom field before the SharePoint destination folder is set");
                                context.LogUserErrorMessage("The Folder field must be populated with a static document folder path\r\nbefore browsing the current field.");
                                return ActionResult.Failure;
                            }

                            if (string.IsNullOrWhiteSpace(doc_content_type_name))
                            {
                                context.LogDebugMessage(LogLevel.Warning, "Cannot browse custom field before the SharePoint content type is set");
                                context.LogUserErrorMessage("The ContentType field must be populated with a static content type name\r\nbefore browsing the current field.");
                                return ActionResult.Failure;
                            }
                            doc_folder = CompletePartialSharePointFolderUrl(context, connection, doc_folder);
                            var content_type = connection.GetContentTypes(doc_folder).Find(doc_content_type_name);
                            if (content_type == null)
                            {
                                context.LogDebugMessage(LogLevel.Warning, $"Unable to find the specified content type name: " + doc_content_type_name);
                                context.LogUserErrorMessage("A valid content type must be specified before browsing the current field.");
                                return ActionResult.Failure;
                            }
                            // The content type is fetched a second time by its ID, and
                            // GetColumnByName searches the columns of this second result.
                            content_type = connection.GetContentType(doc_folder, content_type.ID);
                            var column = content_type.GetColumnByName(field_name);
                            if (column == null)
                            {
                                context.LogDebugMessage(LogLevel.Warning, $"Unable to find the specified column name: " + field_name);
                                context.LogUserErrorMessage("The current field could not be matched on the specified content type.");
                                return ActionResult.Failure;
                            }
                            // The browse helpers also return a delimited string, but only
                            // field_value goes back to the caller.
                            var delimited_values = "";
                            // Only people, group and lookup-multi columns and taxonomy columns
                            // have pickers. Every other type returns Cancel and leaves field_value
                            // unchanged.
                            switch (column.SharePointType)
                            {
                                case "User":
                                case "UserMulti":
                                case "LookupMulti":
                                    return BrowseCode.BrowsePeopleAndGroups(context, connection, null, doc_folder, true, true, "", out delimited_values, out field_value);
                                case "TaxonomyFieldType":
                                case "TaxonomyFieldTypeMulti":
                                    return BrowseCode.BrowseTaxonomyColumn(context, connection, null, column, doc_folder, ref delimited_values, ref field_value);
                                default:
                                    return ActionResult.Cancel;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("BrowseStaticFieldValue Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Implementation of the IUploadDocument interface - used to upload a document to SharePoint.
        /// </summary>
        /// <param name="context">The context ie. Admin console or scan station</param>
        /// <param name="connection_settings">Connection settings for host</param>
        /// <param name="upload_settings">Values of the settings defined in SettingDefinitions</param>
        /// <param name="upload_field_set">Captured field values</param>
        /// <param name="document_path">Complete path of the file being uploaded</param>
        /// <param name="index_file_path">The complete path to the tiff index file</param>
        /// <param name="document_references">On return, it should be populated with the source and/or destination document ID(s)</param>
        /// <returns></returns>
        public ActionResult UploadDocument(IContext context,
                                            ISettings connection_settings,
                                            ISettings upload_settings,
                                            IFieldSet upload_field_set,
                                            string document_path,
                                            string index_file_path,
                                            IDocumentReferenceCollection document_references,
                                            IDocumentInfo document_info)
        {
            // Any exception, including a bad naming conflict setting, an unparsable workflow date
            // or a malformed URL, ends in the catch below as Failure.
            try
            {
                {
                    SharePointClient connection;
                    if (!_connector.CreateConnection(context, connection_settings, out connection))
                    {
                        return ActionResult.Failure;
                    }
                    // Settings are loaded on every call, so the current action settings always
                    // apply.
                    var settings = new Settings();
                    settings.Load(upload_settings);
                    // Declare field variables and set default values
                    var document_url = "";
                    var content_type_name = "";
                    var document_set_name = "";
                    var document_set_content_type_name = "";
                    var document_set_specified = false;

                    var document_permissions = new List<DocumentPermission>();
                    var upload_field_definitions = new List<ITargetField>();
                    var document_set_field_definitions = new List<ITargetField>();

                    var folder_upload_method = DocumentUploadMethods.CheckIn;
                    var workflows = new List<Client.Model.Workflow>();
                    var workflow_field_definitions = new List<ITargetField>();

                    #region Match Fields
                    // Blank-valued fields are skipped entirely. A later field with the same role
                    // overwrites an earlier one: if both Folder and DocumentToReplace hold values,
                    // whichever is enumerated last decides both the URL and the upload method.
                    foreach (var upload_field in upload_field_set.Fields)
                    {
                        if (!string.IsNullOrWhiteSpace(upload_field.Value))
                        {
                            switch (upload_field.Name)
                            {
                                case FOLDER:
                                    document_url = upload_field.Value;
                                    folder_upload_method = DocumentUploadMethods.CheckIn;
                                    // continue skips the prefix checks after the switch; only the
                                    // default branch's break reaches them.
                                    continue;
                                case DOCUMENT_TO_REPLACE:
                                    document_url = upload_field.Value;
                                    folder_upload_method = DocumentUploadMethods.OverwriteDuplicates;
                                    continue;
                                case DOCUMENT_SET:
                                    document_set_name = upload_field.Value;
                                    document_set_specified = true;
                                    continue;
                                case DOCUMENT_SET_CONTENT_TYPE:
                                    document_set_content_type_name = upload_field.Value;
                                    continue;
                                case CONTENT_TYPE:
                                    content_type_name = upload_field.Value;
                                    continue;
                                case RUN_WORKFLOW:
                                    context.LogDebugMessage(LogLevel.Debug, "Parsing legacy workflow field");
                                    // Legacy RunWorkflow entries are added before those built from
                                    // Workflow[n] fields, so they start first.
                                    workflows.AddRange(ParseRunWorkflowFieldValue(upload_field.Value, context));
                                    continue;
                                default:
                                    // Workflow fields are matched case-insensitively and
                                    // collected, then parsed together after the loop, because one
                                    // workflow spans several fields.
                                    if (upload_field.Name.StartsWith("Workflow[", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        workflow_field_definitions.Add(upload_field);
                                        continue;
                                    }
                                    break;
                            }

                            // Only names with no case in the switch reach here. They go to
                            // permissions, then to document-set metadata, and otherwise to
                            // ordinary metadata, which includes Title and content type columns.
                            if (upload_field.Name.StartsWith(DOCUMENT_ACL))
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Extracting permission items from field: " + upload_field.Name);
                                var doc_permissions = ExtractDocumentPermissionsFromString(upload_field.Value);
                                document_permissions.AddRange(doc_permissions);
                            }
                            else if (upload_field.Name.StartsWith(DOCUMENT_SET_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
                            {
                                document_set_field_definitions.Add(upload_field);
                            }
                            else
                            {
                                upload_field_definitions.Add(upload_field);
                            }
                        }
                    }
                    #endregion

                    context.LogDebugMessage(LogLevel.Debug, "Parsing workflow upload fields");

                    // Workflows are started later, in this list order, after the document has been
                    // uploaded.
                    workflows.AddRange(ParseWorkflowFields(workflow_field_definitions, context));

                    //set up upload information
                    if (!Regex.IsMatch(document_url.ToLower(), "^https?://"))
                    {
                        document_url = SPHelper.UrlJoin(connection.SiteUrl, document_url);
                    }
                    // new Uri throws on a value that is not an absolute URI, and that exception is
                    // caught below. AbsoluteUri gives the escaped form used to look up the
                    // library.
                    var info = new Uri(document_url);
                    var destination_library = connection.DocumentLibraryFromURL(info.AbsoluteUri);
                    if (destination_library == null)
                    {
                        context.LogDebugMessage(LogLevel.Error, $"Could not find a document library containing folder '{document_url}'");
                        context.LogUserErrorMessage($"Could not find a document library containing folder '{document_url}'");
                        return ActionResult.Failure;
                    }
                    // The library ID is needed by every TryGetDocumentInfo call below to check for
                    // an existing file.
                    context.LogDebugMessage(LogLevel.VerboseErrors, string.Format("Document library ID is '{0}'", destination_library.Id));
                    string final_document_folder_path;
                    bool destination_is_a_file, document_metadata_only;
                    SPFile destination_file_info;
                    // There are three cases. DocumentToReplace always targets a file, and existing
                    // is true only when that file is already present. A Folder value that names an
                    // existing file targets that file with existing set to true. Otherwise the URL
                    // is a folder.
                    if (folder_upload_method == DocumentUploadMethods.OverwriteDuplicates)
                    {
                        // Keeps everything before the last '/', for example ".../Docs/a.pdf" gives
                        // ".../Docs" as the containing folder.
                        final_document_folder_path = document_url.Substring(0, document_url.LastIndexOf('/'));
                        destination_is_a_file = true;
                        document_metadata_only = connection.TryGetDocumentInfo(destination_library.Id, document_url, out destination_file_info);
                    }
                    else if (connection.TryGetDocumentInfo(destination_library.Id, document_url, out destination_file_info))
                    {
                        final_document_folder_path = document_url.Substring(0, document_url.LastIndexOf('/'));
                        destination_is_a_file = true;
                        document_metadata_only = true;
                    }
                    else
                    {
                        final_document_folder_path = document_url;
                        destination_is_a_file = false;
                        document_metadata_only = false;
                    }

                    // Folder work is skipped only when the destination is an existing file. In
                    // that case neither folders nor a document set are created, and the upload
                    // goes to that file's URL.
                    if (!destination_is_a_file || !document_metadata_only)
                    {
                        //Now to check/create folders
                        if (EnsureDocumentFolder(context, connection, final_document_folder_path, settings.CreateMissingFolders))
                        {
                            // In bypass mode no document reference follows, so the ensured
                            // folder's URL is reported as an output reference instead.
                            if (settings.BypassDocumentUpload)
                            {
                                document_references.Add("DOCFOLDERID", "Document Folder URL", final_document_folder_path, final_document_folder_path, final_document_folder_path, DocumentReferenceTypes.Out);
                            }
                        }
                        else
                        {
                            return ActionResult.Failure;
                        }
                        // A document set applies only to folder targets. The set is nested under
                        // the folder, and final_document_folder_path now points inside it, so the
                        // file is later uploaded into the set. For example, folder ".../Docs" with
                        // set "Case 42" gives ".../Docs/Case 42".
                        if (document_set_specified && !destination_is_a_file)
                        {
                            final_document_folder_path = SPHelper.UrlJoin(final_document_folder_path, document_set_name);
                            if (EnsureDocumentSet(context, connection, final_document_folder_path, document_set_name, document_set_content_type_name, document_set_field_definitions))
                            {
                                if (settings.BypassDocumentUpload)
                                {
                                    document_references.Add("DOCSETID", "Document Set URL", final_document_folder_path, final_document_folder_path, final_document_folder_path, DocumentReferenceTypes.Out);
                                }
                            }
                            else
                            {
                                return ActionResult.Failure;
                            }
                        }
                    }

                    // In bypass mode the call succeeds after the folder and set steps, without
                    // uploading a file, formatting document metadata or starting workflows.
                    if (!settings.BypassDocumentUpload)
                    {
                        // For folder targets, the file name of the local document is appended. For
                        // file targets, document_url already names the file.
                        if (!destination_is_a_file)
                        {
                            //Now get document name now folder is valid
                            var document_name = System.IO.Path.GetFileName(document_path);
                            // The name is checked before it becomes part of the URL, so an invalid
                            // local file name fails the action without sending anything.
                            if (!SPHelper.IsDocumentNameValid(document_name))
                            {
                                context.LogDebugMessage(LogLevel.Error, $"Unable to upload document. The name must not include characters: # % & * : < > ? \\ / {{ | }} ~");
                                context.LogUserErrorMessage($"Unable to upload document. The name must not include characters: # % & * : < > ? \\ / {{ | }} ~");
                                return ActionResult.Failure;
                            }
                            document_url = SPHelper.UrlJoin(final_document_folder_path, document_name);
                            context.LogDebugMessage(LogLevel.VerboseErrors, "Using document url '" + document_url + "'");
                        }

                        // Runs against the final URL. Under Abort Upload, an existing document
                        // there stops the upload; this includes file targets reached through
                        // DocumentToReplace or through a Folder value that names an existing file.
                        if (settings.NamingConflictAction == NamingConflictActions.AbortUpload && connection.TryGetDocumentInfo(destination_library.Id, document_url, out destination_file_info))
                        {
                            context.LogDebugMessage(LogLevel.Warning, $"Cannot upload to {document_url}, a document already exists with the same name");
                            context.LogUserErrorMessage($"Cannot upload to {document_url}, a document already exists with the same name");
                            return ActionResult.Failure;
                        }
                        //Now validate the fields before upload
                        //It is better to upload the document and update the metadata as once this hits SharePoint
                        //eg. content type we cannot change the structure of the document.

                        if (!FormatUploadTargetFields(context, upload_field_definitions, out List<MetadataField> formatted_fields))
                        {
                            context.LogDebugMessage(LogLevel.Error, "Unable to format upload fields. Exiting upload");
                            return ActionResult.Failure;
                        }

                        //set up upload information
                        var success = connection.UploadDocument(document_path, document_url, content_type_name, "", formatted_fields, document_permissions, folder_upload_method, out SPFile file_info, out bool document_existed, out string failure_reason);

                        if (success)
                        {
                            // The loop stops at the first workflow that returns false; the
                            // workflows after it are not started.
                            for (int i = 0; success && i < workflows.Count; i++)
                            {
                                success = StartWorkflow(context, connection, workflows[i], file_info, content_type_name);
                            }
                        }
                        else
                        {
                            context.LogUserErrorMessage($"Upload document failed - {failure_reason}");
                        }
                        if (success)
                        {
                            // The uploaded file's URL is reported as the main document reference,
                            // and only on full success.
                            document_references.Add("DOCID", "Document URL", file_info.Url, file_info.Url, file_info.Url, DocumentReferenceTypes.Main);
                            return ActionResult.Success;
                        }
                        // delete the document if upload or workflow failed
                        if (!document_existed)
                        {
                            if (!connection.DeleteDocument(document_url, out string delete_failure_reason))
                            {
                                context.LogUserErrorMessage($"Unable to delete uploaded document at {document_url}");
                            }
                        }
                        return ActionResult.Failure;
                    }
                    else
                    {
                        // Bypass mode ends here as a success once the folder and document set
                        // steps have passed.
                        return ActionResult.Success;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged in full for diagnostics, and only its message is shown
                // to the user.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"Upload failed - {ex.Message}");
                return ActionResult.Failure;
            }
            
        }
        /// <summary>
        /// Enforces the creation of the Document Set, using a specified content type
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection"></param>
        /// <param name="document_set_url"></param>
        /// <param name="document_set"></param>
        /// <param name="document_set_content_type"></param>
        /// <param name="document_set_metadata_fields"></param>
        /// <returns></returns>
        private bool EnsureDocumentSet(IContext context, SharePointClient connection, string document_set_url, string document_set, string document_set_content_type, List<ITargetField> document_set_metadata_fields)
        {
            // An existing set returns true unchanged, so document-set metadata is written only
            // when the set is first created.
            if (!connection.DocumentFolderExists(document_set_url))
            {
                context.LogDebugMessage(LogLevel.Debug, $"Creating DocumentSet: Url='{document_set_url}', ContentType='{document_set_content_type}'");

                // Formatting strips the "DocumentSet:Fields:" prefix, so the set is created with
                // plain column names.
                if (!FormatUploadTargetFields(context, document_set_metadata_fields, out List<MetadataField> formatted_fields))
                {
                    context.LogDebugMessage(LogLevel.Error, "Unable to format upload fields. Exiting upload");
                    return false;
                }

                //set up upload information
                if (!connection.CreateDocumentSet(document_set_url, document_set_content_type, formatted_fields))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Could not create/verify the destination documentset: '{document_set_url}'");
                    context.LogUserErrorMessage($"Could not create/verify the destination documentset: '{document_set_url}'");
                    return false;
                }
                context.LogDebugMessage(LogLevel.Debug, "DocumentSet creation succeeded.");
            }
            return true;
        }
        /// <summary>
        /// Ensures a document folder exists and is created correctly if it does not exist
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection"></param>
        /// <param name="target_url"></param>
        /// <param name="create_missing_folders"></param>
        /// <returns></returns>
        private bool EnsureDocumentFolder(IContext context, SharePointClient connection, string target_url, bool create_missing_folders)
        {
            // An existing folder returns true whatever the Create Missing Folders setting says.
            if (!connection.DocumentFolderExists(target_url))
            {
                // When creation is disabled, a missing folder is an error and the upload stops
                // before anything is sent.
                if (!create_missing_folders)
                {
                    context.LogDebugMessage(LogLevel.Error, $"SharePoint folder does not exist: '{target_url}'");
                    context.LogUserErrorMessage($"SharePoint folder does not exist: '{target_url}'");
                    return false;
                }

                context.LogDebugMessage(LogLevel.Debug, $"Creating folder '{target_url}'");

                // The whole target URL is passed to CreateFolders; a false result is logged twice
                // and stops the upload.
                if (!connection.CreateFolders(target_url))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Could not create/verify the destination folder: '{target_url}'");
                    context.LogUserErrorMessage($"Could not create/verify the destination folder: '{target_url}'");
                    return false;
                }
                context.LogDebugMessage(LogLevel.Debug, "Folder creation succeeded.");
            }
            return true;
        }
        private bool StartWorkflow(IContext context, SharePointClient connection, Client.Model.Workflow workflow, SPFile document_info, string content_type)
        {
            // The name is declared outside the try so that the catch message can include it.
            var workflow_name = "";
            try
            {
                // A workflow with no name, or an empty one, is skipped and counts as a success. It
                // neither stops later workflows nor triggers the document cleanup in
                // UploadDocument.
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Name))
                {
                    workflow_name = (string)workflow.FieldValues[WorkflowFields.Name];
                }
                if (String.IsNullOrEmpty(workflow_name))
                {
                    context.LogDebugMessage(LogLevel.VerboseErrors, "Skipping workflow, no name was supplied");
                    return true;
                }

                // The association type is List when the Type entry is absent, empty or unparsable;
                // the unparsable case also logs a warning.
                var workflowAssociationType = Library.Workflow.WorkflowAssociationTypes.List;
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Type))
                {
                    var workflow_type_name = (string)workflow.FieldValues[WorkflowFields.Type];
                    if (!String.IsNullOrEmpty(workflow_type_name) && !EnumUtil.TryGetValue(workflow_type_name, out workflowAssociationType))
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"Unable to parse workflow type '{workflow_type_name}', defaulting to 'List'");
                        workflowAssociationType = Library.Workflow.WorkflowAssociationTypes.List;
                    }
                }
                // Only a Version of "2013" (compared case-insensitively) selects the 2013 path; an
                // absent or different version uses the 2010 path.
                var is2010Workflow = true;
                if (workflow.FieldValues.ContainsKey(WorkflowFields.Version))
                {
                    is2010Workflow = !string.Equals(((string)workflow.FieldValues[WorkflowFields.Version]).NonNull(), "2013", StringComparison.CurrentCultureIgnoreCase);
                }
                //build parameters
                var parameters = new Dictionary<string, object>();
                // Parameters with blank names or null values are dropped. A duplicate name makes
                // Dictionary.Add throw, and a non-string name or type value fails its cast; both
                // end in the catch and return false.
                if (workflow.InitiationParameters != null)
                {
                    foreach (var workflow_parameter in workflow.InitiationParameters)
                    {
                        var parameter_name = "";
                        object parameter_value = null;
                        if (workflow_parameter.FieldValues.ContainsKey(InitiationParameterFields.Name))
                        {
                            parameter_name = (string)workflow_parameter.FieldValues[InitiationParameterFields.Name];
                        }
                        if (workflow_parameter.FieldValues.ContainsKey(InitiationParameterFields.Value))
                        {
                            parameter_value = workflow_parameter.FieldValues[InitiationParameterFields.Value];
                        }
                        if (!string.IsNullOrWhiteSpace(parameter_name) && parameter_value != null)
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Adding workflow initiation parameter '{parameter_name}' = '{parameter_value}'");
                            parameters.Add(parameter_name, parameter_value);
                        }
                    }
                }

                // Both paths get the same file, type, name, content type and parameters; they
                // differ only in the client method called.
                if (is2010Workflow)
                {
                    var failure_reason = "";
                    context.LogDebugMessage(LogLevel.VerboseErrors, "Attempting start SP 2010 workflow: " + workflow_name);
                    if (!connection.StartSP2010Workflow(document_info, workflowAssociationType, workflow_name, content_type, parameters, out failure_reason))
                    {
                        context.LogUserErrorMessage("Start 2010 workflow '" + workflow_name + "' failed.\n\nError = " + failure_reason);
                        return false;
                    }
                }
                else
                {
                    var failure_reason = "";
                    context.LogDebugMessage(LogLevel.VerboseErrors, "Attempting start SP 2013 workflow: " + workflow_name);
                    if (!connection.StartSP2013Workflow(document_info, workflowAssociationType, workflow_name, content_type, parameters, out failure_reason))
                    {
                        context.LogUserErrorMessage("Start 2013 workflow '" + workflow_name + "' failed.\n\nError = " + failure_reason);
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("Start workflow '" + workflow_name + "' failed. Error = " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Pulls out the valid fields for upload and packages them up for the plugin wrapper
        /// </summary>
        /// <param name="context"></param>
        /// <param name="upload_fields"></param>
        /// <param name="formatted_fields"></param>
        /// <returns></returns>
        private bool FormatUploadTargetFields(IContext context, IEnumerable<ITargetField> upload_fields, out List<MetadataField> formatted_fields)
        {
            // Assigned first so that the out value is always set; on failure it holds only the
            // fields formatted so far.
            formatted_fields = new List<MetadataField>();

            foreach (var upload_field in upload_fields)
            {
                // Ignored fields are left out of the metadata without any log entry.
                if (!upload_field.IsIgnored)
                {
                    try
                    {
                        var field_name = upload_field.Name;
                        if (field_name.StartsWith(DOCUMENT_SET_FIELD_PREFIX, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // For example, "DocumentSet:Fields:Client" becomes "Client", which is
                            // the column name the document set expects.
                            field_name = field_name.Replace(DOCUMENT_SET_FIELD_PREFIX, "");
                        }
                        var field_value = FormatUploadFieldValue(upload_field);
                        context.LogDebugMessage(LogLevel.VerboseErrors, "Adding metadata field: Name='" + field_name + "'; FormattedValue='" + field_value + "'");
                        formatted_fields.Add(new MetadataField(field_name, upload_field.SelectedType, field_value));
                    }
                    catch (Exception ex)
                    {
                        // The first field that fails aborts the whole list, and the caller stops
                        // the upload or set creation.
                        context.LogException(LogLevel.Error, ex);
                        context.LogUserErrorMessage(ex.Message);
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Utility function to check date type fields under the hood, and ensure the value is correctly handled
        /// </summary>
        /// <param name="upload_field"></param>
        /// <returns></returns>
        private static string FormatUploadFieldValue(ITargetField upload_field)
        {
            // Null or empty values are returned unchanged. Only the exact type names "Date" and
            // "Date & Time" are converted.
            var field_value = upload_field.Value;
            if (!string.IsNullOrEmpty(field_value))
            {
                if (upload_field.SelectedType == "Date" || upload_field.SelectedType == "Date & Time")
                {
                    // TryParse uses the current culture. The "s" format writes the sortable
                    // yyyy-MM-ddTHH:mm:ss form with no offset. An unparsable value throws, and
                    // callers surface the exception's message to the user.
                    if (DateTime.TryParse(field_value, out DateTime parsed_date))
                    {
                        field_value = parsed_date.ToString("s");
                    }
                    else
                    {
                        throw new Exception("Unable to parse date value. Please ensure the date value is correctly formatted");
                    }
                }
            }
            return field_value;
        }
        /// <summary>
        /// Pulls out the legacy Worklow values for Upload Fields.
        /// Types between legacy and new code are handled by plugin though
        /// </summary>
        /// <param name="upload_field_value"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        private static List<Client.Model.Workflow> ParseRunWorkflowFieldValue(string upload_field_value, IContextBase logger)
        {
            var workflows = new List<Client.Model.Workflow>();
            // Entries are separated by " || " with spaces. For example, "List::Approval || Review"
            // gives workflow 0 with Type "List" and Name "Approval", and workflow 1 with Name
            // "Review".
            var workflow_values = upload_field_value.NonNull().Split(new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < workflow_values.Length; i++)
            {
                workflows.Add(new Client.Model.Workflow(i, logger));
                // A count of 2 splits only at the first "::", so a name may itself contain "::".
                // Empty parts are removed, so "::Review" yields just the name "Review", and "::"
                // alone yields a workflow with no fields, which StartWorkflow skips.
                var parts = workflow_values[i].Split(new string[] { "::" }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 1)
                {
                    workflows[i].AddFieldValue(WorkflowFields.Name, RUN_WORKFLOW, parts[0], parts[0]);
                }
                if (parts.Length > 1)
                {
                    workflows[i].AddFieldValue(WorkflowFields.Type, RUN_WORKFLOW, parts[0], parts[0]);
                    workflows[i].AddFieldValue(WorkflowFields.Name, RUN_WORKFLOW, parts[1], parts[1]);
                }
            }
            return workflows;
        }
        /// <summary>
        /// Flow through to FieldValueUtility for parsing the Workflow Fields using the new namespace conventions
        /// </summary>
        /// <param name="upload_fields"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        private static List<Client.Model.Workflow> ParseWorkflowFields(IEnumerable<ITargetField> upload_fields, IContextBase logger)
        {
            var field_values = new List<FieldValue>();
            foreach (var upload_field in upload_fields)
            {
                // Keys holds the name split on ':', for example "Workflow[1]:Initiation
                // Parameter[1]:X" gives the queue Workflow[1], Initiation Parameter[1], X. The
                // value is formatted here, so a bad date throws out of this method.
                field_values.Add(new FieldValue
                {
                    FieldName = upload_field.Name,
                    Keys = new Queue<string>(upload_field.Name.Split(FIELD_NAME_DELIMITER)),
                    RawValue = upload_field.Value,
                    Value = FormatUploadFieldValue(upload_field)
                });
            }
            // The key selector dequeues from each field's queue, so Workflow.Parse receives keys
            // without the workflow segment. ToList runs the selector once per field; enumerating
            // the grouping again would dequeue a second time. Keys are compared case-sensitively,
            // so "workflow[1]" and "Workflow[1]" form separate groups.
            var grouped_field_values = field_values.GroupBy(field =>
            {
                return field.Keys.Dequeue(); //keeps first key in group, assumed to be Workflow[1] etc.
            }).ToList();

            var workflows = new List<Client.Model.Workflow>();

            // Groups come out in the order their first field appears, not in workflow number
            // order, and workflows are later started in this order.
            foreach (var workflow_field_group in grouped_field_values)
            {
                //takes the workflow number out of a key such as "Workflow[1]"
                var workflow_number = FieldValueUtility.NumberFromKey(workflow_field_group.Key);
                workflows.Add(Client.Model.Workflow.Parse(workflow_number, workflow_field_group.ToList(), logger));
            }
            return workflows;
        }
        /// <summary>
        /// Function to extract document permissions given a fieldname, and ||-delimited channel string
        /// </summary>
        /// <param name="input_value"></param>
        /// <returns></returns>
        private static IEnumerable<DocumentPermission> ExtractDocumentPermissionsFromString(string input_value)
        {
            var permissions = new List<DocumentPermission>();
            if (!string.IsNullOrWhiteSpace(input_value))
            {
                // Entries alternate between a name and a comma list. For example, "a||b,c||d||e"
                // gives a permission for a with [b, c] and a permission for d with [e]. Empty
                // entries are removed, so "a||||b" pairs a with [b].
                var split_input = input_value.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                var principal_index = 0;
                // Starts at index 1 and steps by two; a trailing unpaired entry, as in "a||b||c",
                // is dropped.
                for (int i = 1; i < split_input.Length; i += 2)
                {
                    var new_principals = split_input[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    permissions.Add(new DocumentPermission(split_input[principal_index], new_principals));
                    principal_index += 2;
                }
            }
            return permissions;
        }
        private static string CompletePartialSharePointFolderUrl(IContext context, SharePointClient connection, string partial_folder_url)
        {
            // A blank path resolves to the site URL itself, which callers then use as the folder.
            if (string.IsNullOrWhiteSpace(partial_folder_url))
            {
                context.LogDebugMessage(LogLevel.Debug, "Using SharePoint Server URL, partial folder URL is blank");
                return connection.SiteUrl;
            }
            // Case-insensitive check; absolute http or https URLs are returned as they are, and
            // anything else is joined to the site URL through SPHelper.UrlJoin.
            if (!Regex.IsMatch(partial_folder_url, "^https?://", RegexOptions.IgnoreCase))
            {
                context.LogDebugMessage(LogLevel.Debug, "Completing partial SharePoint folder URL: " + partial_folder_url);
                return SPHelper.UrlJoin(connection.SiteUrl, partial_folder_url);
            }
            return partial_folder_url;
        }

    }
}
