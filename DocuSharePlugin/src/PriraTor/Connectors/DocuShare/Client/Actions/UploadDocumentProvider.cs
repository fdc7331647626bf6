/*
 * Uploads documents to a DocuShare server as a pluggable upload action. It declares the built-in
 * fields, loads custom fields from the server's property schema for the chosen object type, and
 * shows browse dialogs that fill in field values. The nested Settings class reads values from the
 * current field set by name, turns empty values into defaults, and builds CreateDocumentOptions.
 * UploadDocument parses the "DocuShare Folder/File" value in one of two ways. A trailing modifier
 * plus a handle number selects create, append, prepend or replace on a built handle. A backslash
 * path is resolved by walking collections down from "Server" and creating any that are missing.
 * Each public action except the two field-definition delegates catches its exceptions, logs them
 * and returns Failure.
 */
using PriraTor.Connectors.DocuShare.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.DocuShare.UI.Forms;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.Library.Models;

namespace PriraTor.Connectors.DocuShare.Client.Actions
{
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
    internal class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// Wraps one field set and the action settings. Its properties are not cached: each read
        /// looks the field up again in ActionFieldSet, so a property always reflects the field
        /// set's current value.
        /// </summary>
        internal class Settings
        {
            #region Constants

            /// <summary>
            /// Key of the hidden text setting registered in SettingDefinitions. Its ISetting is
            /// handed to every ShowDialog call so the dialogs share one stored position.
            /// </summary>
            internal const string FORM_POSITION = "FormPosition";

            /// <summary>
            /// These names are the keys GetFieldValue uses to index ActionFieldSet.Fields and the
            /// labels BrowseStaticFieldValue switches on. Changing one changes which field is read
            /// and which browse branch runs.
            /// </summary>
            internal const string FIELD_NAME_PARENT = "DocuShare Folder/File";
            internal const string FIELD_NAME_TYPE = "Object Type";
            internal const string FIELD_NAME_TITLE = "Title";
            internal const string FIELD_NAME_AUTHOR = "Author";
            internal const string FIELD_NAME_COMMENT = "Comment";
            internal const string FIELD_NAME_DESCRIPTION = "Description";
            internal const string FIELD_NAME_KEYWORDS = "Keywords";
            internal const string FIELD_NAME_SUMMARY = "Summary";
            internal const string FIELD_NAME_COLLECTION_TYPE = "Collection Type";

            // Field types
            internal const string FIELD_TYPE_STRING = "String";
            /// <summary>
            /// Each type name here must match a case label in PropertyTypeFromString; otherwise a
            /// custom field using it makes CustomProperties throw.
            /// </summary>
            internal const string FIELD_TYPE_BOOLEAN = "Boolean";
            internal const string FIELD_TYPE_CURRENCY = "Currency";
            internal const string FIELD_TYPE_DATE = "Date";
            internal const string FIELD_TYPE_EMAIL = "Email";
            internal const string FIELD_TYPE_FLOAT = "Float";
            internal const string FIELD_TYPE_INTEGER = "Integer";
            internal const string FIELD_TYPE_MENU = "Menu";
            internal const string FIELD_TYPE_URL = "URL";

            /// <summary>
            /// Default for the Object Type field. GetCustomUploadFields and BuildObjectHandle both
            /// convert this name to "File" before sending it to the server.
            /// </summary>
            internal const string DOCUMENT_TYPE_NAME = "Document";
            /// <summary>
            /// Fallback returned by CollectionType when the Collection Type field is empty. It is
            /// used for "cf" handles and for collections created along an upload path.
            /// </summary>
            internal const string COLLECTION_TYPE_NAME = "Collection";

            /// <summary>
            /// Every type a custom field may take. It is also assigned as AvailableFieldTypes for
            /// the whole field set.
            /// </summary>
            internal static readonly string[] FIELD_TYPES = new[]
            {
                FIELD_TYPE_STRING, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CURRENCY,
                FIELD_TYPE_DATE, FIELD_TYPE_EMAIL, FIELD_TYPE_FLOAT, FIELD_TYPE_INTEGER,
                FIELD_TYPE_MENU, FIELD_TYPE_URL
            };

