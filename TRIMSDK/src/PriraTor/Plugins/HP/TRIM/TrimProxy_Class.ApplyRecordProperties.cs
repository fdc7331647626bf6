/*
 * Applies field values from text onto a TRIMSDK.Record: contact locations, a classification path,
 * access controls, record actions, a retention schedule, a security level, security caveats and
 * alternative containers. Each lookup goes through the shared _database object, and each step
 * reports to _debugLog. The location setter and the two converters report failure by throwing. The
 * other seven methods return a bool and fill a ref error_message, which each clears first. Those
 * seven catch exceptions, pass them to DebugError and turn them into the message. Multi-value
 * fields are split on "|||" into entries, and each entry is processed in turn until the first
 * failure; entries already applied stay on the record.
 */
using System;

namespace PriraTor.Plugins.HP.TRIM
{
    public partial class TrimProxy_Class : ITrimProxy
    {
        #region Class functions

        /// <summary>
        /// Routes one location to the record property or SDK call named by field_name. For the
        /// addressee, author, client and other fields, is_primary_contact decides between replacing
        /// the primary property and attaching an extra contact stamped with the current time. The
        /// current, home, owner and primary-contact fields ignore the flag. A field_name with no
        /// case changes nothing but still goes through the ErrorCode check and the log line below.
        /// </summary>
        private void ApplyLocation_Internal(string field_name, TRIMSDK.Record record, TRIMSDK.Location location, bool is_primary_contact)
        {
            switch (field_name)
            {
                case "AddresseeLoc":
                    // In the else branch is_primary_contact is always false, so AttachContact
                    // always receives false as its primary argument.
                    if (is_primary_contact)
                    {
                        record.AddresseeLoc = location;
                    }
                    else
                    {
                        record.AttachContact(location, TRIMSDK.ctContactType.ctAddressee, is_primary_contact, DateTime.Now);
                    }
                    break;
                case "AuthorLoc":
                    if (is_primary_contact)
                    {
                        record.AuthorLoc = location;
                    }
                    else
                    {
                        record.AttachContact(location, TRIMSDK.ctContactType.ctAuthor, is_primary_contact, DateTime.Now);
                    }
                    break;
                case "ClientLoc":
                    if (is_primary_contact)
                    {
                        record.ClientLoc = location;
                    }
                    else
                    {
                        record.AttachContact(location, TRIMSDK.ctContactType.ctClient, is_primary_contact, DateTime.Now);
                    }
                    break;
                case "CurrentLoc":
                    // The current location is set with a fixed date constant rather than
                    // DateTime.Now, unlike the attached contacts above.
                    record.SetCurrentLocation(location, new DateTime(1899, 12, 30));
                    break;
                case "HomeLoc":
                    record.SetHomeLocation(location);
                    break;
                case "OwnerLoc":
                    record.SetOwnerLocation(location);
                    break;
                case "OtherLoc":
                    if (is_primary_contact)
                    {
                        record.OtherLoc = location;
                    }
                    else
                    {
                        record.AttachContact(location, TRIMSDK.ctContactType.ctOther, is_primary_contact, DateTime.Now);
                    }
                    break;
                case "PrimaryContactLoc":
                    record.PrimaryContactLoc = location;
                    break;
            }

            // The record's ErrorCode reflects the SDK call just made, so this check must come
            // straight after the switch. A non-zero code becomes an exception instead of a false
            // return, so callers must be ready to catch it.
            if(record.ErrorCode == 0)
            {
                _debugLog.LogInfoNormalMessage(string.Format("TRIM {0} set to {1}", field_name, location.Uri));
            }
            else
            {
                throw new Exception("Failed to apply location value to field " + field_name.ToUpper());
            }
        }

