/*
 * Connects a host application's upload step to a Livelink ECM server through the IUpload
 * interface. The constructor builds the list parameters and built-in target fields once.
 * GetCustomUploadFields adds one field per attribute of the category named in the Category field,
 * and BrowseStaticFieldValue opens picker forms that write node, classification, marking, level,
 * user or attribute values back into field values as text. UploadDocument reads the filled fields
 * through UploadProperties_Class, resolves the target node and may walk or build a sub folder
 * path. It then either adds a version to an existing document or creates a new one and applies
 * nickname, records, security and workflow settings. Every server call goes through the shared
 * Connection_Class, and a failure after a new document was created deletes that document.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.IO;

using LivelinkECM.Interfaces;

using PriraTor.Plugins.LivelinkECM;
using PriraTor.Plugins.LivelinkECM.Forms;

using System.IO;
using System.Windows.Forms;

using System.Resources;

using PriraTor.Interfaces;



namespace PriraTor.Plugins.LivelinkECM
{
    /// <summary>
    /// Per-upload values live in locals and in UploadProperties_Class. The instance fields are only
    /// the connection and the arrays built in the constructor, so one instance can serve repeated
    /// browse, custom field and upload calls.
    /// </summary>
    class Upload_Class : PriraTor.Interfaces.IUpload
    {
        #region Livelink Upload Specific Constants

        #region Upload Parameter ID's
        /// <summary>
        /// Parameter IDs given to CreateParameter in the constructor. Each of the three is a LIST
        /// parameter whose value is one of its LookupValues.
        /// </summary>
        public const string UPLOAD_PARAM_ID_UPDATE_EXISTING_DOCUMENT = "UpdateExistingDocuments";
        public const string UPLOAD_PARAM_ID_BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
        public const string UPLOAD_PARAM_ID_CREATE_MISSING_FOLDERS = "CreateMissingFolders";
        #endregion

        #region Upload Field Names
        /// <summary>
        /// Field names are compared with == against UploadTargetField.FieldName in
        /// BrowseStaticFieldValue and GetCustomUploadFields, so changing a name changes which
        /// branch a field takes there.
        /// </summary>
        public const string UPLOAD_FIELD_DOCUMENT_OR_FOLDER = "Document/Folder";

        /// <summary>
        /// SubFolder1 has no branch of its own in BrowseStaticFieldValue, so it falls through to
        /// the category attribute branch there.
        /// </summary>
        public const string UPLOAD_FIELD_SUB_FOLDER1 = "SubFolder1";

        public const string UPLOAD_FIELD_DESCRIPTION = "Description";
        public const string UPLOAD_FIELD_NICKNAME = "Nickname";
        public const string UPLOAD_FIELD_TITLE = "Title";
        public const string UPLOAD_FIELD_WORKFLOW = "WorkflowMap";

        /// <summary>
        /// The Category value must be set before GetCustomUploadFields can build attribute fields.
        /// The node browser writes it in the volume and ID string form.
        /// </summary>
        public const string UPLOAD_FIELD_CATEGORY = "Category";

        /// <summary>
        /// Classification, Supplemental Markings and Security Level each open their own lookup form
        /// in BrowseStaticFieldValue instead of the node browser.
        /// </summary>
        public const string UPLOAD_FIELD_CLASSIFICATION = "Classification";
        public const string UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS = "SupplementalMarkings";
        public const string UPLOAD_FIELD_SECURITY_LEVEL = "SecurityLevel";
        public const string UPLOAD_FIELD_MARK_OFFICIAL = "MarkOfficial";
        public const string UPLOAD_FIELD_RECORD_DATE = "Record Date";
        public const string UPLOAD_FIELD_RM_STATUS = "RMStatus";
        public const string UPLOAD_FIELD_RM_STATUS_DATE = "RMStatusDate";
        #endregion


        #region Upload Field Data Types
        /// <summary>
        /// These strings are both the type names offered to the host and the values compared with
        /// UploadTargetField.SelectedType. CategoryHelper_Class.ConvertTypeNameToEnum also receives
        /// them in BrowseStaticFieldValue.
        /// </summary>
        public const string UPLOAD_DATA_TYPE_BOOL = "Boolean";
        public const string UPLOAD_DATA_TYPE_DATE = "Date";
        /// <summary>
        /// The three Popup types are the ones BrowseStaticFieldValue answers with an attribute
        /// value list. AddCustomUploadFields sets the popup flag only for these.
        /// </summary>
        public const string UPLOAD_DATA_TYPE_DATEPOPUP = "Date (Popup)";
        public const string UPLOAD_DATA_TYPE_INT = "Integer";
        public const string UPLOAD_DATA_TYPE_INTPOPUP = "Integer (Popup)";
        public const string UPLOAD_DATA_TYPE_STRFIELD = "String";
        public const string UPLOAD_DATA_TYPE_STRMULTI = "String (Multi-Line)";
        public const string UPLOAD_DATA_TYPE_STRPOPUP = "String (Popup)";
        /// <summary>
        /// User attributes get a user lookup in BrowseStaticFieldValue, which stores the chosen
        /// user's numeric ID as text.
        /// </summary>
        public const string UPLOAD_DATA_TYPE_USER = "User";
        #endregion


        #endregion


        /// <summary>
        /// Shared connection used for every helper, logger and server call. It is passed by ref
        /// into the browse forms.
        /// </summary>
        private Connection_Class _connection;

        /// <summary>
        /// Built up through ref by PluginHelper.AddParameter in the constructor and returned by the
        /// UploadParameters property.
        /// </summary>
        private UserConfigurableParameter[] _uploadParameters;

        private UploadTargetField[] _uploadBuiltinFields;
        /// <summary>
        /// Full list of data types for category attribute fields. GetUploadFieldTypes hands it out,
        /// and AddCustomUploadFields passes it to each field it creates.
        /// </summary>
        private string[] _uploadFieldTypes;
        /// <summary>
        /// Single-entry type list passed by ref to every built-in field's CreateField call.
        /// </summary>
        private string[] _systemFieldTypes;

        /// <summary>
        /// Parameters and built-in fields are built once per connection. GetBuiltinUploadFields and
        /// UploadParameters hand out these same arrays.
        /// </summary>
        public Upload_Class(Connection_Class connection)
        {
            // Assigned first, because every later step in the constructor goes through
            // _connection.PluginHelper.
            _connection = connection;

            #region Upload Parameters

            // The arguments are ID, display name, type, default value, description and a final
            // flag. UploadDocument reads the resulting setting as
            // properties.UpdateExistingDocument. When that is false, a same-named document in the
            // target folder makes the upload throw.
            UserConfigurableParameter paramUpdateExisting = _connection.PluginHelper.CreateParameter(
                UPLOAD_PARAM_ID_UPDATE_EXISTING_DOCUMENT,
                "Update Existing Documents",
                ParameterType.LIST,
                "Disabled",
                "Allows the upload to add a new version to an existing document with the same name when uploading to a folder",
                false);
            // LookupValues limits the choices shown for this list, and the default passed above is
            // one of them.
            paramUpdateExisting.LookupValues = new string[] { "Enabled", "Disabled" };

            // Passing _uploadParameters by ref is how that array gets built. Nothing else in this
            // class assigns it.
            _connection.PluginHelper.AddParameter<UserConfigurableParameter>(ref _uploadParameters, ref paramUpdateExisting);


            // UploadDocument reads this as properties.BypassDocumentUpload. When it is set, sub
            // folders are still built, but no document is created or versioned.
            UserConfigurableParameter paramBypassDocUpload = _connection.PluginHelper.CreateParameter(
                UPLOAD_PARAM_ID_BYPASS_DOCUMENT_UPLOAD,
                "Bypass Document Upload",
                ParameterType.LIST,
                "No",
                "When set to Yes the document upload will be bypassed allowing this Upload to only create a sub folder structure",
                false);
            paramBypassDocUpload.LookupValues = new string[] { "Yes", "No" };

            _connection.PluginHelper.AddParameter<UserConfigurableParameter>(ref _uploadParameters, ref paramBypassDocUpload);


            // BuildSubFolderPath reads this as properties.CreateMissingFolders. With it off, the
            // first missing folder in the path makes the upload throw.
            UserConfigurableParameter paramCreateMissingFold = _connection.PluginHelper.CreateParameter(
                UPLOAD_PARAM_ID_CREATE_MISSING_FOLDERS,
                "Create Missing Folders",
                ParameterType.LIST,
                "Yes",
                "Set this option to No to prevent upload from creating missing sub folders",
                false);
            paramCreateMissingFold.LookupValues = new string[] { "Yes", "No" };            

            _connection.PluginHelper.AddParameter<UserConfigurableParameter>(ref _uploadParameters, ref paramCreateMissingFold);

            #endregion

            // Built-in fields offer only the String type, while category fields may use any type
            // in _uploadFieldTypes.
            _systemFieldTypes = new string[] { UPLOAD_DATA_TYPE_STRFIELD };
            
            #region Upload Fields

            // Every type that AddCustomUploadFields can pick in its switch appears in this list.
            _uploadFieldTypes = new string[] { 
                UPLOAD_DATA_TYPE_BOOL, 
                UPLOAD_DATA_TYPE_DATE, 
                UPLOAD_DATA_TYPE_DATEPOPUP,
                UPLOAD_DATA_TYPE_INT, 
                UPLOAD_DATA_TYPE_INTPOPUP,
                UPLOAD_DATA_TYPE_STRFIELD, 
                UPLOAD_DATA_TYPE_STRMULTI, 
                UPLOAD_DATA_TYPE_STRPOPUP, 
                UPLOAD_DATA_TYPE_USER };

            // Arguments follow the order labelled in AddCustomUploadFields: name, default, a flag,
            // type list, selected type, a flag, required, max length, the second limit and the
            // popup flag. Title is required, with limits of 255 and no popup.
            // ValidateDocumentTitle substitutes the file name when properties.DocumentName is
            // empty.
            UploadTargetField fieldTitle = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_TITLE,
                "new document",
                true,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                true,
                true,
                255, 255,
                false);

            // Fields are appended one at a time through AddField by ref. This is the only way
            // _uploadBuiltinFields gets assigned.
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldTitle);


            // The default is in the volume and ID string form used by GetNodeIdString and
            // SplitNodeIdString.
            UploadTargetField fieldParentItem = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_DOCUMENT_OR_FOLDER,
                "2000||-2000",
                true,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                true,
                true,
                50, 50,
                true);


            // Document/Folder is required, with limits of 50 and the popup flag set. The flag
            // pairs with the node browser that BrowseStaticFieldValue opens for this field.
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldParentItem);


            // Optional, with the popup flag set, although BrowseStaticFieldValue has no dedicated
            // picker for this name.
            UploadTargetField fieldSubfolder1 = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_SUB_FOLDER1, "", false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                false, false,
                255, 255,
                true);

            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldSubfolder1);


            // Description and Nickname are optional plain strings without the popup flag.
            // Description is sent with both new documents and new versions.
            UploadTargetField fieldDescription = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_DESCRIPTION, "", false, 
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD, 
                false, false, 
                255, 255,
                false);

            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldDescription);


            UploadTargetField fieldNickname = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_NICKNAME, "", false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                false, false,
                255, 255, 
                false);

            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldNickname);


            // WorkflowMap and Category hold node references in the volume and ID string form that
            // the node browser writes.
            UploadTargetField fieldWorkflow = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_WORKFLOW, "", false, 
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD, 
                false, false,
                255, 255,
                true);

            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldWorkflow);


            UploadTargetField fieldCategory = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_CATEGORY, "",
                false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                false, false,
                255, 255,
                true);

            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldCategory);


            // Classification takes the numeric classification ID that BrowseClassifications_Form
            // returns, stored as text.
            UploadTargetField fieldClassify = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_CLASSIFICATION, "",
                false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                false, false, 255, 255,
                true);


            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldClassify);

            // UploadDocument passes properties.RecordDate, RMStatus and RMStatusDate to Classify
            // for each classification of a new document.
            UploadTargetField fieldClassifyDate = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_RECORD_DATE, "",
                false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_DATE,
                false, false, 255, 255,
                true);


            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldClassifyDate);

            // MarkOfficial is a Boolean field without the popup flag. UploadDocument acts on it
            // only when the connection's records management option is on.
            UploadTargetField fieldMarkOfficial = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_MARK_OFFICIAL, "",
                false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_BOOL,
                false, false, 255, 255,
                false);

            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldMarkOfficial);


            UploadTargetField fieldRMStatus = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_RM_STATUS, "",
                false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                false, false, 255, 255,
                true);


            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldRMStatus);


            UploadTargetField fieldRMStatusDate = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_RM_STATUS_DATE, "",
                false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_DATE,
                false, false, 255, 255,
                true);


            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldRMStatusDate);


            // The lookup form writes supplemental markings as one comma-joined string.
            UploadTargetField fieldSuppMarkings = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS, "",
                false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                false, false, 255, 255,
                true);


            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldSuppMarkings);

            // Security level is stored as the numeric level text. UploadDocument skips levels of 0
            // or below.
            UploadTargetField fieldSecurityLevel = _connection.PluginHelper.CreateField(
                UPLOAD_FIELD_SECURITY_LEVEL, "",
                false,
                ref _systemFieldTypes,
                UPLOAD_DATA_TYPE_STRFIELD,
                false, false, 255, 255,
                true);


            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref fieldSecurityLevel);

            #endregion
        }

        #region IUpload Members

        /// <summary>
        /// Returns true whatever the parameters hold.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Return codes as used here: 2 when not connected, 1 when a value was chosen, 0 when the
        /// dialog was cancelled or the field has no browser, -1 on error. Only the first field
        /// matching field_name is handled.
        /// </summary>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // Checked before looking at any field, so no form opens without a connection.
            if (!_connection.IsConnected)
            {
                return 2;
            }

            // Stays 0 when no field matches field_name, when a dialog is cancelled, or when the
            // field's type has no picker, such as a Boolean or plain String attribute.
            int retVal = 0;

            try
            {


                // The search runs over the upload_fields that are passed in, not
                // _uploadBuiltinFields, so custom attribute fields are found too.
                foreach (UploadTargetField uploadField in upload_fields)
                {
                    if (uploadField.FieldName == field_name)
                    {
                        // All three of these fields use the node browser. Only the settings built
                        // below differ between them.
                        if (field_name == UPLOAD_FIELD_DOCUMENT_OR_FOLDER
                            ||
                            field_name == UPLOAD_FIELD_WORKFLOW
                            ||
                            field_name == UPLOAD_FIELD_CATEGORY)
                        {
                            // Selectable types are what the user may pick, visible types are what
                            // the tree shows for navigation, and root workspaces are where
                            // browsing starts.
                            PriraTor.Plugins.LivelinkECM.Forms.BrowseFolders_Form.BrowseSettings settings = new BrowseFolders_Form.BrowseSettings();
                            settings.ShowHiddenItems = true;

                            switch (field_name)
                            {
                                case UPLOAD_FIELD_WORKFLOW:
                                    // A workflow map is the only node that can be picked. Folders
                                    // and cabinets are listed so the user can reach maps inside
                                    // them, starting from the Enterprise workspace only.
                                    settings.SelectableNodeTypes.Add(NodeType_Enum.WORKFLOW_MAP);

                                    settings.VisibleNodeTypes.Add(NodeType_Enum.WORKFLOW_MAP);
                                    settings.VisibleNodeTypes.Add(NodeType_Enum.FOLDER);
                                    settings.VisibleNodeTypes.Add(NodeType_Enum.CABINET);

                                    settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                                    break;

                                case UPLOAD_FIELD_DOCUMENT_OR_FOLDER:
                                    // Documents can be picked as well as containers. A document
                                    // target is what leads UploadDocument to add a version instead
                                    // of creating a new item.
                                    settings.SelectableNodeTypes.Add(NodeType_Enum.DOCUMENT);
                                    settings.SelectableNodeTypes.Add(NodeType_Enum.COMPOUND_DOCUMENT);
                                    settings.SelectableNodeTypes.Add(NodeType_Enum.FOLDER);
                                    settings.SelectableNodeTypes.Add(NodeType_Enum.CABINET);

                                    settings.VisibleNodeTypes.Add(NodeType_Enum.DOCUMENT);
                                    settings.VisibleNodeTypes.Add(NodeType_Enum.COMPOUND_DOCUMENT);
                                    settings.VisibleNodeTypes.Add(NodeType_Enum.FOLDER);
                                    settings.VisibleNodeTypes.Add(NodeType_Enum.CABINET);

                                    settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                                    // Only the Document/Folder browser also offers the Personal
                                    // workspace.
                                    settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                                    break;

                                case UPLOAD_FIELD_CATEGORY:
                                    // Only block sets can be chosen. Browsing starts in the
                                    // Category workspace, with forms, folders and cabinets shown
                                    // on the way.
                                    settings.SelectableNodeTypes.Add(NodeType_Enum.BLOCK_SET);

                                    settings.VisibleNodeTypes.Add(NodeType_Enum.BLOCK_SET);
                                    settings.VisibleNodeTypes.Add(NodeType_Enum.FORM);
                                    settings.VisibleNodeTypes.Add(NodeType_Enum.FOLDER);
                                    settings.VisibleNodeTypes.Add(NodeType_Enum.CABINET);
                                    
                                    settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.CategoryWorkspace);
                                    break;
                            }

                            // The form receives the shared connection by ref, together with the
                            // settings built above.
                            BrowseFolders_Form formFile = new BrowseFolders_Form(ref _connection, settings);
                            // Any result other than OK leaves field_value unchanged and retVal at
                            // 0.
                            if (formFile.ShowDialog() == DialogResult.OK)
                            {
                                Node_Class selectedNode = formFile.SelectedNode;
                                // The node is stored in the same volume and ID string form that
                                // UploadProperties_Class and GetCustomUploadFields split again.
                                field_value = LivelinkProxy_Class.GetNodeIdString(selectedNode.ID, selectedNode.VolumeId);
                                retVal = 1;
                            }
                            // Disposed whether or not a node was chosen.
                            formFile.Dispose();
                        }
                        else if (field_name == UPLOAD_FIELD_CLASSIFICATION)
                        {
                            // The chosen classification's ID goes into field_value as plain text.
                            BrowseClassifications_Form formClass = new BrowseClassifications_Form(ref _connection);
                            if (formClass.ShowDialog() == DialogResult.OK)
                            {
                                Classification_Class gotClass = formClass.SelectedClassification;
                                field_value = gotClass.ID.ToString();
                                retVal = 1;
                            }
                        }
                        else if (field_name == UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS)
                        {
                            ChooseFromList_Form formList = new ChooseFromList_Form();
                            // Each ChooseFromList_Form use calls Initialise with the connection
                            // before ShowDialog, and the lookup type argument decides what the
                            // list holds.
                            formList.Initialise(_connection);

                            if (formList.ShowDialog(ChooseFromList_Form.LookupType.SupplementalMarkings, "Supplemental Markings - Lookup List", false) == DialogResult.OK)
                            {
                                // Cleared first, so the join starts from an empty string. A
                                // selection of zero markings leaves field_value empty while still
                                // returning 1.
                                field_value = "";
                                foreach (SuppMarking_Class suppMarking in formList.SelectedSuppMarkings)
                                {
                                    // Markings are joined with commas and no spaces, for example
                                    // "A,B,C".
                                    field_value += (field_value == "" ? suppMarking.SuppMark : "," + suppMarking.SuppMark);
                                }

                                retVal = 1;
                            }
                        }
                        else if (field_name == UPLOAD_FIELD_SECURITY_LEVEL)
                        {
                            ChooseFromList_Form formList = new ChooseFromList_Form();
                            formList.Initialise(_connection);

                            if (formList.ShowDialog(ChooseFromList_Form.LookupType.SecurityLevels, "Security Levels", false) == DialogResult.OK)
                            {
                                // Only the numeric level is kept; for example, a chosen level 2
                                // gives "2".
                                field_value = formList.SelectedSecurityLevel.Level.ToString();
                                retVal = 1;
                            }
                        }
                        else // Category Custom fields
                        {
                            // The field name is parsed with the "::" separator that
                            // AddCustomUploadFields uses when it joins category ID, 0 and the
                            // attribute display name. The attribute type from the field's selected
                            // type is passed along with it.
                            AttributeType_Enum attributeType = CategoryHelper_Class.ConvertTypeNameToEnum(uploadField.SelectedType);
                            AttributeInfo_Struct attributeInfo = CategoryHelper_Class.ParseAttributeInfoString(uploadField.FieldName, "::", attributeType);

                            // The dialog title uses the parsed attribute name, for example "Owner
                            // - Lookup List".
                            string formTitle = string.Format("{0} - Lookup List", attributeInfo.Name);

                            // All three popup types use one list of allowed values, fetched by
                            // attribute name, category ID and category version.
                            if (uploadField.SelectedType == UPLOAD_DATA_TYPE_STRPOPUP ||
                                uploadField.SelectedType == UPLOAD_DATA_TYPE_INTPOPUP || 
                                uploadField.SelectedType == UPLOAD_DATA_TYPE_DATEPOPUP)
                            {                                
                                ChooseFromList_Form formList = new ChooseFromList_Form();
                                formList.Initialise(_connection);

                                formList.AttributeName = attributeInfo.Name;
                                formList.CategoryId = attributeInfo.CategoryID;
                                formList.CategoryVersion = attributeInfo.CategoryVersion;
                             
                                if (formList.ShowDialog(ChooseFromList_Form.LookupType.AttributeValues, formTitle, true) == DialogResult.OK)
                                {
                                    // The chosen value is stored as the form returns it, with no
                                    // conversion for integer or date lists.
                                    field_value = formList.SelectedAttributeValue;
                                    retVal = 1;
                                }
                            }
                            else if (uploadField.SelectedType == UPLOAD_DATA_TYPE_USER)
                            {
                                // For User attributes, the chosen user's numeric ID is stored as
                                // text.
                                ChooseFromList_Form formList = new ChooseFromList_Form();
                                formList.Initialise(_connection);

                                if (formList.ShowDialog(ChooseFromList_Form.LookupType.Users, formTitle, true) == DialogResult.OK)
                                {
                                    field_value = formList.SelectedUser.ID.ToString();
                                    retVal = 1;
                                }
                            }
                        }

                        // Leaving after the first match means that only the first field with a
                        // given name is browsed.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a form or from parsing the attribute name, is
                // logged as a warning, shown to the user, and turned into -1.
                string msg = string.Format("Upload.BrowseStaticFieldValue: {0}", ex.Message);
                _connection.PluginLogger.LogWarnNormal(msg);
                _connection.PluginLogger.LogUserErrorMessage(msg);
                retVal = -1;
            }
            
            return retVal;
        }

        /// <summary>
        /// No custom parameter editor exists here. value_out is left as passed and 0 is returned.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0;
        }

        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // The array is handed out by reference, so the caller shares it with this instance.
            upload_fields = _uploadBuiltinFields;
            // Returns 1 in every case.
            return 1;
        }

        /// <summary>
        /// Adds one upload field per category attribute and returns false if any attribute throws.
        /// Fields added before the failure stay in custom_fields.
        /// </summary>
        private bool AddCustomUploadFields(Category_Class category, ref UploadTargetField[] custom_fields)
        {
            // Set to true only after every attribute has been turned into a field.
            bool blRetVal = false;

            try
            {
                // The first attribute's CreateField call replaces this instance, so the instance
                // itself is never added.
                UploadTargetField tmpField = new UploadTargetField();

                // An empty attribute list adds nothing and still returns true.
                foreach (Attribute_Class attribute in category.Attributes)
                {
                    // An attribute type not handled by the switch leaves this empty, and the field
                    // is then created with an empty selected type.
                    string fieldDataType = "";
                    bool popupList = false;
                    // Stays 0 for types other than strings. A multi-line attribute allows rows
                    // times columns characters, for example 5 rows by 40 columns gives 200.
                    int maxValues = 0;

                    // Each case picks the type name. The list types also set the popup flag, and
                    // only the two string types set a limit.
                    switch (attribute.Type) 
                    {
                        case AttributeType_Enum.BOOLEAN:
                            fieldDataType = UPLOAD_DATA_TYPE_BOOL;
                            break;

                        case AttributeType_Enum.DATE:
                            fieldDataType = UPLOAD_DATA_TYPE_DATE;
                            break;

                        case AttributeType_Enum.LISTDATE:
                            fieldDataType = UPLOAD_DATA_TYPE_DATEPOPUP;
                            popupList = true;
                            break;

                        case AttributeType_Enum.INTEGER:
                            fieldDataType = UPLOAD_DATA_TYPE_INT;
                            break;

                        case AttributeType_Enum.LISTINTEGER:
                            fieldDataType = UPLOAD_DATA_TYPE_INTPOPUP;
                            popupList = true;
                            break;

                        case AttributeType_Enum.STRING:
                            fieldDataType = UPLOAD_DATA_TYPE_STRFIELD;
                            // A single-line string allows as many characters as the attribute
                            // length.
                            maxValues = attribute.Length;
                            break;

                        case AttributeType_Enum.MULTILINE:
                            fieldDataType = UPLOAD_DATA_TYPE_STRMULTI;
                            maxValues = attribute.Rows * attribute.Columns;
                            break;

                        case AttributeType_Enum.LISTSTRING:
                            fieldDataType = UPLOAD_DATA_TYPE_STRPOPUP;
                            popupList = true;
                            break;

                        case AttributeType_Enum.USER:
                            fieldDataType = UPLOAD_DATA_TYPE_USER;
                            break;
                    }
                   

                    // Values not yet set
                    string fieldName = string.Format("{0}::{1}::{2}", category.ID.ToString(), 
                                                                        "0", 
                                                                        attribute.DisplayName);

                    // Custom fields get the full type list, unlike built-in fields, and take their
                    // required flag from the attribute.
                    tmpField = _connection.PluginHelper.CreateField(fieldName, "",
                                                                    false, // must be false for editing in Forms Designer 
                                                                    ref _uploadFieldTypes,
                                                                    fieldDataType,
                                                                    false,  // must be false for editing in Forms Designer 
                                                                    attribute.Required,
                                                                    0,      // Maxlen 
                                                                    maxValues, 
                                                                    popupList);

                    // Flag field as custom so the document manager can edit 
                    tmpField.isUserCustom = true;

                    // AddField grows the caller's array by ref, once for each attribute.
                    _connection.PluginHelper.AddField(ref custom_fields, ref tmpField);
                }

                blRetVal = true;
            }
            catch (Exception e)
            {
                // Logged as a warning only, with no message shown to the user.
                _connection.PluginLogger.LogWarnNormal("Upload.AddUploadCustomFields() Error: " + e.Message);
                blRetVal = false;
            }

            return blRetVal;
        }

        /// <summary>
        /// Custom fields come from the category chosen in the Category field, so that field must
        /// hold a value first. If no Category field exists at all, 0 is returned.
        /// </summary>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Returns 2 when there is no connection, as BrowseStaticFieldValue does.
            if (!_connection.IsConnected)
            {
                return 2;
            }

            // Becomes 1 on success, or -1 when the Category value is empty or the category cannot
            // be fetched.
            int retVal = 0;

            // Only the Category field matters here, and other fields are passed over.
            foreach (PriraTor.Interfaces.UploadTargetField uploadField in upload_fields)
            {
                if (uploadField.FieldName == UPLOAD_FIELD_CATEGORY)
                {
                    // Checked before any server call, so the user gets a prompt instead of an
                    // exception.
                    if (string.IsNullOrEmpty(uploadField.Value))
                    {
                        _connection.PluginLogger.LogUserErrorMessage("Unable to populate custom fields");
                        _connection.PluginLogger.LogUserErrorMessage("Please specify the Category and then try again.");
                        retVal = -1;
                        break;
                    }

                    int volumeId = 0;
                    int categoryId = 0;

                    try
                    {
                        // The Category value is in the node ID string form written by
                        // BrowseStaticFieldValue.
                        LivelinkProxy_Class.SplitNodeIdString(uploadField.Value, out volumeId, out categoryId);

                        // The fetched category supplies the attribute list that
                        // AddCustomUploadFields turns into fields.
                        Category_Class category = _connection.LLProxy.Connector.GetCategory(categoryId, volumeId, 0);

                        // The result of AddCustomUploadFields is ignored, so 1 is returned even if
                        // some attributes failed to be added.
                        AddCustomUploadFields(category, ref custom_fields);
                        retVal = 1;
                    }
                    catch (Exception catEx)
                    {
                        // Both messages go to the user. The second shows the Category value that
                        // failed, followed by the exception text.
                        _connection.PluginLogger.LogUserErrorMessage("Unable to retrieve Category node.");
                        _connection.PluginLogger.LogUserErrorMessage(string.Format("{0}: {1}", uploadField.Value, catEx.Message));

                        retVal = -1;
                    }

                    // Only the first Category field is used.
                    break;
                }
            }

            return retVal;
        }

        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            // Hands out the same array that AddCustomUploadFields passes to CreateField, not a
            // copy.
            upload_field_types = _uploadFieldTypes;
            return 1;
        }

        /// <summary>
        /// Falls back to the file name of the scanned file when no title field value was given,
        /// then rejects any title with characters invalid in Windows file names. The exception is
        /// caught by UploadDocument, before anything is uploaded.
        /// </summary>
        private void ValidateDocumentTitle(UploadProperties_Class properties, string document_path)
        {
            // For example, with no title and a path ending in invoice.pdf, the document name
            // becomes "invoice.pdf", extension included.
            if (string.IsNullOrEmpty(properties.DocumentName))
            {
                properties.DocumentName = Path.GetFileName(document_path);
            }

            string invalidfilenamechars = new string(Path.GetInvalidFileNameChars());
            // Regex.Escape keeps characters such as backslash from being read as regex syntax
            // inside the character class.
            System.Text.RegularExpressions.Regex invalidfilenameregex
                = new System.Text.RegularExpressions.Regex("[" + System.Text.RegularExpressions.Regex.Escape(invalidfilenamechars) + "]");
            // A single invalid character anywhere in the name fails the check, for example a title
            // such as "a/b".
            if (invalidfilenameregex.IsMatch(properties.DocumentName))
            {
                // The message lists every rejected character, so the user can see what to remove.
                throw new Exception(string.Format("The document title is invalid. It must not contain the following characters: "
                    + invalidfilenamechars));
            }
        }

        /// <summary>
        /// Returns null when no child has that name. The node_type argument is accepted but not
        /// passed on.
        /// </summary>
        public Node_Class GetSubNodeByName(Node_Class parent_node, NodeType_Enum node_type, string node_name)
        {
            Node_Class retVal = null;

            // The node returned may be of any type, so callers compare SubType whenever the type
            // matters.
            retVal = _connection.LLProxy.Connector.GetNodeByName(parent_node, node_name);

            if (retVal != null)
            {
                // A match is logged; a miss returns null without a message.
                _connection.PluginLogger.LogInfoNormal(string.Format("Using existing node '{0}' ID:{1}", retVal.Name, retVal.ID));
            }

            return retVal;
        }

        /// <summary>
        /// Returns true after a new document or version is stored, or when the upload is bypassed.
        /// Returns false after any exception. Errors are logged and shown to the user rather than
        /// thrown to the caller.
        /// </summary>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            bool retValue = false;
            // newDocId is the only record of a document that this call created, and the catch
            // block uses it to decide whether to delete.
            int newDocId = 0;
            int newWorkflowId = 0;

            try
            {
                _connection.PluginLogger.LogInfoNormal("Gathering Upload Field Values");
                // Field values and parameters are parsed up front. A value that cannot be parsed
                // fails inside the try and is reported like any other error.
                UploadProperties_Class properties = new UploadProperties_Class(upload_fields, upload_parameters);

                // Sets the starting total before the optional steps are counted.
                upload_status.ProgessIncrements = 2;

                // Runs before the parent node is fetched, so an invalid title fails without this
                // method calling the server.
                ValidateDocumentTitle(properties, document_path);

                // The parent may be a folder, cabinet or document, and its SubType decides every
                // later branch.
                Node_Class parentNode = _connection.LLProxy.Connector.GetNode(properties.ParentNode.Volume, properties.ParentNode.ID);
                _connection.PluginLogger.LogInfoNormal(string.Format("Retrieved parent node information. ID:{0}", parentNode.ID));

                // Progress steps are counted before any work is done, so IncrementStatus calls
                // stay within the total. The base of 2 covers the upload step and the final
                // status. Each optional step that will run adds one. When the target is already a
                // document, only the version step is counted.
                if (parentNode.SubType != NodeType_Enum.DOCUMENT)
                {                  
                    if (properties.SubFolders != null && properties.SubFolders.Length > 0)
                    {
                        upload_status.ProgessIncrements += 1;
                    }

                    if (properties.ClassificationIDs != null && properties.ClassificationIDs.Length > 0)
                    {
                        upload_status.ProgessIncrements += 1;
                    }

                    // MarkOfficial counts as a step whenever it has a value, including false.
                    if (properties.MarkOfficial != null)
                    {
                        upload_status.ProgessIncrements += 1;
                    }

                    if (properties.SupplementalMarkings != null && properties.SupplementalMarkings.Length > 0)
                    {
                        upload_status.ProgessIncrements += 1;
                    }

                    if (properties.SecurityLevel != null)
                    {
                        upload_status.ProgessIncrements += 1;
                    }

                    if (properties.WorkflowMap != null)
                    {
                        upload_status.ProgessIncrements += 1;
                    }

                    // For example, a folder target with sub folders and a nickname gives 2 + 1 + 1
                    // = 4 increments.
                    if (!String.IsNullOrEmpty(properties.Nickname))
                    {
                        upload_status.ProgessIncrements += 1;
                    }
                }

                // Sub folders and duplicate-name checks apply only when the target is a container.
                // A document target skips straight to adding a version.
                if (parentNode.SubType != NodeType_Enum.DOCUMENT)
                {
                    // Uses the same test as the count above, so a counted sub folder step is also
                    // carried out.
                    if (properties.SubFolders != null && properties.SubFolders.Length > 0)
                    {
                        _connection.PluginLogger.LogInfoNormal("Searching for existing SubFolder(s)");
                        upload_status.IncrementStatus("Searching for existing SubFolder(s)");
                        // From here parentNode is the deepest sub folder, so the duplicate check
                        // and the upload both act on that folder, not on the configured one.
                        parentNode = BuildSubFolderPath(properties, parentNode);
                    }

                    #region Existing Node Handling for Document Upload

                    // A bypassed upload skips the duplicate check.
                    if (!properties.BypassDocumentUpload)
                    {
                        _connection.PluginLogger.LogInfoNormal("Checking if a document with the same name already exists");

                        // The lookup is by name only. The node type passed here is not used by
                        // GetSubNodeByName, so the found node's type is checked here and only a
                        // document counts as existing.
                        Node_Class existingNode = GetSubNodeByName(parentNode, NodeType_Enum.DOCUMENT, properties.DocumentName);

                        // A same-named folder or other non-document node is ignored here, and the
                        // flow goes on to CreateDocument under the same parent.
                        if (existingNode != null && existingNode.SubType == NodeType_Enum.DOCUMENT)
                        {
                            if (properties.UpdateExistingDocument) // Only add a new version to an existing document if the parameter is enabled
                            {
                                _connection.PluginLogger.LogInfoNormal(string.Format("Found document with same name. ID:{0}", existingNode.ID));
                                // Swapping parentNode for the found document is what sends the
                                // flow into the add-version branch below.
                                parentNode = existingNode;
                            }
                            else
                            {
                                // Progress is reset to 0 before throwing. newDocId is still 0, so
                                // the catch deletes nothing.
                                upload_status.SetStatus("Upload document failed", 0);
                                throw new Exception("Unable to upload new document. Duplicate document name detected in upload folder.");
                            }
                        }
                    }

                    #endregion
                }

                // The bypass exit comes after BuildSubFolderPath, so a bypassed upload still
                // creates the folder structure. It returns true without touching any document.
                if (properties.BypassDocumentUpload)
                {
                    #region Exit Routine if Upload Document is Bypassed

                    _connection.PluginLogger.LogInfoNormal("Bypass document upload detected. Exiting upload");
                    newDocId = 0;
                    // Returns from inside the try and skips the final status update, so progress
                    // stays where the sub folder step left it.
                    return true;

                    #endregion
                }

                #region Upload New Document to Livelink

                // The parent is a document either because the configured target was a document or
                // because an existing same-named document was found and UpdateExistingDocument is
                // enabled. Both cases add a version instead of creating a new item. Nickname,
                // records, security and workflow steps run only on the new-document path.
                if (parentNode.SubType == NodeType_Enum.DOCUMENT)
                {
                    _connection.PluginLogger.LogInfoNormal(string.Format("Adding new version to existing document '{0}'", parentNode.ID));
                    upload_status.IncrementStatus("Adding version to existing document");
                    // Only the file, category values and description are sent. The title is not,
                    // so the existing document keeps its name.
                    if (_connection.LLProxy.Connector.AddVersion(parentNode, document_path, properties.CategoryValues, properties.Description, true))
                    {
                        _connection.PluginLogger.LogInfoNormal("Add new version to existing document completed");
                        // Progress jumps to the full counted total; for example, a document target
                        // gives 2.
                        upload_status.SetStatus("Add version completed", upload_status.ProgessIncrements);

                        newDocId = parentNode.ID;
                        retValue = true;
                    }
                    else
                    {
                        upload_status.SetStatus("Add version to existing document failed", 0);
                        // The connector's last error text is added to the exception message.
                        string errorMsg = _connection.LLProxy.Connector.GetErrorMessage();
                        throw new Exception(string.Format("Unable to add new version to document {0}. {1}", parentNode.ID, errorMsg));
                    }

                }
                else
                {
                    _connection.PluginLogger.LogInfoNormal("Uploading new document.");
                    upload_status.IncrementStatus("Uploading new document.");
                    // Creates the document under the resolved parent with volume 0. The new ID is
                    // written into newDocId by ref.
                    if (_connection.LLProxy.Connector.CreateDocument(0, parentNode.ID, properties.DocumentName, document_path, properties.CategoryValues,
                                                              properties.Description, false, ref newDocId))
                    {
                        // The reference is recorded right after creation. Later steps can still
                        // fail and delete the document, but that path does not clear this value.
                        _connection.PreviousDocumentReference = newDocId.ToString();
                        _connection.PluginLogger.LogInfoNormal("Successfully upload document");
                    }
                    else
                    {
                        upload_status.SetStatus("Upload document failed", 0);
                        string errorMsg = _connection.LLProxy.Connector.GetErrorMessage();
                        throw new Exception(string.Format("Unable to upload new document. {0}", errorMsg));
                    }

                    #region Update Nickname

                    // Each following step runs only if its value is set, and it throws on failure.
                    // That sends control to the catch, which deletes the new document.
                    if (!string.IsNullOrEmpty(properties.Nickname))
                    {
                        _connection.PluginLogger.LogInfoNormal(string.Format("Updating document nickname to '{0}'", properties.Nickname));
                        upload_status.IncrementStatus("Updating document nickname");
                        // A volume of 0 is passed here, matching the 0 used for CreateDocument and
                        // DeleteNode on the new document.
                        if (!_connection.LLProxy.Connector.UpdateNickname(0, newDocId, properties.Nickname))
                        {
                            string errorMsg = _connection.LLProxy.Connector.GetErrorMessage();
                            throw new Exception(string.Format("Unable to update document Nickname. {0}", errorMsg));
                        }
                    }

                    #endregion

                    #region Records Management Settings

                    // Records and security steps depend on the connection flags. The progress
                    // count above ignores those flags, so progress may not reach the counted total
                    // through increments. The final SetStatus sets it to full anyway.
                    if (_connection.ConnectionInfo.UseRecordsManagement)
                    {

                        if (properties.ClassificationIDs != null && properties.ClassificationIDs.Length > 0)
                        {
                            _connection.PluginLogger.LogInfoNormal("Adding classification(s) to uploaded document");
                            upload_status.IncrementStatus("Adding classification(s) to uploaded document");
                            foreach (int classificationID in properties.ClassificationIDs)
                            {
                                // Each classification is applied in turn. If one fails, the whole
                                // upload throws and the document is deleted, even when earlier
                                // classifications succeeded.
                                if (!_connection.LLProxy.RecordsManagement.Classify(newDocId, classificationID, properties.RecordDate, properties.RMStatus, properties.RMStatusDate))
                                {
                                    string errorMsg = _connection.LLProxy.RecordsManagement.GetErrorMessage();
                                    throw new Exception(string.Format("Unable to apply Classification {0} to document. {1}", classificationID, errorMsg));
                                }
                            }
                        }

                        // The document is marked official only when MarkOfficial is set and true,
                        // as with sub folders.
                        if (properties.MarkOfficial != null && properties.MarkOfficial.Value)
                        {
                            _connection.PluginLogger.LogInfoNormal("Marking uploaded document as official");
                            upload_status.IncrementStatus("Marking uploaded document as official");
                            if (!_connection.LLProxy.RecordsManagement.MarkOfficial(newDocId))
                            {
                                string errorMsg = _connection.LLProxy.RecordsManagement.GetErrorMessage();
                                throw new Exception(string.Format("Unable to mark document as official. {0}", errorMsg));
                            }
                        }
                    }

                    #endregion

                    #region Security Clearance Settings

                    if (_connection.ConnectionInfo.UseSecurityClearance)
                    {
                        // A level of 0 or below is treated as None and skipped. It was still
                        // counted as a progress step above, since that count only checks HasValue.
                        if (properties.SecurityLevel.HasValue)
                        {
                            if (properties.SecurityLevel.Value > 0) // Ignore if level is None 
                            {                                
                                _connection.PluginLogger.LogInfoNormal("Setting security level on uploaded document");
                                upload_status.IncrementStatus("Setting security level on uploaded document");
                                if (!_connection.LLProxy.SecurityClearance.SetSecurityLevelOnDocument(newDocId, properties.SecurityLevel.Value))
                                {
                                    string errorMsg = _connection.LLProxy.SecurityClearance.GetErrorMessage();
                                    throw new Exception(string.Format("Set document security level failed. {0}", errorMsg));
                                }                                
                            }
                        }

                        // All markings go in a single call, unlike classifications, which are
                        // applied one at a time.
                        if (properties.SupplementalMarkings != null && properties.SupplementalMarkings.Length > 0)
                        {
                            _connection.PluginLogger.LogInfoNormal("Adding supplemental marking(s) to uploaded document");
                            upload_status.IncrementStatus("Adding supplemental marking(s) to uploaded document");
                            if (!_connection.LLProxy.SecurityClearance.SetSupplementalMarkingsOnDocument(newDocId, properties.SupplementalMarkings))
                            {
                                string errorMsg = _connection.LLProxy.SecurityClearance.GetErrorMessage();
                                throw new Exception(string.Format("Unable to apply Supplemental Marking(s) to document. {0}", errorMsg));
                            }
                        }


                    }

                    #endregion

                    #region Document Workflow

                    // WorkflowMap is nullable, and its Value carries both the volume and the ID of
                    // the map node.
                    if (properties.WorkflowMap != null)
                    {
                        _connection.PluginLogger.LogInfoNormal(string.Format("Starting workflow map ID:{0}", properties.WorkflowMap.Value.ID));
                        upload_status.IncrementStatus("Initiating document workflow");

                        // The workflow starts last, after all markings, so a started workflow only
                        // ever sees a fully configured document. A failure here still deletes the
                        // document.
                        if (_connection.LLProxy.Connector.StartWorkflow(properties.WorkflowMap.Value.Volume, properties.WorkflowMap.Value.ID, newDocId, ref newWorkflowId))
                        {
                            // The new process ID is logged only. It is not stored on the
                            // connection or returned.
                            _connection.PluginLogger.LogInfoNormal(string.Format("Workflow instance started. Process ID={0}", newWorkflowId));
                        }
                        else
                        {
                            string errorMsg = _connection.LLProxy.Connector.GetErrorMessage();
                            throw new Exception(string.Format("Unable to start workflow. {0}", errorMsg));
                        }
                    }

                    #endregion

                    // Reached only when every step above succeeded, and only then does the
                    // new-document path report true.
                    upload_status.SetStatus("Upload completed", upload_status.ProgessIncrements);
                    retValue = true;
                }

                #endregion


            }
            catch (Exception e)
            {
                // The error message goes to the user, and the stack trace goes only to the detail
                // log.
                _connection.PluginLogger.LogUserErrorMessage(string.Format("Upload Error: {0}", e.Message));
                _connection.PluginLogger.LogInfoDetail(e.StackTrace);

                // On any failure after the document was created, the new document is deleted so a
                // half-processed upload does not stay on the server. newDocId is still 0 when the
                // failure came before creation, so nothing is deleted then. On the add-version
                // path newDocId is only set after the version succeeded, so an existing document
                // is never removed here.
                if ((newDocId > 0) && (_connection.LLProxy.Connector.DeleteNode(0, newDocId)))
                {
                    // Shown only when DeleteNode reports success. A failed delete adds no further
                    // message.
                    _connection.PluginLogger.LogUserErrorMessage("The uploaded document has been deleted from the server.");
                }

                newDocId = 0;
                newWorkflowId = 0;
                retValue = false;
            }

            return retValue;

        }

        /// <summary>
        /// This walks the SubFolders in order, with each entry looked up under the previous one,
        /// and returns the deepest node. For example, A then B under X gives X/A/B. Missing folders
        /// are created only when CreateMissingFolders is set, while missing compound documents are
        /// always created. Any failure throws, and containers created earlier in the walk are left
        /// in place.
        /// </summary>
        private Node_Class BuildSubFolderPath(UploadProperties_Class properties, Node_Class parent_node)
        {
            // properties.SubFolders is read in array order, so an entry's position is its depth
            // below the starting parent.
            foreach (ContainerProperties_Struct container in properties.SubFolders)
            {
                _connection.PluginLogger.LogInfoNormal(string.Format("Searching for node '{0}' in parent node '{1}'", container.DisplayName, parent_node.Name));

                // Any container type that is not FOLDER is treated as a compound document.
                NodeType_Enum node_type = (container.ContainerType == NodeType_Enum.FOLDER) ? NodeType_Enum.FOLDER : NodeType_Enum.COMPOUND_DOCUMENT;

                // The lookup ignores node_type, so an existing child of any type with this name is
                // reused as the next parent.
                Node_Class tmpNode = GetSubNodeByName(parent_node, node_type, container.DisplayName);

                if (tmpNode == null)
                {                        
                    // Receives the created node's ID by ref from either create call.
                    int newNodeId = 0;
                    bool creationOk = false;

                    // Container not found so see if we should create it otherwise error out

                    if (container.ContainerType == NodeType_Enum.FOLDER) 
                    {
                        if (properties.CreateMissingFolders)
                        {
                            // Create the container if not present
                            _connection.PluginLogger.LogInfoNormal(string.Format("Sub folder '{0}' was not found. Attempting to create sub folder", container.DisplayName));
                            // Folders are created with the connection's default folder icon and
                            // the container's own category values.
                            creationOk = _connection.LLProxy.Connector.CreateFolder(parent_node, container.DisplayName,
                                                                                _connection.ConnectionInfo.DefaultFolderIcon,
                                                                                container.CategoryValues,
                                                                                ref newNodeId);
                        }
                        else
                        {
                            // With CreateMissingFolders off, the first missing folder stops the
                            // walk. Folders already found are left as they are.
                            throw new Exception(string.Format("Sub folder '{0}' was not found.", container.DisplayName));
                        }
                    }
                    else // add CD
                    {

                        _connection.PluginLogger.LogInfoNormal(string.Format("Compound document '{0}' was not found. Attempting to create compound document", container.DisplayName));
                        // Compound documents are created from volume 0 and the parent's ID, not
                        // from the parent node object used for folders.
                        creationOk = _connection.LLProxy.Connector.CreateCompoundDocument(0, parent_node.ID, container.DisplayName, container.CategoryValues,
                                                                              ref newNodeId);
                    }

                    // Reached for both container types. A false result from either create call
                    // throws below with the connector's error.
                    if (creationOk)
                    {
                        _connection.PluginLogger.LogInfoNormal(string.Format("Created node '{0}' ID:{1}", container.DisplayName, newNodeId));
                        
                        // The new node is read back with volume 0 so that its VolumeId and ID can
                        // be used for the nickname and records calls.
                        tmpNode = _connection.LLProxy.Connector.GetNode(0, newNodeId);

                        if (!string.IsNullOrEmpty(container.Nickname))
                        {
                            _connection.PluginLogger.LogInfoNormal(string.Format("Updating node nickname to '{0}'", container.Nickname));
                            // Unlike the new-document path, which passes volume 0, this nickname
                            // call uses the volume read back from the node.
                            if (!_connection.LLProxy.Connector.UpdateNickname(tmpNode.VolumeId, tmpNode.ID, container.Nickname))
                            {
                                string errorMsg = _connection.LLProxy.Connector.GetErrorMessage();
                                throw new Exception(string.Format("Unable to update node nickname - {0}", errorMsg));
                            }
                        }

                        if (_connection.ConnectionInfo.UseRecordsManagement)
                        {
                            // ClassificationID is nullable, and a container without one skips
                            // classification.
                            if (container.ClassificationID != null)
                            {
                                _connection.PluginLogger.LogInfoNormal(string.Format("Assigning classification to node '{0}'", container.DisplayName));

                                // Containers are classified with no record date, status or status
                                // date; all three are passed as null.
                                if (!_connection.LLProxy.RecordsManagement.Classify(tmpNode.ID, container.ClassificationID.Value, null, null, null))
                                {
                                    string errorMsg = _connection.LLProxy.RecordsManagement.GetErrorMessage();
                                    throw new Exception(string.Format("Unable to assign Classification ID '{0}' to node '{1}' - {2}", container.ClassificationID, container.DisplayName, errorMsg));
                                }
                            }

                            // Unlike the document path, a container is marked official only when
                            // the value is true.
                            if (container.MarkOffical != null)
                            {
                                if (container.MarkOffical.Value)
                                {
                                    _connection.PluginLogger.LogInfoNormal(string.Format("Marking node '{0}' as official", container.DisplayName));
                                    if (!_connection.LLProxy.RecordsManagement.MarkOfficial(tmpNode.ID))
                                    {
                                        string errorMsg = _connection.LLProxy.RecordsManagement.GetErrorMessage();
                                        throw new Exception(string.Format("Unable to mark official node '{0}' - {1}", container.DisplayName, errorMsg));
                                    }
                                }
                            }

                        }

                    }
                    else
                    {
                        string errorMsg = _connection.LLProxy.Connector.GetErrorMessage();
                        throw new Exception(string.Format("Unable to create node '{0}' - {1}", container.DisplayName, errorMsg));
                    }

                }

                // When an existing node was found, it is reused as is. Nickname, classification
                // and marking are applied only to containers created here.
                parent_node = tmpNode;

            }

            // With an empty SubFolders array the original parent would come back unchanged.
            // UploadDocument only calls this when there is at least one entry.
            return parent_node;
        }

        /// <summary>
        /// Returns the array built in the constructor, so changes to its elements change this
        /// instance's parameters.
        /// </summary>
        public UserConfigurableParameter[] UploadParameters
        {
            get { return _uploadParameters; }
        }

        #endregion
    }

}
