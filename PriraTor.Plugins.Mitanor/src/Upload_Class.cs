/*
 * Acts as the Mitanor upload target for the PriraTor host. The constructor builds the built-in
 * field list, the two parameters and the type name list, and the IUpload members hand these to the
 * host, open Mitanor browse dialogs that fill field values, and fetch a category's own fields.
 * UploadDocument reads the filled fields and parameters, turns a classification parent into a
 * folder through BuildFilePlanPath, creates the document from the local file or a share copy,
 * attaches it to the resolved parent and can apply a disposal schedule chain. Mitanor calls,
 * logging and helper access all go through the shared Connection_Class, and failures are logged
 * with LastErrorMessage before a false or Fail result is returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace PriraTor.Plugins.Mitanor
{
    using PriraTor = global::PriraTor.Interfaces;
    using Mitanor = global::Mitanor.Interfaces;

    /// <summary>
    /// Upload target that files one scanned document in Mitanor. It publishes the built-in fields
    /// and parameters, lets the user browse for ids, and in UploadDocument resolves or builds the
    /// parent, creates the document, attaches it and optionally applies a disposal schedule chain.
    /// </summary>
    public class Upload_Class : PriraTor.IUpload
    {
        #region Constant

        // Upload Fields
        private const string FIELD_NAME_TITLE = "Title";
        /// <summary>
        /// Each name here is both the field the host shows and the case label matched in
        /// UploadDocument and BrowseStaticFieldValue, so a value only reaches its case when the
        /// host sends back exactly the same string.
        /// </summary>
        private const string FIELD_NAME_AUTHOR = "Author";
        private const string FIELD_NAME_COMMENT = "Comment";
        private const string FIELD_NAME_PARENT_CONTAINER = "Parent Container";
        private const string FIELD_NAME_PARENT_FOLDER = "Parent Folder";
        /// <summary>
        /// Filled through a chooser that allows any node; UploadDocument treats it like the other
        /// two parent fields, all of which write the same parent string.
        /// </summary>
        private const string FIELD_NAME_PARENT_ANY = "Parent Container / Folder";
        private const string FIELD_NAME_DECLARE_RECORD = "Declare Record";
        private const string FIELD_NAME_SECURITY_ACL = "Security ACL";
        /// <summary>
        /// Holds a disposal schedule chain applied to the new document after it is attached; an
        /// empty value skips that step.
        /// </summary>
        private const string FIELD_NAME_EXPLICIT_SCHEDULE_CHAIN = "Explicit Disposal Schedule Chain";
        private const string FIELD_NAME_CATEGORY_ID = "Category ID";
        private const string FIELD_NAME_KEYWORDS = "Keywords";

        /// <summary>
        /// The Create Folder fields describe the folder BuildFilePlanPath finds or creates when the
        /// parent is a classification; the title is required there, the others are optional.
        /// </summary>
        private const string FIELD_NAME_CREATE_FOLDER = "Create Folder";
        private const string FIELD_NAME_CREATE_FOLDER_ACL = "Create Folder ACL";
        private const string FIELD_NAME_CREATE_FOLDER_DISPOSAL = "Create Folder Disposal";
        private const string FIELD_NAME_CREATE_FOLDER_PROPS = "Create Folder Properties";
        
        // Parameters
        private const string PARAM_ID_UPLOAD_SHARE = "Upload Share";
        /// <summary>
        /// UploadDocument compares this parameter's value with the literal "Yes"; any other value,
        /// including "yes", keeps the document upload.
        /// </summary>
        private const string PARAM_ID_BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";

        #endregion

        #region Members

        /// <summary>
        /// Shared connection that supplies the helper, logger and Mitanor connector; the properties
        /// below read through it on every access.
        /// </summary>
        private Connection_Class _connection;
        /// <summary>
        /// Built once in the constructor and returned as it stands by GetBuiltinUploadFields.
        /// </summary>
        private PriraTor.UploadTargetField[] _builtinUploadFields;
        private PriraTor.UserConfigurableParameter[] _uploadParameters;
        /// <summary>
        /// Type names offered to the host; also passed by ref to every CreateField call, including
        /// those for category fields in GetCustomUploadFields.
        /// </summary>
        private string[] _fieldTypes;
 
        /// <summary>
        /// Chooses the node type passed to ParseIdString for the parent value in UploadDocument;
        /// Unknown and Container both request Container.
        /// </summary>
        internal enum ParentMode_Enum
        {
            Unknown,
            Container,
            Folder
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Builds every field and parameter definition up front, so the host sees the same lists on
        /// each call. connection must be non-null and expose PluginHelper before construction,
        /// since each CreateField and AddField call below reads it through the PluginHelper
        /// property.
        /// </summary>
        public Upload_Class(Connection_Class connection)
        {
            _connection = connection;

            // Field type names offered to the host. Every built-in field uses index 0 (String).
            // Custom category fields pass the type name returned by Mitanor, so that name is
            // expected to appear in this list.
            _fieldTypes = new string[] { "String", "Integer", "Date", "Text", "Long Text", "Number", "Date" };

            #region defaults 

            // field and param are reused for each definition; every Create call assigns a fresh
            // value before the matching Add call takes it by ref.
            PriraTor.UploadTargetField field;
            PriraTor.UserConfigurableParameter param;

            // Document properties

            // The document title
            field = PluginHelper.CreateField(FIELD_NAME_TITLE, "", true, ref _fieldTypes,
                _fieldTypes[0], true, true, 0, 0, false);
            // AddField receives the array by ref, so it can grow or replace _builtinUploadFields,
            // which is null before the first call.
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // A container node
            field = PluginHelper.CreateField(FIELD_NAME_PARENT_CONTAINER, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, true);
            // If more than one of the parent fields is filled, UploadDocument keeps the one that
            // comes later in the host's field array.
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // A container or folder node
            field = PluginHelper.CreateField(FIELD_NAME_PARENT_ANY, "", true, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, true);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // The active part of a folder.
            field = PluginHelper.CreateField(FIELD_NAME_PARENT_FOLDER, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            // BrowseStaticFieldValue opens its chooser with CanSelectType_Enum.ClassOrFolder for
            // this field.
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // If the document is to be made a record or not
            field = PluginHelper.CreateField(FIELD_NAME_DECLARE_RECORD, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            // UploadDocument reads this as true only when the value starts with an uppercase Y, an
            // uppercase T or the digit 1; for example "Yes", "True" and "1" declare a record,
            // while "yes" does not.
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // Passed to the upload helper's GetPermissions, which writes the parsed permissions
            // into the document create structure.
            field = PluginHelper.CreateField(FIELD_NAME_SECURITY_ACL, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            field = PluginHelper.CreateField(FIELD_NAME_EXPLICIT_SCHEDULE_CHAIN, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // Built in record meta-data
            field = PluginHelper.CreateField(FIELD_NAME_CATEGORY_ID, "4", true, ref _fieldTypes,
                _fieldTypes[0], true, true, 0, 0, true);
            // GetCustomUploadFields reads this value to load the category's own fields, and
            // UploadDocument casts its parsed id to uint for CategoryId; an empty value is skipped
            // there and CategoryId keeps whatever the new structure holds.
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // For folder declare and file (require ParentMode.Container)
            field = PluginHelper.CreateField(FIELD_NAME_CREATE_FOLDER, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            // BuildFilePlanPath fails the upload when this title is empty and the parent is a
            // classification.
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            field = PluginHelper.CreateField(FIELD_NAME_CREATE_FOLDER_ACL, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // Applied only when BuildFilePlanPath creates the folder; a folder found already in
            // place is not given this schedule.
            field = PluginHelper.CreateField(FIELD_NAME_CREATE_FOLDER_DISPOSAL, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // Parsed by PopulateCreateFolderProperties as records separated by '|||', each holding
            // name, type and value separated by '||'.
            field = PluginHelper.CreateField(FIELD_NAME_CREATE_FOLDER_PROPS, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            field = PluginHelper.CreateField(FIELD_NAME_AUTHOR, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            field = PluginHelper.CreateField(FIELD_NAME_COMMENT, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, false);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            // BrowseStaticFieldValue fills this with comma-joined keyword ids; UploadDocument
            // hands the raw string to GetKeywordIds.
            field = PluginHelper.CreateField(FIELD_NAME_KEYWORDS, "", false, ref _fieldTypes,
                _fieldTypes[0], false, false, 0, 0, true);
            PluginHelper.AddField(ref _builtinUploadFields, ref field);

            //
            // Parameters
            //

            // UploadShare
            param = PluginHelper.CreateParameter(PARAM_ID_UPLOAD_SHARE,
                PARAM_ID_UPLOAD_SHARE, PriraTor.ParameterType.FilePath, "", "The UNC path to an upload folder on a netork share " 
                + "that is visible and has write access for both the client and the Mitanor server.", false);
            // UploadDocument copies the document to this folder before creating it in Mitanor; an
            // empty value makes it pass the local document path straight to CreateDocument.
            PluginHelper.AddParameter(ref _uploadParameters, ref param);

            param = PluginHelper.CreateParameter(PARAM_ID_BYPASS_DOCUMENT_UPLOAD,
                "Bypass Document Upload", PriraTor.ParameterType.Lookup, "No", "When set to Yes the document upload will be bypassed " 
                + "allowing this Upload to only create a sub folder structure", false);
            // Offers these two strings as choices; UploadDocument checks for an exact "Yes".
            param.LookupValues = new string[] { "Yes", "No" };
            PluginHelper.AddParameter(ref _uploadParameters, ref param);

            #endregion
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads through the connection on every access rather than caching, so whatever the
        /// connection holds at call time is used.
        /// </summary>
        public PriraTor.Helper PluginHelper
        {
            get
            {
                return _connection.PluginHelper;
            }
        }

        public PriraTor.ILogging Logger
        {
            get
            {
                return _connection.PluginLogger;
            }
        }
 
        public Mitanor.IMitanorConnection MitanorConnector
        {
            get
            {
                return _connection.MitanorConnector;
            }
        }

        #region IUpload methods

        /// <summary>
        /// Returns the array built in the constructor; the host works with that same instance.
        /// </summary>
        PriraTor.UserConfigurableParameter[] PriraTor.IUpload.UploadParameters
        {
            get
            {
                return _uploadParameters;
            }
        }

        /// <summary>
        /// Always true, so the host may accept field names outside the built-in list;
        /// UploadDocument routes such names to SubClass parsing or to the custom property list in
        /// its default branch.
        /// </summary>
        bool PriraTor.IUpload.AllowArbitraryFieldNameEntry(ref PriraTor.UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Returns a PluginCallbackResult code: ValueChanged with field_value replaced when the
        /// user confirms a choice, NoChange on cancel or for a field with no browser, Fail on a
        /// keyword browser error or any exception, PluginOffline when not connected.
        /// </summary>
        int PriraTor.IUpload.BrowseStaticFieldValue(string field_name, ref string field_value, ref PriraTor.UserConfigurableParameter[] upload_parameters, ref PriraTor.UploadTargetField[] upload_fields)
        {
            try
            {
                // Every case below opens a dialog or browser that queries Mitanor, so the host is
                // told the plugin is offline before any dialog is shown.
                if (!_connection.IsConnected())
                    return (int)PriraTor.PluginCallbackResult.PluginOffline;

                int resultValue = (int)PriraTor.PluginCallbackResult.NoChange;

                switch (field_name)
                {
                    // field_value is written only when the dialog returns OK, as the GetIdString
                    // form of the chosen category.
                    case FIELD_NAME_CATEGORY_ID:
                        Forms.ChooseCategory_Form ctg_dlg = new Forms.ChooseCategory_Form(
                            _connection.PluginLogger, _connection.MitanorConnector, "Please select a Category ID");
                        if (ctg_dlg.ShowDialog() == DialogResult.OK)
                        {
                            field_value = NodeHelper_Class.GetIdString(ctg_dlg.SelectedItem);
                            resultValue = (int)PriraTor.PluginCallbackResult.ValueChanged;
                        }
                        // Disposed on OK and cancel alike; the selection has already been copied
                        // out by then.
                        ctg_dlg.Dispose();
                        break;

                    // The three parent choosers differ only in the CanSelectType_Enum passed:
                    // Container here, Any and ClassOrFolder below.
                    case FIELD_NAME_PARENT_CONTAINER:
                        ChooseFolder_Form container_dlg = new ChooseFolder_Form(_connection.PluginLogger, 
                            _connection.MitanorConnector, CanSelectType_Enum.Container);
                        if (container_dlg.ShowDialog() == DialogResult.OK)
                        {                            
                            field_value = NodeHelper_Class.GetIdString(container_dlg.SelectedNode);
                            resultValue = (int)PriraTor.PluginCallbackResult.ValueChanged;
                        }
                        container_dlg.Dispose();
                        break;

                    case FIELD_NAME_PARENT_ANY:
                        ChooseFolder_Form any_dlg = new ChooseFolder_Form(_connection.PluginLogger,
                            _connection.MitanorConnector, CanSelectType_Enum.Any);
                        if (any_dlg.ShowDialog() == DialogResult.OK)
                        {
                            field_value = NodeHelper_Class.GetIdString(any_dlg.SelectedNode);
                            resultValue = (int)PriraTor.PluginCallbackResult.ValueChanged;
                        }
                        any_dlg.Dispose();
                        break;

                    case FIELD_NAME_PARENT_FOLDER:
                        ChooseFolder_Form folder_dlg = new ChooseFolder_Form(_connection.PluginLogger,
                            _connection.MitanorConnector, CanSelectType_Enum.ClassOrFolder);
                        if (folder_dlg.ShowDialog() == DialogResult.OK)
                        {
                            field_value = NodeHelper_Class.GetIdString(folder_dlg.SelectedNode);
                            resultValue = (int)PriraTor.PluginCallbackResult.ValueChanged;
                        }
                        folder_dlg.Dispose();
                        break;

                    case FIELD_NAME_KEYWORDS:
                        Mitanor.NodeInfo_Class[] keywords = null;
                        // A false return logs LastErrorMessage at plugin level and returns Fail at
                        // once, leaving field_value unchanged.
                        if (!MitanorConnector.ShowKeywordBrowser(out keywords))
                        {
                            Logger.LogPluginMessage(MitanorConnector.LastErrorMessage, PriraTor.PluginDebugLevel.Standard);
                            return (int)PriraTor.PluginCallbackResult.Fail;
                        }

                        else
                        {
                            // One id string per returned keyword; if the browser returns an empty
                            // array, field_value becomes an empty string and ValueChanged is still
                            // reported.
                            string[] results = new string[keywords.Length];
                            int counter = 0;
                            foreach (Mitanor.NodeInfo_Class keyword in keywords)
                            {
                                results[counter++] = NodeHelper_Class.GetIdString(keyword);
                            }
                            // For two keywords the value is their two id strings separated by a
                            // single comma, with no spaces.
                            field_value = String.Join(",", results);
                            resultValue = (int)PriraTor.PluginCallbackResult.ValueChanged;
                        }
                        break;
                }

                return resultValue;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as Fail; field_value keeps any value
                // already written before the throw.
                _connection.PluginLogger.LogPluginMessage(ex.Message, PriraTor.PluginDebugLevel.Standard);
                return (int)PriraTor.PluginCallbackResult.Fail;
            }
        }

        /// <summary>
        /// No parameter here has a custom editor, so the host is always told nothing changed and
        /// value_out is left as passed.
        /// </summary>
        int PriraTor.IUpload.EditCustomParameter(string parameter_id, ref PriraTor.UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return (int)PriraTor.PluginCallbackResult.NoChange;
        }

        /// <summary>
        /// Returns the constructor's array instance and ignores what the caller passed in.
        /// </summary>
        int PriraTor.IUpload.GetBuiltinUploadFields(ref PriraTor.UploadTargetField[] upload_fields)
        {
            upload_fields = _builtinUploadFields;
            return (int)PriraTor.PluginCallbackResult.Success;
        }

        /// <summary>
        /// Requires a connection and a parseable Category ID among upload_fields; it asks Mitanor
        /// for that category's document fields and adds one upload field per category field to
        /// custom_fields.
        /// </summary>
        int PriraTor.IUpload.GetCustomUploadFields(ref PriraTor.UploadTargetField[] upload_fields,
            ref PriraTor.UserConfigurableParameter[] upload_parameters, ref PriraTor.UploadTargetField[] custom_fields)
        {
            if (!_connection.IsConnected())
                return (int)PriraTor.PluginCallbackResult.PluginOffline;

            int resultValue = (int)PriraTor.PluginCallbackResult.NoChange;

            // First get the category id
            Mitanor.NodeInfo_Class nodeResult = null;
            // Only the first field named Category ID is used; if none exists, nodeResult stays
            // null and the method fails below.
            foreach (var field in upload_fields)
            {
                if (field.FieldName == FIELD_NAME_CATEGORY_ID)
                {
                    nodeResult = NodeHelper_Class.ParseIdString(field.Value, Mitanor.NodeType_Enum.Category);
                    break;
                }
            }

            // Also reached when ParseIdString returns null for the field's value.
            if (nodeResult == null)
            {
                _connection.PluginLogger.LogUserErrorMessage("The Category ID custom_field must have a value to perform this function.");
                return (int)PriraTor.PluginCallbackResult.Fail;
            }

            Mitanor.FieldInfo_Struct[] fields = null;
            if (MitanorConnector.GetDocumentCategoryFields((uint)nodeResult.Id, out fields))
            {
                _connection.PluginLogger.LogPluginMessage("Field count = " + fields.Length, PriraTor.PluginDebugLevel.Detail);

                // Fields are created in the order Mitanor returns them, each with an empty default
                // value, the Mitanor type name, and the category field's own required flag and
                // length.
                for (int count = 0; count < fields.Length; count++)
                {
                    _connection.PluginLogger.LogPluginMessage("Adding field: "
                        + fields[count].Name, PriraTor.PluginDebugLevel.Detail);

                    // Create the field
                    PriraTor.UploadTargetField uploadField = PluginHelper.CreateField(fields[count].Name, "",
                        false, ref _fieldTypes, fields[count].Type, false, fields[count].Required, 0, fields[count].Length, false);
                    uploadField.isUserCustom = true; // This will make it plugin owned, not ECM owned
                    PluginHelper.AddField(ref custom_fields, ref uploadField);
                }

                // Success is reported even when the category has no fields, in which case nothing
                // is added.
                resultValue = (int)PriraTor.PluginCallbackResult.Success;
            }
            else
            {
                // This failure goes to the user log, whereas a keyword browser failure is logged
                // only at plugin level.
                Logger.LogUserErrorMessage(MitanorConnector.LastErrorMessage);
                resultValue = (int)PriraTor.PluginCallbackResult.Fail;
            }

            return resultValue;
        }

        /// <summary>
        /// Returns the same type list instance built in the constructor and used by every
        /// CreateField call.
        /// </summary>
        int PriraTor.IUpload.GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = _fieldTypes;
            return (int)PriraTor.PluginCallbackResult.Success;
        }
        #region MRD-289.
        /// <summary>
        /// Fills folder.Properties from the Create Folder Properties string; for example
        /// "Code||Integer||7|||Name||String||North" adds Code as Integer 7 and then Name as String
        /// North. A null or empty string sets Properties to null instead. folder is passed by ref
        /// so the writes reach the caller's folder variable.
        /// </summary>
        private void PopulateCreateFolderProperties(ref Mitanor.SubNodeInfo_Struct folder, string props_string)
        {
            if (String.IsNullOrEmpty(props_string))
            {
                folder.Properties = null;
                return;
            }

            // MRD-289. Lets use '|||' as a record separator as there is a good chance people will use '|',
            // perhaps '~' could also be common.
            var prop_records = props_string.Split(new string[] { "|||" } , StringSplitOptions.RemoveEmptyEntries);
            // RemoveEmptyEntries drops empty records, so a trailing '|||' adds nothing rather than
            // failing.
            var count_records = prop_records.Length;
            for ( int ii = 0; ii < count_records; ++ii)
            {
                var record = prop_records[ii];
                var prop_item = record.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                // Empty parts are removed before counting, so a record needs three non-empty
                // parts; anything else throws, and UploadDocument's catch reports the message as a
                // failed upload.
                if ( prop_item.Length != 3 )
                    throw new Exception("The value of upload field 'Create Folder Properties' is invalid. Please refer to Mitanor userguide for further details.");                
                _connection.PluginLogger.LogPluginMessage("Extracted Folder Property: "
                        + prop_records[ii], PriraTor.PluginDebugLevel.PedanticLineByLine);
                folder.AddProperty(prop_item[0], prop_item[1], prop_item[2]);
            }
        }
        #endregion

        /// <summary>
        /// Runs in a fixed order: collect fields, read parameters, resolve the parent, build the
        /// file plan path when the parent is a classification, stop early when bypassing, copy to
        /// the share, create, attach, then apply the document disposal schedule. Failures either
        /// return the BuildFilePlanPath result directly or throw into the catch block, which
        /// removes a share copy, marks the status failed and logs the message for the user.
        /// </summary>
        bool PriraTor.IUpload.UploadDocument(string document_path, string index_file_path, ref PriraTor.UploadTargetField[] upload_fields,
            ref PriraTor.UserConfigurableParameter[] upload_parameters, ref PriraTor.IStatusProvider upload_status)
        {
            // result carries the outcome of each Mitanor call in turn. The final checks read
            // whichever call ran last.
            bool result = false;
            // destPath and copiedToShare live outside the try so the catch block can remove a
            // share copy made before the failure.
            string destPath = "";
            bool copiedToShare = false;

            try
            {
                string shareFolder = "";
                string parentString = "";
                string keywordString = "";
                bool bypassDocumentUpload = false;
                bool copyToShare = false;
                ParentMode_Enum parentMode = ParentMode_Enum.Unknown;

                // Sorted these here for easier readability
                Mitanor.CreateDocument_Struct document = new Mitanor.CreateDocument_Struct();
            
                // Fields that are neither built-in nor SubClass entries collect here and become
                // document property values through GetPropertyValues.
                List<PriraTor.UploadTargetField> customFields = new List<PriraTor.UploadTargetField>();

            
                // Mitanor create parameters
                Mitanor.SubNodeInfo_Struct folder = new Mitanor.SubNodeInfo_Struct();
                // Starts empty and is grown by Array.Resize as SubClass fields arrive, so its
                // length is the highest class number seen.
                Mitanor.SubNodeInfo_Struct[] subClasses = new Mitanor.SubNodeInfo_Struct[0];

                UploadHelper_Class upHelper = new UploadHelper_Class(_connection.PluginLogger);

                // Read in all the arguments.
                foreach (PriraTor.UploadTargetField field in upload_fields)
                {
                    // If the field is empty just skip it
                    if (String.IsNullOrEmpty(field.Value)) 
                        continue;

                    // Built-in names are matched exactly, case included; a name that matches no
                    // case lands in default.
                    switch (field.FieldName)
                    {
                        // Document Meta-data fields
                        case FIELD_NAME_PARENT_ANY:
                            // The three parent fields share parentString; with more than one
                            // filled, the one later in upload_fields overwrites the others.
                            parentString = field.Value;
                            break;
                        case FIELD_NAME_PARENT_CONTAINER:
                            parentString = field.Value;
                            break;
                        case FIELD_NAME_PARENT_FOLDER:
                            parentString = field.Value;
                            break;
                        case FIELD_NAME_DECLARE_RECORD:
                            document.DeclareAsRecord = field.Value.StartsWith("Y") || field.Value.StartsWith("T") || field.Value.StartsWith("1");
                            break;
                        case FIELD_NAME_SECURITY_ACL:
                            // GetPermissions writes straight into document.Permissions through
                            // out; the folder and SubClass ACL cases below use the same helper for
                            // their own structures.
                            upHelper.GetPermissions(field.Value, out document.Permissions);
                            break;
                        case FIELD_NAME_EXPLICIT_SCHEDULE_CHAIN:
                            // Fields that bring later work raise ProgessIncrements while fields
                            // are read, so the progress range is set before the first
                            // IncrementStatus; the schedule chain, the folder title and each
                            // SubClass title add one each.
                            upload_status.ProgessIncrements++;
                            document.DisposalSchedule = field.Value;
                            break;
                        case FIELD_NAME_AUTHOR:
                            document.Author = field.Value;
                            break;
                        case FIELD_NAME_CATEGORY_ID:
                            Mitanor.NodeInfo_Class catNode = NodeHelper_Class.ParseIdString(field.Value, Mitanor.NodeType_Enum.Category);
                            // catNode.Id is cast to uint for CategoryId; if ParseIdString returns
                            // null, this line throws and the catch fails the upload.
                            document.CategoryId = (uint)catNode.Id;
                            break;
                        case FIELD_NAME_COMMENT:
                            document.Comment = field.Value;
                            break;
                        case FIELD_NAME_KEYWORDS:
                            keywordString = field.Value;
                            break;
                        case FIELD_NAME_TITLE:
                            document.Title = field.Value;
                            break;

                        // Folder creation meta-data
                        case FIELD_NAME_CREATE_FOLDER:
                            upload_status.ProgessIncrements++;
                            // This title is what BuildFilePlanPath requires once the parent is a
                            // classification.
                            folder.Title = field.Value;
                            break;
                        case FIELD_NAME_CREATE_FOLDER_ACL:
                            upHelper.GetPermissions(field.Value, out folder.Permissions);
                            break;
                        case FIELD_NAME_CREATE_FOLDER_DISPOSAL:
                            folder.DisposalSchedule = field.Value;
                            break;
                        case FIELD_NAME_CREATE_FOLDER_PROPS:
                            // May throw on a malformed record, which ends the upload through the
                            // catch block.
                            PopulateCreateFolderProperties(ref folder, field.Value);
                            break;

                        // A class to create (Optional) or search for,
                        // If the class has a sub-title element a user null results in an error.
                        default:
                            // Check if this is a subclass field
                            if (Regex.IsMatch(field.FieldName, "^SubClass[0-9]{1,2}:"))
                            {
                                // Grab the class number
                                int classNum = int.Parse(Regex.Replace(field.FieldName, "^SubClass([0-9]{1,2}):.*", "$1")) - 1;

                                // Grab the class property name
                                string property = Regex.Replace(field.FieldName, "^SubClass[0-9]{1,2}:", "");

                                // Resize the array to fit the new entry
                                int maxResult = Math.Max(subClasses.Length, classNum + 1);
                                // Worked example: "SubClass2:Title" gives classNum 1 and property
                                // "Title"; with an empty array maxResult is 2, and entry 0 stays a
                                // default entry until a SubClass1 field fills it. Numbering is
                                // one-based, so "SubClass0:" gives index -1 and throws, failing
                                // the upload. A gap left in the numbering stays a default entry
                                // that BuildFilePlanPath still walks.
                                Array.Resize(ref subClasses, maxResult);

                                // Check if its one of the reserved words
                                switch (property)
                                {
                                    // Title names the class to find or create and adds a progress
                                    // step for its search; "ACL" sets its permissions; every other
                                    // property name becomes a class property typed by the field's
                                    // SelectedType.
                                    case FIELD_NAME_TITLE:
                                        upload_status.ProgessIncrements++;
                                        subClasses[classNum].Title = field.Value;
                                        break;

                                    case "ACL":
                                        upHelper.GetPermissions(field.Value, out subClasses[classNum].Permissions);
                                        break;

                                    default:
                                        // Add it normally as a property
                                        _connection.PluginLogger.LogPluginMessage("Extracted Class Property: " 
                                            + property + "=" + field.Value, PriraTor.PluginDebugLevel.PedanticLineByLine);
                                        subClasses[classNum].AddProperty(property, field.SelectedType, field.Value);
                                        break;
                                }
                            }
                            else
                            {
                                // This field is a regular custom property.
                                customFields.Add(field);
                            }
                            break;
                    }
                }
                // Two more steps are reserved unconditionally; later in this method
                // IncrementStatus is called for the upload and again for the attach.
                upload_status.ProgessIncrements++;
                upload_status.ProgessIncrements++;

                // Now read in the parameters
                foreach (PriraTor.UserConfigurableParameter param in upload_parameters)
                {
                    // Parameters are matched by ID, not display name, so BypassDocumentUpload
                    // matches while "Bypass Document Upload" is only the label.
                    switch (param.ID)
                    {
                        case PARAM_ID_UPLOAD_SHARE:
                            shareFolder = param.Value;
                            copyToShare = !String.IsNullOrEmpty(param.Value);
                            break;

                        case PARAM_ID_BYPASS_DOCUMENT_UPLOAD:
                            bypassDocumentUpload = param.Value == "Yes";
                            break;
                    }
                }

                // First we have to build the parent or get the existing item...
                Mitanor.NodeInfo_Class parentNode = null;
                // parentMode is set to Unknown above, and both Unknown and Container parse the
                // value as a Container id.
                switch (parentMode)
                {
                    case ParentMode_Enum.Unknown:
                        parentNode = NodeHelper_Class.ParseIdString(parentString, Mitanor.NodeType_Enum.Container);
                        break;
                    case ParentMode_Enum.Container:
                        parentNode = NodeHelper_Class.ParseIdString(parentString, Mitanor.NodeType_Enum.Container);
                        break;
                    case ParentMode_Enum.Folder:
                        parentNode = NodeHelper_Class.ParseIdString(parentString, Mitanor.NodeType_Enum.Folder);
                        break;
                }

                // A classification parent is replaced by the folder BuildFilePlanPath finds or
                // creates beneath it after walking the SubClass chain; other parent types are used
                // as given.
                if (parentNode.Type == Mitanor.NodeType_Enum.Class)
                {
                    // Now build the file plan path using the base node as a starting point...
                    // We have to set this here, so it passes a copy or its overwritten
                    Mitanor.NodeInfo_Class outputId = null;
                    result = BuildFilePlanPath(parentNode, subClasses, folder, out outputId, ref upload_status);
                    parentNode = outputId;
                    // BuildFilePlanPath has already logged for the user, so this returns false
                    // without the failed status; no share copy exists yet at this point.
                    if (!result)
                    {
                        return result;
                    }
                }

                // Bypass runs after path building, so classes and folders are still created;
                // LastSavedDocumentId is reset to 0 and no file is copied or created.
                if (bypassDocumentUpload)
                {
                    upload_status.IncrementStatus("Bypassing document upload");
                    _connection.PluginLogger.LogPluginMessage("Bypass document upload detected. Exiting upload.", PriraTor.PluginDebugLevel.Detail);
                    _connection.LastSavedDocumentId = 0;
                    return true;
                }

                // Then create the document.
                if (copyToShare)
                {
                    // Determine destination filename
                    string destFile = Path.GetFileName(document_path);
                    // Determine destination path
                    destPath = Path.Combine(shareFolder, destFile);
                    // copy the file to the share
                    File.Copy(document_path, destPath);
                    // File.Copy without overwrite throws if the share already holds a file of that
                    // name; copiedToShare is still false then, so the catch leaves that file in
                    // place. Only after the copy succeeds does the catch delete it.
                    copiedToShare = true;
                }
                else
                {
                    // With no share, CreateDocument reads the original document path.
                    destPath = document_path;
                }

                _connection.PluginLogger.LogPluginMessage(String.Format("Upload document from '{0}'", destPath), PriraTor.PluginDebugLevel.Detail);
                _connection.PluginLogger.LogPluginMessage("Title=" + document.Title, PriraTor.PluginDebugLevel.Detail);
                _connection.PluginLogger.LogPluginMessage("CategoryId=" + document.CategoryId, PriraTor.PluginDebugLevel.Detail);
                _connection.PluginLogger.LogPluginMessage("Author=" + document.Author, PriraTor.PluginDebugLevel.Detail);
                _connection.PluginLogger.LogPluginMessage("Comment=" + document.Comment, PriraTor.PluginDebugLevel.Detail);

                // Keywords and custom properties are converted only after the copy, so if either
                // call throws, the catch still deletes the share copy.
                upHelper.GetKeywordIds(keywordString, out document.KeywordIds);
                upHelper.GetPropertyValues(customFields.ToArray(), out document.Fields);

                upload_status.IncrementStatus("Uploading document to Mitanor");

                uint docId = 0;
                // The path given is the share copy when a share is configured. That location must
                // be readable by the Mitanor server.
                result = MitanorConnector.CreateDocument(destPath, parentNode, document, out docId);
                _connection.PluginLogger.LogPluginMessage("CreateDoument success = " + result.ToString(), PriraTor.PluginDebugLevel.Detail);

                // Set even when CreateDocument failed, to whatever docId came back.
                _connection.LastSavedDocumentId = docId;

                // Delete the file now copied to the share if this Upload created it.
                if (copyToShare && File.Exists(destPath))
                {
                    // The share copy is removed as soon as CreateDocument returns, whatever its
                    // result; once it is gone, the File.Exists check in the catch block keeps it
                    // from deleting again.
                    File.Delete(destPath);
                }

                if (!result)
                {
                    throw new Exception(MitanorConnector.LastErrorMessage);
                }    

                // Attach the document to the parent as required...
                upload_status.IncrementStatus("Attaching document to parent");
                // Class and Folder parents both resolve the active part and save there with the
                // record flag; a Container takes the document directly with no record flag; a
                // FolderPart id is used as the part id; any other type throws.
                switch (parentNode.Type)
                {
                    // Save to the active folder part
                    case Mitanor.NodeType_Enum.Class:
                        int partId = (int)_connection.MitanorConnector.GetFolderActivePartID((int)parentNode.Id);
                        result = MitanorConnector.SaveDocumentToFolderPart(docId, partId, document.DeclareAsRecord);
                        Logger.LogPluginMessage("SaveDocumentToFolderPart success = " + result.ToString(), PriraTor.PluginDebugLevel.Detail);
                        Logger.LogPluginMessage("Document declared as record = " + document.DeclareAsRecord.ToString(), PriraTor.PluginDebugLevel.Detail);
                        break;

                    // Support both container and folder active part creation here...
                    case Mitanor.NodeType_Enum.Container:
                        result = MitanorConnector.SaveDocumentToContainer((uint)parentNode.Id, docId);
                        Logger.LogPluginMessage("SaveDocumentToContainer success = " + result.ToString(), PriraTor.PluginDebugLevel.Detail);
                        break;
                    case Mitanor.NodeType_Enum.Folder:
                        Logger.LogPluginMessage("Getting folder active part id", PriraTor.PluginDebugLevel.Detail);
                        int activePart = (int)_connection.MitanorConnector.GetFolderActivePartID((int)parentNode.Id);
                        result = MitanorConnector.SaveDocumentToFolderPart(docId, activePart, document.DeclareAsRecord);
                        Logger.LogPluginMessage("SaveDocumentToFolderPart success = " + result.ToString(), PriraTor.PluginDebugLevel.Detail);
                        Logger.LogPluginMessage("Document declared as record = " + document.DeclareAsRecord.ToString(), PriraTor.PluginDebugLevel.Detail);
                        break;
                    
                    // Save to the specific folder part
                    case Mitanor.NodeType_Enum.FolderPart:
                        result = MitanorConnector.SaveDocumentToFolderPart(docId, (int)parentNode.Id, document.DeclareAsRecord);
                        Logger.LogPluginMessage("SaveDocumentToFolderPart success = " + result.ToString(), PriraTor.PluginDebugLevel.Detail);
                        Logger.LogPluginMessage("Document declared as record = " + document.DeclareAsRecord.ToString(), PriraTor.PluginDebugLevel.Detail);
                        break;

                    default:
                        throw new Exception(String.Format("Unable to use parent type '{0}' as document parent!", parentNode.Type.ToString()));
                }

                // An attach failure throws with Mitanor's last message; the document already
                // created is not removed.
                if (!result)
                {
                    throw new Exception(_connection.MitanorConnector.LastErrorMessage);
                }   

                // Lastly after the document copy step, we can optionally apply an explicit disposal schedule-chain if required
                if (!String.IsNullOrEmpty(document.DisposalSchedule))
                {
                    // The node type for the schedule call follows the record flag: Record when
                    // DeclareAsRecord is true, Document otherwise.
                    Mitanor.NodeType_Enum type = !document.DeclareAsRecord ? Mitanor.NodeType_Enum.Document : Mitanor.NodeType_Enum.Record;
                    result = _connection.MitanorConnector.SetObjectDisposalScheduleChain(docId, document.DisposalSchedule, type);
                }

                // With no schedule to apply, result still holds the successful attach result, so
                // this check fails only after the schedule call returned false.
                if (!result)
                {
                    throw new Exception(_connection.MitanorConnector.LastErrorMessage);
                }
                else
                {
                    upload_status.SetStatus("Upload completed", upload_status.ProgressPosition - 1);
                }

                
            }
            catch (Exception ex)
            {
                // The share copy is deleted only if this call made it; a failed delete is logged
                // at plugin level and does not replace the error shown to the user.
                if (copiedToShare && File.Exists(destPath))
                {
                    try { File.Delete(destPath); }
                    catch (Exception delEx) { this.Logger.LogPluginMessage(delEx.Message, PriraTor.PluginDebugLevel.Standard); }
                }
                // Progress is reset to 0 with a failed status and false is returned whichever step
                // threw.
                upload_status.SetStatus("Upload failed", 0);
                this.Logger.LogUserErrorMessage(ex.Message);
                result = false;
            }

            return result;
        }
        
        #endregion
        #endregion

        #region My methods

        /// <summary>
        /// Walks sub_classes in order under parent_class, descending into each child classification
        /// found by title and creating any that is missing, then does the same for create_folder at
        /// the bottom. found_folder gets the folder node, and a disposal schedule is applied only
        /// to a folder created here. It returns false after logging for the user when a search,
        /// creation or schedule call fails or the folder title is empty; reassigning parent_class
        /// does not change the caller's node.
        /// </summary>
        internal bool BuildFilePlanPath(Mitanor.NodeInfo_Class parent_class, Mitanor.SubNodeInfo_Struct[] sub_classes,
            Mitanor.SubNodeInfo_Struct create_folder, out Mitanor.NodeInfo_Class found_folder, ref PriraTor.IStatusProvider upload_status)
        {
            bool result = false;
            found_folder = null;

            // Loop through the sub classes first
            if (sub_classes != null)
            {
                // With parent P and sub classes A then B, the search is A under P, then B under A,
                // and finally the folder under B; with no sub classes the folder is searched
                // directly under P.
                for (int counter = 0; counter < sub_classes.Length; counter++)
                {
                    // Increase the status progress so its visible
                    upload_status.IncrementStatus("Searching for Class '" + sub_classes[counter].Title + "'");

                    Mitanor.SubNodeInfo_Struct subClass = sub_classes[counter];
                    Mitanor.NodeInfo_Class subClassNode = null;

                    // Search for the classification
                    _connection.PluginLogger.LogPluginMessage(String.Format("Searching for sub classification '{0}'",
                        subClass.Title), PriraTor.PluginDebugLevel.Detail);

                    // A false return means the search itself failed; true with a null node means
                    // there is no child by that title, which leads to creation below.
                    result = _connection.MitanorConnector.GetClassificationChild((int)parent_class.Id, subClass.Title,
                        Mitanor.NodeType_Enum.Class, out subClassNode);

                    if (!result)
                    {
                        // Log internal and external log messages
                        _connection.PluginLogger.LogPluginMessage("BuildFilePlanPath: " + _connection.MitanorConnector.LastErrorMessage,
                            PriraTor.PluginDebugLevel.Standard);
                        _connection.PluginLogger.LogUserErrorMessage("Unable to find sub classification!\n\n" 
                            + _connection.MitanorConnector.LastErrorMessage);

                        return result;
                    }
                    else if (subClassNode == null) // Means we didn't find it so create it
                    {
                        string debugString = String.Format("Creating classification '{0}'. Parent ID={1}", subClass.Title, parent_class.Id.ToString());
                        _connection.PluginLogger.LogPluginMessage(debugString, PriraTor.PluginDebugLevel.Detail);

                        int newClassificationId = 0;
                        result = _connection.MitanorConnector.CreateClassification((int)parent_class.Id, subClass.Title,
                            subClass.Permissions, subClass.Properties, ref newClassificationId);

                        if (result)
                        {
                            _connection.PluginLogger.LogPluginMessage("Created classification. ID=" + newClassificationId.ToString(),
                                PriraTor.PluginDebugLevel.Detail);

                            // A node is built locally from the new id so the next iteration
                            // searches beneath the new classification.
                            parent_class = new Mitanor.NodeInfo_Class(subClass.Title, newClassificationId, Mitanor.NodeType_Enum.Class);
                        }
                        else
                        {
                            // Log internal and external log messages
                            _connection.PluginLogger.LogPluginMessage("BuildFilePlanPath: " + _connection.MitanorConnector.LastErrorMessage,
                                PriraTor.PluginDebugLevel.Standard);
                            _connection.PluginLogger.LogUserErrorMessage("Unable to create sub classification!\n\n"
                                + _connection.MitanorConnector.LastErrorMessage);

                            return result;
                        }
                    }
                    else // Found an existing classification
                    {
                        _connection.PluginLogger.LogPluginMessage("Found existing classification. ID="
                            + subClassNode.Id.ToString(), PriraTor.PluginDebugLevel.Detail);

                        // Set as the parent node
                        parent_class = subClassNode;
                    }
                }
            }

            // After the loop create the folder
            if (String.IsNullOrEmpty(create_folder.Title))
            {
                // An empty folder title fails here even after every SubClass step succeeded, so
                // classifications created above remain while the upload fails.
                _connection.PluginLogger.LogPluginMessage("BuildFilePlanPath: Sub Folder must not be null!",
                    PriraTor.PluginDebugLevel.Standard);
                _connection.PluginLogger.LogUserErrorMessage("Unable to build classification path! Base folder was not specified...");

                return false;
            }

            // Increase the status progress so its visible
            upload_status.IncrementStatus("Searching for Folder '" + create_folder.Title + "'");

            _connection.PluginLogger.LogPluginMessage(String.Format("Searching for folder '{0}'",
                create_folder.Title), PriraTor.PluginDebugLevel.Detail);

            // Search for the folder
            result = _connection.MitanorConnector.GetClassificationChild((int)parent_class.Id, create_folder.Title,
                Mitanor.NodeType_Enum.Folder, out found_folder);

            // As with classes, a false return aborts, while true with a null found_folder means
            // the folder must be created.
            if (!result)
            {
                _connection.PluginLogger.LogPluginMessage("BuildFilePlanPath: " + _connection.MitanorConnector.LastErrorMessage,
                    PriraTor.PluginDebugLevel.Standard);
                _connection.PluginLogger.LogUserErrorMessage("Unable to find folder!\n\n"
                    + _connection.MitanorConnector.LastErrorMessage);

                return result;
            }
            else if (found_folder == null) // Means we didn't find it so create it
            {
                string debugString = String.Format("Creating folder '{0}'. Parent ID={1}", create_folder.Title, parent_class.Id.ToString());
                _connection.PluginLogger.LogPluginMessage(debugString, PriraTor.PluginDebugLevel.Detail);

                int newFolderId = 0;
                result = _connection.MitanorConnector.CreateFolder((int)parent_class.Id, create_folder.Title,
                    create_folder.Permissions, create_folder.Properties, ref newFolderId);

                if (result)
                {
                    _connection.PluginLogger.LogPluginMessage("Created folder. ID=" + newFolderId.ToString(), PriraTor.PluginDebugLevel.Detail);
                    found_folder = new Mitanor.NodeInfo_Class(create_folder.Title, newFolderId, Mitanor.NodeType_Enum.Folder);
                }
                else
                {
                    // Log internal and external log messages
                    _connection.PluginLogger.LogPluginMessage("BuildFilePlanPath: " + _connection.MitanorConnector.LastErrorMessage,
                        PriraTor.PluginDebugLevel.Standard);
                    _connection.PluginLogger.LogUserErrorMessage("Unable to create folder!\n\n"
                        + _connection.MitanorConnector.LastErrorMessage);

                    return result;
                }

                // Lastly if the disposal schedule was not null we can apply an explicit disposal-schedule-chain to it.
                if (!String.IsNullOrEmpty(create_folder.DisposalSchedule))
                {
                    // The schedule call uses the new id, so only a folder created in this call
                    // gets the schedule; an existing folder found above is left as it is.
                    _connection.PluginLogger.LogPluginMessage("Applying folder disposal schedule '" + create_folder.DisposalSchedule + "'",
                        PriraTor.PluginDebugLevel.Detail);

                    result = _connection.MitanorConnector.SetObjectDisposalScheduleChain((uint)newFolderId,
                        create_folder.DisposalSchedule, Mitanor.NodeType_Enum.Folder);

                    // found_folder already points at the new folder when this fails, and
                    // UploadDocument still assigns it before returning false.
                    if (!result)
                    {
                        // Log internal and external log messages
                        _connection.PluginLogger.LogPluginMessage("BuildFilePlanPath: " + _connection.MitanorConnector.LastErrorMessage,
                            PriraTor.PluginDebugLevel.Standard);
                        _connection.PluginLogger.LogUserErrorMessage("Unable to create folder!\n\n"
                            + _connection.MitanorConnector.LastErrorMessage);

                        return result;
                    }
                }
            }
            else // Found an existing folder
            {
                _connection.PluginLogger.LogPluginMessage("Found existing folder. ID="
                    + found_folder.Id.ToString(), PriraTor.PluginDebugLevel.Detail);
            }            

            // Reaching here means the last Mitanor call succeeded, so result is true.
            return result;
        }

        #endregion
    }
}
