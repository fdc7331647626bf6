using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

using PriraTor.PluginUtils.Common;
using PriraTor.Interfaces;
using BelbeRio.Objective.Types;
using BelbeRio.Objective;
using BelbeRio.RalroTro;
using BelbeRio.Plugin.Exceptions;
using BelbeRio.Forms;

namespace BelbeRio.Plugin
{
    /// <summary>
    /// Fields are filled once by the constructor and only read afterwards. UploadDocument keeps all
    /// per-upload values in local variables, so the only results carried from one call to the next
    /// live on _connection: LastDocumentId and PreviousRalroTroSearchDetails.
    /// </summary>
    public class PluginUpload : IUpload
    {
        /// <summary>
        /// These select how the RALROTRO step finds the parent during upload.
        /// </summary>
        internal enum RalroTroUploadMethod
        {
            RalroTroUploadMethod_None,
            /// <summary>
            /// Chosen by the RALROTRO SCANNER BATCH field. It only supplies the identifier type for
            /// the RALROTRO document type lookup. It has no parent lookup of its own, and unlike
            /// Central, DMB and File it does not mark a parent as specified, so another parent
            /// field is still needed.
            /// </summary>
            RalroTroUploadMethod_ScannerBatch,
            /// <summary>
            /// Central and DMB store a fixed identifier type, "(Central)" or "(DMB)", for the
            /// document type lookup, and their lookups may change the document name. File passes
            /// only the identifier to a file search and leaves the identifier type and the name
            /// unchanged. When several of these fields are present, the last one read decides the
            /// method.
            /// </summary>
            RalroTroUploadMethod_Central,
            RalroTroUploadMethod_DMB,
            RalroTroUploadMethod_File
        };

        // Private member vars
        private PluginConnection _connection;
        /// <summary>
        /// Three lookup parameters (Duplicate Names, Bypass Document Upload, Create Missing
        /// Folder/File), built in InitialiseParams and exposed through UploadParameters.
        /// </summary>
        private UserConfigurableParameter[] _uploadParameters;
        /// <summary>
        /// Built-in field list offered to the host. UploadDocument also uses it to decide that an
        /// unrecognised field name is a catalogue field: only names missing from this list are
        /// collected as catalogue values. The five RALROTRO fields are in it only if the
        /// customisations were on when the object was built.
        /// </summary>
        private UploadTargetField[] _builtinUploadFields;
        /// <summary>
        /// The six type names, passed by ref to every CreateField call. They are also the values of
        /// SelectedType that SetObjectCatalogueFieldValues switches on to format a value.
        /// </summary>
        private string[] _uploadFieldTypes;
        /// <summary>
        /// Created at the start of InitialiseParams; the field counting, field adding and field
        /// creation throughout the class go through it.
        /// </summary>
        private Helper _pluginHelper;

        #region Constants

        // Document Upload Built-in Fields
        private const string UPLOAD_FIELD_NAME = "Name";
        /// <summary>
        /// These strings are the exact FieldName values the host sends. The switch statements in
        /// UploadDocument and BrowseStaticFieldValue compare them ordinally and case-sensitively,
        /// so changing one changes the name that every existing field mapping must use.
        /// </summary>
        private const string UPLOAD_FIELD_DOCUMENT_TYPE = "Document Type";
        private const string UPLOAD_FIELD_CATALOGUE_ID = "Catalogue ID";
        private const string UPLOAD_FIELD_CLASSIFICATION = "Classification";
        private const string UPLOAD_FIELD_COMMENT = "Comment";
        private const string UPLOAD_FIELD_CORPORATE_VALUE = "Corporate Value";
        private const string UPLOAD_FIELD_CREATE_SUB_FOLDER = "Create Sub Folder";
        private const string UPLOAD_FIELD_CREATE_SUB_FILE = "Create Sub File";
        private const string UPLOAD_FIELD_CREATE_FILE_SUB_FOLDER = "Create File Sub Folder";
        private const string UPLOAD_FIELD_FILE_SERIES_ID = "File Series ID";
        private const string UPLOAD_FIELD_KEYWORDS = "Keywords";
        private const string UPLOAD_FIELD_LINK_TO = "Link To";
        /// <summary>
        /// "Link To" and "Link To (Reference)" both produce Reference links. Each of the other
        /// variants maps to its own LinkTypes value, and all links gathered from these fields are
        /// attached in one LinkObjects call.
        /// </summary>
        private const string UPLOAD_FIELD_LINK_TO_REFERENCE = "Link To (Reference)";
        private const string UPLOAD_FIELD_LINK_TO_DEPENDS_ON = "Link To (Depends on)";
        private const string UPLOAD_FIELD_LINK_TO_COMPOUND_WITH = "Link To (Compound with)";
        private const string UPLOAD_FIELD_LINK_TO_IS_REQUIRED_BY = "Link To (Is Required by)";
        private const string UPLOAD_FIELD_LINK_TO_FORMER = "Link To (Former)";
        private const string UPLOAD_FIELD_LINK_TO_LATER = "Link To (Later)";
        private const string UPLOAD_FIELD_LINK_TO_CROSS_REFERENCE = "Link To (Cross-Reference)";
        private const string UPLOAD_FIELD_LINK_TO_RENDITION = "Link To (Rendition)";
        private const string UPLOAD_FIELD_LINK_TO_DUPLICATE = "Link To (Duplicate)";
        private const string UPLOAD_FIELD_NOTE = "Note";
        private const string UPLOAD_FIELD_OWNER = "Owner";
        private const string UPLOAD_FIELD_PARENT_DOCUMENT = "Parent Document";
        private const string UPLOAD_FIELD_UPDATE_METADATA_ONLY = "Update Metadata Only";
        private const string UPLOAD_FIELD_REPLACE_DOCUMENT = "Replace Document";
        private const string UPLOAD_FIELD_APPEND_DOCUMENT = "Append To Document";
        /// <summary>
        /// Accepts a document, folder, record, record folder or file id. Only a document id takes
        /// the document branch of UploadDocument; the other four types take the folder/file branch.
        /// </summary>
        private const string UPLOAD_FIELD_PARENT_DOCUMENT_OR_FOLDER = "Parent Document/Parent Folder";
        private const string UPLOAD_FIELD_PARENT_FOLDER = "Parent Folder";
        /// <summary>
        /// The Parent Folder New and Parent File New fields, with their Fields companions, have no
        /// case in UploadDocument's field switch. Because they are built-in names they are also
        /// kept out of the catalogue fields, and they are read later by name through
        /// PluginHelper.GetFieldValue.
        /// </summary>
        private const string UPLOAD_FIELD_PARENT_FOLDER_NEW = "Parent Folder New";
        private const string UPLOAD_FIELD_PARENT_FOLDER_NEW_FIELDS = "Parent Folder New Fields";
        private const string UPLOAD_FIELD_PARENT_FILE_NEW = "Parent File New";
        private const string UPLOAD_FIELD_PARENT_FILE_NEW_FIELDS = "Parent File New Fields";
        /// <summary>
        /// A plain file number. It is only used to look up the parent when no parent id has been
        /// set by any other field or by the RALROTRO step.
        /// </summary>
        private const string UPLOAD_FIELD_PARENT_FILE_NUMBER = "Parent File Number";
        private const string UPLOAD_FIELD_PARENT_FILE_NUMBER_OR_FOLDER = "Parent File Number/Parent Folder";
        private const string UPLOAD_FIELD_REASON_FOR_CHANGE = "Reason For Change";
        private const string UPLOAD_FIELD_RUN_WORKFLOW = "Run Workflow";
        private const string UPLOAD_FIELD_STATUS = "Status";
        /// <summary>
        /// The three OBR fields only matter when OBR Output Path is set; CreateObrFile does nothing
        /// without it.
        /// </summary>
        private const string UPLOAD_FIELD_OBR_FILENAME = "OBR File Name";
        private const string UPLOAD_FIELD_OBR_PATH = "OBR Output Path";
        private const string UPLOAD_FIELD_OBR_COMMENT = "OBR Comment";
        private const string UPLOAD_FIELD_ALIAS_PARENT_FOLDER = "Alias Parent Folder";
        private const string UPLOAD_FIELD_ALIAS_NAME = "Alias Name";
        /// <summary>
        /// Read by UploadDocument's switch even when the customisations are off, because the switch
        /// matches them by name; the RALROTRO lookup itself only runs when
        /// UseRalrotroCustomistations() is true at upload time.
        /// </summary>
        private const string UPLOAD_FIELD_RALROTRO_DOCUMENT_TYPE = "RALROTRO DOCUMENT TYPE";
        private const string UPLOAD_FIELD_RALROTRO_SCANNER_BATCH = "RALROTRO SCANNER BATCH";
        private const string UPLOAD_FIELD_ELRILIO_CENTRAL = "ELRILIO CENTRAL";
        private const string UPLOAD_FIELD_ELRILIO_DMB = "ELRILIO DMB";
        private const string UPLOAD_FIELD_ELRILIO_FILE = "ELRILIO FILE";

        // 'Custom Built-in' Upload Types
        private const string UPLOAD_FIELD_TYPE_BOOLEAN = "Boolean";
        /// <summary>
        /// Boolean, Currency, Date and Number each get their own formatting in
        /// SetObjectCatalogueFieldValues. Object and String share one branch that pulls an id out
        /// of a delimited value.
        /// </summary>
        private const string UPLOAD_FIELD_TYPE_CURRENCY = "Currency";
        private const string UPLOAD_FIELD_TYPE_DATE = "Date";
        private const string UPLOAD_FIELD_TYPE_OBJECT = "Object";
        private const string UPLOAD_FIELD_TYPE_NUMBER = "Number";
        private const string UPLOAD_FIELD_TYPE_STRING = "String";

        /// <summary>
        /// Looked up by these names with PluginHelper.GetParameterValue in UploadDocument. The two
        /// Yes/No parameters count as on only when the value is exactly "Yes".
        /// </summary>
        private const string UPLOAD_PARAM_DUPLICATE_NAMES = "Duplicate Names";
        private const string UPLOAD_PARAM_BYPASS_DOCUMENT = "Bypass Document Upload";
        private const string UPLOAD_PARAM_CREATE_MISSING_FOLDER = "Create Missing Folder/File";

        /// <summary>
        /// Ignore has no branch of its own. Any policy value other than Keep Original or Add
        /// Version uploads without checking the target folder for an existing name.
        /// </summary>
        private const string DUPLICATE_NAMES_OPTION_IGNORE = "Ignore";
        private const string DUPLICATE_NAMES_OPTION_KEEP_ORIGINAL = "Keep Original";
        private const string DUPLICATE_NAMES_OPTION_ADD_VERSION = "Add Version";

        /// <summary>
        /// Separates catalogue from field name in custom field names ("Project||Budget Code"), the
        /// three parts of a search condition in SearchForFolder and SearchForFile, and the source
        /// parts of an INHERIT_FROM value.
        /// </summary>
        private const string CUSTOM_UPLOAD_FIELD_DELIMITER = "||";
        /// <summary>
        /// The spaced form used to split Alias Parent Folder values and to rejoin multi-valued
        /// catalogue values. The regex split in SetObjectCatalogueFieldValues treats the spaces as
        /// optional: "A || B||C" splits into A, B and C and is rejoined as "A || B || C".
        /// </summary>
        private const string MULTIVALUE_DELIMITER = " || ";

        #endregion

        // Constructor
        internal PluginUpload(PluginConnection connection)
        {
            _connection = connection;
            // InitialiseParams calls _connection.UseRalrotroCustomistations(), so _connection has
            // to be assigned before it runs.
            InitialiseParams();
        }

        #region IUpload Interface Methods

        // Must always return true
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            // Returning true lets the host send field names that are not in the built-in list.
            // UploadDocument's default branch turns those into catalogue field values.
            return true;
        }

        // Shows relevant dialog box / populate text field for selected static field
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // Returns 2 when not connected, -1 when an exception is caught, and otherwise the code
            // from the browse form; for the OBR path it is 1 after OK and 0 after cancel. Only a
            // code of 1 writes the chosen value into field_value, so a cancelled browse leaves the
            // field as it was.
            string documentTypeString = "";
            string catalogueIdString = "";
            string returnValue = "";
            string fieldType = "";
            string catalogueID = "";
            int fieldLength = 0;

