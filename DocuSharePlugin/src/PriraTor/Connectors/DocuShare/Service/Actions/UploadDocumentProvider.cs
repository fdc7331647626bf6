/*
 * Provides the DocuShare upload action: it describes the fixed upload fields, adds custom fields
 * from the server's class properties, and sends a document to the server. Both server-facing
 * methods open a pooled connection through the shared Connector and dispose it in a finally block,
 * whether they succeed, fail or throw. Exceptions inside the try blocks are logged and returned as
 * an Error ActionResult instead of being rethrown. An upload reads the user's field values through
 * the nested Settings class, then either targets an existing object by a trailing modifier and
 * number in the folder field, or walks a backslash path and creates any missing collections before
 * creating the file.
 */
using PriraTor.Connectors.DocuShare.Common;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.Library.Models;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using Authorisation = PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.DocuShare.Service.Actions
{
    /// <summary>
    /// Upload action registered under the "UploadDocument" name; every method does its work
    /// synchronously and wraps the result in an already completed Task.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
    internal class UploadDocumentProvider : IUpload
    {
        #region Class members

        /// <summary>
        /// Shared connector that opens the pooled DocuShare connections used by both the
        /// custom-field lookup and the upload.
        /// </summary>
        private readonly Connector _connector;

        #endregion

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Accepts any upload settings without checking them.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return true;
        }

        /// <summary>
        /// Hands off to the static Settings.GetBuiltinUploadFields, so the built-in field list is
        /// fixed and does not depend on the connection or client authorisation.
        /// </summary>
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            return Task.FromResult(Settings.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set));
        }

        /// <summary>
        /// Asks the server for the properties of the chosen object type and adds each non-system
        /// one as a custom field. Success is returned even when there are no non-system properties;
        /// a failed property lookup gives NotFound.
        /// </summary>
        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            // Convert from Docushare data types to our data types.
            (string type, int size) GetTypeAndSize(PropSchema schema)
            {
                // The schema type is lowered first, so "Boolean" and "BOOLEAN" both map to
                // "Boolean"; the size is the schema length, or 0 when the schema gives none.
                switch (schema.Type.ToLower())
                {
                    case "boolean": return ("Boolean", schema.Length ?? 0);
                    case "currency": return ("Currency", schema.Length ?? 0);
                    case "date": return ("Date", schema.Length ?? 0);
                    case "email": return ("Email", schema.Length ?? 0);
                    case "float": return ("Float", schema.Length ?? 0);
                    case "integer": return ("Integer", schema.Length ?? 0);
                    case "menu": return ("Menu", schema.Length ?? 0);
                    case "string": return ("String", schema.Length ?? 0);
                    case "text": return ("String", schema.Length ?? 0);
                    case "url": return ("URL", schema.Length ?? 0);
                    // Any type not listed, like "text", becomes String, so every server property
                    // can still be added as a field.
                    default:
                        return ("String", schema.Length ?? 0);
                }
            }

            IPooledConnection connection = null;

            // Requires a field named "Object Type" in the current set, since First has nothing to
            // return otherwise; a null value falls back to an empty string.
            var objType = current_field_set.Fields.Where(x => x.Name == "Object Type").First()?.Value ?? "";
            // "Document" is asked for as the "File" class, the same renaming BuildObjectHandle
            // applies when building handles.
            if (objType == "Document")
                objType = "File";

            try
            {
                context.LogDebugMessage(LogLevel.Debug, "Loading output settings");

                // A failed logon returns straight away; the finally block still disposes the
                // connection if one was handed back.
                if (_connector.CreateConnection(context, connection_settings, out connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return Task.FromResult(new ActionResult(StatusCodes.Error, "Error logging on"));
                }

                var response = connection.Instance.GetClassProperties(objType);
                if (response.Success)
                {
                    // Properties flagged System are skipped, so only user-defined properties
                    // become custom fields.
                    foreach (var p in response.Value.Where(x => x.System == false))
                    {
                        var (type, size) = GetTypeAndSize(p);
                        var fieldRequired = p.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.None;

                        // Each field offers the full FIELD_TYPES list with the mapped type
                        // preselected, and it is required only when the server property is
                        // required.
                        custom_fields.AddField(p.Name, "", false, Settings.FIELD_TYPES, type, 0, size, fieldRequired);
                        context.LogDebugMessage(LogLevel.Debug, "Added custom field: " + p.Name);
                    }
                    return Task.FromResult(new ActionResult(StatusCodes.Success));
                }
                return Task.FromResult(new ActionResult(StatusCodes.NotFound, "No Custom upload fields founds"));
            }
            catch (Exception exception)
            {
                context.LogException(LogLevel.Error, exception);
                return Task.FromResult(new ActionResult(StatusCodes.Error, exception.Message));
            }
            finally
            {
                // Runs on every exit path, including the early logon failure, so the pooled
                // connection is always released.
                connection?.Dispose();
            }
        }

        /// <summary>
        /// Uploads document_path according to the "DocuShare Folder/File" field, which may be a
        /// value ending in " -&lt;modifier&gt; &lt;number&gt;" that targets an existing object, or
        /// a path starting with a backslash. Any other form throws, and the catch turns it into an
        /// Error result.
        /// </summary>
        public Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            // Walks the path one collection at a time from the "Server" root and returns the
            // handle of the last collection. For "\Projects\Alpha\Drafts", "Projects" must already
            // exist under the root, while "Alpha" and "Drafts" are found, or else created, under
            // their parents. A path with no segments, like "\", returns "Server".
            string GetCollectionHandleFromPath(IWebClient client, string collection_path, string collection_type)
            {
                var parentHandle = "Server";

                // The path is split on backslashes, and the parts then go through ArrayUtil.Trim
                // and ArrayUtil.RemoveEmptyValues before the walk.
                string[] directories = ArrayUtil.RemoveEmptyValues(ArrayUtil.Trim(collection_path.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)));
                foreach (string subDir in directories)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Getting contents of  " + parentHandle);
                    var children = client.GetCollectionChildren(parentHandle);
                    if (children.Success == false)
                        throw new Exception("Failed to load children of parent collection '" + parentHandle + "'");

                    var foundCollection = false;
                    foreach (var child in children.Value)
                    {
                        // Only collections are matched, and the first child whose title matches
                        // ignoring case wins; a file with the same title is passed over.
                        if (child.IsCollection && string.Compare(subDir, child.Title, true) == 0)
                        {
                            foundCollection = true;
                            parentHandle = child.Handle;
                            break;
                        }
                    }

                    if (foundCollection == false)
                    {
                        // parentHandle is still "Server" only while the first segment is being
                        // looked up, so only the root collection must already exist; deeper ones
                        // are created.
                        if (parentHandle == "Server")
                            throw new Exception("Root collection in upload path doesn't exist!");

                        context.LogDebugMessage(LogLevel.Debug, $"Creating new collection '{subDir}'");
                        // New collections take the Collection Type field, which defaults to
                        // "Collection" when it is left empty.
                        var createResult = client.CreateCollection(parentHandle, subDir, collection_type);
                        if (createResult.Success)
                        {
                            parentHandle = createResult.Value;
                            context.LogDebugMessage(LogLevel.Debug, "Created collection. Handle = " + parentHandle);
                        }
                        else
                        {
                            throw new Exception("Unable to create collection '" + subDir + "'!");
                        }
                    }
                }

                return parentHandle;
            }

            IPooledConnection connection = null;

            try
            {
                // Starts as a failure, so a modifier that matches the pattern but has no case in
                // the switch below ends as an upload error.
                var uploadResult = ClientResult<string>.Error("Document Upload failed");
                var action_settings = new Settings(upload_settings, upload_field_set);

                // Options are read before logging on, so an unknown custom field type throws and
                // is reported before any connection is opened.
                var options = action_settings.LoadUploadOptions();

                if (_connector.CreateConnection(context, connection_settings, out connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return Task.FromResult(new ActionResult(StatusCodes.Error, "Error logging on"));
                }

                var client = connection.Instance;

                // The modifier alternatives come from UploadModifiers.Tokens, and the number must
                // be the last thing in the value, after a single space.
                var pattern = string.Join("|", UploadModifiers.Tokens);
                var match = Regex.Match(action_settings.ParentPath, ".* -(" + pattern + ") (\\d+)$");
                if (match.Success)
                {
                    var modifier = match.Groups[1].Value;
                    // A digit run too large for an int makes int.Parse throw, which the catch
                    // reports as an error result.
                    var uploadFileNum = int.Parse(match.Groups[2].Value);
                    var fullObjectName = "";
                    switch (modifier.ToLower())
                    {
                        // "cf" creates a new file inside an existing collection: "Reports -cf 42"
                        // with the default Collection Type gives the parent handle
                        // "Collection-42".
                        case "cf":
                            context.LogDebugMessage(LogLevel.Debug, "Creating file on DocuShare server");
                            fullObjectName = BuildObjectHandle(action_settings.CollectionType, uploadFileNum);

                            uploadResult = client.CreateFile(fullObjectName, document_path, action_settings.ObjectType, options);
                            var objectHandle = uploadResult.Value;
                            context.LogDebugMessage(LogLevel.Debug, $"Create file success = {uploadResult.Success}");
                            break;

                        case "af":
                            context.LogDebugMessage(LogLevel.Debug, "Appending file on DocuShare server");
                            // The other modifiers act on an existing object whose handle is built
                            // from Object Type, so "Document" and 42 give "File-42".
                            fullObjectName = BuildObjectHandle(action_settings.ObjectType, uploadFileNum);
                            uploadResult = client.AppendFile(context.DocumentTools, fullObjectName, document_path, options);
                            context.LogDebugMessage(LogLevel.Debug, $"Append file success = {uploadResult.Success}");
                            break;

                        case "pf":
                            context.LogDebugMessage(LogLevel.Debug, "Prepending file on DocuShare server");
                            fullObjectName = BuildObjectHandle(action_settings.ObjectType, uploadFileNum);
                            uploadResult = client.PrependFile(context.DocumentTools, fullObjectName, document_path, options);
                            context.LogDebugMessage(LogLevel.Debug, $"Prepend file success = {uploadResult.Success}");
                            break;

                        case "rf":
                            context.LogDebugMessage(LogLevel.Debug, "Replacing file on DocuShare server");
                            fullObjectName = BuildObjectHandle(action_settings.ObjectType, uploadFileNum);
                            uploadResult = client.ReplaceFile(context.DocumentTools, fullObjectName, document_path, options);
                            context.LogDebugMessage(LogLevel.Debug, $"Replace file success = {uploadResult.Success}");
                            break;
                    }
                }
                else if (action_settings.ParentPath.StartsWith("\\"))
                {
                    // ParentPath has already been trimmed, so leading spaces before the backslash
                    // do not stop this branch.
                    context.LogDebugMessage(LogLevel.Debug, "Building upload path: " + action_settings.ParentPath);
                    var collectionHandle = GetCollectionHandleFromPath(client, action_settings.ParentPath, action_settings.CollectionType);

                    context.LogDebugMessage(LogLevel.Debug, "Creating file on DocuShare server");
                    uploadResult = client.CreateFile(collectionHandle, document_path, action_settings.ObjectType, options);
                    var objectHandle = uploadResult.Value;
                    context.LogDebugMessage(LogLevel.Debug, $"Create file success = {uploadResult.Success}");
                }
                else
                    throw new Exception("Invalid DocuShare Folder/File argument syntax");

                // Only the result of the last server call decides the outcome; on failure its
                // error message is appended to the returned text.
                if (uploadResult.Success)
                    return Task.FromResult(new ActionResult(StatusCodes.Success));

                return Task.FromResult(new ActionResult(StatusCodes.Error, "Document Upload failed - " + uploadResult.ErrorMessage));
            }
            catch (Exception exception)
            {
                context.LogException(LogLevel.Error, exception);
                return Task.FromResult(new ActionResult(StatusCodes.Error, exception.Message));
            }
            finally
            {
                // Releases the connection on success, failure and exception alike.
                connection?.Dispose();
            }
        }

        private static string BuildObjectHandle(string object_type, int handle_num)
        {
            // A type of exactly "Document", in any case, becomes "File", so "Document" and 1234 give
            // "File-1234"; a longer type name that contains "document" stays as it is.
            object_type = Regex.Replace(object_type, "^DOCUMENT$", "File", RegexOptions.IgnoreCase);
            return $"{object_type}-{handle_num}";
        }

        /// <summary>
        /// Wraps the upload field set and reads the fixed fields by name; it also builds the
        /// built-in field definitions shared by the provider.
        /// </summary>
        internal class Settings
        {
            internal const string FIELD_NAME_PARENT = "DocuShare Folder/File";
            internal const string FIELD_NAME_TYPE = "Object Type";
            internal const string FIELD_NAME_TITLE = "Title";
            internal const string FIELD_NAME_AUTHOR = "Author";
            internal const string FIELD_NAME_COMMENT = "Comment";
            internal const string FIELD_NAME_DESCRIPTION = "Description";
            internal const string FIELD_NAME_KEYWORDS = "Keywords";
            internal const string FIELD_NAME_SUMMARY = "Summary";
            internal const string FIELD_NAME_COLLECTION_TYPE = "Collection Type";
            /// <summary>
            /// FIELD_TYPES lists exactly the nine names PropertyTypeFromString accepts. The string
            /// constants it uses are compile-time constants, so the array has their values even
            /// though it is declared above them.
            /// </summary>
            internal static readonly string[] FIELD_TYPES = new[] { FIELD_TYPE_STRING, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CURRENCY, FIELD_TYPE_DATE, FIELD_TYPE_EMAIL, FIELD_TYPE_FLOAT, FIELD_TYPE_INTEGER, FIELD_TYPE_MENU, FIELD_TYPE_URL };
            internal static readonly string[] SYSTEM_FIELD_TYPES = new[] { FIELD_TYPE_STRING };

            internal const string FIELD_TYPE_STRING = "String";
            internal const string FIELD_TYPE_BOOLEAN = "Boolean";
            internal const string FIELD_TYPE_CURRENCY = "Currency";
            internal const string FIELD_TYPE_DATE = "Date";
            internal const string FIELD_TYPE_EMAIL = "Email";
            internal const string FIELD_TYPE_FLOAT = "Float";
            internal const string FIELD_TYPE_INTEGER = "Integer";
            internal const string FIELD_TYPE_MENU = "Menu";
            internal const string FIELD_TYPE_URL = "URL";

            internal const string DOCUMENT_TYPE_NAME = "Document";
            internal const string COLLECTION_TYPE_NAME = "Collection";

            public IFieldSet ActionFieldSet { get; }
            /// <summary>
            /// Trimmed so that the modifier regex, which anchors on a trailing number, and the
            /// leading-backslash check both see the value without surrounding spaces.
            /// </summary>
            public string ParentPath => GetFieldValue(FIELD_NAME_PARENT).Trim();
            public string ObjectType => GetFieldValue(FIELD_NAME_TYPE);
            public string Title => GetFieldValue(FIELD_NAME_TITLE);
            public string Author => GetFieldValue(FIELD_NAME_AUTHOR);
            public string Comment => GetFieldValue(FIELD_NAME_COMMENT);
            public string Description => GetFieldValue(FIELD_NAME_DESCRIPTION);
            public string Keywords => GetFieldValue(FIELD_NAME_KEYWORDS);
            public string Summary => GetFieldValue(FIELD_NAME_SUMMARY);
            /// <summary>
            /// Falls back to "Collection" when the field is empty, which both collection creation
            /// and the "cf" handle rely on.
            /// </summary>
            public string CollectionType => GetFieldValue(FIELD_NAME_COLLECTION_TYPE, COLLECTION_TYPE_NAME);

            /// <summary>
            /// Rebuilt on each read from the current custom fields; the type of each entry comes
            /// from PropertyTypeFromString, so an unknown type name throws here.
            /// </summary>
            public List<CustomPropertyValue> CustomProperties => ActionFieldSet.CustomFields.Select(field =>
                new CustomPropertyValue() { PropertyName = field.Name, PropertyType = PropertyTypeFromString(field.SelectedType), PropertyValue = field.Value }).ToList();

            private string GetFieldValue(string field_name, string default_value = "")
            {
                // Indexes Fields by name, so every built-in field name read here must be present
                // in the field set; a null or empty value becomes the default.
                var val = ActionFieldSet.Fields[field_name].Value;
                if (string.IsNullOrEmpty(val))
                    val = default_value;

                return val;
            }

            /// <summary>
            /// Matches the type names exactly and with case, so "string" in lower case is not
            /// accepted.
            /// </summary>
            private static PropertyTypes PropertyTypeFromString(string field_type_name)
            {
                switch (field_type_name)
                {
                    case FIELD_TYPE_BOOLEAN: return PropertyTypes.Boolean;
                    case FIELD_TYPE_CURRENCY: return PropertyTypes.Currency;
                    case FIELD_TYPE_DATE: return PropertyTypes.Date;
                    case FIELD_TYPE_EMAIL: return PropertyTypes.Email;
                    case FIELD_TYPE_FLOAT: return PropertyTypes.Float;
                    case FIELD_TYPE_INTEGER: return PropertyTypes.Integer;
                    case FIELD_TYPE_MENU: return PropertyTypes.Menu;
                    case FIELD_TYPE_STRING: return PropertyTypes.String;
                    case FIELD_TYPE_URL: return PropertyTypes.Url;
                }

                throw new Exception("Unknown field type - " + field_type_name);
            }

            /// <summary>
            /// Only the field set is kept; every value is read from it when needed.
            /// </summary>
            public Settings(ISettings action_settings, IFieldSet action_field_set)
            {
                ActionFieldSet = action_field_set;
            }

            public CreateDocumentOptions LoadUploadOptions()
            {
                // Empty text fields become null, and custom properties with empty values are
                // dropped, so only values the user filled in are sent.
                return new CreateDocumentOptions()
                {
                    Title = !string.IsNullOrEmpty(Title) ? Title : null,
                    Author = !string.IsNullOrEmpty(Author) ? Author : null,
                    Comment = !string.IsNullOrEmpty(Comment) ? Comment : null,
                    Description = !string.IsNullOrEmpty(Description) ? Description : null,
                    Keywords = !string.IsNullOrEmpty(Keywords) ? Keywords : null,
                    Summary = !string.IsNullOrEmpty(Summary) ? Summary : null,
                    CustomProperties = CustomProperties.Where(x => !string.IsNullOrEmpty(x.PropertyValue)).ToArray()
                };
            }

            /// <summary>
            /// Accepts any settings without checking them.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                return true;
            }

            public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
            {
                // Any of the nine FIELD_TYPES may be chosen for custom fields, and field names
                // that are not predefined may be typed in.
                upload_field_set.AvailableFieldTypes = FIELD_TYPES;
                upload_field_set.AllowArbitraryFieldNameEntry = true;
                upload_field_set.AddField(FIELD_NAME_PARENT, "", true, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.Required | ValueRequiredTypes.None);
                // Object Type defaults to "Document", which the upload and the custom-field lookup
                // both turn into "File".
                upload_field_set.AddField(FIELD_NAME_TYPE, DOCUMENT_TYPE_NAME, true, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.Required | ValueRequiredTypes.None);
                // Title is the only descriptive field marked Required on its own; the others use
                // None.
                upload_field_set.AddField(FIELD_NAME_TITLE, "", false, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 256, ValueRequiredTypes.Required);
                upload_field_set.AddField(FIELD_NAME_AUTHOR, "", false, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 128, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_COMMENT, "", false, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 1024, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_DESCRIPTION, "", false, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_KEYWORDS, "", false, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SUMMARY, "", false, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 1024, ValueRequiredTypes.None);
                // Left empty by default so that CollectionType falls back to "Collection".
                upload_field_set.AddField(FIELD_NAME_COLLECTION_TYPE, "", false, SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);

                return new ActionResult(StatusCodes.Success);
            }
        }
    }
}
