/*
 * Implements the host's upload step for an Alfresco repository. The constructor defines the
 * built-in target fields. BrowseStaticFieldValue fills the parent and aspect fields from dialogs,
 * storing object ids and a " || "-joined list of aspect ids. GetCustomUploadFields turns the
 * properties of the chosen aspects into extra typed fields. UploadDocument reads every field
 * value, converts custom ones by type, and then either creates a new document under a folder or
 * checks a new version into an existing document. Field names are matched by exact string
 * throughout, and the first repository id is always used.
 */
using System;
using System.Linq;

using PriraTor.Interfaces;

namespace AlfrescoPlugin.Plugin
{
    internal class Upload : IUpload
    {
        /// <summary>
        /// These strings are both the built-in field names handed to the host and the case labels
        /// in BrowseStaticFieldValue and UploadDocument, so a value reaches the right branch only
        /// under exactly the same name.
        /// </summary>
        private const String FIELD_NAME_PARENT_DOCUMENT_OR_FOLDER = "Parent Document / Folder";
        private const String FIELD_NAME_PARENT_FOLDER   = "Parent Folder";
        private const String FIELD_NAME_PARENT_DOCUMENT = "Parent Document";
        private const String FIELD_NAME_NAME            = "Name";
        private const String FIELD_NAME_TITLE           = "Title";
        private const String FIELD_NAME_DESCRIPTION     = "Description";
        private const String FIELD_NAME_COMMENT         = "Comment";
        private const String FIELD_NAME_ASPECTS         = "Aspects";

        // .NET ISO8601 Full date format	<- 2008-01-13T14:01:59.453+11:00
        private const String ISO8601_DATE_FORMAT = "yyyy-MM-ddTHH:mm:ss.fffzzz";

        private Connection _connection;

        /// <summary>
        /// Aspect property ids in this list are never turned into custom fields. The match ignores
        /// case, so "CM:Title" is skipped as well.
        /// </summary>
        private readonly string[] RESERVED_FIELD_NAMES =
            { 
                "cmis:name",
                "cmis:description",
                "cm:title",
                "cm:description"
            };

        private UploadTargetField[] _builtinFields;
        /// <summary>
        /// Type list given to every built-in field; all built-ins are strings.
        /// </summary>
        private String[] _systemFieldTypes;
        /// <summary>
        /// Type list given to each aspect-derived field in GetCustomUploadFields.
        /// </summary>
        private String[] _customFieldTypes;
        
        /// <summary>
        /// UploadDocument picks the mode from whichever parent field is the last non-empty one,
        /// then checks it against the parent node's actual type before anything is written.
        /// </summary>
        private enum UploadParentMode_Enum
        {
            ParentDocument = 0 
            ,ParentFolder = 1
            /// <summary>
            /// SelectedParent may be EITHER a Document or a Folder
            /// </summary>
            ,ParentDocumentOrFolder = 2
        }

