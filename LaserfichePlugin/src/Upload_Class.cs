/*
 * Uploads documents to a repository reached through the connector held by Connection, as the
 * IUpload side of a plugin. The constructor builds the built-in target fields and one
 * naming-conflict lookup parameter. The host reads them through GetBuiltinUploadFields and
 * UploadParameters, asks for template fields through GetCustomUploadFields, and lets users pick
 * values through BrowseStaticFieldValue. UploadDocument turns the filled-in fields into
 * CreateDocumentOptions and metadata, resolves a target entry by path or ID, and then creates,
 * revises, replaces, appends or prepends. A successful upload stores the new entry ID on the
 * shared Connection_Class.
 */
#region using statements

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using PriraTor.Interfaces;

#endregion

namespace LaserfichePlugin
{
    /// <summary>
    /// Int methods here return 1 on success, 0 when nothing was chosen or found, 2 when the
    /// connection is down, and -1 after a caught exception; the exception message is also shown to
    /// the user.
    /// </summary>
    class Upload_Class : IUpload
    {
        /// <summary>
        /// Choices offered by the naming-conflict lookup parameter. It uses the constants declared
        /// below, so changing their text changes both the list and the values UploadDocument
        /// matches.
        /// </summary>
        private readonly string[] NAMING_CONFLICT_ACTIONS = new string[] { NAMING_CONFLICT_ACTION_NEW_VERSION, NAMING_CONFLICT_ACTION_AUTO_RENAME };

        /// <summary>
        /// Chosen in UploadDocument from which entry field was filled in last. Only matters once
        /// the target resolves to a document; a folder target always calls CreateDocument.
        /// </summary>
        private enum DocumentUploadMethods
        {
            NewDocument,
            AppendDocument,
            PrependDocument,
            ReplaceDocument,
        };

        /// <summary>
        /// Parsed from the naming-conflict parameter value; any value other than the two constants
        /// leaves the default NewVersion.
        /// </summary>
        private enum NamingConflictActions
        {
            NewVersion,
            AutoRename,
        };

        /// <summary>
        /// These names are matched exactly in BrowseStaticFieldValue and UploadDocument. A template
        /// field sharing one of these names is treated as the built-in field, not as metadata.
        /// </summary>
        const string FIELD_NAME_DOCUMENT_NAME = "Document Name";
        const string FIELD_NAME_PARENT = "Parent Folder/Document";
        const string FIELD_NAME_PARENT_ENTRY_ID = "Parent Entry ID";
        const string FIELD_NAME_APPEND_DOCUMENT = "Document To Append To";
        const string FIELD_NAME_PREPEND_DOCUMENT = "Document To Prepend To";
        const string FIELD_NAME_REPLACE_DOCUMENT = "Document To Replace";
        const string FIELD_NAME_VOLUME = "Volume";
        const string FIELD_NAME_TEMPLATE = "Template";
        const string FIELD_NAME_TAGS = "Tags";
        const string FIELD_NAME_LINK_TYPE = "Link Type";
        const string FIELD_NAME_LINK_TO = "Link To";
        const string FIELD_NAME_IS_ELECTRONIC_FILE = "Is Electronic File";
        const string FIELD_NAME_GENERATE_SEARCHABLE_TEXT = "Generate Searchable Text";
        /// <summary>
        /// ID of the only user parameter; UploadDocument finds the chosen action by comparing
        /// against it.
        /// </summary>
        const string NAMING_CONFLICT_ACTION_PARAM_ID = "NamingConflictAction";
        const string NAMING_CONFLICT_ACTION_NEW_VERSION = "New Version";
        const string NAMING_CONFLICT_ACTION_AUTO_RENAME = "Auto Rename";

        private Connection_Class _connection;
        private UploadTargetField[] _builtinFields;
        /// <summary>
        /// Sole type offered for built-in fields, passed to each CreateField call in the
        /// constructor.
        /// </summary>
        private string[] _systemFieldTypes;
        /// <summary>
        /// Type names offered for template fields, also handed to the host by GetUploadFieldTypes.
        /// A template field type not in this list is still passed through to CreateField as its
        /// selected type.
        /// </summary>
        private string[] _customFieldTypes;
        private UserConfigurableParameter[] _params;

