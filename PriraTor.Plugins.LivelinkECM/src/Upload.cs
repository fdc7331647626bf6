/*
 * Describes and carries out document uploads to a content server for a plugin host. The
 * constructor builds the upload parameters and built-in target fields once; later calls hand them
 * back, add fields derived from a chosen category's attributes, and let the user pick field values
 * through browse dialogs. UploadDocument reads the field values into UploadProperties, resolves
 * the parent node and may walk or create a subfolder chain through BuildSubFolderPath. It then
 * adds a version or creates a document, and applies nickname, records, security and workflow steps
 * in that order. A failure after a new document is created deletes that document.
 */
using LLProxy = PriraTor.Plugins.LivelinkECM.LivelinkProxy;
using PriraTor.Interfaces;
using LivelinkECM.Interfaces;
using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.LivelinkECM
{
    /// <summary> 
    /// Handles uploading documents to the AlraVia Livelink Content Manager
    /// </summary>
    class Upload : PriraTor.Interfaces.IUpload
    {
        #region Upload Parameter Ids

        /// <summary>
        /// Keys passed to CreateParameter in the constructor, where each is registered as a
        /// single-choice lookup with its own fixed list of values.
        /// </summary>
        public const string UPLOAD_PARAM_ID_UPDATE_EXISTING_DOCUMENT = "UpdateExistingDocuments";
        public const string UPLOAD_PARAM_ID_BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
        public const string UPLOAD_PARAM_ID_CREATE_MISSING_FOLDERS = "CreateMissingFolders";

        #endregion Upload Parameter Ids

        #region Upload Fields

        #region Built-In Fields

        /// <summary>
        /// These names are registered as the built-in field names in the constructor, and
        /// BrowseStaticFieldValue and GetCustomUploadFields compare utf.FieldName against them. A
        /// rename must keep both sides matching.
        /// </summary>
        public const string UPLOAD_FIELD_DOCUMENT_OR_FOLDER = "Document/Folder";
        public const string UPLOAD_FIELD_SUB_FOLDER1 = "SubFolder1";
        public const string UPLOAD_FIELD_DESCRIPTION = "Description";
        public const string UPLOAD_FIELD_NICKNAME = "Nickname";
        public const string UPLOAD_FIELD_TITLE = "Title";
        public const string UPLOAD_FIELD_WORKFLOW = "WorkflowMap";
        public const string UPLOAD_FIELD_CATEGORY = "Category";
        public const string UPLOAD_FIELD_CLASSIFICATION = "Classification";
        public const string UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS = "SupplementalMarkings";
        public const string UPLOAD_FIELD_SECURITY_LEVEL = "SecurityLevel";
        public const string UPLOAD_FIELD_RM_RECORD_DATE = "Record Date";
        public const string UPLOAD_FIELD_RM_OFFICIAL = "MarkOfficial";
        public const string UPLOAD_FIELD_RM_ACCESSION = "RMAccession";
        public const string UPLOAD_FIELD_RM_ADDRESSEE = "RMAddressee";
        public const string UPLOAD_FIELD_RM_CYCLE_PERIOD = "RMCyclePeriod";
        public const string UPLOAD_FIELD_RM_ESSENTIAL = "RMEssential";
        public const string UPLOAD_FIELD_RM_ESTABLISHMENT = "RMEstablishment";
        public const string UPLOAD_FIELD_RM_LAST_REVIEW_DATE = "RMLastReviewDate";
        public const string UPLOAD_FIELD_RM_NEXT_REVIEW_DATE = "RMNextReviewDate";
        public const string UPLOAD_FIELD_RM_ORIGINATOR = "RMOriginator";
        public const string UPLOAD_FIELD_RM_RECEVIED_DATE = "RMReceivedDate";
        public const string UPLOAD_FIELD_RM_RSI = "RMRSI";
        public const string UPLOAD_FIELD_RM_SENT_TO = "RMSentTo";
        public const string UPLOAD_FIELD_RM_STATUS = "RMStatus";
        public const string UPLOAD_FIELD_RM_STATUS_DATE = "RMStatusDate";
        public const string UPLOAD_FIELD_RM_STORAGE = "RMStorage";
        public const string UPLOAD_FIELD_RM_SUBJECT = "RMSubject";
        public const string UPLOAD_FIELD_INHERIT_CATEGORIES = "InheritCategories";

        /// <summary>
        /// Data type names are the strings held in a field's SelectedType. BrowseStaticFieldValue
        /// compares SelectedType against the popup and User names to choose a dialog, and
        /// AddCustomUploadFields maps each attribute type to one of these names.
        /// </summary>
        public const string UPLOAD_DATA_TYPE_BOOL = "Boolean";
        public const string UPLOAD_DATA_TYPE_DATE = "Date";
        /// <summary>
        /// The three popup names are the types AddCustomUploadFields flags as popup, and the types
        /// for which BrowseStaticFieldValue opens an attribute value list.
        /// </summary>
        public const string UPLOAD_DATA_TYPE_DATEPOPUP = "Date (Popup)";
        public const string UPLOAD_DATA_TYPE_INT = "Integer";
        public const string UPLOAD_DATA_TYPE_INTPOPUP = "Integer (Popup)";
        public const string UPLOAD_DATA_TYPE_STRFIELD = "String";
        public const string UPLOAD_DATA_TYPE_STRMULTI = "String (Multi-Line)";
        public const string UPLOAD_DATA_TYPE_STRPOPUP = "String (Popup)";
        /// <summary>
        /// For this type BrowseStaticFieldValue opens a user list and stores the chosen user's
        /// numeric ID as text, not the user name.
        /// </summary>
        public const string UPLOAD_DATA_TYPE_USER = "User";

        #endregion Built-In Fields
        #endregion Upload Fields

        #region Filter Forms

        /// <summary>
        /// These single-type lists are readonly instance fields. C# lets them be passed by ref only
        /// inside a constructor, so the CreateField calls that use them must stay in the
        /// constructor.
        /// </summary>
        private readonly string[] DATE_FIELD_TYPES = { UPLOAD_DATA_TYPE_DATE };
        private readonly string[] INTEGER_FIELD_TYPES = { UPLOAD_DATA_TYPE_INT };
        private readonly string[] STRING_FIELD_TYPES = { UPLOAD_DATA_TYPE_STRFIELD };

        #endregion Filter Forms

        #region Class Members

        /// <summary>
        /// Returned in place of a Status value by BrowseStaticFieldValue and GetCustomUploadFields
        /// when the connection is closed, before any dialog or server call is made.
        /// </summary>
        private const int STATUS_NOT_CONNECTED = 2;

        /// <summary>
        /// Set once in the constructor. It supplies everything the class uses: the plugin helper
        /// that builds fields and parameters, the logger, the settings, the connection options, and
        /// the proxy objects for server, records and security calls.
        /// </summary>
        private Connection _connection;
        /// <summary>
        /// Null until the first AddParameter call in the constructor. UploadParameters exposes this
        /// same array.
        /// </summary>
        private UserConfigurableParameter[] _uploadParameters;                  // Containers for the upload parameters
        /// <summary>
        /// GetBuiltinUploadFields hands out this array as it is.
        /// </summary>
        private UploadTargetField[] _uploadBuiltinFields;
        /// <summary>
        /// Lists every data type name. GetUploadFieldTypes offers it, and it is given to each
        /// custom field that AddCustomUploadFields creates.
        /// </summary>
        private string[] _uploadFieldTypes;
        /// <summary>
        /// Holds only the String type. Most built-in fields are created with it.
        /// </summary>
        private string[] _systemFieldTypes;

        #endregion Class Members

        #region Constructor

        /// <summary>
        /// Upload constructor
        /// </summary>
        public Upload(Connection connection)
        {
            // Must be assigned first, because every later step in the constructor reaches the
            // plugin helper through it.
            _connection = connection;

            // Reused for each parameter. It is passed by ref to AddParameter, so the helper
            // receives the variable itself.
            UserConfigurableParameter utmp;

            // Update existing document parameter
            utmp = _connection.PluginHelper.CreateParameter(UPLOAD_PARAM_ID_UPDATE_EXISTING_DOCUMENT,
                                    "Update Existing Documents",
                                    ParameterType.LookupSingle,
                                    "Disabled",
                                    "Allows the upload to add a new version to an existing document with the same name when uploading to a folder",
                                    false);
            // The default given to CreateParameter, Disabled, is one of these values. The other
            // two parameters use Yes and No instead, with their defaults also drawn from their own
            // lists.
            utmp.LookupValues = new string[] { "Enabled", "Disabled" };
            // _uploadParameters is still null on the first call. It is passed by ref so the helper
            // can replace the array as parameters are added.
            _connection.PluginHelper.AddParameter(ref _uploadParameters, ref utmp);

            // Bypass document upload parameter
            utmp = _connection.PluginHelper.CreateParameter(UPLOAD_PARAM_ID_BYPASS_DOCUMENT_UPLOAD,
                                    "Bypass Document Upload",
                                    ParameterType.LookupSingle,
                                    "No",
                                    "When set to Yes the document upload will be bypassed allowing this Upload to only create a sub folder structure",
                                    false);
            // UploadDocument reads this choice as properties.BypassDocumentUpload. When it is on,
            // UploadDocument returns after any subfolder work without adding a document or
            // version.
            utmp.LookupValues = new string[] { "Yes", "No" };
            _connection.PluginHelper.AddParameter(ref _uploadParameters, ref utmp);

            // Create missing sub folders
            utmp = _connection.PluginHelper.CreateParameter(UPLOAD_PARAM_ID_CREATE_MISSING_FOLDERS,
                                    "Create Missing Folders",
                                    ParameterType.LookupSingle,
                                    "Yes",
                                    "Set this option to No to prevent upload from creating missing sub folders",
                                    false);
            // When this is No, BuildSubFolderPath throws if a plain folder in the chain does not
            // exist. Compound documents in the chain are created whatever this setting says.
            utmp.LookupValues = new string[] { "Yes", "No" };
            _connection.PluginHelper.AddParameter(ref _uploadParameters, ref utmp);

            // Document field types - Used in uploads DocumentName field and categories lookup fields
            // This field accepts string data type or user name for lookup 
            _systemFieldTypes = new string[] { UPLOAD_DATA_TYPE_STRFIELD };

            // Category field types - Accepts all data types
            _uploadFieldTypes = new string[] { UPLOAD_DATA_TYPE_BOOL, 
                                          UPLOAD_DATA_TYPE_DATE,UPLOAD_DATA_TYPE_DATEPOPUP,
                                          UPLOAD_DATA_TYPE_INT, UPLOAD_DATA_TYPE_INTPOPUP,
                                          UPLOAD_DATA_TYPE_STRFIELD, UPLOAD_DATA_TYPE_STRMULTI, UPLOAD_DATA_TYPE_STRPOPUP, UPLOAD_DATA_TYPE_USER
                                         };

            // Reused for each built-in field. Each CreateField result is handed to AddField before
            // the variable is overwritten.
            UploadTargetField utf;

            // Title and Document/Folder are the only built-ins with true in the seventh argument,
            // the position AddCustomUploadFields fills from attribute.Required. If the title comes
            // through empty, ValidateDocumentTitle falls back to the file name.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_TITLE, "new document",
                        true, ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        true, true, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // BrowseStaticFieldValue fills this field with GetNodeIdString built from the picked
            // node's ID and volume. Its two size arguments are 50, where the other built-ins use
            // 255.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_DOCUMENT_OR_FOLDER, "2000||-2000",
                            true, ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                            true, true, 50, 50, true);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // The only subfolder field registered here. UploadDocument works from
            // properties.SubFolders, which BuildSubFolderPath walks in order.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_SUB_FOLDER1, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, true);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_DESCRIPTION, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_NICKNAME, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // Workflow, Category and Classification carry true in the last argument, the position
            // AddCustomUploadFields fills with its popup flag. Each of these fields has its own
            // dialog in BrowseStaticFieldValue.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_WORKFLOW, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, true);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // GetCustomUploadFields splits the Category value into a volume ID and a node ID to
            // load the attributes that become custom fields. It reports an error if this value is
            // empty.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_CATEGORY, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, true);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // Browsing stores the chosen classification's numeric ID as text. UploadDocument
            // applies properties.ClassificationIDs only when the connection uses records
            // management.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_CLASSIFICATION, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, true);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // Records Management Fields
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_RECORD_DATE, "", false,
                        ref DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE,
                        false, false, 255, 255, true);
            // Record Date accepts only the Date type list and, like the browsable fields, carries
            // true in the last argument.
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // UploadDocument marks a new document official only when properties.MarkOfficial is
            // true and records management is enabled.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_OFFICIAL, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_BOOL,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // Each remaining records field takes a single-type list that matches its own data
            // type: strings here, one integer for the cycle period, and dates for the review,
            // received and status dates.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_ACCESSION, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_ADDRESSEE, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // The only built-in field that uses the Integer type list.
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_CYCLE_PERIOD, "", false,
                        ref INTEGER_FIELD_TYPES, UPLOAD_DATA_TYPE_INT,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_ESSENTIAL, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_ESTABLISHMENT, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_LAST_REVIEW_DATE, "", false,
                        ref DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_NEXT_REVIEW_DATE, "", false,
                        ref DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_ORIGINATOR, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_RECEVIED_DATE, "", false,
                        ref DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_RSI, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_SENT_TO, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_STATUS, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_STATUS_DATE, "", false,
                        ref DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_STORAGE, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_RM_SUBJECT, "", false,
                        ref STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, false);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // Security Clearance Fields
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, true);
            // Supplemental markings and security level both have list dialogs in
            // BrowseStaticFieldValue. UploadDocument applies them only when the connection uses
            // security clearance.
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_SECURITY_LEVEL, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_STRFIELD,
                        false, false, 255, 255, true);
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);

            // Custom Extended fields
            utf = _connection.PluginHelper.CreateField(UPLOAD_FIELD_INHERIT_CATEGORIES, "", false,
                        ref _systemFieldTypes, UPLOAD_DATA_TYPE_BOOL,
                        false, false, 255, 255, false);
            // UploadDocument passes properties.InheritCategories to CreateDocument for new
            // documents. Adding a version does not use it.
            _connection.PluginHelper.AddField(ref _uploadBuiltinFields, ref utf);
        }

        #endregion Constructor

        #region IUpload Support Methods

        /// <summary>
        /// Gets if the upload accepts arbitrary field name entry.
        /// </summary>
        /// <param name="upload_parameters">All upload parameters.</param>
        /// <returns>True If the operation is succesful, otherwise false.</returns>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            // Returns true whatever the parameters, so users may type field names besides the
            // built-in and category-derived ones.
            return true;
        }

        /// <summary>
        /// Browses the static field value.
        /// </summary>
        /// <param name="field_name">Name of the field.</param>
        /// <param name="field_value">The field_value to set.</param>
        /// <param name="upload_parameters">Upload parameters.</param>
        /// <param name="upload_fields">Upload fields.</param>
        /// <returns>The status of the operation.</returns>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // Can't browse if not connected
            if (_connection.IsConnected == false)
            {
                // Returns before any field is read or any dialog opened.
                return STATUS_NOT_CONNECTED;
            }

            // Any exception from dialogs, name parsing or server calls is logged twice, in full
            // for diagnostics and as a user message, and becomes Status.Error.
            try
            {
                // Only the first field whose name equals field_name is handled, and every branch
                // inside returns, so later fields with the same name are never reached. If no
                // field matches, the loop ends and Fail is returned.
                foreach (UploadTargetField utf in upload_fields)
                {
                    // Find target upload field
                    if (utf.FieldName == field_name)
                    {
                        // Have to handle the default built-in fields
                        if (field_name == UPLOAD_FIELD_DOCUMENT_OR_FOLDER ||
                             field_name == UPLOAD_FIELD_WORKFLOW ||
                             field_name == UPLOAD_FIELD_CATEGORY)
                        {
                            // One settings object serves all three node pickers. The switch
                            // decides which node types can be chosen, which are shown while
                            // browsing, and which workspaces form the roots.
                            var browseSettings = new PriraTor.Plugins.LivelinkECM.Forms.BrowseFolders_Form.BrowseSettings();
                            browseSettings.ShowHiddenItems = true;
                            switch (field_name)
                            {
                                // Documents, compound documents, folders and generic nodes are all
                                // selectable, so the target can be a container or an existing
                                // document. UploadDocument adds a version when the target is a
                                // document.
                                case UPLOAD_FIELD_DOCUMENT_OR_FOLDER:
                                    // Only select the following node types
                                    browseSettings.SelectableNodeTypes.Add(NodeTypes.Document);
                                    browseSettings.SelectableNodeTypes.Add(NodeTypes.CompoundDocument);
                                    browseSettings.SelectableNodeTypes.Add(NodeTypes.Folder);
                                    browseSettings.SelectableNodeTypes.Add(NodeTypes.GenericNode);
                                    // Browse the following node types
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.Document);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.CompoundDocument);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.Folder);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.GenericNode);
                                    // Start from the EnterpriseWorkspace
                                    browseSettings.RootWorkspaces.Add(PriraTor.Plugins.LivelinkECM.Forms.BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                                    // Both the enterprise and the personal workspace are offered
                                    // as starting points, whereas the workflow and category
                                    // pickers each have a single root.
                                    browseSettings.RootWorkspaces.Add(PriraTor.Plugins.LivelinkECM.Forms.BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                                    break;

                                // Only workflow maps can be picked. Folders and generic nodes are
                                // visible so the user can navigate down to the maps.
                                case UPLOAD_FIELD_WORKFLOW:
                                    browseSettings.SelectableNodeTypes.Add(NodeTypes.WorkflowMap);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.WorkflowMap);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.Folder);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.GenericNode);
                                    browseSettings.RootWorkspaces.Add(PriraTor.Plugins.LivelinkECM.Forms.BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                                    break;

                                // Category folders, folders and generic nodes are shown for
                                // navigation, but only categories themselves can be picked,
                                // starting from the category workspace.
                                case UPLOAD_FIELD_CATEGORY:
                                    browseSettings.SelectableNodeTypes.Add(NodeTypes.Category);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.Category);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.CategoryFolder);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.Folder);
                                    browseSettings.VisibleNodeTypes.Add(NodeTypes.GenericNode);
                                    browseSettings.RootWorkspaces.Add(PriraTor.Plugins.LivelinkECM.Forms.BrowseFolders_Form.ParentNodeType_Enum.CategoryWorkspace);
                                    break;
                            }

                            // Declared outside the try so the finally block can dispose the form
                            // whether the dialog returns OK, is cancelled, or throws.
                            PriraTor.Plugins.LivelinkECM.Forms.BrowseFolders_Form form = null;
                            try
                            {
                                form = new PriraTor.Plugins.LivelinkECM.Forms.BrowseFolders_Form(_connection.Settings, _connection.Logger);

                                // Any result other than OK, such as cancel, falls through to the
                                // Fail return after disposal and leaves field_value as it was.
                                if (form.ShowForm(_connection, browseSettings, SettingStores.PluginUpload) == System.Windows.Forms.DialogResult.OK)
                                {
                                    NodeInfo selectedNode = form.SelectedNode;
                                    // The stored text combines the node ID and the volume ID.
                                    // GetCustomUploadFields splits a Category value back into the
                                    // two IDs with SplitNodeIdString.
                                    field_value = LivelinkProxy.GetNodeIdString(selectedNode.ID, selectedNode.VolumeId);
                                    // Returning inside the try still runs the finally block, so
                                    // the form is disposed on success too.
                                    return (int)PriraTor.Constants.Status.Success;
                                }
                            }
                            finally
                            {
                                if (form != null)
                                {
                                    form.Dispose();
                                }
                            }

                            return (int)PriraTor.Constants.Status.Fail;
                        }

                        // Lookup the classification field value
                        if (field_name == UPLOAD_FIELD_CLASSIFICATION)
                        {
                            // Browse classifications
                            PriraTor.Plugins.LivelinkECM.Forms.BrowseClassifications_Form form = null;
                            try
                            {
                                form = new PriraTor.Plugins.LivelinkECM.Forms.BrowseClassifications_Form(_connection.Settings, _connection.Logger);

                                if (form.ShowForm(_connection, SettingStores.PluginUpload) == System.Windows.Forms.DialogResult.OK)
                                {
                                    ClassificationInfo selectedClassification = form.SelectedClassification;
                                    // Only the classification ID is kept, as decimal text.
                                    field_value = selectedClassification.ID.ToString();
                                    return (int)PriraTor.Constants.Status.Success;
                                }
                            }
                            finally
                            {
                                if (form != null)
                                {
                                    form.Dispose();
                                }
                            }

                            return (int)PriraTor.Constants.Status.Fail;
                        }
                        else if (field_name == UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS)
                        {
                            // Browse supplemental markings
                            PriraTor.Plugins.LivelinkECM.Forms.ChooseFromList_Form form = null;
                            try
                            {
                                form = new PriraTor.Plugins.LivelinkECM.Forms.ChooseFromList_Form(_connection.Settings, _connection.Logger);

                                // The same list form serves supplemental markings and security
                                // levels, chosen by the LookupType argument. The fourth argument
                                // is false for both here and true for the attribute and user
                                // lookups further down.
                                if (form.ShowForm(_connection, Forms.ChooseFromList_Form.LookupType.SupplementalMarkings, "Supplemental Markings - Lookup List", false, SettingStores.PluginUpload) == System.Windows.Forms.DialogResult.OK)
                                {
                                    // field_value is cleared first so the join starts empty. With
                                    // markings A and B selected the result is "A,B"; with none
                                    // selected it stays empty but Success is still returned.
                                    field_value = "";
                                    foreach (SuppMarkingInfo selectedMarking in form.SelectedSuppMarkings)
                                    {
                                        field_value += (field_value == "" ? selectedMarking.SuppMark : "," + selectedMarking.SuppMark);
                                    }
                                    return (int)PriraTor.Constants.Status.Success;
                                }
                            }
                            finally
                            {
                                if (form != null)
                                {
                                    form.Dispose();
                                }
                            }

                            return (int)PriraTor.Constants.Status.Fail;
                        }
                        else if (field_name == UPLOAD_FIELD_SECURITY_LEVEL)
                        {
                            // Browse security levels
                            PriraTor.Plugins.LivelinkECM.Forms.ChooseFromList_Form form = null;
                            try
                            {
                                form = new PriraTor.Plugins.LivelinkECM.Forms.ChooseFromList_Form(_connection.Settings, _connection.Logger);

                                if (form.ShowForm(_connection, Forms.ChooseFromList_Form.LookupType.SecurityLevels, "Security Levels", false, SettingStores.PluginUpload) == System.Windows.Forms.DialogResult.OK)
                                {
                                    // Stores the text of the chosen level's Level number.
                                    // UploadDocument applies properties.SecurityLevel only when
                                    // its value is above zero.
                                    field_value = form.SelectedSecurityLevel.Level.ToString();

                                    return (int)PriraTor.Constants.Status.Success;
                                }
                            }
                            finally
                            {
                                if (form != null)
                                {
                                    form.Dispose();
                                }
                            }

                            return (int)PriraTor.Constants.Status.Fail;
                        }

                        // Determine data type of the selected field
                        AttributeTypes attributeType = CategoryHelper.ConvertTypeNameToEnum(utf.SelectedType);

                        // Get more information about the attribute
                        AttributeLink aLink = CategoryHelper.ParseAttributeInfoString(utf.FieldName, "::", attributeType);

                        // Get popup caption
                        string caption = string.Format("{0} - Lookup List", aLink.Name);

                        // Field is either a string, integer, or date lookup popup
                        if (utf.SelectedType == UPLOAD_DATA_TYPE_STRPOPUP || utf.SelectedType == UPLOAD_DATA_TYPE_INTPOPUP || utf.SelectedType == UPLOAD_DATA_TYPE_DATEPOPUP)
                        {
                            // Browse category popup values
                            PriraTor.Plugins.LivelinkECM.Forms.ChooseFromList_Form form = null;
                            // Custom fields are named "categoryID::0::attributeName" by
                            // AddCustomUploadFields. That name was parsed above with "::" as
                            // separator into aLink, whose Name, CategoryID and CategoryVersion
                            // configure this value list. Built-ins with no dialog, such as Title,
                            // also reach that parsing step and end in Fail unless parsing throws.
                            try
                            {
                                form = new PriraTor.Plugins.LivelinkECM.Forms.ChooseFromList_Form(_connection.Settings, _connection.Logger);

                                form.AttributeName = aLink.Name;
                                form.CategoryId = aLink.CategoryID;
                                form.CategoryVersion = aLink.CategoryVersion;

                                if (form.ShowForm(_connection, Forms.ChooseFromList_Form.LookupType.AttributeValues, 
                                    caption, true, SettingStores.PluginUpload) == System.Windows.Forms.DialogResult.OK)
                                {
                                    // The chosen value is stored exactly as the form returns it,
                                    // with no conversion.
                                    field_value = form.SelectedAttributeValue;
                                    return (int)PriraTor.Constants.Status.Success;
                                }
                            }
                            finally
                            {
                                if (form != null)
                                {
                                    form.Dispose();
                                }
                            }

                            return (int)PriraTor.Constants.Status.Fail;
                        }
                        else if (utf.SelectedType == UPLOAD_DATA_TYPE_USER)
                        {
                            // Browse category users
                            PriraTor.Plugins.LivelinkECM.Forms.ChooseFromList_Form form = null;
                            // The caption built from the attribute name titles the user list.
                            try
                            {
                                form = new PriraTor.Plugins.LivelinkECM.Forms.ChooseFromList_Form(_connection.Settings, _connection.Logger);

                                if (form.ShowForm(_connection, Forms.ChooseFromList_Form.LookupType.Users, caption, 
                                    true, SettingStores.PluginUpload) == System.Windows.Forms.DialogResult.OK)
                                {
                                    field_value = form.SelectedUser.ID.ToString();
                                    return (int)PriraTor.Constants.Status.Success;
                                }
                            }
                            finally
                            {
                                if (form != null)
                                {
                                    form.Dispose();
                                }
                            }
                        }

                        // Reached when the matched field has no dialog for its type, for example a
                        // plain string, integer or date custom field, or when the user dialog is
                        // cancelled.
                        return (int)PriraTor.Constants.Status.Fail;
                    }
                }
                // No field in upload_fields has the requested name.
                return (int)PriraTor.Constants.Status.Fail;
            }
            catch (System.Exception ex)
            {
                // Logs the whole exception for diagnostics and shows only its message to the user.
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return (int)PriraTor.Constants.Status.Error;
            }
        }

        /// <summary>
        /// Edits the custom parameter.
        /// </summary>
        /// <param name="parameter_id">The parameter_id.</param>
        /// <param name="upload_parameters">The upload_parameters.</param>
        /// <param name="value_out">The value_out.</param>
        /// <returns>The status of the operation.</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            // No custom parameter editors exist, since every parameter registered in the
            // constructor is a single-choice lookup. This method always reports Fail.
            return (int)PriraTor.Constants.Status.Fail;
        }

        /// <summary>
        /// Gets the upload fields that the Upload accepts.
        /// </summary>
        /// <param name="upload_fields">The upload_fields.</param>
        /// <returns>The status of the operation.</returns>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // The caller receives the class's own array reference, not a copy, so changes made to
            // its elements are seen by later callers too.
            upload_fields = _uploadBuiltinFields;
            return (int)PriraTor.Constants.Status.Success;
        }

        #endregion IUpload Support Methods

        #region Custom Fields

        /// <summary>
        /// Adds custom upload fields for each category attribute.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="custom_fields">The fields.</param>
        /// <returns>True if the operation is successful, otherwise false.</returns>
        private bool AddCustomUploadFields(CategoryInfo category, ref UploadTargetField[] custom_fields)
        {
            // Starts false, so an exception leaves the method returning false after a warning is
            // logged.
            bool bSuccess = false;
            try
            {
                // This first instance is replaced on each iteration by CreateField's result. A
                // category with no attributes adds nothing and still returns true.
                UploadTargetField utf = new UploadTargetField();

                // Add each attribute as a custom field
                foreach (AttributeInfo attribute in category.Attributes)
                {
                    string dataType = "";
                    bool bPopup = false;
                    int length = 0;

                    // Each attribute type maps to one data type name. Only the three popup types
                    // set bPopup, and only the two string entry types set a length.
                    switch (attribute.Type)
                    {
                        case AttributeTypes.Date:
                            dataType = UPLOAD_DATA_TYPE_DATE;
                            break;
                        case AttributeTypes.DatePopup:
                            dataType = UPLOAD_DATA_TYPE_DATEPOPUP;
                            bPopup = true;
                            break;
                        case AttributeTypes.Integer:
                            dataType = UPLOAD_DATA_TYPE_INT;
                            break;
                        case AttributeTypes.IntegerPopup:
                            dataType = UPLOAD_DATA_TYPE_INTPOPUP;
                            bPopup = true;
                            break;
                        // Single-line strings take the attribute's own length.
                        case AttributeTypes.NVarChar:
                            dataType = UPLOAD_DATA_TYPE_STRFIELD;
                            length = attribute.Length;
                            break;
                        // A multi-line length is rows times columns; for example, 5 rows of 40
                        // columns gives 200.
                        case AttributeTypes.NVarCharMultiLine:
                            dataType = UPLOAD_DATA_TYPE_STRMULTI;
                            length = attribute.Rows * attribute.Columns;
                            break;
                        case AttributeTypes.NVarCharPopup:
                            dataType = UPLOAD_DATA_TYPE_STRPOPUP;
                            bPopup = true;
                            break;
                        case AttributeTypes.User:
                            dataType = UPLOAD_DATA_TYPE_USER;
                            break;
                        case AttributeTypes.Boolean:
                            dataType = UPLOAD_DATA_TYPE_BOOL;
                            break;
                        // Any type not listed keeps an empty data type name, zero length and no
                        // popup flag, yet still becomes a field.
                        default:
                            break;
                    }

                    // Joins the category ID, a literal 0 and the attribute's display name with
                    // "::" between them, so category 1234 with attribute Due gives "1234::0::Due".
                    // BrowseStaticFieldValue parses such names with the same separator through
                    // CategoryHelper.ParseAttributeInfoString, so the two formats must stay in
                    // step.
                    string displayName = string.Format("{0}::{1}::{2}",
                                            category.ID.ToString(), "0",
                                            attribute.DisplayName);

                    // Custom fields accept every data type name and take the required flag from
                    // the attribute. For the two size arguments they pass 0 and the computed
                    // length, where the built-ins pass 255 and 255.
                    utf = _connection.PluginHelper.CreateField(displayName, "", false,
                                ref _uploadFieldTypes, dataType,
                                false, attribute.Required,
                                0, length, bPopup);
                    // Set on every field created here. The constructor does not set it on the
                    // built-ins.
                    utf.isUserCustom = true;
                    // custom_fields is passed on by ref, so fields are added to the caller's
                    // array.
                    _connection.PluginHelper.AddField(ref custom_fields, ref utf);
                }
                bSuccess = true;
            }
            catch (System.Exception ex)
            {
                // Fields added before the failing attribute stay in custom_fields. The failure is
                // logged only as a warning, not as a user error.
                _connection.Logger.LogWarnNormal("Upload.AddUploadCustomFields() Error: " + ex.Message);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Gets the custom upload fields.
        /// </summary>
        /// <param name="upload_fields">The upload_fields.</param>
        /// <param name="upload_parameters">The upload_parameters.</param>
        /// <param name="custom_fields">The fields.</param>
        /// <returns>The status of the operation.</returns>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Returns before any field is read or any server call is made.
            if (_connection.IsConnected == false)
            {
                return STATUS_NOT_CONNECTED;
            }

            // Stays Fail when upload_fields has no Category field at all.
            int iStatus = (int)PriraTor.Constants.Status.Fail;

            // Only the first Category field is used, because every path inside that branch ends
            // with break.
            foreach (UploadTargetField utf in upload_fields)
            {
                // Get attributes from the selected category
                if (utf.FieldName == UPLOAD_FIELD_CATEGORY)
                {
                    // An empty Category value cannot be split into IDs, so the user is told to
                    // choose a category first and Error is returned.
                    if (string.IsNullOrEmpty(utf.Value))
                    {
                        _connection.Logger.LogUserErrorMessage("Unable to populate custom fields");
                        _connection.Logger.LogUserErrorMessage("Please specify the Category and then try again.");
                        iStatus = (int)PriraTor.Constants.Status.Error;
                        break;
                    }

                    int volumeId = 0;
                    int nodeId = 0;

                    // Splitting, fetching and field building share one try. A malformed ID string
                    // or a failed server lookup is reported to the user together with the
                    // offending value, and returns Error.
                    try
                    {
                        // Retrieve the category
                        LLProxy.SplitNodeIdString(utf.Value, out volumeId, out nodeId);
                        // SplitNodeIdString yields the volume ID first and the node ID second, but
                        // GetCategory takes the node ID first and the volume ID second.
                        CategoryInfo category = _connection.LLProxy.Connector.GetCategory(nodeId, volumeId, 0);
                        // Add category attributes as upload fields
                        AddCustomUploadFields(category, ref custom_fields);
                        iStatus = (int)PriraTor.Constants.Status.Success;
                    }
                    catch (System.Exception ex)
                    {
                        _connection.Logger.LogUserErrorMessage("Unable to retrieve Category node.");
                        _connection.Logger.LogUserErrorMessage(string.Format("{0}: {1}", utf.Value, ex.Message));
                        iStatus = (int)PriraTor.Constants.Status.Error;
                    }

                    break;
                }
            }

            return iStatus;
        }

        /// <summary>
        /// Gets the upload field types upload expects
        /// </summary>
        /// <param name="upload_field_types">The upload_field_types.</param>
        /// <returns>The status of the operation.</returns>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            // Hands out the class's own type list by reference, not a copy.
            upload_field_types = _uploadFieldTypes;
            return (int)PriraTor.Constants.Status.Success;
        }

        #endregion Custom Fields

        #region Document Handling Methods

        /// <summary>
        /// Validates that the  Document Title is a valid file name
        /// </summary>
        /// <param name="properties">The upload properties holding the document title.</param>
        /// <param name="document_path">The document path.</param>
        private void ValidateDocumentTitle(UploadProperties properties, string document_path)
        {
            // Use filename if document title wasn't specified
            if (string.IsNullOrEmpty(properties.DocumentName))
            {
                // A null or empty title falls back to the file name with its extension; for
                // example, "C:\scans\report.pdf" gives "report.pdf". This changes properties
                // itself, so the duplicate check and CreateDocument later use the fallback name.
                properties.DocumentName = System.IO.Path.GetFileName(document_path);
            }

            // Filename validation
            string invalid = new string(System.IO.Path.GetInvalidFileNameChars());
            // The invalid characters are escaped and wrapped in one character class, so a single
            // match finds any of them. On Windows a title such as "a?b" matches, because "?" is in
            // the set.
            System.Text.RegularExpressions.Regex regExp = new System.Text.RegularExpressions.Regex("[" + System.Text.RegularExpressions.Regex.Escape(invalid) + "]");
            if (regExp.IsMatch(properties.DocumentName))
            {
                // UploadDocument calls this before looking up the parent node, so an invalid title
                // aborts the upload before any server call.
                throw new System.Exception(string.Format("The document title is invalid. It must not contain the following characters: " + invalid));
            }
        }

        /// <summary>
        /// Get subnode by name 
        /// </summary>
        /// <param name="parent_node">The parent_node.</param>
        /// <param name="node_type">The type of node to lookup.</param>
        /// <param name="node_name">Name of the sub node.</param>
        /// <returns></returns>
        public NodeInfo GetSubNodeByName(NodeInfo parent_node, NodeTypes node_type, string node_name)
        {
            // Looks up the child by parent and name only. UploadDocument checks the found node's
            // SubType itself when the kind of node matters.
            NodeInfo subNode = _connection.LLProxy.Connector.GetNodeByName(parent_node, node_name);
            // Null means no child has that name. Only a found node is logged.
            if (subNode != null)
            {
                _connection.Logger.LogInfoNormal("Using existing node '{0}' ID:{1}", subNode.Name, subNode.ID);
            }

            return subNode;
        }

        /// <summary>
        /// Uploads the specified document and its index files.
        /// </summary>
        /// <param name="document_path">The document_path.</param>
        /// <param name="index_file_path">The index_file_path.</param>
        /// <returns>True If the operation is succesful, otherwise false.</returns>
        public bool UploadDocument(
            string document_path, string index_file_path,
            ref PriraTor.Interfaces.UploadTargetField[] upload_fields,
            ref UserConfigurableParameter[] upload_parameters,
            ref IStatusProvider upload_status)
        {
            // bSuccess stays false unless a version is added or every new-document step finishes.
            // The catch block uses docId to delete a created document, so docId must be set as
            // soon as the document exists.
            bool bSuccess = false;
            int docId = 0;
            // Filled by StartWorkflow and only used for logging.
            int processId = 0;

            try
            {
                // Handle the documents metadata from the upload fields
                _connection.Logger.LogInfoNormal("Gathering Upload Field Values");
                // Field values and parameters are read once into UploadProperties, and every later
                // step works from this object rather than the raw arrays. Progress then starts at
                // two increments, and optional steps add to that below.
                UploadProperties properties = new UploadProperties(_connection.Logger, upload_fields, upload_parameters);

                // Update feedback status
                upload_status.ProgessIncrements = 2;

                // Validate upload document title
                ValidateDocumentTitle(properties, document_path);

                // Get the target folder for the uploaded document
                NodeInfo parentNode = _connection.LLProxy.Connector.GetNode(properties.ParentNode.Volume, properties.ParentNode.ID);
                // The parent is fetched using the volume and ID held in properties.ParentNode.
                // Because title validation runs first, an invalid title fails without this server
                // call.
                _connection.Logger.LogInfoNormal(string.Format("Retrieved parent node information. ID:{0}", parentNode.ID));

                // Folder handling applies only when the chosen target is not a document. A
                // document target skips subfolders and the duplicate check, goes straight to
                // adding a version, and keeps two progress increments.
                if (parentNode.SubType != LAPISNodeType.LL_DOCUMENT)
                {
                    // Increment feedback progress
                    if (properties.SubFolders != null && properties.SubFolders.Length > 0)
                    {
                        // Each planned optional step adds one increment; with subfolders and a
                        // nickname, for example, the total is 2 + 1 + 1 = 4. Records and security
                        // steps are counted here even when the connection has those features
                        // turned off.
                        upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                    }
                    if (properties.ClassificationIDs != null && properties.ClassificationIDs.Length > 0)
                    {
                        upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                    }
                    // MarkOfficial and SecurityLevel are counted whenever they hold any value,
                    // even false or zero, although the later steps run only for true and for
                    // levels above zero.
                    if (properties.MarkOfficial != null)
                    {
                        upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                    }
                    if (properties.SupplementalMarkings != null && properties.SupplementalMarkings.Length > 0)
                    {
                        upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                    }
                    if (properties.SecurityLevel != null)
                    {
                        upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                    }
                    if (properties.WorkflowMap != null)
                    {
                        upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                    }
                    if (string.IsNullOrEmpty(properties.Nickname) == false)
                    {
                        upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                    }

                    // If parent node is a folder then build the subfolder path
                    if (properties.SubFolders != null && properties.SubFolders.Length > 0)
                    {
                        _connection.Logger.LogInfoNormal(string.Format("Searching for existing SubFolder(s)"));
                        // One status message covers the whole chain. BuildSubFolderPath then
                        // replaces parentNode with the deepest node of the chain, so the duplicate
                        // check and the new document both use that node.
                        upload_status.IncrementStatus("Searching for existing SubFolder(s)");

                        // Build sub folder path
                        parentNode = BuildSubFolderPath(properties, parentNode);
                    }

                    // Check if a document with the specified title exists and only allow single instance 
                    // This is only required if Bypass Document Upload is not enabled.
                    if (properties.BypassDocumentUpload == false)
                    {
                        // Skipped under bypass, since no document is created then.
                        _connection.Logger.LogInfoNormal(string.Format("Checking if a document with the same name already exists"));

                        // Any child of the final parent named like the title is found here,
                        // whatever its kind.
                        NodeInfo docNode = GetSubNodeByName(parentNode, NodeTypes.Document, properties.DocumentName);
                        if (docNode != null)
                        {
                            // When UpdateExistingDocument is on, a same-name document becomes the
                            // target for a new version. A same-name folder, or any match with the
                            // option off, throws and ends the upload before anything is created.
                            if (properties.UpdateExistingDocument && docNode.SubType == LAPISNodeType.LL_DOCUMENT)
                            {
                                _connection.Logger.LogInfoNormal(string.Format("Found document with same name. ID:{0}", docNode.ID));
                                parentNode = docNode;
                            }
                            else
                            {
                                upload_status.SetStatus("Upload document failed");
                                throw new System.Exception("Unable to upload new document. Duplicate document name detected in upload folder.");
                            }
                        }
                    }
                }

                // Upload document to the specified target folder
                if (properties.BypassDocumentUpload)
                {
                    // Under bypass the method returns true here: any subfolders already exist, and
                    // no document, version or follow-up step runs. A bypassed document target also
                    // ends here.
                    _connection.Logger.LogInfoNormal("Bypass document upload detected. Exiting upload");
                    docId = 0;
                    return true;
                }
                else if (parentNode.SubType == LAPISNodeType.LL_DOCUMENT)
                {
                    // Existing document selected as parent
                    _connection.Logger.LogInfoNormal(string.Format("Adding new version to existing document '{0}'", parentNode.ID));
                    // Reached when the user picked a document, or when a same-name document was
                    // found above with updating allowed.
                    upload_status.IncrementStatus("Adding version to existing document");

                    // Add new version to existing Document
                    if (_connection.LLProxy.Connector.AddVersion(parentNode, document_path, properties.CategoryValues, properties.Description, true))
                    {
                        _connection.Logger.LogInfoNormal("Add new version to existing document completed");
                        upload_status.SetStatus("Add version completed", upload_status.ProgessIncrements);
                        // docId is set only after AddVersion succeeds, so a failed version leaves
                        // it at 0 and the catch never deletes the existing document. Versions
                        // carry only the file, category values and description; the nickname,
                        // records, security and workflow steps are not applied to them.
                        docId = parentNode.ID;
                        bSuccess = true;
                    }
                    else
                    {
                        upload_status.SetStatus("Add version to existing document failed");
                        // The connector's last error text is read right after the failing call and
                        // included in the thrown message.
                        string ErrMsg = _connection.LLProxy.Connector.GetErrorMessage();
                        throw new System.Exception(string.Format("Unable to add new version to document {0}. {1}", parentNode.ID, ErrMsg));
                    }
                }
                else
                {
                    // Upload new document as a child of the parent node
                    _connection.Logger.LogInfoNormal("Uploading new document.");
                    // New documents go through creation followed by the optional steps, each of
                    // which needs the new document's ID.
                    upload_status.IncrementStatus("Uploading new document.");

                    _connection.Logger.LogInfoDetail("Inherit Categories: {0}", properties.InheritCategories);
                    // The first argument is 0, and only the parent's ID is passed, not its volume.
                    // docId is filled by ref, and from then on any exception deletes the new
                    // document in the catch block.
                    if (_connection.LLProxy.Connector.CreateDocument(0, parentNode.ID, properties.DocumentName, document_path, properties.CategoryValues, properties.Description,
                                                    false, properties.InheritCategories, ref docId))
                    {
                        // Set as soon as the document exists, before the follow-up steps run.
                        _connection.PreviousDocumentReference = docId.ToString();
                        _connection.Logger.LogInfoNormal("Successfully upload document");
                    }
                    else
                    {
                        upload_status.SetStatus("Upload document failed");
                        string ErrMsg = _connection.LLProxy.Connector.GetErrorMessage();
                        throw new System.Exception(string.Format("Unable to upload new document. {0}", ErrMsg));
                    }

                    // Perform any document updates (Records management features require the document exist first)
                    if (string.IsNullOrEmpty(properties.Nickname) == false)
                    {
                        // Nickname, records and security steps all need the new docId, so they run
                        // after creation, and each stops the upload at its first failure.
                        _connection.Logger.LogInfoNormal("Updating document nickname to '{0}'", properties.Nickname);
                        upload_status.IncrementStatus("Updating document nickname");

                        // A false result becomes an exception carrying the connector's error text,
                        // which leads to the delete in the catch block.
                        if (_connection.LLProxy.Connector.UpdateNickname(0, docId, properties.Nickname) == false)
                        {
                            string ErrMsg = _connection.LLProxy.Connector.GetErrorMessage();
                            throw new System.Exception(string.Format("Unable to update document Nickname. {0}", ErrMsg));
                        }
                    }

                    // Perform records management actions on the document
                    if (_connection.ConnectionInfo.UseRecordsManagement)
                    {
                        // Add classifications
                        if (properties.ClassificationIDs != null && properties.ClassificationIDs.Length > 0)
                        {
                            // Applies each classification ID in turn, all with the same records
                            // fields. The first failure throws, and the new document is then
                            // deleted.
                            _connection.Logger.LogInfoNormal(string.Format("Adding classification(s) to uploaded document"));
                            upload_status.IncrementStatus("Adding classification(s) to uploaded document");

                            foreach (int classificationID in properties.ClassificationIDs)
                            {
                                if (_connection.LLProxy.RecordsManagement.Classify(docId, classificationID, properties.RecordsManagementFields) == false)
                                {
                                    string ErrMsg = _connection.LLProxy.RecordsManagement.GetErrorMessage();
                                    throw new System.Exception(string.Format("Unable to apply Classification {0} to document. {1}", classificationID, ErrMsg));
                                }
                            }
                        }

                        // Mark Official
                        if (properties.MarkOfficial == true)
                        {
                            // Only an explicit true marks the document official; null or false
                            // skips this step.
                            _connection.Logger.LogInfoNormal(string.Format("Marking uploaded document as official"));
                            upload_status.IncrementStatus("Marking uploaded document as official");

                            if (_connection.LLProxy.RecordsManagement.MarkOfficial(docId) == false)
                            {
                                string ErrMsg = _connection.LLProxy.RecordsManagement.GetErrorMessage();
                                throw new System.Exception(string.Format("Unable to mark document as official. {0}", ErrMsg));
                            }
                        }
                    }

                    // Perform security clearance actions on the document
                    if (_connection.ConnectionInfo.UseSecurityClearance)
                    {
                        // Apply Security Level
                        if (properties.SecurityLevel != null)
                        {
                            // A level of zero or below is skipped, even though it was counted in
                            // the progress total.
                            if (properties.SecurityLevel.Value > 0)
                            {
                                _connection.Logger.LogInfoNormal(string.Format("Setting security level on uploaded document"));
                                upload_status.IncrementStatus("Setting security level on uploaded document");

                                if (_connection.LLProxy.SecurityClearance.SetSecurityLevelOnDocument(docId, properties.SecurityLevel.Value) == false)
                                {
                                    string ErrMsg = _connection.LLProxy.SecurityClearance.GetErrorMessage();
                                    throw new System.Exception(string.Format("Set document security level failed. {0}", ErrMsg));
                                }
                            }
                        }

                        // Apply Supp Marking
                        if (properties.SupplementalMarkings != null && properties.SupplementalMarkings.Length > 0)
                        {
                            // All markings go to the server in one call, whereas classifications
                            // are applied one at a time.
                            _connection.Logger.LogInfoNormal(string.Format("Adding supplemental marking(s) to uploaded document"));
                            upload_status.IncrementStatus("Adding supplemental marking(s) to uploaded document");

                            if (_connection.LLProxy.SecurityClearance.SetSupplementalMarkingsOnDocument(docId, properties.SupplementalMarkings) == false)
                            {
                                string ErrMsg = _connection.LLProxy.SecurityClearance.GetErrorMessage();
                                throw new System.Exception(string.Format("Unable to apply Supplemental Marking(s) to document. {0}", ErrMsg));
                            }
                        }
                    }

                    // Start a workflow
                    if (properties.WorkflowMap != null)
                    {
                        // The workflow starts last, after every other step has succeeded, using
                        // the map's own volume and ID together with the new document.
                        _connection.Logger.LogInfoNormal(string.Format("Starting workflow map ID:{0}", properties.WorkflowMap.Value.ID));
                        upload_status.IncrementStatus("Initiating document workflow");

                        if (_connection.LLProxy.Connector.StartWorkflow(properties.WorkflowMap.Value.Volume, properties.WorkflowMap.Value.ID, docId, ref processId))
                        {
                            _connection.Logger.LogInfoNormal(string.Format("Workflow instance started. Process ID={0}", processId));
                        }
                        else
                        {
                            string ErrMsg = _connection.LLProxy.Connector.GetErrorMessage();
                            throw new System.Exception(string.Format("Unable to start workflow. {0}", ErrMsg));
                        }
                    }

                    // Reports completion with the planned total. Success is set only after every
                    // requested step has succeeded.
                    upload_status.SetStatus("Upload completed", upload_status.ProgessIncrements);
                    bSuccess = true;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure from validation, lookup, creation or a follow-up step arrives here.
                // The message goes to the user and the stack trace to detail logging.
                _connection.Logger.LogUserErrorMessage(string.Format("Upload Error: {0}", ex.Message));
                _connection.Logger.LogInfoDetail(ex.StackTrace);

                // docId is above zero only after a document was created or a version was added.
                // Nothing that can throw follows the version branch's assignment, so only a newly
                // created document is ever deleted here.
                if (docId > 0)
                {
                    // Nothing more is reported if the delete fails. Folders created by
                    // BuildSubFolderPath are left in place.
                    if (_connection.LLProxy.Connector.DeleteNode(0, docId) == true)
                    {
                        _connection.Logger.LogUserErrorMessage(string.Format("The uploaded document has been deleted from the server."));
                    }
                }

                // The method returns false whatever was done before the failure.
                docId = 0;
                processId = 0;
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Builds the sub folder path.
        /// </summary>
        /// <remarks>Creates sub folders if required. Sub folders must be listed in 
        /// hierarchical order i.e. first level folder followed by second level etc</remarks>
        /// <param name="properties">The properties class.</param>
        /// <param name="parent_node">The parent_node.</param>
        /// <returns></returns>
        private NodeInfo BuildSubFolderPath(UploadProperties properties, NodeInfo parent_node)
        {
            // Loop through the subfolders in hierarchical order
            foreach (ContainerProperties_Struct folder in properties.SubFolders)
            {
                // Each entry is looked up under the node found or created for the previous entry,
                // so properties.SubFolders must list levels from the top down. For ["A","B"] with
                // A present and B absent, A is reused, B is created inside A, and B is returned.
                _connection.Logger.LogInfoNormal(string.Format("Searching for node '{0}' in parent node '{1}'", folder.DisplayName, parent_node.Name));

                // Check if current node has a sub folder with the same name
                NodeTypes nodeType = (folder.ContainerType == ContainerType_Enum.Folder ? NodeTypes.Folder : NodeTypes.CompoundDocument);

                // Lookup the sub folder on the parent node
                NodeInfo temp = GetSubNodeByName(parent_node, nodeType, folder.DisplayName);

                // An existing node is reused as it is. Nickname, classification and official
                // marking are applied only to nodes created here.
                if (temp == null)
                {
                    bool bSuccess = false;
                    int containerId = 0;

                    // Create the folder or compound document
                    if (folder.ContainerType == ContainerType_Enum.Folder)
                    {
                        // Create new folder
                        if (properties.CreateMissingFolders)
                        {
                            // Plain folders are created only when CreateMissingFolders allows it,
                            // using the connection's default folder icon and the entry's category
                            // values.
                            _connection.Logger.LogInfoNormal(string.Format("Sub folder '{0}' was not found. Attempting to create sub folder", folder.DisplayName));
                            bSuccess = _connection.LLProxy.Connector.CreateFolder(parent_node, folder.DisplayName, _connection.ConnectionInfo.DefaultFolderIcon,
                                                                    folder.CategoryValues, ref containerId);
                        }
                        else
                        {
                            // Folders created at higher levels during this call stay on the
                            // server.
                            throw new System.Exception(string.Format("Sub folder '{0}' was not found.", folder.DisplayName));
                        }
                    }
                    else
                    {
                        // Create a new compound document
                        _connection.Logger.LogInfoNormal(string.Format("Compound document '{0}' was not found. Attempting to create compound document", folder.DisplayName));
                        // Compound documents are created without checking CreateMissingFolders.
                        bSuccess = _connection.LLProxy.Connector.CreateCompoundDocument(0, parent_node.ID, folder.DisplayName, folder.CategoryValues, ref containerId);
                    }

                    if (bSuccess == true)
                    {
                        _connection.Logger.LogInfoNormal(string.Format("Created node '{0}' ID:{1}", folder.DisplayName, containerId));
                        // The created node is fetched again, so the later steps and the next level
                        // have its full NodeInfo, including VolumeId.
                        temp = _connection.LLProxy.Connector.GetNode(0, containerId);

                        // Apply nickname
                        if (string.IsNullOrEmpty(folder.Nickname) == false)
                        {
                            _connection.Logger.LogInfoNormal(string.Format("Updating node nickname to '{0}'", folder.Nickname));

                            // Handle errors
                            if (_connection.LLProxy.Connector.UpdateNickname(temp.VolumeId, temp.ID, folder.Nickname) == false)
                            {
                                // A failed nickname update ends the whole chain, and the node just
                                // created remains.
                                string ErrMsg = _connection.LLProxy.Connector.GetErrorMessage();
                                throw new System.Exception(string.Format("Unable to update node nickname - {0}", ErrMsg));
                            }
                        }

                        // Apply Records Management actions
                        if (_connection.ConnectionInfo.UseRecordsManagement)
                        {
                            if (folder.ClassificationID != null)
                            {
                                _connection.Logger.LogInfoNormal(string.Format("Assigning classification to node '{0}'", folder.DisplayName));

                                // Folders are classified with an empty ClassifyInfo, whereas
                                // documents receive the records fields from the upload.
                                if (_connection.LLProxy.RecordsManagement.Classify(temp.ID, folder.ClassificationID.Value, new ClassifyInfo()) == false)
                                {
                                    string ErrMsg = _connection.LLProxy.RecordsManagement.GetErrorMessage();
                                    throw new System.Exception(string.Format("Unable to assign Classification ID '{0}' to node '{1}' - {2}", folder.ClassificationID, folder.DisplayName, ErrMsg));
                                }
                            }

                            // Handle mark official
                            if (folder.MarkOffical != null)
                            {
                                // MarkOffical is nullable; null and false both leave the node
                                // unmarked.
                                if (folder.MarkOffical == true)
                                {
                                    _connection.Logger.LogInfoNormal(string.Format("Marking node '{0}' as official", folder.DisplayName));
                                    if (_connection.LLProxy.RecordsManagement.MarkOfficial(temp.ID) == false)
                                    {
                                        string ErrMsg = _connection.LLProxy.RecordsManagement.GetErrorMessage();
                                        throw new System.Exception(string.Format("Unable to mark official node '{0}' - {1}", folder.DisplayName, ErrMsg));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when creating a folder or compound document returns false, so
                        // the connector's error text explains the failure.
                        string ErrMsg = _connection.LLProxy.Connector.GetErrorMessage();
                        throw new System.Exception(string.Format("Unable to create node '{0}' - {1}", folder.DisplayName, ErrMsg));
                    }
                }

                // Set the parent folder to the current
                parent_node = temp;
            }

            // Returns the deepest node of the chain. UploadDocument calls this only when
            // SubFolders has at least one entry.
            return parent_node;
        }

        #endregion Document Handling Methods

        #region Properties

        /// <summary>
        /// Gets the upload parameters that the Upload accepts.
        /// </summary>
        /// <value>The upload parameters.</value>
        public UserConfigurableParameter[] UploadParameters
        {
            // Returns the array built in the constructor, without copying it.
            get { return _uploadParameters; }
        }

        #endregion Properties
    }
}
