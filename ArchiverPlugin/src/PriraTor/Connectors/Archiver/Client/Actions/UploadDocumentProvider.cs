/*
 * Implements the upload-document action: it defines the upload settings shown to the user, offers
 * one optional String field per field name the archive reports, and adds a document file, with its
 * index file when required, to an archive. GetCustomUploadFields and UploadDocument both first
 * call the connector's CreateOrGetClient, which returns a pooled client for the configured archive
 * path and makes it the connector's current archive. UploadDocument then loads the upload
 * settings, applies them to that client, adds the document and records the returned number as a
 * document reference. Errors are logged for the user and returned as ActionResult.Failure.
 */
using System;
using System.IO;
using System.Linq;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Archiver.Library;
using PriraTor.Connectors.Archiver.Library.Models;

namespace PriraTor.Connectors.Archiver.Client.Actions
{
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
    internal class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// Shared connector that owns the archive client pool; this provider holds no client of its
        /// own and asks the connector for one on every call.
        /// </summary>
        private readonly Connector _connector;
        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Typed view of this action's settings. The key constants are used both to define the
        /// settings and to read them back in Load, so a key changed in one place changes both.
        /// </summary>
        class Settings
        {
            public bool StoreIndexes { get; private set; }
            public bool UseOriginalFilenames { get; private set; }
            public string CustomSearchPath { get; private set; }
            public uint MaxArchiveSize { get; private set; }
            public uint MaxFileCount { get; private set; }

            public const string STORE_INDEXES = "StoreIndexes";
            public const string USE_ORIGINAL_FILENAMES = "UseOriginalFilenames";
            public const string CUSTOM_SEARCH_PATH = "CustomSearchPath";
            public const string MAX_ARCHIVE_SIZE = "MaxArchiveSize";
            public const string MAX_FILE_COUNT = "MaxFileCount";
            /// <summary>
            /// Reads all five values from the supplied settings; the two numbers are read as Int32
            /// with 0 passed as the default and then cast to uint.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                StoreIndexes = action_settings[STORE_INDEXES].Checked;
                UseOriginalFilenames = action_settings[USE_ORIGINAL_FILENAMES].Checked;
                CustomSearchPath = action_settings[CUSTOM_SEARCH_PATH].Value;
                MaxArchiveSize = (uint)action_settings[MAX_ARCHIVE_SIZE].ValueAsInt32(0);
                MaxFileCount = (uint)action_settings[MAX_FILE_COUNT].ValueAsInt32(0);
            }

            /// <summary>
            /// Copies the loaded values into a new ArchiveSettings for the client. MaxArchiveSize
            /// goes along in memory but is marked XmlIgnore on ArchiveSettings, so it is not
            /// serialised with the other settings.
            /// </summary>
            public ArchiveSettings LoadArchiveSettings()
            {
                return new ArchiveSettings
                {
                    StoreIndexes = StoreIndexes,
                    UseOriginalFilenames = UseOriginalFilenames,
                    CustomSearchPath = CustomSearchPath,
                    MaxArchiveSize = MaxArchiveSize,
                    MaxFileCount = MaxFileCount
                };
            }
            /// <summary>
            /// Fixed choices for the file-count list; the default value "0" given below is one of
            /// them.
            /// </summary>
            static readonly string[] MAX_FILE_COUNT_OPTIONS = { "0", "1000", "5000", "10000" };
            /// <summary>
            /// Declares the two check boxes, the text box for the search path, the size box
            /// validated as an integer with default "0", and the file-count list; it always returns
            /// true.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                upload_settings.AddCheckBoxSetting(USE_ORIGINAL_FILENAMES, "Use original filenames", "Store images using the original filename instead of the archive ID. Cannot be changed after archive creation.", "true", "false", true);
                upload_settings.AddCheckBoxSetting(STORE_INDEXES, "Store index files", "Store KFI index files alongside the image files. Cannot be changed after archive creation.", "true", "false", true);
                upload_settings.AddTextSetting(CUSTOM_SEARCH_PATH, "Custom HTML path", "Path to your own HTML files for the search page. You would normally leave this empty. Only available when creating a new archive.");

                upload_settings.AddTextSetting(MAX_ARCHIVE_SIZE, "Max archive size (MB)",
                    "Limit the maximum size for this archive and disallow uploads that would go over the limit.",
                    ConnectorTextBoxValidations.Integer, "0");

