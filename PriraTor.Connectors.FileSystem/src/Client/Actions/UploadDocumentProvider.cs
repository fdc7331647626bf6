/*
 * Implements the file-system upload action. It declares the upload settings and built-in fields
 * for the host, offers a folder browser for field values, and writes files during an upload. For
 * each upload, UploadDocument opens a pooled connection and builds a single OutputRequest in two
 * steps: the nested Settings class fills the transfer options, then the nested Fields class fills
 * the target folder and name. It then writes the document, the index file or both, as the Store
 * setting chooses, and records one reference per written file. The connection is disposed on every
 * exit path.
 */
using PriraTor.Connectors.FileSystem.Client.Configuration;
using PriraTor.Connectors.FileSystem.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.FileSystem.Client.Actions
{
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
    internal class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// Supplies a new connection for each UploadDocument call; it is assigned once in the
        /// constructor.
        /// </summary>
        private readonly Connector _connector;

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Delegates to Settings, which registers the four settings that Settings.Load later reads
        /// back by the same IDs.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);
        }

        /// <summary>
        /// Delegates to Fields, which declares the Folder and Name fields that Fields.Load later
        /// reads by name.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            return Fields.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
        }

        /// <summary>
        /// Adds no custom fields and simply returns success.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            return ActionResult.Success;
        }

        /// <summary>
        /// Shows a folder picker over the host window, which may change field_value through ref. A
        /// true result from BrowseFolders gives OkRefresh and false gives Ok, while any exception
        /// is logged and returned as Error instead of being thrown.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                return ClientUtils.BrowseFolders(context.OwnerWindow, ref field_value) ? ActionResult.OkRefresh : ActionResult.Ok;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("BrowseStaticFieldValue Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            // Declared outside the try block so that finally can dispose it, including after an
            // early return when CreateConnection reports failure.
            Library.IPooledConnection conn = null;
            try
            {
                //obtain the connection
                if (!_connector.CreateConnection(context, connection_settings, out conn))
                    return ActionResult.Error;

                //load up the settings
                var settings = new Settings();
                settings.Load(upload_settings);

                // Called with no argument, LoadRequest creates a new OutputRequest. The SourceFile
                // set here is overwritten for each file in the loop below.
                var request = settings.LoadRequest();
                request.SourceFile = document_path;

                //load the fields...
                var fields = new Fields();
                fields.Load(context, upload_field_set);
                // Fields.LoadRequest changes and returns the same object, adding TargetFolder and
                // TargetName to the options set by Settings.
                request = fields.LoadRequest(request);

                var files = new List<string>();
                // Store always holds one of the three cases, because ParseStoreOption maps any
                // unknown text to DocumentAndIndexFile. For example, the setting "Index File Only"
                // leaves files holding just index_file_path.
                switch (settings.Store)
                {
                    //both
                    case StoreOption.DocumentAndIndexFile:
                        files.Add(document_path);
                        // The document is written before the index file, so if the document fails,
                        // the index file is never attempted.
                        files.Add(index_file_path);
                        break;
                    //doc only
                    case StoreOption.DocumentOnly:
                        files.Add(document_path);
                        break;
                    //index only
                    case StoreOption.IndexFileOnly:
                        files.Add(index_file_path);
                        break;
                }

                foreach (var file in files)
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Processing file '{file}'");
                    // The one request is reused, and only SourceFile changes between iterations;
                    // every other option and the target stay the same for each file.
                    request.SourceFile = file;
                    // Waits synchronously on the async write, because this method returns a plain
                    // ActionResult.
                    var output_result = Library.FileSystemUtil.OutputFileAsync(context, request, conn).GetAwaiter().GetResult();

                    // The first failure ends the loop with Error. Any reference already added for
                    // an earlier file stays in document_references.
                    if (!output_result.Success)
                    {
                        context.LogUserErrorMessage("UploadDocument Ex: " + output_result.ErrorMessage);
                        return ActionResult.Error;
                    }
                    // The written path in output_result.Value fills all three value arguments of a
                    // FILE reference.
                    document_references.Add("FILE", $"File path", output_result.Value, output_result.Value, output_result.Value, DocumentReferenceTypes.Custom);
                }

                return ActionResult.OkRefresh;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are logged in full and also shown to the user as a short
                // message.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("UploadDocument Ex: " + ex.Message);
                return ActionResult.Error;
            }
            finally
            {
                // Runs on every path out of the method, success, error return or exception, and is
                // skipped only if conn was never assigned.
                conn?.Dispose();
            }
        }


        /// <summary>
        /// Turns the four stored upload settings into typed properties and then copies them onto an
        /// OutputRequest. The ID constants are shared between SettingDefinitions and Load, so a
        /// setting defined under one ID is read back under the same ID.
        /// </summary>
        private class Settings
        {
            private const string STORE_SETTING_ID = "Store";
            private const string USE_TMP_EXTENSION_SETTING_ID = "UseTemporaryExtension";
            private const string CREATE_MISSING_FOLDERS_SETTING_ID = "CreateMissingFolders";
            private const string FILE_CONFLICT_OPTION_ID = "FileConflictOption";

            /// <summary>
            /// These display texts are also the stored values that ParseStoreOption matches
            /// exactly. If one is renamed, settings saved under the old text fall back to both
            /// files.
            /// </summary>
            private const string STORE_OPTION_BOTH = "Document and Index File";
            private const string STORE_OPTION_DOCUMENT = "Document Only";
            private const string STORE_OPTION_INDEX = "Index File Only";
            private static readonly string[] STORE_OPTIONS = new string[]
            {
                STORE_OPTION_BOTH,
                STORE_OPTION_DOCUMENT,
                STORE_OPTION_INDEX
            };

            public StoreOption Store { get; private set; }
            public bool UseTemporaryExtension { get; private set; }
            public bool CreateMissingFolders { get; private set; }
            public OutputFileConflictOptions FileConflictOption { get; private set; }

            public void Load(ISettings action_settings)
            {
                Store = ParseStoreOption(action_settings[STORE_SETTING_ID].Value);
                UseTemporaryExtension = action_settings[USE_TMP_EXTENSION_SETTING_ID].Checked;
                CreateMissingFolders = action_settings[CREATE_MISSING_FOLDERS_SETTING_ID].Checked;
                FileConflictOption = OutputFileConflictOptionsConverter.FromName(action_settings[FILE_CONFLICT_OPTION_ID].Value);
            }

            public OutputRequest LoadRequest(OutputRequest in_request = null)
            {
                var request = in_request ?? new OutputRequest();

                request.CreateMissingFolders = CreateMissingFolders;
                request.UseTemporaryExtension = UseTemporaryExtension;
                // The extension is always set to ".tmp", even when UseTemporaryExtension is off.
                request.TemporaryExtension = ".tmp";
                request.FileConflictOption = FileConflictOption;

                return request;
            }

            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                // The list offers the three STORE_OPTIONS texts and defaults to uploading both
                // files.
                upload_settings.AddListSetting(STORE_SETTING_ID, "Upload", "Select which item(s) to upload", ConnectorEditModes.ReadOnly, STORE_OPTION_BOTH, STORE_OPTIONS, "", "");
                upload_settings.AddCheckBoxSetting(USE_TMP_EXTENSION_SETTING_ID, "Use TMP Extension During Transfer", "Check this to use .tmp extension when uploading the file", "true", "false", false, "", "");
                upload_settings.AddCheckBoxSetting(CREATE_MISSING_FOLDERS_SETTING_ID, "Create Missing Folders", "Create the missing folders in the target folder's path", "true", "false", true, "", "");

                //add file conflict setting..
                upload_settings.AddListSetting(FILE_CONFLICT_OPTION_ID, "File Conflict Option", "Select the behaviour for handling file conflicts", ConnectorEditModes.ReadOnly, "Abort", OutputFileConflictOptionsConverter.GetOptions(), "", "");

                return true;
            }

            /// <summary>
            /// Uses an exact, case-sensitive match. Any other text, including null or empty,
            /// returns DocumentAndIndexFile.
            /// </summary>
            public static StoreOption ParseStoreOption(string setting)
            {
                switch (setting)
                {
                    case STORE_OPTION_BOTH: return StoreOption.DocumentAndIndexFile;
                    case STORE_OPTION_DOCUMENT: return StoreOption.DocumentOnly;
                    case STORE_OPTION_INDEX: return StoreOption.IndexFileOnly;
                    default: return StoreOption.DocumentAndIndexFile; //default to doc and idx upload
                }
            }
        }
        private enum StoreOption
        {
            DocumentAndIndexFile,
            DocumentOnly,
            IndexFileOnly
        }

        /// <summary>
        /// Reads the Folder and Name field values, expands placeholders in them, and sets them as
        /// the request's target.
        /// </summary>
        private class Fields
        {
            internal const string FIELD_NAME_FOLDER = "Folder";
            internal const string FIELD_NAME_NAME = "Name";

            internal const string FIELD_TYPE_STRING = "String";

            internal static readonly string[] FIELD_TYPES = new string[]
            {
                FIELD_TYPE_STRING
            };

            public string Folder { get; private set; }
            public string Name { get; private set; }

            public void Load(IContext context, IFieldSet action_field_set)
            {
                // An empty or null field value is replaced by default_value.
                string GetFieldValue(string field_name, string default_value)
                {
                    var value = action_field_set.Fields[field_name].Value;
                    if (String.IsNullOrEmpty(value))
                        value = default_value;
                    return value;
                }

                //LOAD
                Folder = context.ReplacePlaceholders(GetFieldValue(FIELD_NAME_FOLDER, String.Empty));
                // Folder falls back to an empty string and Name falls back to null, and each
                // fallback is passed through ReplacePlaceholders.
                Name = context.ReplacePlaceholders(GetFieldValue(FIELD_NAME_NAME, null));
            }

            public OutputRequest LoadRequest(OutputRequest in_request = null)
            {
                var request = in_request ?? new OutputRequest();
                request.TargetFolder = Folder;
                request.TargetName = Name;
                return request;
            }

            /// <summary>
            /// Offers only the String type, allows arbitrary field names, and adds Folder and Name
            /// as the built-in fields that Load reads.
            /// </summary>
            public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
            {
                //setup allowed types..
                upload_field_set.AvailableFieldTypes = FIELD_TYPES;

                //arbitrary fields allowed
                upload_field_set.AllowArbitraryFieldNameEntry = true;

                //add builtin fields
                upload_field_set.AddField(FIELD_NAME_FOLDER, String.Empty, true, FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, default(ValueRequiredTypes), true);
                upload_field_set.AddField(FIELD_NAME_NAME, String.Empty, false, FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, default(ValueRequiredTypes), false); //optional

                return ActionResult.OkRefresh;
            }
        }
    }
}