        /// <summary>
        /// Builds the fixed field and parameter arrays once per instance. The order of AddField
        /// calls sets the order of _builtinFields that the host sees.
        /// </summary>
        internal Upload_Class(Connection_Class connection)
        {
            _connection = connection;
            _systemFieldTypes = new string[] { "String" };
            _customFieldTypes = new string[] { "String", "Data", "Date", "Date/Time", "List", "Long", "Number", "Short", "Time", "Unknown" };

            UploadTargetField newField = Connection.PluginHelper.CreateField(FIELD_NAME_DOCUMENT_NAME, "", true, ref _systemFieldTypes, "String", false, true, 0, 0, false);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_PARENT, "", false, ref _systemFieldTypes, "String", false, true, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_PARENT_ENTRY_ID, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_APPEND_DOCUMENT, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_PREPEND_DOCUMENT, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_REPLACE_DOCUMENT, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_VOLUME, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_TEMPLATE, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_TAGS, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_LINK_TYPE, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_LINK_TO, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, true);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_IS_ELECTRONIC_FILE, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, false);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);
            newField = Connection.PluginHelper.CreateField(FIELD_NAME_GENERATE_SEARCHABLE_TEXT, "", false, ref _systemFieldTypes, "String", false, false, 0, 0, false);
            Connection.PluginHelper.AddField(ref _builtinFields, ref newField);

            // New Version is the default, so an upload with no stored parameter value adds
            // revisions rather than renaming.
            UserConfigurableParameter newParam = Connection.PluginHelper.CreateLookupParameter(
                                                     NAMING_CONFLICT_ACTION_PARAM_ID, "Naming Conflict Action", ParameterType.Lookup, NAMING_CONFLICT_ACTION_NEW_VERSION,
                                                     "Select the action to use for document naming conflicts. Use New Version to upload a new version to " +
                                                     "the existing document, or Auto Rename to auto rename the upload document.",
                                                     ref NAMING_CONFLICT_ACTIONS, false);
            Connection.PluginHelper.AddParameter(ref _params, ref newParam);
        }

        /// <summary>
        /// Returning true lets the host send field names that are neither built-in nor template
        /// fields; UploadDocument passes any such name on as metadata.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Opens a picker for one field and writes the choice into field_value only when the dialog
        /// returns OK, so a cancel leaves the old value and returns 0.
        /// </summary>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            int rval = 0;

            // Every branch below queries the connector, so the method returns 2 before any dialog
            // opens when there is no connection.
            if (!Connection.IsConnected)
            {
                return 2;
            }

            try
            {
                switch (field_name)
                {
                    // All four entry fields store the full path. UploadDocument later reads a path
                    // or an all-digit ID from them through ParseEntryFieldValue.
                    case FIELD_NAME_PARENT:
                    case FIELD_NAME_APPEND_DOCUMENT:
                    case FIELD_NAME_PREPEND_DOCUMENT:
                    case FIELD_NAME_REPLACE_DOCUMENT:
                        using (LFBrowse_Form dlg = new LFBrowse_Form())
                        {
                            if (dlg.ShowDialog("", Connection.LaserficheConnector, true) == DialogResult.OK)
                            {
                                field_value = dlg.SelectedItem.FullPath;
                                rval = 1;
                            }
                        }
                        break;
                    // Stores the numeric ID as text, which UploadDocument reads with int.TryParse.
                    case FIELD_NAME_PARENT_ENTRY_ID:
                        using (LFBrowse_Form dlg = new LFBrowse_Form())
                        {
                            if (dlg.ShowDialog("", Connection.LaserficheConnector, true) == DialogResult.OK)
                            {
                                field_value = dlg.SelectedItem.ID.ToString();
                                rval = 1;
                            }
                        }
                        break;
                    case FIELD_NAME_VOLUME:
                        {
                            string[] volumeNames = Connection.LaserficheConnector.GetDBVolumes();
                            using (LFChooseFromList_Form dlg = new LFChooseFromList_Form("Select a Volume", volumeNames))
                            {
                                DialogResult dlgResult = dlg.ShowDialog();
                                if (dlgResult == DialogResult.OK)
                                {
                                    field_value = dlg.SelectedItem;
                                    rval = 1;
                                }
                            }
                        }
                        break;
                    case FIELD_NAME_TEMPLATE:
                        {
                            string[] templateNames = Connection.LaserficheConnector.GetDBTemplates();
                            using (LFChooseFromList_Form dlg = new LFChooseFromList_Form("Select a Template", templateNames))
                            {
                                DialogResult dlgResult = dlg.ShowDialog();
                                if (dlgResult == DialogResult.OK)
                                {
                                    field_value = dlg.SelectedItem;
                                    rval = 1;
                                }
                            }
                        }
                        break;
                    // Descriptions are fetched alongside names, but only the names are listed. A
                    // chosen tag replaces the field value, while UploadDocument splits the field
                    // on commas, so several tags must be typed in.
                    case FIELD_NAME_TAGS:
                        {
                            string[] tagNames;
                            string[] tagDescriptions;
                            Connection.LaserficheConnector.GetDBTags(out tagNames, out tagDescriptions);
                            using (LFChooseFromList_Form dlg = new LFChooseFromList_Form("Select a Tag", tagNames))
                            {
                                DialogResult dlgResult = dlg.ShowDialog();
                                if (dlgResult == DialogResult.OK)
                                {
                                    field_value = dlg.SelectedItem;
                                    rval = 1;
                                }
                            }
                        }
                        break;
                    case FIELD_NAME_LINK_TYPE:
                        {
                            string[] linkTypeNames = Connection.LaserficheConnector.GetDBLinkTypes();
                            using (LFChooseFromList_Form dlg = new LFChooseFromList_Form("Select a Link Type", linkTypeNames))
                            {
                                DialogResult dlgResult = dlg.ShowDialog();
                                if (dlgResult == DialogResult.OK)
                                {
                                    field_value = dlg.SelectedItem;
                                    rval = 1;
                                }
                            }
                        }
                        break;
                    // Link To stores a path, and UploadDocument passes it to the link as given,
                    // without the path-or-ID parsing used for entry fields.
                    case FIELD_NAME_LINK_TO:
                        using (LFBrowse_Form dlg = new LFBrowse_Form())
                        {
                            DialogResult dlgResult = dlg.ShowDialog("", Connection.LaserficheConnector, true);
                            if (dlgResult == DialogResult.OK)
                            {
                                field_value = dlg.SelectedItem.FullPath;
                                rval = 1;
                            }
                        }
                        break;
                    // Any other field name is treated as a template field with a list of values,
                    // matching fields GetCustomUploadFields marks as isCustomLookup. The Template
                    // field must already be filled in; otherwise the throw below is caught and -1
                    // is returned.
                    default:
                        var templateName = PluginHelper.GetFieldValue(upload_fields, FIELD_NAME_TEMPLATE);
                        if (string.IsNullOrWhiteSpace(templateName))
                        {
                            throw new Exception("Laserfiche template name is required");
                        }

                        PluginLogger.LogInfoNormal("Getting list field values");
                        var valueNames = Connection.LaserficheConnector.GetTemplateFieldListValues(templateName, field_name);
                        using (LFChooseFromList_Form dlg = new LFChooseFromList_Form("Select a List Value", valueNames.ToArray()))
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                field_value = dlg.SelectedItem;
                                rval = 1;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged for the maintainer and also shown to the user; rval becomes -1 whatever
                // had been set before.
                PluginLogger.LogWarnSevere("BrowseStaticFieldValue Ex: " + ex.Message);
                PluginLogger.LogUserErrorMessage(ex.Message);
                rval = -1;
            }

            return rval;
        }

        /// <summary>
        /// No custom parameter editor: returns 0 and leaves value_out unchanged.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Hands out the shared array itself, so changes the caller makes to its elements' state
        /// remain in _builtinFields for later calls.
        /// </summary>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _builtinFields;
            return 1;
        }

        /// <summary>
        /// Builds one upload field per field of the template named in upload_fields. The result
        /// stays null if the connector reports failure, in which case 0 is returned.
        /// </summary>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            if (!Connection.IsConnected)
            {
                return 2;
            }

            int rval = 0;
            // Cleared first so a failed lookup or an exception never leaves a previous array in
            // the caller's variable.
            custom_fields = null;

            try
            {
                // get custom fields
                string templateName = PluginHelper.GetFieldValue(upload_fields, FIELD_NAME_TEMPLATE);
                TemplateFieldInfo_Struct[] customFields = null;
                // templateName may be null or empty here; whether that fails is left to
                // GetTemplateFields and its return value or exception.
                if (Connection.LaserficheConnector.GetTemplateFields(templateName, out customFields))
                {
                    foreach (TemplateFieldInfo_Struct customField in customFields)
                    {
                        // The template field's own type becomes the selected type, from the
                        // _customFieldTypes choices, and its size and required flag carry over.
                        UploadTargetField newField = Connection.PluginHelper.CreateField(customField.Name, "", false, ref _customFieldTypes, customField.Type, false, customField.Required, 0, customField.Size, false);
                        // List fields become lookups, so the host routes their browse requests to
                        // the default branch of BrowseStaticFieldValue.
                        newField.isCustomLookup = (customField.Type == "List");
                        newField.isUserCustom = true;
                        Connection.PluginHelper.AddField(ref custom_fields, ref newField);
                    }
                    rval = 1;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("GetCustomUploadFields Ex: " + ex.Message);
                PluginLogger.LogUserErrorMessage(ex.Message);
                rval = -1;
            }

            return rval;
        }

        /// <summary>
        /// Returns the shared _customFieldTypes array, not a copy.
        /// </summary>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = _customFieldTypes;
            return 1;
        }

        /// <summary>
        /// Returns true only when the connector call reports success. Every failure path, including
        /// exceptions, is logged and shown to the user instead of being thrown.
        /// </summary>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            bool uploadSuccess = false;
            try
            {
                string message = "";

                string parentPath = "";
                int parentID = 0;

                string linkType = "";
                string linkTo = "";

                // Collects document name, volume, template, tags, flags, links and field values
                // before one connector call uses them.
                CreateDocumentOptions options = new CreateDocumentOptions();
                var uploadMethod = DocumentUploadMethods.NewDocument;
                var namingConflictAction = NamingConflictActions.NewVersion;

                // Runs before the field loop because the entry-field cases below read
                // namingConflictAction to set options.AutoRename. If several parameters carry this
                // ID, the last recognised value wins.
                foreach (UserConfigurableParameter param in upload_parameters)
                    if (param.ID == NAMING_CONFLICT_ACTION_PARAM_ID && param.Value != null)
                        switch (param.Value)
                        {
                            case NAMING_CONFLICT_ACTION_NEW_VERSION: namingConflictAction = NamingConflictActions.NewVersion; break;
                            case NAMING_CONFLICT_ACTION_AUTO_RENAME: namingConflictAction = NamingConflictActions.AutoRename; break;
                        }

                // gather upload params
                var metadataFieldNames = new List<string>();
                var metadataFieldTypes = new List<string>();
                var metadataFieldValues = new List<string>();
                // Fields with an empty value are skipped entirely, so an empty entry field never
                // changes the upload method and empty metadata is never sent. When several entry
                // fields are filled, the last one in array order sets uploadMethod, AutoRename and
                // the parent values.
                foreach (UploadTargetField field in upload_fields)
                {
                    if (!string.IsNullOrEmpty(field.Value))
                    {
                        switch (field.FieldName)
                        {
                            case FIELD_NAME_DOCUMENT_NAME:
                                options.DocumentName = field.Value;
                                break;
                            case FIELD_NAME_PARENT:
                                uploadMethod = DocumentUploadMethods.NewDocument;
                                options.AutoRename = (namingConflictAction == NamingConflictActions.AutoRename);
                                ParseEntryFieldValue(field.Value, out parentPath, out parentID);
                                break;
                            // Sets only parentID and leaves parentPath as an earlier Parent field
                            // set it. A non-empty path is looked up first below, so this ID takes
                            // effect only when no path was given. A non-numeric value sets
                            // parentID to 0 through TryParse.
                            case FIELD_NAME_PARENT_ENTRY_ID:
                                uploadMethod = DocumentUploadMethods.NewDocument;
                                options.AutoRename = (namingConflictAction == NamingConflictActions.AutoRename);
                                int.TryParse(field.Value, out parentID);
                                break;
                            // Append, prepend and replace always clear AutoRename, because they
                            // write into an existing document rather than create a named one.
                            case FIELD_NAME_APPEND_DOCUMENT:
                                uploadMethod = DocumentUploadMethods.AppendDocument;
                                options.AutoRename = false;
                                ParseEntryFieldValue(field.Value, out parentPath, out parentID);
                                break;
                            case FIELD_NAME_PREPEND_DOCUMENT:
                                uploadMethod = DocumentUploadMethods.PrependDocument;
                                options.AutoRename = false;
                                ParseEntryFieldValue(field.Value, out parentPath, out parentID);
                                break;
                            case FIELD_NAME_REPLACE_DOCUMENT:
                                uploadMethod = DocumentUploadMethods.ReplaceDocument;
                                options.AutoRename = false;
                                ParseEntryFieldValue(field.Value, out parentPath, out parentID);
                                break;
                            case FIELD_NAME_VOLUME:
                                options.VolumeName = field.Value;
                                break;
                            case FIELD_NAME_TEMPLATE:
                                options.TemplateName = field.Value;
                                break;
                            case FIELD_NAME_TAGS:
                                // Splits on commas and drops empty pieces, without trimming:
                                // "A,,B" gives A and B, while "A, B" gives A and " B".
                                options.TagNames = field.Value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                break;
                            case FIELD_NAME_LINK_TYPE:
                                linkType = field.Value;
                                break;
                            case FIELD_NAME_LINK_TO:
                                linkTo = field.Value;
                                break;
                            case FIELD_NAME_IS_ELECTRONIC_FILE:
                                // True only when the value starts with an upper-case Y, T or 1.
                                // "Yes", "True" and "1" enable it, but "yes" or "true" do not.
                                options.ImportAsElectronicFile = (field.Value.StartsWith("Y") || field.Value.StartsWith("T") || field.Value.StartsWith("1"));
                                break;
                            case FIELD_NAME_GENERATE_SEARCHABLE_TEXT:
                                options.OcrPages = (field.Value.StartsWith("Y") || field.Value.StartsWith("T") || field.Value.StartsWith("1"));
                                break;
                            // Anything not built-in is metadata. The three lists are added to
                            // together so the same index describes one field in each.
                            default:
                                metadataFieldNames.Add(field.FieldName);
                                metadataFieldTypes.Add(field.SelectedType);
                                metadataFieldValues.Add(field.Value);
                                break;
                        }
                    }
                }

                // Falls back to the file name without its extension: for C:\scans\inv42.pdf the
                // document is named inv42. The name is also used below to look for an existing
                // child in a folder target.
                if (string.IsNullOrWhiteSpace(options.DocumentName))
                {
                    // use file name, minus extension as document name
                    options.DocumentName = System.IO.Path.GetFileNameWithoutExtension(document_path);
                }

                LFItemObj uploadToDoc = null, resultDoc = null;
                // Converts the parallel lists into connector structs, one per metadata field. Each
                // gets an empty value array that is replaced by a one-element array holding the
                // field's text.
                FieldValue_Struct[] fieldStructs = new FieldValue_Struct[metadataFieldNames.Count];
                for (int fieldIndex = 0; fieldIndex < fieldStructs.Length; fieldIndex++)
                {
                    fieldStructs[fieldIndex].Name = metadataFieldNames[fieldIndex];
                    fieldStructs[fieldIndex].Type = metadataFieldTypes[fieldIndex];
                    fieldStructs[fieldIndex].StringValues = new string[] { };
                    if (!string.IsNullOrEmpty(metadataFieldValues[fieldIndex]))
                    {
                        fieldStructs[fieldIndex].StringValues = new string[] { metadataFieldValues[fieldIndex] };
                    }
                }
                // A link is added only when Link To is set; Link Type may still be empty and is
                // passed as is.
                if (!string.IsNullOrEmpty(linkTo))
                {
                    options.Links = new LinkValue_Struct[1];
                    options.Links[0].LinkTo = linkTo;
                    options.Links[0].LinkType = linkType;
                }
                // Metadata is attached only when a template is named. Without one, the collected
                // field values are dropped. The struct array is passed by ref to
                // ValidateFieldValues, so options.FieldValues receives it after that call.
                if (!string.IsNullOrEmpty(options.TemplateName))
                {
                    Connection.LaserficheConnector.ValidateFieldValues(options.TemplateName, ref fieldStructs);
                    options.FieldValues = fieldStructs;
                }

                // A path from an entry field wins over an ID. With neither given, parentID is 0
                // and that ID is looked up.
                if (!string.IsNullOrEmpty(parentPath))
                {
                    uploadToDoc = Connection.LaserficheConnector.GetEntryByPath(parentPath, true);
                }
                else
                {
                    uploadToDoc = Connection.LaserficheConnector.GetEntryByID(parentID);
                }
                // For a folder target, a same-named child document becomes the target. So a New
                // Version upload into folder F where F already holds "inv42" becomes a revision of
                // inv42, and append, prepend or replace act on it. Only a new document with Auto
                // Rename skips this and always creates in the folder, letting the connector rename
                // it.
                if (uploadToDoc.EntryType.ToUpper() == "FOLDER" && !(uploadMethod == DocumentUploadMethods.NewDocument && namingConflictAction == NamingConflictActions.AutoRename))
                    // switch to find existing document, skipped when a new document is to be auto renamed
                    if (Connection.LaserficheConnector.ChildEntryExists(uploadToDoc.ID, options.DocumentName))
                        uploadToDoc = Connection.LaserficheConnector.GetEntryByName(uploadToDoc.ID, options.DocumentName);

                // Entry type decides the action. A folder always gets CreateDocument, whichever
                // upload method was chosen, so append, prepend or replace into a folder without a
                // matching child creates a new document.
                switch (uploadToDoc.EntryType.ToUpper())
                {
                    case "FOLDER":
                        uploadSuccess = Connection.LaserficheConnector.CreateDocument(
                                            uploadToDoc.ID, document_path, options, out resultDoc, out message);
                        break;
                    case "DOCUMENT":
                        switch (uploadMethod)
                        {
                            // NewDocument aimed at a document, whether named directly or found
                            // above, adds a revision to it.
                            case DocumentUploadMethods.NewDocument:
                                uploadSuccess = Connection.LaserficheConnector.UploadRevision(
                                                    uploadToDoc.ID, document_path, options, out resultDoc, out message);
                                break;
                            case DocumentUploadMethods.ReplaceDocument:
                                uploadSuccess = Connection.LaserficheConnector.ReplaceDocument(
                                                    uploadToDoc.ID, document_path, options, out resultDoc, out message);
                                break;
                            // Append and prepend also pass Connection.DocumentTools to the
                            // connector.
                            case DocumentUploadMethods.AppendDocument:
                                uploadSuccess = Connection.LaserficheConnector.AppendDocument(
                                                    uploadToDoc.ID, document_path, options, Connection.DocumentTools, out resultDoc, out message);
                                break;
                            case DocumentUploadMethods.PrependDocument:
                                uploadSuccess = Connection.LaserficheConnector.PrependDocument(
                                                    uploadToDoc.ID, document_path, options, Connection.DocumentTools, out resultDoc, out message);
                                break;
                        }
                        break;
                    // Any other entry type fails without calling the connector, and this message
                    // reaches the user through the else branch below.
                    default:
                        message = "Cannot upload into entry of type Series or Shortcut";
                        uploadSuccess = false;
                        break;
                }
                // Stores the ID of the entry the connector returned on the shared connection, so
                // resultDoc must be set whenever the connector reports success.
                if (uploadSuccess)
                {
                    PluginLogger.LogInfoNormal("Uploaded successfully to Laserfiche");
                    PluginLogger.LogInfoNormal("Updating PreviousDocumentReference");
                    Connection.PreviousDocumentReference = resultDoc.ID.ToString();
                }
                else
                {
                    PluginLogger.LogWarnSevere("CreateDocument Failed: " + message);
                    PluginLogger.LogUserErrorMessage(message);
                }
            }
            catch (Exception ex)
            {
                // An exception before a successful connector call leaves uploadSuccess false, so
                // the method returns false after logging.
                PluginLogger.LogUserErrorMessage("Upload failed - " + ex.Message);
                PluginLogger.LogException(ex);
            }

            return uploadSuccess;
        }

        /// <summary>
        /// Treats a value made only of digits as an entry ID and anything else as a path. "1234"
        /// gives ID 1234 and an empty path, while "\Inbox\1234" or " 1234" stays a path with ID 0.
        /// A digit string too large for int makes int.Parse throw, which UploadDocument catches and
        /// reports.
        /// </summary>
        private static void ParseEntryFieldValue(string field_value, out string entry_path, out int entry_id)
        {
            // either a path or ID
            if (Regex.IsMatch(field_value, @"^[0-9]+$"))
            {
                entry_id = int.Parse(field_value);
                entry_path = "";
            }
            else
            {
                entry_path = field_value;
                entry_id = 0;
            }
        }

        /// <summary>
        /// Returns the array built in the constructor; its single element is the naming-conflict
        /// lookup.
        /// </summary>
        public UserConfigurableParameter[] UploadParameters
        {
            get
            {
                return _params;
            }
        }

        /// <summary>
        /// Every connector, helper and shared-state access goes through this property, backed by
        /// the connection given to the constructor.
        /// </summary>
        private Connection_Class Connection
        {
            get
            {
                return _connection;
            }
        }

    }
}
