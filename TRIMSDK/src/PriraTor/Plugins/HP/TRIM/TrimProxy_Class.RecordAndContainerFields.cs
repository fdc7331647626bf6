/*
 * Copies upload field values onto TRIM records and containers, and finds or creates the container
 * that an upload goes into. Record fields arrive as an IUploadFieldDictionary. Container fields
 * arrive as flat string arrays of name, data type and value triples. Each kind is split into a
 * main pass, a date-only pass and a CurrentLoc-only pass, plus a custom-field pass. Every setter
 * walks its input until the first failure and hands each field to an Apply* helper through a
 * shared ref error string. A failure or exception becomes a prefixed error_message and a false
 * return. GetOrCreateUploadContainer tries four container fields in a fixed order, resolves the
 * container by number or URI, by barcode, or by a "Container New" path that can build nested
 * containers, and then gives an existing container a retention schedule.
 */
using System;
using System.Text.RegularExpressions;
using System.ServiceModel;

using TRIMSDK;

namespace PriraTor.Plugins.HP.TRIM
{
    // This class includes all logic that directly talks to the TRIM SDK
    public partial class TrimProxy_Class : ITrimProxy
    {
        #region ITrimProxy_Class Members

        /// <summary>
        /// Applies every non-ignored, non-empty field whose name matches one of the cases below,
        /// matched exactly and case-sensitively. Field names it does not know fall through the
        /// default and are skipped without error. ok carries the latest helper result and stops the
        /// loop, while api_ok is what the method returns. Fields applied before a failure stay set
        /// on the record, so a false return can leave the record partly updated.
        /// </summary>
        private bool SetRecordStandardFields(IUploadFieldDictionary upload_fields, Record record, ref string error_message)
        {
            bool api_ok = true;
            // Cleared up front, so a successful call always hands back an empty error_message.
            error_message = "";
            try
            {
                bool ok = true;
                // One buffer is shared by every helper in the loop. Because the loop stops at the
                // first failure, it ends up holding only that failing helper's message.
                string error = "";

                // The ok condition ends the loop right after the first helper that returns false.
                // Later fields in the dictionary are then never looked at.
                for (int i = 0; i < upload_fields.Count && ok != false; i++)
                {
                    UploadFieldInfo field_info = upload_fields[i];

                    // Record standard fields
                    if (field_info.isIgnored == false && string.IsNullOrEmpty(field_info.Value) == false)
                    {
                        _debugLog.LogInfoDetailMessage("Processing field: " + field_info.FieldName);

                        // Only the fields listed here are handled in this pass. Date Created, Date
                        // Due and CurrentLoc are handled by the before-save and after-save methods
                        // below.
                        switch (field_info.FieldName)
                        {
                            // The structured title part is written straight into GeneratedTitle
                            // with no lookup or validation.
                            case "Title (Structured Part)": record.GeneratedTitle = field_info.Value; break;

                            // Picklist 'like' fields
                            case "AddresseeLoc":
                            case "AuthorLoc":
                            case "ClientLoc":
                            case "HomeLoc":
                            case "OwnerLoc":
                            case "OtherLoc":
                            case "PrimaryContactLoc":
                                // All seven location fields share one helper. The field name is
                                // passed so the helper can tell which location role to set, and
                                // SelectedType is passed through unchanged.
                                ok = ApplyLocation(field_info.FieldName, field_info.Value, field_info.SelectedType, record, ref error);
                                break;

                            case "Classification":
                                // The value and the record go to ApplyClassificationType together
                                // with the field name. Its false result stops the loop like any
                                // other helper failure.
                                ok = ApplyClassificationType(field_info.FieldName, field_info.Value, record, ref error);
                                break;

                            // External ID is copied as given. No lookup is done and nothing can
                            // fail here, so ok is left unchanged.
                            case "External ID": record.ExternalId = field_info.Value; break;

                            case "Notes":
                                // The notes are appended after a new line instead of replacing the
                                // existing text, so each upload that carries Notes adds to what is
                                // already there.
                                record.SetNotes(field_info.Value, nuNotesUpdateType.nuAppendWithNewLine);
                                _debugLog.LogInfoNormalMessage(String.Format("Notes updated with = {0}, Mode = AppendWithNewLine", field_info.Value));
                                break;

                            case "Notes With User Stamp":
                                // Same append as Notes, but uses the user-stamp update mode, so
                                // the appended text is stamped by the SDK.
                                record.SetNotes(field_info.Value, nuNotesUpdateType.nuAppendWithUserStamp);
                                _debugLog.LogInfoNormalMessage(String.Format("Notes updated with = {0}, Mode = AppendWithUserStamp", field_info.Value));
                                break;

                            // SetAccessControls gets only the value and the record, not the field
                            // name.
                            case "Record Access Controls": ok = SetAccessControls(field_info.Value, record, ref error); break;

                            case "Record Action":
                                ok = ApplyRecordAction(field_info.FieldName, field_info.Value, record, ref error);
                                break;

                            case "Record Is Related To":
                            case "Record Barcode Is Related To":
                                // The plain and barcode forms of the link share one call with the
                                // same relationship. The field name is passed through so
                                // ApplyRecordLink can tell whether the value is a record reference
                                // or a barcode.
                                ok = ApplyRecordLink(field_info.FieldName, field_info.Value, record, rrRecordRelationship.rrIsRelatedTo, ref error);
                                break;

                            case "Record Is Redaction Of":
                            case "Record Barcode Is Redaction Of":
                                // Same pairing as above, but the link is created with the
                                // redaction-of relationship.
                                ok = ApplyRecordLink(field_info.FieldName, field_info.Value, record, rrRecordRelationship.rrRedactionOf, ref error);
                                break;

                            case "Retention Schedule":
                                ok = ApplyRetentionSchedule(field_info.FieldName, field_info.Value, record, ref error);
                                break;

                            case "Security Caveat":
                                ok = ApplySecurityCaveats(field_info.FieldName, field_info.Value, record, ref error);
                                break;

                            case "Security Level":
                                ok = ApplySecurityLevel(field_info.FieldName, field_info.Value, record, ref error);
                                break;

                            case "Alternative Container":
                                // Argument order differs from the other helpers: the record comes
                                // before the value and no field name is passed.
                                ok = ApplyAlternativeContainer(record, field_info.Value, ref error);
                                break;

                            default:
                                // Unknown names, and names that the other passes handle, are
                                // skipped here on purpose, so listing a field in several passes
                                // causes no error.
                                break;
                        }
                    }
                }

                // Reached only when a helper returned false. The helper's own text is prefixed so
                // the caller can see which pass failed.
                if (ok == false)
                {
                    error_message = "Set record standard fields failed - " + error;
                    api_ok = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dictionary, the record or a helper land here. They are
                // logged through DebugError and reported with the same prefix as helper failures.
                DebugError(ex);
                error_message = "Set record standard fields failed - " + ex.Message;
                api_ok = false;
            }

            return api_ok;
        }

        /// <summary>
        /// Handles only Date Created and Date Due, each through ApplyRecordDate. Every other field
        /// is skipped. Unlike the main pass, error_message is not cleared at the start, so on
        /// success the caller's previous value is left in place.
        /// </summary>
        private bool SetRecordStandardFieldsBeforeSave(IUploadFieldDictionary upload_fields, Record record, ref string error_message)
        {
            bool api_ok = true;

            try
            {
                bool ok = true;
                string error = "";

                for (int i = 0; i < upload_fields.Count && ok != false; i++)
                {
                    UploadFieldInfo field_info = upload_fields[i];

                    // Record standard fields
                    if (field_info.isIgnored == false && string.IsNullOrEmpty(field_info.Value) == false)
                    {
                        switch (field_info.FieldName)
                        {
                            case "Date Created":
                                // Both date cases make the same call. The field name is what tells
                                // ApplyRecordDate which date to set.
                                ok = ApplyRecordDate(field_info.FieldName, field_info.Value, record, ref error);
                                break;

                            case "Date Due":
                                ok = ApplyRecordDate(field_info.FieldName, field_info.Value, record, ref error);
                                break;
                        }
                    }
                }

                if (ok == false)
                {
                    error_message = "Set record standard fields before save failed - " + error;
                    api_ok = false;
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Set record standard fields before save failed - " + ex.Message;
                api_ok = false;
            }

            return api_ok;
        }

        /// <summary>
        /// Handles only CurrentLoc. updated_items is only ever set to true here and never reset, so
        /// the caller's starting value survives when no CurrentLoc value is present.
        /// </summary>
        private bool SetRecordStandardFieldsAfterSave(IUploadFieldDictionary upload_fields, Record record, ref bool updated_items, ref string error_message)
        {
            bool api_ok = true;

            try
            {
                bool ok = true;
                string error = "";

                for (int i = 0; i < upload_fields.Count && ok != false; i++)
                {
                    UploadFieldInfo field_info = upload_fields[i];

                    // Record standard fields
                    if (field_info.isIgnored == false && string.IsNullOrEmpty(field_info.Value) == false)
                    {
                        switch (field_info.FieldName)
                        {
                            case "CurrentLoc":
                                ok = ApplyLocation(field_info.FieldName, field_info.Value, field_info.SelectedType, record, ref error);
                                // Set as soon as a CurrentLoc value is processed, before ok is
                                // checked. It is therefore true even when ApplyLocation failed.
                                updated_items = true;
                                break;
                        }
                    }
                }

                if (ok == false)
                {
                    error_message = "Set record standard fields after save failed - " + error;
                    api_ok = false;
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Set record standard fields after save failed - " + ex.Message;
                api_ok = false;
            }

            return api_ok;
        }

        /// <summary>
        /// Loads every property definition for the object type and returns the first one whose
        /// caption equals property_name, ignoring case. Returns null when nothing matches or when
        /// the SDK throws. The whole list is loaded and scanned on every call.
        /// </summary>
        private PropertyDef GetPropertyDefinition(string property_name, btyBaseObjectTypes object_type)
        {
            PropertyDef propdef = null;

            try
            {
                PropertyDefs propdefs = new PropertyDefsClass() as PropertyDefs;
                propdefs.SelectAll(object_type);

                // The propdef == null test ends the scan at the first match, so when two captions
                // differ only by case the earlier one wins.
                for (int i = 0; i < propdefs.Count && propdef == null; i++)
                {
                    // string.Compare with ignoreCase true returns 0 for captions that differ only
                    // in case, for example "Due Date" and "due date".
                    if (string.Compare(propdefs[i].GetCaption(null, false), property_name, true) == 0)
                        propdef = propdefs[i];
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                propdef = null;
            }

            return propdef;
        }

        /// <summary>
        /// Only fields flagged isUserCustom with a non-empty value are written. isIgnored is not
        /// checked in this pass. Each field's name, selected type and value go to ApplyFieldValue,
        /// and the first failure stops the loop.
        /// </summary>
        private bool SetRecordCustomFields(IUploadFieldDictionary upload_fields, Record record, ref string error_message)
        {
            bool api_ok = true;

            try
            {
                bool ok = true;

                for (int i = 0; i < upload_fields.Count && ok != false; i++)
                {
                    UploadFieldInfo field_info = upload_fields[i];

                    // User Custom Fields
                    if (field_info.isUserCustom && !string.IsNullOrEmpty(field_info.Value))
                    {
                        // error_message is passed by ref, so whatever ApplyFieldValue writes there
                        // becomes the tail of the prefixed message built below.
                        if (ApplyFieldValue(record, field_info.FieldName, field_info.SelectedType, field_info.Value, ref error_message) == false)
                        {
                            error_message = "Set record custom fields failed - " + error_message;
                            ok = false;
                            api_ok = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Set record custom fields failed - " + ex.Message;
                api_ok = false;
            }

            return api_ok;
        }

        /// <summary>
        /// field_parts is read as consecutive triples of name, data type and value: i = 0 reads
        /// indexes 0, 1 and 2, then i = 3 reads 3, 4 and 5. An array whose length is not a multiple
        /// of three, for example length 4, makes the second step read index 4 and throw. The catch
        /// below reports that as a failure. Fields the record pass handles but this switch lacks,
        /// such as the title, access controls or alternative container, are skipped without error.
        /// </summary>
        private bool SetContainerStandardFields(string[] field_parts, Record container, ref string error_message)
        {
            bool api_ok = true;

            try
            {
                bool ok = true;
                string error = "";

                for (int i = 0; i < field_parts.Length && ok != false; i += 3)
                {
                    string field_name = field_parts[i];
                    string data_type = field_parts[i + 1];
                    string val = field_parts[i + 2];

                    // Values that are blank after trimming are skipped, but the untrimmed value is
                    // what gets passed to the helpers.
                    if (string.IsNullOrEmpty(val.Trim()) == false)
                    {
                        // Upper-casing the name makes the match case-insensitive. Each case then
                        // passes the canonical mixed-case name, so the helpers see the same names
                        // as in the record pass.
                        switch (field_name.ToUpper())
                        {
                            // Picklist 'like' fields
                            case "ADDRESSEELOC":
                                // Each location case passes the same name the record pass uses, so
                                // ApplyLocation works the same way for containers.
                                ok = ApplyLocation("AddresseeLoc", val, data_type, container, ref error);
                                break;

                            case "AUTHORLOC":
                                ok = ApplyLocation("AuthorLoc", val, data_type, container, ref error);
                                break;

                            case "CLIENTLOC":
                                ok = ApplyLocation("ClientLoc", val, data_type, container, ref error);
                                break;

                            case "HOMELOC":
                                ok = ApplyLocation("HomeLoc", val, data_type, container, ref error);
                                break;

                            case "OWNERLOC":
                                ok = ApplyLocation("OwnerLoc", val, data_type, container, ref error);
                                break;

                            case "OTHERLOC":
                                ok = ApplyLocation("OtherLoc", val, data_type, container, ref error);
                                break;

                            case "PRIMARYCONTACTLOC":
                                ok = ApplyLocation("PrimaryContactLoc", val, data_type, container, ref error);
                                break;

                            case "CLASSIFICATION":
                                ok = ApplyClassificationType("Classification", val, container, ref error);
                                break;

                            // The raw value is assigned with no lookup, as in the record pass.
                            case "EXTERNAL ID": container.ExternalId = val; break;

                            case "NOTES":
                                // Containers only support the new-line append mode. There is no
                                // user-stamp variant in this switch.
                                container.SetNotes(val, nuNotesUpdateType.nuAppendWithNewLine);
                                _debugLog.LogInfoNormalMessage(String.Format("Notes updated with = {0}, Mode = AppendWithNewLine", val));
                                break;

                            case "RECORD ACTION":
                                ok = ApplyRecordAction("Record Action", val, container, ref error);
                                break;

                            case "RECORD IS RELATED TO":
                                // Only the plain record-link names are recognised for containers.
                                // The barcode forms have no case here.
                                ok = ApplyRecordLink("Record Is Related To", val, container, rrRecordRelationship.rrIsRelatedTo, ref error);
                                break;

                            case "RECORD IS REDACTION OF":
                                ok = ApplyRecordLink("Record Is Redaction Of", val, container, rrRecordRelationship.rrRedactionOf, ref error);
                                break;

                            case "SECURITY CAVEAT":
                                ok = ApplySecurityCaveats("Security Caveat", val, container, ref error);
                                break;

                            case "SECURITY LEVEL":
                                ok = ApplySecurityLevel("Security Level", val, container, ref error);
                                break;
                        }
                    }
                }

                if (ok == false)
                {
                    error_message = "Set container standard fields failed - " + error;
                    api_ok = false;
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Set container standard fields failed - " + ex.Message;
                api_ok = false;
            }

            return api_ok;
        }

        /// <summary>
        /// The container counterpart of the record after-save pass. It reads the same name, type
        /// and value triples but acts only on CurrentLoc.
        /// </summary>
        private bool SetContainerStandardFieldsAfterSave(string[] field_parts, Record container, ref bool updated_items, ref string error_message)
        {
            bool api_ok = true;

            try
            {
                bool ok = true;
                string error = "";

                for (int i = 0; i < field_parts.Length && ok != false; i += 3)
                {
                    string field_name = field_parts[i];
                    string data_type = field_parts[i + 1];
                    string val = field_parts[i + 2];

                    if (string.IsNullOrEmpty(val.Trim()) == false)
                    {
                        switch (field_name.ToUpper())
                        {
                            // Picklist 'like' fields
                            case "CURRENTLOC":
                                ok = ApplyLocation("CurrentLoc", val, data_type, container, ref error);
                                // As in the record version, the flag is raised whether or not
                                // ApplyLocation succeeded.
                                updated_items = true;
                                break;
                        }
                    }
                }

                if (ok == false)
                {
                    error_message = "Set container standard fields after save failed - " + error;
                    api_ok = false;
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Set container standard fields after save failed - " + ex.Message;
                api_ok = false;
            }

            return api_ok;
        }

        /// <summary>
        /// Every triple with a non-blank value is treated as a custom field. Its name and data type
        /// go straight to ApplyFieldValue, so standard field names in this array are also passed
        /// through.
        /// </summary>
        private bool SetContainerCustomFields(string[] field_parts, Record container, ref string error_message)
        {
            bool api_ok = true;

            try
            {
                bool ok = true;

                for (int i = 0; i < field_parts.Length && ok != false; i += 3)
                {
                    string field_name = field_parts[i];
                    string data_type = field_parts[i + 1];
                    string val = field_parts[i + 2];

                    if (string.IsNullOrEmpty(val.Trim()) == false)
                    {
                        // ApplyFieldValue writes its own message into error_message, which is then
                        // prefixed. The loop stops at the first failure.
                        if (ApplyFieldValue(container, field_name, data_type, val, ref error_message) == false)
                        {
                            error_message = "Set container custom fields failed - " + error_message;
                            ok = false;
                            api_ok = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Set container custom fields failed - " + ex.Message;
                api_ok = false;
            }

            return api_ok;
        }

        /// <summary>
        /// Public entry point that runs the full lookup or creation but discards the resolved
        /// container. Callers get only success and the error text, and the ref error_message is
        /// filled from the private overload's out parameter.
        /// </summary>
        public bool GetOrCreateUploadContainer(IUploadFieldDictionary upload_fields, string default_container_record_type, bool create_missing_containers, ref string error_message)
        {
            Record container = null;

            return GetOrCreateUploadContainer(upload_fields, default_container_record_type, create_missing_containers, out container, out error_message);
        }

        private bool ContainerIsClosed(Record container)
        {
            // A container counts as closed once DateClosed holds any value later than
            // DateTime.MinValue. A null container is reported as not closed.
            return (container != null && container.DateClosed > DateTime.MinValue);
        }

        private static bool RecordIsContainer(Record record, string default_container_record_type)
        {
            // A record is treated as a container when the SDK flags it as one, or when its record
            // type name equals default_container_record_type ignoring case. For example, a record
            // of type "box" matches a default of "Box".
            return (record.IsContainer || string.Equals(record.RecordType.Name, default_container_record_type, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Only the first non-empty field is used, in this order: Container, Container
        /// Barcode/Record Barcode, Container Barcode, Container New. When all four are empty, it
        /// returns true with a null container. created_container can only become true on the
        /// Container New path.
        /// </summary>
        private bool GetOrCreateUploadContainer(IUploadFieldDictionary upload_fields, string default_container_record_type, bool create_missing_containers, out Record container, out string error_message)
        {
            bool api_ok = true;
            error_message = "";
            container = null;

            _debugLog.LogInfoDetailMessage("Started GetOrCreateUploadContainer");

            try
            {
                bool created_container = false;

                // A Container value takes priority even when barcode or Container New values are
                // also present; those are then ignored.
                if (string.IsNullOrEmpty(upload_fields["Container"].Value) == false)
                {
                    api_ok = GetUploadContainerByContainerField(upload_fields["Container"], out container, out error_message);
                }
                else if (string.IsNullOrEmpty(upload_fields["Container Barcode/Record Barcode"].Value) == false)
                {
                    api_ok = GetUploadContainerByBarcodeField(upload_fields["Container Barcode/Record Barcode"], default_container_record_type, out container, out error_message);
                }
                else if (string.IsNullOrEmpty(upload_fields["Container Barcode"].Value) == false)
                {
                    api_ok = GetUploadContainerByBarcodeField(upload_fields["Container Barcode"], default_container_record_type, out container, out error_message);
                }
                else if (string.IsNullOrEmpty(upload_fields["Container New"].Value) == false)
                {
                    // Only this path can create containers, and only when
                    // create_missing_containers is true.
                    api_ok = GetUploadContainerByContainerNewField(upload_fields, default_container_record_type, create_missing_containers, out created_container, out container, out error_message);
                }

                // The retention schedule is applied only to a container that already existed. A
                // newly created container is skipped here, and so is the null container that the
                // combined barcode field returns for a non-container record.
                if (api_ok == true && container != null && created_container == false)
                {
                    // Apply retention schedule to container (if exists)
                    string retentionSchedule = upload_fields["Retention Schedule"].Value;
                    if (container != null && string.IsNullOrEmpty(retentionSchedule) == false)
                        ApplyRetentionToContainer(container, retentionSchedule);
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Get upload container failed - " + ex.Message;
                api_ok = false;
            }

            _debugLog.LogInfoDetailMessage("Finished GetOrCreateUploadContainer");

            return api_ok;
        }

        /// <summary>
        /// The value may be a record number or a numeric URI. CalculateIfFieldValueIsNumericURI
        /// returns the value to use and sets isUri to choose the lookup. A null result from the
        /// database is reported as a failure, with the database's own error text.
        /// </summary>
        private bool GetUploadContainerByContainerField(UploadFieldInfo upload_field, out Record container, out string error_message)
        {
            bool api_ok = true;
            error_message = "";
            container = null;

            _debugLog.LogInfoDetailMessage("Started GetUploadContainerByContainerField");

            try
            {
                // Could refer container by number or number URI
                bool isUri = false;
                string containerNumberOrURI = CommonFunctions.CalculateIfFieldValueIsNumericURI(upload_field.Value, ref isUri);

                if (isUri)
                {
                    _debugLog.LogInfoNormalMessage("Getting container using URI: " + containerNumberOrURI);
                    // int.Parse throws when the string is not a valid int. The catch below turns
                    // that into a failure result.
                    container = _database.GetRecord(int.Parse(containerNumberOrURI));
                }
                else
                {
                    _debugLog.LogInfoNormalMessage("Getting container using Number: " + containerNumberOrURI);
                    container = _database.GetRecord(containerNumberOrURI);
                }

                if (container == null)
                {
                    // The database's error text is placed between "Get container" and "failed" in
                    // the message.
                    error_message = string.Format("Get container {0} failed", _database.ErrorMessage);
                    _debugLog.LogErrorSevereMessage(error_message);
                    api_ok = false;
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Get upload container by container field failed - " + ex.Message;
                api_ok = false;
            }

            _debugLog.LogInfoDetailMessage("Started GetUploadContainerByContainerField");

            return api_ok;
        }

        /// <summary>
        /// Validates the barcode against record type "R" and the current database ID, then gets the
        /// record whose URI is encoded in the barcode. For the combined Container Barcode/Record
        /// Barcode field, a record that is not a container gives a null container with a true
        /// result, so the upload goes ahead with no container.
        /// </summary>
        private bool GetUploadContainerByBarcodeField(UploadFieldInfo upload_field, string default_container_record_type, out Record container, out string error_message)
        {
            bool api_ok = true;
            error_message = "";
            container = null;

            _debugLog.LogInfoDetailMessage("Started GetUploadContainerByBarcodeField");

            try
            {
                // Validate the container barcode before trying to read data
                string val = upload_field.Value;
                string barcode = "";

                _debugLog.LogInfoNormalMessage("Validating barcode field " + val);
                if (TrimBarcode_Class.Validate(val, "R", CurrentDatabaseID, ref barcode) == false)
                {
                    // The second placeholder is filled with whatever Validate wrote into barcode.
                    error_message = string.Format("{0} value failed validation - {1}", upload_field.FieldName, barcode);
                    _debugLog.LogWarnSevereMessage(error_message);
                    api_ok = false;
                }

                // Could use barcode or barcode URI to find the container number
                if (api_ok == true)
                {
                    // The URI is taken from the original field value, not from the barcode string
                    // that Validate returned.
                    int uri = TrimBarcode_Class.ExtractUri(val);

                    _debugLog.LogInfoNormalMessage("Getting container using URI: " + uri);
                    container = _database.GetRecord(uri);

                    if (container == null)
                    {
                        error_message = string.Format("Get container {0} failed", _database.ErrorMessage);
                        _debugLog.LogErrorSevereMessage(error_message);
                        api_ok = false;
                    }
                    // With Container Barcode/Record Barcode the Record wins
                    else if (string.Equals(upload_field.FieldName, "Container Barcode/Record Barcode", StringComparison.CurrentCultureIgnoreCase))
                    {
                        _debugLog.LogInfoNormalMessage("Checking if the uri is for a container");
                        if (RecordIsContainer(container, default_container_record_type) == false)
                        {
                            _debugLog.LogInfoNormalMessage(string.Format("Record Barcode detected by '{0}' option. Ignoring Record Barcode value", upload_field.FieldName));
                            container = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Get upload container by barcode field failed - " + ex.Message;
                api_ok = false;
            }

            _debugLog.LogInfoDetailMessage("Started GetUploadContainerByBarcodeValue");

            return api_ok;
        }

        /// <summary>
        /// Each segment of "Container New" separated by exactly three pipes is one level of
        /// container. Every level after the first is looked up or created under the previous one.
        /// Inside a segment, parts separated by "||" are the doctype, then the parent\title path,
        /// then optional search terms. The number of parts (2 to 6) selects the lookup.
        /// created_container is overwritten at every level, so it reports only the last one.
        /// </summary>
        private bool GetUploadContainerByContainerNewField(IUploadFieldDictionary upload_fields, string default_container_record_type, bool create_missing_containers, out bool created_container, out Record container, out string error_message)
        {
            bool api_ok = true;
            error_message = "";
            container = null;
            created_container = false;

            _debugLog.LogInfoDetailMessage("Started GetUploadContainerByContainerNewField");

            try
            {
                string container_new_value = upload_fields["Container New"].Value;
                // The lookarounds match only a run of exactly three pipes, so the "||" inside a
                // segment is never split here. For example, "Folder||A\B|||Sub||C" gives the
                // segments "Folder||A\B" and "Sub||C".
                string[] container_parts = Regex.Split(container_new_value, @"(?<!\|)\|\|\|(?!\|)");

                for (int i = 0; i < ArrayCode.Length(container_parts) && api_ok != false; i++)
                {
                    string container_doctype = "";
                    string container_parent = "";   // Container parent can be null, which means use the record parent
                    string container_title = "";

                    // Continuing the example, "Folder||A\B" splits into doctype "Folder" and
                    // location "A\B", which gives parent "A" and title "B".
                    string[] measure_parts = container_parts[i].Split(new string[] { "||" }, StringSplitOptions.None);

                    if (measure_parts.Length >= 1)
                        container_doctype = measure_parts[0];

                    if (measure_parts.Length >= 2)
                    {
                        // Empty pieces are dropped, so "\B" gives only "B" with a null parent, and
                        // any pieces after the second are ignored. A location part with no text
                        // leaves this array empty; the else branch then indexes it and the
                        // exception is reported through the catch.
                        string[] location_parts = measure_parts[1].Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);

                        if (location_parts.Length == 1)
                        {
                            container_parent = null;
                            container_title = location_parts[0];
                        }
                        else
                        {
                            container_parent = location_parts[0];
                            container_title = location_parts[1];
                        }
                    }

                    // When creating nested containers, need to use the previous container record as the parent
                    if (i > 0)
                    {
                        // The previous level's LongNumber replaces any parent given in the path.
                        // In the example, the second level "Sub||C" is looked up under container
                        // "B", not under a parent named in its own path. container is cleared so
                        // the lookup for this level starts from null.
                        container_parent = container.LongNumber;
                        container = null;
                    }

                    // With two parts, the search is by title, doctype and parent only.
                    if (measure_parts.Length == 2)
                    {
                        _debugLog.LogInfoNormalMessage("Preforming GetExistingContainerByTitle (1)");
                        if (GetExistingContainerByTitle(container_title, container_doctype, container_parent, ref container) == false)
                        {
                            if (create_missing_containers)
                            {
                                created_container = CreateNewContainer(upload_fields, container_doctype, container_parent, container_title, null, ref container, ref error_message);

                                if (created_container == false)
                                {
                                    error_message = "Create new container failed - " + error_message;
                                    _debugLog.LogWarnSevereMessage(error_message);
                                    api_ok = false;
                                }
                            }
                            else
                            {
                                error_message = string.Format("Search by container title '{0}' found 0 results", container_title);
                                _debugLog.LogWarnSevereMessage(error_message);
                                api_ok = false;
                            }
                        }

                    }
                    else if (measure_parts.Length == 3)
                    {
                        string extra = measure_parts[2];

                        // Record number search, always a single container record
                        if (measure_parts[2].StartsWith("SBRN("))
                        {
                            extra = Regex.Replace(extra, "^SBRN", "", RegexOptions.IgnoreCase);
                            extra = extra.Trim('(', ')');
                            _debugLog.LogInfoNormalMessage("Preforming GetExistingContainerByRecordNumber");
                            if (GetExistingContainerByRecordNumber(extra, ref container) == false)
                            {
                                if (create_missing_containers)
                                {
                                    // When the record-number search finds nothing, the number is
                                    // passed as the extra argument for the new container.
                                    created_container = CreateNewContainer(upload_fields, container_doctype, container_parent, container_title, extra, ref container, ref error_message);

                                    if (created_container == false)
                                    {
                                        error_message = "Create new container failed - " + error_message;
                                        _debugLog.LogWarnSevereMessage(error_message);
                                        api_ok = false;
                                    }
                                }
                                else
                                {
                                    error_message = string.Format("Search by record number found no existing container with record number = {0}", extra);
                                    _debugLog.LogWarnSevereMessage(error_message);
                                    api_ok = false;
                                }
                            }

                        }
                        // Combine title search with last extra filter
                        else
                        {
                            _debugLog.LogInfoNormalMessage("Preforming GetExistingContainerByTitle (2)");
                            if (GetExistingContainerByTitle(container_title, container_doctype, container_parent, ref container) == false)
                            {
                                if (create_missing_containers)
                                {
                                    created_container = CreateNewContainer(upload_fields, container_doctype, container_parent, container_title, extra, ref container, ref error_message);

                                    if (created_container == false)
                                    {
                                        error_message = "Create new container failed - " + error_message;
                                        _debugLog.LogWarnSevereMessage(error_message);
                                        api_ok = false;
                                    }
                                }
                                else
                                {
                                    error_message = string.Format("Search by container title '{0}' found 0 results", container_title);
                                    _debugLog.LogWarnSevereMessage(error_message);
                                    api_ok = false;
                                }
                            }
                        }

                    }
                    else if (measure_parts.Length == 4)
                    {
                        // Parts 2 and 3 are one field name and value pair. The title from part 1
                        // is used only if a container has to be created.
                        string[] fieldnames = new string[] { measure_parts[2] };
                        string[] values = new string[] { measure_parts[3] };

                        if (GetExistingContainerByField(fieldnames, values, container_doctype, container_parent, ref container) == false)   // Search by fieldname and value
                        {
                            if (create_missing_containers)
                            {
                                created_container = CreateNewContainer(upload_fields, container_doctype, container_parent, container_title, null, ref container, ref error_message);

                                if (created_container == false)
                                {
                                    error_message = "Create new container failed - " + error_message;
                                    _debugLog.LogWarnSevereMessage(error_message);
                                    api_ok = false;
                                }
                            }
                            else
                            {
                                error_message = "Search by container field found 0 results";
                                _debugLog.LogWarnSevereMessage(error_message);
                                api_ok = false;
                            }
                        }

                    }
                    else if (measure_parts.Length == 5)
                    {
                        // Part 2 is the extra value used on creation, and parts 3 and 4 are the
                        // field name and value used in the search.
                        string extra = measure_parts[2];
                        string[] fieldnames = new string[] { measure_parts[3] };
                        string[] values = new string[] { measure_parts[4] };

                        if (GetExistingContainerByField(fieldnames, values, container_doctype, container_parent, ref container) == false)
                        {
                            if (create_missing_containers)
                            {
                                created_container = CreateNewContainer(upload_fields, container_doctype, container_parent, container_title, extra, ref container, ref error_message);

                                if (created_container == false)
                                {
                                    error_message = "Create new container failed - " + error_message;
                                    _debugLog.LogWarnSevereMessage(error_message);
                                    api_ok = false;
                                }
                            }
                            else
                            {
                                error_message = "Search By Container Field found 0 results";
                                _debugLog.LogWarnSevereMessage(error_message);
                                api_ok = false;
                            }
                        }

                    }
                    else if (measure_parts.Length == 6)
                    {
                        // Two name and value pairs: parts 2 and 3, then parts 4 and 5. A container
                        // must match both to be found.
                        string[] fieldnames = new string[] { measure_parts[2], measure_parts[4] };
                        string[] values = new string[] { measure_parts[3], measure_parts[5] };

                        if (GetExistingContainerByField(fieldnames, values, container_doctype, container_parent, ref container) == false)
                        {
                            if (create_missing_containers)
                            {
                                created_container = CreateNewContainer(upload_fields, container_doctype, container_parent, container_title, null, ref container, ref error_message);

                                if (created_container == false)
                                {
                                    error_message = "Create new container failed - " + error_message;
                                    _debugLog.LogWarnSevereMessage(error_message);
                                    api_ok = false;
                                }
                            }
                            else
                            {
                                error_message = "Search by container field found 0 results";
                                _debugLog.LogWarnSevereMessage(error_message);
                                api_ok = false;
                            }
                        }
                    }
                    else
                    {
                        // Reached for a segment with one part (no "||") or with seven or more
                        // parts. api_ok becomes false, which ends the loop.
                        error_message = "Invalid 'Container New' argument value - requires value based on Doctype||Container Title";
                        _debugLog.LogWarnSevereMessage(error_message);
                        api_ok = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugError(ex);

                error_message = "Get upload container by container new field failed - " + ex.Message;
                api_ok = false;
            }

            _debugLog.LogInfoDetailMessage("Started GetUploadContainerByContainerNewField");

            return api_ok;
        }

        /// <summary>
        /// Sets the schedule only when the container has none, so an existing schedule is never
        /// replaced. The container is saved right away. An unknown schedule name and any exception
        /// are only logged as warnings, and nothing is reported to the caller.
        /// </summary>
        private void ApplyRetentionToContainer(Record container, string retention_schedule_name)
        {
            try
            {
                if (container.RetSchedule == null)
                {
                    _debugLog.LogInfoNormalMessage("Getting retention schedule - " + retention_schedule_name);

                    Schedule retentionSchedule = _database.GetSchedule(retention_schedule_name);

                    if (retentionSchedule != null)
                    {
                        _debugLog.LogInfoNormalMessage("Attempting to set Container Retention Schedule = " + retention_schedule_name);
                        // The assignment and Save run together, so a thrown Save leaves the change
                        // unsaved and is caught below as a warning.
                        container.RetSchedule = retentionSchedule;
                        container.Save();
                    }
                    else
                    {
                        _debugLog.LogWarnNormalMessage("Invalid Container Retention Schedule = " + retention_schedule_name);
                    }
                }
                else
                {
                    _debugLog.LogInfoNormalMessage("Ignoring request to set Existing Containers Retention Schedule, one alreay exists");
                }
            }
            catch (Exception ex)
            {
                _debugLog.LogWarnNormalMessage("Failed to set container retention schedule - " + ex.Message);
            }
        }

        #endregion
    }
}