        /// <summary>
        /// Resolves a hierarchical classification written as names joined by " - " and assigns the
        /// deepest match to the record. It returns true only when every level is found and the
        /// record accepts the assignment with ErrorCode 0.
        /// </summary>
        private bool ApplyClassificationType(string field_name, string field_value, TRIMSDK.Record record, ref string error_message)
        {
            bool retVal = false;
            error_message = "";

            try
            {
                // The collection is filled by SelectAll before Start, so the first path segment is
                // compared against that full selection. Later levels see only the children of the
                // match one level up.
                var classifications = _database.MakeClassifications();
                classifications.SelectAll();
                classifications.Start();
                

                // For example, "Finance - Payroll - Reports" gives three segments. "Finance" is
                // matched case-insensitively, then the collection is reselected to its children,
                // and "Payroll" is looked for among them, and so on. The separator must include
                // its spaces, so "Finance-Payroll" is one segment.
                string[] classification_tree = field_value.Split(new string[] { " - " }, StringSplitOptions.None);
                bool exit_loop = false;
                TRIMSDK.Classification final_classification = null;

                for (int i = 0; i < classification_tree.Length && exit_loop == false; i++)
                {
                    final_classification = null;
                    // Find the classification at this level
                    for (int j = 0; j < classifications.Count && final_classification == null && exit_loop == false; j++)
                    {
                        TRIMSDK.Classification nextClassification = classifications.Item(j);
                        if (string.Compare(nextClassification.Name, classification_tree[i], true) == 0)
                        {
                            // found it, drill down into child classifications
                            final_classification = nextClassification;
                            // Children are reselected only when another segment follows, so after
                            // the last segment the collection still holds the level where the
                            // final match was found.
                            if (i < classification_tree.Length - 1)
                            {
                                classifications.SelectByChildClassifications(final_classification);
                            }
                        }
                    }
                    // quit if no matches to parent classification
                    exit_loop = (final_classification == null);
                }

                // This is null either when a segment had no match or when the path gave no
                // segments. Both cases produce the "could not be found" message.
                if (final_classification != null)
                {
                    record.Classification = final_classification;
                    if (record.ErrorCode == 0)
                    {
                        _debugLog.LogInfoNormalMessage("TRIM Classification set to " + final_classification.Uri.ToString());
                        retVal = true;
                    }
                    else
                    {
                        error_message = string.Format("Failed to attach classification type '{0}'. Error = {1}", final_classification.Name, record.ErrorMessage);
                        retVal = false;
                    }
                }
                else
                {
                    error_message = "TRIM classification type could not be found";
                    retVal =  false;
                }
            }
            catch (Exception ex)
            {
                // retVal is still false here, so any exception during lookup or assignment returns
                // false with the exception text.
                DebugError(ex);

                error_message = ex.Message;
            }

            return retVal;
        }