        /// <summary>
        /// Runs inside Connection.Initialise, after the connection's helper exists, so PluginHelper
        /// is usable here but the proxy is not yet connected.
        /// </summary>
        internal Upload(Connection connection)
        {
            this._connection = connection;

            _systemFieldTypes = new String[] { "String" };
            _customFieldTypes = new String[] { Constants.UPLOAD_FIELD_TYPE_TEXT, Constants.UPLOAD_FIELD_TYPE_INTEGER, Constants.UPLOAD_FIELD_TYPE_DOUBLE, Constants.UPLOAD_FIELD_TYPE_BOOLEAN, Constants.UPLOAD_FIELD_TYPE_DATETIME };

            UploadTargetField f;

            f = _connection.PluginHelper.CreateField(FIELD_NAME_NAME, "", false, ref _systemFieldTypes, "String", false, true, 0, 0, false);
            _connection.PluginHelper.AddField(ref _builtinFields, ref f);

            f = _connection.PluginHelper.CreateField(FIELD_NAME_PARENT_DOCUMENT_OR_FOLDER, "", true, ref _systemFieldTypes, "String", false, true, 0, 0, true);
            _connection.PluginHelper.AddField(ref _builtinFields, ref f);

            f = _connection.PluginHelper.CreateField(FIELD_NAME_PARENT_FOLDER, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            _connection.PluginHelper.AddField(ref _builtinFields, ref f);

            f = _connection.PluginHelper.CreateField(FIELD_NAME_PARENT_DOCUMENT, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            _connection.PluginHelper.AddField(ref _builtinFields, ref f);

            f = _connection.PluginHelper.CreateField(FIELD_NAME_TITLE, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, false);
            _connection.PluginHelper.AddField(ref _builtinFields, ref f);

            f = _connection.PluginHelper.CreateField(FIELD_NAME_DESCRIPTION, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, false);
            _connection.PluginHelper.AddField(ref _builtinFields, ref f);

            f = _connection.PluginHelper.CreateField(FIELD_NAME_COMMENT, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, false);
            _connection.PluginHelper.AddField(ref _builtinFields, ref f);

            f = _connection.PluginHelper.CreateField(FIELD_NAME_ASPECTS, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            _connection.PluginHelper.AddField(ref _builtinFields, ref f);
        }

        /// <summary>
        /// Any field name the user types that is not a built-in name reaches the default branch of
        /// UploadDocument and is sent as a document property.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Each branch opens a modal dialog only for its own field name. Any other name returns
        /// UPLOAD_BROWSE_CANCEL with field_value untouched, and so does a cancelled dialog.
        /// </summary>
        public int BrowseStaticFieldValue(String field_name, ref String field_value, 
                                            ref UserConfigurableParameter[] upload_parameters, 
                                            ref UploadTargetField[] upload_fields)
        {
            if (!_connection.IsConnected)
            {
                return Constants.UPLOAD_BROWSE_CONNECTION_ERROR;
            }

            int retVal = PriraTor.Interfaces.Constants.UPLOAD_BROWSE_CANCEL;

            switch (field_name)
            {
                case FIELD_NAME_PARENT_DOCUMENT_OR_FOLDER:
                    {
                        // Flags are (true, true) here, (true, false) for Parent Folder and (false,
                        // true) for Parent Document; in each case the chosen node's object id
                        // becomes the field value.
                        Forms.BrowseFolders_Form f =
                            new Forms.BrowseFolders_Form(this._connection.PluginLogger,
                                this._connection.AlfrescoProxy,
                                true,
                                true);

                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            field_value = f.SelectedItem.ObjectId;
                            retVal = PriraTor.Interfaces.Constants.UPLOAD_BROWSE_OK;
                        }

                        f.Dispose();
                        break;
                    }
                case FIELD_NAME_PARENT_FOLDER:
                    {
                        Forms.BrowseFolders_Form f =
                            new Forms.BrowseFolders_Form(this._connection.PluginLogger, 
                                this._connection.AlfrescoProxy,
                                true,
                                false);

                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            field_value = f.SelectedItem.ObjectId;
                            retVal = PriraTor.Interfaces.Constants.UPLOAD_BROWSE_OK;
                        }

                        f.Dispose();
                        break;
                    }
                case FIELD_NAME_PARENT_DOCUMENT:
                    {
                        Forms.BrowseFolders_Form f =
                            new Forms.BrowseFolders_Form(this._connection.PluginLogger,
                                this._connection.AlfrescoProxy,
                                false,
                                true);

                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            field_value = f.SelectedItem.ObjectId;
                            retVal = PriraTor.Interfaces.Constants.UPLOAD_BROWSE_OK;
                        }

                        f.Dispose();
                        break;
                    }

                case FIELD_NAME_ASPECTS:
                    {
                        Forms.BrowseAspects_Form f = new Forms.BrowseAspects_Form(this._connection.PluginLogger,
                            this._connection.AlfrescoProxy);

                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            int sz = f.SelectedItems.Length;
                            String[] ids = new String[sz];
                            int i = 0;
                            foreach (Alfresco.AspectInfo a in f.SelectedItems)
                            {
                                ids[i] = a.Id;

                                ++i;
                            }

                            // Joins the selected aspect ids with " || ", so ids A and B give "A ||
                            // B", and no selection gives an empty string. GetCustomUploadFields
                            // and UploadDocument split on the same separator and drop empty
                            // pieces, so the three places have to agree.
                            field_value = String.Join(" || ", ids);
                            retVal = PriraTor.Interfaces.Constants.UPLOAD_BROWSE_OK;
                        }

                        f.Dispose();
                        break;
                    }
            }

