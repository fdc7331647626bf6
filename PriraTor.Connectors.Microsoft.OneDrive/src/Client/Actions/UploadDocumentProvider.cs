using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Microsoft.OneDrive.Common;
using PriraTor.Connectors.Microsoft.OneDrive.UI;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using Microsoft.Graph;
using System;
using PriraTor.Connectors.Microsoft.OneDrive.Utils.Extensions;
namespace PriraTor.Connectors.Microsoft.OneDrive.Client.Actions
{
    /// <summary>
    /// Upload action: puts the document into a chosen folder as a new file or replaces an existing
    /// file, then records the resulting item id as the "DOCID" document reference.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
    internal class UploadDocumentProvider : IUploadDocument
    {
        private readonly Connector _connector;

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        ///<summary>
        /// Provides the setting definitions required by this action
        /// </summary>
        /// <param name="context">context to attach to the current thread and link through to the main context</param>
        /// <param name="upload_settings">settings for the upload method</param>
        /// <returns>settings have been set correctly and it is ok to proceed</returns>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);
        }

        /// <summary>
        /// Provides the builtin upload fields supported by the repository
        /// </summary>
        /// <param name="context">context to attach to the current thread and link through to the main context</param>
        /// <param name="connection_settings">the connection settings</param>
        /// <param name="upload_settings">settings for the upload method</param>
        /// <param name="upload_field_set">the interface object for supplying the builtin fields</param>
        /// <returns>the upload method succeeded or failed</returns>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            return Fields.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
        }
        /// <summary>
        /// Provides the custom upload fields supported by the repository
        /// </summary>
        /// <param name="context">context to attach to the current thread and link through to the main context</param>
        /// <param name="connection_settings">the connection settings</param>
        /// <param name="upload_settings">settings for the upload method</param>
        /// <param name="current_field_set">the current set of fields and their value if any</param>
        /// <param name="custom_fields">the interface object for supplying the custom fields and indicating if only configured custom fields are supported / displayed</param>
        /// <returns>the upload method succeeded or failed</returns>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            // no custom fields for application repository
            return ActionResult.Success;
        }
        /// <summary>
        /// Displays a popup window to browse for the value of a builtin upload field
        /// </summary>
        /// <param name="context">context to attach to the current thread and link through to the main context</param>
        /// <param name="connection_settings">the connection settings</param>
        /// <param name="upload_settings">settings for the upload method</param>
        /// <param name="current_field_set">the current set of fields and their value if any</param>
        /// <param name="field_name">the name of the field to browse</param>
        /// <param name="field_value">the resulting value of the browsed field</param>
        /// <returns>the outcome of the browse: success, failed or error</returns>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            ActionResult result;

            try
            {
                var settings = new Settings();
                settings.Load(upload_settings);

                var fields = new Fields();
                fields.Load(current_field_set);

                IOneDriveClient onedrive_client;
                if (!_connector.CreateClient(context, connection_settings, out onedrive_client))
                    return ActionResult.Error;

                switch (field_name)
                {
                    case Fields.FIELD_NAME_PARENT_DOCUMENT:
                        // get the parent folder of this parent document
                        var (parent_document_drive_id, parent_document_item_id) = IdHandler.Deserialise(fields.ParentDocument);
                        var parent_document_result = onedrive_client.GetFileAsync(parent_document_item_id, parent_document_drive_id).GetAwaiter().GetResult();
                        var parent_document_parent_reference = parent_document_result?.Value?.ParentReference;
                        var parent_document_parent_identifier = parent_document_parent_reference?.Id == null ? null : IdHandler.Serialise(parent_document_parent_reference.DriveId ?? parent_document_drive_id, parent_document_parent_reference.Id);
                        if (parent_document_parent_identifier == null)
                            parent_document_parent_identifier = fields.Folder;   // if null default to using output folder

                        var document_browse_presenter = new BrowseWindowPresenter(new OneDriveBrowseWindowMediator(onedrive_client, BrowseTypes.DOCUMENT), parent_document_parent_identifier);

                        DriveItem document_item = null;

                        bool? document_dialogue_result = DialogUtil.ShowBrowseWindow(document_browse_presenter, context, settings.FormPosition, out document_item);
                        if (document_dialogue_result == true)
                        {
                            // The value stored is the serialised drive id and item id pair, which
                            // Deserialise splits again at upload time.
                            field_value = IdHandler.Serialise(document_item.ParentReference.DriveId, document_item.Id);
                            context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Trace, "Item returned = Drive Id: " + document_item.ParentReference.DriveId + ", Item Id: " + document_item.Id);
                            result = ActionResult.Success;
                        }
                        else
                            result = ActionResult.Failure;
                        break;

                    case Fields.FIELD_NAME_FOLDER:

                        var folder_browse_presenter = new BrowseWindowPresenter(new OneDriveBrowseWindowMediator(onedrive_client, BrowseTypes.FOLDER), fields.Folder);

                        DriveItem folder_item = null;

                        bool? folder_dialogue_result = DialogUtil.ShowBrowseWindow(folder_browse_presenter, context, settings.FormPosition, out folder_item);
                        if (folder_dialogue_result == true)
                        {
                            field_value = IdHandler.Serialise(folder_item.ParentReference.DriveId, folder_item.Id);
                            context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Trace, "Item returned = Drive Id: " + folder_item.ParentReference.DriveId + ", Item Id: " + folder_item.Id);
                            result = ActionResult.Success;
                        }
                        else
                            result = ActionResult.Failure;
                        break;

                        // The upload mode picker returns null on cancel, and that is reported as
                        // Failed so field_value stays unchanged.
                        case Fields.FIELD_NAME_UPLOAD_MODE:
                            var upload_mode_name_result = UploadModeExtensions.PickUploadModeName(context);
                            if (upload_mode_name_result != null)
                            {
                                field_value = upload_mode_name_result;
                                context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Trace, "Item returned = " + field_value);
                                result = ActionResult.Success;
                            }
                            else
                                result = ActionResult.Failure;
                            break;


                    default:
                        result = ActionResult.Failure;
                        break;
                }
            }
            catch (Exception ex)
            {
                context.LogException(Connectors.Sdk.Core.LogLevel.Warning, ex);
                context.LogUserErrorMessage("BrowseStaticFieldValue Ex: " + ex.Message);
                result = ActionResult.Error;
            }

            return result;
        }

        /// <summary>
        /// Uploads the document as a new file or as a replacement of an existing file.
        /// </summary>
        /// <param name="context">context to attach to the current thread and link through to the main context</param>
        /// <param name="connection_settings">the connection settings</param>
        /// <param name="upload_settings">settings for the upload method</param>
        /// <param name="upload_field_set">the field values</param>
        /// <param name="document_path">full path to the document file</param>
        /// <param name="index_file_path">full path to the index xml file</param>
        /// <param name="document_references">a collection of document references that are updated locally with any new external references assigned</param>
        /// <param name="document_info">contains diagnostics information</param>
        /// <returns>the outcome of the action: success, failed or error</returns>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                IOneDriveClient onedrive_client;
                if (!_connector.CreateClient(context, connection_settings, out onedrive_client))
                    return ActionResult.Error;

                ClientResult<DriveItem> one_drive_item = null;
                // The progress item is created with 2 steps and a starting position of 0. Only
                // Complete is called on it, with no intermediate step.
                int progress_step = 2;

                var settings = new Settings();
                settings.Load(upload_settings);

                var fields = new Fields();
                fields.Load(upload_field_set);

                // Disposing the progress item in the using block closes it on every path,
                // including the early Error return and any exception thrown inside.
                using (IProgressItem progress_item = context.ProgressItems.CreateItem("Uploading file to Microsoft OneDrive ... Please wait", string.Empty, progress_step, 0, context.OwnerWindow))
                {
                    progress_item.StatusMessage = "Uploading document to Microsoft OneDrive";

                    // The DriveItem carries only the Name field. It is passed only to the
                    // CreateNew upload; Replace sends null and so keeps nothing from it.
                    var item = fields.LoadDocument();

                    // Any mode other than the two handled leaves one_drive_item null. The
                    // null-conditional checks below turn that into an Error with a null error
                    // message, not an exception.
                    switch (fields.UploadMode)
                    {
                        case UploadMode.CreateNew:
                        {
                            var (drive_id, parent_folder_id) = IdHandler.Deserialise(fields.Folder);
                            one_drive_item = onedrive_client.UploadFileAsync(document_path, item, parent_folder_id, drive_id).GetAwaiter().GetResult();
                            break;
                        }

                        case UploadMode.Replace:
                        {
                            var (drive_id, item_id) = IdHandler.Deserialise(fields.ParentDocument);
                            one_drive_item = onedrive_client.ReplaceFileAsync(document_path, item_id, null, drive_id).GetAwaiter().GetResult();
                            break;
                        }
                    }

                    if (one_drive_item?.Success == true)
                    {
                        // Add Document Id
                        context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Info, "Adding document reference: DocumentId=" + one_drive_item.Value.Id);
                        // The same new item id is stored as the reference value and in both other
                        // value slots, under the key "DOCID".
                        document_references.Add("DOCID", "Document ID", one_drive_item.Value.Id, one_drive_item.Value.Id, one_drive_item.Value.Id, DocumentReferenceTypes.DocumentId);
                    }

                    if (one_drive_item?.Success == true)
                        progress_item.Complete( "Uploading document completed");
                    else
                    {
                        context.LogUserErrorMessage(one_drive_item?.ErrorMessage);
                        return ActionResult.Error;
                    }
                }

                // Success is the only way to reach this point without returning, so the Failed
                // return after it cannot be reached in practice.
                if (one_drive_item?.Success == true)
                    return ActionResult.Success;

                return ActionResult.Failure;
            }
            catch (Exception ex)
            {
                context.LogException(Connectors.Sdk.Core.LogLevel.Warning, ex);
                context.LogUserErrorMessage("UploadDocument Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        private class Settings
        {
            /// <summary>
            /// Only the hidden dialog position is stored as a setting. Folder, mode and parent
            /// document are per-document fields, so they can be set from index values.
            /// </summary>
            private const string FORM_POSITION = "FormPosition";

            public ISetting FormPosition { get; private set; }

            public void Load(ISettings action_settings)
            {
                FormPosition = action_settings[FORM_POSITION];
            }

            /// <summary>
            /// Provides definitions of settings for the connector action
            /// </summary>
            /// <param name="context">PriraTor connector context</param>
            /// <param name = "upload_settings" > the upload settings</param>
            /// <returns>settings definitions have been set correctly and it's ok to proceed</returns>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                upload_settings.AddTextSetting(FORM_POSITION, "Form Position", string.Empty, ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
                upload_settings[FORM_POSITION].Visible = false;

                return true;
            }
        }

        private class Fields
        {
            internal const string FIELD_NAME_UPLOAD_MODE = "Upload Mode";
            internal const string FIELD_NAME_FOLDER = "Folder";
            internal const string FIELD_NAME_PARENT_DOCUMENT = "Parent Document";
            internal const string FIELD_NAME_NAME = "Name";

            internal const string FIELD_TYPE_STRING = "String";

            internal static readonly string[] FIELD_TYPES = new string[]
            {
                FIELD_TYPE_STRING,
            };

            public UploadMode UploadMode { get; private set; }

            public string Folder { get; private set; }

            public string ParentDocument { get; private set; }

            public string Name { get; private set; }

            public void Load(IFieldSet action_field_set)
            {
                // A field value that is null or empty is replaced by the default, so blank fields
                // load as null and not as an empty string.
                string GetFieldValue(string field_name, string default_value)
                {
                    string field_value = action_field_set.Fields[field_name].Value;

                    if (string.IsNullOrEmpty(field_value))
                    {
                        field_value = default_value;
                    }

                    return field_value;
                }

                // Try to parse the current value into the upload mode Enum type
                // and if it fails, return the default state (CreateNew) to make sure we supply a valid value
                if (!Enum.TryParse(GetFieldValue(FIELD_NAME_UPLOAD_MODE, ""), out UploadMode uploadMode))
                {
                    // Default to CreateNew
                    UploadMode = UploadMode.CreateNew;
                }
                else
                {
                    UploadMode = uploadMode;
                }

                // Trimming strips whitespace that may come from index values around the serialised
                // ids. A null value stays null.
                ParentDocument = GetFieldValue(FIELD_NAME_PARENT_DOCUMENT, null)?.Trim();
                Folder = GetFieldValue(FIELD_NAME_FOLDER, null)?.Trim();
                Name = GetFieldValue(FIELD_NAME_NAME, null)?.Trim();
            }

            /// <summary>
            /// Provides the builtin upload fields supported by the repository
            /// </summary>
            /// <param name="context">context to attach to the current thread and link through to the main context</param>
            /// <param name="connection_settings">the connection settings</param>
            /// <param name="upload_settings">settings for the upload method</param>
            /// <param name="upload_field_set">the interface object for supplying the builtin fields</param>
            /// <returns>the upload method succeeded or failed</returns>
            public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
            {
                // String is the only field type offered, and arbitrary field names are allowed
                // alongside the four built-in fields defined below.
                upload_field_set.AvailableFieldTypes = FIELD_TYPES;
                upload_field_set.AllowArbitraryFieldNameEntry = true;

                // Get the display name of the "CreateNew" upload mode value, so we can use it as a default value on the screen
                var default_upload_mode_value = UploadMode.CreateNew.GetDisplayName();

                // Upload Mode
                upload_field_set.AddField(FIELD_NAME_UPLOAD_MODE, default_upload_mode_value, true, FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);

                // Parent Document
                upload_field_set.AddField(FIELD_NAME_PARENT_DOCUMENT, string.Empty, true, FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);

                // Folder
                upload_field_set.AddField(FIELD_NAME_FOLDER, string.Empty, true, FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);

                // Document Name
                upload_field_set.AddField(FIELD_NAME_NAME, string.Empty, true, FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, false);

                return ActionResult.Success;
            }

            /// <summary>
            /// A null Name is passed through unchanged, so the file name then comes from whatever
            /// UploadFileAsync does with it.
            /// </summary>
            public DriveItem LoadDocument()
            {
                // Define our file document
                return new DriveItem
                {
                    Name = Name
                };
            }
        }
    }
}
