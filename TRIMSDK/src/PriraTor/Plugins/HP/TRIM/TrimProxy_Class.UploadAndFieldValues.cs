/*
 * Reads record and location values by field name, reports connection state, and runs the TRIM
 * upload, checkout and record-link workflows over the shared _database connection and _debugLog
 * logger. Field lookups try a property definition first, then a user field for records only, then
 * a short list of hard-coded names. UploadDocument and UploadRevision run as chains of steps
 * guarded by one success flag, so the first step that fails sets error_message and skips every
 * later step. Both save the record, apply after-save fields with an optional second save, and can
 * finish by writing a TR5 reference file. GetRecordTypeUserFields and ApplyRecordLink support
 * those uploads by listing a record type's user fields and attaching relationships from delimited
 * values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// Provides an interface with the HP TRIM SDK
    /// </summary>
    public partial class TrimProxy_Class : ITrimProxy
    {
        /// <summary>
        /// Returns null when getting or parsing the record throws; DebugError logs the exception
        /// and it is not passed on to the caller.
        /// </summary>
        public RecordInfo GetRecordInfoByNumber(string record_number)
        {
            RecordInfo info = null;
            try
            {
                TRIMSDK.Record record = _database.GetRecord(record_number);
                info = RecordInfo.Parse(record);
            }
            catch(Exception ex)
            {
                DebugError(ex);
            }
            return info;
        }

        /// <summary>
        /// Looks up the record by number and hands it to the record overload. A missing record
        /// (logged as a warning) and any thrown exception both give null, so a null result means
        /// the value could not be read.
        /// </summary>
        public string GetRecordFieldValue(string record_number, string field_name)
        {
            try
            {
                TRIMSDK.Record record = _database.GetRecord(record_number);
                if(record == null)
                {
                    _debugLog.LogWarnNormalMessage("Record not found: " + record_number);
                    return null;
                }
                return GetRecordFieldValue(record, field_name);
            }
            catch (Exception ex)
            {
                DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// Resolution order is property definition, then user field definition, then the fixed
        /// names in the switch, and the first match wins. A name that is both a property and a user
        /// field therefore returns the property value. This overload has no try/catch, so
        /// exceptions reach the caller; the number-based overload catches them.
        /// </summary>
        public string GetRecordFieldValue(TRIMSDK.Record record, string field_name)
        {
            TRIMSDK.PropertyDef property = GetPropertyDefinition(field_name, TRIMSDK.btyBaseObjectTypes.btyRecord);
            if(property != null)
            {
                //**The value of a property can be retrieved using the
                //**GetPropertyAsString() - which returns formatted values
                //**or GetProperty - which returns them in a standard type

                _debugLog.LogInfoNormalMessage("Getting property value: " + field_name);
                // Returns the property as a formatted string using the default display type.
                return record.GetPropertyAsString(property, TRIMSDK.sdStringDisplayType.sdDefault, false);
            }

            //**Check if user field
            TRIMSDK.FieldDefinition field = _database.GetFieldDefinition(field_name);
            if (field != null)
            {
                //**The value of a user field can be retrieved using the
                //**GetUserField() method

                _debugLog.LogInfoNormalMessage("Getting field value: " + field_name);
                // User field values come back as object. DateTime values are written with the
                // fixed pattern "yyyy-MM-dd HH:mm:ss": four-digit year, 24-hour clock and no
                // fractional seconds. Every other type uses its own ToString.
                object o = record.GetUserField(field, TRIMSDK.sdStringDisplayType.sdDefault);
                if(o is DateTime)
                {
                    DateTime dt = (DateTime)o;
                    return dt.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    return o.ToString();
                }
            }

            //**Normal property may also come from Record directly
            //**May not be available through TRIMSDK.PropertyDefinitions
            switch(field_name.ToUpper())
            {
                case "LONGNUMBER":
                    return record.LongNumber;
                case "NUMBER":
                    return record.Number;
                case "RECORDTYPE":
                    return record.RecordType.Name;
                case "URI":
                    return record.Uri.ToString();
                default:
                    break;
            }
            // A null result from here means that no lookup step recognised the name.
            _debugLog.LogWarnNormalMessage("Field or property name does not exist: " + field_name);
            return null;
        }

        /// <summary>
        /// Follows the same pattern as the record-number overload: a missing location and any
        /// exception both give null after logging.
        /// </summary>
        public string GetLocationFieldValue(int location_uri, string field_name)
        {
            try
            {
                TRIMSDK.Location location = _database.GetLocation(location_uri);
                if(location == null)
                {
                    _debugLog.LogWarnNormalMessage("Location not found: " + location_uri);
                    return null;
                }
                
                return GetLocationFieldValue(location, field_name);
            }
            catch (Exception ex)
            {
                DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// Uses two lookup steps, property definition and then the fixed names below; unlike the
        /// record overload there is no user field step. Exceptions propagate to the caller.
        /// </summary>
        public string GetLocationFieldValue(TRIMSDK.Location location, string field_name)
        {
            //**Check if property name
            TRIMSDK.PropertyDef property = GetPropertyDefinition(field_name, TRIMSDK.btyBaseObjectTypes.btyLocation);
            if (property != null)
            {
                //**The value of a property can be retrieved using the
                //**GetPropertyAsString() - which returns formatted values
                //**or GetProperty - which returns them in a standard type

                _debugLog.LogInfoNormalMessage("Getting property value: " + field_name);
                return location.GetPropertyAsString(property, TRIMSDK.sdStringDisplayType.sdDefault, false);
            }

            //**Normal property may also come from Location directly
            //**May not be available through TRIMSDK.PropertyDefinitions
            switch (field_name.ToUpper())
            {
                // Builds the display string from the parsed location info instead of reading a
                // single property.
                case "FORMATTEDID":
                    //**Format according to Trim Options
                    ILocationInfo info = LocationInfo_Class.Parse(location);
                    return CommonFunctions.GetLocationString(info);
                case "IDNUMBER":
                    return location.IdNumber;
                case "EMAILADDRESS":
                    return location.EmailAddress;                
                case "URI":
                    return location.Uri.ToString();
                default:
                    break;
            }
            
            _debugLog.LogWarnNormalMessage("Property name does not exist: " + field_name);
            return null;
        }

        /// <summary>
        /// True only when a database object exists and reports itself connected; a null _database
        /// gives false instead of throwing.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (_database != null && _database.IsConnected)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Returns an empty string when there is no database object. ApplyRecordLink passes this
        /// value to barcode validation.
        /// </summary>
        public string CurrentDatabaseID
        {
            get
            {
                if (_database == null)
                    return "";

                return _database.Id;
            }
        }

        /// <summary>
        /// Reads _database.CurrentUser directly, so _database must be set before this getter is
        /// used. An unparseable user gives an empty string.
        /// </summary>
        public string CurrentUserID
        {
            get
            {
                ILocationInfo current_user_info = LocationInfo_Class.Parse(_database.CurrentUser);
                if(current_user_info == null)
                {
                    return "";
                }

                return CommonFunctions.GetUserString(current_user_info);
            }
        }

        /// <summary>
        /// Adds a document to an existing record found by URI, either replacing the current version
        /// or creating a new revision. Steps run in this order: title, standard fields, custom
        /// fields, container, input file, before-save fields, set document, finalise, save,
        /// after-save fields with an optional second save, then TR5. The message of the first
        /// failing step is the one returned. record_info is set once the first save succeeds and
        /// stays set even if a later step fails, because the record is already stored by then.
        /// </summary>
        public bool UploadRevision(string document_path, IUploadFieldDictionary upload_fields, int record_uri, bool replace_version, string container_record_type, bool create_missing_containers, out string error_message, out RecordInfo record_info)
        {
            bool result = false;

            error_message = "";
            record_info = null;
            try
            {
                bool success = true;

                // One input document object is shared by the set-file step and whichever
                // SetDocument call runs later.
                TRIMSDK.InputDocument inputDoc = new TRIMSDK.InputDocument();
                
                //**Get record
                TRIMSDK.Record record = _database.GetRecord(record_uri);
                // A missing record clears success, and the guard on each later step keeps the null
                // record from being used.
                if(success && record == null)
                {
                    error_message = "Unable to locate specified record";
                    success = false;
                }
                
                //**Apply title
                if(success)
                {
                    // Passes a null container and true for the last argument, where UploadDocument
                    // passes its resolved container and false.
                    record.Title = GetRecordTitle(upload_fields, document_path, null, record, true);
                }

                //**Apply fields 
                if(success)
                {
                    success = SetRecordStandardFields(upload_fields, record, ref error_message);                    
                }
                if(success)
                {
                    success = SetRecordCustomFields(upload_fields, record, ref error_message);
                }

                //**Part Containership
                if(success)
                {
                    TRIMSDK.Record record_container = null;
                    _debugLog.LogInfoNormalMessage("Checking Container requirements");
                    // error_message is an out argument here, so this call replaces any earlier
                    // text even when it succeeds.
                    success = GetOrCreateUploadContainer(upload_fields, container_record_type, create_missing_containers, out record_container, out error_message);
                    if(success)
                    {
                        // A container assignment failure rewrites error_message and clears
                        // success, so the revision is not saved and the caller gets false.
                        if(!AssignRecordToContainer(upload_fields, record_container, record, ref error_message))
                        {
                            error_message = string.Format("Apply container failed - {0}", error_message);
                            success = false;
                        }
                    }
                }

                
                //**Set document
                if (success)
                {
                    _debugLog.LogInfoNormalMessage("Setting input document file");                    
                    
                    // Failure of the file step is detected through record.ErrorCode and
                    // record.ErrorMessage, not through a return value from SetAsFile.
                    inputDoc.SetAsFile(document_path);
                    if (record.ErrorCode != 0)
                    {
                        error_message = "Set as file failed - " + record.ErrorMessage;
                        success = false;
                    }
                }

                //**Apply fields with support applied before
                if (success)
                {
                    success = SetRecordStandardFieldsBeforeSave(upload_fields, record, ref error_message);
                }
                
                if(success)
                {
                    // Exactly one SetDocument call runs: this block handles replace_version true
                    // with second argument false, and the next block handles false with second
                    // argument true.
                    if (replace_version)
                    {
                        _debugLog.LogInfoNormalMessage("Replacing record version");

                        if (!record.SetDocument(inputDoc, false, false, ""))
                        {
                            error_message = "Replace record failed - " + record.ErrorMessage;
                            success = false;
                        }
                    }
                }
                
                if (success && !replace_version)
                {
                    // IsElectronic only chooses the log text; both branches lead to the same
                    // SetDocument call.
                    if (record.IsElectronic)
                    {
                        _debugLog.LogInfoNormalMessage("Creating new record version");
                    }
                    else
                    {
                        _debugLog.LogInfoNormalMessage("Creating initial record version");
                    }

                    if (!record.SetDocument(inputDoc, true, false, ""))
                    {
                        error_message = "Create revision failed - " + record.ErrorMessage;
                        success = false;
                    }
                }

                //**Final Record - Seems to need to be after set/create of document
                if (success)
                {
                    // The "Finalise Record" upload field is converted by FieldValueToBoolean. If
                    // finalising fails here, a message box is shown and error_message keeps
                    // MarkRecordAsFinal's text without a prefix.
                    if (FieldValueToBoolean(upload_fields["Finalise Record"].Value))
                    {
                        if(!MarkRecordAsFinal(record, ref error_message))
                        {
                            LogUserError("Mark as final failed - " + error_message);
                            success = false;
                        }
                    }
                }

                if(success)
                {
                    _debugLog.LogInfoNormalMessage("Saving Record to TRIM");

                    // First save; the record info is parsed only when the save reports error code
                    // 0.
                    record.Save();
                    if (record.ErrorCode == 0)
                    {
                        _debugLog.LogInfoDetailMessage("Parsing record info");
                        record_info = RecordInfo.Parse(record);
                    }
                    else
                    {
                        // The save failure is shown in a message box and also stored in
                        // error_message for the caller.
                        error_message = "Save record failed - " + record.ErrorMessage;
                        LogUserError(error_message);
                        success = false;
                    }
                }

                if(success)
                {
                    //**Apply fields with support applied after
                    bool save_needed = false;
                    // After-save fields may change the saved record and set save_needed; a second
                    // Save runs only in that case. If it fails, record_info still holds the result
                    // of the first save.
                    success = SetRecordStandardFieldsAfterSave(upload_fields, record, ref save_needed, ref error_message);
                    if(success)
                    {
                        if(save_needed)
                        {
                            _debugLog.LogInfoNormalMessage("Items were updated, saving changes");

                            record.Save();
                            if(record.ErrorCode != 0)
                            {
                                error_message = string.Format("Update record failed - {0}", record.ErrorMessage);
                                success = false;
                            }
                        }
                    }
                }

                if (success)
                {
                    // CreateTr5File does not write error_message, so a false result from this step
                    // comes with whatever text error_message already holds.
                    success = CreateTr5File(upload_fields["TR5 Output Path"].Value, upload_fields["TR5 File Name"].Value, record);
                }

                result = success;
            }
            catch (Exception ex)                
            {
                // Any exception gives false with a prefixed message; record_info keeps any value
                // assigned before the throw.
                error_message = "UploadRevision Exception: " + ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks that the record exists, is not a container and has no CheckedOutPath, then
        /// fetches its document with GetDocument and returns the path in checkout_path.
        /// error_message is not cleared at the start, so on success it keeps whatever the caller
        /// passed in.
        /// </summary>
        public bool CheckOutDocument(int record_uri, ref string checkout_path, ref string error_message)
        {
            bool result = false;

            try
            {
                bool success = true;
                
                //**Get Record                
                var rec = _database.GetRecord(record_uri);
                if (success && rec == null)
                {
                    error_message = "Unable to locate specified record";
                    success = false;
                }
                // Each check is guarded by success, so rec is never dereferenced after it was
                // found to be null.
                if (success && rec.IsContainer)
                {
                    error_message = "Record must not be a container";
                    success = false;
                }

                if (success && !string.IsNullOrEmpty(rec.CheckedOutPath))
                {
                    error_message = "Record is currently checked out.";
                    success = false;
                }

                //**Checkout
                if (success)
                {
                    // An empty returned path counts as failure, and the message is taken from
                    // rec.ErrorMessage.
                    checkout_path = rec.GetDocument("%TEMP%", true, "", "");
                    if (string.IsNullOrEmpty(checkout_path))
                    {
                        error_message = "Get document failed - " + rec.ErrorMessage;
                        success = false;
                    }
                }

                result = success;
            }
            catch (Exception ex)
            {
                error_message = "CheckOutDocument Exception: " + ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Creates a new record. Steps run in this order: container, unsaved record, title,
        /// standard and custom fields, optional document, before-save fields, container assignment,
        /// finalise, save, after-save fields, workflow, then TR5. The container is resolved first
        /// because the title step receives it. Unlike UploadRevision, a failed finalise shows no
        /// message box, and an exception is logged and returns the bare exception message.
        /// </summary>
        public bool UploadDocument(string document_path, IUploadFieldDictionary upload_fields, string container_record_type, bool create_missing_containers, bool attach_document_to_record, ref string error_message, out RecordInfo record_info)
        {
            bool success = true;
            record_info = null;
            error_message = "";
            try
            {
                TRIMSDK.Record record_container = null;
                TRIMSDK.Record record = null;
                
                //**Container (Optional)
                success = GetOrCreateUploadContainer(upload_fields, container_record_type, create_missing_containers, out record_container, out error_message);

                //**Create Record (Will be unsaved)
                if (success)
                {
                    success = CreateRecord(upload_fields, ref record, ref error_message);
                }
                
                //**Record Title
                if(success)
                {
                    // Passes the resolved container and false for the last argument, where
                    // UploadRevision passes null and true.
                    record.Title = GetRecordTitle(upload_fields, document_path, record_container, record, false);
                }
                
                //**Standard Fields
                if (success)
                {
                    success = SetRecordStandardFields(upload_fields, record, ref error_message);
                }

                //**Custom Fields
                if (success)
                {
                    success = SetRecordCustomFields(upload_fields, record, ref error_message);
                }
                
                //**Document - Good to do after CreateRecord and before SetUpCommonFields as some items can fail after document created otherwise
                if (success)
                {
                    // When attach_document_to_record is false, the record is saved without an
                    // electronic document and this whole block is skipped.
                    if (attach_document_to_record)
                    {
                        TRIMSDK.InputDocument inputDoc = new TRIMSDK.InputDocument();
                        inputDoc.SetAsFile(document_path);
                        // SetAsFile's outcome is checked first, then the result of SetDocument.
                        if (record.ErrorCode == 0)
                        {
                            if (!record.SetDocument(inputDoc, false, false, ""))
                            {
                                error_message = string.Format("Set document failed - {0}", record.ErrorMessage);
                                success = false;
                            }
                        }
                        else
                        {
                            error_message = string.Format("Set document file failed - {0}", record.ErrorMessage);
                            success = false;
                        }
                    }
                }

                //**Apply fields with support applied before 
                if(success)
                {
                    success = SetRecordStandardFieldsBeforeSave(upload_fields, record, ref error_message);
                }

                //Add to Part Containership after document is created (otherwise adding a document errors)
                if(success)
                {
                    // The assignment's own message is wrapped with a prefix, e.g. "Apply container
                    // failed - " followed by the detail.
                    if(!AssignRecordToContainer(upload_fields, record_container, record, ref error_message))
                    {
                        error_message = string.Format("Apply container failed - {0}", error_message);
                        success = false;
                    }
                }

                //**Final Record  - Seems to need to be after set/create of document
                if(success)
                {
                    if (FieldValueToBoolean(upload_fields["Finalise Record"].Value))
                    {
                        success = MarkRecordAsFinal(record, ref error_message);
                    }
                }
                
                //**Save To TRIM
                if (success)
                {
                    _debugLog.LogInfoNormalMessage("Saving Record to TRIM");
                    // Only this save decides whether record_info is filled in below; any failure
                    // before it leaves record_info null.
                    record.Save();
                    if (record.ErrorCode != 0)
                    {
                        error_message = string.Format("Save record failed - {0}", record.ErrorMessage);
                        success = false;
                    }
                }

                
                if(success)
                {
                    //**Apply fields with support applied after
                    bool save_needed = false;
                    // As in UploadRevision, the second Save runs only when the after-save step
                    // reports that it changed something.
                    success = SetRecordStandardFieldsAfterSave(upload_fields, record, ref save_needed, ref error_message);
                    if(success)
                    {
                        if(save_needed)
                        {
                            _debugLog.LogInfoNormalMessage("Items were updated, saving changes");

                            record.Save();
                            if(record.ErrorCode != 0)
                            {
                                error_message = string.Format("Update record failed - {0}", record.ErrorMessage);
                                success = false;
                            }
                        }
                    }
                }

                //**Record To TRIM(Post Save)
                if(success)
                {
                    _debugLog.LogInfoNormalMessage(string.Format("RecordSaved - (TRIM Record Number = {0})", record.Number));
                    record_info = RecordInfo.Parse(record);
                    
                    // Workflow creation runs only after the record is saved, so a workflow failure
                    // returns false even though the record exists and record_info is set.
                    if (!string.IsNullOrWhiteSpace(upload_fields["Workflow Template"].Value))
                    {
                        string template_value = upload_fields["Workflow Template"].Value;

                        _debugLog.LogInfoDetailMessage("Workflow template field value = " + template_value);
                        // The value is split on the exact separator " || " (spaces included), and
                        // empty parts are kept. "Review || Check contract" gives template "Review"
                        // and subject "Check contract". "Review" alone gives template "Review" and
                        // an empty subject. "A || B || C" uses A and B and ignores C.
                        string[] template_values_array = template_value.Split(new string[] { " || " }, StringSplitOptions.None);
                        string template_name = template_values_array.Length > 0 ? template_values_array[0] : string.Empty;
                        string subject = template_values_array.Length > 1 ? template_values_array[1] : string.Empty;

                        //** Verify the workflow template name is valid
                        success = ValidateWorkflowTemplate(template_name, ref error_message);
                        if (success)
                        {
                            _debugLog.LogInfoNormalMessage("Verified workflow template okay");

                            success = CreateWorkflowFromTemplate(template_name, subject, record, ref error_message);
                            if (success)
                            {
                                _debugLog.LogInfoNormalMessage("Created workflow from template");
                            }
                        }
                    }
                }

                if (success)
                {
                    success = CreateTr5File(upload_fields["TR5 Output Path"].Value, upload_fields["TR5 File Name"].Value, record);
                }
            }
            catch (Exception ex)
            {
                // Unlike UploadRevision, the message is the bare exception text with no prefix.
                DebugError(ex);
                error_message = ex.Message;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Writes a TR5 reference to the record when an output folder is given; a blank folder
        /// returns true and writes nothing. The folder is created if missing, and a blank file name
        /// is replaced by a random one. The extension is always forced to "tr5", so "report.txt"
        /// becomes "report.tr5" and "report" also becomes "report.tr5". Success means MakeReference
        /// returned a non-empty string. Exceptions from directory creation reach the caller's catch
        /// block.
        /// </summary>
        private bool CreateTr5File(string tr5_output_path, string tr5_filename, TRIMSDK.Record record)
        {
            bool success = true;
            _debugLog.LogInfoDetailMessage(string.Format("TR5 Path: '{0}' TR5 Name: {1}", tr5_output_path, tr5_filename));

            if (!string.IsNullOrWhiteSpace(tr5_output_path))
            {
                if (!System.IO.Directory.Exists(tr5_output_path))
                {
                    System.IO.Directory.CreateDirectory(tr5_output_path);
                }

                tr5_filename = !string.IsNullOrWhiteSpace(tr5_filename) ? tr5_filename : System.IO.Path.GetRandomFileName();
                tr5_output_path = System.IO.Path.Combine(tr5_output_path, System.IO.Path.ChangeExtension(tr5_filename, "tr5"));

                _debugLog.LogInfoNormalMessage(string.Format("Outputting TR5 file to '{0}'", tr5_output_path));
                success = !string.IsNullOrEmpty(record.MakeReference(tr5_output_path));
            }
            return success;
        }

        /// <summary>
        /// Lists the enabled user fields of a record type found by name with the
        /// electronic-for-create filter. Problems are shown to the user in a message box owned by
        /// parent_window_handle. Returns true with an array, which may be empty, when the type is
        /// found. Otherwise it returns false and user_fields stays null.
        /// </summary>
        public bool GetRecordTypeUserFields(IntPtr parent_window_handle, string record_type_name, out FieldDefinitionInfo[] user_fields)
        {
            bool success = false;
            user_fields = null;
            try
            {                
                TRIMSDK.RecordType record_type = null;

                //**Make sure of at least a required parameter before attempting to find the record type
                bool continue_process = true;
                // The continue_process flag works like success in the upload methods: each later
                // step runs only if every earlier check passed.
                if (continue_process && string.IsNullOrEmpty(record_type_name))
                {
                    CommonFunctions.ShowUserMessage(parent_window_handle, "Please configure the Record Type field first, before using this option.", "", MessageBoxIcon.Exclamation);
                    continue_process = false;
                }


                //**Get RecordType
                TRIMSDK.rfRecordTypeFilter trim_rec_filter = TRIMSDK.rfRecordTypeFilter.rfElectronicForCreate;

                if (continue_process)
                {
                    record_type = GetRecordType(record_type_name, trim_rec_filter);
                    if (record_type == null)
                    {
                        CommonFunctions.ShowUserMessage(parent_window_handle, "Unable to find record type " + record_type_name + ".", "", MessageBoxIcon.Exclamation);
                        continue_process = false; 
                    }
                }

                if(continue_process)
                {
                    // The count is read once, and the collection is fetched again for each item
                    // below, indexed from zero up to that count.
                    int num_fields = record_type.UserFields().Count;

                    // Starts empty and grows by one for each enabled field, so disabled fields
                    // leave no gaps. Five fields with two disabled give an array of three in their
                    // original order.
                    user_fields = new FieldDefinitionInfo[0];
                    for(int i = 0; i < num_fields; i++)
                    {
                        TRIMSDK.FieldDefinition field = record_type.UserFields().Item(i);
                        if (field.Enabled)
                        {
                            UserFieldTypes field_type;
                            // Maps the SDK format one-to-one onto UserFieldTypes. Unrecognised
                            // formats are logged and treated as String, so every enabled field
                            // gets a type.
                            switch (field.Format)
                            {
                                case TRIMSDK.ufUserFieldFormats.ufString:
                                    field_type = UserFieldTypes.String;
                                    break;
                                case TRIMSDK.ufUserFieldFormats.ufNumber:
                                    field_type = UserFieldTypes.Number;
                                    break;
                                case TRIMSDK.ufUserFieldFormats.ufBoolean:
                                    field_type = UserFieldTypes.Boolean;
                                    break;
                                case TRIMSDK.ufUserFieldFormats.ufDate:
                                    field_type = UserFieldTypes.Date;
                                    break;
                                case TRIMSDK.ufUserFieldFormats.ufDatetime:
                                    field_type = UserFieldTypes.DateTime;
                                    break;
                                case TRIMSDK.ufUserFieldFormats.ufDecimal:
                                    field_type = UserFieldTypes.Decimal;
                                    break;
                                case TRIMSDK.ufUserFieldFormats.ufText:
                                    field_type = UserFieldTypes.Text;
                                    break;
                                case TRIMSDK.ufUserFieldFormats.ufCurrency:
                                    field_type = UserFieldTypes.Currency;
                                    break;
                                case TRIMSDK.ufUserFieldFormats.ufObject:
                                    field_type = UserFieldTypes.Object;
                                    break;
                                default:
                                    _debugLog.LogWarnNormalMessage("Unknown field type = " + field.Format.ToString() + ", defaulting to String");
                                    field_type = UserFieldTypes.String;
                                    break;
                            }

                            FieldDefinitionInfo ufield = new FieldDefinitionInfo();
                            ufield.Name = field.Name;
                            ufield.Length = field.Length;
                            ufield.FieldType = field_type;
                            // The lookup set name is copied only when the field has one; otherwise
                            // it stays at the FieldDefinitionInfo default.
                            if (field.LookupSet != null)
                            {
                                ufield.LookupSet = field.LookupSet.Name;
                            }

                            Array.Resize<FieldDefinitionInfo>(ref user_fields, user_fields.Length + 1);
                            user_fields[user_fields.GetUpperBound(0)] = ufield;
                        }
                    }

                    success = true;
                }
                
            }
            catch (Exception ex)
            {
                DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Logs the failing method and message as a severe warning and the stack trace at detail
        /// level; the catch blocks in this class use it instead of rethrowing.
        /// </summary>
        private void DebugError(Exception ex)
        {
            _debugLog.LogWarnSevereMessage(ex.TargetSite + ": " + ex.Message);
            _debugLog.LogInfoDetailMessage(ex.StackTrace);
        }

        /// <summary>
        /// Shows a modal message box with no owner window, unlike CommonFunctions.ShowUserMessage,
        /// and blocks until the user dismisses it.
        /// </summary>
        private void LogUserError(string message)
        {
            MessageBox.Show(message);
        }


        /// <summary>
        /// Attaches one relationship of relationship_type for each link in field_value, splitting
        /// on "|||" and dropping empty entries, so "A|||B|||" gives links A and B. Processing stops
        /// at the first failure, and relationships attached before it stay attached. Field names
        /// are matched exactly and case-sensitively, unlike the upper-cased lookups above.
        /// error_message is cleared at the start.
        /// </summary>
        private bool ApplyRecordLink(string field_name, string field_value, TRIMSDK.Record record, TRIMSDK.rrRecordRelationship relationship_type, ref string error_message)
        {
            bool success = true;
            error_message = "";

            try
            {
                //**Split by record link delimiter
                string[] record_links = field_value.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);

                // The loop condition ends processing as soon as any link clears success.
                for (int i = 0; i < record_links.Length && success != false; i++)
                {
                    string record_link = record_links[i];

                    //** May be a TRIM Number OR TRIM Uri (Internal).
                    //** Warning - Important this section is not handled with incorrect datatypes, otherwise need to 
                    //**specify a sensible value if the value is wrong type
                    string record_number = "";
                    int record_uri = 0;

                    switch (field_name)
                    {
                        case "Record Barcode Is Redaction Of":
                        case "Record Barcode Is Related To":
                            string error_msg = "";
                            // Barcode values must validate as record barcodes ("R") for the
                            // current database ID before a URI is extracted from them; a failed
                            // validation stops the loop.
                            if (TrimBarcode_Class.Validate(record_link, "R", CurrentDatabaseID, ref error_msg))
                            {
                                _debugLog.LogInfoNormalMessage(string.Format("Extracting record uri from barcode field = {0}, value = {1}", field_name, record_link));
                                record_uri = TrimBarcode_Class.ExtractUri(record_link);
                            }
                            else
                            {
                                _debugLog.LogWarnSevereMessage("Record barcode validation failed - " + error_msg);
                                error_message = string.Format("Unresolved {0} record link {1}", field_name, record_link);
                                success = false;
                            }
                            break;
                        case "Record Is Redaction Of":
                        case "Record Is Related To":
                            // Plain link values may hold either a record number or a URI, and the
                            // helper fills whichever it finds into the out values.
                            CommonFunctions.ExtractRecordIdentifierFromValue(record_link, out record_number, out record_uri);
                            break;
                        default:
                            _debugLog.LogWarnSevereMessage("Field not supported - " + field_name);                            
                            error_message = "Field not supported  - " + field_name;
                            success = false;
                            break;
                    }

                    if (success)
                    {
                        TRIMSDK.Record link_record = null;
                        // A URI greater than zero takes priority. Otherwise the lookup uses the
                        // record number, which is still "" if only a non-positive URI was
                        // produced.
                        if (record_uri > 0)
                        {
                            _debugLog.LogInfoNormalMessage("Finding link record using URI " + record_uri);
                            link_record = _database.GetRecord(record_uri);
                        }
                        else
                        {
                            _debugLog.LogInfoNormalMessage("Finding link record using Number " + record_number);
                            link_record = _database.GetRecord(record_number);
                        }

                        if (link_record != null)
                        {
                            _debugLog.LogInfoNormalMessage("Attaching relationship to record");
                            // The attach outcome is read from record.ErrorCode, not from a return
                            // value.
                            record.AttachRelationship(link_record, relationship_type);
                            if (record.ErrorCode != 0)
                            {
                                error_message = "Failed to attach relationship type, " + record.ErrorMessage;
                                success = false;
                            }
                        }
                        else
                        {
                            error_message = "A valid TRIM link record was not provided for " + field_name;
                            success = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and its bare message returned; relationships attached
                // before the throw are not undone.
                DebugError(ex);
                error_message = ex.Message;
                success = false;
            }

            return success;
        }
    }
}