        /// <summary>
        /// Parses a string of access-control entries and applies each to the record. Entries are
        /// separated by "|||", and each entry is AccessType||AccessSetting or
        /// AccessType||AccessSetting||Locations. An entry with locations uses
        /// SetAccessControlDetailsEx, and one without uses SetAccessControlDetails with null.
        /// </summary>
        private bool SetAccessControls(string requested_access_controls, TRIMSDK.Record record, ref string error_message)
        {
            bool rval = false;
            
            error_message = "";

            try
            {
                bool parse_ok = true;

                // A null or empty request skips all parsing, so parse_ok stays true and the method
                // returns true without touching the record.
                if (!string.IsNullOrEmpty(requested_access_controls))
                {
                    _debugLog.LogInfoNormalMessage("Attempting to set access controls on " + record.Number);
                    _debugLog.LogInfoNormalMessage("Requested access controls = " + requested_access_controls);

                    // The "|||" split must come before the "||" split; otherwise the triple
                    // separator would be cut into "||" plus a stray "|". Empty entries, such as
                    // those from a trailing "|||", are dropped.
                    string[] multiple_access_control_values = requested_access_controls.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);

                    _debugLog.LogInfoNormalMessage("Parsing access control values");

                    for (int i = 0; i < multiple_access_control_values.Length && parse_ok != false; i++)
                    {
                        _debugLog.LogInfoNormalMessage("Control index = " + (i + 1).ToString());

                        string[] single_access_control_values = multiple_access_control_values[i].Split(new string[] { "||" }, StringSplitOptions.None);

                        if (parse_ok)
                        {
                            // Any other part count stops the loop. For example, "ViewDocument"
                            // alone gives one part, and "A||B||C||D" gives four.
                            if(single_access_control_values.Length != 2 && single_access_control_values.Length != 3)
                            {
                                error_message = "Invalid access control parameters " + multiple_access_control_values[i] + " , should be in format AccessType||AccessSetting||OptionalLocation (e.g. ViewDocument||Private||Records Manager)";

                                parse_ok = false;
                            }
                        }

                        if (parse_ok && single_access_control_values.Length == 2)
                        {
                            // The converters throw on unknown names; the outer catch turns that
                            // into a false return with the message prefixed by "SetAccessControls:
                            // ".
                            TRIMSDK.dxRecordAccess access_type = ConvertValueToAccessType(single_access_control_values[0]);
                            TRIMSDK.asAccessControlSettings access_setting = ConvertValueToAccessSetting(single_access_control_values[1]);

                            record.SetAccessControlDetails(access_type, access_setting, null);
                            if(record.ErrorCode != 0)
                            {
                                _debugLog.LogWarnSevereMessage("Failed to set access control - " + record.ErrorMessage);
                                error_message = "Failed to set access control " + multiple_access_control_values[i];
                                parse_ok = false;
                            }
                        }

                        if (parse_ok && single_access_control_values.Length == 3)
                        {
                            TRIMSDK.dxRecordAccess access_type = ConvertValueToAccessType(single_access_control_values[0]);
                            TRIMSDK.asAccessControlSettings access_setting = ConvertValueToAccessSetting(single_access_control_values[1]);

                            // Locations inside the third part are separated by a single "|". For
                            // example, "ViewDocument||Private||Records Manager|Finance" yields two
                            // location names.
                            string[] locations = single_access_control_values[2].Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                            string[] location_uris = new string[locations.Length];

                            // The loop keeps going after an unresolved name, so each bad name is
                            // logged, but error_message ends up holding the last one. parse_ok
                            // then blocks the call below.
                            for (int k = 0; k < locations.Length; k++)
                            {
                                TRIMSDK.Location single_location = _database.GetLocation(locations[k]);
                                if(single_location == null)
                                {
                                    _debugLog.LogWarnSevereMessage("Unable to resolve location " + locations[k]);
                                    error_message = "Set access controls failed - unable to resolve location " + locations[k];
                                    parse_ok = false;
                                }
                                else
                                {
                                    location_uris[k] = single_location.Uri.ToString();
                                }
                            }

                            if (parse_ok)
                            {
                                // The SDK receives the resolved location URIs as one
                                // comma-separated string, for example "12,45".
                                record.SetAccessControlDetailsEx(access_type, access_setting, string.Join(",", location_uris));
                                if(record.ErrorCode != 0)
                                {
                                    _debugLog.LogWarnSevereMessage("Failed to set access control - " + record.ErrorMessage);
                                    error_message = "Failed to set access control " + multiple_access_control_values[i];
                                    parse_ok = false;
                                }
                            }
                        }
                        _debugLog.LogInfoNormalMessage("Processing next access control");
                    }
                }

                // Reaching here means no exception occurred, and the result is the outcome of the
                // last parsed entry.
                rval = parse_ok;
            }
            catch (Exception ex)
            {
                DebugError(ex);
                error_message = "SetAccessControls: " + ex.Message;
            }

            return rval;
        }

