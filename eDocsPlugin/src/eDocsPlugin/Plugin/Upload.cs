/*
 * Implements IUpload for eDocs: it describes the target fields an administrator fills in, and it
 * sends a document with those values through the shared Connection. The constructor builds the
 * built-in field list once. Field lookups and the custom-field list use the caller's PROFILE_FORM
 * value. UploadDocument folds the field array into named values, then either adds a version to an
 * existing document or uploads a new one. It then links related documents and stores the outcome
 * in Connection.LastDocumentId. The lookup and custom-field methods return 2 when not connected, 1
 * on success and -1 on failure.
 */
using System;
using System.Collections.Generic;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using eDocsPlugin.Common;


namespace eDocsPlugin.Plugin
{
    internal class Upload: IUpload
    {
        /// <summary>
        /// Passed by ref to CreateField as the allowed type list, with STRING_ONLY[0] preselected,
        /// so every built-in field is offered only as a String.
        /// </summary>
        private static string[] STRING_ONLY =
        {
            "String"
        };

        /// <summary>
        /// GetCustomUploadFields picks entries by index (0 String, 3 Date, 5 Integer). Inserting or
        /// reordering entries changes the types given to profile columns.
        /// </summary>
        private static string[] UPLOAD_FIELD_TYPES = {
                                                         "String", "Boolean",
                                                         "Currency", "Date",
                                                         "Decimal", "Integer",
                                                         "Text"
                                                     };
        
        /// <summary>
        /// These names are both the field names shown to the user and the case labels that
        /// BrowseStaticFieldValue and UploadDocument match against. Any name not listed falls
        /// through to their default branches.
        /// </summary>
        private const string DOCNAME_FIELD = "DOCNAME";
        private const string APPLICATION_ID_FIELD = "APP_ID";
        private const string AUTHOR_ID_FIELD = "AUTHOR_ID";
        private const string DOCUMENT_TRUSTEES_FIELD = "Document Trustees";
        private const string PARENT_DOCUMENT_NUMBER_FIELD = "Parent Document Number";
        private const string REPLACE_DOCUMENT_FIELD = "Replace Parent Document Number";
        private const string PARENT_FOLDER_NUMBER_FIELD = "Parent Folder Number";
        private const string DOCUMENT_IS_RELATED_TO_FIELD = "Document Is Related To";
        private const string PROFILE_FORM_FIELD = "PROFILE_FORM";
        private const string STORAGE_FIELD = "STORAGE";
        private const string TYPIST_ID_FIELD = "TYPIST_ID";
        private const string TYPE_ID_FIELD = "TYPE_ID";
        private const string VERSION_COMMENT_FIELD = "VERSION_COMMENT";
        /// <summary>
        /// This is a field value, not a field name. When DOCUMENT_TRUSTEES holds this text, in any
        /// letter case, trustees are inherited instead of being split from the field.
        /// </summary>
        private const string INHERIT_FROM_DEFAULTS = "INHERIT_FROM_DEFAULTS";

        private Connection _connection;
        /// <summary>
        /// Built in the constructor and handed out by GetBuiltinUploadFields as the same array
        /// instance, so changes a caller makes to its elements are seen here too.
        /// </summary>
        private UploadTargetField[] _uploadFields;