                upload_settings.AddListSetting(MAX_FILE_COUNT, "Max file count",
                    "Limit the number of files in a single document directory, and create new directories as required.",
                    default_value: "0", values: MAX_FILE_COUNT_OPTIONS);
                return true;
            }
        }
        #region IUploadDocument
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);
        }

        /// <summary>
        /// Allows arbitrary field names and offers only the single String type; nothing is read
        /// from the archive here, so it always succeeds.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            // indictate that you do allow users to enter arbitrary field names (first screen of the Add Builtin Field wizard)
            upload_field_set.AllowArbitraryFieldNameEntry = true;

            // indicate that your connector maintains some basic type information (the second page of the Add Builtin Field wizard)
            upload_field_set.AvailableFieldTypes = Fields.FIELD_TYPES;

            return ActionResult.Success;
        }

        /// <summary>
        /// Only one type exists, so every field offered by this action is a String field.
        /// </summary>
        private static class Fields
        {
            public const string DEFAULT_FIELD_TYPE = "String";

            public static readonly string[] FIELD_TYPES = { DEFAULT_FIELD_TYPE };
        }


        /// <summary>
        /// This is called after the user browses from the Advanced tab if there are any Advanced fields for selection.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            // Gets or creates the client for the connection settings and adds each archive field
            // name as an optional String field. An archive with no field names still succeeds with
            // no fields added; any exception is logged and returned as Failure.
            try
            {
                context.LogDebugMessage(LogLevel.Trace, "Loading output settings");
                IArchiverClient archive;
                if (!_connector.CreateOrGetClient(context, connection_settings, out archive))
                {
                    return ActionResult.Failure;
                }

                foreach (var fieldname in archive.Fieldnames)
                {
                    custom_fields.AddField(fieldname, "", false, Fields.FIELD_TYPES, Fields.DEFAULT_FIELD_TYPE, 0, 0, ValueRequiredTypes.Optional);
                    context.LogDebugMessage(LogLevel.Trace, $"Added custom field: {fieldname}");
                }
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"GetCustomUploadFields Ex: {ex.Message}");
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// This is called both from the admin pages when the value is browsed (from the list of index fields) and when the
        /// the user goes to perform an upload and difines the value to be uploaded. There are two sepearate GetBuiltinUploadFields
        /// and GetCustomUploadFields calls.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            // Returns Success without touching field_value, so whatever value was passed in is
            // kept.
            return ActionResult.Success;
        }

        /// <summary>
        /// Uploads one document in this order: get the client, load settings, apply them with
        /// EnsureSettings, build the field dictionary, check that the files exist, call
        /// AddDocument, then add a document reference from the returned number.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                IArchiverClient archive;
                if (!_connector.CreateOrGetClient(context, connection_settings, out archive))
                {
                    return ActionResult.Failure;
                }
                // The progress item is created with three steps; this method only moves it to step
                // 1 before completing it.
                const int progress_item_count = 3;

                // just gets any settings we need. this is standard paractice.
                var settings = new Settings();
                settings.Load(upload_settings);
                var archive_settings = settings.LoadArchiveSettings();

                // Stays null when a required file is missing, which the later checks use to pick
                // the error message.
                ClientResult<uint> result = null;

                using (var progress_item = context.ProgressItems.CreateItem("Adding file to PriraTor Archiver ... Please wait", "", progress_item_count, 0, context.OwnerWindow))
                {
                    archive.EnsureSettings(archive_settings); // need to ensure settings are applied to correct archive after changing archive

                    // just getting our custom fields into a more amenable format, a simple dictionary.
                    var fields = upload_field_set.CustomFields.ToDictionary(x => x.Name, x => x.Value);
                    // The index file is only required when StoreIndexes is set: with StoreIndexes
                    // false and no index file on disk AddDocument is still called, while
                    // StoreIndexes true with the same files goes to the else branch. The field
                    // dictionary built above throws from ToDictionary if two custom fields share a
                    // name, which ends in the catch as Failure.
                    if (File.Exists(document_path) && ((!settings.StoreIndexes) || File.Exists(index_file_path)))
                    {
                        progress_item.Update("Adding document to archive.", 1);
                        result = archive.AddDocument(document_path, index_file_path, fields, archive_settings);
                    }
                    else
                    {
                        // When both files are missing only the document message is logged, because
                        // the document check comes first.
                        if (File.Exists(document_path))
                        {
                            context.LogDebugMessage(LogLevel.Error, $"The index file does not exist so cannot complete the upload: '{index_file_path}'");
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Error, $"The document file does not exist so cannot complete the upload: '{document_path}'");
                        }
                    }

                    // Null-safe test: a null result from a missing file and a failed AddDocument
                    // both go to the else branch and return Failure.
                    if (result?.Success == true)
                    {
                        progress_item.Complete("Uploading document completed");

                        // The uint number returned by AddDocument becomes the reference text, for
                        // example 42 gives "42".
                        var filename = string.Format("{0}", result.Value);

                        context.LogDebugMessage(LogLevel.Debug, $"Adding document reference: DocumentId={filename}");

                        // The same text is passed for all three value arguments, under the key
                        // "DOCID".
                        document_references.Add("DOCID", "Document ID", filename, filename, filename, DocumentReferenceTypes.ShowInDocumentViewerModal);
                    }
                    else
                    {
                        // Reached with result null when a file was missing; the file path details
                        // are in the debug log.
                        context.LogUserErrorMessage(result != null ? result.ErrorMessage : "The document file or index file does not exist so cannot complete the upload.");
                        return ActionResult.Failure;
                    }
                }

                return (result?.Success == true) ? ActionResult.Success : ActionResult.TryAgain;
            }
            catch (Exception ex)
            {
                // Any exception, including one from EnsureSettings or AddDocument, is logged in
                // full and reported to the user by its message only.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"UploadDocument Ex: {ex.Message}");
                return ActionResult.Failure;
            }
        }
        #endregion
    }

    
}