            return retVal;
        }

        public int EditCustomParameter(String parameter_id, ref UserConfigurableParameter[] upload_parameters, 
                                        ref String value_out)
        {
            return 0;
        }

        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // Hands out the same array instance on every call, not a copy.
            upload_fields = _builtinFields;

            return Constants.UPLOAD_FIELDS_OK;
        }

        /// <summary>
        /// Only the Aspects field among upload_fields matters here, and the last one found wins.
        /// When no aspects are selected, the method returns 0 and leaves custom_fields as it was.
        /// </summary>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, 
                                            ref UserConfigurableParameter[] upload_parameters,
                                            ref UploadTargetField[] custom_fields)
        {
            if (!_connection.IsConnected)
            {
                return Constants.UPLOAD_CUSTOM_FIELDS_CONNECTION_ERROR;
            }

            int retVal = 0;

            String[] aspects = null;

            // Pre-calculate the selected aspects
            foreach (PriraTor.Interfaces.UploadTargetField f in upload_fields)
            {
                if (f.FieldName == FIELD_NAME_ASPECTS)
                {
                    // Splits "A || B" back into A and B, dropping empty pieces such as those left
                    // by a trailing separator.
                    aspects = f.Value.Split(new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries);
                }
            }

            if (aspects != null && aspects.Length > 0)
            {
                // Only the first repository's aspects are read; an empty id list makes this index
                // throw, and that exception is not caught here.
                String[] ids = _connection.AlfrescoProxy.GetRepositoryIds();
                String firstRepoId = ids[0];
                Alfresco.AspectInfo[] alfrescoAspects = _connection.AlfrescoProxy.GetAspects(firstRepoId);
                // A null aspect list leaves the result at 0 rather than UPLOAD_CUSTOM_FIELDS_OK.
                if (alfrescoAspects != null)
                {
                    // The outer loop runs over the repository's aspects, so custom fields come out
                    // in repository order, not in selection order. An id selected twice, or a
                    // property shared by two selected aspects, yields the field twice.
                    foreach (Alfresco.AspectInfo alfrescoAspect in alfrescoAspects)
                    {
                        foreach (String aspect in aspects)
                        {
                            if (alfrescoAspect.Id == aspect)
                            {
                                // These properties are from a selected aspect.
                                foreach (Alfresco.PropertyInfo p in alfrescoAspect.Properties)
                                {
                                    String selectedType = Constants.UPLOAD_FIELD_TYPE_TEXT;
                                    // Unlisted data types fall back to text, so "float" or "date"
                                    // give UPLOAD_FIELD_TYPE_TEXT while "int" gives
                                    // UPLOAD_FIELD_TYPE_INTEGER.
                                    switch (p.DataType)
                                    {
                                        case "int":
                                            selectedType = Constants.UPLOAD_FIELD_TYPE_INTEGER;
                                            break;
                                        case "double":
                                            selectedType = Constants.UPLOAD_FIELD_TYPE_DOUBLE;
                                            break;
                                        case "text":
                                            selectedType = Constants.UPLOAD_FIELD_TYPE_TEXT;
                                            break;
                                        case "boolean":
                                            selectedType = Constants.UPLOAD_FIELD_TYPE_BOOLEAN;
                                            break;
                                        case "datetime":
                                            selectedType = Constants.UPLOAD_FIELD_TYPE_DATETIME;
                                            break;
                                    }

                                    // Don't create the field if it's in the list of restricted names
                                    if (!RESERVED_FIELD_NAMES.Contains(p.Id, StringComparer.CurrentCultureIgnoreCase))
                                    {
                                        UploadTargetField f = _connection.PluginHelper.CreateField(
                                                p.Id, "", false, 
                                                ref _customFieldTypes, 
                                                selectedType, 
                                                false, p.Mandatory, 0, 0, 
                                                false);
                                        f.isUserCustom = true;
                                        _connection.PluginHelper.AddField(ref custom_fields, ref f);
                                    }

                                }
                            }
                        }
                    }

                    // Set once the aspect list has been read, even if no selected id matched an
                    // aspect and no field was added.
                    retVal = PriraTor.Interfaces.Constants.UPLOAD_CUSTOM_FIELDS_OK;
                }
            }

            return retVal;
        }

        /// <summary>
        /// A fixed list, independent of the connection.
        /// </summary>
        public int GetUploadFieldTypes(ref String[] upload_field_types)
        {
            upload_field_types = new String[] { "Boolean", "DateTime", "Double", "Int", "String", "Text" };

            return Constants.UPLOAD_TYPES_OK;
        }

        /// <summary>
        /// Returns false on any failure: a missing parent, a parent of the wrong kind, an
        /// unexpected node type, a value that does not parse, or an exception from the connector,
        /// which the catch logs. On success, the value CreateDocument returns, or the id left after
        /// check-in, is stored on the connection as the last saved document.
        /// </summary>
        public bool UploadDocument(String document_path, String index_file_path, 
                                    ref UploadTargetField[] upload_fields, 
                                    ref UserConfigurableParameter[] upload_parameters, 
                                    ref IStatusProvider upload_status)
        {
            try
            {
                bool isOk = false;

                // Stays ParentDocumentOrFolder unless a Parent Folder or Parent Document field has
                // a value.
                UploadParentMode_Enum parentMode = UploadParentMode_Enum.ParentDocumentOrFolder;

                // Init the fields that we are interested in
                String parent = "";
                String name = "";
                String title = "";
                String description = "";
                String comment = "";
                String[] aspects = null;

                // Grows by one slot for each custom property. Whenever the loop finishes, the
                // counter equals the number of filled slots, because a value that fails to parse
                // throws out of the method.
                Alfresco.PropertyValue[] documentProperties = new Alfresco.PropertyValue[0];
                int documentPropertyCounter = 0;
                
                foreach (UploadTargetField f in upload_fields)
                {
                    // Empty values are skipped entirely, so an empty custom field sends no
                    // property and an empty parent field does not change the mode.
                    if (f.Value == null || f.Value == "")
                    {
                        continue;
                    }

                    switch (f.FieldName)
                    {
                        // If several parent fields have values, the last one in upload_fields
                        // decides both the parent id and the mode.
                        case FIELD_NAME_PARENT_FOLDER:
                            parent = f.Value;
                            parentMode = UploadParentMode_Enum.ParentFolder;
                            break;
                        case FIELD_NAME_PARENT_DOCUMENT:
                            parent = f.Value;
                            parentMode = UploadParentMode_Enum.ParentDocument;
                            break;
                        case FIELD_NAME_PARENT_DOCUMENT_OR_FOLDER:
                            parent = f.Value;
                            parentMode = UploadParentMode_Enum.ParentDocumentOrFolder;
                            break;
                        case FIELD_NAME_NAME:
                            name = f.Value;
                            break;
                        case FIELD_NAME_TITLE:
                            title = f.Value;
                            break;
                        case FIELD_NAME_DESCRIPTION:
                            description = f.Value;
                            break;
                        case FIELD_NAME_COMMENT:
                            comment = f.Value;
                            break;
                        case FIELD_NAME_ASPECTS:
                            aspects = f.Value.Split(new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries);
                            break;
                        default:
                            // Any other field name, such as an aspect property or a name the user
                            // typed, becomes a property whose id is the field name and whose value
                            // is converted by the field's selected type.
                            System.Array.Resize(ref documentProperties, documentPropertyCounter + 1);
                            documentProperties[documentPropertyCounter] = new Alfresco.PropertyValue { Id = f.FieldName };
                            bool parseOk = false;
                            string parsedFiledValue = "";
                            switch (f.SelectedType)
                            {
                                case Constants.UPLOAD_FIELD_TYPE_BOOLEAN:
                                    // A case-sensitive prefix test: "Yes", "True" and "1" give
                                    // "true", while "yes", "no" or "0" give "false". This branch
                                    // never fails.
                                    bool bValue = (f.Value.StartsWith("Y") || f.Value.StartsWith("T") || f.Value.StartsWith("1"));
                                    parsedFiledValue = bValue.ToString().ToLower();
                                    parseOk = true;
                                    break;
                                case Constants.UPLOAD_FIELD_TYPE_DATETIME:
                                    DateTime dt;
                                    // Parsed with the current culture and written in the ISO 8601
                                    // format above; text that does not parse fails the upload.
                                    parseOk = DateTime.TryParse(f.Value, out dt);
                                    parsedFiledValue = dt.ToString(ISO8601_DATE_FORMAT);
                                    break;
                                case Constants.UPLOAD_FIELD_TYPE_DOUBLE:
                                    double d;
                                    // Parsed and reformatted with the current culture, so the text
                                    // sent follows that culture's number format.
                                    parseOk = double.TryParse(f.Value, out d);
                                    parsedFiledValue = d.ToString();
                                    break;
                                case Constants.UPLOAD_FIELD_TYPE_INTEGER:
                                    int i;
                                    // For example, "42" is sent as "42", while "4.5" or "12abc"
                                    // fails the parse and with it the upload.
                                    parseOk = int.TryParse(f.Value, out i);
                                    parsedFiledValue = i.ToString();
                                    break;
                                default: // Treat as string
                                    parsedFiledValue = f.Value;
                                    parseOk = true;
                                    break;
                            }

                            if (parseOk)
                            {
                                string msg = String.Format("Property #{0}: Name='{1}' Type='{2}' Value='{3}'",
                                    documentPropertyCounter,
                                    f.FieldName,
                                    f.SelectedType,
                                    parsedFiledValue);

                                _connection.PluginLogger.LogPluginMessage(msg, PluginDebugLevel.Debug_2);

                                documentProperties[documentPropertyCounter].Value = parsedFiledValue;
                                documentProperties[documentPropertyCounter].Type = f.SelectedType;
                                ++documentPropertyCounter;
                            }
                            else
                            {
                                string msg = String.Format("Property '{0}' value is invalid: '{1}'",
                                    f.FieldName,
                                    f.Value);
                                // Aborts the whole upload; the catch at the end logs this message
                                // for the user and returns false.
                                throw new Exception(msg);
                            }
                            break;

                    }
                } // End each UploadTargetField

                // Validate that we have enough information

                if (string.IsNullOrEmpty(parent))
                {
                    // Checked only after all fields are read, so a bad property value is reported
                    // before a missing parent.
                    _connection.PluginLogger.LogPluginMessage("The parent node uuid was not specified.", PluginDebugLevel.Min_1);
                    _connection.PluginLogger.LogUserErrorMessage("Unable to upload document! No parent has been specified.");
                    return false;
                }

                // get the repo id
                String[] repositories = _connection.AlfrescoProxy.GetRepositoryIds();

                // As in Import, only the first repository id is used; an empty list throws into
                // the catch.
                String repositoryId = repositories[0]; // takes first repo

                // Retrieve the properties of the selected parent item
                Alfresco.NodeInfo parentInfo = _connection.AlfrescoProxy.GetObjectById(
                    repositoryId,
                    parent);

                string pathToProcess = "";

                // An ObjectType other than Folder or Document matches no case, so isOk stays false
                // and the method returns false without logging.
                switch(parentInfo.ObjectType)
                {
                    case Alfresco.ObjectTypes.Folder:
                        {
                            // If the parent is a folder, we are always going to create a new document. 
                            //      Validate that this is OK
                            if( parentMode == UploadParentMode_Enum.ParentDocument )
                            {
                                // A folder node is refused when the parent came from the Parent
                                // Document field.
                                _connection.PluginLogger.LogPluginMessage(
                                    "The specified parent node is of an invalid type for this upload: " + parentInfo.ObjectType,
                                    PluginDebugLevel.Min_1);
                                _connection.PluginLogger.LogUserErrorMessage(
                                    "This upload is unable to upload to parent type '" + parentInfo.ObjectType + "'.");
                                return false;
                            }

                            // Creates a new document from the file with the name, title,
                            // description, aspects and typed properties gathered above; the
                            // comment is not used on this path.
                            _connection.AlfrescoProxy.CreateDocument(
                                repositoryId,
                                document_path, 
                                parent, 
                                name, title, description, 
                                aspects, 
                                documentProperties, 
                                out pathToProcess);

                            isOk = true;

                            _connection.PluginLogger.LogPluginMessage("UploadDocument success", PluginDebugLevel.Debug_2);

                            // Whatever CreateDocument returns through pathToProcess becomes the
                            // value that RecentDocumentProperty reports.
                            _connection.LastSavedDocumentID = pathToProcess;

                            break;
                        }
                    case Alfresco.ObjectTypes.Document:
                        {
                            // If the parent is a document we can either update or create 
                            if (parentMode == UploadParentMode_Enum.ParentFolder)
                            {
                                // A document node is refused when the parent came from the Parent
                                // Folder field.
                                _connection.PluginLogger.LogPluginMessage(
                                    "The specified parent node is of an invalid type for this upload: " + parentInfo.ObjectType,
                                    PluginDebugLevel.Min_1);
                                _connection.PluginLogger.LogUserErrorMessage(
                                    "This upload is unable to upload to parent type '" + parentInfo.ObjectType + "'");
                                return false;
                            }

                            // There are three cases. A document that is not checked out is checked
                            // out first, with its id passed by ref so the connector can replace
                            // it. A checked-out original is swapped for its WorkingCopyId. A node
                            // that is itself the working copy is used as given.
                            if (!parentInfo.IsCheckedOut)
                            {
                                _connection.PluginLogger.LogPluginMessage("Checking-out document",
                                    PluginDebugLevel.Debug_2);

                                _connection.AlfrescoProxy.CheckoutDocument(
                                    repositoryId,
                                    ref parent, 
                                    ""); // stick with current filename
                            }
                            else if (!parentInfo.IsWorkingCopy)
                            {
                                _connection.PluginLogger.LogPluginMessage("Using working copy id: " + parentInfo.WorkingCopyId,
                                    PluginDebugLevel.Debug_2);

                                parent = parentInfo.WorkingCopyId;
                            }

                            // Only the file and the comment go with the check-in. The name, title,
                            // description, aspects and custom properties collected above are not
                            // sent on this path. The id left in parent after this call is the one
                            // recorded.
                            _connection.AlfrescoProxy.CheckinDocument(
                                repositoryId,
                                ref parent, document_path, comment, true);

                            isOk = true;
                            pathToProcess = parent;

                            _connection.PluginLogger.LogPluginMessage("CheckinDocument success",
                                PluginDebugLevel.Debug_2);

                            _connection.LastSavedDocumentID = pathToProcess;

                            break;
                        }
                }

                return isOk;
            }
            catch (Exception ex)
            {
                // The user sees the message, the plugin log gets the stack trace, and the host
                // gets false.
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);
                _connection.PluginLogger.LogPluginMessage(ex.StackTrace, PluginDebugLevel.Min_1);
                return false;
            }
        }

        /// <summary>
        /// No upload parameters are offered to the host.
        /// </summary>
        public PriraTor.Interfaces.UserConfigurableParameter[] UploadParameters { get { return null;} }

    }
}