            try
            {
                // Every branch below needs the server, so a disconnected handler returns 2 before
                // any form is opened.
                if (_connection.ObjectiveHandler.IsConnected == false)
                {
                    return 2;
                }

                // Get the document type/catalogue id
                for (int i = 0; i < _pluginHelper.FieldCount(ref upload_fields); i++)
                {
                    // Only the Run Workflow case uses documentTypeString. If the Document Type
                    // field appears more than once, the last value wins.
                    if (upload_fields[i].FieldName == UPLOAD_FIELD_DOCUMENT_TYPE)
                        documentTypeString = upload_fields[i].Value;
                }

                // Show the applicable object browse for the requested static field
                int returnCode = 0;
                switch (field_name)
                {
                    case UPLOAD_FIELD_DOCUMENT_TYPE:
                        // Document Type returns the type's name, while Catalogue ID returns an id
                        // string. GetCustomUploadFields reads both fields later and expects
                        // exactly these forms.
                        returnCode = ObjectiveHelper.ShowDocumentTypesForm(DocumentTypeBrowseModes.DocumentTypes, ObjectiveHelper.ReturnValueType_Enum.ObjectNameString, null, false, _connection.ObjectiveHandler, out returnValue);
                        break;
                    case UPLOAD_FIELD_CATALOGUE_ID:
                        returnCode = ObjectiveHelper.ShowDocumentTypesForm(DocumentTypeBrowseModes.CatalogueTypes, ObjectiveHelper.ReturnValueType_Enum.ObjectIdString, null, false, _connection.ObjectiveHandler, out returnValue);
                        break;
                    case UPLOAD_FIELD_KEYWORDS:
                        returnCode = ObjectiveHelper.ShowObjectiveKeywordBrowseForm("", false, _connection.ObjectiveHandler, out returnValue);
                        break;
                    case UPLOAD_FIELD_OWNER:
                        // Owner can only be a user, returned as an id-and-name string.
                        // UploadDocument later keeps just the id part of it.
                        returnCode = ObjectiveHelper.ShowObjectiveGroupUserBrowseForm("", ObjectiveHelper.GroupUserBrowseMode_Enum.UsersOnly, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, out returnValue);
                        break;
                    case UPLOAD_FIELD_PARENT_DOCUMENT:
                        // Parent Document, Replace Document, Append To Document and Parent
                        // Document/Parent Folder open the same folder browse. They differ from
                        // Parent Folder and Alias Parent Folder only in the second argument, true
                        // here and false there.
                        returnCode = ObjectiveHelper.ShowObjectiveFolderBrowseForm("", true, false, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, false, ref returnValue);
                        break;
                    case UPLOAD_FIELD_REPLACE_DOCUMENT:
                        returnCode = ObjectiveHelper.ShowObjectiveFolderBrowseForm("", true, false, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, false, ref returnValue);
                        break;
                    case UPLOAD_FIELD_APPEND_DOCUMENT:
                        returnCode = ObjectiveHelper.ShowObjectiveFolderBrowseForm("", true, false, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, false, ref returnValue);
                        break;
                    case UPLOAD_FIELD_PARENT_DOCUMENT_OR_FOLDER:
                        returnCode = ObjectiveHelper.ShowObjectiveFolderBrowseForm("", true, false, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, false, ref returnValue);
                        break;
                    case UPLOAD_FIELD_PARENT_FOLDER:
                        returnCode = ObjectiveHelper.ShowObjectiveFolderBrowseForm("", false, false, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, false, ref returnValue);
                        break;
                    case UPLOAD_FIELD_RUN_WORKFLOW:
                        // The Document Type value is split on ';' and handed to the workflow slip
                        // form as its parameter array. With no Document Type field the array holds
                        // one empty string.
                        string[] params_array = documentTypeString.Split(';');
                        returnCode = ObjectiveHelper.ShowObjectiveWorkflowSlipForm(ref params_array, _connection.ObjectiveHandler, out returnValue);
                        break;
                    case UPLOAD_FIELD_OBR_PATH:
                        // Uses a Windows Forms FolderBrowserDialog rather than a server browse,
                        // because the OBR output path is a local directory. The using block
                        // disposes the dialog whichever button closes it.
                        using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                        {
                            fbd.Description = "Select a destination folder";
                            if (fbd.ShowDialog() == DialogResult.OK)
                            {
                                returnValue = fbd.SelectedPath;
                                returnCode = 1;
                            }
                        }
                        break;

                    case UPLOAD_FIELD_ALIAS_PARENT_FOLDER:
                        returnCode = ObjectiveHelper.ShowObjectiveFolderBrowseForm("", false, false, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, false, ref returnValue);
                        break;

                    // Custom field names look like "Project||Budget Code".
                    // SplitCustomUploadFieldName puts "Project" into catalogueIdString and "Budget
                    // Code" into catalogueID. Only the part after || is then turned into a field
                    // id, whose type decides which object types the search form offers. A name
                    // with more than one || splits into two empty strings.
                    default: // Custom Upload Fields must be in the below format: [catalogue_id]||[field_internal_name]
                        // Break up the custom field name
                        SplitCustomUploadFieldName(field_name, ref catalogueIdString, ref catalogueID);

                        // Get the actual field internal name
                        catalogueID = _connection.ObjectiveHandler.GetFieldIdByName(catalogueID);

                        // Get field properties (type, length)
                        _connection.ObjectiveHandler.GetFieldProperties(catalogueID, ref fieldType, ref fieldLength);

                        // The type name returned for the field's type may hold several names
                        // separated by ';'. Each becomes one entry of the search form's type list.
                        string[] typeNames = _connection.ObjectiveHandler.GetObjectNameUsingID(fieldType, true).Split(';');

                        returnCode = ObjectiveHelper.ShowObjectiveSearchForm(ref typeNames, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection, false, out returnValue);
                        break;
                }

                if (returnCode == 1)
                {
                    field_value = returnValue;
                }

                return returnCode;
            }
            catch (Exception ex)
            {
                // Any exception, including one raised inside a form, is logged with its message
                // and reported as -1 rather than passed up to the host.
                _connection.Logger.LogUserErrorMessage("Error in Browse Static Field Value: {0}", ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 and leaves value_out unchanged; no parameter of this plugin has a custom
        /// editor.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0;
        }

        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            // Hands out the same array instance that UploadDocument consults to tell built-in
            // names from catalogue fields; no copy is made.
            upload_fields = _builtinUploadFields;
            return 1;
        }

        // Gets the available Custom Upload Fields
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Catalogue ID takes precedence over Document Type. With a Catalogue ID only that
            // catalogue's fields are appended. Otherwise the document type name is resolved to an
            // id and the fields of each of its catalogues are appended in the order the server
            // returns them. With neither field set, -1 is returned and nothing is appended.
            string documentType = "";
            string documentTypeID = "";
            string[] catalogueTypes = new string[0];
            string[] catalogueNames = new string[0];
            string catalogueName = "";
            string catalogueID = "";
            int returnCode = 0;