            /// <summary>
            /// The built-in fields are limited to the single String type.
            /// </summary>
            internal static readonly string[] SYSTEM_FIELD_TYPES = new[]
            {
                FIELD_TYPE_STRING
            };
            #endregion

            #region Properties

            /// <summary>
            /// Source of every field value. It must contain all the built-in field names, because
            /// GetFieldValue indexes it directly by name.
            /// </summary>
            public IFieldSet ActionFieldSet { get; }

            public ISetting FormPosition { get; }
            /// <summary>
            /// Trimmed so that surrounding whitespace cannot stop the "$"-anchored modifier regex
            /// from matching or the StartsWith("\\") path test from passing. For example, "
            /// \\Projects " becomes "\\Projects".
            /// </summary>
            public string ParentPath { get { return GetFieldValue(FIELD_NAME_PARENT).Trim(); } }
            public string ObjectType { get { return GetFieldValue(FIELD_NAME_TYPE); } }
            public string Title { get { return GetFieldValue(FIELD_NAME_TITLE); } }
            public string Author { get { return GetFieldValue(FIELD_NAME_AUTHOR); } }
            public string Comment { get { return GetFieldValue(FIELD_NAME_COMMENT); } }
            public string Description { get { return GetFieldValue(FIELD_NAME_DESCRIPTION); } }
            public string Keywords { get { return GetFieldValue(FIELD_NAME_KEYWORDS); } }
            public string Summary { get { return GetFieldValue(FIELD_NAME_SUMMARY); } }
            /// <summary>
            /// An empty Collection Type gives "Collection"; a set value, e.g. "Folder", is returned
            /// as it is.
            /// </summary>
            public string CollectionType { get { return GetFieldValue(FIELD_NAME_COLLECTION_TYPE, COLLECTION_TYPE_NAME); } }

            /// <summary>
            /// Rebuilt on every read from the current custom fields. A single field whose
            /// SelectedType is not a known type name makes the whole property throw.
            /// </summary>
            public List<CustomPropertyValue> CustomProperties { get
                {
                    return ActionFieldSet.CustomFields.Select(field => new CustomPropertyValue()
                    {
                        PropertyName = field.Name,
                        PropertyType = PropertyTypeFromString(field.SelectedType),
                        PropertyValue = field.Value
                    }).ToList();
                }
            }
            #endregion

            #region Private Functions

            /// <summary>
            /// Only null or empty values are replaced by default_value. A value of spaces is
            /// returned unchanged. For example, Collection Type "" gives "Collection", but "  "
            /// stays "  ".
            /// </summary>
            private string GetFieldValue(string field_name, string default_value = "")
            {
                string value = ActionFieldSet.Fields[field_name].Value;
                if (string.IsNullOrEmpty(value))
                {
                    value = default_value;
                }
                return value;
            }

            /// <summary>
            /// The match is exact and case-sensitive against the FIELD_TYPE_* constants. "boolean"
            /// in lower case falls to the default and throws, which differs from GetTypeAndSize,
            /// where case is ignored.
            /// </summary>
            private static PropertyTypes PropertyTypeFromString(string field_type_name)
            {
                switch (field_type_name)
                {
                    case FIELD_TYPE_BOOLEAN:
                        return PropertyTypes.Boolean;
                    case FIELD_TYPE_CURRENCY:
                        return PropertyTypes.Currency;
                    case FIELD_TYPE_DATE:
                        return PropertyTypes.Date;
                    case FIELD_TYPE_EMAIL:
                        return PropertyTypes.Email;
                    case FIELD_TYPE_FLOAT:
                        return PropertyTypes.Float;
                    case FIELD_TYPE_INTEGER:
                        return PropertyTypes.Integer;
                    case FIELD_TYPE_MENU:
                        return PropertyTypes.Menu;
                    case FIELD_TYPE_STRING:
                        return PropertyTypes.String;
                    case FIELD_TYPE_URL:
                        return PropertyTypes.Url;
                    default:
                        throw new Exception("Unknown field type - " + field_type_name);
                }
            }
            #endregion
            #region Public Methods

            /// <summary>
            /// Reads the FORM_POSITION setting, so SettingDefinitions must have registered that
            /// setting on action_settings first.
            /// </summary>
            public Settings(ISettings action_settings, IFieldSet action_field_set)
            {
                ActionFieldSet = action_field_set;
                FormPosition = action_settings[Settings.FORM_POSITION];
            }

