/*
 * Adds the records manager contract to TrimProxy_Class as explicit interface members, so the
 * in-process client reaches the proxy's own Connect, GetRecord, upload and browse methods through
 * the contract. Many members call the proxy method of the same name and convert its result into a
 * Library type. To do so, they re-read records, classifications and locations from _database by
 * Uri and build the Library object from the SDK object. The rest, including searches, dialog-less
 * record creation, field updates and relationships, work on _database directly. _impersonatedUser
 * is set by a successful impersonating Connect, and of these members only CurrentUserID reads it.
 */
namespace PriraTor.Plugins.HP.TRIM
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PriraTor.Connectors.HPRecordsManager.Library;
    using PriraTor.Connectors.HPRecordsManager.Library.Models;
    using TRIMSDK;
    using LibraryLogLevel = PriraTor.Connectors.HPRecordsManager.Library.LogLevel;
    using LibraryMessageInfo = PriraTor.Connectors.HPRecordsManager.Library.MessageInfo;
    using ILibraryLocationInfo = PriraTor.Connectors.HPRecordsManager.Library.ILocationInfo;
    using ILibraryClassificationInfo = PriraTor.Connectors.HPRecordsManager.Library.IClassificationInfo;
    using LibraryRecordInfo = PriraTor.Connectors.HPRecordsManager.Library.RecordInfo;
    using LibraryLocationInfo = PriraTor.Connectors.HPRecordsManager.Library.LocationInfo;
    using LibraryClassificationInfo = PriraTor.Connectors.HPRecordsManager.Library.ClassificationInfo;

    /// <summary>
    /// The records manager Library's client (IRecordsManagerClient) on 052's proxy: the operations that it keeps as they
    /// are, and the newer ones, written on the proxy's own database connection and helpers.
    /// </summary>
    public partial class TrimProxy_Class : IRecordsManagerClient
    {
        /// <summary>The location that the session runs as when a login was impersonated; null for the SDK's user.</summary>
        private Location _impersonatedUser;

        /// <summary>
        /// Clears any earlier impersonation before connecting, so a reconnect without a login never
        /// reports the previous impersonated user.
        /// </summary>
        bool IRecordsManagerClient.Connect(string database_id, string impersonate_login, out string error_message)
        {
            error_message = "";
            _impersonatedUser = null;
            if (!Connect(database_id, false, ref error_message))
                return false;
            if (string.IsNullOrEmpty(impersonate_login))
                return true;

            // Looks the login up among the database's locations, and an empty set means no
            // location has that login.
            var locations = _database.MakeLocations();
            locations.SelectAll();
            locations.SelectAndLogin(impersonate_login);
            if (locations.Count == 0)
            {
                error_message = "Impersonate login '" + impersonate_login + "' could not be found.";
                _debugLog.LogWarnSevereMessage(error_message);
                // Disconnecting here keeps a failed impersonation from leaving a session running
                // as the SDK's own user.
                Disconnect();
                return false;
            }
            // If more than one location is selected, the first one is used.
            _impersonatedUser = locations.Item(0);
            _debugLog.LogInfoNormalMessage("Impersonating " + _impersonatedUser.SortName);
            return true;
        }

        /// <summary>
        /// Without impersonation this is the proxy's own CurrentUserID. With it, the impersonated
        /// Location is parsed and formatted the same way.
        /// </summary>
        string IRecordsManagerClient.CurrentUserID => _impersonatedUser == null ? CurrentUserID : CommonFunctions.GetUserString(LocationInfo_Class.Parse(_impersonatedUser));

        IntPtr IRecordsManagerClient.HostWindowHandle => IntPtr.Zero;

        LibraryMessageInfo[] IRecordsManagerClient.GetQueuedLogMessages()
        {
            // A null from the proxy becomes an empty array, so callers can always enumerate the
            // result.
            return (GetQueuedLogMessages() ?? new MessageInfo[0]).Select(m => new LibraryMessageInfo { LogMessage = m.LogMessage, LogLevel = ToLibraryLogLevel(m.LogLevel) }).ToArray();
        }

        /// <summary>
        /// Maps the levels as follows: ErrorSevere and UserError become Error, the two warning
        /// levels become Warning, InfoNormal becomes Info, InfoDetail becomes Debug, and any other
        /// level falls to Trace.
        /// </summary>
        private static LibraryLogLevel ToLibraryLogLevel(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.ErrorSevere:
                case LogLevel.UserError:
                    return LibraryLogLevel.Error;
                case LogLevel.WarnSevere:
                case LogLevel.WarnNormal:
                    return LibraryLogLevel.Warning;
                case LogLevel.InfoNormal:
                    return LibraryLogLevel.Info;
                case LogLevel.InfoDetail:
                    return LibraryLogLevel.Debug;
                default:
                    return LibraryLogLevel.Trace;
            }
        }

        /// <summary>
        /// Passes null through. Otherwise it fetches the record again by Uri, so the Library info
        /// is parsed from the SDK Record rather than from the proxy's RecordInfo.
        /// </summary>
        private IRecordInfo ToLibrary(RecordInfo record_info) => record_info == null ? null : LibraryRecordInfo.Parse(GetRecord(record_info.Uri));

        IRecordInfo IRecordsManagerClient.GetRecordInfoByNumber(string record_number) => LibraryRecordInfo.Parse(GetRecord(record_number));

        IRecordInfo IRecordsManagerClient.GetRecordInfoByUri(int record_uri) => LibraryRecordInfo.Parse(GetRecord(record_uri));

        bool IRecordsManagerClient.ImportRecord(int record_uri, out string document_path, out string error_message)
        {
            // The proxy's ImportRecord takes ref parameters, so the outs are set to empty strings
            // before the call.
            document_path = "";
            error_message = "";
            return ImportRecord(record_uri, ref document_path, ref error_message);
        }

        /// <summary>
        /// With the properties dialog, 052's CreateRecord (the document attached, the user completing the record); without
        /// it, a record of the type with the default title in the default container, and no document.
        /// </summary>
        ActionResult IRecordsManagerClient.CreateRecord(IntPtr parent_handle, string document_path, CreateRecordOptions options, bool show_properties_dialog, ref string error_message, out IRecordInfo record_info)
        {
            // Set first, so every error path returns a null record.
            record_info = null;
            if (show_properties_dialog)
            {
                var result = CreateRecord(parent_handle, document_path, options, ref error_message, out RecordInfo created);
                record_info = ToLibrary(created);
                return result;
            }

            try
            {
                // Resolves the type with the rfAll filter. An unknown name stops the call before
                // anything is created.
                var record_type = GetRecordType(options.RecordType, rfRecordTypeFilter.rfAll);
                if (record_type == null)
                {
                    error_message = string.Format("An invalid TRIM Record Type '{0}' was specified.", options.RecordType);
                    return ActionResult.Error;
                }
                // Steps run in this order: new record, title, optional container, save. Nothing
                // reaches the database before Save.
                var record = _database.NewRecord(record_type);
                record.Title = options.DefaultTitle;
                if (!string.IsNullOrEmpty(options.DefaultContainer))
                {
                    // The container is looked up by whatever GetRecord accepts as a record number.
                    // A container that isn't found fails the whole create, so no record is saved
                    // outside it.
                    var container = GetRecord(options.DefaultContainer);
                    if (container == null)
                    {
                        error_message = string.Format("The container '{0}' could not be found.", options.DefaultContainer);
                        return ActionResult.Error;
                    }
                    record.SetContainer(container, true);
                }
                record.Save();
                // Save failures show up in ErrorCode and ErrorMessage, so they are checked after
                // Save rather than caught.
                if (record.ErrorCode != 0)
                {
                    error_message = "Save failed - " + record.ErrorMessage;
                    return ActionResult.Error;
                }
                record_info = LibraryRecordInfo.Parse(record);
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                error_message = "Create record failed - " + ex.Message;
                return ActionResult.Error;
            }
        }

        bool IRecordsManagerClient.AttachRendition(IntPtr parent_handle, string document_path, int record_uri, ApplyRecordNotesOptions notes_options, string rendition_description, ref string error_message, out IRecordInfo record_info)
        {
            // Calls the proxy's AttachRendition and then converts its RecordInfo, which is null
            // when the proxy gives none.
            var success = AttachRendition(parent_handle, document_path, record_uri, notes_options, rendition_description, ref error_message, out RecordInfo attached);
            record_info = ToLibrary(attached);
            return success;
        }

        bool IRecordsManagerClient.AttachVersion(IntPtr parent_handle, string document_path, int record_uri, ApplyRecordNotesOptions notes_options, bool replace_existing, ref string error_message, out IRecordInfo record_info)
        {
            var success = AttachVersion(parent_handle, document_path, record_uri, notes_options, replace_existing, ref error_message, out RecordInfo attached);
            record_info = ToLibrary(attached);
            return success;
        }

        /// <summary>052's upload; a closed container part's records go to its latest part whatever latest_file_part_when_closed says.</summary>
        bool IRecordsManagerClient.UploadDocument(string document_path, IUploadFieldDictionary upload_fields, string container_record_type, bool create_missing_containers, bool attach_document_to_record, bool latest_file_part_when_closed, out string error_message, out IRecordInfo record_info)
        {
            // The proxy's UploadDocument takes error_message by ref, so it must be initialised
            // first.
            error_message = "";
            var success = UploadDocument(document_path, upload_fields, container_record_type, create_missing_containers, attach_document_to_record, ref error_message, out RecordInfo uploaded);
            record_info = ToLibrary(uploaded);
            return success;
        }

        bool IRecordsManagerClient.UploadRevision(string document_path, IUploadFieldDictionary upload_fields, int record_uri, bool replace_version, string container_record_type, bool create_missing_containers, bool attach_document_to_record, bool latest_file_part_when_closed, out string error_message, out IRecordInfo record_info)
        {
            var success = UploadRevision(document_path, upload_fields, record_uri, replace_version, container_record_type, create_missing_containers, out error_message, out RecordInfo uploaded);
            record_info = ToLibrary(uploaded);
            return success;
        }

        FieldDefinitionInfo[] IRecordsManagerClient.GetRecordTypeUserFields(string record_type_name)
        {
            // Calls the proxy with IntPtr.Zero as the parent window. If the call fails, an empty
            // array is returned instead of null.
            return GetRecordTypeUserFields(IntPtr.Zero, record_type_name, out FieldDefinitionInfo[] user_fields) ? user_fields : new FieldDefinitionInfo[0];
        }

        /// <summary>Whether a record of the type (and container, when given) has the title and the fields' values; its number when so.</summary>
        bool IRecordsManagerClient.RecordExists(string title, string record_type, string container, CustomField[] fields, out string record_number)
        {
            record_number = "";
            try
            {
                var search = _database.NewRecordSearch();
                // A type name that doesn't resolve adds no type filter, so records of all types
                // are searched.
                var type = GetRecordType(record_type, rfRecordTypeFilter.rfAll);
                if (type != null)
                    search.FilterRecordType(type, true);
                if (!string.IsNullOrEmpty(container))
                    search.AddContainedWithinClause(GetRecord(container));
                // A null field list adds no field clauses. Each field becomes a user-field clause
                // on its named field definition.
                foreach (var field in fields ?? new CustomField[0])
                    search.AddUserFieldClause(_database.GetFieldDefinition(field.Name), field.Value);
                var records = search.GetRecords();
                // The title is compared here, after the search, case-insensitively in the current
                // culture. The first record with that title gives the number. For example, a
                // search returning "Budget" and "Invoice" with title "invoice" yields the second
                // record's number.
                for (int i = 0; i < records.Count; i++)
                {
                    if (string.Equals(records.Item(i).Title, title, StringComparison.CurrentCultureIgnoreCase))
                    {
                        record_number = records.Item(i).Number;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and end as false, just like a record that isn't found, and
                // record_number stays empty.
                _debugLog.LogException(ex);
            }
            return false;
        }

        bool IRecordsManagerClient.SetRecordCustomFields(CustomField[] fields, string record_number, ref string error_message)
        {
            try
            {
                var record = GetRecord(record_number);
                if (record == null)
                {
                    error_message = "Record " + record_number + " could not be found.";
                    return false;
                }
                // Applies fields in order and stops at the first one that ApplyFieldValue rejects,
                // so the record isn't saved. A null field array throws, and the catch turns it
                // into a false with the exception's message.
                foreach (var field in fields)
                {
                    if (!ApplyFieldValue(record, field.Name, field.Type, field.Value, ref error_message))
                        return false;
                }
                record.Save();
                if (record.ErrorCode != 0)
                {
                    error_message = "Save failed - " + record.ErrorMessage;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                error_message = ex.Message;
                return false;
            }
        }

        bool IRecordsManagerClient.AddRelationship(string parent_record_number, string record_number)
        {
            try
            {
                var parent = GetRecord(parent_record_number);
                var record = GetRecord(record_number);
                // A missing parent or child is only logged as a warning and returns false. No
                // exception is raised.
                if (parent == null || record == null)
                {
                    _debugLog.LogWarnNormalMessage(string.Format("Relationship not added: record {0} or {1} not found", parent_record_number, record_number));
                    return false;
                }
                // Links the record to its parent with rrIsRelatedTo, saves it, and reports success
                // through ErrorCode.
                record.AttachRelationship(parent, rrRecordRelationship.rrIsRelatedTo);
                record.Save();
                return record.ErrorCode == 0;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                return false;
            }
        }

        DisplayRecordPropertiesForEditResult IRecordsManagerClient.DisplayRecordPropertiesForEdit(RecordHandle record_handle, IntPtr parent_handle)
        {
            var result = new DisplayRecordPropertiesForEditResult();
            try
            {
                // A handle with an empty number is looked up by Uri. Any other handle is looked up
                // by number, even if it also carries a Uri.
                var record = string.IsNullOrEmpty(record_handle.Number) ? GetRecord(record_handle.Uri) : GetRecord(record_handle.Number);
                if (record == null)
                {
                    result.Result = ActionResult.Error;
                    result.ErrorMessage = "The record could not be found.";
                }
                else if (!record.PropertiesUI(parent_handle.ToInt32()))
                {
                    result.Result = ActionResult.Cancel;
                }
                else
                {
                    record.Save();
                    result.Result = record.ErrorCode == 0 ? ActionResult.Success : ActionResult.Error;
                    // The record's ErrorMessage is copied even when the save succeeds.
                    result.ErrorMessage = record.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                result.Result = ActionResult.Error;
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        ILibraryClassificationInfo IRecordsManagerClient.BrowseClassifications(IntPtr parent_handle) => ToLibrary(BrowseClassifications(parent_handle));

        /// <summary>052's classification browse; the record type does not narrow the classifications offered.</summary>
        ILibraryClassificationInfo IRecordsManagerClient.BrowseClassifications(IntPtr parent_handle, string record_type_name)
        {
            // Passes only the parent window to the proxy's browse, so record_type_name plays no
            // part in the result.
            return ToLibrary(BrowseClassifications(parent_handle));
        }

        /// <summary>
        /// Re-reads the chosen classification from _database by Uri, and null passes through.
        /// </summary>
        private ILibraryClassificationInfo ToLibrary(IClassificationInfo classification) => classification == null ? null : LibraryClassificationInfo.Parse(_database.GetClassification(classification.Uri));

        IRecordInfo IRecordsManagerClient.BrowseContainers(IntPtr parent_handle) => ToLibrary(BrowseContainers(parent_handle));

        IRecordInfo IRecordsManagerClient.BrowseContainersByClassification(IntPtr parent_handle) => ToLibrary(BrowseContainersByClassification(parent_handle));

        IRecordInfo IRecordsManagerClient.BrowseContainersByQuery(string saved_search_name, IntPtr parent_handle) => ToLibrary(BrowseContainersByQuery(saved_search_name, parent_handle));

        ClientResult<IRecordInfo> IRecordsManagerClient.BrowseContainerRecordUI(IntPtr parent_handle)
        {
            try
            {
                // An exception is returned inside the ClientResult after logging, so the caller
                // can tell a failure from a cancelled browse.
                return new ClientResult<IRecordInfo>(LibraryRecordInfo.Parse(_database.GetContainerRecordUI(parent_handle.ToInt32())));
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                return new ClientResult<IRecordInfo>(ex);
            }
        }

        IRecordInfo IRecordsManagerClient.BrowseRecords(string filter_file_types, IntPtr parent_handle) => ToLibrary(BrowseRecords(filter_file_types, parent_handle));

        IRecordInfo IRecordsManagerClient.BrowseRecordsByQuery(string saved_search_name, IntPtr parent_handle) => ToLibrary(BrowseRecordsByQuery(saved_search_name, parent_handle));

        ILibraryLocationInfo IRecordsManagerClient.BrowseLocations(LocationDialogOptions options, IntPtr parent_handle)
        {
            // Passes the four dialog flags one by one, then re-reads the chosen location by Uri.
            var location = BrowseLocations(options.ShowActiveLocations, options.ShowInactiveLocations, options.ShowInternalLocations, options.ShowExternalLocations, parent_handle);
            return location == null ? null : LibraryLocationInfo.Parse(_database.GetLocation(location.Uri));
        }

        /// <summary>The record types that the filter lets the user choose from.</summary>
        RecordTypeInfo IRecordsManagerClient.BrowseRecordTypes(RecordTypeFilters filter, IntPtr parent_handle)
        {
            try
            {
                RecordTypes record_types = _database.MakeRecordTypes();
                // IncludeAll and Container both select rfAll, and every other filter selects
                // rfElectronicForCreate.
                switch (filter)
                {
                    case RecordTypeFilters.IncludeAll:
                    case RecordTypeFilters.Container:
                        record_types.SetFilter(rfRecordTypeFilter.rfAll);
                        break;
                    default:
                        record_types.SetFilter(rfRecordTypeFilter.rfElectronicForCreate);
                        break;
                }
                record_types.SelectAll();
                // The user chooses one type from the filtered set, and any SDK exception returns
                // null after logging.
                return RecordTypeInfo.Parse(record_types.ChooseOneUI(parent_handle.ToInt32()));
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                return null;
            }
        }

        IWorkflowTemplateInfo IRecordsManagerClient.GetWorkflowTemplate(string name) => WorkflowTemplateInfo_Class.Parse(_database.GetWorkflowTemplate(name));

        ILibraryLocationInfo IRecordsManagerClient.GetLocation(string name) => LibraryLocationInfo.Parse(_database.GetLocation(name));

        ILibraryLocationInfo IRecordsManagerClient.GetLocationByUri(int uri) => LibraryLocationInfo.Parse(_database.GetLocation(uri));

        /// <summary>052's object search, each filter a clause (field, value, match type): its first match, whatever the return type.</summary>
        List<string> IRecordsManagerClient.SearchForObjectValue(string object_type, List<SearchFilter> search_filters, string result_format, SearchResultReturnType return_type, int max_results)
        {
            // Turns each filter into a (Field, Value, Operator) tuple for the proxy's search. The
            // proxy's single result is wrapped in a one-item list.
            var clauses = search_filters.Select(f => Tuple.Create(f.Field, f.Value, f.Operator)).ToList();
            return new List<string> { SearchForObjectValue(object_type, clauses, result_format) };
        }

        /// <summary>
        /// The classifications that a search string finds: clauses field=value (or field:value, the value quoted or not)
        /// joined by "and", on title, name, idNumber (number) or uri; a string without a clause finds by title.
        /// </summary>
        ClientResult<List<LibraryClassificationInfo>> IRecordsManagerClient.SearchForClassifications(string search_query, int max_results)
        {
            try
            {
                // The query is split on "and" with whitespace around it, in any case. For example,
                // name = "Finance" and number:12 becomes the clauses name "Finance" and number
                // "12". A bare title such as Sales and Marketing becomes two title clauses that no
                // single classification can match both of. A null query throws, and the catch
                // returns it as the ClientResult's exception.
                var clauses = System.Text.RegularExpressions.Regex.Split(search_query.Trim(), @"\s+and\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                    .Select(clause =>
                    {
                        // Captures a word, an = or :, and an optionally quoted value. A clause
                        // that doesn't fit, such as Budget Review, is taken whole as a title with
                        // its quotes trimmed.
                        var match = System.Text.RegularExpressions.Regex.Match(clause, @"^\s*(\w+)\s*[=:]\s*""?([^""]*)""?\s*$");
                        if (!match.Success)
                            return Tuple.Create("title", clause.Trim().Trim('"'));
                        // Field names are lowercased so that ClassificationValue can switch on
                        // lowercase names.
                        return Tuple.Create(match.Groups[1].Value.ToLowerInvariant(), match.Groups[2].Value);
                    }).ToList();
                var classifications = _database.MakeClassifications();
                classifications.SelectAll();
                var found = new List<LibraryClassificationInfo>();
                // Reads every classification and parses each one before testing it. The scan stops
                // once max_results are found, so a max_results of 0 returns an empty list.
                for (int i = 0; i < classifications.Count && found.Count < max_results; i++)
                {
                    var classification = LibraryClassificationInfo.Parse(classifications.Item(i));
                    // Every clause must equal its field exactly, ignoring case. A uri is compared
                    // as its decimal string, so uri=42 matches Uri 42 but not 042.
                    if (clauses.All(c => string.Equals(ClassificationValue(classification, c.Item1), c.Item2, StringComparison.CurrentCultureIgnoreCase)))
                        found.Add(classification);
                }
                return new ClientResult<List<LibraryClassificationInfo>>(found);
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                return new ClientResult<List<LibraryClassificationInfo>>(ex);
            }
        }

        /// <summary>
        /// An unsupported field throws only when it is evaluated. Because All stops at the first
        /// failing clause, a bad field after a clause that never matches goes unnoticed.
        /// </summary>
        private static string ClassificationValue(LibraryClassificationInfo classification, string field)
        {
            switch (field)
            {
                case "title": return classification.Title;
                case "name": return classification.Name;
                case "idnumber":
                case "number": return classification.IdNumber;
                case "uri": return classification.Uri.ToString();
                default: throw new ArgumentException("Search field '" + field + "' is not supported");
            }
        }

        bool IRecordsManagerClient.SearchForRecords(string[] record_types, List<SearchFilter> search_filters, int max_results, out List<IRecordInfo> records, out string error_message)
        {
            records = new List<IRecordInfo>();
            error_message = "";
            try
            {
                var search = _database.NewRecordSearch();
                // A null array adds no type filter. Each name is resolved with rfAll and added as
                // a record-type filter.
                foreach (var record_type in record_types ?? new string[0])
                    search.FilterRecordType(GetRecordType(record_type, rfRecordTypeFilter.rfAll), true);
                var found = search.GetRecords();
                // The filters run here on every record the search returns, and the loop stops once
                // max_results records match.
                for (int i = 0; i < found.Count && records.Count < max_results; i++)
                {
                    // The lambda reads found.Item(i) with the current i, because Matches calls it
                    // before the loop moves on.
                    if (Matches(search_filters, f => RecordFieldValue(found.Item(i), f)))
                        records.Add(LibraryRecordInfo.Parse(found.Item(i)));
                }
                return true;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                error_message = ex.Message;
                return false;
            }
        }

        private string RecordFieldValue(Record record, string field)
        {
            // NUMBER, TITLE and URI are read directly from the Record, case-insensitively. Any
            // other name goes to the proxy's GetRecordFieldValue.
            switch (field.ToUpperInvariant())
            {
                case "NUMBER": return record.Number;
                case "TITLE": return record.Title;
                case "URI": return Convert.ToString(record.Uri);
                default: return GetRecordFieldValue(record, field);
            }
        }

        bool IRecordsManagerClient.SearchForLocations(List<SearchFilter> search_filters, int max_results, out List<ILibraryLocationInfo> locations, out string error_message)
        {
            locations = new List<ILibraryLocationInfo>();
            error_message = "";
            try
            {
                // The SDK doesn't filter the locations. Every location is loaded and tested with
                // Matches, up to max_results matches.
                var all = _database.MakeLocations();
                all.SelectAll();
                for (int i = 0; i < all.Count && locations.Count < max_results; i++)
                {
                    var location = all.Item(i);
                    if (Matches(search_filters, f => GetLocationFieldValue(location, f)))
                        locations.Add(LibraryLocationInfo.Parse(location));
                }
                return true;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                error_message = ex.Message;
                return false;
            }
        }

        /// <summary>The filters in order, each joined to the ones before it by its And or Or; Equals, Like (* as a wildcard), Contains and ContainsWords.</summary>
        private static bool Matches(List<SearchFilter> filters, Func<string, string> value_of)
        {
            // Null until the first filter, so the first filter's own LogicalOperator is ignored.
            bool? result = null;
            foreach (var filter in filters ?? new List<SearchFilter>())
            {
                // A missing field value counts as an empty string. As a result, Contains with an
                // empty value matches, while Equals against a null filter value doesn't.
                var value = value_of(filter.Field) ?? "";
                bool match;
                // A null or unknown operator falls through to a case-insensitive Equals.
                switch ((filter.Operator ?? "Equals").ToUpperInvariant())
                {
                    case "LIKE":
                        // Only * is a wildcard, because Regex.Escape turns it into \*, which is
                        // then replaced with .*, and every other character stays literal. For
                        // example, Fin* matches Finance but not Refinance, since the pattern is
                        // anchored.
                        match = System.Text.RegularExpressions.Regex.IsMatch(value, "^" + System.Text.RegularExpressions.Regex.Escape(filter.Value ?? "").Replace("\\*", ".*") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        break;
                    case "CONTAINS":
                        match = value.IndexOf(filter.Value ?? "", StringComparison.CurrentCultureIgnoreCase) >= 0;
                        break;
                    case "CONTAINSWORDS":
                        // Each space-separated word must occur somewhere in the value, in any
                        // order. An empty filter value matches everything.
                        match = (filter.Value ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).All(w => value.IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0);
                        break;
                    default:
                        match = string.Equals(value, filter.Value, StringComparison.CurrentCultureIgnoreCase);
                        break;
                }
                // Filters combine strictly left to right, with no precedence. For example, A, then
                // B joined by Or, then C joined by And gives (A or B) and C.
                result = result == null ? match : filter.LogicalOperator == LogicalOperators.Or ? (result.Value || match) : (result.Value && match);
            }
            // A null or empty filter list matches every item.
            return result ?? true;
        }

        bool IRecordsManagerClient.GetChildRecords(string record_number, out List<IRecordInfo> records, out string error_message)
        {
            records = new List<IRecordInfo>();
            error_message = "";
            try
            {
                var container = GetRecord(record_number);
                // A container that isn't found returns false with a message rather than an empty
                // list.
                if (container == null)
                {
                    error_message = "Record " + record_number + " could not be found.";
                    return false;
                }
                var search = _database.NewRecordSearch();
                search.AddContainedWithinClause(container);
                var found = search.GetRecords();
                for (int i = 0; i < found.Count; i++)
                    records.Add(LibraryRecordInfo.Parse(found.Item(i)));
                return true;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                error_message = ex.Message;
                return false;
            }
        }

        bool IRecordsManagerClient.GetFavouriteRecords(out List<IRecordInfo> records, out string error_message)
        {
            records = new List<IRecordInfo>();
            error_message = "";
            try
            {
                var search = _database.NewRecordSearch();
                // The search is limited to the favourites tray, with no type or count limit.
                search.AddTrayClause(ttTrayType.ttFavorites);
                var found = search.GetRecords();
                for (int i = 0; i < found.Count; i++)
                    records.Add(LibraryRecordInfo.Parse(found.Item(i)));
                return true;
            }
            catch (Exception ex)
            {
                _debugLog.LogException(ex);
                error_message = ex.Message;
                return false;
            }
        }
    }
}