            try
            {
                if (_connection.ObjectiveHandler.IsConnected == false)
                {
                    return 2;
                }

                // Get doc type from upload fields
                for (int i = 0; i < _pluginHelper.FieldCount(ref upload_fields); i++)
                {
                    switch (upload_fields[i].FieldName)
                    {
                        case UPLOAD_FIELD_DOCUMENT_TYPE:
                            // Both values are trimmed here, so " document " and "document" resolve
                            // alike. UploadDocument does not trim the same fields.
                            documentType = upload_fields[i].Value.Trim();
                            break;

                        case UPLOAD_FIELD_CATALOGUE_ID:
                            catalogueID = upload_fields[i].Value.Trim();
                            break;
                    }
                }

                returnCode = 1;

                if (catalogueID.Length > 0)
                {
                    // The catalogue name becomes the prefix of each custom field name.
                    // SetObjectCatalogueFieldValues later matches that prefix against catalogue
                    // names, or against type ids when it starts with "cA".
                    catalogueName = _connection.ObjectiveHandler.GetObjectNameUsingID(catalogueID, true);
                    AppendCatalogueFields(catalogueName, catalogueID, ref custom_fields);
                }
                else if (documentType.Length > 0)
                {
                    // Here the whole Document Type value is used as a name. UploadDocument instead
                    // splits the value into name and id.
                    documentTypeID = _connection.ObjectiveHandler.GetObjectTypeIdByName(documentType);

                    if (!string.IsNullOrEmpty(documentTypeID))
                    {
                        if (_connection.ObjectiveHandler.GetObjectTypeCatalogues(documentTypeID, out catalogueNames, out catalogueTypes))
                        {
                            // catalogueNames and catalogueTypes are parallel arrays: entry i of
                            // one describes the same catalogue as entry i of the other.
                            for (int i = 0; i < catalogueTypes.Length; i++)
                            {
                                catalogueName = catalogueNames[i];
                                catalogueID = catalogueTypes[i];
                                AppendCatalogueFields(catalogueName, catalogueID, ref custom_fields);
                            }
                        }
                        else
                        {
                            _connection.Logger.LogUserErrorMessage("Unable to obtain Catalogue IDs for Document Type ID '{0}'", documentTypeID);
                            returnCode = -1;
                        }
                    }
                    else
                    {
                        _connection.Logger.LogUserErrorMessage("Unable to obtain Document Type ID of '{0}'", documentType);
                        returnCode = -1;
                    }
                }
                else
                {
                    // Reached when both fields are empty after trimming. The message names
                    // Document Type because that is the field the host is expected to fill before
                    // auto-populating.
                    _connection.Logger.LogUserErrorMessage("Upload field '{0}' must have a value to perform AutoPopulate.", UPLOAD_FIELD_DOCUMENT_TYPE);
                    returnCode = -1;
                }

                return returnCode;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogUserErrorMessage("Error in Get Custom Upload Fields: {0}", ex.Message);
                return -1;
            }
        }

        // Returns all available data types for upload fields
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            // Returns the shared six-entry array built in InitialiseParams, not a copy.
            upload_field_types = _uploadFieldTypes;
            return 1;
        }

        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            // Returns true on success, on either Bypass Document Upload exit, and when Keep
            // Original finds an existing name. It returns false on any validation, lookup or step
            // failure and on any caught exception; in each case the reason is logged before
            // returning.
            UploadTargetField field;
            // Used only to add the RALROTRO document type as an extra catalogue field in the
            // folder/file branch.
            UploadTargetField newField = new UploadTargetField();
            // Collects, in input order, every non-empty field whose name is neither handled by the
            // switch nor a built-in name. The whole set is written in one catalogue update.
            UploadTargetField[] catalogueFields = new UploadTargetField[0];
            string documentName = "";
            string documentTypeName = "";
            string documentTypeID = "";
            string documentHomeFolder = "";
            string documentHomeFolderID = "";
            string catalogueName = "";
            string catalogueID = "";
            // Stays 0 when no Classification field is given; it is passed as-is to AddDocument or
            // AddElectronicObject.
            int classificationID = 0;
            // Null means no Corporate Value field was given. The document branch then skips
            // SetCorporateValue, and the folder branch passes false to AddDocument.
            bool? corpValue = null;
            string existingFileSeriesId = "";
            // Stays an empty array when no Create Sub Folder field is given, so the sub folder
            // loop runs zero times.
            string[] subFolderStrings = new string[0];
            List<DocumentLink> links = new List<DocumentLink>();

            string commentFieldValue = "";
            string[] keywordArray = new string[0];
            string ownerStringValue = "";
            string ownerFieldValue = "";
            string noteFieldValue = "";
            string reasonForChangeValue = "";
            string workflowString = "";
            string workflowName = "";
            string workflowDueDate = "";
            string workflowComment = "";
            string workflowTerm = "";
            // Draft is used when no Status field is supplied; the chosen state goes to
            // AppendDocument, UpdateDocument and AddDocument.
            DocumentStates status_value = DocumentStates.Draft;
            string obrFileName = "";
            string obrPath = "";
            string obrComment = "";

            // Filled by the three-part split of Parent Document, Append To Document and Parent
            // Document/Parent Folder. When non-empty it must equal the document's current version
            // before the document is changed.
            string parentDocumentVersion = "";

            // Set only by Append To Document. It gives the append call priority over replace,
            // metadata-only and new-version in the document branch.
            bool oldVersionIdUsed = false;
            bool updateMetadataOnly = false;

            string parentFolderID = "";
            string createSubFileString = "";
            string createFileSubFolderString = "";
            string newFolderOrFileFieldsString = "";
            string parentFileNumber = "";
            string newDocumentID = "";
            // Set true by Replace Document and reset to false by Parent Document, so when both
            // fields are sent the later one in the field order decides whether the file is
            // replaced.
            bool itemFoundInFolder = false;
            ObjectiveHelper.ObjectType_Enum parentObjectType;

            // Null means no Alias Parent Folder field was given. CreateAlias then does nothing and
            // reports success, even if Alias Name is set.
            List<string> aliasFolderIDs = null;
            string aliasName = "";

            string ralrotroDocType = "";
            string ralrotroCatID = "";
            string ralrotroPlaIdentifier = "";
            string ralrotroPlaIdentifierType = "";
            // None means RALROTRO lookups are skipped even when the customisations are on.
            RalroTroUploadMethod ralrotroUploadMethod = RalroTroUploadMethod.RalroTroUploadMethod_None;
            // Reused as the out values of SearchForFolder and SearchForFile, and the error text is
            // also filled by sub folder and sub file creation.
            string searchedParentId = "";
            string ralrotroErrorMessage = "";

            try
            {
                _connection.Logger.LogInfoNormal("Extracting upload parameter values");
                // Each Yes/No parameter is on only when its value is exactly "Yes", so "yes" or a
                // missing value means off.
                string duplicateNamesPolicy = PluginHelper.GetParameterValue(upload_parameters, UPLOAD_PARAM_DUPLICATE_NAMES);
                bool bypassDocUpload = PluginHelper.GetParameterValue(upload_parameters, UPLOAD_PARAM_BYPASS_DOCUMENT) == "Yes";
                bool createMissingFolders = PluginHelper.GetParameterValue(upload_parameters, UPLOAD_PARAM_CREATE_MISSING_FOLDER) == "Yes";

                _connection.Logger.LogInfoNormal("Extracting upload field values");

                // goodToUpload is the result, parentSpecified records that some parent field was
                // read, and error_occurred stops both the field loop and the later steps once set.
                bool goodToUpload = false;
                bool parentSpecified = false;
                bool error_occurred = false;

                // With no fields at all, parentSpecified stays false and the method ends in the
                // "no parent" message.
                if (upload_fields != null)
                {
                    // The loop stops at the first invalid parent field, so fields after it are
                    // never read.
                    for (int i = 0; i < _pluginHelper.FieldCount(ref upload_fields) && !error_occurred; i++)
                    {
                        field = upload_fields[i];

                        // Empty values are skipped entirely. An empty field therefore never clears
                        // or overrides a value taken from an earlier field of the same name.
                        if (!string.IsNullOrEmpty(field.Value))
                        {
                            switch (field.FieldName)
                            {
                                case UPLOAD_FIELD_NAME:
                                    documentName = field.Value;
                                    break;

                                case UPLOAD_FIELD_DOCUMENT_TYPE:
                                    // A value holding both name and id fills both. When the id
                                    // part comes back empty it is resolved from the name after the
                                    // RALROTRO step.
                                    ObjectiveHelper.SplitObjectIDString(field.Value, out documentTypeName, out documentTypeID);
                                    break;

                                case UPLOAD_FIELD_CATALOGUE_ID:
                                    ObjectiveHelper.SplitObjectIDString(field.Value, out catalogueName, out catalogueID);
                                    break;

                                case UPLOAD_FIELD_CLASSIFICATION:
                                    _connection.Logger.LogInfoDetail("Parsing classification id to integer");
                                    // int.Parse throws on an id that is not numeric. The outer
                                    // catch then logs the message and the upload returns false.
                                    classificationID = int.Parse(ObjectiveHelper.GetObjectIdFromString(field.Value));
                                    break;

                                case UPLOAD_FIELD_COMMENT:
                                    commentFieldValue = field.Value;
                                    break;

                                case UPLOAD_FIELD_CORPORATE_VALUE:
                                    // True when the first character is T, Y or 1 in either case:
                                    // "yes", "True" and "1" give true, while "No", "0" and "False"
                                    // give false.
                                    corpValue = Regex.IsMatch(field.Value, "^[TY1]", RegexOptions.IgnoreCase);
                                    break;

                                case UPLOAD_FIELD_CREATE_SUB_FOLDER:
                                    // Create multiple sub folders. Separator (||||), because name field can contain || separator.
                                    // Runs in parent folder/parent file upload mode
                                    subFolderStrings = field.Value.Trim().Split(new string[] { "||||" }, StringSplitOptions.None);
                                    // Each sub folder adds one progress step, matching the
                                    // IncrementStatus made for it later. "Finance||||Budget" adds
                                    // two.
                                    upload_status.ProgessIncrements = upload_status.ProgessIncrements + subFolderStrings.Length;
                                    break;

                                case UPLOAD_FIELD_CREATE_SUB_FILE:
                                    // Sub file, file sub folder and keywords add one progress step
                                    // each, so the final SetStatus uses the total expected for
                                    // this upload.
                                    upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                                    createSubFileString = field.Value.Trim();
                                    break;

                                case UPLOAD_FIELD_CREATE_FILE_SUB_FOLDER:
                                    upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                                    createFileSubFolderString = field.Value.Trim();
                                    break;

                                case UPLOAD_FIELD_FILE_SERIES_ID:
                                    existingFileSeriesId = field.Value;
                                    break;

                                case UPLOAD_FIELD_KEYWORDS:
                                    upload_status.ProgessIncrements = upload_status.ProgessIncrements + 1;
                                    // Split on commas without trimming. Each item is later passed
                                    // to SplitKeywordIDString, and only its keyword id part is
                                    // kept.
                                    keywordArray = field.Value.Split(',');
                                    break;

                                case UPLOAD_FIELD_LINK_TO:
                                    // ParseDocumentLinks throws ParseException for an entry with
                                    // no target id. The outer catch then aborts the whole upload
                                    // before anything has been created.
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.Reference));
                                    break;
                                case UPLOAD_FIELD_LINK_TO_REFERENCE:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.Reference));
                                    break;

                                case UPLOAD_FIELD_LINK_TO_DEPENDS_ON:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.DependsOn));
                                    break;

                                case UPLOAD_FIELD_LINK_TO_COMPOUND_WITH:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.CompoundWith));
                                    break;

                                case UPLOAD_FIELD_LINK_TO_IS_REQUIRED_BY:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.IsRequiredBy));
                                    break;

                                case UPLOAD_FIELD_LINK_TO_FORMER:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.Former));
                                    break;

                                case UPLOAD_FIELD_LINK_TO_LATER:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.Later));
                                    break;

                                case UPLOAD_FIELD_LINK_TO_CROSS_REFERENCE:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.CrossReference));
                                    break;

                                case UPLOAD_FIELD_LINK_TO_RENDITION:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.Rendition));
                                    break;

                                case UPLOAD_FIELD_LINK_TO_DUPLICATE:
                                    links.AddRange(ParseDocumentLinks(field.Value, LinkTypes.Duplicate));
                                    break;
                                        
                                case UPLOAD_FIELD_NOTE:
                                    noteFieldValue = field.Value.NonNull();
                                    break;

                                case UPLOAD_FIELD_OWNER:
                                    // Only the id part of the owner is kept; it is passed to
                                    // AddDocument in the folder branch and not used in the
                                    // document branch.
                                    ObjectiveHelper.SplitObjectIDString(field.Value, out ownerStringValue, out ownerFieldValue);
                                    break;

                                case UPLOAD_FIELD_REASON_FOR_CHANGE:
                                    reasonForChangeValue = field.Value;
                                    break;

                                case UPLOAD_FIELD_RUN_WORKFLOW:
                                    workflowString = field.Value;
                                    break;

                                case UPLOAD_FIELD_STATUS:
                                    // Only the first letter counts: "Published" gives Publish and
                                    // "current" gives Current; anything unrecognised gives Draft.
                                    status_value = DocumentStateFromName(field.Value.NonNull());
                                    break;

                                case UPLOAD_FIELD_UPDATE_METADATA_ONLY:
                                    // Only consulted in the document branch, and only when neither
                                    // Append To Document nor Replace Document applies.
                                    updateMetadataOnly = StringConverter.ConvertToBoolean(field.Value.NonNull());
                                    break;

                                case UPLOAD_FIELD_PARENT_DOCUMENT:
                                    _connection.Logger.LogInfoNormal("Checking 'Parent Document' field has a valid value");

                                    // Get the target doc id
                                    ObjectiveHelper.SplitObjectIDString(field.Value, out documentHomeFolder, out documentHomeFolderID, out parentDocumentVersion);
                                    // Clears a replace request set by an earlier Replace Document
                                    // field, so this document receives a new version instead.
                                    itemFoundInFolder = false;

                                    // The id's own type is checked here, before any server call.
                                    // Anything other than a document id ends field reading with an
                                    // error.
                                    if (ObjectiveHelper.GetObjectTypeFromObjectId(documentHomeFolderID) == ObjectiveHelper.ObjectType_Enum.ObjectType_Document)
                                    {
                                        parentSpecified = true;
                                    }
                                    else
                                    {
                                        _connection.Logger.LogUserErrorMessage("The specified parent Document is invalid!");
                                        error_occurred = true;
                                    }
                                    break;

                                case UPLOAD_FIELD_REPLACE_DOCUMENT:

                                    _connection.Logger.LogInfoNormal("Checking 'Replace Document' field has a valid value");

                                    // Get the target doc id
                                    ObjectiveHelper.SplitObjectIDString(field.Value, out documentHomeFolder, out documentHomeFolderID);
                                    itemFoundInFolder = true;

                                    if (ObjectiveHelper.GetObjectTypeFromObjectId(documentHomeFolderID) == ObjectiveHelper.ObjectType_Enum.ObjectType_Document)
                                    {
                                        parentSpecified = true;
                                    }
                                    else
                                    {
                                        _connection.Logger.LogUserErrorMessage("The specified parent Document is invalid!");
                                        error_occurred = true;
                                    }
                                    break;

                                case UPLOAD_FIELD_APPEND_DOCUMENT:

                                    _connection.Logger.LogInfoNormal("Checking 'Append Document' field has a valid value");

                                    // Get the target doc id
                                    ObjectiveHelper.SplitObjectIDString(field.Value, out documentHomeFolder, out documentHomeFolderID, out parentDocumentVersion);
                                    // The document's version id is kept so the current-version
                                    // check applies before appending.
                                    oldVersionIdUsed = true;

                                    if (ObjectiveHelper.GetObjectTypeFromObjectId(documentHomeFolderID) == ObjectiveHelper.ObjectType_Enum.ObjectType_Document)
                                    {
                                        parentSpecified = true;
                                    }
                                    else
                                    {
                                        _connection.Logger.LogUserErrorMessage("The specified parent Document is invalid!");
                                        error_occurred = true;
                                    }
                                    break;


                                case UPLOAD_FIELD_PARENT_DOCUMENT_OR_FOLDER:
                                    _connection.Logger.LogInfoNormal("Checking 'Parent Document/Parent Folder' field has a valid value");

                                    // Get the target folder/doc id
                                    ObjectiveHelper.SplitObjectIDString(field.Value, out documentHomeFolder, out documentHomeFolderID, out parentDocumentVersion);
                                    // Five object types are accepted here, but the later branch
                                    // only separates documents from everything else, so a record
                                    // or record folder parent goes through the folder/file path.
                                    parentObjectType = ObjectiveHelper.GetObjectTypeFromObjectId(documentHomeFolderID);

                                    if (parentObjectType == ObjectiveHelper.ObjectType_Enum.ObjectType_Document || parentObjectType == ObjectiveHelper.ObjectType_Enum.ObjectType_Folder ||
                                        parentObjectType == ObjectiveHelper.ObjectType_Enum.ObjectType_Record || parentObjectType == ObjectiveHelper.ObjectType_Enum.ObjectType_RecordFolder ||
                                        parentObjectType == ObjectiveHelper.ObjectType_Enum.ObjectType_File)
                                    {
                                        parentSpecified = true;
                                    }
                                    else
                                    {
                                        error_occurred = true;
                                        _connection.Logger.LogUserErrorMessage("The specified parent object is invalid!");
                                    }
                                    break;

                                case UPLOAD_FIELD_PARENT_FOLDER:
                                    _connection.Logger.LogInfoNormal("Checking 'Parent Folder' field has a valid value");

                                    // Get the target folder/doc id
                                    ObjectiveHelper.SplitObjectIDString(field.Value, out documentHomeFolder, out documentHomeFolderID);
                                    parentObjectType = ObjectiveHelper.GetObjectTypeFromObjectId(documentHomeFolderID);

                                    // Only a folder or a file is accepted; a document id here is
                                    // an error, unlike Parent Document/Parent Folder.
                                    switch (parentObjectType)
                                    {
                                        case ObjectiveHelper.ObjectType_Enum.ObjectType_Folder:
                                            parentSpecified = true;
                                            break;
                                        case ObjectiveHelper.ObjectType_Enum.ObjectType_File:
                                            parentSpecified = true;
                                            break;
                                        default:
                                            error_occurred = true;
                                            _connection.Logger.LogUserErrorMessage("The specified parent Folder/File is invalid!");
                                            break;
                                    }
                                    break;

                                case UPLOAD_FIELD_PARENT_FILE_NUMBER:
                                    // Not validated here. It is looked up only after the RALROTRO
                                    // step, and only when no parent id has been set by then.
                                    parentFileNumber = field.Value;
                                    parentSpecified = true;
                                    break;

                                case UPLOAD_FIELD_PARENT_FILE_NUMBER_OR_FOLDER:
                                    _connection.Logger.LogInfoNormal("Checking 'Parent File Number/Parent Folder' field has a valid value");

                                    // A value in id-string form is treated as a folder or file id;
                                    // any other value is kept as a file number and looked up
                                    // later.
                                    if (ObjectiveHelper.IsObjectIDString(field.Value))
                                    {
                                        ObjectiveHelper.SplitObjectIDString(field.Value, out documentHomeFolder, out documentHomeFolderID);
                                        parentObjectType = ObjectiveHelper.GetObjectTypeFromObjectId(documentHomeFolderID);

                                        if (parentObjectType == ObjectiveHelper.ObjectType_Enum.ObjectType_Folder || parentObjectType == ObjectiveHelper.ObjectType_Enum.ObjectType_File)
                                        {
                                            parentSpecified = true;
                                        }
                                        else
                                        {
                                            _connection.Logger.LogUserErrorMessage("Invalid parent folder specified for upload field {0}", field.FieldName);
                                            error_occurred = true;
                                        }
                                    }
                                    else
                                    {
                                        parentFileNumber = field.Value;
                                        parentSpecified = true;
                                    }
                                    break;

                                case UPLOAD_FIELD_OBR_FILENAME:
                                    obrFileName = field.Value; break;

                                case UPLOAD_FIELD_OBR_PATH:
                                    obrPath = field.Value; break;

                                case UPLOAD_FIELD_OBR_COMMENT:
                                    obrComment = field.Value; break;

                                case UPLOAD_FIELD_ALIAS_PARENT_FOLDER:
                                    // Values are separated by " || " and empty entries dropped.
                                    // Only the id part of each is kept, and the alias is created
                                    // in every listed folder.
                                    string[] aliasFolderString = field.Value.Split(new string[] { MULTIVALUE_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
                                    aliasFolderIDs = new List<string>();

                                    foreach (string folder in aliasFolderString)
                                    {
                                        string aliasFolderName = "";
                                        string aliasFolderID = "";

                                        ObjectiveHelper.SplitObjectIDString(folder, out aliasFolderName, out aliasFolderID);
                                        aliasFolderIDs.Add(aliasFolderID);
                                    }
                                    break;

                                case UPLOAD_FIELD_ALIAS_NAME:
                                    aliasName = field.Value; break;

                                case UPLOAD_FIELD_RALROTRO_DOCUMENT_TYPE:
                                    ralrotroDocType = field.Value; break;

                                case UPLOAD_FIELD_RALROTRO_SCANNER_BATCH:
                                    ralrotroUploadMethod = RalroTroUploadMethod.RalroTroUploadMethod_ScannerBatch;
                                    // The field value itself is the identifier type, for example a
                                    // scanner batch type name, used to resolve the RALROTRO
                                    // document type id.
                                    ralrotroPlaIdentifierType = field.Value;
                                    break;

                                case UPLOAD_FIELD_ELRILIO_CENTRAL:
                                    ralrotroUploadMethod = RalroTroUploadMethod.RalroTroUploadMethod_Central;
                                    ralrotroPlaIdentifierType = "(Central)";
                                    ralrotroPlaIdentifier = field.Value;
                                    // These methods count as a parent even though the parent id is
                                    // only found later, in the RALROTRO step.
                                    parentSpecified = true;
                                    break;

                                case UPLOAD_FIELD_ELRILIO_DMB:
                                    ralrotroUploadMethod = RalroTroUploadMethod.RalroTroUploadMethod_DMB;
                                    ralrotroPlaIdentifierType = "(DMB)";
                                    ralrotroPlaIdentifier = field.Value;
                                    parentSpecified = true;
                                    break;

                                case UPLOAD_FIELD_ELRILIO_FILE:
                                    ralrotroUploadMethod = RalroTroUploadMethod.RalroTroUploadMethod_File;
                                    ralrotroPlaIdentifier = field.Value;
                                    parentSpecified = true;
                                    break;

                                default: // Custom catalogue fields
                                    // Built-in names without a case of their own, such as Parent
                                    // Folder New, land here and are dropped. Everything else
                                    // becomes a catalogue field value.
                                    if (!ArrayUtil.Contains(GetBuiltinUploadFieldNames(), field.FieldName))
                                    {
                                        _pluginHelper.AddField(ref catalogueFields, ref field);
                                    }
                                    break;
                            }
                        }
                    }
                }

                if (!error_occurred)
                {
                    // The RALROTRO lookup runs before the parent checks. It can fill
                    // documentHomeFolderID and rename the document, and a failed lookup sets
                    // error_occurred, which skips the upload.
                    if (_connection.UseRalrotroCustomistations())
                    {
                        if (ralrotroUploadMethod != RalroTroUploadMethod.RalroTroUploadMethod_None)
                        {
                            _connection.Logger.LogInfoDetail("Using RALROTRO customisations code");

                            // The RALROTRO catalogue id is looked up only when a document type
                            // name was supplied. Central and DMB receive an empty id otherwise.
                            if (!string.IsNullOrEmpty(ralrotroDocType))
                            {
                                _connection.Logger.LogInfoNormal("Retrieving ID of Document Type object '{0}'", ralrotroDocType);
                                // Central and DMB have replaced ralrotroPlaIdentifierType with
                                // their fixed labels, while ScannerBatch supplies its own field
                                // value, so the same document type name can resolve to different
                                // ids depending on the method.
                                ralrotroCatID = _connection.RalroTro.GetDocumentTypeIDFromDocumentTypeName(ralrotroPlaIdentifierType, ralrotroDocType);
                                _connection.Logger.LogInfoNormal("RALROTRO Document Type ID = {0}", ralrotroCatID);
                            }

                            switch (ralrotroUploadMethod)
                            {
                                case RalroTroUploadMethod.RalroTroUploadMethod_File:
                                    // The lookup result becomes the parent id; a false result sets
                                    // error_occurred, which later skips the upload with a RALROTRO
                                    // error message.
                                    error_occurred = !_connection.RalroTro.GetParentUsingElrilioFileSearch(ralrotroPlaIdentifier, ref documentHomeFolderID);
                                    break;

                                case RalroTroUploadMethod.RalroTroUploadMethod_Central:
                                    // Besides the parent id, this lookup may replace documentName,
                                    // so the name used for the upload can differ from the Name
                                    // field.
                                    error_occurred = !_connection.RalroTro.GetParentUsingWorkgroupDistribution(ralrotroPlaIdentifier, ralrotroPlaIdentifierType, ralrotroCatID, ref documentName, ref documentHomeFolderID);
                                    break;

                                case RalroTroUploadMethod.RalroTroUploadMethod_DMB:
                                    // The previous search details are read from the connection and
                                    // written back after the call, so whatever the lookup leaves
                                    // there is what the next DMB upload on this connection starts
                                    // from.
                                    SearchDetails previous_search_details = _connection.PreviousRalroTroSearchDetails;
                                    error_occurred = !_connection.RalroTro.GetParentUsingFileDistribution(ralrotroPlaIdentifier, ralrotroCatID, ref documentName, ref documentHomeFolderID, ref previous_search_details);
                                    _connection.PreviousRalroTroSearchDetails = previous_search_details;
                                    break;

                                case RalroTroUploadMethod.RalroTroUploadMethod_ScannerBatch:
                                    // No lookup is made; this method only influences the document
                                    // type id resolved above.
                                    break;
                            }
                        }
                    }

                    // A document type given only by name is resolved here, after the RALROTRO
                    // step, which may have left documentTypeID empty.
                    if (string.IsNullOrEmpty(documentTypeID))
                    {
                        documentTypeID = _connection.ObjectiveHandler.GetObjectTypeIdByName(documentTypeName);
                    }

                    // Get the superclass - if there is a superclass of the object type, that is the new document type id. Otherwise, default to using the provided object type
                    string objectVersionType = _connection.ObjectiveHandler.GetSuperTypeId(documentTypeID);
                    // Example: when the document type has a super type, that super type decides
                    // which add call is used in the folder branch; otherwise the type id itself
                    // decides.
                    objectVersionType = !string.IsNullOrEmpty(objectVersionType) ? objectVersionType : documentTypeID;

                    // At this point error_occurred can only have been set by the RALROTRO step,
                    // because a field error skips this whole block. Its else branch therefore
                    // reports a RALROTRO error.
                    if (!error_occurred)
                    {
                        if (parentSpecified)
                        {
                            // A parent id from any other field or from RALROTRO wins over a file
                            // number. The number is only searched when no id is known yet.
                            if (string.IsNullOrEmpty(documentHomeFolderID) && !string.IsNullOrEmpty(parentFileNumber))
                            {
                                // Note that this whole scheme is a little 'iffy' as it doesn't take into account
                                // multiple search results cases nor files in the past ... for now, we are going with this:
                                _connection.Logger.LogInfoNormal("Getting File ID using File Number " + parentFileNumber);
                                if (!_connection.ObjectiveHandler.GetFileByNumber(parentFileNumber, out documentHomeFolderID, out documentHomeFolder))
                                {
                                    _connection.Logger.LogUserErrorMessage("Unable to locate parent file using number " + parentFileNumber);
                                    return false;
                                }
                            }

                            // Parent Folder New runs before Parent File New and each replaces the
                            // parent id with its result, so a file search or creation can happen
                            // inside the folder just found or made.
                            if (!string.IsNullOrEmpty(PluginHelper.GetFieldValue(upload_fields, UPLOAD_FIELD_PARENT_FOLDER_NEW)))
                            {
                                _connection.Logger.LogInfoNormal("Processing Field '{0}'", UPLOAD_FIELD_PARENT_FOLDER_NEW);
                                if (SearchForFolder(upload_fields, documentHomeFolderID, createMissingFolders, out searchedParentId, out ralrotroErrorMessage))
                                {
                                    documentHomeFolderID = searchedParentId;
                                }
                                else
                                {
                                    _connection.Logger.LogUserErrorMessage("Search For Folder Failed: {0}", ralrotroErrorMessage);
                                    return false;
                                }
                            }

                            if (!string.IsNullOrEmpty(PluginHelper.GetFieldValue(upload_fields, UPLOAD_FIELD_PARENT_FILE_NEW)))
                            {
                                _connection.Logger.LogInfoNormal("Processing Field '{0}'", UPLOAD_FIELD_PARENT_FILE_NEW);
                                if (SearchForFile(upload_fields, documentHomeFolderID, existingFileSeriesId, createMissingFolders, out searchedParentId, out ralrotroErrorMessage))
                                {
                                    documentHomeFolderID = searchedParentId;
                                }
                                else
                                {
                                    _connection.Logger.LogUserErrorMessage("Search For File Failed: {0}", ralrotroErrorMessage);
                                    return false;
                                }
                            }

                            // From here on the parent's type picks the branch: a document id
                            // changes that existing document, and any other id is treated as a
                            // folder or file to add into.
                            if (ObjectiveHelper.GetObjectTypeFromObjectId(documentHomeFolderID) == ObjectiveHelper.ObjectType_Enum.ObjectType_Document)
                            {
                                // If bypassDocument set, exit as soon as we have the parent document id
                                if (bypassDocUpload)
                                {
                                    // Returns before any version check or change, and leaves
                                    // LastDocumentId as it was.
                                    newDocumentID = "0";
                                    _connection.Logger.LogInfoNormal("Ignore Document mode detected. Exiting upload");
                                    return true;
                                }


                                // In this branch every following step acts on the existing
                                // document itself, so its id doubles as the result id.
                                newDocumentID = documentHomeFolderID;
                                // Example: if the value carried a version that no longer matches
                                // the document's current version, the upload stops with false
                                // before anything is changed.
                                if (!string.IsNullOrEmpty(parentDocumentVersion))
                                {
                                    _connection.Logger.LogInfoNormal("Getting current version number of document " + newDocumentID);
                                    string currentDocumentVersion = _connection.ObjectiveHandler.GetDocumentVersionNumber(newDocumentID);

                                    if (parentDocumentVersion != currentDocumentVersion)
                                    {
                                        _connection.Logger.LogWarnNormal("Current document version '" + currentDocumentVersion + "' does not match target version '" + parentDocumentVersion + "', aborting upload");
                                        _connection.Logger.LogUserErrorMessage("Current document version '" + currentDocumentVersion + "' does not match target version '" + parentDocumentVersion + "', aborting upload");
                                        return false;
                                    }
                                }

                                // With no Document Type field, the type is read from the document
                                // itself so that the catalogue update can check catalogues against
                                // it.
                                if (string.IsNullOrEmpty(documentTypeID))
                                {
                                    _connection.Logger.LogInfoNormal("Resolving document type id and name for document " + newDocumentID);
                                    documentTypeID = ObjectiveHelper.GetObjectAttributeValue(newDocumentID, "id_type_definition", 32);
                                    documentTypeName = _connection.ObjectiveHandler.GetObjectNameUsingID(documentTypeID, false);
                                }

                                // Precedence is append, then replace, then metadata-only, then a
                                // new version. Metadata-only is ignored when either Append To
                                // Document or Replace Document was given.
                                if (oldVersionIdUsed)
                                {
                                    _connection.Logger.LogInfoNormal("Appending to existing document {0}", documentHomeFolderID);
                                    upload_status.IncrementStatus("Appending to existing document");
                                    goodToUpload = _connection.ObjectiveHandler.AppendDocument(_connection.DocumentTools, document_path, documentHomeFolderID, documentName, reasonForChangeValue, noteFieldValue, status_value);
                                }
                                else if (itemFoundInFolder)
                                {
                                    _connection.Logger.LogInfoNormal("Replace exisiting document {0}", documentHomeFolderID);
                                    upload_status.IncrementStatus("Replacing existing document");
                                    // Replace takes only the file and the document id; name,
                                    // reason for change, note and status are not passed.
                                    goodToUpload = _connection.ObjectiveHandler.ReplaceDocument(document_path, documentHomeFolderID);
                                }
                                else if (updateMetadataOnly) // Update document metadata only, no new file included
                                {
                                    _connection.Logger.LogInfoNormal("Updating document metadata");
                                    // No file is sent; the steps below still apply comment,
                                    // corporate value, catalogue values, links and the other
                                    // metadata.
                                    goodToUpload = true;
                                }
                                else
                                {
                                    _connection.Logger.LogInfoNormal("Adding new version to existing document {0}", documentHomeFolderID);
                                    upload_status.IncrementStatus("Adding version to existing document");
                                    goodToUpload = _connection.ObjectiveHandler.UpdateDocument(document_path, documentHomeFolderID, documentName, reasonForChangeValue, noteFieldValue, status_value);
                                }

                                // Add comment
                                if (goodToUpload)
                                {
                                    // The steps below form a chain gated by goodToUpload, so one
                                    // failure skips all later steps. Changes already made to the
                                    // existing document stay in place; unlike the folder branch,
                                    // nothing is deleted.
                                    if (!string.IsNullOrEmpty(commentFieldValue))
                                    {
                                        goodToUpload = _connection.ObjectiveHandler.UpdateDocumentComment(newDocumentID, commentFieldValue);
                                    }
                                }

                                // Add corporate value
                                if (goodToUpload)
                                {
                                    if (corpValue.HasValue)
                                    {
                                        // The corporate value is set on a version id fetched for
                                        // the document, not on the document id itself.
                                        string versionId = _connection.ObjectiveHandler.GetVersionId(newDocumentID, "");
                                        goodToUpload = _connection.ObjectiveHandler.SetCorporateValue(versionId, (bool)corpValue);
                                    }
                                }

                                // Update catalogue fields on document
                                if (goodToUpload)
                                {
                                    _connection.Logger.LogInfoNormal("Updating categories on existing document {0}", documentHomeFolderID);
                                    // Runs even with no catalogue fields. UpdateObjectCatalogue
                                    // then receives empty arrays and its result alone decides
                                    // whether the chain continues.
                                    goodToUpload = SetObjectCatalogueFieldValues(newDocumentID, documentHomeFolderID, ref catalogueFields, documentTypeName, documentTypeID, catalogueID);
                                }

                                // Add links
                                if (goodToUpload)
                                {
                                    // Called even when no links were given, with an empty list.
                                    goodToUpload = _connection.ObjectiveHandler.LinkObjects(newDocumentID, 0, links);
                                }

                                // Add keywords
                                if (goodToUpload)
                                {
                                    if (keywordArray.Length > 0)
                                    {
                                        _connection.Logger.LogInfoNormal("Adding Keywords. Count={0}", keywordArray.Length);
                                        goodToUpload = AddKeywordsToDocument(newDocumentID, ref keywordArray);
                                    }
                                }

                                // Add alias
                                if (goodToUpload)
                                {
                                    // Returns true when no alias was requested, so the chain
                                    // continues.
                                    goodToUpload = CreateAlias(newDocumentID, aliasFolderIDs, aliasName);
                                }

                                // Create OBR file
                                if (goodToUpload)
                                {
                                    // Returns true when no OBR path was set, so the chain
                                    // continues.
                                    goodToUpload = CreateObrFile(newDocumentID, obrFileName, obrPath, obrComment);
                                }

                                // Run workflow
                                if (goodToUpload)
                                {
                                    if (!string.IsNullOrEmpty(workflowString))
                                    {
                                        _connection.Logger.LogInfoNormal("Attempting to start workflow slip for document");
                                        // The workflow string is broken into name, due date, term
                                        // and comment before the workflow is started on this
                                        // document.
                                        ObjectiveHelper.SplitWorkflowString(workflowString, ref workflowName, ref workflowDueDate, ref workflowTerm, ref workflowComment);

                                        if (!_connection.ObjectiveHandler.RunWorkflow(workflowName, documentName, newDocumentID, workflowDueDate, workflowTerm, workflowComment))
                                        {
                                            goodToUpload = false;
                                        }
                                    }
                                }

                                if (goodToUpload)
                                {
                                    // On success LastDocumentId becomes the existing document's
                                    // id; on failure it is set to "0".
                                    upload_status.SetStatus("Upload Completed", upload_status.ProgessIncrements);
                                    _connection.LastDocumentId = newDocumentID;
                                }
                                else
                                {
                                    upload_status.SetStatus("Upload Failed!", 0);
                                    _connection.LastDocumentId = "0";
                                }
                            } // End parentType = document block
                            else // parent type = folder/file
                            {
                                // Reached for folder, file, record and record folder parents, and
                                // for any parent id that is not a document.
                                _connection.Logger.LogInfoNormal("Performing tasks for parent folder/parent file upload method");

                                // Create sub folders
                                if (!error_occurred && subFolderStrings != null)
                                {
                                    // Each sub folder is found or created inside the one before
                                    // it, making a nested chain: "A||||B" gives folder B inside
                                    // folder A inside the parent.
                                    for (int i = 0; i < subFolderStrings.Length; i++)
                                    {
                                        _connection.Logger.LogInfoNormal("Processing sub folder string:  {0}", subFolderStrings[i]);
                                        upload_status.IncrementStatus("Creating Sub Folder");
                                        // createMissingFolders decides whether a sub folder that
                                        // is not found is created or reported as a failure.
                                        if (ObjectiveHelper.GetSubFolderID(subFolderStrings[i], documentHomeFolderID, createMissingFolders, ref parentFolderID, ref ralrotroErrorMessage, _connection.ObjectiveHandler))
                                        {
                                            documentHomeFolderID = parentFolderID; // Set for next iteration of the loop
                                        }
                                        else
                                        {
                                            _connection.Logger.LogUserErrorMessage("Create sub folder failed - {0}", ralrotroErrorMessage);
                                            error_occurred = true;
                                        }
                                    }
                                }

                                // Create sub file in folder
                                if ((!error_occurred) && (createSubFileString.Length > 0))
                                {
                                    _connection.Logger.LogInfoNormal("Processing 'Create Sub File' field value");
                                    upload_status.IncrementStatus("Creating Sub File");

                                    // Set the options to create the Sub File
                                    CreateSubFileOptions subFileOptions = ObjectiveHelper.ParseCreateSubFileString(createSubFileString);

                                    subFileOptions.ParentFolderId = documentHomeFolderID;
                                    subFileOptions.FileSeriesId = existingFileSeriesId;

                                    if (ObjectiveHelper.GetSubFileID(subFileOptions, true, createMissingFolders, ref newFolderOrFileFieldsString, ref ralrotroErrorMessage, _connection.ObjectiveHandler))
                                    {
                                        // The sub file's id becomes the new parent, so the
                                        // document and any file sub folder go inside it.
                                        documentHomeFolderID = newFolderOrFileFieldsString;

                                        // Create sub folder in file
                                        if ((!error_occurred) && (createFileSubFolderString.Length > 0))
                                        {
                                            // Create File Sub Folder only takes effect after
                                            // Create Sub File has succeeded; on its own it is
                                            // ignored.
                                            if (ObjectiveHelper.GetSubFolderID(createFileSubFolderString, documentHomeFolderID, createMissingFolders, ref parentFolderID, ref ralrotroErrorMessage, _connection.ObjectiveHandler))
                                            {
                                                documentHomeFolderID = parentFolderID;
                                            }
                                            else
                                            {
                                                _connection.Logger.LogUserErrorMessage("Create sub folder in file '{0}' failed - {1}", documentHomeFolderID, ralrotroErrorMessage);
                                                error_occurred = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        _connection.Logger.LogUserErrorMessage("Create sub file failed - {0}", ralrotroErrorMessage);
                                        error_occurred = true;
                                    }
                                }

                                // Bypass mode stops once the final parent has been found or
                                // created. LastDocumentId is not changed.
                                if (!error_occurred & bypassDocUpload) // If bypassDocument set, exit as soon as we have the parent folder id
                                {
                                    newDocumentID = "0";
                                    _connection.Logger.LogInfoNormal("Ignore Document mode detected. Exiting upload");
                                    return true;
                                }

                                // Add document (folder parent only)
                                if (!error_occurred)
                                {
                                    _connection.Logger.LogInfoNormal("Attempting to add document to parent '{0}'", documentHomeFolderID);
                                    upload_status.IncrementStatus("Uploading Document to Objective Server");

                                    _connection.Logger.LogInfoDetail("Duplicate Names Policy set to: {0}", duplicateNamesPolicy);
                                    // Names match case-insensitively, so "report" matches
                                    // "Report". The existing item's id is reported as the result
                                    // and true is returned; nothing is uploaded and no metadata is
                                    // changed.
                                    if (duplicateNamesPolicy == DUPLICATE_NAMES_OPTION_KEEP_ORIGINAL)
                                    {
                                        List<FolderItem> folderItems;
                                        _connection.ObjectiveHandler.GetFolderContents(documentHomeFolderID, out folderItems, 25000);

                                        if (folderItems.Exists(item => String.Compare(item.Name, documentName, true) == 0))
                                        {
                                            FolderItem original = folderItems.FirstOrDefault(item => String.Compare(item.Name, documentName, true) == 0);
                                            _connection.LastDocumentId = original.ID;
                                            return true;
                                        }
                                        else
                                        {
                                            _connection.Logger.LogInfoNormal("No matching items found in target folder");
                                        }
                                    }

                                    if (duplicateNamesPolicy == DUPLICATE_NAMES_OPTION_ADD_VERSION)
                                    {
                                        // With a name match, the existing item is updated and the
                                        // method returns straight after the catalogue update.
                                        // Links, keywords, aliases, OBR file and workflow are not
                                        // applied to it.
                                        List<FolderItem> folderItems;
                                        _connection.ObjectiveHandler.GetFolderContents(documentHomeFolderID, out folderItems, 25000);

                                        // The default FolderItem is only read when duplicateFound
                                        // is true, by which point it has been replaced by the
                                        // matching item.
                                        FolderItem original = new FolderItem();
                                        bool duplicateFound = false;
                                        if (folderItems.Exists(item => String.Compare(item.Name, documentName, true) == 0))
                                        {
                                            original = folderItems.FirstOrDefault(item => String.Compare(item.Name, documentName, true) == 0);
                                            _connection.LastDocumentId = original.ID;
                                            duplicateFound = true;
                                        }

                                        if (duplicateFound)
                                        {
                                            _connection.Logger.LogInfoNormal("Found duplicate document name in upload file/folder");
                                            newDocumentID = original.ID;

                                            if (objectVersionType == "dotdA9") // Document create new version
                                            {
                                                _connection.Logger.LogInfoNormal("Adding new version to existing document {0}", newDocumentID);
                                                upload_status.IncrementStatus("Uploading new version to existing document");
                                                // The existing item's name is passed, so a new
                                                // version never renames it even if the Name field
                                                // differs in case.
                                                goodToUpload = _connection.ObjectiveHandler.UpdateDocument(document_path, newDocumentID, original.Name, reasonForChangeValue, noteFieldValue, status_value);
                                            }
                                            else // Electronic object version type
                                            {
                                                _connection.Logger.LogInfoNormal("Updating catalogue fields of existing electronic object {0}", newDocumentID);
                                                // The parent id is refreshed from the existing
                                                // object so that INHERIT_FROM values read from its
                                                // actual parent.
                                                _connection.ObjectiveHandler.GetObjectParentId(newDocumentID, ref documentHomeFolderID);
                                                goodToUpload = true;
                                            }

                                            upload_status.IncrementStatus("Updating catalogue field values");

                                            // The catalogue is updated only when the version
                                            // upload above succeeded.
                                            goodToUpload = goodToUpload && SetObjectCatalogueFieldValues(newDocumentID, documentHomeFolderID, ref catalogueFields, documentTypeName, documentTypeID, catalogueID);

                                            if (goodToUpload) // Return newly created doc id as new document id
                                            {
                                                _connection.LastDocumentId = newDocumentID;
                                            }
                                            return goodToUpload;
                                        }
                                    }

                                    // Reset so that an object version type with no case below
                                    // leaves false, which then sets error_occurred.
                                    goodToUpload = false;

                                    // Only these two version types are uploaded. Any other type
                                    // leaves goodToUpload false, and the method returns false with
                                    // no further message from this point.
                                    switch (objectVersionType)
                                    {
                                        case "dotdA9":
                                            // A missing Corporate Value is passed as false. The
                                            // owner id and classification default to empty and 0.
                                            goodToUpload = _connection.ObjectiveHandler.AddDocument(document_path, documentHomeFolderID, documentName, documentTypeID, commentFieldValue, ownerFieldValue, status_value, corpValue.GetValueOrDefault(false), classificationID, out newDocumentID);
                                            break;

                                        case "dotdA81":
                                            // An electronic object gets no file content, owner,
                                            // status or corporate value; only name, type, comment
                                            // and classification are passed.
                                            goodToUpload = _connection.ObjectiveHandler.AddElectronicObject(documentHomeFolderID, documentName, documentTypeID, commentFieldValue, classificationID, out newDocumentID);
                                            break;
                                    }

                                    if (goodToUpload)
                                    {
                                        _connection.Logger.LogInfoNormal("Attempting to set catalogue field values on new document '{0}'", newDocumentID);

                                        // Add the ralrotro document type
                                        if (!error_occurred)
                                        {
                                            // The RALROTRO document type is written as an extra
                                            // Object-typed catalogue field named "<catalogue
                                            // id>||Document Type", built from the RALROTRO type
                                            // name and id. It is added only when a RALROTRO
                                            // catalogue id was found.
                                            if (_connection.UseRalrotroCustomistations())
                                            {
                                                if (!String.IsNullOrEmpty(ralrotroCatID))
                                                {
                                                    newField.FieldName = string.Format("{0}||Document Type", _connection.RalroTro.GetObjectTypeCatalogueId(documentTypeID));
                                                    newField.SelectedType = UPLOAD_FIELD_TYPE_OBJECT;
                                                    newField.Value = string.Format("{0} -obj$ID {1}", ralrotroDocType, ralrotroCatID);
                                                    _pluginHelper.AddField(ref catalogueFields, ref newField);
                                                }
                                            }

                                            // Add remaining additional catalogue metadata
                                            if (_pluginHelper.FieldCount(ref catalogueFields) > 0)
                                            {
                                                upload_status.IncrementStatus("Adding Catalogue Field Values");
                                                error_occurred = !SetObjectCatalogueFieldValues(newDocumentID, documentHomeFolderID, ref catalogueFields, documentTypeName, documentTypeID, catalogueID);
                                            }
                                        }

                                        // Add links
                                        if (!error_occurred && !_connection.ObjectiveHandler.LinkObjects(newDocumentID, 0, links))
                                            error_occurred = true;

                                        // Add keywords
                                        if (!error_occurred)
                                        {
                                            if (keywordArray.Length > 0)
                                            {
                                                _connection.Logger.LogInfoNormal("Adding Keywords. Count={0}", keywordArray.Length);
                                                if (!AddKeywordsToDocument(newDocumentID, ref keywordArray))
                                                    error_occurred = true;
                                            }
                                        }

                                        // Add alias
                                        if (!error_occurred)
                                        {
                                            // CreateAlias returns true when no alias folders were
                                            // given, so an upload without aliases keeps going.
                                            error_occurred = !CreateAlias(newDocumentID, aliasFolderIDs, aliasName);
                                        }

                                        // Create OBR File
                                        if (!error_occurred)
                                        {
                                            // CreateObrFile returns true when no OBR path was
                                            // given, so an upload without an OBR file keeps going.
                                            error_occurred = !CreateObrFile(newDocumentID, obrFileName, obrPath, obrComment);
                                        }

                                        // Run workflow
                                        if (!error_occurred)
                                        {
                                            if (!string.IsNullOrEmpty(workflowString))
                                            {
                                                _connection.Logger.LogInfoNormal("Attempting to start workflow slip for document");
                                                ObjectiveHelper.SplitWorkflowString(workflowString, ref workflowName, ref workflowDueDate, ref workflowTerm, ref workflowComment);

                                                if (!_connection.ObjectiveHandler.RunWorkflow(workflowName, documentName, newDocumentID, workflowDueDate, workflowTerm, workflowComment))
                                                {
                                                    error_occurred = true;
                                                }
                                            }
                                        }

                                        // Only when every step succeeded is the new id published
                                        // through LastDocumentId.
                                        if (!error_occurred)
                                        {
                                            upload_status.SetStatus("Upload Completed", upload_status.ProgessIncrements);
                                            _connection.LastDocumentId = newDocumentID;
                                            goodToUpload = true;
                                        }
                                        else
                                        {
                                            upload_status.SetStatus("Upload Failed", 0);
                                            goodToUpload = false;

                                            // Attempt to delete the incomplete document
                                            _connection.Logger.LogInfoNormal("Attempting to delete incomplete document");
                                            // Any failing step after creation removes the new
                                            // document. The delete result is not checked, and
                                            // LastDocumentId is left unchanged.
                                            _connection.ObjectiveHandler.DeleteObject(newDocumentID);
                                        }
                                    }
                                    else
                                    {
                                        // The add call itself failed or the version type had no
                                        // case, so there is no document to clean up.
                                        error_occurred = true;
                                    }
                                }
                            }
                        }
                        else if (error_occurred)
                        {
                            _connection.Logger.LogErrorSevere("Error in IUpload_UploadDocument: Unable to upload document! The specified parent document, folder, or file ID is invalid!");
                            _connection.Logger.LogUserErrorMessage("Unable to upload document! The specified parent document, folder, or file ID is invalid!");
                        }
                        else
                        {
                            // Reached when no parent field had a value; without a parent there is
                            // nowhere to upload to.
                            _connection.Logger.LogErrorSevere("Error in IUpload_UploadDocument: Unable to upload document! No parent document, folder, or file has been specified.");
                            _connection.Logger.LogUserErrorMessage("Unable to upload document! No parent document, folder, or file has been specified.");
                        }
                    }
                    else
                    {
                        // error_occurred can only be true here because a RALROTRO lookup failed.
                        _connection.Logger.LogErrorSevere("IUpload_UploadDocument: RALROTRO Customisation Error Occurred");
                        goodToUpload = false;
                    }
                }
                else
                {
                    // A parent field failed validation in the field loop; its own message was
                    // logged there.
                    goodToUpload = false;
                }

                return goodToUpload;
            }
            catch (Exception ex)
            {
                // Catches everything thrown above, including int.Parse and ParseException
                // failures. The message is shown to the user and false is returned.
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return false;
            }
        } // End function UploadDocument

        private bool CreateObrFile(string new_document_id, string obr_filename, string obr_path, string obr_comment)
        {
            // Returns true when no path or no id is given, since no OBR file was asked for; it
            // fails only when the output directory does not exist.
            bool returnStatus = true;

            if (!String.IsNullOrEmpty(obr_path) && !String.IsNullOrEmpty(new_document_id))
            {
                if (Directory.Exists(obr_path))
                {
                    _connection.Logger.LogInfoNormal(string.Format("Creating .obr file at {0}", obr_path));

                    // A blank name is replaced by a random file name, so each upload without a
                    // name writes a new file instead of overwriting one.
                    obr_filename = !String.IsNullOrWhiteSpace(obr_filename) ? obr_filename : Path.GetRandomFileName();
                    // The extension is forced to .obr: "ref1.txt" and "ref1" both become
                    // "ref1.obr" inside the output directory.
                    obr_path = Path.Combine(obr_path, Path.ChangeExtension(obr_filename, "obr"));

                    if (String.IsNullOrEmpty(obr_comment))
                    {
                        // The default audit comment names the full path of the file written.
                        obr_comment = "Sent reference to " + obr_path;
                    }

                    _connection.Logger.LogInfoNormal(string.Format("Outputting OBR file to '{0}'", obr_path));

                    // An existing file of the same name is removed first, so the file always holds
                    // only the new id.
                    if (File.Exists(obr_path)) // Delete previous OBR file if exists
                    {
                        File.Delete(obr_path);
                    }

                    // The file holds a single line: the document id.
                    using (StreamWriter sw = File.CreateText(obr_path))
                    {
                        sw.WriteLine(new_document_id);
                        // The audit event is recorded inside the using block, after the id has
                        // been written and before the file is closed.
                        ObjectiveHelper.AddAuditLogEvent(ObjectiveHelper.AuditEventCode.ReferenceSent, new_document_id, obr_comment, "", "", "");
                    }
                }
                else
                {
                    // A missing directory fails the step, which in UploadDocument ends the upload;
                    // the folder branch then deletes the new document.
                    _connection.Logger.LogUserErrorMessage("\n\nDestination OBR path was not found:\nOBR file creation aborted.");
                    returnStatus = false;
                }
            }
            return returnStatus;
        }

        private bool CreateAlias(string new_document_id, List<string> alias_folder_ids, string alias_name)
        {
            // Null folder ids mean no alias was requested and give true. Folder ids with an empty
            // alias name give false.
            bool returnStatus = true;

            if (alias_folder_ids != null)
            {
                if (!String.IsNullOrEmpty(alias_name))
                {
                    _connection.Logger.LogInfoNormal("Adding alias '{0}'", alias_name);

                    // Every folder is tried even after one fails, and the result is false if any
                    // failed.
                    foreach (string alias_folder_id in alias_folder_ids)
                    {
                        string returnValue = "";

                        // The id returned for the new alias is only logged, not kept.
                        if (ObjectiveHelper.AddAlias(new_document_id, alias_folder_id, alias_name, out returnValue) == true)
                        {
                            _connection.Logger.LogInfoNormal("Alias '{0}' successfully created in folder {1}. Alias ID: {2}", alias_name, alias_folder_id, returnValue);
                        }
                        else
                        {
                            // The API's last error message is added to the user message to show
                            // why the alias failed.
                            _connection.Logger.LogUserErrorMessage("Failed to add alias '{0}'.\n\nError: {1}", alias_name, ObjectiveHelper.GetApiErrorMessage());
                            returnStatus = false;
                        }
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Cannot create document alias: No alias name provided");
                    returnStatus = false;
                }
            }

            return returnStatus;
        }

        #endregion

        #region Public Methods
        private string[] GetBuiltinUploadFieldNames()
        {
            // The name list is rebuilt on each call; UploadDocument calls this once for every
            // field that falls to its default branch.
            return _pluginHelper.FieldNames(ref _builtinUploadFields);
        }

        /// <summary>
        /// Exposes the three parameters built in InitialiseParams, in the order Duplicate Names,
        /// Bypass Document Upload, Create Missing Folder/File.
        /// </summary>
        public UserConfigurableParameter[] UploadParameters => _uploadParameters;
        #endregion

        #region Private Methods
        /// <summary>
        /// Initialises the plugin host parameters
        /// </summary>
        private void InitialiseParams()
        {
            // The helper and the type list have to exist before the first CreateField call, which
            // takes both.
            _pluginHelper = new Helper();

            // Index order here is the order in which the types are offered to the host.
            _uploadFieldTypes = new string[6];
            _uploadFieldTypes[0] = UPLOAD_FIELD_TYPE_BOOLEAN;
            _uploadFieldTypes[1] = UPLOAD_FIELD_TYPE_CURRENCY;
            _uploadFieldTypes[2] = UPLOAD_FIELD_TYPE_DATE;
            _uploadFieldTypes[3] = UPLOAD_FIELD_TYPE_OBJECT;
            _uploadFieldTypes[4] = UPLOAD_FIELD_TYPE_NUMBER;
            _uploadFieldTypes[5] = UPLOAD_FIELD_TYPE_STRING;

            // Initialise upload fields array
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_NAME, "New Document",                   false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, true, 0, 0, false));
            // Name and Document Type are the only built-in fields with default values, "New
            // Document" and "document"; Document Type also differs from the rest in its third
            // argument.
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_DOCUMENT_TYPE, "document",               true,  ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, true, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_CATALOGUE_ID, "",                       false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_CLASSIFICATION, "",                      false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_COMMENT, "",                            false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_CORPORATE_VALUE, "",                     false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_CREATE_SUB_FOLDER, "",                     false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_CREATE_SUB_FILE, "",                       false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_CREATE_FILE_SUB_FOLDER, "",                false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_FILE_SERIES_ID, "",                        false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_KEYWORDS, "",                              false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));

            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO, "",                              false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_REFERENCE, "",                   false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_DEPENDS_ON, "",                  false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_COMPOUND_WITH, "",                false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_IS_REQUIRED_BY, "",               false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_FORMER, "",                       false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_LATER, "",                        false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_CROSS_REFERENCE, "",              false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_RENDITION, "",                    false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_LINK_TO_DUPLICATE, "",                    false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));

            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_NOTE, "",                                 false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_OWNER, "",                                false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_DOCUMENT, "",                      false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            // Update Metadata Only is the only built-in field typed Boolean; every other built-in
            // field is a String.
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_UPDATE_METADATA_ONLY, "",                 false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_BOOLEAN, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_REPLACE_DOCUMENT, "",                     false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_APPEND_DOCUMENT, "",                      false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_DOCUMENT_OR_FOLDER, "",             false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_FOLDER, "",                         false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_FOLDER_NEW, "",                    false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_FOLDER_NEW_FIELDS, "",             false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_FILE_NEW, "",                      false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_FILE_NEW_FIELDS, "",               false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_FILE_NUMBER, "",                    false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_PARENT_FILE_NUMBER_OR_FOLDER, "",         false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_REASON_FOR_CHANGE, "",                    false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_RUN_WORKFLOW, "",                         false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_STATUS, "",                               false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_OBR_FILENAME, "",                         false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_OBR_PATH, "",                             false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_OBR_COMMENT, "",                          false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_ALIAS_PARENT_FOLDER, "",                  false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, true));
            ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_ALIAS_NAME, "",                           false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));

            // RALROTRO fields are offered only when the customisations are on, and they are
            // checked again during upload.
            if (_connection.UseRalrotroCustomistations())
            {
                // These fields are added according to the customisations setting at construction
                // time; UploadDocument checks the setting again before any RALROTRO lookup.
                ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_RALROTRO_DOCUMENT_TYPE, "",                          false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
                ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_RALROTRO_SCANNER_BATCH, "",                        false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
                ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_ELRILIO_CENTRAL, "",                               false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
                ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_ELRILIO_DMB, "",                                   false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
                ArrayUtil.Append(ref _builtinUploadFields, _pluginHelper.CreateField(UPLOAD_FIELD_ELRILIO_FILE, "",                                  false, ref _uploadFieldTypes, UPLOAD_FIELD_TYPE_STRING, false, false, 0, 0, false));
            }

            // Initialise upload parameters
            string[] duplicateNamesList = { 
                DUPLICATE_NAMES_OPTION_IGNORE,
                DUPLICATE_NAMES_OPTION_KEEP_ORIGINAL,
                DUPLICATE_NAMES_OPTION_ADD_VERSION
            };

            // Shared by the two Yes/No parameters. UploadDocument compares against "Yes" exactly,
            // so the list values are what make the comparison hold.
            string[] yesNoList = { 
                "Yes",
                "No"
            };


            // Defaults: Duplicate Names is Ignore, Bypass Document Upload is No, and Create
            // Missing Folder/File is Yes.
            ArrayUtil.Append(ref _uploadParameters, _pluginHelper.CreateLookupParameter(UPLOAD_PARAM_DUPLICATE_NAMES, UPLOAD_PARAM_DUPLICATE_NAMES, ParameterType.StringVal, DUPLICATE_NAMES_OPTION_IGNORE, "Use this to set the policy that should apply when a duplicate document name is detected in the upload folder/file", ref duplicateNamesList, false));
            ArrayUtil.Append(ref _uploadParameters, _pluginHelper.CreateLookupParameter(UPLOAD_PARAM_BYPASS_DOCUMENT, UPLOAD_PARAM_BYPASS_DOCUMENT, ParameterType.StringVal, "No", "Set this option to Yes to not upload the document. This option is intended for chaining together Uploads for creating sub folders", ref yesNoList, false));
            ArrayUtil.Append(ref _uploadParameters, _pluginHelper.CreateLookupParameter(UPLOAD_PARAM_CREATE_MISSING_FOLDER, UPLOAD_PARAM_CREATE_MISSING_FOLDER, ParameterType.StringVal, "Yes", "Set this option to No to prevent upload from creating a new folder/file when 'Parent Folder New' or 'Parent File New' fails to find a match", ref yesNoList, false));
        }

        /// <summary>
        /// Appends the specified catalogue's fields to the custom_fields parameter.
        /// </summary>
        /// <param name="catalogue_type_name">The name of the catalogue.</param>
        /// <param name="catalogue_type_id">The id of the catalogue.</param>
        /// <param name="custom_fields">An array of custom fields in which to append the new field.</param>
        private void AppendCatalogueFields(string catalogue_type_name, string catalogue_type_id, ref UploadTargetField[] custom_fields)
        {
            // Turns each field of one catalogue into a custom upload field named "<catalogue
            // name>||<field name>". The field's server type decides the upload type and whether it
            // is a lookup. Exceptions are logged and swallowed, so a failure part way through
            // leaves the fields appended so far in custom_fields.
            UploadTargetField field;
            string fieldName;
            string[] fieldNames = new string[0];
            string[] fieldIds = new string[0];
            string itemType = "";
            int fieldLength = 0;

            string fieldType;
            int fieldLengthLimit = 0;
            bool isLookup = false;

            try
            {
                // fieldNames and fieldIds are parallel: entry j of each belongs to the same field.
                if (_connection.ObjectiveHandler.GetCatalogueFields(catalogue_type_id, out fieldNames, out fieldIds))
                {
                    for (int j = 0; j < fieldIds.Length; j++)
                    {
                        fieldName = BuildCustomUploadFieldName(catalogue_type_name, fieldNames[j]);

                        // When the properties cannot be read, the field is still added, as a
                        // String with length limit 0.
                        if (_connection.ObjectiveHandler.GetFieldProperties(fieldIds[j], ref itemType, ref fieldLength))
                        {
                            fieldLengthLimit = fieldLength;
                            isLookup = false;

                            // Known system type codes map to fixed upload types.
                            switch (itemType)
                            {
                                // Date
                                case "dotiA1":
                                case "dotiA13":
                                    fieldType = UPLOAD_FIELD_TYPE_DATE;
                                    break;
                                // Number
                                case "dotiA2":
                                    fieldType = UPLOAD_FIELD_TYPE_NUMBER;
                                    break;
                                // String
                                case "dotiA3": 
                                case "dotiA4": 
                                case "dotiA12": 
                                    fieldType = UPLOAD_FIELD_TYPE_STRING;
                                    break;
                                // Boolean
                                case "dotiA5": 
                                case "dotiA14":
                                    fieldType = UPLOAD_FIELD_TYPE_BOOLEAN;
                                    break;
                                // Currency
                                case "dotiA6":
                                    fieldType = UPLOAD_FIELD_TYPE_CURRENCY;
                                    break;
                                // Object
                                case "dotiA11":
                                    fieldType = UPLOAD_FIELD_TYPE_OBJECT;
                                    break;
                                default:
                                    // Any other system type code becomes a String. A code without
                                    // the dotiA prefix is treated as a user-defined lookup, typed
                                    // Object and flagged isCustomLookup.
                                    if (itemType.StartsWith("dotiA")) // Any other system types
                                    {
                                        fieldType = UPLOAD_FIELD_TYPE_STRING;
                                    }
                                    else // User-defined catalogue type is a lookup 
                                    {
                                        fieldType = UPLOAD_FIELD_TYPE_OBJECT;
                                        isLookup = true;
                                    }
                                    break;
                            } // End Switch
                        }
                        else // Fail safe - incase an error occured
                        {
                            fieldLengthLimit = 0;
                            fieldType = UPLOAD_FIELD_TYPE_STRING;
                        }

                        // The field's length from the server is passed as its length limit; the
                        // fallback path passes 0.
                        field = _pluginHelper.CreateField(fieldName, "",
                                                            false,
                                                            ref _uploadFieldTypes,
                                                            fieldType,
                                                            false,
                                                            false,
                                                            0,
                                                            fieldLengthLimit,
                                                            false);
                        field.isCustomLookup = isLookup;
                        // isUserCustom marks the field as coming from a catalogue rather than from
                        // the built-in list.
                        field.isUserCustom = true;

                        ArrayUtil.Append(ref custom_fields, field);
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Unable to obtain Field Names for Catalogue Type ID '{0}'", catalogue_type_id);
                }
            }
            catch (Exception ex)
            {
                _connection.Logger.LogUserErrorMessage("Error in Append Catalogue Fields: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Builds a string containing the catalogue type id and the catalogue field name, which
        /// is utilized in the Custom Upload Fields list.
        /// </summary>
        /// <param name="catalogue_type_id">The catalogue type id.</param>
        /// <param name="catalogue_field_name">The catalogue field name.</param>
        /// <returns></returns>
        private string BuildCustomUploadFieldName(string catalogue_type_id, string catalogue_field_name)
        {
            // Example: "Project" and "Budget Code" give "Project||Budget Code".
            // AppendCatalogueFields passes the catalogue name here, and SplitCustomUploadFieldName
            // reverses the join.
            return catalogue_type_id + CUSTOM_UPLOAD_FIELD_DELIMITER + catalogue_field_name;
        }

        /// <summary>
        /// Search For Folder
        /// </summary>
        /// <param name="upload_fields">The upload fields.</param>
        /// <param name="parent_id">The parent id.</param>
        /// <param name="folder_id">The folder id.</param>
        /// <param name="error_message">The error message.</param>
        /// <returns></returns>
        private bool SearchForFolder(UploadTargetField[] upload_fields, string parent_id, bool create_missing_folder, out string folder_id, out string error_message)
        {
            // The Parent Folder New value is split on "|||". Two parts search by folder name,
            // three parts search by a custom field condition, and more parts are rejected. The
            // first result wins. With no result, the folder is created under parent_id only when
            // create_missing_folder is true.
            folder_id = "";
            error_message = "";
            bool returnStatus;

            try
            {
                // Item value format: [FolderTypeID]|||[FolderName]|||Internal_FieldName_1||Value_1||||Internal_FieldName_2||Value_2
                string[] param_values = PluginHelper.GetFieldValue(upload_fields, UPLOAD_FIELD_PARENT_FOLDER_NEW).Split(new string[] { "|||" }, StringSplitOptions.None);

                // Fewer than two parts means there is no folder name, so nothing is searched.
                if (param_values.Length < 2)
                {
                    error_message = "Folder search string is too short";
                    returnStatus = false;
                }
                else
                {
                    string folderTypeID = param_values[0];
                    string folderName = param_values[1];
                    string searchItem;

                    _connection.Logger.LogInfoDetail("Getting folder type name from id: {0}", folderTypeID);
                    // Searches are made by the folder type's name, so a type id that resolves to
                    // no name fails before searching.
                    searchItem = _connection.ObjectiveHandler.GetObjectNameUsingID(folderTypeID, true);

                    if (String.IsNullOrEmpty(searchItem))
                    {
                        error_message = "Unable to get folder type name from id";
                        returnStatus = false;
                    }
                    else
                    {
                        SearchResult[] searchResults = null;

                        switch (param_values.Length)
                        {
                            case 2: // FolderTypeID|||FolderName
                                // search using the folder name only
                                SearchConditions sc1 = new SearchConditions();
                                // The search is not limited to parent_id; a matching folder
                                // anywhere the search reaches is used, and parent_id only matters
                                // when creating.
                                sc1.And(new SearchCondition("name", "begins", folderName));

                                _connection.Logger.LogInfoNormal("Searching for folder by name. FolderTypeName={0}", searchItem);
                                if (!_connection.ObjectiveHandler.SearchObjects(searchItem, sc1, 50, false, out searchResults))
                                {
                                    error_message = "Search returned an error";
                                    return false;
                                }

                                break;

                            case 3: // FolderTypeID|||FolderName|||InternalFieldName||SearchCriteria||SearchValue
                                // search using the custom field

                                string[] fieldSc = param_values[2].Split(new string[] { CUSTOM_UPLOAD_FIELD_DELIMITER }, StringSplitOptions.None);
                                SearchConditions sc2 = new SearchConditions();
                                sc2.And(new SearchCondition(fieldSc[0], fieldSc[1], fieldSc[2]));

                                _connection.Logger.LogInfoNormal("Searching for folder by field. FolderTypeName={0}", searchItem);
                                if (!_connection.ObjectiveHandler.SearchObjects(searchItem, sc2, 50, false, out searchResults))
                                {
                                    error_message = "Search returned an error";
                                    return false;
                                }
                                break;

                            default:
                                error_message = "Folder search string format is invalid";
                                return false;
                        }

                        if (ArrayUtil.Length(searchResults) > 0)
                        {
                            _connection.Logger.LogInfoNormal("Returning folder '{0}' ({1})", searchResults[0].ItemName, searchResults[0].ItemId);
                            // Only the first result is used, however many the search returns.
                            folder_id = searchResults[0].ItemId;
                            returnStatus = true;
                        }
                        else
                        {
                            if (create_missing_folder)
                            {
                                // Rebuilt as "type|||name|||fields", with the Parent Folder New
                                // Fields value as the third part, for GetSubFolderID to create the
                                // folder.
                                string fieldsString = String.Format("{0}|||{1}|||{2}", folderTypeID, folderName, PluginHelper.GetFieldValue(upload_fields, UPLOAD_FIELD_PARENT_FOLDER_NEW_FIELDS));
                                _connection.Logger.LogInfoNormal("Creating new folder. ParentId={0} FolderName={1}", parent_id, folderName);
                                // Creation is forced with true here, because the
                                // create_missing_folder check has already passed.
                                returnStatus = ObjectiveHelper.GetSubFolderID(fieldsString, parent_id, true, ref folder_id, ref error_message, _connection.ObjectiveHandler);
                            }
                            else
                            {
                                error_message = "Search for folder returned no matches";
                                returnStatus = false;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                error_message = "SearchForFolder Error: " + ex.Message;
                returnStatus = false;
            }

            return returnStatus;
        }

        /// <summary>
        /// Search For File
        /// </summary>
        /// <param name="upload_fields">The upload fields.</param>
        /// <param name="parent_id">The parent id.</param>
        /// <param name="file_id">The file id.</param>
        /// <param name="error_message">The error message.</param>
        /// <returns></returns>
        private bool SearchForFile(UploadTargetField[] upload_fields, string parent_id, string file_series_id, bool create_missing_file, out string file_id, out string error_message)
        {
            // Like SearchForFolder, but the Parent File New value needs at least three "|||"
            // parts, type, name and home location, with an optional fourth part holding a field
            // condition. When nothing is found and create_missing_file is true, the file is
            // created with the given series and the Parent File New Fields values.
            file_id = "";
            error_message = "";
            bool returnStatus;

            try
            {
                string[] param_values = PluginHelper.GetFieldValue(upload_fields, UPLOAD_FIELD_PARENT_FILE_NEW).Split(new string[] { "|||" }, StringSplitOptions.None);

                // The home location is required even for a pure search, because it is needed if
                // the file has to be created.
                if (param_values.Length < 3)
                {
                    error_message = "File search string is too short";
                    returnStatus = false;
                }
                else
                {
                    string fileTypeID = param_values[0];
                    string fileName = param_values[1];
                    string fileHomeLocation = param_values[2];
                    string searchItem;

                    _connection.Logger.LogInfoDetail("Getting file type name from id: {0}", fileTypeID);
                    searchItem = _connection.ObjectiveHandler.GetObjectNameUsingID(fileTypeID, true);

                    if (String.IsNullOrEmpty(searchItem))
                    {
                        error_message = "Unable to get file type name from id";
                        returnStatus = false;
                    }
                    else
                    {
                        SearchResult[] searchResults = null;

                        switch (param_values.Length)
                        {
                            case 3: // FileTypeID|||FileName|||FileHomeLocationID
                                // search using the file name only
                                SearchConditions sc1 = new SearchConditions();
                                sc1.And(new SearchCondition("name", "begins", fileName));

                                _connection.Logger.LogInfoNormal("Searching for file by name. FileTypeName={0}", searchItem);
                                if (!_connection.ObjectiveHandler.SearchObjects(searchItem, sc1, 50, false, out searchResults))
                                {
                                    error_message = "Search returned an error";
                                    return false;
                                }

                                break;

                            case 4: // FileTypeID|||FileName|||FileHomeLocationID|||InternalFieldName||SearchCriteria||SearchValue
                                // search using the custom field

                                string[] fieldSc = param_values[3].Split(new string[] { CUSTOM_UPLOAD_FIELD_DELIMITER }, StringSplitOptions.None);
                                SearchConditions sc2 = new SearchConditions();
                                sc2.And(new SearchCondition(fieldSc[0], fieldSc[1], fieldSc[2]));

                                _connection.Logger.LogInfoNormal("Searching for file by field. FileTypeName={0}", searchItem);
                                if (!_connection.ObjectiveHandler.SearchObjects(searchItem, sc2, 50, false, out searchResults))
                                {
                                    error_message = "Search returned an error";
                                    return false;
                                }
                                break;

                            default:
                                error_message = "File search string format is invalid";
                                return false;
                        }

                        if (ArrayUtil.Length(searchResults) > 0)
                        {
                            _connection.Logger.LogInfoNormal("Returning file '{0}' ({1})", searchResults[0].ItemName, searchResults[0].ItemId);
                            // The first result wins and parent_id is not used by the search, so an
                            // existing file elsewhere can be picked.
                            file_id = searchResults[0].ItemId;
                            returnStatus = true;
                        }
                        else
                        {
                            if (create_missing_file)
                            {
                                CreateSubFileOptions subFileOptions = new CreateSubFileOptions();
                                subFileOptions.SubFileTypeId = fileTypeID;
                                subFileOptions.SubFileName = fileName;
                                subFileOptions.HomeLocationId = fileHomeLocation;
                                subFileOptions.ParentFolderId = parent_id;
                                subFileOptions.FileSeriesId = file_series_id;

                                // Catalogue values for the new file are parsed only when Parent
                                // File New Fields has a value.
                                string fieldValues = PluginHelper.GetFieldValue(upload_fields, UPLOAD_FIELD_PARENT_FILE_NEW_FIELDS);
                                if (!string.IsNullOrEmpty(fieldValues))
                                {
                                    subFileOptions.FieldValues = ObjectiveHelper.ParseCatalogueFieldValues(fieldValues);
                                }

                                _connection.Logger.LogInfoNormal("Creating new file. ParentId={0} FileName={1}", parent_id, fileName);
                                // The second argument is false here, where the Create Sub File
                                // path passes true.
                                returnStatus = ObjectiveHelper.GetSubFileID(subFileOptions, false, create_missing_file, ref file_id, ref error_message, _connection.ObjectiveHandler);
                            }
                            else
                            {
                                error_message = "Search for file returned no matches";
                                returnStatus = false;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                error_message = "SearchForFile Error: " + ex.Message;
                returnStatus = false;
            }

            return returnStatus;
        }

        /// <summary>
        /// Sets the catalogue field values of the specified object from the values contained in the upload fields array
        /// </summary>
        /// <param name="object_id">The object id.</param>
        /// <param name="parent_id">The parent id.</param>
        /// <param name="upload_fields">The upload fields.</param>
        /// <param name="document_type">The document type.</param>
        /// <param name="document_type_id">The document type id.</param>
        /// <returns></returns>
        private bool SetObjectCatalogueFieldValues(string object_id, string parent_id, ref UploadTargetField[] custom_fields, string object_type_name, string object_type_id, string catalogue_type_id)
        {
            // Each custom field is resolved to a catalogue and field and its value is formatted or
            // inherited; the results build up in three parallel arrays. One UpdateObjectCatalogue
            // call then writes them all, so if any field fails nothing is written and false is
            // returned. Despite its name, fieldNames holds the catalogue type ids that match
            // catalogueNames entry for entry.
            UploadTargetField field;
            string[] fieldNames = new string[0];
            string[] catalogueNames = new string[0];
            string catalogueName = "";
            string catalogueType = "";
            string fieldName = "";
            string fieldValue = "";
            string objectId = "";

            string[] resCatType = new string[0];
            string[] resCatName = new string[0];
            string[] resFieldValue = new string[0];

            int count = 0;
            int fieldCount = 0;

            bool exitUpload = false;
            bool errorOccured = false;
            bool catalogueUpdated = false;
            bool result = false;

            try
            {
                // If the currently provided Catalogue ID is not valid for the Document Type, use the default Catalogue instead
                _connection.Logger.LogInfoNormal("Retrieving a list of available Catalogue Types for Object Type '{0}'", object_type_name);
                if (_connection.ObjectiveHandler.GetObjectTypeCatalogues(object_type_id, out catalogueNames, out fieldNames))
                {
                    _connection.Logger.LogInfoNormal("Processing custom upload fields");

                    // A catalogue id that does not belong to the object's type is replaced by the
                    // type's default catalogue. The same happens for an empty id, unless a
                    // catalogue of the type has an empty id.
                    if (!ArrayUtil.Contains(fieldNames, catalogue_type_id))
                    {
                        _connection.Logger.LogInfoNormal("Obtaining system catalogue id for object type '{0}' ID={1}", object_type_name, object_type_id);
                        catalogue_type_id = _connection.ObjectiveHandler.GetObjectCatalogueId(object_type_id);
                    }

                    _connection.Logger.LogInfoNormal("Default Catalogue ID = {0}", catalogue_type_id);

                    exitUpload = false;
                    errorOccured = false;

                    // Iterate through the custom upload fields
                    for (fieldCount = 0; !exitUpload && !errorOccured && (fieldCount < _pluginHelper.FieldCount(ref custom_fields)); fieldCount++)
                    {
                        // The loop stops at the first field whose catalogue cannot be matched or
                        // whose value fails to process.
                        field = custom_fields[fieldCount];

                        // Get the catalogue name and the field name from the custom upload field
                        SplitCustomUploadFieldName(field.FieldName, ref catalogueName, ref fieldName);

                        // If the catalogue is not populated (because the custom upload field didn't specify, use the default catalogue type for the object)
                        if (String.IsNullOrEmpty(catalogueName) && !string.IsNullOrEmpty(catalogue_type_id))
                        {
                            // A field name without a catalogue part, such as "Budget Code", takes
                            // the default catalogue's id and name.
                            catalogueType = catalogue_type_id;
                            catalogueName = _connection.ObjectiveHandler.GetObjectNameUsingID(catalogue_type_id, true);
                        }

                        // Find the correct Catalogue from the available catalogue types. First, match on the type name (cA...). If this fails, match on the catalogue name
                        result = false;

                        // A catalogue part starting with "cA" is compared with the type ids, and
                        // anything else with the catalogue names, case-insensitively in both
                        // cases. After a match both values hold the canonical type id and name.
                        for (count = 0; (count < fieldNames.Length) && !result; count++)
                        {
                            if (catalogueName.StartsWith("cA"))
                            {
                                if (catalogueName.Equals(fieldNames[count], StringComparison.CurrentCultureIgnoreCase))
                                {
                                    catalogueType = fieldNames[count];
                                    catalogueName = catalogueNames[count];
                                    result = true;
                                }
                            }
                            else
                            {
                                if (catalogueName.Equals(catalogueNames[count], StringComparison.CurrentCultureIgnoreCase))
                                {
                                    catalogueType = fieldNames[count];
                                    catalogueName = catalogueNames[count];
                                    result = true;
                                }
                            }
                        }

                        // If the Catalogue has been found
                        if (result)
                        {
                            errorOccured = false;

                            // Handle inherited field values
                            if (CommonFunctions.StringContainsRegex(field.Value.Trim(), "INHERIT_FROM_(FILE|FOLDER|FOLIO|USER)", true))
                            {
                                // The marker may appear anywhere in the value. FILE, FOLDER and
                                // FOLIO all read from parent_id, and only USER reads from the
                                // current user instead. An inherited value is used as read,
                                // without type formatting.
                                string inheritFromCatalogueType;
                                string inheritFromFieldName;
                                
                                // Inherit values may name a source field as
                                // "INHERIT_FROM_FOLDER||catalogueType||fieldName". With only one
                                // "||" part, the default source below is used.
                                string[] param_values = field.Value.Trim().Split(new string[] { CUSTOM_UPLOAD_FIELD_DELIMITER }, StringSplitOptions.None);
                                if (param_values.Length > 2)
                                {
                                    inheritFromCatalogueType = param_values[1];
                                    inheritFromFieldName = param_values[2];
                                } 
                                else
                                {
                                    inheritFromCatalogueType = catalogueType;
                                    inheritFromFieldName = fieldName;
                                }

                                if (CommonFunctions.StringContainsRegex(field.Value.Trim(), "INHERIT_FROM_USER", true))
                                {
                                    _connection.Logger.LogInfoNormal("Inheriting field {0}:{1} from user {2}", inheritFromCatalogueType, inheritFromFieldName, _connection.ObjectiveHandler.CurrentUserID);
                                    errorOccured = !_connection.ObjectiveHandler.GetObjectCatalogueFieldValue(_connection.ObjectiveHandler.CurrentUserID, inheritFromCatalogueType, inheritFromFieldName, ref fieldValue);
                                }
                                else
                                {
                                    _connection.Logger.LogInfoNormal("Inheriting field {0}:{1} from parent {2}", inheritFromCatalogueType, inheritFromFieldName, parent_id);
                                    errorOccured = !_connection.ObjectiveHandler.GetObjectCatalogueFieldValue(parent_id, inheritFromCatalogueType, inheritFromFieldName, ref fieldValue);
                                }
                            }
                            else // Process a static catalogue field value
                            {
                                // If multi-valued string use delimiter to split by value
                                string[] catalogueFieldValues = Regex.Split(field.Value.NonNull(), " ?\\|\\| ?");
                                // Each part of a multi-valued value is formatted on its own and
                                // written back in place.
                                fieldValue = "";
                                
                                for (int iter = 0; iter < catalogueFieldValues.Length; iter++)
                                {
                                    fieldValue = catalogueFieldValues[iter];

                                    switch (field.SelectedType) // Field.FieldType does not always contain the correct type, if its non-builtin
                                    {
                                        // Format the boolean value as expected by the API
                                        case UPLOAD_FIELD_TYPE_BOOLEAN:
                                            // Values become "true" or "false" depending on their
                                            // first letter; an empty value stays empty.
                                            fieldValue = FormatBooleanString(fieldValue);
                                            break;

                                        // Get rid of the currency symbol
                                        case UPLOAD_FIELD_TYPE_CURRENCY:
                                            // Only "$" is removed: "$1,200" becomes "1,200".
                                            fieldValue = fieldValue.Replace("$", "");
                                            break;

                                        // Convert Date into yyyy-mm-dd
                                        case UPLOAD_FIELD_TYPE_DATE:
                                            fieldValue = _connection.ObjectiveHandler.FormatDateValue(fieldValue);
                                            break;

                                        case UPLOAD_FIELD_TYPE_NUMBER:
                                            // Integers only: "007" becomes "7", while "12.5" or ""
                                            // throws, and the outer catch returns false, which
                                            // cancels the whole catalogue update.
                                            fieldValue = int.Parse(fieldValue).ToString();
                                            break;

                                        // Extract the Object ID out of the value
                                        case UPLOAD_FIELD_TYPE_OBJECT:
                                        case UPLOAD_FIELD_TYPE_STRING:
                                            // A value in id-string form is replaced by its second
                                            // part, the one other callers treat as the id; plain
                                            // text passes unchanged.
                                            if (ObjectiveHelper.IsObjectIDString(fieldValue))
                                            {
                                                _connection.Logger.LogInfoNormal("Extracting object id from delimited string: {0}", fieldValue);
                                                ObjectiveHelper.SplitObjectIDString(fieldValue, out objectId, out fieldValue);
                                            }
                                            break;
                                    } // End Switch

                                    catalogueFieldValues[iter] = fieldValue;
                                }

                                // Concatenate parts back together if multi-valued
                                fieldValue = string.Join(MULTIVALUE_DELIMITER, catalogueFieldValues);
                            }

                            // Catalogue type, field name and value are appended at the same index
                            // of each array, keeping them parallel for the update call.
                            if (!errorOccured)
                            {
                                ArrayUtil.Append(ref resCatType, catalogueType);
                                ArrayUtil.Append(ref resCatName, fieldName);
                                ArrayUtil.Append(ref resFieldValue, fieldValue);

                                _connection.Logger.LogInfoNormal("Processed CatalogueID: {0} FieldName: {1} FieldValue: {2}", catalogueType, fieldName, fieldValue);
                            }
                            else
                            {
                                _connection.Logger.LogUserErrorMessage("Exiting upload due to error processing custom upload field '{0}' value '{1}'.\n", field.FieldName, field.Value);
                            }
                        }
                        else
                        {
                            // exitUpload ends the loop and blocks the update, so fields from an
                            // unknown catalogue abort the whole catalogue write.
                            _connection.Logger.LogUserErrorMessage("Exited upload due to error matching custom upload fields '{0}' catalogue id", field.FieldName);
                            exitUpload = true;
                        }

                    }

                    // Update the Object Catalogue
                    if (!errorOccured & !exitUpload)
                    {
                        // Reached only when every field was processed; with no fields the arrays
                        // are empty and the update is still made.
                        catalogueUpdated = _connection.ObjectiveHandler.UpdateObjectCatalogue(object_id, resCatType, resCatName, resFieldValue, false);
                    }
                }
                else
                {
                    _connection.Logger.LogErrorSevere("Set Object Catalogue Field Values error: Unable to obtain catalogue types. Exiting upload");
                }

                // Stays false unless the update call ran and succeeded.
                return catalogueUpdated;
            } // End try
            catch (Exception ex)
            {
                // An exception, including one from int.Parse or date formatting, is logged and
                // turned into false.
                _connection.Logger.LogException(ex);
                return false;
            }
        } // End SetObjectCatalogueFieldValues

        private bool AddKeywordsToDocument(string document_id, ref string[] keywords)
        {
            // Keyword strings are split into group and keyword id; only the keyword ids are
            // collected and set on the document in one call. The group id is not used.
            string groupId = "";
            string keywordId = "";
            string[] keywordIds = new string[0];

            try
            {
                for (int iter = 0; iter < keywords.Length; iter++)
                {
                    ObjectiveHelper.SplitKeywordIDString(keywords[iter], ref groupId, ref keywordId);
                    ArrayUtil.Append(ref keywordIds, keywordId);
                }

                // The document receives the collected ids in one SetObjectKeywords call, whose
                // result is returned.
                return _connection.ObjectiveHandler.SetObjectKeywords(document_id, keywordIds);
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Splits the custom upload field name into catalogue type name and field name.
        /// </summary>
        /// <param name="input_value">The input_value.</param>
        /// <param name="catalogue_name">Name of the catalogue.</param>
        /// <param name="field_name">Name of the field.</param>
        private void SplitCustomUploadFieldName(string input_value, ref string catalogue_name, ref string field_name)
        {
            // "Project||Budget Code" gives catalogue "Project" and field "Budget Code"; "Budget
            // Code" gives an empty catalogue and that field. Three or more parts give two empty
            // strings. If an exception is caught, both ref values keep what they held before.
            try
            {
                String[] splitField = input_value.Split(new string[] { CUSTOM_UPLOAD_FIELD_DELIMITER }, StringSplitOptions.None);

                if (splitField.Length == 1) // If the item isn't in ||Catalogue||Field, assume its just the field name
                {
                    catalogue_name = "";
                    field_name = splitField[0];
                }
                else if (splitField.Length == 2)
                {
                    catalogue_name = splitField[0];
                    field_name = splitField[1];
                }
                else
                {
                    _connection.Logger.LogErrorSevere("Error in Split Custom Upload Field Name: Field Name has invalid number of parts");
                    catalogue_name = "";
                    field_name = "";
                }
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Parsed a delimited document link field value into individual DocumentLink objects
        /// </summary>
        /// <param name="field_value"></param>
        /// <param name="link_type"></param>
        /// <exception cref="ParseException">Thrown when the document target is invalid</exception>
        /// <returns></returns>
        public static List<DocumentLink> ParseDocumentLinks(string field_value, LinkTypes link_type)
        {
            // Example: "Spec,ID1 || Plan,ID2" gives two links of link_type. Blank entries are
            // dropped, and the first entry without a target id throws, so no partial list is
            // returned.
            IEnumerable<string> delimitedLinks = Regex.Split(field_value.NonNull(), " ?\\|\\| ?").Where(i => !string.IsNullOrWhiteSpace(i));

            List<DocumentLink> accumulator = new List<DocumentLink>();
            foreach (string dl in delimitedLinks)
            {
                string name, objectId;
                ObjectiveHelper.SplitObjectIDString(dl, out name, out objectId);
                // A target id is required because each link is created against it; the name part
                // may be empty.
                if (string.IsNullOrWhiteSpace(objectId))
                {
                    throw new ParseException("Document Links", "Document link has no Target Id");
                }

                accumulator.Add(new DocumentLink() { ObjectId = objectId, Name = name, Type = link_type });
            }
            return accumulator;
        }

        private string FormatBooleanString(string boolean_string)
        {
            // The emptiness test uses the trimmed value, but the pattern is applied to the value
            // as given. A value made only of spaces gives "" rather than "false".
            string formattedValue = "";

            if (!string.IsNullOrEmpty(boolean_string.Trim()))
            {
                formattedValue = CommonFunctions.StringContainsRegex(boolean_string, "^(T|Y|1)", true) ? "true" : "false"; // Using true/false explicitly as the Objective API 'boolean' is actually a string
            }
            _connection.Logger.LogInfoDetail("Boolean string = {0}", formattedValue);
            return formattedValue;
        }

        /// <summary>
        /// Gets the document state (Draft/Publish/Current) from the name.
        /// </summary>
        /// <param name="name">The document state form name (Draft, Publish, Current).</param>
        /// <returns>DocumentStates</returns>
        private static DocumentStates DocumentStateFromName(string name)
        {
            // Only the first letter counts, case-insensitively: "Published" gives Publish, "draft"
            // gives Draft, "Current" gives Current. Any other text, including an empty string,
            // gives Draft.
            if (name.StartsWith("P", StringComparison.CurrentCultureIgnoreCase))
            {
                return DocumentStates.Publish;
            }
            else if (name.StartsWith("D", StringComparison.CurrentCultureIgnoreCase))
            {
                return DocumentStates.Draft;
            }
            else if (name.StartsWith("C", StringComparison.CurrentCultureIgnoreCase))
            {
                return DocumentStates.Current;
            }

            return DocumentStates.Draft;
        }

        #endregion
    }
}
