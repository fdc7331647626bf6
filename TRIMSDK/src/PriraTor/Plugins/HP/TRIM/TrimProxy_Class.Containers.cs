/*
 * Finds, creates and files records into TRIM containers through the shared _database object,
 * logging each step to _debugLog. Existing containers can be looked up in three ways: by record
 * number, by exact typed title, or by one or more field or classification clauses. Each lookup can
 * be limited to records inside a parent container. CreateNewContainer builds a container from
 * upload fields in two phases around a first Save, and AssignRecordToContainer files a record into
 * a container. Every method except FieldValueToBoolean and AddRecordSearchClause catches
 * exceptions and reports failure through its bool result.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using TRIMSDK;

namespace PriraTor.Plugins.HP.TRIM
{
    public partial class TrimProxy_Class : ITrimProxy
    {
            /// <summary>
            /// Files record into container and returns true on success or on a tolerated SDK error.
            /// A null container is a no-op that returns true and leaves error_message untouched.
            /// </summary>
            private bool AssignRecordToContainer(IUploadFieldDictionary upload_fields, Record container, Record record, ref string error_message)
        {
            bool success = true;

            try
            {
                // don't check that container exists because it could have been marked as deleted and no 
                if (container != null)
                {
                    // Enclosed defaults to true. Only a non-empty "Enclosed" upload field
                    // overrides it, through ConvertBooleanString.
                    bool enclosed = true;
                    if (!string.IsNullOrEmpty(upload_fields["Enclosed"].Value))
                    {
                        enclosed = ConvertBooleanString(upload_fields["Enclosed"].Value);
                        _debugLog.LogInfoNormalMessage("Enclose record in container = " + enclosed);
                    }

                    // A closed container part cannot usefully take new records, so the record goes
                    // into the container's latest part. All later error handling and logging then
                    // refer to that part.
                    if (container.IsPart && ContainerIsClosed(container))
                    {
                        _debugLog.LogInfoNormalMessage("Container part is closed, using latest part instead");
                        _debugLog.LogInfoNormalMessage("Latest part = " + container.LastPartRecord.Number);
                        container = container.LastPartRecord;
                    }

                    // SetContainer reports failure through record.ErrorCode and
                    // record.ErrorMessage, which the branches below inspect.
                    record.SetContainer(container, enclosed);

                    //Check for Errors
                    if (record.ErrorCode == 0)
                    {
                        _debugLog.LogInfoNormalMessage("TRIM SetContainer URI = " + container.Uri);
                    }
                    else if (record.ErrorMessage.Contains("Container Record is missing") && container.CurrentLocationStatus == lsRecLocSubTypes.lsUnknown)
                    {
                        // Three SDK errors are tolerated by matching substrings of the error text,
                        // so they depend on the exact SDK wording. The missing-container error is
                        // tolerated only when the container's location status is unknown. success
                        // is already true, so these branches only log.
                        _debugLog.LogInfoNormalMessage("Missing Container error ignored, TRIM SetContainer URI = " + container.Uri);
                        success = true;
                    }
                    else if (record.ErrorMessage.Contains("The selected Container is a copy of another Record"))
                    {
                        _debugLog.LogInfoNormalMessage("Copy of Container error ignored, TRIM SetContainer URI = " + container.Uri);
                        success = true;
                    }
                    else if (ContainerIsClosed(container))
                    {
                        // This check runs on the container after any redirect to its latest part.
                        // It catches a closed non-part container, or a latest part that is itself
                        // closed.
                        _debugLog.LogInfoNormalMessage("Container closed error ignored, TRIM SetContainer URI = " + container.Uri);
                        success = true;
                    }
                    else
                    {
                        // Any other SDK error fails the call, reporting the container number and
                        // the SDK message back through error_message.
                        error_message = string.Format("Unable to set TRIM Container to {0}, {1}", container.Number, record.ErrorMessage);
                        _debugLog.LogWarnSevereMessage(error_message);
                        success = false;
                    }
                }

                _debugLog.LogInfoDetailMessage("Finished ApplyContainer");
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Apply Container failed - " +  ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Creates a new container of the given record type and titles it. It then applies optional
        /// upload-field settings, saving the record once before the steps that need a saved record
        /// and once more at the end if needed. On success, container holds the saved record.
        /// </summary>
        private bool CreateNewContainer(
            IUploadFieldDictionary upload_fields,
            string record_type_name,
            string parent_container_number,
            string container_title,
            string new_container_number,
            ref Record container, 
            ref string error_message)
        {
            bool success = true;
            // Cleared up front so callers see an empty message when the call succeeds.
            error_message = "";

            try
            {
                // Once error is set, every later step is skipped, including all Save calls, so a
                // failed setup never saves the new record.
                bool error = false;
                Record parent_container = null;

                // The parent is resolved before anything is created, so a bad parent number fails
                // before any new record exists.
                if (string.IsNullOrEmpty(parent_container_number) == false)
                {
                    parent_container = _database.GetRecord(parent_container_number);
                    if (parent_container == null)
                    {
                        error_message = "Invalid parent container specified " + parent_container_number;
                        _debugLog.LogWarnSevereMessage(error_message);
                        error = true;
                    }
                }

                if (error == false)
                {
                    RecordType record_type = GetRecordType(record_type_name, rfRecordTypeFilter.rfFolderToCreate);

                    //Create Record
                    container = _database.NewRecord(record_type);
                    record_type = null;
                    //Only have the title at this point
                    container.Title = container_title;
                }

                string fields;
                string[] nvps;

                if (error == false 
                    && string.IsNullOrEmpty(upload_fields["Container New Field"].Value) == false)
                {
                    fields = upload_fields["Container New Field"].Value;
                    // The value is a flat list of triplets joined by "||", as Name||Type||Value.
                    // For example, "A||String||x||B||Number||5" splits into 6 items, which is 2
                    // triplets. Five items give 5 % 3 = 2 and are rejected.
                    nvps = fields.Split(new string[] { "||" }, StringSplitOptions.None);
                    if ((nvps.Length % 3) != 0)
                    {
                        error_message = string.Format("{0}: {1}", "Container New Field", "Argument is invalid - requires format 'Field name||Field Type||Field value'");
                        _debugLog.LogWarnSevereMessage(error_message);
                        error = true;
                    }

                    // Standard fields are set first, then custom fields. Both read the same
                    // triplet array and both run before the first Save.
                    if (error == false && SetContainerStandardFields(nvps, container, ref error_message) == false)
                    {
                        error_message = string.Format("{0}: {1}", "Container New Field", error_message);
                        _debugLog.LogWarnSevereMessage(error_message);
                        error = true;
                    }

                    if (error == false && SetContainerCustomFields(nvps, container, ref error_message) == false)
                    {
                        error_message = string.Format("{0}: {1}", "Container New Field", error_message);
                        _debugLog.LogWarnSevereMessage(error_message);
                        error = true;
                    }
                }

                string classification;
                if (error == false && string.IsNullOrEmpty(upload_fields["Container New Classification"].Value) == false)
                {
                    // Classification and retention schedule are also applied before the first
                    // Save. Each runs only when its upload field is non-empty.
                    classification = upload_fields["Container New Classification"].Value;
                    _debugLog.LogInfoNormalMessage("Attempting to set Container Classification = " + classification);
                    if (ApplyClassificationType("Container New Classification", classification, container, ref error_message) == false)
                    {
                        error_message = string.Format("{0}: {1}", "Container New Classification", error_message);
                        _debugLog.LogWarnSevereMessage(error_message);
                        error = true;
                    }
                }

                string schedule;
                if (error == false && string.IsNullOrEmpty(upload_fields["Container New Retention Schedule"].Value) == false)
                {
                    schedule = upload_fields["Container New Retention Schedule"].Value;
                    if (ApplyRetentionSchedule("Container New Retention Schedule", schedule, container, ref error_message) == false)
                    {
                        error_message = string.Format("{0}: {1}", "Container New Retention Schedule", error_message);
                        _debugLog.LogWarnSevereMessage(error_message);
                        error = true;
                    }
                }

                if (error == false)
                {
                    // The first Save creates the record and gives it a number. The long number,
                    // parent container and after-save fields below all act on the saved record.
                    container.Save();
                    _debugLog.LogInfoNormalMessage(string.Format("{0} {1} ({2})", "Created new container", container.Title, container.Number));
                }

                bool container_save = false;

                if (error == false && string.IsNullOrEmpty(new_container_number) == false)
                {
                    _debugLog.LogInfoNormalMessage("Forcing record long number = " + new_container_number);
                    // A forced long number replaces the number from the first Save and is saved
                    // right away. The log shows the requested value next to the resulting Number.
                    container.LongNumber = new_container_number;

                    container.Save();
                    _debugLog.LogInfoNormalMessage(string.Format("Container {0} record number has been changed to {1}", new_container_number, container.Number));
                }

                if (error == false && parent_container != null)
                {
                    _debugLog.LogInfoNormalMessage("Setting parent container to " + parent_container_number);
                    // Setting the parent only marks container_save. The actual Save is deferred to
                    // the final step, so several later changes share one Save.
                    container.SetContainer(parent_container, true);
                    container_save = true;
                    parent_container = null;
                }

                string[] fields_nvps;
                if (error == false 
                    && string.IsNullOrEmpty(upload_fields["Container New Field"].Value) == false)
                {
                    // The same field string is split again for the fields that can only be set
                    // after saving. The triplet count was already checked in the first pass.
                    // SetContainerStandardFieldsAfterSave can itself request the final Save
                    // through container_save.
                    fields = upload_fields["Container New Field"].Value;
                    fields_nvps = fields.Split(new string[] { "||" }, StringSplitOptions.None);
                    if (SetContainerStandardFieldsAfterSave(fields_nvps, container, ref container_save, ref error_message) == false)
                    {
                        error_message = string.Format("{0}: {1}", "Container New Field", error_message);
                        _debugLog.LogWarnSevereMessage(error_message);
                        error = true;
                    }
                }

                string access_controls;
                if (error == false && string.IsNullOrEmpty(upload_fields["Container New Access Controls"].Value) == false)
                {
                    access_controls = upload_fields["Container New Access Controls"].Value;
                    // Any access-control value forces the final Save, even when SetAccessControls
                    // changes nothing.
                    container_save = true;

                    if (SetAccessControls(access_controls, container, ref error_message) == false)
                    {
                        error_message = string.Format("{0}: {1}", "Container New Field", error_message);
                        _debugLog.LogWarnSevereMessage(error_message);
                        error = true;
                    }
                }

                if (error == false)
                {
                    // The final Save runs only when a post-save step changed something. Otherwise
                    // the earlier Save calls already stored everything.
                    if (container_save == true)
                    {
                        _debugLog.LogInfoNormalMessage("Saving final changes container");
                        container.Save();
                    }
                }

                success = (error == false);
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "Create new container failed  - " + ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Used for yes/no style field values. For example, "yes", "True" and "1" give true, while
        /// "no", "0" and "false" give false.
        /// </summary>
        private bool FieldValueToBoolean(String field_value)
        {
            bool ret_value = false;

            // Any value starting with T, Y or 1, case-insensitive, is true; anything else,
            // including an empty string or an unset (null) field, is false.
            field_value = field_value ?? "";
            ret_value = ret_value || field_value.StartsWith("T", StringComparison.CurrentCultureIgnoreCase);
            ret_value = ret_value || field_value.StartsWith("Y", StringComparison.CurrentCultureIgnoreCase);
            ret_value = ret_value || field_value.StartsWith("1", StringComparison.CurrentCultureIgnoreCase);

            return ret_value;
        }

        /// <summary>
        /// Returns true only when a record of the given type, optionally inside the parent, has a
        /// typed title equal to title apart from case. On any failure, container is null.
        /// </summary>
        private bool GetExistingContainerByTitle(string title, string record_type, string parent_container, ref Record container)
        {
            bool success = false;
            // Reset first so a failed lookup never hands back the caller's earlier record. The
            // search loop below also relies on starting from null.
            container = null;

            try
            {
                bool ok = true;
                RecordSearch record_search = null;
                Record parent = null;

                if (ok && string.IsNullOrEmpty(title))
                {
                    _debugLog.LogWarnSevereMessage("Container title must not be blank");
                    ok = false;
                }
                // A parent number that cannot be resolved stops the lookup rather than searching
                // without the parent restriction.
                if (ok && string.IsNullOrEmpty(parent_container) == false)
                {
                    parent = _database.GetRecord(parent_container);
                    if (parent == null)
                    {
                        _debugLog.LogWarnSevereMessage("Invalid parent container detected - " + parent_container);
                        ok = false;
                    }
                }

                if (ok)
                {
                    record_search = _database.NewRecordSearch();
                    record_search.FilterRecordType(_database.GetRecordType(record_type), true);

                    // Runs of commas and spaces collapse to one space before the title-word
                    // search. For example, "Smith, John  Ltd" becomes "Smith John Ltd".
                    string cleansed_title = System.Text.RegularExpressions.Regex.Replace(title, @"[, ]+", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    _debugLog.LogInfoNormalMessage("Adding title word clause: " + cleansed_title);
                    record_search.AddTitleWordClause(cleansed_title);

                    // With a parent, the title clause is ANDed with a contained-within clause, so
                    // only records inside that parent match.
                    if (parent != null)
                    {
                        record_search.And();
                        record_search.AddContainedWithinClause(parent);
                    }
                    _debugLog.LogInfoNormalMessage("Searching for existing container by title = " + title);

                    record_search.Start();
                    if (record_search.ErrorCode != 0)
                    {
                        _debugLog.LogWarnSevereMessage("Search failed - " + record_search.ErrorMessage);
                        ok = false;
                    }
                }

                if (ok)
                {
                    Records records = record_search.GetRecords();
                    int count = records.Count;
                    int index;

                    _debugLog.LogInfoNormalMessage(string.Format("Search by container title found {0} matches", count));
                    // A title-word search can return records that merely contain the words. The
                    // loop keeps the first record whose TypedTitle equals the original, uncleansed
                    // title ignoring case, and stops there. So "Smith, John" does not match a
                    // record titled "Smith John", and matches without an exact title still return
                    // false.
                    for (index = 0; (index < count && container == null); index++)
                    {
                        if (string.Compare(records.Item(index).TypedTitle, title, true) == 0)
                        {
                            container = records.Item(index);
                        }

                    }

                    if (container != null)
                    {
                        _debugLog.LogInfoNormalMessage(string.Format("Using existing container {0}. Title = {1}", container.Number, container.Title));
                        success = true;
                    }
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
        /// Appends one clause to record_search, matching field_name case-insensitively.
        /// "Classification" is resolved as a classification; any other name is looked up as a user
        /// field definition. Returns false, logging the bad name or value, when either cannot be
        /// resolved.
        /// </summary>
        private bool AddRecordSearchClause(RecordSearch record_search, string field_name, string field_value)
        {
            switch (field_name.ToUpper())
            {
                case "CLASSIFICATION":
                    // need to handle classification as a special case
                    Classification classification = _database.GetClassification(field_value);
                    if (classification == null)
                    {
                        _debugLog.LogWarnSevereMessage("Invalid container search classification detected - " + field_value);
                        return false;
                    }
                    record_search.AddClassificationClause(classification);
                    break;

                default:

                    FieldDefinition field_definition = _database.GetFieldDefinition(field_name);

                    if (field_definition == null)
                    {
                        _debugLog.LogWarnSevereMessage("Invalid container search field detected - " + field_name);
                        return false;
                    }

                    //if Field is an Object then it may be in Location Path Format (Need name and Id seperate)
                    if (field_definition.Format == ufUserFieldFormats.ufObject && field_definition.ObjectType == btyBaseObjectTypes.btyLocation)
                    {
                        String name = "";
                        int id = 0;
                        // Location fields are searched by numeric id, so a location string is
                        // reduced to its id and the parsed name is discarded.
                        CommonFunctions.GetInfoFromLocationString(field_value, out name, out id);
                        field_value = id.ToString();
                    }

                    record_search.AddUserFieldClause(field_definition, field_value);
                    break;
            }

            return true;
        }

        /// <summary>
        /// field_names and field_values are parallel arrays, and field_values must be at least as
        /// long as field_names. All clauses are ANDed. For example, two fields plus a parent give
        /// clause1 AND clause2 AND contained-within. Unlike the title lookup, container keeps its
        /// incoming value when nothing matches.
        /// </summary>
        private bool GetExistingContainerByField(string[] field_names, string[] field_values, string record_type, string parent_container, ref Record container)
        {
            bool success = false;

            try
            {
                bool ok = true;
                RecordSearch record_search = null;
                Record parent = null;

                if (string.IsNullOrEmpty(parent_container) == false)
                {
                    parent = _database.GetRecord(parent_container);
                    if (parent == null)
                    {
                        _debugLog.LogWarnSevereMessage("Invalid parent container detected - " + parent_container);
                        ok = false;
                    }
                }

                if (ok)
                {
                    record_search = _database.NewRecordSearch();
                    record_search.FilterRecordType(_database.GetRecordType(record_type), true);

                    for (int index = 0; index < field_names.Length; index++)
                    {
                        // And is placed between clauses, never before the first one, so the clause
                        // sequence stays well formed.
                        if (index != 0)
                        {
                            record_search.And();
                        }

                        _debugLog.LogInfoNormalMessage(string.Format("Adding container search clause for field {0}={1}", field_names[index], field_values[index]));
                        // An invalid field or classification stops the lookup, so the search never
                        // runs with fewer criteria than were asked for.
                        if (AddRecordSearchClause(record_search, field_names[index], field_values[index]) == false)
                        {
                            // An invalid field or classification returns false at once, without
                            // running the search.
                            return false;
                        }
                    }

                    if (parent != null)
                    {
                        record_search.And();
                        record_search.AddContainedWithinClause(parent);
                    }

                    _debugLog.LogInfoNormalMessage("Searching for existing container by field(s)");

                    record_search.Start();
                    if (record_search.ErrorCode != 0)
                    {
                        _debugLog.LogWarnSevereMessage("Search failed - " + record_search.ErrorMessage);
                        ok = false;
                    }
                }

                if (ok)
                {
                    Records records = record_search.GetRecords();
                    // A null result set counts as zero matches.
                    int count = (records == null) ? 0 : records.Count;

                    _debugLog.LogInfoNormalMessage(string.Format("{0} matches found", count));

                    if (count > 0)
                    {
                        // The first record in SDK result order is used, with no further check on
                        // it.
                        container = records.Item(0);
                        _debugLog.LogInfoNormalMessage(string.Format("Using existing container {0}. Title = {1}", container.Number, container.Title));
                        success = true;
                    }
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
        /// Looks up a container directly by record number. container receives whatever GetRecord
        /// returns, which is null when no record has that number.
        /// </summary>
        private bool GetExistingContainerByRecordNumber(String container_number, ref Record container)
        {
            bool success = true;
            
            try
            {
                container = _database.GetRecord(container_number);

                if (container != null)
                {
                    _debugLog.LogInfoNormalMessage("Search By Record Number found 1 existing container with record number = " + container_number);
                    success = true;
                }
                else
                {
                    _debugLog.LogInfoNormalMessage("Search By Record Number found no existing container with record number = " + container_number);
                    success = false;
                }                

            }
            catch (Exception ex)
            {
                DebugError(ex);
                success = false;
            }

            return success;
        }

    }
}