        /// <summary>
        /// Maps an access-type name to the SDK enum. The input is upper-cased before matching, so
        /// matching ignores case only if the ACCESS_TYPE_ constants are themselves upper case.
        /// Unknown names throw rather than returning a default.
        /// </summary>
        private TRIMSDK.dxRecordAccess ConvertValueToAccessType(string access_type)
        {
            TRIMSDK.dxRecordAccess return_value;

            switch (access_type.ToUpper())
            {
                case ACCESS_TYPE_VIEW_DOCUMENT:
                    return_value = TRIMSDK.dxRecordAccess.dxViewDocument;
                    break;
                case ACCESS_TYPE_VIEW_RECORD:
                    return_value = TRIMSDK.dxRecordAccess.dxViewRecord;
                    break;
                case ACCESS_TYPE_UPDATE_DOCUMENT:
                    return_value = TRIMSDK.dxRecordAccess.dxUpdateDocument;
                    break;
                case ACCESS_TYPE_UPDATE_METADATA:
                    return_value = TRIMSDK.dxRecordAccess.dxUpdateMetadata;
                    break;
                case ACCESS_TYPE_MODIFY_ACCESS:
                    return_value = TRIMSDK.dxRecordAccess.dxModifyAccess;
                    break;
                case ACCESS_TYPE_DELETE_RECORD:
                    return_value = TRIMSDK.dxRecordAccess.dxDeleteRecord;
                    break;
                default:
                    throw new Exception("Unable to convert to access type. No matching name found");
            }

            return return_value;
        }

        /// <summary>
        /// Maps an access-setting name to public, inherited or private in the same way, with the
        /// same upper-case matching. It throws on any other value.
        /// </summary>
        private TRIMSDK.asAccessControlSettings ConvertValueToAccessSetting(string access_setting)
        {
            TRIMSDK.asAccessControlSettings return_value;

            switch (access_setting.ToUpper())
            {
                case ACCESS_SETTING_PUBLIC:
                    return_value = TRIMSDK.asAccessControlSettings.asPublic;
                    break;
                case ACCESS_SETTING_INHERITED:
                    return_value = TRIMSDK.asAccessControlSettings.asInherited;
                    break;
                case ACCESS_SETTING_PRIVATE:
                    return_value = TRIMSDK.asAccessControlSettings.asPrivate;
                    break;
                default:
                    throw new Exception("Unable to convert to access setting. No matching name found");
            }

            return return_value;
        }