        internal Upload(Connection connection)
        {
            try
            {
                List<UploadTargetField> theFields = new List<UploadTargetField>();
                _connection = connection;

                // Create each of the fields to be displayed in the Administration thick client.
                theFields.Add(connection.PluginHelper.CreateField(DOCNAME_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, true, 0, 0, false));
                // Of the built-in fields, only APP_ID and PROFILE_FORM get non-empty defaults:
                // ACROBAT and DEF_PROF.
                theFields.Add(connection.PluginHelper.CreateField(APPLICATION_ID_FIELD, "ACROBAT", true, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(AUTHOR_ID_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(DOCUMENT_TRUSTEES_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(PARENT_DOCUMENT_NUMBER_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(REPLACE_DOCUMENT_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(PARENT_FOLDER_NUMBER_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(PROFILE_FORM_FIELD, "DEF_PROF", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(STORAGE_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(TYPIST_ID_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(TYPE_ID_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));
                theFields.Add(connection.PluginHelper.CreateField(VERSION_COMMENT_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, false));
                theFields.Add(connection.PluginHelper.CreateField(DOCUMENT_IS_RELATED_TO_FIELD, "", false, ref STRING_ONLY, STRING_ONLY[0], false, false, 0, 0, true));

                // A foreach iteration variable cannot be passed by ref, so each field is copied
                // into a local before AddField.
                foreach (UploadTargetField t in theFields)
                {
                    UploadTargetField uFields = t;
                    connection.PluginHelper.AddField(ref _uploadFields, ref uFields);
                }

            }
            catch (Exception e)
            {
                // Failures are logged and swallowed. The object is still created, and
                // _uploadFields may then hold fewer fields than listed above, or none.
                PluginLogger.LogException(e);
            }
        }

        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            // Allowing any name means unknown field names reach UploadDocument, whose default
            // branch sends them as user-defined fields.
            return true;
        }

        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters,
                                          ref UploadTargetField[] upload_fields)
        {
            // 2 is returned unchanged when there is no eDocs connection. Otherwise each branch
            // sets the result, with -1 marking a failure.
            int result = 2;
            string profileForm = "";
            string strFolderNumber;
            string docNumber = "";

            try
            {
                if (EDocsCode.IsConnected(_connection))
                {
                    // The profile form is read from the current field values, not from field_name.
                    // Trustee and column lookups therefore need PROFILE_FORM to be filled before
                    // they run.
                    profileForm = PluginHelper.GetFieldValue(upload_fields, PROFILE_FORM_FIELD);

                    switch (field_name)
                    {
                        case DOCUMENT_TRUSTEES_FIELD:
                            if (!string.IsNullOrEmpty(profileForm))
                            {
                                result = _connection.EDocs.ShowTrusteesLookup(profileForm, ref field_value);
                            }
                            else
                            {
                                PluginLogger.LogUserErrorMessage("PROFILE_FORM is required to display lookup for {0}", field_name);
                                result = -1;
                            } 
                            break;
                        case DOCUMENT_IS_RELATED_TO_FIELD:
                        case PARENT_DOCUMENT_NUMBER_FIELD:
                        case REPLACE_DOCUMENT_FIELD:
                            // All three document-number fields share this lookup with true. The
                            // out document number is discarded, and only field_value is passed
                            // back.
                            result = _connection.EDocs.ShowFolderLookup(true, out docNumber, ref field_value);
                            break;
                        case PARENT_FOLDER_NUMBER_FIELD:
                            // Passing false separates the folder field from the document fields
                            // above; the out folder number is likewise unused.
                            result = _connection.EDocs.ShowFolderLookup(false, out strFolderNumber, ref field_value);
                            break;
                        case PROFILE_FORM_FIELD:
                            result = _connection.EDocs.ShowProfileFormLookup(ref field_value);
                            break;
                        // Any other name, including built-ins such as AUTHOR_ID or STORAGE, is
                        // treated as a column of the profile form and looked up by that name.
                        default:                            
                            if (!string.IsNullOrEmpty(profileForm))
                            {
                                result = _connection.EDocs.ShowProfileFormColumnValueLookup(profileForm, field_name, ref field_value);
                            }
                            else
                            {
                                PluginLogger.LogUserErrorMessage("PROFILE_FORM is required to display lookup for {0}", field_name);
                                result = -1;
                            } 
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                PluginLogger.LogException(e);
                // An exception overrides any result already set, so the caller sees -1.
                result = -1;
            }
            return result;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            // No parameters are offered, since UploadParameters returns null, so editing one does
            // nothing and returns 0.
            return 0;
        }

        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _uploadFields;
            return 1;
        }

        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            int result = 2;
            string searchKey;
            string appKey;
            FieldDetails[] theDetails;
            string fieldType = "";

            try
            {
                if (EDocsCode.IsConnected(_connection))
                {
                    // The profile form and application id are read from the caller's fields, so
                    // the columns returned follow whatever values the user currently has there.
                    searchKey = PluginHelper.GetFieldValue(upload_fields, PROFILE_FORM_FIELD);
                    appKey = PluginHelper.GetFieldValue(upload_fields, APPLICATION_ID_FIELD);

                    if (_connection.EDocs.GetProfileFormColumns(searchKey, appKey, out theDetails))
                    {
                        for (int i = 0; i < theDetails.Length; i++)
                        {
                            switch (theDetails[i].ColumnType)
                            {
                                case FieldTypes.DateType:
                                    fieldType = UPLOAD_FIELD_TYPES[3];
                                    break;
                                case FieldTypes.IntegerType:
                                    fieldType = UPLOAD_FIELD_TYPES[5];
                                    break;
                                case FieldTypes.StringType:
                                    fieldType = UPLOAD_FIELD_TYPES[0];
                                    break;
                            }

                            // Each column becomes a field with no default value, offered the full
                            // UPLOAD_FIELD_TYPES list with the mapped type preselected.
                            UploadTargetField pluginField = _connection.PluginHelper.CreateField(theDetails[i].ColumnName, "", false, ref UPLOAD_FIELD_TYPES, fieldType,
                                                                                                 false, false, 0, 0, false);
                            _connection.PluginHelper.AddField(ref custom_fields, ref pluginField);
                            // custom_fields is indexed by i, so this relies on the array starting
                            // empty and gaining exactly one entry per column. Columns marked
                            // read-only are not user-editable, and every column field is flagged
                            // as a lookup.
                            custom_fields[i].isUserCustom = !theDetails[i].ColumnReadOnly;
                            custom_fields[i].isCustomLookup = true;
                        }
                        // Still a success when the form has no columns; the loop then adds
                        // nothing.
                        result = 1;
                    }
                    else
                    {
                        // GetProfileFormColumns reported failure, and this method has not touched
                        // custom_fields.
                        result = -1;
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                PluginLogger.LogException(e);
                return -1;
            }
        }
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = UPLOAD_FIELD_TYPES;
            // Returns 0 whatever the input, unlike GetBuiltinUploadFields, which returns 1.
            return 0;
        }
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields,
                                   ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            bool result = false;
            string fieldName;
            string fieldValue;
            string selectedType;
            string author = "";
            string filename = "";
            string appid = "";
            string parentFolder = "";
            string recordId = "";
            string[] docTrustees = new string[0];
            string storageId = "";
            string typeId = "";
            string typistId = "";
            string versioncomment = "";
            string strParentDocNum = "";
            string profileForm = "";
            bool isVersion1 = false;
            bool isInheritingFromDefaultTrustee = false;
            // Assigning fields to this local without new compiles only for a struct. C# therefore
            // requires every field of UploadDocumentOptions to be set before it is passed on, so
            // any field added to it must also be set in the else branch below.
            UploadDocumentOptions theOptions;

            List<string> theNames = new List<string>();
            List<string> theValues = new List<string>();
            List<string> theTypes = new List<string>();

            string[] relArr = new string[0]; 
            
            try
            {
                PluginLogger.LogInfoNormal("Gathering system and user defined field values.");
                // get system field values
                for(int i=0; i < upload_fields.Length; i++)
                {
                    fieldName = upload_fields[i].FieldName;
                    fieldValue = upload_fields[i].Value;
                    selectedType = upload_fields[i].SelectedType;

                    // Fields with a null or empty value are skipped entirely, so blank fields
                    // neither set options nor become user-defined fields.
                    if(!string.IsNullOrEmpty(fieldValue))
                    {
                        switch (fieldName)
                        {
                            case APPLICATION_ID_FIELD:
                                appid = fieldValue;
                                break;
                            case AUTHOR_ID_FIELD:
                                author = fieldValue;
                                break;
                            case DOCUMENT_TRUSTEES_FIELD:
                                if (fieldValue.Equals(INHERIT_FROM_DEFAULTS, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    isInheritingFromDefaultTrustee = true;
                                }
                                else
                                {
                                    // Trustee entries are separated by "|||", so "A|||B" gives two
                                    // trustees. StringSplitOptions.None keeps any empty entries
                                    // between separators.
                                    docTrustees = fieldValue.Split(new[] {"|||"}, StringSplitOptions.None);
                                }
                                break;
                            case DOCNAME_FIELD:
                                filename = fieldValue;
                                break;
                            case PARENT_DOCUMENT_NUMBER_FIELD:
                                // Parent and replace numbers share strParentDocNum, and whichever
                                // comes first in upload_fields wins. For example, PARENT=123
                                // before REPLACE=456 uses 123 with isVersion1 false, while REPLACE
                                // first uses 456 with isVersion1 true.
                                if (string.IsNullOrEmpty(strParentDocNum))
                                {
                                    strParentDocNum = fieldValue;
                                    PluginLogger.LogInfoNormal("Setting Parent Document Number to {0}", strParentDocNum);
                                }
                                break;
                            case REPLACE_DOCUMENT_FIELD:
                                if (string.IsNullOrEmpty(strParentDocNum))
                                {
                                    strParentDocNum = fieldValue;
                                    isVersion1 = true;
                                    PluginLogger.LogInfoNormal("Setting Replace Document to {0}", strParentDocNum);
                                }
                                break;
                            case PARENT_FOLDER_NUMBER_FIELD:
                                parentFolder = fieldValue;
                                break;
                            case PROFILE_FORM_FIELD:
                                profileForm = fieldValue;
                                break;
                            case STORAGE_FIELD:
                                storageId = fieldValue;
                                break;
                            case TYPE_ID_FIELD:
                                typeId = fieldValue;
                                break;
                            case TYPIST_ID_FIELD:
                                typistId = fieldValue;
                                break;
                            case VERSION_COMMENT_FIELD:
                                versioncomment = fieldValue;
                                break;
                            case DOCUMENT_IS_RELATED_TO_FIELD:
                                // Split the same way as trustees; empty entries are kept here and
                                // skipped later in the relationship loop.
                                relArr = fieldValue.Split(new[] { "|||" }, StringSplitOptions.None);
                                break;                           
                            default:
                                //udfs will be anything that has been entered/not accounted for.
                                theNames.Add(fieldName.ToUpper());
                                theTypes.Add(selectedType);
                                theValues.Add(PluginSettings.ReplaceSystemPlaceholders(fieldValue));

                                break;
                        }
                    }
                }
                
                // A parent or replace number switches to AddVersion. That call takes none of the
                // trustees, parent folder, profile form, storage id or user-defined fields; those
                // only reach a new-document upload.
                if (!string.IsNullOrEmpty(strParentDocNum)) //use AddVersion to add a version
                {
                    result = _connection.EDocs.AddVersion(_connection.EDocsBuild, document_path, strParentDocNum, filename, appid, author, typeId, typistId,
                                                          versioncomment, out recordId, isVersion1);
                }
                else //use UploadDocument to add a new doc
                {
                    theOptions.ApplicationId = appid;
                    theOptions.AuthorId = author;
                    theOptions.DocumentName = filename;
                    theOptions.DocumentTrustees = docTrustees;
                    theOptions.InheritDefaultTrustees = isInheritingFromDefaultTrustee;
                    theOptions.ParentFolder = parentFolder;
                    theOptions.ProfileForm = profileForm;
                    theOptions.StorageId = storageId;
                    theOptions.TypeId = typeId;
                    theOptions.TypistId = typistId;
                    theOptions.UdfNames = theNames.ToArray();
                    theOptions.UdfTypes = theTypes.ToArray();
                    theOptions.UdfValues = theValues.ToArray();
                    // EDocsCode.RoutingMode chooses the service upload over the normal one. Both
                    // take the same options and return the record id through recordId.
                    if(EDocsCode.RoutingMode())
                    {
                        result = _connection.EDocs.UploadDocumentAsService(_connection.EDocsBuild, document_path, theOptions, out recordId);
                    }
                    else
                    {
                        result = _connection.EDocs.UploadDocument(_connection.EDocsBuild, document_path, theOptions, out recordId);
                    }
                }

                if (result)
                {
                    //add document relationships
                    for (int j = 0; j < relArr.Length && result != false; j++)
                    {
                        if (!string.IsNullOrEmpty(recordId) && !string.IsNullOrEmpty(relArr[j]))
                        {
                            int libNum;
                            int docNum;
                            // Both ids must parse as integers. With recordId "12" and relArr
                            // ["30", "x"], 30 is linked and "x" is only logged, which does not
                            // fail the upload.
                            if(int.TryParse(recordId, out libNum) && int.TryParse(relArr[j], out docNum))
                            {
                                result = _connection.EDocs.AddDocumentRelationship(libNum, docNum);
                            }
                            else
                            {
                                PluginLogger.LogInfoNormal("Adding related document id failed on Record ID '{0}' and Related ID '{1}'", recordId, relArr[j]);
                            }                                                       
                        }
                    }

                    // Set whenever the upload itself succeeded, even if a relationship then failed
                    // and the method returns false.
                    _connection.LastDocumentId = recordId;
                }
                else
                {
                    _connection.LastDocumentId = "";
                }

                return result;
            }
            catch (Exception e)
            {
                // An exception returns false and leaves LastDocumentId at the value it had before
                // this call.
                PluginLogger.LogException(e);
                return false;
            }          
        }
    

        public UserConfigurableParameter[] UploadParameters
        {
            get { return null; }
        }
    }
}
