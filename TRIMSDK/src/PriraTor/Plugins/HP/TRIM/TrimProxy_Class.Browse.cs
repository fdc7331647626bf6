/*
 * Runs searches and interactive pickers against a TRIM database held in _database, and logs each
 * step through _debugLog. SearchForObjectValue builds a location or record search from field/value
 * clauses and takes the first matching object. For records, a hit must also pass an optional title
 * check. It then replaces every {Field} placeholder in a caller-supplied format string with that
 * object's field values. Most Browse methods build an SDK collection, filter and select it, show
 * the SDK's chooser dialog owned by the given window handle, and turn the picked object into an
 * info object through a static Parse method. On an exception, every method here except
 * GetQueuedLogMessages logs it and returns null, or "" for SearchForObjectValue.
 */
using PriraTor.Plugins.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using TRIMSDK;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// 
    /// </summary>
    public partial class TrimProxy_Class : ITrimProxy
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="object_type"></param>
        /// <param name="search_fields_and_values"></param>
        /// <param name="result_format"></param>
        /// <returns></returns>
        public string SearchForObjectValue(string object_type, List<Tuple<string, string, string>> search_fields_and_values, string result_format)
        {
            // The empty string is the result unless a search completes; the catch block resets it
            // to "" as well.
            string result_value = "";

            // Any exception is logged here and becomes an empty result instead of reaching the
            // caller. This includes an unsupported field name and a NullReferenceException from a
            // null object_type or field.
            try
            {
                // capture return values
                if (object_type.ToUpper() == "LOCATION")
                {
                    _debugLog.LogInfoNormalMessage("Creating locations search");

                    Locations locations = _database.MakeLocations();

                    // Each tuple supplies the field name in Item1 and the value in Item2. Item3 is
                    // not read for locations.
                    for (int i = 0; i < search_fields_and_values.Count; i++)
                    {
                        string field = search_fields_and_values[i].Item1;
                        string value = search_fields_and_values[i].Item2;

                        _debugLog.LogInfoNormalMessage(string.Format("Adding clause: Field={0} Value={1}", field, value));

                        // Field names match case-insensitively. Any name not listed throws, which
                        // aborts the whole search with an empty result.
                        switch (field.ToUpper())
                        {
                            case "IDNUMBER":
                                {
                                    locations.SelectAndIdNumber(value);
                                    break;
                                }
                            case "LOGINNAME":
                                {
                                    locations.SelectAndLogin(value);
                                    break;
                                }
                            case "EMAILADDRESS":
                                {
                                    locations.SelectAndEmailAddress(value);
                                    break;
                                }
                            case "URI":
                                {
                                    // Unlike the other three fields, URI uses SelectByUris rather
                                    // than a SelectAnd call.
                                    locations.SelectByUris(value);
                                    break;
                                }
                            default:
                                {
                                    throw new Exception("Search field is not supported");
                                }
                        }
                    }

                    _debugLog.LogInfoNormalMessage("Starting location search");

                    // The search runs only after every clause has been added, and Count is read
                    // after it has run.
                    locations.Start();

                    _debugLog.LogInfoNormalMessage(string.Format("Count = {0}", locations.Count));

                    // Only the first location is used, however many matched.
                    if (locations.Count > 0)
                    {
                        _debugLog.LogInfoNormalMessage("Selecting first item");

                        // just return the first location
                        Location loc = locations.Item(0);

                        // The pattern matches a brace pair holding one or more non-brace
                        // characters. Group 1 (the name) goes to GetLocationFieldValue, and the
                        // whole placeholder, braces included, is replaced by the returned text.
                        // For example, "ID:{IdNumber}" becomes "ID:" followed by
                        // GetLocationFieldValue(loc, "IdNumber").
                        result_value = Regex.Replace(result_format,
                        @"\{([^\}]+)\}",
                        match =>
                        {
                            _debugLog.LogInfoNormalMessage("Replacing return field placeholder: " + match.Value);

                            return GetLocationFieldValue(loc, match.Groups[1].Value);
                        }
                    );
                    }
                    else
                    {
                        // With no match, the placeholders are removed and the literal text is
                        // kept, so "ID:{IdNumber}" becomes "ID:".
                        result_value = Regex.Replace(result_format, @"\{([^\}]+)\}", "");
                    }
                }
                else
                {
                    _debugLog.LogInfoNormalMessage("Creating record search");

                    RecordSearch rs = _database.NewRecordSearch();

                    // Any object_type other than RECORD is treated as a record type name.
                    // GetRecordType resolves it with the rfAll filter, and the existing record
                    // type filter is cleared before the new one is set.
                    if (object_type.ToUpper() != "RECORD")
                    {
                        _debugLog.LogInfoNormalMessage("Setting record type filter = " + object_type);

                        rs.FilterClear(TRIMSDK.sfSearchFilterTypes.sfRecordType);
                        rs.FilterRecordType(GetRecordType(object_type, TRIMSDK.rfRecordTypeFilter.rfAll), true);

                    }

                    // These values carry a TITLE clause's request to the check made after the
                    // search. If several TITLE clauses are given, the last one sets them.
                    bool check_title_match = false;
                    string search_title_text = "";
                    string title_match_type = "";

                    for (int i = 0; i < search_fields_and_values.Count; i++)
                    {
                        string field = search_fields_and_values[i].Item1;
                        string value = search_fields_and_values[i].Item2;

                        title_match_type = string.IsNullOrWhiteSpace(title_match_type) ? "" : title_match_type;

                        _debugLog.LogInfoNormalMessage(string.Format("Adding clause: Field={0} Value={1}", field, value));

                        // Every clause after the first is preceded by And, so the search combines
                        // all supplied conditions.
                        if (i > 0)
                        {
                            rs.And();
                        }

                        switch (field.ToUpper())
                        {
                            // NUMBER and LONGNUMBER are handled identically, and both pass the
                            // value to AddRecordNumberClause.
                            case "NUMBER":
                                {
                                    rs.AddRecordNumberClause(value);
                                    break;
                                }
                            case "LONGNUMBER":
                                {
                                    rs.AddRecordNumberClause(value);
                                    break;
                                }
                            case "DATECREATED":
                                {
                                    // The text is converted by StringConverter.ConvertToDate, and
                                    // the same value is used as both bounds of the created-date
                                    // clause. A value it cannot convert raises an exception that
                                    // empties the result.
                                    DateTime dt = PriraTor.Plugins.Common.StringConverter.ConvertToDate(value);
                                    rs.AddDateCreatedClause(dt, dt);
                                    break;
                                }
                            case "TITLE":
                                {
                                    // Item3 gives the title match type. A null or whitespace value
                                    // becomes "", which TextMatchFound treats as an exact match.
                                    title_match_type = string.IsNullOrWhiteSpace(search_fields_and_values[i].Item3) ? "" : search_fields_and_values[i].Item3;

                                    // A backslash is put before every double quote, comma and
                                    // backslash before the title word clause is built. For
                                    // example, Smith, "Draft" becomes Smith\, \"Draft\".
                                    string sanitisedRecordTitle = Regex.Replace(value, @"([\"",\\])", "\\$1");
                                    rs.AddTitleWordClause(sanitisedRecordTitle);
                                    check_title_match = true;
                                    // The unescaped text is kept so that each returned record's
                                    // actual title can be compared with what the caller asked for.
                                    search_title_text = value;
                                    break;
                                }
                            default:
                                {
                                    throw new Exception("Search field is not supported");
                                }
                        }
                    }

                    _debugLog.LogInfoNormalMessage("Starting record search");

                    rs.Start();

                    // GetRecords is called after Start, so the collection holds the results of the
                    // search that just ran.
                    Records records = rs.GetRecords();

                    _debugLog.LogInfoNormalMessage(string.Format("Count = {0}", records.Count));

                    bool record_found = false;

                    // Results are checked in the order the SDK returns them, and the loop stops at
                    // the first record that qualifies.
                    for (int i = 0; i < records.Count; i++)
                    {
                        Record r = records.Item(i);

                        _debugLog.LogInfoNormalMessage(string.Format("Checking if record is match: Number={0} Title={1}", r.Number, r.Title));

                        // Without a TITLE clause, every record qualifies, so the first result is
                        // used. With one, the title must contain or equal the requested text,
                        // depending on the match type.
                        if (check_title_match == false || TextMatchFound(title_match_type, r.Title, search_title_text) == true)
                        {
                            // found a match, so just return the first record
                            _debugLog.LogInfoNormalMessage(string.Format("Found record {0}", r.Number));

                            // Uses the same placeholder substitution as the location branch, with
                            // values from GetRecordFieldValue.
                            result_value = Regex.Replace(result_format,
                                                     @"\{([^\}]+)\}",
                                                     match =>
                            {
                                _debugLog.LogInfoNormalMessage("Replacing return field placeholder: " + match.Value);

                                return GetRecordFieldValue(r, match.Groups[1].Value);
                            });

                            record_found = true;

                            break;
                        }
                    }

                    // Covers an empty result set and a result set in which no title passed the
                    // check; in both cases only the literal text of the format remains.
                    if (record_found == false)
                    {
                        result_value = Regex.Replace(result_format, @"\{([^\}]+)\}", "");
                    }
                }
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                // A failure therefore looks the same to the caller as a no-match on a format made
                // only of placeholders: both return "".
                result_value = "";
            }

            return result_value;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="match_type"></param>
        /// <param name="search_text"></param>
        /// <param name="search_string"></param>
        /// <returns></returns>
        private bool TextMatchFound(string match_type, string search_text, string search_string)
        {
            // "Contains" is matched case-insensitively under the current culture. Any other value,
            // including the "" that SearchForObjectValue supplies when no type was given, means
            // full equality. The caller never passes null here, because title_match_type starts as
            // "" and is only ever set to "" or a non-blank Item3.
            if (match_type.Equals("Contains", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                return CommonFunctions.Contains(search_text, search_string, StringComparison.CurrentCultureIgnoreCase);
            }
            else
            {
                // Here search_text is the record's title and search_string is the requested title.
                // For "Annual Report Final" against "annual report", Contains gives true and the
                // exact comparison gives false.
                return search_text.Equals(search_string, StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public MessageInfo[] GetQueuedLogMessages()
        {
            // Returns null rather than an empty array when there is no log.
            MessageInfo[] result = null;

            if (_debugLog != null)
            {
                result = _debugLog.GetLogMessages();

                // The queue is cleared after it is read, so a message is returned by one call
                // only.
                _debugLog.ClearLogMessages();
            }

            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public IClassificationInfo BrowseClassifications(IntPtr parent_handle)
        {
            try
            {
                Classifications classifications = _database.MakeClassifications();

                // Limits the chooser to classifications allowed for record creation, and
                // SelectTopLevels then loads only the top level.
                classifications.SetPurposeFilter(TRIMSDK.cpClassificationPurpose.cpForRecordCreation, null);

                classifications.SelectTopLevels();

                // The chooser dialog is owned by the caller's window, whose handle is passed as an
                // int.
                TRIMSDK.Classification classification = classifications.ChooseOneUI(parent_handle.ToInt32());

                return ClassificationInfo_Class.Parse(classification);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// Selects a container
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public RecordInfo BrowseContainers(IntPtr parent_handle)
        {
            try
            {
                RecordSearch rs = _database.NewRecordSearch();
                // Restricts the chooser to the containers tray.
                rs.AddTrayClause(TRIMSDK.ttTrayType.ttContainers);

                Records records = rs.GetRecords();

                TRIMSDK.Record record = records.ChooseOneUI(parent_handle.ToInt32());

                return RecordInfo.Parse(record);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public RecordInfo BrowseContainersByClassification(IntPtr parent_handle)
        {
            try
            {
                TRIMSDK.Classifications classifications = _database.MakeClassifications();

                // Uses the record-selection purpose, unlike BrowseClassifications, and SelectAll
                // loads every level rather than only the top.
                classifications.SetPurposeFilter(TRIMSDK.cpClassificationPurpose.cpRecordSelection, null);

                classifications.SelectAll();

                TRIMSDK.Classification classification = classifications.ChooseOneUI(parent_handle.ToInt32());

                // If the chooser returns null, reading Uri throws. The catch block logs the
                // exception and the method returns null.
                TRIMSDK.Record record = _database.GetRecord((int)classification.Uri);

                return RecordInfo.Parse(record);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="saved_search_name"></param>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public RecordInfo BrowseContainersByQuery(string saved_search_name, IntPtr parent_handle)
        {
            try
            {
                RecordSearch search = null;

                Records search_results = null;

                Record selected_record = null;

                // With no saved search name, a new search limited to the containers tray is
                // started. Otherwise the named saved search is loaded as the starting query.
                if (string.IsNullOrEmpty(saved_search_name) == true)
                {
                    search = _database.NewRecordSearch();

                    search.AddTrayClause(TRIMSDK.ttTrayType.ttContainers);
                }
                else
                {
                    search = _database.GetRecordSearch(saved_search_name);
                }

                // The user edits the query first. When EditQueryUI returns false, null is returned
                // and no result list is shown.
                if (search.EditQueryUI(parent_handle.ToInt32()) == true)
                {
                    search_results = search.GetRecords();

                    selected_record = search_results.ChooseOneUI(parent_handle.ToInt32());

                    return RecordInfo.Parse(selected_record);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // record exception
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="saved_search_name"></param>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public RecordInfo BrowseRecordsByQuery(string saved_search_name, IntPtr parent_handle)
        {
            try
            {
                RecordSearch search = null;

                Records search_results = null;

                Record selected_record = null;

                // Same flow as BrowseContainersByQuery, except that the default query is limited
                // to the documents tray.
                if (string.IsNullOrEmpty(saved_search_name) == true)
                {
                    search = _database.NewRecordSearch();

                    search.AddTrayClause(TRIMSDK.ttTrayType.ttDocuments);
                }
                else
                {
                    search = _database.GetRecordSearch(saved_search_name);
                }

                // Returns null without showing results when EditQueryUI returns false.
                if (search.EditQueryUI(parent_handle.ToInt32()) == true)
                {
                    search_results = search.GetRecords();

                    selected_record = search_results.ChooseOneUI(parent_handle.ToInt32());

                    return RecordInfo.Parse(selected_record);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // record exception
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public IActionInfo BrowseActions(IntPtr parent_handle)
        {
            try
            {
                TRIMSDK.ActionDefs actions = _database.MakeActionDefs();

                actions.SelectAll();

                TRIMSDK.ActionDef record = actions.ChooseOneUI(parent_handle.ToInt32());

                return ActionInfo_Class.Parse(record);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="show_active_locations"></param>
        /// <param name="show_inactive_locations"></param>
        /// <param name="show_internal_locations"></param>
        /// <param name="show_external_locations"></param>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public ILocationInfo BrowseLocations(bool show_active_locations, bool show_inactive_locations, bool show_internal_locations, bool show_external_locations, IntPtr parent_handle)
        {
            try
            {
                TRIMSDK.Locations locations = _database.MakeLocations();

                // The four filter flags are logged at detail level before the filter is applied.
                _debugLog.LogInfoDetailMessage(string.Format("Active={0}", show_active_locations));
                _debugLog.LogInfoDetailMessage(string.Format("Inactive={0}", show_inactive_locations));
                _debugLog.LogInfoDetailMessage(string.Format("Internal={0}", show_internal_locations));
                _debugLog.LogInfoDetailMessage(string.Format("External={0}", show_external_locations));

                // The status filter is applied after SelectAll, using the four caller flags and
                // true as its last argument.
                locations.SelectAll();

                if (_database.SdkVersion < 71)
                {
                    _debugLog.LogInfoNormalMessage("Setting Location status filter for SDK version " + _database.SdkVersion.ToString());

                    locations.SetStatusFilter(show_active_locations, show_inactive_locations, show_internal_locations, show_external_locations, true);
                }
                else
                {
                    _debugLog.LogInfoNormalMessage("Setting Location status filter for SDK version " + _database.SdkVersion.ToString());

                    locations.SetStatusFilter(show_active_locations, show_inactive_locations, show_internal_locations, show_external_locations, true);
                }

                TRIMSDK.Location location = locations.ChooseOneUI(parent_handle.ToInt32());

                return LocationInfo_Class.Parse(location);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <param name="show_active_locations"></param>
        /// <param name="show_inactive_locations"></param>
        /// <param name="show_internal_locations"></param>
        /// <param name="show_external_locations"></param>
        /// <returns></returns>
        public ILocationInfo BrowseResponsibleLocations(IntPtr parent_handle,
                                                                 bool show_active_locations,
                                                                 bool show_inactive_locations,
                                                                 bool show_internal_locations,
                                                                 bool show_external_locations)
        {
            try
            {
                TRIMSDK.Locations locations = _database.MakeLocations();

                _debugLog.LogInfoNormalMessage("Setting Location purpose filter to WorkflowAssignee");

                // only select locations that have a purpose of Workflow Assignee
                locations.SetPurposeFilter(ptLocationPurpose.ptWorkflowAssignee, null);

                locations.SelectAll();

                // The same four status flags as in BrowseLocations then narrow that set.
                locations.SetStatusFilter(show_active_locations, show_inactive_locations, show_internal_locations, show_external_locations, true);

                TRIMSDK.Location location = locations.ChooseOneUI(parent_handle.ToInt32());

                return LocationInfo_Class.Parse(location);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public ILookupSetInfo BrowseLookupSets(IntPtr parent_handle)
        {
            try
            {
                TRIMSDK.ILookupSets lookup_sets = _database.MakeLookupSets();

                TRIMSDK.ILookupSet lookup_set = lookup_sets.ChooseOneUI(parent_handle.ToInt32());

                return LookupSetInfo_Class.Parse(lookup_set); ;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public RecordTypeInfo BrowseRecordTypes(IntPtr parent_handle)
        {
            try
            {
                RecordTypes record_types = _database.MakeRecordTypes();
                // The filter is set before SelectAll, so only record types for creating electronic
                // records are offered.
                record_types.SetFilter(TRIMSDK.rfRecordTypeFilter.rfElectronicForCreate);
                record_types.SelectAll();

                TRIMSDK.RecordType record_type = record_types.ChooseOneUI(parent_handle.ToInt32());

                return RecordTypeInfo.Parse(record_type); ;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public IScheduleInfo BrowseRetentionSchedules(IntPtr parent_handle)
        {
            try
            {
                TRIMSDK.ISchedules schedules = _database.MakeSchedules();

                TRIMSDK.ISchedule schedule = schedules.ChooseOneUI(parent_handle.ToInt32());

                return ScheduleInfo_Class.Parse(schedule); ;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public ISecurityCaveatInfo[] BrowseSecurityCaveats(IntPtr parent_handle)
        {
            try
            {
                TRIMSDK.SecurityCaveats security_caveats = _database.MakeSecurityCaveats();

                security_caveats.SelectAll();

                // ChooseManyUI lets the user pick several caveats.
                TRIMSDK.SecurityCaveats selected_caveats = security_caveats.ChooseManyUI(parent_handle.ToInt32());

                List<ISecurityCaveatInfo> result = new List<ISecurityCaveatInfo>();

                // No selection, or a null one, gives an empty array rather than null. Null is
                // returned only when an exception is caught.
                if (selected_caveats != null && selected_caveats.Count > 0)
                {
                    // load selected caveats into collection
                    for (int i = 0; i < selected_caveats.Count; i++)
                    {
                        _debugLog.LogInfoDetailMessage("Parsing SecurityCaveat item");

                        // Each selected caveat is converted one at a time by
                        // SecurityCaveatInfo_Class.Parse.
                        result.Add(SecurityCaveatInfo_Class.Parse(selected_caveats.Item(i)));
                    }
                }

                return result.ToArray();
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public ISecurityLevelInfo BrowseSecurityLevels(IntPtr parent_handle)
        {
            try
            {
                TRIMSDK.SecurityLevels security_levels = _database.MakeSecurityLevels();

                security_levels.SelectAll();

                TRIMSDK.SecurityLevel security_level = security_levels.ChooseOneUI(parent_handle.ToInt32());

                return SecurityLevelInfo_Class.Parse(security_level); ;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public IWorkflowTemplateInfo BrowseWorkflowTemplates(IntPtr parent_handle)
        {
            try
            {
                TRIMSDK.WorkflowTemplates workflow_templates = _database.MakeWorkflowTemplates();

                TRIMSDK.WorkflowTemplate workflow_template = workflow_templates.ChooseOneUI(parent_handle.ToInt32());

                return WorkflowTemplateInfo_Class.Parse(workflow_template); ;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filter_file_types"></param>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public RecordInfo BrowseRecords(string filter_file_types, IntPtr parent_handle)
        {
            try
            {
                RecordSearch rs = _database.NewRecordSearch();
                rs.AddTrayClause(TRIMSDK.ttTrayType.ttDocuments);

                // The file type filter is applied only when a non-empty filter string is supplied.
                if (string.IsNullOrEmpty(filter_file_types) == false)
                {
                    rs.FilterFileTypes(filter_file_types);
                }

                Records records = rs.GetRecords();

                TRIMSDK.Record record = records.ChooseOneUI(parent_handle.ToInt32());

                return RecordInfo.Parse(record);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public RecordInfo BrowseContainerRecordUI(IntPtr parent_handle)
        {
            try
            {
                // The database's own container dialog is used here, with an empty string and null
                // as its other two arguments.
                TRIMSDK.Record record = _database.GetContainerRecordUI(parent_handle.ToInt32(), "", null);

                return RecordInfo.Parse(record);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="lookup_set_name"></param>
        /// <param name="parent_handle"></param>
        /// <returns></returns>
        public string BrowseLookupSetItems(string lookup_set_name, IntPtr parent_handle)
        {
            try
            {
                // The lookup set is found by name, and its CdsLookupItems collection supplies the
                // chooser's entries.
                TRIMSDK.LookupSet lookup_set = _database.GetLookupSet(lookup_set_name);

                TRIMSDK.CdsLookupItems lookup_items = lookup_set.CdsLookupItems;

                TRIMSDK.CdsLookupItem lookup_item = lookup_items.ChooseOneUI(parent_handle.ToInt32());

                // Returns only the picked item's Name, or null when the chooser returns nothing.
                return lookup_item != null ? lookup_item.Name : null;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public IRecordSearchInfo BrowseRecordSearches(IntPtr parent_handle)
        {
            try
            {
                RecordSearches record_searches = _database.MakeRecordSearches();

                // The saved-search chooser is shown over the full collection, with no filter or
                // select call before it.
                TRIMSDK.RecordSearch record_search = record_searches.ChooseOneUI(parent_handle.ToInt32());

                return RecordSearchInfo_Class.Parse(record_search);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);

                return null;
            }
        }
    }
}