            /// <summary>
            /// Empty text values become null, and custom properties with empty values are left out.
            /// Each text property is read twice, once for the test and once for the value, and each
            /// read hits the field set.
            /// </summary>
            public CreateDocumentOptions LoadUploadOptions()
            {
                // Example: Title "Report" and Author "" give Title = "Report" and Author = null.
                // Custom fields A = "x" and B = "" give an array holding only A.
                var options = new CreateDocumentOptions()
                {
                    Title = !string.IsNullOrEmpty(Title) ? Title : null,
                    Author = !string.IsNullOrEmpty(Author) ? Author : null,
                    Comment = !string.IsNullOrEmpty(Comment) ? Comment : null,
                    Description = !string.IsNullOrEmpty(Description) ? Description : null,
                    Keywords = !string.IsNullOrEmpty(Keywords) ? Keywords : null,
                    Summary = !string.IsNullOrEmpty(Summary) ? Summary : null,
                    CustomProperties = (from x in CustomProperties
                     where !string.IsNullOrEmpty(x.PropertyValue)
                     select x).ToArray()
                };
                return options;
            }

            /// <summary>
            /// Registers the position setting and hides it from the user. The method always returns
            /// true.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                upload_settings.AddTextSetting(Settings.FORM_POSITION, "Form Position");
                upload_settings[Settings.FORM_POSITION].Visible = false;
                return true;
            }