        /// <summary>
        /// Attaches one or more record actions from entries separated by "|||". Each entry has five
        /// " || "-separated parts: action definition name, responsible locations, then start-offset
        /// days, hours and minutes.
        /// </summary>
        private bool ApplyRecordAction(string field_name, string field_value, TRIMSDK.Record record, ref string error_message)
        {
            bool proc_ok = true;

            error_message = "";

            try
            {
                TRIMSDK.ActionDef actionDef = null;

                // This split keeps empty entries, so an empty field_value gives one empty entry.
                // That entry fails the five-part check, and the method returns false.
                string[] values = field_value.Split(new string[] { "|||" }, StringSplitOptions.None);

                for (int i = 0; i < values.Length && proc_ok != false; i++)
                {

                    // This separator has spaces on both sides, unlike the bare "||" used for
                    // access controls. Text such as "Review||Clerk||1||0||0" is therefore one part
                    // and is rejected.
                    string[] sub_values = values[i].Split(new string[] { " || " }, StringSplitOptions.None);
                    
                    if(sub_values.Length != 5)
                    {
                        error_message = "Invalid Record Action syntax specified: " + values[i];
                        _debugLog.LogWarnNormalMessage(error_message);
                        proc_ok = false;
                    }

                    string actionDefinition = "";
                    int timeStartOffsetDays = 0;
                    int timeStartOffsetHours = 0;
                    int timeStartOffsetMins = 0;

                    if (proc_ok)
                    {
                        _debugLog.LogInfoNormalMessage("Processing record action #" + (i + 1));

                        actionDefinition = sub_values[0];
                        // int.Parse throws on non-numeric text; the catch below converts that into
                        // a false return carrying the exception message.
                        timeStartOffsetDays = int.Parse(sub_values[2]);
                        timeStartOffsetHours = int.Parse(sub_values[3]);
                        timeStartOffsetMins = int.Parse(sub_values[4]);
                        
                        _debugLog.LogInfoNormalMessage("Getting action definition:" + actionDefinition);
                        // The numbers are parsed before the definition is looked up, so a bad
                        // number is reported even when the action name is also unknown.
                        actionDef = _database.GetActionDef(actionDefinition);

                        if (actionDef == null)
                        {
                            error_message = "Unresolved Record Action " + actionDefinition;
                            _debugLog.LogWarnNormalMessage(error_message);
                            proc_ok = false;
                        }
                    }

                    if (proc_ok)
                    {
                        // The offsets are written onto the definition only when their sum is
                        // positive. For example, 2,0,0 sets Days to 2, while 0,0,0 leaves the
                        // definition's own values. A mix such as 1,-2,0 sums to -1 and is also
                        // skipped.
                        if(timeStartOffsetDays + timeStartOffsetHours + timeStartOffsetMins > 0)
                        {
                            _debugLog.LogInfoNormalMessage(string.Format("Setting Action Days={0} Hours={1} Minutes={2}", timeStartOffsetDays, timeStartOffsetHours, timeStartOffsetMins));
                            actionDef.Days = timeStartOffsetDays;
                            actionDef.Hours = timeStartOffsetHours;
                            actionDef.Minutes = timeStartOffsetMins;
                        }

                        // When the definition has no responsible location of its own, the action
                        // is attached once per ';'-separated location from the entry. Otherwise
                        // the entry's locations are ignored and the action is attached once with
                        // the definition's location.
                        if (actionDef.RespLocation == null)
                        {
                            string[] locations = sub_values[1].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                            for (int j = 0; j < locations.Length && proc_ok != false; j++)
                            {
                                TRIMSDK.Location respLocation = this.ExtractLocation(locations[j]);
                                if (respLocation == null)
                                {
                                    error_message = "Unresolved Location " + locations[j];
                                    _debugLog.LogWarnNormalMessage(error_message);
                                    proc_ok = false;
                                }

                                // The null check above sets proc_ok false first, so this property
                                // is read only when respLocation was resolved. The message reports
                                // the whole location list, not just the inactive name.
                                if (proc_ok && respLocation.IsActive == false)
                                {
                                    error_message = "Inactive Location " + sub_values[1];
                                    _debugLog.LogWarnNormalMessage(error_message);
                                    proc_ok = false;
                                }

                                if (proc_ok)
                                {
                                    _debugLog.LogInfoNormalMessage(string.Format("Attaching Record Action = {0}", actionDef.ActionName));

                                    // Locations earlier in the list stay attached even if a later
                                    // one fails.
                                    record.AttachAction(actionDef, respLocation);

                                    _debugLog.LogInfoNormalMessage(string.Format("TRIM Record Action set to = {0}, Responsible Location set to = {1}", actionDef.ActionName, respLocation.SortName));
                                }
                            }
                        }
                        else
                        {
                            _debugLog.LogInfoNormalMessage(string.Format("Attaching Record Action = {0}", actionDef.ActionName));

                            record.AttachAction(actionDef, actionDef.RespLocation);

                            _debugLog.LogInfoNormalMessage(string.Format("TRIM Record Action set to = {0}, Responsible Location set to = {1}", actionDef.ActionName, actionDef.RespLocation.SortName));
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception, including parse failures and SDK errors, ends processing with
                // false. Actions attached before it remain on the record.
                DebugError(ex);
                error_message = ex.Message;
                proc_ok = false;
            }

            return proc_ok;
        }

        /// <summary>
        /// Looks up the schedule by the field_value text and assigns it. An unresolved name returns
        /// false with a message saying a schedule is required.
        /// </summary>
        private bool ApplyRetentionSchedule(string field_name, string field_value, TRIMSDK.Record record, ref string error_message)
        {
            bool rval = true;

            error_message = "";

            try
            {
                TRIMSDK.Schedule schedule = _database.GetSchedule(field_value);
                if (schedule != null)
                {
                    record.RetSchedule = schedule;
                    _debugLog.LogInfoNormalMessage("TRIM Retention Schedule set to = " + schedule.Name);
                }
                else
                {
                    error_message = "A valid TRIM retention schedule must be selected to create a document";
                    rval = false;
                }
            }
            catch(Exception ex)
            {
                DebugError(ex);
                error_message = "Apply retention schedule failed - " + ex.Message;
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Looks up the security level by the field_value text and assigns it, returning false when
        /// the lookup yields null.
        /// </summary>
        private bool ApplySecurityLevel(string field_name, string field_value, TRIMSDK.Record record, ref string error_message)
        {
            bool rval = true;

            error_message = "";

            try
            {
                TRIMSDK.SecurityLevel secLevel = _database.GetSecurityLevel(field_value);
                if (secLevel != null)
                {
                    record.SecLevel = secLevel;
                    _debugLog.LogInfoNormalMessage("TRIM SecLevel set to = " + secLevel.Uri);
                }
                else
                {
                    error_message = "A valid TRIM security level must be selected to create a document";
                    rval = false;
                }
            }
            catch(Exception ex)
            {
                DebugError(ex);
                error_message = "Apply security level failed - " + ex.Message;
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Adds each "|||"-separated caveat in order. An empty or separator-only value yields no
        /// entries and returns true without adding any. The first unresolved name stops the loop,
        /// and caveats already added stay on the record.
        /// </summary>
        private bool ApplySecurityCaveats(string field_name, string field_value, TRIMSDK.Record record, ref string error_message)
        {
            bool rval = true;

            error_message = "";

            try
            {
                string[] security_caveats = field_value.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < security_caveats.Length && rval != false; i++)
                {
                    TRIMSDK.SecurityCaveat secCaveat = _database.GetSecurityCaveat(security_caveats[i]);
                    if (secCaveat != null)
                    {
                        record.AddCaveat(secCaveat);
                        _debugLog.LogInfoNormalMessage("TRIM AddCaveat set to = " + secCaveat.Name);
                    }
                    else
                    {
                        error_message = "A valid TRIM security caveat must be selected to create a document";
                        rval = false;
                    }
                }
            }
            catch(Exception ex)
            {
                DebugError(ex);
                error_message = "Apply security caveat failed - " + ex.Message;
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Links the record to containers listed with "|||" separators. Each name is resolved
        /// through GetRecord.
        /// </summary>
        private bool ApplyAlternativeContainer(TRIMSDK.Record record, string field_value, ref string error_message)
        {
            bool rval = true;
            error_message = "";

            try
            {
                string[] containers = field_value.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);
                for (int k = 0; k < containers.Length && rval != false; k++)
                {
                    string containerToFind = containers[k];

                    _debugLog.LogInfoNormalMessage("Getting alternative container: " + containerToFind);
                    TRIMSDK.Record container = this.GetRecord(containerToFind);
                    if (container != null)
                    {
                        // Only the first container becomes the record's AltContainer. Each later
                        // one is added as an rrIsAltIn relationship, so the order of the list
                        // matters.
                        if (k == 0)
                        {
                            _debugLog.LogInfoNormalMessage("Applying alternative container to record");
                            record.AltContainer = container;
                            rval = true;
                        }
                        else
                        {
                            _debugLog.LogInfoNormalMessage("Attaching alternative container to record");
                            record.AttachRelationship(container, TRIMSDK.rrRecordRelationship.rrIsAltIn);
                            rval = true;
                        }
                    }
                    else
                    {
                        // The first unresolved container ends the loop with false; containers
                        // applied before it are kept.
                        _debugLog.LogWarnSevereMessage("Invalid alternative container specified");
                        error_message = "Invalid alternative container specified";
                        rval = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message includes the whole field_value so the failing input can be seen in
                // the result.
                DebugError(ex);
                error_message = string.Format("Failed to apply alternative container = {0}, {1}", field_value, ex.Message);
                rval = false;
            }

            return rval;
        }
        #endregion // Class functions
    }
}
