/*
 * Implements the host's upload interface for DocuShare. It publishes a fixed set of built-in
 * target fields, adds the non-system properties of the chosen object type as custom fields, offers
 * browse dialogs for the parent location, object type and menu-valued fields, and performs the
 * upload. UploadDocument gathers field values into creation options and custom properties. It then
 * reads the parent field either as "<text> -op <number>", which creates in, appends to, prepends
 * to or replaces an existing item, or as a backslash path that GetCollectionHandleFromPath
 * resolves, creating missing collections. All server calls go through the shared Connection, whose
 * LastDocumentHandle is cleared at the start of each upload and set only on success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;

namespace DocuSharePlugin
{
    // Interface class containing methods/procedures to implement the upload interface.
	internal class Upload_Class : IUpload
	{
		/// <summary>
		/// These names are compared with UploadTargetField.FieldName in UploadDocument and
		/// BrowseStaticFieldValue, so renaming one changes which switch branch handles the field;
		/// any other name is treated as a custom property.
		/// </summary>
		private const string FIELD_NAME_PARENT = "DocuShare Folder/File";
		private const string FIELD_NAME_TYPE = "Object Type";
		private const string FIELD_NAME_TITLE = "Title";
		private const string FIELD_NAME_AUTHOR = "Author";
		private const string FIELD_NAME_COMMENT = "Comment";
		private const string FIELD_NAME_DESCRIPTION = "Description";
		private const string FIELD_NAME_KEYWORDS = "Keywords";
		private const string FIELD_NAME_SUMMARY = "Summary";
	    private const string FIELD_NAME_COLLECTION_TYPE = "Collection Type";

	    /// <summary>
	    /// PropertyTypeFromString maps these names back to server property types, so a new type
	    /// added here also needs a case there, or uploads using it throw.
	    /// </summary>
	    private const string FIELD_TYPE_STRING = "String";
		private const string FIELD_TYPE_BOOLEAN = "Boolean";
		private const string FIELD_TYPE_CURRENCY = "Currency";
		private const string FIELD_TYPE_DATE = "Date";
		private const string FIELD_TYPE_EMAIL = "Email";
		private const string FIELD_TYPE_FLOAT = "Float";
		private const string FIELD_TYPE_INTEGER = "Integer";
		private const string FIELD_TYPE_MENU = "Menu";
		private const string FIELD_TYPE_URL = "URL";

        /// <summary>
        /// "Document" is the name shown to users, while the server uses "File" for the base type
        /// (see GetCustomUploadFields and BuildObjectHandle). "Collection" is both the default type
        /// for collections created by path and the prefix for "-cf" target handles.
        /// </summary>
        private const string DOCUMENT_TYPE_NAME = "Document";
        private const string COLLECTION_TYPE_NAME = "Collection";

        // list of user-defined parameters (ignore for DMS)
        private UserConfigurableParameter[] _uploadParams;

		/// <summary>
		/// Offered for custom fields and returned as-is by GetUploadFieldTypes, so callers receive
		/// this same array instance rather than a copy.
		/// </summary>
		private readonly string[] FIELD_TYPES = new string[] { FIELD_TYPE_STRING, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CURRENCY, FIELD_TYPE_DATE, FIELD_TYPE_EMAIL, FIELD_TYPE_FLOAT, FIELD_TYPE_INTEGER, FIELD_TYPE_MENU, FIELD_TYPE_URL};
        /// <summary>
        /// Built-in fields offer only the String type.
        /// </summary>
        readonly string[] SYSTEM_FIELD_TYPES = { FIELD_TYPE_STRING };
        
        /// <summary>
        /// Built once by the constructor and handed out unchanged by GetBuiltinUploadFields.
        /// </summary>
        UploadTargetField[] _builtinFields;
        private readonly Connection _connection;

        /// <summary>
        /// The readonly SYSTEM_FIELD_TYPES can be passed by ref only inside a constructor, which is
        /// why the built-in fields are all created here. Their order is the order the host receives
        /// them in.
        /// </summary>
        public Upload_Class(Connection connection)
		{
            _connection = connection;
			// Nothing else assigns this, so UploadParameters always yields null.
			_uploadParams = null;
			// no user-defined parameters
            
            Helper h = new Helper();
            // Parent and Object Type differ from the other built-ins in the third, sixth and last
            // arguments. Object Type is the only one created with a non-empty value, "Document".
            var field = h.CreateField(FIELD_NAME_PARENT, "", true, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, true, true, 0, 80, true);
            h.AddField(ref _builtinFields, ref field);
            field = h.CreateField(FIELD_NAME_TYPE, DOCUMENT_TYPE_NAME, true, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, true, true, 0, 80, true);
            h.AddField(ref _builtinFields, ref field);
            field = h.CreateField(FIELD_NAME_TITLE, "", false, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, false, true, 0, 80, false);
            h.AddField(ref _builtinFields, ref field);
            field = h.CreateField(FIELD_NAME_AUTHOR, "", false, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, false, false, 0, 80, false);
            h.AddField(ref _builtinFields, ref field);
            field = h.CreateField(FIELD_NAME_COMMENT, "", false, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, false, false, 0, 80, false);
            h.AddField(ref _builtinFields, ref field);
            field = h.CreateField(FIELD_NAME_DESCRIPTION, "", false, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, false, false, 0, 80, false);
            h.AddField(ref _builtinFields, ref field);
            field = h.CreateField(FIELD_NAME_KEYWORDS, "", false, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, false, false, 0, 80, false);
            h.AddField(ref _builtinFields, ref field);
            field = h.CreateField(FIELD_NAME_SUMMARY, "", false, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, false, false, 0, 80, false);
            h.AddField(ref _builtinFields, ref field);
            field = h.CreateField(FIELD_NAME_COLLECTION_TYPE, "", false, ref SYSTEM_FIELD_TYPES, FIELD_TYPE_STRING, false, false, 0, 80, false);
            h.AddField(ref _builtinFields, ref field);
        }

		#region IUpload Interface

        /// <summary>
        /// Always null, because the constructor sets it and nothing changes it.
        /// </summary>
        public UserConfigurableParameter[] UploadParameters => _uploadParams;

	    #region Optional Interface Methods

		/// <summary>
		/// Always true, whatever parameters are passed.
		/// </summary>
		public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
		{
		    return true;
		}

		/// <summary>
		/// Returns 2 without showing any dialog when not connected, 1 when a dialog returned OK, 0
		/// when the user cancelled or no list was available, and -1 after logging and showing an
		/// exception's message.
		/// </summary>
		public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
		{
		    var rVal = 0;    // default is cancelled

            if (!_connection.IsConnected)
            {
                _connection.PluginLogger.LogInfoNormal("Requesting connection");
                return 2;       // connection required
            }

            try
		    {
		        switch (field_name)
		        {
		            case FIELD_NAME_PARENT:
		            {
		                // For the parent field, the selected item's handle string is built with
		                // "-cf", the create-in-collection operation that UploadDocument's pattern
		                // recognises.
		                using (var f = new BrowseCollections_Form(_connection.PluginSettings, _connection.PluginLogger))
		                {
		                    var search_params = new BrowseCollectionsParams();
		                    search_params.FormCaption = "Select a Collection";
		                    search_params.CanCreateCollections = true;
		                    search_params.CanSelectCollections = true;
		                    search_params.CanSelectFiles = true;
		                    search_params.SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly;

		                    _connection.PluginLogger.LogInfoDetail("Showing BrowseCollections_Form");
		                    var result = f.ShowDialog(SettingStores.PluginUpload, _connection.DocuShare, search_params);
		                    if (result == DialogResult.OK)
		                    {
		                        // SelectedItem is only read after OK.
		                        _connection.PluginLogger.LogInfoNormal("Returned item = " + f.SelectedItem.Handle);

		                        field_value = f.SelectedItem.GetHandleString("-cf");
		                        rVal = 1;   // returned an item
		                    }
		                }
		                break;
		            }
		            case FIELD_NAME_TYPE:
		            {
		                // get list of available object types from DocuShare
		                string[] config_types = null;
		                // If the server's class list cannot be read, no dialog is shown and the
		                // method returns 0.
		                if (_connection.DocuShare.GetCustomClassNames(out config_types))
		                {
                            // also add "Document", which is the base object type
		                    Array.Resize(ref config_types, config_types.Length + 1);
		                    // "Document" is appended after the custom classes, e.g. two custom
		                    // classes give a length of 3 with "Document" at index 2
		                    // (GetUpperBound(0) is Length - 1).
		                    config_types[config_types.GetUpperBound(0)] = DOCUMENT_TYPE_NAME;
		                
                            using (var f = new ChooseFromList_Form(_connection.PluginSettings, _connection.PluginLogger))
                            {
                                _connection.PluginLogger.LogInfoNormal("Showing ChooseFormList_Form");
                                // field_value itself is passed by reference to the dialog here,
                                // unlike the default branch, which passes a local and copies it
                                // only on OK.
                                var result = f.ShowForm(SettingStores.PluginUpload, "Choose Document Type", config_types, true, ref field_value);
                                if (result == DialogResult.OK)
                                {
                                    rVal = 1;   // returned an item
                                }
                            }
                        }
		                break;
		            }
		            default:
		            {
		                // Any other field name is treated as a menu-valued custom property of the
		                // current Object Type. Without one, the throw below ends in -1 and the
		                // message is shown to the user.
		                var object_type = PluginHelper.GetFieldValue(upload_fields, FIELD_NAME_TYPE);
		                if (string.IsNullOrWhiteSpace(object_type))
		                {
		                    throw new Exception("Object Type is required");
		                }

		                _connection.PluginLogger.LogInfoNormal("Getting field menu items");
		                // get list of menu items for displayed field that uses a lookup
		                var items = _connection.DocuShare.GetPropertyMenuItems(object_type, field_name);
		                var selected_item = "";

		                using (var f = new ChooseFromList_Form(_connection.PluginSettings, _connection.PluginLogger))
		                {
		                    _connection.PluginLogger.LogInfoNormal("Showing ChooseFromList_Form");
		                    // selected_item starts empty and reaches field_value only on OK, so
		                    // cancelling leaves the field's previous value in place.
		                    var result = f.ShowForm(SettingStores.PluginUpload, "Select an item", items, true, ref selected_item);
		                    if (result == DialogResult.OK)
		                    {
		                        field_value = selected_item;
		                        rVal = 1;   // returned an item
		                    }
		                }
		                break;
		            }
		        }
		    }
		    catch (Exception ex)
		    {
		        // The exception is both logged and shown to the user before reporting -1.
		        _connection.PluginLogger.LogException(ex);
		        _connection.PluginLogger.LogUserErrorMessage(ex.Message);

                rVal = -1;    // error
		    }
		    return rVal;
		}

		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
		{
		    // Returns 0 for every parameter.
		    return 0; // don't handle
		}

		#endregion


		public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
		{
		    // Hands out the array built in the constructor, not a copy.
		    upload_fields = _builtinFields;
		    return 1; // we have a list of builtin fields
        }

        /// <summary>
        /// Returns 2 when not connected, 1 after listing the type's properties, and -1 when the
        /// server call fails or returns no array.
        /// </summary>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            if (!_connection.IsConnected)
            {
                return 2;       // connection required
            }

            var rVal = 0;  // default to no list

            // return list of properties for selected object type
            var object_type = "";
            // The first Object Type entry wins, and "Document" is translated to the server's
            // "File". If no entry exists, object_type stays empty but is still sent to the server.
            // upload_fields must not be null.
            foreach (var field in upload_fields)
            {
                if (field.FieldName == FIELD_NAME_TYPE)
                {
                    object_type = field.Value == DOCUMENT_TYPE_NAME ? "File" : field.Value;
                    break;
                }
            }

            var helper = new Helper();

            // get list of properties/attributes for selected object type
            DocuShare.CustomPropertyInfo[] props = null;
            var gotProps = _connection.DocuShare.GetClassProperties(object_type, out props);

            // conversion from API to interface field types shouldn't be necessary, but API does seem inconsistent in this respect
            var field_types = FIELD_TYPES;

            if (gotProps && props != null)
            {
                for (var i = 0; i < props.Length; ++i)
                {
                    // System properties are skipped, so only user-defined properties become
                    // fields.
                    if (!props[i].IsSystem)
                    {
                        var field_type = "";
                        var max_length = 0;
                        // Server type names are compared in lower case, so "Integer" and "INTEGER"
                        // both map to Integer. Only string and text keep the server's MaxLength.
                        // Every other type, including unknown ones that fall back to String, uses
                        // 0, e.g. a "Text" property with MaxLength 255 becomes a String field of
                        // length 255.
                        switch (props[i].Type.ToLower())
                        {
                            case "boolean":
                                field_type = FIELD_TYPE_BOOLEAN;
                                max_length = 0;
                                break;
                            case "currency":
                                field_type = FIELD_TYPE_CURRENCY;
                                max_length = 0;
                                break;
                            case "date":
                                field_type = FIELD_TYPE_DATE;
                                max_length = 0;
                                break;
                            case "email":
                                field_type = FIELD_TYPE_EMAIL;
                                max_length = 0;
                                break;
                            case "float":
                                field_type = FIELD_TYPE_FLOAT;
                                max_length = 0;
                                break;
                            case "integer":
                                field_type = FIELD_TYPE_INTEGER;
                                max_length = 0;
                                break;
                            case "menu":
                                field_type = FIELD_TYPE_MENU;
                                max_length = 0;
                                break;
                            case "string":
                            case "text":
                                field_type = FIELD_TYPE_STRING;
                                max_length = props[i].MaxLength;
                                break;
                            case "url":
                                field_type = FIELD_TYPE_URL;
                                max_length = 0;
                                break;
                            default:
                                field_type = FIELD_TYPE_STRING;
                                max_length = 0;
                                break;
                        }
                        // Each custom field starts empty, and its required flag comes from the
                        // server property.
                        var field = helper.CreateField(props[i].Name, "", false, ref field_types, field_type, false, props[i].IsRequired, 0, max_length, false);

                        // Menu fields are flagged as lookups; the default branch of
                        // BrowseStaticFieldValue lists their values from the server.
                        field.isCustomLookup = field_type == FIELD_TYPE_MENU;
                        field.isUserCustom = true;

                        helper.AddField(ref custom_fields, ref field);
                    }
                }
                // Reports 1 even when every property was a system one and no field was added.
                rVal = 1;   // returned list
            }
            else
            {
                rVal = -1;  // error
            }

            return rVal;    
		}

		/// <summary>
		/// Always offers the full type list, including Menu.
		/// </summary>
		public int GetUploadFieldTypes(ref string[] upload_field_types)
		{
		    upload_field_types = FIELD_TYPES;
		    return 1; // list is available
		}

		/// <summary>
		/// The match is exact and case-sensitive against the FIELD_TYPE names, e.g. "string"
		/// throws. In UploadDocument that throw aborts the whole upload, and the user sees "Unknown
		/// field type - string".
		/// </summary>
		private static DocuShare.PropertyTypes PropertyTypeFromString(string field_type_name)
		{
            switch (field_type_name)
            {
                case FIELD_TYPE_BOOLEAN:
                    return DocuShare.PropertyTypes.Boolean;
                case FIELD_TYPE_CURRENCY:
                    return DocuShare.PropertyTypes.Currency;
                case FIELD_TYPE_DATE:
                    return DocuShare.PropertyTypes.Date;
                case FIELD_TYPE_EMAIL:
                    return DocuShare.PropertyTypes.Email;
                case FIELD_TYPE_FLOAT:
                    return DocuShare.PropertyTypes.Float;
                case FIELD_TYPE_INTEGER:
                    return DocuShare.PropertyTypes.Integer;
                case FIELD_TYPE_MENU:
                    return DocuShare.PropertyTypes.Menu;
                case FIELD_TYPE_STRING:
                    return DocuShare.PropertyTypes.String;
                case FIELD_TYPE_URL:
                    return DocuShare.PropertyTypes.Url;
                default:
                    throw new Exception("Unknown field type - " + field_type_name);
            }
		}

	    private static string BuildObjectHandle(string object_type, int handle_num)
	    {
            // The server names the base type "File", while the plug-in shows "Document". The match
            // ignores case and is anchored, so only a type name that is exactly "document" is replaced.
            object_type = Regex.Replace(object_type, "^DOCUMENT$", "File", RegexOptions.IgnoreCase);
	        // e.g. ("document", 1234) gives "File-1234", ("Collection", 7) gives "Collection-7",
	        // and ("MyDocument", 5) is left as "MyDocument-5".
	        return string.Format("{0}-{1}", object_type, handle_num);
	    }

		/// <summary>
		/// Returns true only when the chosen server operation reports success. Every exception,
		/// including bad field types and path errors, is caught, shown to the user, and turned into
		/// false.
		/// </summary>
		public bool UploadDocument(
			string document_path,
			string index_file_path,
			ref UploadTargetField[] upload_fields,
			ref UserConfigurableParameter[] upload_parameters,
			ref IStatusProvider upload_status
			)
		{
			var success = false;	// flag for success or failure
            var new_object_handle = "";

            // Cleared before anything else, so a failed or aborted upload leaves no handle from an
            // earlier upload.
            _connection.LastDocumentHandle = null;

		    try
		    {
                //  DocuShare Folder/File :         "<path> -cf <handle>" creates the document in the collection with that handle,
                //                                  "<path> -af/-pf/-rf <handle>" appends to, prepends to or replaces the file with that handle,
                //                                  or a path to a collection starting with "\"
                //  Object Type :                   Document
                var create_doc_opts = new DocuShare.CreateDocumentOptions();
		        var props = new List<DocuShare.CustomPropertyValue>();
		        var parent_handle = "";
		        var object_type = "";
		        string title = "";
		        var collection_type = COLLECTION_TYPE_NAME;
		        // Blank values are skipped, so the defaults stay in place: no title, an empty
		        // object type, and "Collection" for new collections. Every unrecognised field name
		        // becomes a custom property.
		        foreach (var f in upload_fields)
		        {
		            if (string.IsNullOrEmpty(f.Value))
		            {
		                // ignore empty/blank fields
		                continue;
		            }

		            switch (f.FieldName)
		            {
		                case FIELD_NAME_PARENT:
		                    parent_handle = f.Value.Trim();
		                    break;
		                case FIELD_NAME_TYPE:
		                    object_type = f.Value;
		                    break;
		                case FIELD_NAME_TITLE:
		                    create_doc_opts.Title = f.Value;
		                    break;
		                case FIELD_NAME_AUTHOR:
		                    create_doc_opts.Author = f.Value;
		                    break;
		                case FIELD_NAME_COMMENT:
		                    create_doc_opts.Comment = f.Value;
		                    break;
		                case FIELD_NAME_DESCRIPTION:
		                    create_doc_opts.Description = f.Value;
		                    break;
		                case FIELD_NAME_KEYWORDS:
		                    create_doc_opts.Keywords = f.Value;
		                    break;
		                case FIELD_NAME_SUMMARY:
		                    create_doc_opts.Summary = f.Value;
		                    break;
		                case FIELD_NAME_COLLECTION_TYPE:
		                    collection_type = f.Value;
		                    break;
                        default:
		                    // custom field
                            var prop = new DocuShare.CustomPropertyValue();
                            prop.PropertyName = f.FieldName;
                            // The field's selected type must be one of FIELD_TYPES, otherwise
                            // PropertyTypeFromString throws and nothing is uploaded.
                            prop.PropertyType = PropertyTypeFromString(f.SelectedType);
                            prop.PropertyValue = f.Value;
                            props.Add(prop);                   
		                    break;
		            }
		        }

		        // Custom properties travel with the creation options to every operation below.
		        create_doc_opts.CustomProperties = props.ToArray();
	            // Service mode is set from the plug-in settings before any server call.
	            _connection.DocuShare.ServiceMode = _connection.PluginSettings.IsServiceMode();

		        // The operation code and number must end the string after a space, e.g.
		        // "\Projects\Plan.pdf -rf 1234" gives operation "rf" and handle 1234. A number too
		        // large for int makes int.Parse throw, which ends in false.
		        if (Regex.IsMatch(parent_handle, @".* -(af|cf|pf|rf) (\d+)$"))  // Drag and drop
		        {
		            var matches = Regex.Match(parent_handle, @".* -(af|cf|pf|rf) (\d+)$");
		            var operation = matches.Groups[1].Value; 
		            var handle_id = int.Parse(matches.Groups[2].Value);
		            var current_object_handle = "";

		            switch (operation.ToLower())
		            {
		                case "cf":  // create file in collection
		                {
                            _connection.PluginLogger.LogInfoNormal("Creating file on DocuShare server");
		                    // Creation always targets "Collection-<n>". The server call returns
		                    // the new item's handle and the title through its ref arguments.
		                    current_object_handle = BuildObjectHandle(COLLECTION_TYPE_NAME, handle_id);

                            // drop on collection
                            success = _connection.DocuShare.CreateFile(
                                current_object_handle,
                                document_path,
                                object_type,
                                create_doc_opts,
                                ref new_object_handle, ref title);
                            _connection.PluginLogger.LogInfoNormal("Create file success = " + success);
		                    break;
		                }
		                case "af":  // append file (to end of current file)
                        {
                            _connection.PluginLogger.LogInfoNormal("Appending file on DocuShare server");
                            // The existing item's handle is built from the Object Type, e.g.
                            // "Document" and 1234 give "File-1234", and that same handle is
                            // reported as the upload's handle.
                            current_object_handle = BuildObjectHandle(object_type, handle_id);

                            // drop on file (append)
                            success = _connection.DocuShare.AppendFile(current_object_handle, document_path, create_doc_opts, ref title);
                            new_object_handle = current_object_handle;
                            _connection.PluginLogger.LogInfoNormal("Append file success = " + success);
		                    break;
		                }
		                case "pf":  // prepend file (to start of current file)
                        {
                            _connection.PluginLogger.LogInfoNormal("Prepending file on DocuShare server");
                            current_object_handle = BuildObjectHandle(object_type, handle_id);

                            // drop on file (prepend)
                            success = _connection.DocuShare.PrependFile(current_object_handle, document_path, create_doc_opts, ref title);
                            new_object_handle = current_object_handle;
                            _connection.PluginLogger.LogInfoNormal("Prepend file success = " + success);
		                    break;
		                }
		                case "rf":  // replace file (current file)
                        {
                            _connection.PluginLogger.LogInfoNormal("Replacing file on DocuShare server");
                            current_object_handle = BuildObjectHandle(object_type, handle_id);

                            // drop on file (replace)
                            success = _connection.DocuShare.ReplaceFile(current_object_handle, document_path, create_doc_opts, ref title);
                            new_object_handle = current_object_handle;
                            _connection.PluginLogger.LogInfoNormal("Replace file success = " + success);
                            break;
		                }
                        default:
		                    break;
		            }

		            // title is passed by reference to each server call, and whatever it holds
		            // afterwards is what gets logged and shown on failure.
		            if (!success)
		            {
		                _connection.PluginLogger.LogWarnNormal("Upload failed. " + title);
                        _connection.PluginLogger.LogUserErrorMessage(title);
		            }

		        }
		        else if (parent_handle.StartsWith(@"\"))   // Path to collection (as typed)
		        {
		            // A path starting with a backslash is resolved segment by segment, and
		            // collections that do not exist below the root are created.
		            _connection.PluginLogger.LogInfoNormal("Building upload path: " + parent_handle);
                    string collection_handle = GetCollectionHandleFromPath(parent_handle, collection_type);

		            // create file in collection
                    _connection.PluginLogger.LogInfoNormal("Creating file on DocuShare server");
		            // The resolved collection handle is passed as-is, unlike the "-cf" case, which
		            // builds "Collection-<n>".
		            success = _connection.DocuShare.CreateFile(
                        collection_handle,
		                document_path,
		                object_type,
		                create_doc_opts,
		                ref new_object_handle, ref title);
                    _connection.PluginLogger.LogInfoNormal("Create file success = " + success);
                    if (!success)
		            {
		                _connection.PluginLogger.LogWarnNormal("Create file failed - " + title);
                        _connection.PluginLogger.LogUserErrorMessage("Create file failed - " + title);
		            }
		        }
		        else
		        {
		            // This also catches an empty parent field, because blank values were skipped
		            // above. The throw is turned into false and the message is shown.
		            throw new Exception("Invalid DocuShare Folder/File argument syntax");
		        }

                // The handle is stored only when the server call succeeded, so a failed upload
                // leaves it cleared.
                if (success)
                {
                    // new_object_handle holds the created handle for "cf" and path uploads, and
                    // the existing item's handle for append, prepend and replace.
                    _connection.LastDocumentHandle = new_object_handle;
                }

            }
            catch (Exception ex)
		    {
		        // Unlike BrowseStaticFieldValue, only the message is shown here; the exception
		        // itself is not logged.
		        _connection.PluginLogger.LogUserErrorMessage(ex.Message);
		        success = false;
		    }

		    return success;
		}

	    /// <summary>
	    /// Walks from the "Server" root, matching each path segment case-insensitively against the
	    /// titles of child collections, with the first match winning. A missing segment is created
	    /// under the current parent with collection_type, and the walk continues from the new
	    /// collection. For "\Projects\Alpha\Drafts", Projects must already exist at the root, while
	    /// Alpha and Drafts are created if absent. A path of only backslashes has no segments and
	    /// returns "Server".
	    /// </summary>
	    private string GetCollectionHandleFromPath(string collection_path, string collection_type)
	    {
	        var parent_handle = "Server";
	        // Empty entries are dropped, so "\\Projects\\" yields just ["Projects"].
	        var parts = collection_path.Split(new[] {'\\'}, StringSplitOptions.RemoveEmptyEntries);
	        parts = ArrayCode.Trim(parts);
	        parts = ArrayCode.RemoveEmptyValues(parts);
	        foreach (var folder in parts)
	        {
	            DocuShare.DSItemInfo[] child_folders = null;
	            _connection.PluginLogger.LogInfoNormal("Getting contents of " + parent_handle);
	            var got_child_folders = _connection.DocuShare.GetCollectionChildren(parent_handle, out child_folders);
	            // If a collection's children cannot be read, the whole upload fails, even after
	            // earlier segments have created collections.
	            if (!got_child_folders)
	            {
	                throw new Exception(string.Format("Failed to load children of parent collection '{0}'", parent_handle));
                }

	            var found_folder = false;
	            if (child_folders != null)
	            {
	                foreach (var child_folder in child_folders)
	                {
	                    // Non-collection children with a matching title are ignored.
	                    if (child_folder.IsCollection && string.Compare(folder, child_folder.Title, true) == 0)
	                    {
	                        found_folder = true;
	                        parent_handle = child_folder.Handle;
	                        break;
	                    }
	                }
	            }
	            if (!found_folder)
	            {
                    // Only the first segment is never created; it must already exist under the
                    // root.
                    if (parent_handle == "Server")
                    {
                        throw new Exception("Root collection in upload path doesn't exist!");
                    }

                    // create new collection
                    _connection.PluginLogger.LogInfoNormal(string.Format("Creating new collection '{0}'", folder));
	                // The out argument replaces parent_handle with the new collection's handle, so
	                // the next segment is looked up or created inside it.
	                got_child_folders = _connection.DocuShare.CreateCollection(parent_handle, folder, collection_type, out parent_handle);
	                if (got_child_folders)
	                {
                        _connection.PluginLogger.LogInfoNormal("Created collection. Handle = " + parent_handle);
	                }
	                else
	                {
	                    throw new Exception(string.Format("Unable to create collection '{0}'!", folder));
	                }
	            }
	        }
	        // This is the deepest collection's handle, which UploadDocument passes to CreateFile.
	        return parent_handle;
	    }
        #endregion
    }
}
