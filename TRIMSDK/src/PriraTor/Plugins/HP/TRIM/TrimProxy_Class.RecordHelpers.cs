/*
 * Helpers that turn upload values into changes on records held by the shared _database object.
 * They convert typed strings, resolve locations, record types, actions, workflow templates and
 * records, and create records, workflows and renditions. Most methods that call the SDK wrap the
 * call in try/catch, log through _debugLog or DebugError, and report failure as null, false or a
 * ref error_message instead of throwing. ConvertDateString is the exception: it throws
 * FormatException, which its callers catch. CreateRecord returns a new record without saving it,
 * and the field, date, title, notes and finalise helpers each act on a Record passed in.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TRIMSDK;
using TRIM_Base = TRIMSDK;

namespace PriraTor.Plugins.HP.TRIM
{
    public partial class TrimProxy_Class : ITrimProxy
    {
        #region --- Class interface ---

        /// <summary>
        /// Converts field_value according to field_type, then writes it to the record as a user
        /// field or, failing that, as a record property named field_name. Returns false with
        /// error_message set if a location cannot be resolved, the name matches neither a field nor
        /// a property, the SDK reports an error code, or any step throws.
        /// </summary>
        private bool ApplyFieldValue(TRIM_Base.Record record, string field_name, string field_type, string field_value, ref string error_message)
        {
            bool success = true;

            // Cleared first, so a successful call always hands back an empty message.
            error_message = "";

            try
            {
                // A field_type not matched by any case leaves field_data null. The name is still
                // checked below, but nothing is written, and the call returns true when the name
                // is valid.
                bool converted = true;
                object field_data = null;

                switch (field_type)
                {
                    case "Boolean":
                        // Only the first character decides. For example, "Yes", "true" and "1"
                        // become true, and "No" becomes false; see ConvertBooleanString.
                        field_data = ConvertBooleanString(field_value);
                        break;

                    case "Decimal":
                    case "Integer":
                    case "String":
                    case "Text":
                    case "Currency":
                        // These types are passed on as the raw string with no local parsing or
                        // range check.
                        field_data = field_value;
                        break;

                    case "Date":
                    case "Date/Time":
                        // A string ConvertDateString cannot parse throws FormatException, which
                        // the outer catch turns into an error_message.
                        field_data = ConvertDateString(field_value);
                        break;

                    case "Location":
                    case "Location Barcode":
                        string location_string = field_value;

                        if (field_type == "Location Barcode")
                        {
                            _debugLog.LogInfoNormalMessage(string.Format("Validating barcode value = {0}", field_value));

                            // On a failed check Validate fills error_message through the ref, and
                            // converted stays false, so the lookups below are skipped.
                            converted = TrimBarcode_Class.Validate(field_value, "L", CurrentDatabaseID, ref error_message);

                            if (converted)
                            {
                                // The barcode is reduced to the URI it carries, formatted as a
                                // string, so both location types are resolved by the same
                                // ExtractLocation call.
                                location_string = TrimBarcode_Class.ExtractUri(field_value).ToString();
                            }
                        }

                        if (converted)
                        {
                            TRIM_Base.Location location = ExtractLocation(location_string);

                            if (location != null)
                            {
                                _debugLog.LogInfoNormalMessage("TRIM Location set to = " + location.Uri);
                                // The location's Uri is stored, not the Location object, and this
                                // is what SetUserField or SetProperty receives.
                                field_data = location.Uri;
                            }
                            else
                            {
                                _debugLog.LogWarnSevereMessage("Unresolved location " + field_value);

                                error_message = "Unresolved location " + field_value;

                                converted = false;
                            }
                        }
                        break;
                }

                PropertyDef property_def = null;
                FieldDefinition field_def = null;

                if (converted)
                {
                    // A user field definition takes precedence: the record property is looked up
                    // only when no field of that name exists, so at most one of the two setters
                    // below runs.
                    field_def = _database.GetFieldDefinition(field_name);

                    if (field_def == null)
                    {
                        property_def = GetPropertyDefinition(field_name, TRIM_Base.btyBaseObjectTypes.btyRecord);
                    }

                    if (field_def == null && property_def == null)
                    {
                        error_message = "Invalid attribute or property detected - " + field_name;

                        converted = false;
                    }
                }

                // A null field_data, from an unknown type, skips writing but keeps the result from
                // the name check.
                if (converted && field_data != null)
                {
                    if (field_def != null)
                    {
                        _debugLog.LogInfoNormalMessage(string.Format("Setting field '{0}' = {1}", field_name, field_data));

                        // Only text-format user fields holding a string are rewritten. For
                        // example, "line one || line two" becomes two lines split by
                        // Environment.NewLine. Properties receive the delimiter unchanged.
                        if (field_def.Format == TRIM_Base.ufUserFieldFormats.ufText
                            && field_data.GetType() == typeof(string) && field_data.ToString().Contains(" || "))
                        {
                            _debugLog.LogInfoNormalMessage("Replacing multi-line delimiter(s) with vbCrLf");
                            field_data = field_data.ToString().Replace(" || ", Environment.NewLine);
                        }

                        record.SetUserField(field_def, field_data);
                    }

                    if (property_def != null)
                    {
                        _debugLog.LogInfoNormalMessage(string.Format("Setting property '{0}' = {1}", field_name, field_data.ToString()));

                        record.SetProperty(property_def.Id, field_data);
                    }

                    // ErrorCode is read once, after whichever setter ran, so it reports the state
                    // of the last SDK call on the record.
                    if (record.ErrorCode != 0)
                    {
                        error_message = string.Format("Failed to apply field value = {0}, {1}", field_value, record.ErrorMessage);

                        converted = false;
                    }
                }

                success = converted;
            }
            catch (Exception exception)
            {
                DebugError(exception);

                error_message = string.Format("Failed to apply field value = {0}, {1}", field_value, exception.Message);

                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets DateCreated or DateDue from field_value through ConvertDateString. Any other
        /// field_name, or an empty value, changes nothing and returns true.
        /// </summary>
        private bool ApplyRecordDate(string field_name, string field_value, TRIM_Base.Record record, ref string error_message)
        {
            bool success = true;

            error_message = "";

            try
            {
                // Both checks are independent ifs, but only one name can match a given call.
                if (field_name == "Date Created" && !string.IsNullOrEmpty(field_value))
                {
                    _debugLog.LogInfoNormalMessage("Setting DATE CREATED = " + field_value);
                    record.DateCreated = ConvertDateString(field_value);

                    // The SDK signals rejection through ErrorCode rather than an exception, so the
                    // code checks it right after the assignment.
                    if (record.ErrorCode != 0)
                    {
                        error_message = string.Format("Failed to apply record created date value = {0}, {1}", field_value, record.ErrorMessage);

                        success = false;
                    }
                }

                if (field_name == "Date Due" && !string.IsNullOrEmpty(field_value))
                {
                    _debugLog.LogInfoNormalMessage("Setting DUE DATE = " + field_value);
                    record.DateDue = ConvertDateString(field_value);

                    if (record.ErrorCode != 0)
                    {
                        error_message = string.Format("Failed to apply record due date value = {0}, {1}", field_value, record.ErrorMessage);

                        success = false;
                    }
                }
            }
            catch (Exception exception)
            {
                // A date string that will not parse lands here as the FormatException thrown by
                // ConvertDateString.
                DebugError(exception);

                error_message = string.Format("Failed to apply record dates - {0}", exception.Message);

                success = false;
            }

            return success;
        }

        /// <summary>
        /// Looks up an action definition by name and converts it with ActionInfo_Class.Parse.
        /// Returns null if either call throws.
        /// </summary>
        public IActionInfo GetActionInfo(string name)
        {
            IActionInfo action_info = null;
            ActionDef action_def;

            try
            {
                action_def = _database.GetActionDef(name);
                action_info = ActionInfo_Class.Parse(action_def);
            }
            catch (Exception exception)
            {
                DebugError(exception);
            }

            return action_info;
        }

        /// <summary>
        /// Returns the raw action definition, or null if the lookup throws.
        /// </summary>
        private TRIM_Base.ActionDef GetAction(string name)
        {
            TRIM_Base.ActionDef action = null;

            try
            {
                action = _database.GetActionDef(name);
            }
            catch (Exception exception)
            {
                DebugError(exception);
            }

            return action;
        }

        /// <summary>
        /// Lists the record types allowed by filter and returns the first whose name matches
        /// case-insensitively. Returns null when none matches or the SDK throws.
        /// </summary>
        private TRIM_Base.RecordType GetRecordType(string name, TRIM_Base.rfRecordTypeFilter filter)
        {
            TRIM_Base.RecordType record_type = null;

            try
            {
                TRIM_Base.RecordTypes record_types = _database.MakeRecordTypes();

                record_types.SetFilter(filter);
                record_types.SelectAll();

                // The record_type == null condition ends the loop at the first match, so a later
                // duplicate name is never returned.
                for (int x = 0; x < record_types.Count && record_type == null; x++)
                {
                    if (string.Compare(name, record_types.Item(x).Name, true) == 0)
                    {
                        record_type = record_types.Item(x);
                    }
                }
            }
            catch (Exception exception)
            {
                DebugError(exception);

                record_type = null;
            }

            return record_type;
        }

        /// <summary>
        /// Chooses one of four actions. OCR text goes into a notes field, or into an OCR rendition
        /// built from a temporary text file. Otherwise the document is attached as a rendition, or
        /// options.NotesMessage is appended to the record notes. Exceptions are logged and
        /// swallowed, so the caller gets no failure signal.
        /// </summary>
        private void ApplyRecordNotes(IntPtr parent_handle, string document_path, TRIM_Base.Record record, bool is_rendition, string rendition_description, ApplyRecordNotesOptions options)
        {
            try
            {
                // The temporary OCR file sits beside the document. For example, scan\page.tif
                // gives scan\page_OCR.TXT.
                string ocr_filename = string.Format("{0}_OCR.TXT", Path.GetFileNameWithoutExtension(document_path));
                ocr_filename = Path.Combine(Path.GetDirectoryName(document_path), ocr_filename);

                // UseOcrFile picks between this branch, which writes the text into a field, and
                // the next one, which writes it as a rendition file. Without a NotesAttribute this
                // branch is skipped, even when OCR ran.
                if (options.GalvelorOcrWasPerformed && !string.IsNullOrEmpty(options.NotesAttribute) && ! options.UseOcrFile)
                {
                    // Double quotes become single quotes before the text is stored in either notes
                    // target.
                    string ocr_text = options.GalvelorOcrText.Replace('"', '\'');
                    
                    // Only line feeds become spaces; any carriage returns stay in the text.
                    if (options.RemoveCRLF)
                    {
                        ocr_text = ocr_text.Replace('\n', ' ');
                    }

                    // Any casing of "notes" targets the record's built-in Notes. Any other name is
                    // looked up as a user field definition.
                    if (options.NotesAttribute.ToUpper() != "NOTES")
                    {
                        if (!options.OverWriteOcrText)
                        {
                            _debugLog.LogInfoNormalMessage("Appending Galvelor OCR results to custom notes field");
                            FieldDefinition notes_field = _database.GetFieldDefinition(options.NotesAttribute);
                            // In append mode the existing display value of the field is kept,
                            // followed by a blank line, the OCR text and another blank line.
                            record.SetUserField(notes_field, string.Format("{0}\n\n{1}\n\n", record.GetUserField(notes_field, sdStringDisplayType.sdDefault), ocr_text));
                        }
                        else
                        {
                            _debugLog.LogInfoNormalMessage("Overwriting custom notes field with Galvelor OCR results");
                            FieldDefinition notes_field = _database.GetFieldDefinition(options.NotesAttribute);
                            record.SetUserField(notes_field, string.Format("{0}\n\n", ocr_text));
                        }
                    }
                    else
                    {
                        if (!options.OverWriteOcrText)
                        {
                            _debugLog.LogInfoNormalMessage("Appending Galvelor OCR results to notes field");
                            // The built-in notes get a marker line between the old notes and the
                            // new text. In overwrite mode a different marker heads the replaced
                            // content.
                            record.Notes = string.Format("{0}\n\n''OCR_Text_Appended_By_PriraTor\n\n{1}\n\n", record.Notes, ocr_text);
                        }
                        else
                        {
                            _debugLog.LogInfoNormalMessage("Overwriting notes field with Galvelor OCR results");
                            record.Notes = string.Format("OCR_Text_Updated_By_PriraTor\n\n{0}\n\n", ocr_text);
                        }
                    }
                }
                else if (options.GalvelorOcrWasPerformed && options.UseOcrFile)
                {
                    // The file must exist on disk before NewRendition below reads it.
                    File.WriteAllText(ocr_filename, options.GalvelorOcrText);

                    RecRenditions existing_renditions = record.RecRenditions;
                    RecRendition ocr_rendition = null;

                    // The search stops at the first entry whose object type is a rendition and
                    // whose rendition type is OCR.
                    for (int x = 0; x < existing_renditions.Count && ocr_rendition == null; x++)
                    {
                        // Takes the first rendition whose object type is a rendition and whose
                        // rendition type is OCR as the existing one.
                        if (existing_renditions.Item(x).Type == btyBaseObjectTypes.btyRecRendition
                            && existing_renditions.Item(x).TypeOfRendition == rtRenditionType.rtOcr)
                        {
                            _debugLog.LogWarnNormalMessage("Found existing rendition");
                            ocr_rendition = existing_renditions.Item(x);
                        }
                    }


                    if (ocr_rendition == null)
                    {
                        _debugLog.LogInfoNormalMessage("Creating new rendition using Galvelor OCR results");

                        // The new rendition is built from the temporary file written above.
                        ocr_rendition = existing_renditions.NewRendition(ocr_filename, rtRenditionType.rtOcr, "OCR Rendition attached by PriraTor");

                        if (!string.IsNullOrEmpty(options.NotesAttribute))
                        {
                            _debugLog.LogInfoNormalMessage("Assigning Galvelor OCR results to new rendition notes field");
                            ocr_rendition.Notes = options.GalvelorOcrText + "\n\n";
                        }
                    }
                    else
                    {
                        // Asks the user through a modal Yes/No box owned by the window behind
                        // parent_handle, so this path needs an interactive UI thread.
                        NativeWindow native_window = NativeWindow.FromHandle(parent_handle);

                        string message = "A rendition of this type already exists, overwrite it?";

                        DialogResult answer = MessageBox.Show(native_window, message, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (answer == DialogResult.Yes)
                        {
                            // The old rendition is deleted before the new one is created, so the
                            // record never holds two OCR renditions from this method.
                            ocr_rendition.Delete();

                            _debugLog.LogInfoNormalMessage("Overwriting existing rendition using new Galvelor OCR results");

                            ocr_rendition = existing_renditions.NewRendition(ocr_filename, rtRenditionType.rtOcr, "OCR Rendition attached by PriraTor");

                            if (!string.IsNullOrEmpty(options.NotesAttribute))
                            {
                                _debugLog.LogInfoNormalMessage("Assigning Galvelor OCR results to new rendition notes field");
                                ocr_rendition.Notes = options.GalvelorOcrText + "\n\n";
                            }
                        }
                        else
                        {
                            _debugLog.LogInfoNormalMessage("Skipping this rendition");
                        }
                    }
                }
                else if (is_rendition)
                {
                    // The document itself becomes the rendition, with its type chosen from the
                    // file extension by GetRenditionType.
                    RecRenditions renditions = record.RecRenditions;
                    renditions.NewRendition(document_path, GetRenditionType(document_path), rendition_description);
                }
                else
                {
                    // Runs when no OCR ran and the document is not a rendition, and appends
                    // options.NotesMessage on a new line.
                    record.SetNotes(options.NotesMessage, nuNotesUpdateType.nuAppendWithNewLine);
                    _debugLog.LogInfoNormalMessage(string.Format("Notes updated with = {0}, Mode = nuAppendWithNewLine", options.NotesMessage));
                }

                // Runs after every branch, so a file with the OCR name beside the document is
                // removed even if this call did not write it. If a branch throws, this cleanup is
                // skipped.
                if (File.Exists(ocr_filename))
                {
                    _debugLog.LogInfoDetailMessage("Deleting temporary file: " + ocr_filename);

                    File.Delete(ocr_filename);
                }

            }
            catch (Exception exception)
            {
                DebugError(exception);
            }
        }

        /// <summary>
        /// Maps a file extension to a rendition type. For example, .eml gives native mail, .pdf
        /// gives longevity, common image formats give multimedia, and anything else gives rtOther1.
        /// </summary>
        private rtRenditionType GetRenditionType(string document_path)
        {
            rtRenditionType rendition_type;

            // The extension is upper-cased so matching ignores case. A path with no extension
            // yields an empty string and falls to the default case.
            string extension = Path.GetExtension(document_path).ToUpper();

            switch (extension)
            {
                case ".EML":
                    _debugLog.LogInfoNormalMessage("Rendition Type: Native Mail");
                    rendition_type = rtRenditionType.rtNativeMail;
                    break;

                case ".PDF":
                    _debugLog.LogInfoNormalMessage("Rendition Type: Long Term Storage (PDF)");
                    rendition_type = rtRenditionType.rtLongevity;
                    break;

                case ".JPEG":
                case ".JPG":
                case ".GIF":
                case ".PNG":
                case ".BMP":
                    _debugLog.LogInfoNormalMessage("Rendition Type: Multimedia");
                    rendition_type = rtRenditionType.rtMultimedia;
                    break;

                default:
                    _debugLog.LogInfoNormalMessage("Rendition Type: Other");
                    rendition_type = rtRenditionType.rtOther1;
                    break;
            }

            return rendition_type;
        }

        /// <summary>
        /// Parses location_data into a sort name and a URI, then fetches the location by URI when
        /// one was found, and by sort name otherwise. Returns null if the lookup fails or throws.
        /// </summary>
        private TRIMSDK.Location ExtractLocation(string location_data)
        {
            TRIM_Base.Location location = null;

            try
            {
                string sort_name = "";
                int uri = 0;

                CommonFunctions.GetInfoFromLocationString(location_data, out sort_name, out uri);

                // A positive URI wins over the sort name. A zero or negative value from parsing
                // falls back to the name.
                if (uri > 0)
                {
                    _debugLog.LogInfoDetailMessage("Extracting Location by URI");
                    location = _database.GetLocation(uri);
                }
                else
                {
                    _debugLog.LogInfoDetailMessage("Extracting Location by Sort Name");
                    location = _database.GetLocation(sort_name);
                }

            }
            catch (Exception exception)
            {
                DebugError(exception);

                location = null;
            }

            return location;
        }

        /// <summary>
        /// Creates and saves a workflow from the named template, with reference_document as its
        /// reference. Returns false with error_message set if the template is missing, the save
        /// reports an error code, or any call throws.
        /// </summary>
        private bool CreateWorkflowFromTemplate(string template_name, string workflow_title, TRIMSDK.Record reference_document, ref string error_message)
        {
            bool success = false;

            error_message = "";

            try
            {
                TRIM_Base.WorkflowTemplate template = null;
                Workflow workflow = null;

                bool all_ok = true;

                if (all_ok)
                {
                    template = _database.GetWorkflowTemplate(template_name);

                    if (template == null)
                    {
                        error_message = "Template name not found";
                        all_ok = false;
                    }
                }

                if (all_ok)
                {
                    // Reached only when the template lookup succeeded, so template is not null
                    // here.
                    workflow = template.NewWorkflow(reference_document);

                    if (string.IsNullOrEmpty(workflow_title))
                    {
                        _debugLog.LogInfoDetailMessage("Generating default title for workflow");
                        // A missing title becomes the template name followed by the current date
                        // and time in the current culture's short formats.
                        workflow_title = template_name + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                    }

                    _debugLog.LogInfoNormalMessage("Creating workflow with title '" + workflow_title + "'");
                    workflow.Name = workflow_title;

                    workflow.Save();

                    // Save reports failure through ErrorCode, not by throwing, so the code checks
                    // it right after saving.
                    if (workflow.ErrorCode != 0)
                    {
                        error_message = "Save workflow failed: " + workflow.ErrorMessage;
                        all_ok = false;
                    }
                }

                template = null;
                workflow = null;

                success = all_ok;
            }
            catch (Exception exception)
            {
                DebugError(exception);

                error_message = exception.Message;

                success = false;
            }

            return success;
        }

        /// <summary>
        /// Describes the current database user with CommonFunctions.GetUserString. Returns an empty
        /// string if building that description throws.
        /// </summary>
        private string GetLoggedOnUser()
        {
            string user_string = "";

            try
            {
                ILocationInfo user_info = LocationInfo_Class.Parse(_database.CurrentUser);

                user_string = CommonFunctions.GetUserString(user_info);
            }
            catch (Exception exception)
            {
                DebugError(exception);

            }

            return user_string;
        }

        /// <summary>
        /// Only checks that a workflow template with this name exists. Returns false with "Template
        /// name not found" otherwise, or with the exception text if the lookup throws.
        /// </summary>
        private bool ValidateWorkflowTemplate(string template_name, ref string error_message)
        {
            bool success = false;

            error_message = "";

            try
            {
                _debugLog.LogInfoNormalMessage("Getting workflow template by name '" + template_name + "'");
                WorkflowTemplate workflow_template = _database.GetWorkflowTemplate(template_name);

                if (workflow_template != null)
                {
                    _debugLog.LogInfoDetailMessage("Found workflow template");
                    success = true;
                }
                else
                {
                    error_message = "Template name not found";
                    success = false;
                }

                workflow_template = null;
            }
            catch (Exception exception)
            {
                DebugError(exception);

                error_message = exception.Message;

                success = false;
            }

            return success;
        }



        /// <summary>
        /// Downloads the document of the record with URI record_uri to the temp folder and returns
        /// its path through document_path. On failure it returns false with error_message set; on
        /// success error_message is left as the caller passed it.
        /// </summary>
        public bool ImportRecord(int record_uri, ref string document_path, ref string error_message)
        {
            bool success = false;

            // Cleared up front, so any failure path leaves an empty path rather than a stale one.
            document_path = "";

            try
            {
                bool all_ok = true;

                TRIM_Base.Record trim_record = _database.GetRecord(record_uri);

                // Each check also tests all_ok, so the later checks, which dereference
                // trim_record, never run on a null record. The order is existence, then
                // checked-out state, then electronic content.
                if (all_ok && trim_record == null)
                {
                    error_message = "Record URI not found.";

                    all_ok = false;
                }

                if (all_ok && !string.IsNullOrEmpty(trim_record.CheckedOutPath))
                {
                    error_message = "Unable to import file. The record is currently checked out.";

                    all_ok = false;
                }

                if (all_ok && !trim_record.IsElectronic)
                {
                    error_message = "Only electronic files (TIF, PDF) can be imported.";

                    all_ok = false;
                }

                if (all_ok)
                {
                    _debugLog.LogInfoNormalMessage("Downloading file to temp path");

                    // The SDK is given "%TEMP%" as the target folder. An error here is reported
                    // through ErrorCode, not an exception.
                    document_path = trim_record.GetDocument(
                        "%TEMP%", 
                        false, // use_extension,
                        "",    // optional_filename,
                        "");   // version

                    if (trim_record.ErrorCode != 0)
                    {
                        error_message = trim_record.ErrorMessage;

                        all_ok = false;
                    }
                }

                success = all_ok;
            }
            catch (Exception exception)
            {
                DebugError(exception);

                error_message = "Import Record failed - " + exception.Message;

                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fetches a record by its number string. Returns null if the lookup throws.
        /// </summary>
        private TRIM_Base.Record GetRecord(string record_number)
        {
            TRIM_Base.Record record = null;

            try
            {
                record = _database.GetRecord(record_number);
            }
            catch (Exception exception)
            {
                DebugError(exception);
            }

            return record;
        }

        /// <summary>
        /// Fetches a record by its integer URI. Returns null if the lookup throws.
        /// </summary>
        private TRIM_Base.Record GetRecord(int record_uri)
        {
            TRIM_Base.Record record = null;

            try
            {
                record = _database.GetRecord(record_uri);
            }
            catch (Exception exception)
            {
                DebugError(exception);
            }

            return record;
        }

        /// <summary>
        /// Parses a date string. NOW and TODAY are keywords, in any casing, and return the current
        /// time or today's midnight. All-digit forms are read day first; any other text goes to
        /// DateTime.Parse with the current culture. Any failure is rethrown as FormatException with
        /// the input in the message.
        /// </summary>
        private DateTime ConvertDateString(string date_string)
        {
            try
            {
                if (string.Compare(date_string, "NOW", true) == 0)
                {
                    _debugLog.LogInfoDetailMessage("Detected date variable: NOW");

                    return DateTime.Now;
                }

                if (string.Compare(date_string, "TODAY", true) == 0)
                {
                    _debugLog.LogInfoDetailMessage("Detected date variable: TODAY");

                    return DateTime.Today;
                }

                string date_format = null;

                // The first six or eight digits are the day, month and year (ddMMyy or ddMMyyyy).
                // An optional time follows after one space, as HHmm, HH:mm, HHmmss or HH:mm:ss.
                // The patterns are anchored and mutually exclusive, so at most one sets
                // date_format.
                if (Regex.IsMatch(date_string, @"^\d{6}$"))
                {
                    date_format = "ddMMyy";
                }

                if (Regex.IsMatch(date_string, @"^\d{6} \d{4}$"))
                {
                    date_format = "ddMMyy HHmm";
                }

                if (Regex.IsMatch(date_string, @"^\d{6} \d{2}:\d{2}$"))
                {
                    date_format = "ddMMyy HH:mm";
                }

                if (Regex.IsMatch(date_string, @"^\d{6} \d{6}$"))
                {
                    date_format = "ddMMyy HHmmss";
                }

                if (Regex.IsMatch(date_string, @"^\d{6} \d{2}:\d{2}:\d{2}$"))
                {
                    date_format = "ddMMyy HH:mm:ss";
                }

                if (Regex.IsMatch(date_string, @"^\d{8}$"))
                {
                    date_format = "ddMMyyyy";
                }

                if (Regex.IsMatch(date_string, @"^\d{8} \d{4}$"))
                {
                    date_format = "ddMMyyyy HHmm";
                }

                if (Regex.IsMatch(date_string, @"^\d{8} \d{2}:\d{2}$"))
                {
                    date_format = "ddMMyyyy HH:mm";
                }

                if (Regex.IsMatch(date_string, @"^\d{8} \d{6}$"))
                {
                    date_format = "ddMMyyyy HHmmss";
                }

                if (Regex.IsMatch(date_string, @"^\d{8} \d{2}:\d{2}:\d{2}$"))
                {
                    date_format = "ddMMyyyy HH:mm:ss";
                }


                _debugLog.LogInfoNormalMessage("Date string before conversion = " + date_string);

                DateTime date_time;

                // Digit forms parse exactly under the invariant culture, so the user's locale
                // cannot swap day and month. Other strings, such as ones with slashes, depend on
                // the current culture.
                if (!string.IsNullOrEmpty(date_format))
                {
                    _debugLog.LogInfoNormalMessage("Converting date using custom format = " + date_format);
                    date_time = DateTime.ParseExact(date_string, date_format, CultureInfo.InvariantCulture);
                }
                else
                {
                    _debugLog.LogInfoNormalMessage("Converting date using current culture = " + CultureInfo.CurrentCulture.DisplayName);
                    date_time = DateTime.Parse(date_string, CultureInfo.CurrentCulture);
                }

                _debugLog.LogInfoDetailMessage("DateTime = " + date_time.ToString("yyyy-MM-dd HH:mm:ss"));

                return date_time;
            }
            catch (Exception)
            {
                // A null input also ends here, because Regex.IsMatch throws on null.
                throw new FormatException("Unable to convert date string: " + date_string);
            }
        }

        /// <summary>
        /// True when the trimmed-down test sees Y, T or 1 as the first character, ignoring case.
        /// Null, empty or whitespace-only input gives false; "10" and "Tuesday" give true.
        /// </summary>
        private bool ConvertBooleanString( string boolean_string )
        {
            if ( ! string.IsNullOrWhiteSpace( boolean_string ) )
            {
                return Regex.IsMatch( boolean_string, @"^[YT1]", RegexOptions.IgnoreCase );
            }

            return false;
        }

        /// <summary>
        /// Builds a new record of the requested type, with an optional long number, and returns it
        /// through record without saving it. record is assigned only on success; failure leaves it
        /// as passed in and sets error_message.
        /// </summary>
        private bool CreateRecord(IUploadFieldDictionary upload_fields, ref TRIM_Base.Record record, ref string error_message)
        {
            bool success = false;

            try
            {
                // Both keys are read from upload_fields before any check, and an empty value is
                // treated below as not specified.
                string record_type_name = upload_fields["Record Type"].Value;
                string long_record_number = upload_fields["Record Number Pattern"].Value;

                bool all_ok = true;
                TRIM_Base.RecordType record_type = null;



                // An empty type name falls back to "Document", which must still exist under the
                // electronic-for-create filter.
                if (string.IsNullOrEmpty(record_type_name))
                {
                    _debugLog.LogWarnNormalMessage("Record type not specified. Defaulting to 'Document' record type");
                    record_type_name = "Document";
                }

                // Availability is checked only when a number is supplied; otherwise the SDK
                // assigns the number.
                if (!string.IsNullOrEmpty(long_record_number))
                {
                    if (!IsRecordNumberAvailable(long_record_number))
                    {
                        error_message = string.Format("Record number '{0}' is already in use.", long_record_number);

                        all_ok = false;
                    }
                }

                if (all_ok)
                {
                    _debugLog.LogInfoNormalMessage("Getting record type: " + record_type_name);

                    // The rfElectronicForCreate filter limits the choice to types allowed for
                    // electronic creation, so a valid name outside that filter also gives null.
                    record_type = GetRecordType(record_type_name, rfRecordTypeFilter.rfElectronicForCreate);

                    if (record_type == null)
                    {
                        error_message = "A valid TRIM record type must be selected to create a document";

                        all_ok = false;
                    }
                }

                if (all_ok)
                {
                    _debugLog.LogInfoDetailMessage("Creating record using specified record type");
                    record = _database.NewRecord(record_type);

                    if (!string.IsNullOrEmpty(long_record_number))
                    {
                        _debugLog.LogInfoNormalMessage("Setting record number = " + long_record_number);

                        // Set right after NewRecord, before any other field, so the log line below
                        // shows the chosen number.
                        record.LongNumber = long_record_number;
                    }

                    _debugLog.LogInfoDetailMessage("Created record " + record.Number);

                    success = true;
                }
            }
            catch (Exception exception)
            {
                // Unlike most helpers here, this catch writes only error_message and does not call
                // DebugError.
                error_message = "CreateRecord Exception: " + exception.Message;

                success = false;
            }

            return success;
        }

        /// <summary>
        /// True only when looking up the number finds no record. A lookup that throws is treated as
        /// taken, so CreateRecord refuses the number.
        /// </summary>
        private bool IsRecordNumberAvailable(string long_record_number)
        {
            bool success;

            try
            {
                TRIM_Base.Record record = _database.GetRecord(long_record_number);

                success = (record == null);
            }
            catch (Exception exception)
            {
                _debugLog.LogException(exception);

                success = false;
            }

            return success;
        }

        /// <summary>
        /// Case-insensitive test for the placeholder anywhere in the value. Null gives false.
        /// </summary>
        private bool FieldHasInheritFromParentPlaceholder(string field_value)
        {
            if (field_value != null)
            {
                return field_value.ToUpper().Contains("<<INHERIT_FROM_PARENT>>");
            }

            return false;
        }

        /// <summary>
        /// Case-insensitive test for the flag at the very start of the value. Null gives false.
        /// </summary>
        private bool FieldHasInheritFromParentFlag(string field_value)
        {
            if (field_value != null)
            {
                return field_value.ToUpper().StartsWith("INHERIT_FROM_PARENT");
            }

            return false;
        }

        /// <summary>
        /// Works out the title from the "Title" upload field, substituting the container's typed
        /// title, and falls back to the old title on revision or to a single space.
        /// </summary>
        private string GetRecordTitle(IUploadFieldDictionary upload_fields, string document_path, TRIM_Base.Record container, TRIM_Base.Record record, bool revising_record)
        {
            string record_title = "";

            if (!upload_fields["Title"].isIgnored)
            {
                record_title = upload_fields["Title"].Value;

                // Placeholders are replaced first, case-insensitively. For example,
                // "<<INHERIT_FROM_PARENT>> - Minutes" with container title "Board" gives "Board -
                // Minutes". Without a container the placeholder text is kept as typed.
                if (container != null && FieldHasInheritFromParentPlaceholder(record_title))
                {
                    _debugLog.LogInfoNormalMessage("Replacing inherit placeholder(s) with container title");
                    record_title = Regex.Replace(record_title, "<<INHERIT_FROM_PARENT>>", container.TypedTitle, RegexOptions.IgnoreCase);
                }

                // A title that starts with the flag is discarded entirely. For example,
                // "INHERIT_FROM_PARENT anything" becomes just the container title.
                if (container != null && FieldHasInheritFromParentFlag(record_title))
                {
                    _debugLog.LogInfoNormalMessage("Inheriting title from container");
                    record_title = container.TypedTitle;
                }

                // A title equal to the document's file name, ignoring case, loses its extension.
                // For example, "report.PDF" for a path ending Report.pdf gives "Report".
                if (string.Compare(Path.GetFileName(document_path), record_title, true) == 0)
                {
                    _debugLog.LogInfoDetailMessage("Removing file extension from record title");
                    record_title = Path.GetFileNameWithoutExtension(document_path);
                }
            }

            // Also reached when the Title field is ignored, since record_title keeps its empty
            // start value.
            if (string.IsNullOrEmpty(record_title))
            {
                if (revising_record)
                {
                    // A revision keeps the record's current title, so record must not be null when
                    // revising_record is true.
                    record_title = record.Title;
                }
                else
                {
                    // A single space is returned for new records, so the title is never empty.
                    record_title = " "; // use a space (hard-coded)
                }
            }

            _debugLog.LogInfoNormalMessage("TRIM Record Title set to = " + record_title);

            return record_title;
        }

        /// <summary>
        /// Calls SetAsFinal(false) on the record. Returns false with error_message set if the SDK
        /// reports an error code or throws.
        /// </summary>
        private bool MarkRecordAsFinal(TRIM_Base.IRecord record, ref string error_message)
        {
            bool success = true;

            error_message = "";

            try
            {
                _debugLog.LogInfoNormalMessage("Finalising Record, retaining any prior versions");
                record.SetAsFinal(false);

                // Finalising reports failure through ErrorCode. The message is logged as a warning
                // and also returned in error_message.
                if (record.ErrorCode != 0)
                {
                    _debugLog.LogWarnNormalMessage(record.ErrorMessage);

                    error_message = string.Format("Mark record as final failed - {0}", record.ErrorMessage);

                    success = false;
                }
            }
            catch (Exception exception)
            {
                error_message = string.Format("Mark record as final exception - {0}", exception.Message);

                success = false;
            }

            return success;
        }


        #endregion

    }


}