            /// <summary>
            /// Declares the nine built-in fields in a fixed order, all typed String. The inline
            /// comments give each AddField argument's role.
            /// </summary>
            public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
            {
                // Add field settings
                upload_field_set.AvailableFieldTypes = Settings.FIELD_TYPES;
                // Lets users add fields by name beyond the built-in and server-loaded ones.
                upload_field_set.AllowArbitraryFieldNameEntry = true;

                // The target field is always required and has a lookup, served by the
                // FIELD_NAME_PARENT branch of BrowseStaticFieldValue. Its value must use one of
                // the two formats UploadDocument accepts, or the upload throws.
                upload_field_set.AddField(
                    Settings.FIELD_NAME_PARENT,       // Name
                    "",                     // Default value
                    true,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 0,                   // Min/Max Size
                    ValueRequiredTypes.Always,                    // Required
                    true                   // Lookup implemented for field
                );

                // Defaults to "Document". Its lookup lists the server's custom classes plus
                // "Document", and its value decides which custom fields GetCustomUploadFields
                // loads.
                upload_field_set.AddField(
                    Settings.FIELD_NAME_TYPE,       // Name
                    Settings.DOCUMENT_TYPE_NAME,                     // Default value
                    true,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 0,                   // Min/Max Size
                    ValueRequiredTypes.Always,                    // Required
                    true                   // Lookup implemented for field
                );

                // Title is the only built-in text field that is required when empty. It is capped
                // at 256.
                upload_field_set.AddField(
                    Settings.FIELD_NAME_TITLE,       // Name
                    "",                     // Default value
                    false,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 256,                   // Min/Max Size
                    ValueRequiredTypes.WhenEmpty,                    // Required
                    false                   // Lookup implemented for field
                );

                upload_field_set.AddField(
                    Settings.FIELD_NAME_AUTHOR,       // Name
                    "",                     // Default value
                    false,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 128,                   // Min/Max Size
                    ValueRequiredTypes.Never,                    // Required
                    false                   // Lookup implemented for field
                );

                upload_field_set.AddField(
                    Settings.FIELD_NAME_COMMENT,       // Name
                    "",                     // Default value
                    false,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 1024,                   // Min/Max Size
                    ValueRequiredTypes.Never,                    // Required
                    false                   // Lookup implemented for field
                );

                upload_field_set.AddField(
                    Settings.FIELD_NAME_DESCRIPTION,       // Name
                    "",                     // Default value
                    false,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 0,                   // Min/Max Size
                    ValueRequiredTypes.Never,                    // Required
                    false                   // Lookup implemented for field
                );

                upload_field_set.AddField(
                    Settings.FIELD_NAME_KEYWORDS,       // Name
                    "",                     // Default value
                    false,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 0,                   // Min/Max Size
                    ValueRequiredTypes.Never,                    // Required
                    false                   // Lookup implemented for field
                );

                upload_field_set.AddField(
                    Settings.FIELD_NAME_SUMMARY,       // Name
                    "",                     // Default value
                    false,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 1024,                   // Min/Max Size
                    ValueRequiredTypes.Never,                    // Required
                    false                   // Lookup implemented for field
                );

                // Left empty by default, so Settings.CollectionType supplies "Collection" unless
                // the user picks another type.
                upload_field_set.AddField(
                    Settings.FIELD_NAME_COLLECTION_TYPE,       // Name
                    "",                     // Default value
                    false,                   // Allow overriding value with metadata
                    Settings.SYSTEM_FIELD_TYPES, // Field types
                    Settings.FIELD_TYPE_STRING, // Default type
                    0, 0,                   // Min/Max Size
                    ValueRequiredTypes.Never,                    // Required
                    false                   // Lookup implemented for field
                );

                // Returns Success every time; it does no validation.
                return ActionResult.Success;
            }
            #endregion
        }

        /// <summary>
        /// Used only to open a WebClient at the start of each server-facing action. No client is
        /// kept between calls.
        /// </summary>
        private readonly Connector _connector;

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Delegates to the static definition so the setting key stays in one place.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);

        }
        /// <summary>
        /// The provider holds no field-definition logic; the static Settings method does it all.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            return Settings.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
        }

        /// <summary>
        /// Reads the Object Type chosen so far, asks the server for that class's properties, and
        /// adds each non-system property as a custom field. The Object Type must therefore be set
        /// before this gives useful fields.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            // Maps a server property schema to a field type and size
            (string, int) GetTypeAndSize(PropSchema schema)
            {
                // The type is matched case-insensitively. "text" and any unknown type both become
                // String. A missing schema Length becomes 0 through GetValueOrDefault.
                switch (schema.Type.ToLower())
                {
                    case "boolean":
                        return (Settings.FIELD_TYPE_BOOLEAN, schema.Length.GetValueOrDefault());
                    case "currency":
                        return (Settings.FIELD_TYPE_CURRENCY, schema.Length.GetValueOrDefault());
                    case "date":
                        return (Settings.FIELD_TYPE_DATE, schema.Length.GetValueOrDefault());
                    case "email":
                        return (Settings.FIELD_TYPE_EMAIL, schema.Length.GetValueOrDefault());
                    case "float":
                        return (Settings.FIELD_TYPE_FLOAT, schema.Length.GetValueOrDefault());
                    case "integer":
                        return (Settings.FIELD_TYPE_INTEGER, schema.Length.GetValueOrDefault());
                    case "menu":
                        return (Settings.FIELD_TYPE_MENU, schema.Length.GetValueOrDefault());
                    case "string":
                        return (Settings.FIELD_TYPE_STRING, schema.Length.GetValueOrDefault());
                    case "text":
                        return (Settings.FIELD_TYPE_STRING, schema.Length.GetValueOrDefault());
                    case "url":
                        return (Settings.FIELD_TYPE_URL, schema.Length.GetValueOrDefault());
                    default:
                        return (Settings.FIELD_TYPE_STRING, schema.Length.GetValueOrDefault());
                }
            }

            // A null Value on the Object Type field is turned into "" by the ?? operator.
            string doctype = current_field_set.Fields.Where(x => x.Name == Settings.FIELD_NAME_TYPE).First()?.Value ?? "";

            // The 'Document' object type is known as 'File' on the server.
            if (doctype == "Document")
            {
                // This comparison is case-sensitive, so only the exact "Document" is renamed here.
                // BuildObjectHandle, by contrast, ignores case.
                doctype = "File";
            }
            try
            { 
                context.LogDebugMessage(LogLevel.Trace, "Loading output settings");
                WebClient client;
                // A failed client creation returns Failure with no user message from this method.
                if (!_connector.CreateClient(context, connection_settings, out client))
                    return ActionResult.Failure;

                var res = client.GetClassProperties(doctype);
                if (res.Success)
                {
                    // System properties are skipped, leaving only the class's user-defined
                    // properties.
                    foreach (var prop in res.Value.Where(x => !x.System))
                    {
                        var (field_type, field_size) = GetTypeAndSize(prop);
                        // A server-required property is required only when empty, matching how
                        // Title is declared.
                        var required = prop.Required ? ValueRequiredTypes.WhenEmpty : ValueRequiredTypes.Never;
                        // Every custom field may take any type from FIELD_TYPES. Only Menu-typed
                        // fields get a lookup, which the default branch of BrowseStaticFieldValue
                        // serves with the server's menu items.
                        custom_fields.AddField(
                            prop.Name,       // Name
                            "", 
                            false,                   // Allow overriding value with metadata
                            Settings.FIELD_TYPES, // Field types
                            field_type, // Default type
                            0, field_size,                   // Min/Max Size
                            required,                    // Required
                            field_type == Settings.FIELD_TYPE_MENU                   // Lookup implemented for field
                        );
                        context.LogDebugMessage(LogLevel.Trace, "Added custom field: " + prop.Name);
                    }
                    // Succeeds even if the class has no non-system properties and no fields were
                    // added.
                    return ActionResult.Success;
                }
                else
                {
                    // A failed schema request returns Failure without logging a reason here.
                    return ActionResult.Failure;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("GetCustomUploadFields Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Picks a dialog by field name. field_value is written only when the user confirms with
        /// OK; cancelling or a failed lookup returns Failure and leaves it unchanged.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                var settings = new Settings(upload_settings, current_field_set);
                WebClient client;
                if (!_connector.CreateClient(context, connection_settings, out client))
                    return ActionResult.Failure;

                switch (field_name)
                {
                    case Settings.FIELD_NAME_PARENT:
                        // The dialog lets the user pick collections or files and create new
                        // collections. It returns only the selected object.
                        var data = new BrowseCollectionsParams()
                        {
                            FormCaption = "Select a Collection",
                            CanCreateCollections = true,
                            CanSelectCollections = true,
                            CanSelectFiles = true,
                            SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly
                        };
                        using (var form = new BrowseCollections_Form(client, data))
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Showing Browse Collections Form");
                            if (context.ShowDialog(form, settings.FormPosition, context.OwnerWindow) == DialogResult.OK)
                            {
                                context.LogDebugMessage(LogLevel.Trace, "Item returned = " + form.SelectedItem.Handle);
                                // The returned string is what UploadDocument later parses. It must
                                // end in " -<modifier> <digits>", as in "-cf 46649", for the
                                // handle branch to run.
                                field_value = form.SelectedItem.GetHandleString("-cf", true);
                                return ActionResult.Success;
                            }
                        }
                        // Reached when the dialog is cancelled.
                        return ActionResult.Failure;
                    case Settings.FIELD_NAME_TYPE:
                        var res = client.GetCustomClasses();
                        if (res.Success)
                        {
                            // "Document" is appended to the server's custom class list so the
                            // built-in default can always be chosen. If the server already lists
                            // it, it appears twice.
                            res.Value.Add("Document");
                            using (var dialog = new ChooseFromList_Form("Choose Document Type", res.Value.ToArray(), true, field_value))
                            {
                                context.LogDebugMessage(LogLevel.Trace, "Showing Choose From List Form");
                                if (context.ShowDialog(dialog, settings.FormPosition, context.OwnerWindow) == DialogResult.OK)
                                {
                                    field_value = dialog.SelectedItem;
                                    return ActionResult.Success;
                                }
                            }
                        }
                        return ActionResult.Failure;
                    // Any other field is treated as a menu lookup. Menu items are fetched per
                    // object type, so the type must be known first.
                    default:
                        // If doc type isn't set, then the custom fields aren't set either..
                        if (string.IsNullOrWhiteSpace(settings.ObjectType))
                        {
                            // Caught below, logged, and shown to the user as a
                            // BrowseStaticFieldValue error.
                            throw new Exception("Object Type is required");
                        }
                        break;
                }
                context.LogDebugMessage(LogLevel.Trace, "Getting field menu items");
                // Menu items are looked up by the object type and the field name, which is the
                // server property name the custom field was created with.
                var vres = client.GetPropertyMenuItems(settings.ObjectType, field_name);
                if (vres.Success)
                {
                    // Converts the server menu items into the string list the chooser dialog
                    // displays.
                    var list = client.FormatPropertyItems(vres.Value);
                    using (var dialog = new ChooseFromList_Form("Select a menu item", list, true, field_value))
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Showing Choose From List form");
                        if (context.ShowDialog(dialog, settings.FormPosition, context.OwnerWindow) == DialogResult.OK)
                        {
                            field_value = dialog.SelectedItem;
                            return ActionResult.Success;
                        }
                    }

                }

                // Reached when the menu lookup fails or the user cancels the chooser.
                return ActionResult.Failure;
            } catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("BrowseStaticFieldValue Ex: " + ex.Message);
                return ActionResult.Failure;
            }


        }

        /// <summary>
        /// Opens a client, builds the upload options from the fields, then picks a branch from the
        /// shape of the target field value: a modifier with a handle, or a backslash path. Any
        /// other shape throws. All errors end in a logged Failure.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                bool success = false;
                var settings = new Settings(upload_settings, upload_field_set);
                var options = settings.LoadUploadOptions();

                WebClient client;
                if (!_connector.CreateClient(context, connection_settings, out client))
                    return ActionResult.Failure;

                // The tokens are joined into a regex alternation, e.g. "cf|af", and are inserted
                // without escaping.
                var modifiers = string.Join("|", UploadModifiers.Tokens);

                // If user defined field, then the value ends with a modifier and a handle number, e.g. "-cf 46649"
                var match = Regex.Match(settings.ParentPath, ".* -(" + modifiers + ") (\\d+)$");
                // Example: "Reports -cf 46649" matches, giving group 1 "cf" and group 2 "46649". A
                // space must come before the dash. "\\Projects\\Specs" does not match and falls
                // through to the path branch.
                if (match.Success)
                {
                    var modifier = match.Groups[1].Value;
                    // The regex allows any number of digits, so a number larger than int.MaxValue
                    // makes int.Parse throw an OverflowException. The catch below turns that into
                    // Failure.
                    var handle_num = int.Parse(match.Groups[2].Value);
                    string handle = "";

                    // The modifier is matched against these cases in lower case. A token that
                    // matches the regex but has no case here leaves success false, and the call
                    // returns Failure.
                    switch (modifier.ToLower())
                    {
                        case "cf":
                            context.LogDebugMessage(LogLevel.Trace, "Creating file on DocuShare server");
                            // Creating a file targets a collection. With Collection Type empty and
                            // handle 46649, the handle is "Collection-46649", and the new file is
                            // created inside it.
                            handle = BuildObjectHandle(settings.CollectionType, handle_num);
                            var rv1 = client.CreateFile(handle, document_path, settings.ObjectType, options);
                            success = rv1.Success;
                            _ = rv1.Value;
                            context.LogDebugMessage(LogLevel.Trace, $"Create file success = {success}");
                            break;
                        case "af":
                            context.LogDebugMessage(LogLevel.Trace, "Appending file on DocuShare server");
                            // Append, prepend and replace act on an existing object of the
                            // selected type. Object Type "Document" with 46649 gives "File-46649".
                            handle = BuildObjectHandle(settings.ObjectType, handle_num);
                            success = client.AppendFile(context.DocumentTools, handle, document_path, options).Success;
                            context.LogDebugMessage(LogLevel.Trace, $"Append file success = {success}");
                            break;
                        case "pf":
                            context.LogDebugMessage(LogLevel.Trace, "Prepending file on DocuShare server");
                            handle = BuildObjectHandle(settings.ObjectType, handle_num);
                            success = client.PrependFile(context.DocumentTools, handle, document_path, options).Success;
                            context.LogDebugMessage(LogLevel.Trace, $"Prepend file success = {success}");
                            break;
                        case "rf":
                            context.LogDebugMessage(LogLevel.Trace, "Replacing file on DocuShare server");
                            handle = BuildObjectHandle(settings.ObjectType, handle_num);
                            success = client.ReplaceFile(context.DocumentTools, handle, document_path, options).Success;
                            context.LogDebugMessage(LogLevel.Trace, $"Replace file success = {success}");
                            break;
                    }
                }
                else if (settings.ParentPath.StartsWith("\\"))
                {
                    // If user defined field, and no -cf, then the value is a path
                    context.LogDebugMessage(LogLevel.Trace, "Building upload path: " + settings.ParentPath);
                    // Resolves the path to a collection handle, creating intermediate collections
                    // when needed. A missing first segment or a failed listing or creation throws,
                    // and the catch turns it into Failure.
                    var parent_handle = GetCollectionHandleFromPath(context, client, settings.ParentPath, settings.CollectionType);
                    context.LogDebugMessage(LogLevel.Trace, "Creating file on DocuShare server");
                    var rv = client.CreateFile(parent_handle, document_path, settings.ObjectType, options);
                    success = rv.Success;
                    _ = rv.Value;

                    context.LogDebugMessage(LogLevel.Trace, $"Create file success = {success}");
                }
                else
                {
                    // If user defined field, and no -cf, and not path, then the value is invalid
                    throw new Exception("Invalid DocuShare Folder/File argument syntax");
                }


                // Return success or failure
                if (success)
                {
                    // Success is reported only when the chosen server call succeeded.
                    return ActionResult.Success;
                }
                else
                {
                    return ActionResult.Failure;
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged, and only its message reaches the user.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("UploadDocument Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Example: ("document", 12) gives "File-12", and ("Collection", 7) gives "Collection-7". A
        /// name that only contains "Document", such as "MyDocument", is left as it is.
        /// </summary>
        private static string BuildObjectHandle(string object_type, int handle_num)
        {
            // The server names the "Document" object type "File". The match ignores case and is
            // anchored, so only a type name that is exactly "document" is replaced.
            object_type = Regex.Replace(object_type, "^DOCUMENT$", "File", RegexOptions.IgnoreCase);
            // The handle has the form "<type>-<number>", the same form the modifier branch builds
            // for every operation.
            return string.Format("{0}-{1}", object_type, handle_num);
        }

        /// <summary>
        /// Walks the path one segment at a time, starting at "Server". Each segment is looked up
        /// among the current collection's children, and the child's handle becomes the next parent.
        /// For example, "\\Projects\\Alpha" needs "Projects" to exist under Server; "Alpha" is
        /// created there if missing. The handle of the last segment is returned.
        /// </summary>
        private string GetCollectionHandleFromPath(IContext context, WebClient client, string collection_path, string collection_type)
        {
            // Start at the root, descend into each folder until we create any intermediate folders we need to.
            const string root_handle = "Server";
            var parent_handle = root_handle; 
            // Empty entries from repeated or leading backslashes are dropped, so
            // "\\\\Projects\\\\Alpha" yields "Projects" and "Alpha". A path with no segments, such
            // as "\\", returns "Server" itself.
            foreach (string part in collection_path.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).Trim().RemoveEmptyValues())
            {
                context.LogDebugMessage(LogLevel.Trace, "Getting contents of  " + parent_handle);
                // The children are listed again for every segment, so each level of depth costs
                // one server call, plus one more for each collection created.
                var rv_dir_ent = client.GetCollectionChildren(parent_handle);
                if (!rv_dir_ent.Success)
                {
                    throw new Exception($"Failed to load children of parent collection '{parent_handle}'");
                }

                bool found = false;
                foreach (var child in rv_dir_ent.Value)
                {
                    if (child.IsCollection)
                    {
                        // Only collections are compared, and case is ignored. The first matching
                        // child wins, and a file with the same title is skipped.
                        if (string.Compare(part, child.Title, true) == 0)
                        {
                            found = true; 
                            parent_handle = child.Handle; break;
                        }
                    }
                }
                if (!found)
                {
                    // The top segment must already exist; this method never creates a collection
                    // directly under "Server".
                    if (parent_handle == root_handle)
                        throw new Exception($"Root collection in upload path doesn't exist!");

                    // Create the missing part
                    context.LogDebugMessage(LogLevel.Trace, "Creating new collection '" + part + "'");
                    // The new collection's handle becomes the parent for the next segment. The
                    // next listing then starts from this new, empty collection, so each deeper
                    // segment is created as well.
                    var rv = client.CreateCollection(parent_handle, part, collection_type);
                    if (rv.Success)
                    {
                        parent_handle = rv.Value;
                        context.LogDebugMessage(LogLevel.Trace, "Created collection. Handle = " + parent_handle);
                    }
                    else
                    {
                        throw new Exception($"Unable to create collection '{part}'!");
                    }
                }
            }
            // Returns the handle of the deepest segment, found or created, which UploadDocument
            // passes to CreateFile as the parent.
            return parent_handle;
        }
    }
}
