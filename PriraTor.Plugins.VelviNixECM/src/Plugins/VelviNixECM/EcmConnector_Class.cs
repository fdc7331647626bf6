/*
 * Wraps a COM client for a document management server: it logs on, lists views, classes, members,
 * tasks and call data, searches index views, creates documents, uploads revisions, downloads
 * files, creates workflow tasks and opens web forms. Login sets the shared application and session
 * fields, and nearly every other instance method queries through that session without checking it,
 * so a successful Login must come first and Logout ends the cycle. Document creation runs in
 * stages: metadata, optional file, fields and indexes, a first save, then a second save for values
 * that need the new document and set IDs. Most methods catch their own exceptions, log them, and
 * report failure through a bool, an empty array or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using PriraTor.PluginUtils.Common;
using PriraTor.Plugins.VelviNixECM.Settings;
using PriraTor.Plugins.VelviNixECM.RenbeVia;
using LUILib;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// One instance holds at most one application object and one session at a time; both are
    /// replaced by Login and cleared by Logout.
    /// </summary>
    class EcmConnector_Class
    {
        /// <summary>
        /// Text values may hold either placeholder. Matching ignores case, and the placeholders are
        /// swapped for the saved document's DocID or DocSetID only after the first save, because
        /// those IDs do not exist before it.
        /// </summary>
        const string DOCUMENT_ID_PLACEHOLDER = "<<ECM:DOCID>>";
        const string DOCUMENT_SET_ID_PLACEHOLDER = "<<ECM:DOCSETID>>";

        /// <summary>
        /// Each member has an explicit value from 1 to 10; casting any other int to this enum gives
        /// an unnamed value rather than an error.
        /// </summary>
        internal enum DASDisplayType
        {
            StandardInteger = 1,
            SmallText = 2,
            StandardText = 3,
            LargeTextWithWrap = 4,
            ComboListBox = 5,
            Date = 6,
            DateAndTime = 7,
            MultiText = 8,
            DateRange = 9,
            DateAndTimeRange = 10
        }


        #region Private Members

        /// <summary>
        /// Set by Login and reset to null by Logout; IsConnected and ClientVersion test it for
        /// null, while the query methods use the session directly.
        /// </summary>
        private DASApplication _dasApplication;
        private DASSession _dasSession;
        /// <summary>
        /// Filled by Login from whichever credentials the session reported or was given, and
        /// replayed as form fields by ShowIndexInWebBrowser; both are reset to empty at the start
        /// of each Login.
        /// </summary>
        private string _loginUsername;
        private string _loginPassword;

        /// <summary>
        /// Returns true only if the client COM class can be created and asked for its current
        /// session. Any failure, such as an unregistered class, returns false and puts the
        /// exception text in error_message.
        /// </summary>
        static internal bool IsClientInstalled(ref string error_message)
        {
            bool response = false;
            error_message = "";

            try
            {
                string userName = null, passWord = null, serverName = null;

                // A throwaway instance is used here; it is not stored, so this check does not
                // touch the connector's own session fields.
                var dasApplication = new DASApplicationClass();
                dasApplication.GetDASSession(ref serverName, ref userName, ref passWord, AppSessionFlags.ReturnCurrentSessionOnly);

                response = true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Lists every configured server name without logging on. On any exception the method
        /// returns false, and server_names holds whatever was collected so far, or null if creating
        /// the application object failed.
        /// </summary>
        static internal bool GetServerNames(out string[] server_names, ref string error_message)
        {
            bool response = false;
            server_names = null;
            error_message = "";

            try
            {
                var dasApplication = new DASApplicationClass();
                server_names = new string[0];

                foreach (DASServer server in dasApplication.Servers)
                {
                    // The array grows by one slot per server, so with three servers it is resized
                    // three times and ends with length 3 in enumeration order.
                    Array.Resize(ref server_names, server_names.Length + 1);
                    server_names[server_names.GetUpperBound(0)] = server.Name;
                }

                response = true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                response = false;
            }

            return response;
        }

        #endregion Private Members
        #region Internal Functions

        /// <summary>
        /// Returns an empty string before Login or after Logout. GetTaskDefaults passes this value
        /// to its version comparison.
        /// </summary>
        internal string ClientVersion
        {
            get
            {
                if (_dasApplication == null)
                    return "";
                else
                    return _dasApplication.get_Property(AppProperties.Version).ToString();
            }
        }

        private DateTime FormatDateValue(DateTime input_value)
        {
            return input_value.Date;
        }

        /// <summary>
        /// Drops seconds and milliseconds so the value lands on a whole minute; for example
        /// 14:35:27.450 becomes 14:35:00.000. It is used for the document date and for date-time
        /// fields.
        /// </summary>
        private DateTime FormatDateTimeValue(DateTime input_value)
        {
            input_value = input_value.AddSeconds(-input_value.Second);     //Needs to be +:00
            input_value = input_value.AddMilliseconds(-input_value.Millisecond);
            return input_value;
        } 

        /// <summary>
        /// Three paths set up the session. If both username and password are null or empty, it
        /// first reuses the application's default session and then falls back to an interactive
        /// prompt. Otherwise it forces a session with the supplied values, which also happens when
        /// only one of the two is given. Returns false with the exception text on failure.
        /// </summary>
        internal bool Login(string server, string username, string password, ref string error_message)
        {
            bool response = false;
            error_message = "";
            _loginUsername = "";
            _loginPassword = "";

            try
            {
                Connection.Logger.LogInfoNormal("Initialising DASApplication");

                _dasApplication = new DASApplicationClass();

                // Both must be null or empty to take the reuse-or-prompt path; one supplied value
                // is enough to force an explicit logon.
                if (string.IsNullOrEmpty(username) && string.IsNullOrEmpty(password))
                {
                    // Try just getting the current session
                    string serverName = null, user = null, pass = null;
                    try
                    {
                        Connection.Logger.LogInfoDetail("Getting application session defaults");
                        // The session-defaults call fills the ref variables. An empty returned
                        // user name is treated as "no usable session", and so is an exception.
                        _dasSession = _dasApplication.GetDASSession(ref serverName, ref user, ref pass, AppSessionFlags.AppSessionDefaults);
                        if (!string.IsNullOrEmpty(user))
                        {
                            Connection.Logger.LogInfoNormal("Reusing existing session to '{0}'", _dasSession.Server.Name);
                            Connection.Logger.LogInfoNormal("Logged on as user '{0}' (UserID={1})", _dasSession.User, _dasSession.UserID);

                            _loginUsername = user;
                            _loginPassword = pass;
                            response = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Connection.Logger.LogWarnNormal("Get application session defaults error: {0}", ex.Message);
                        response = false;
                    }

                    // Reached when the defaults call threw or returned no user. The prompt call
                    // may still throw, for example if the user cancels, and that is handled by the
                    // outer catch.
                    if (!response)
                    {
                        Connection.Logger.LogInfoNormal("Prompting user to logon to server '{0}'", server);
                        // The server argument is passed by ref, so the session call may overwrite
                        // the caller's local copy. The credentials it returns are kept for later
                        // web form posts.
                        _dasSession = _dasApplication.GetDASSession(ref server, ref user, ref pass, AppSessionFlags.PromptIfNotLoggedOn);
                        Connection.Logger.LogInfoNormal("Logged on as user '{0}' (UserID={1})", _dasSession.User, _dasSession.UserID);

                        _loginUsername = user;
                        _loginPassword = pass;
                        response = true;
                    }
                }
                else
                {
                    // In this branch the supplied server, username and password are forced onto
                    // the session, and the same values are stored afterwards.
                    Connection.Logger.LogInfoNormal("Connecting to server '{0}' as user '{1}'", server, username);

                    // Connect using supplied credentials
                    _dasSession = _dasApplication.GetDASSession(ref server, ref username, ref password, AppSessionFlags.ForceSessionToUrlValues);
                    Connection.Logger.LogInfoNormal("Logged on as user '{0}' (UserID={1})", _dasSession.User, _dasSession.UserID);

                    _loginUsername = username;
                    _loginPassword = password;
                    response = true;
                }
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Asks the application to log out and release the session, then always clears both fields
        /// in the finally block, even when the logout call throws. Errors are logged and not
        /// rethrown.
        /// </summary>
        internal void Logout()
        {
            try
            {
                // Logout and release DAS session
                if (_dasApplication != null)
                {
                    string serverName = null,
                        userName = null,
                        userPassword = null;
                    // The logout request goes through the same session call as logon, with empty
                    // ref values and the release flag.
                    _dasApplication.GetDASSession(ref serverName, ref userName, ref userPassword, AppSessionFlags.LogoutAndReleaseSession);

                    Connection.Logger.LogInfoNormal("Disconnected session with server '{0}'", _dasSession.Server.Name);
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("Logout Exception: " + ex.Message);
            }
            finally
            {
                // The fields are cleared whether or not the release succeeded, so IsConnected
                // returns false afterwards.
                _dasApplication = null;
                _dasSession = null;
            }
        }

        /// <summary>
        /// Looks up one class with the query "class/id/eq/{id}"; for example, ID 12 gives
        /// "class/id/eq/12". It returns true only when at least one match comes back, and false on
        /// no match or on any exception.
        /// </summary>
        private bool GetClassById(int class_id, out DWClass value_out)
        {
            bool response = false;
            value_out = null;


            try
            {
                var classes_collection = new DWClassesClass();
  
                Connection.Logger.LogInfoNormal("Searching for classification with id " + class_id);

                var dasQuery = $"class/id/eq/{class_id}";
                _dasSession.DWQuery(classes_collection, dasQuery, -1, QueryFlags.Defaults);

                if (classes_collection.Count > 0)
                {
                    // The collection is 1-based, so the first match is at index 1.
                    value_out = classes_collection[1];

                    Connection.Logger.LogInfoNormal("Found classification: " + value_out.Name);
                    response = true;
                }
                else
                {
                    Connection.Logger.LogInfoNormal("No results found");
                    response = false;
                }
            }
            catch (System.Exception ex)
            {
                Connection.Logger.LogWarnSevere("FindClassification Exception: " + ex.Message);

                response = false;
            }

            return response;
        }

        /// <summary>
        /// Builds the view list from the session's view list, then adds the "docs"/"Documents"
        /// entry. If an exception occurs, it is logged and the entries added before it are
        /// returned.
        /// </summary>
        internal ViewList GetViews(bool all_views)
        {
            var response = new ViewList();

            try
            {
                DWViewList viewList = new DWViewListClass();
                int count = viewList.Retrieve(_dasSession);
                // The view list is indexed from 1 to the count returned by Retrieve.
                for (int i = 1; i <= count; i++)
                {
                    response.Add(viewList.get_Name(i), viewList.get_Display(i));
                }
                // The documents view is added by hand after the retrieved views, so it is always
                // the last entry when retrieval succeeds.
                response.Add("docs", "Documents");
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }
            return response;
        }

        /// <summary>
        /// Flattens a record definition into a list of fields. Group fields are not returned
        /// themselves; instead, their own definitions are walked recursively and their fields are
        /// added in place, keeping the original order. On an exception, the fields gathered so far
        /// are returned.
        /// </summary>
        private ViewFieldInfo[] GetViewFieldsFromDataSet(DASRecordDef fields_definition)
        {
            var fields = new List<ViewFieldInfo>();

            try
            {
                for (int idx = 1; idx <= fields_definition.Count; idx++)
                {
                    DASFieldDef field = fields_definition[idx];

                    // The field type is cast numerically to FieldTypes, so the two enums must
                    // share the same numeric codes.
                    if (field.FieldType != DASFieldType.Group)
                    {
                        var field_info = new ViewFieldInfo();
                        field_info.Caption = field.Caption;
                        field_info.FieldName = field.FieldName;
                        field_info.FieldType = (FieldTypes)field.FieldType;
                        fields.Add(field_info);
                    }
                    else
                    {
                        // The recursion goes as deep as the groups are nested, and nested fields
                        // appear where their group stood.
                        DASRecordDef group_fields_definition = field.Definition;
                        var sub_fields = GetViewFieldsFromDataSet(group_fields_definition);
                        fields.AddRange(sub_fields);
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogInfoDetail("GetViewFieldsFromDataSet Ex: " + ex.Message);
            }

            return fields.ToArray();
        }

        /// <summary>
        /// Loads a view definition with the ViewFilter flag and returns its flattened fields. It
        /// returns an empty array if the query or the flattening fails.
        /// </summary>
        internal ViewFieldInfo[] GetViewFields(string view_name)
        {
            var response = new ViewFieldInfo[0];

            try
            {
                // This is an exact, case-sensitive comparison, so only the lower-case
                // "alldocuments" is mapped to the "docs" view.
                if (string.Compare(view_name, "alldocuments") == 0)
                {
                    Connection.Logger.LogInfoDetail("Detected 'alldocuments' view name");
                    view_name = "docs";
                }

                DWView view = new DWViewClass();

                Connection.Logger.LogInfoNormal(String.Format("Getting view '{0}' definition", view_name));
                // This call fills the view object with its definition, which is read right after.
                _dasSession.DWQuery(view, view_name, -1, QueryFlags.ViewFilter);

                response = GetViewFieldsFromDataSet(view.Definition);
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("GetViewFields Exception: " + ex.Message);
            }

            return response;
        }

        /// <summary>
        /// Unlike most methods here, this one has no try/catch, so a failed view query throws to
        /// the caller.
        /// </summary>
        internal int GetViewMaxLevels(string view_name)
        {
            DWView view = new DWViewClass();

            Connection.Logger.LogInfoDetail(String.Format("Getting view definition: {0}", view_name));
            _dasSession.DWQuery(view, view_name, -1, QueryFlags.ViewFilter);

            return view.MaxLevels;
        }

        /// <summary>
        /// Starting from the first top-level entry, it follows the first sub-level down the chain
        /// until a level has no sub-levels or an empty sub-level collection, and returns that
        /// deepest level. It returns null when the view has no entries.
        /// </summary>
        private DWLevel GetViewBaseLevel(DWView view)
        {
            if (view.Count == 0)
                return null;

            bool has_more_items = true;

            DWLevel base_level_obj = view[1];
            DWLevels child_items = null;

            // The loop stops when no sub-levels are reported, or when the first sub-level
            // collection turns out to be empty; in that case the current level is kept.
            while (base_level_obj.SubLevelCount > 0 && has_more_items != false)
            {
                child_items = base_level_obj.get_SubLevels(1);
                has_more_items = child_items.Count > 0;
                if (has_more_items)
                    base_level_obj = child_items[1];
            }

            return base_level_obj;
        }

        /// <summary>
        /// Resolves one or more index paths to a single view level. It takes the view name from the
        /// first path, pads short paths with "/-1" to the view's depth, ORs them into one query,
        /// and returns the deepest first level of the result. It returns null when nothing matches
        /// or on any error.
        /// </summary>
        private DWLevel GetIndexViewLevel(string[] document_indexes)
        {
            DWLevel response = null;

            try
            {
                // Remove the start of the index path to get the view name
                string firstDasIndex = document_indexes.First();
                // The view name is the text before the first '/'; for example, "clients/5" gives
                // "clients". A path with no '/' makes Substring throw, and the catch then returns
                // null.
                string viewName = firstDasIndex.Substring(0, firstDasIndex.IndexOf("/"));

                // Validate each document index - depending on the view max level, we may need append '/-1' to any single level index URL
                Connection.Logger.LogInfoNormal("Checking if view '{0}' is multi-level", viewName);
                DWView dwView = new DWViewClass();
                _dasSession.DWQuery(dwView, viewName, -1, QueryFlags.ViewFilter);   // Setup view object from view name

                for (int i = 0; i < document_indexes.Length; i++)
                {
                    string dasIndex = document_indexes[i];
                    // The number of levels a path already gives is its segment count minus one;
                    // for example, "clients/5" has 2 segments and gives 1.
                    int index_count = dasIndex.Split('/').Length - 1;

                    // For a view with MaxLevels 2, "clients/5" becomes "clients/5/-1", while
                    // "clients/5/7" is left alone. The array is changed in place, so the caller's
                    // array holds the padded paths afterwards.
                    if (dwView.MaxLevels > index_count)
                    {
                        Connection.Logger.LogInfoNormal("Applying filter to index: " + dasIndex);
                        document_indexes[i] = string.Format("{0}/-1", dasIndex);
                    }
                }

                // Create a '/or" delimited query string for the indexes
                string dasQuery = string.Join("/or/", document_indexes);

                Connection.Logger.LogInfoNormal("Searching for index: " + dasQuery);
                DWView view_collection = new DWViewClass();

                // The paths are joined with "/or/"; for example, "clients/5/-1/or/clients/3/5"
                // returns any matching level.
                _dasSession.DWQuery(view_collection, dasQuery);

                if (view_collection.Count > 0)
                {
                    Connection.Logger.LogInfoDetail("Returning index view level");
                    response = GetViewBaseLevel(view_collection);
                }
            }
            catch (System.Exception ex)
            {
                Connection.Logger.LogWarnSevere("GetIndexViewLevel Exception: " + ex.Message);
            }

            return response;
        }


        /// <summary>
        /// Convenience overload that runs the query string produced by the builder.
        /// </summary>
        internal bool SearchView(ObjectQueryBuilder view_query_builder, out IndexInfo[] search_results)
        {
            return SearchView(view_query_builder.GetQueryString(), out search_results);
        }

        /// <summary>
        /// Runs a raw query and turns each top-level result into an IndexInfo tree. It returns true
        /// even when there are no results, giving an empty array; it returns false, with
        /// search_results possibly null or partly filled, only when an exception occurs.
        /// </summary>
        internal bool SearchView(string search_criteria, out IndexInfo[] search_results)
        {
            bool response = false;
            search_results = null;

            try
            {
                DWView view_collection = new DWViewClass();

                Connection.Logger.LogInfoNormal("Executing search. DasUrl=" + search_criteria);
                _dasSession.DWQuery(view_collection, search_criteria);

                // The array is sized to the result count before it is filled, so zero results give
                // an empty array rather than null.
                search_results = new IndexInfo[view_collection.Count];

                if (view_collection.Count > 0)
                {
                    for (int i = 1; i <= view_collection.Count; i++)
                    {
                        Connection.Logger.LogInfoDetail($"Processing item. Level={view_collection[i].LevelID} Index={i}");

                        // The COM collection starts at 1, while the output array starts at 0,
                        // hence i - 1. Top-level items start with no parent IDs.
                        search_results[i - 1] = GetIndexInfo(view_collection[i], null);
                    }
                }
                else
                {
                    Connection.Logger.LogInfoNormal("No results found");
                }
                response = true;
            }
            catch (System.Exception ex)
            {
                Connection.Logger.LogWarnSevere("SearchView Exception: " + ex.Message);

                response = false;
            }

            return response;
        }

        /// <summary>
        /// Builds the URL, description, display fields and ordinary fields for one level, then
        /// recurses into its first sub-level collection. Each child's URL extends its parent's ID
        /// path. On an exception, the partly filled object is returned rather than null.
        /// </summary>
        private IndexInfo GetIndexInfo(DWLevel level_data, string[] level_ids)
        {
            IndexInfo response = new IndexInfo();

            try
            {
                if (level_ids == null)
                    level_ids = new string[0];
                // Array.Resize assigns a new, longer array to this local, so the caller's array is
                // not extended. Each sibling therefore gets the parent's path plus only its own
                // ID.
                Array.Resize(ref level_ids, level_ids.Length + 1);
                level_ids[level_ids.GetUpperBound(0)] = level_data.Fields.ID.ToString();   // The ID field is always the first in the fields list

                // For example, view "clients", parent ID 5 and this level's ID 7 give
                // "clients/5/7".
                response.Url = string.Format("{0}/{1}", level_data.View.Name, string.Join("/", level_ids));

                response.Description = level_data.Fields.Description;

                Connection.Logger.LogInfoDetail($"Processing item: {response.Url}");

                string[] display_field_names = new string[0];
                string[] display_field_values = new string[0];
                string[] field_short_names = new string[0];
                string[] field_names = new string[0];
                string[] field_values = new string[0];

                // Display fields are collected separately from all fields, and null values become
                // empty strings so the name and value arrays stay aligned by position.
                for (int idx = 1; idx <= level_data.Fields.DisplayFieldCount; idx++)
                {
                    DASField item = level_data.Fields.get_DisplayField(idx);

                    ArrayCode.Append(ref display_field_names, item.Definition.Caption);
                    ArrayCode.Append(ref display_field_values, (item.Value ?? "").ToString());
                }

                for (int idx = 1; idx <= level_data.Fields.Count; idx++)
                {
                    DASField item = level_data.Fields.get_Field(idx);
                    // Group and Multi fields, and fields with no definition or caption, are
                    // skipped, so the three field arrays stay the same length and aligned by
                    // position.
                    if (item.Type != DASFieldType.Group && item.Type != DASFieldType.Multi && item.Definition != null && item.Definition.Caption != null)
                    {
                        ArrayCode.Append(ref field_short_names, item.Definition.ShortName);
                        ArrayCode.Append(ref field_names, item.Definition.Caption);
                        ArrayCode.Append(ref field_values, (item.Value ?? "").ToString());
                    }
                }

                response.DisplayFieldNames = display_field_names;
                response.DisplayFieldValues = display_field_values;
                response.ShortFieldNames = field_short_names;
                response.FieldNames = field_names;
                response.FieldValues = field_values;

                // Only the first sub-level collection is walked; levels with no sub-levels leave
                // SubItems unset.
                if (level_data.SubLevelCount > 0)
                {
                    Connection.Logger.LogInfoDetail("Getting sub levels from level " + level_data.LevelID);

                    DWLevels sub_levels = level_data.get_SubLevels(1);

                    response.SubItems = new IndexInfo[sub_levels.Count];
                    for (int idx = 1; idx <= sub_levels.Count; idx++)
                    {
                        // The extended path is passed down so that each child URL includes every
                        // ancestor ID.
                        response.SubItems[idx - 1] = GetIndexInfo(sub_levels[idx], level_ids);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Connection.Logger.LogWarnSevere("GetIndexInfo Exception: " + ex.Message);
            }
            return response;
        }

        /// <summary>
        /// Creates and saves a document in a fixed order: class and metadata, optional page file,
        /// fields without placeholders, indexes, notes, first save, then fields and precis that
        /// need the new IDs, a second save, optional parent link and optional lock. document_id and
        /// document_set_id are set after the first save, even if a later step fails.
        /// </summary>
        internal bool CreateDocument(string document_path, bool attach_file, CreateDocInfo create_info, ref string error_message, out int document_id, out int document_set_id)
        {
            bool response = true;
            error_message = null;
            document_id = 0;
            document_set_id = 0;

            try
            {
                Connection.Logger.LogInfoNormal("Initialising documents dataset");

                DWDocuments documents = new DWDocumentsClass();

                // The collection must be initialised against the session before New can add a
                // document to it.
                _dasSession.DWInitialise(documents, -1);

                DWDocument new_document = null;
                // This call sets new_document; it throws if the class cannot be found, which ends
                // creation before anything is saved.
                AddDocumentMetadata(document_path, create_info, documents, ref new_document);

                // Attach a file
                if (attach_file)
                {
                    Connection.Logger.LogInfoNormal("Assigning file: " + document_path);
                    // This runs only when attach_file is true; document_path is still used for
                    // class detection even when no file is attached.
                    new_document.Pages.Add(document_path);
                }

                // Fields can contain placholder to document identifiers which are only known after the document has been saved. If a field
                // contains a placeholder, then this field value will be set after the document has been saved. All other fields are set
                // before the document is saved
                var after_save_fields = create_info.Fields.Where(x => x.Value is string && StringContainsPlaceholder((string)x.Value)).ToList();
                // The split is done by membership, so each field goes to exactly one list. Only
                // string values are checked for placeholders.
                var before_save_fields = create_info.Fields.Where(x => !after_save_fields.Contains(x)).ToList();
                
                if (before_save_fields.Count > 0)
                {
                    Connection.Logger.LogInfoNormal("Setting document fields before save");

                    before_save_fields.ForEach(x => SetDocumentField(new_document, x));
                }

                // Index lookups throw when an index cannot be resolved, which aborts creation
                // before the first save.
                AddDocumentIndexes(create_info, ref new_document);

                AddDocumentNotes(create_info, ref new_document);

                Connection.Logger.LogInfoNormal("Saving new document");

                // The first save is what gives the document the DocID and DocSetID that are read
                // next.
                documents.Update(SaveFlags.Defaults, -1);

                // These out values are set before the later steps, so a caller can see the IDs
                // even when the method later returns false.
                document_id = new_document.DocID;
                document_set_id = new_document.DocSetID;

                // Now that the document is saved, set any remaining fields
                bool update_after_set = false;
                if (after_save_fields.Count > 0)
                {
                    Connection.Logger.LogInfoNormal("Setting document fields after save");

                    update_after_set = true;
                    for (int i = 0; i < after_save_fields.Count; i++)
                    {
                        FieldValue field = after_save_fields[i];
                        // For example, "REF-<<ecm:docid>>" with DocID 1234 becomes "REF-1234",
                        // since matching ignores case. The value is written back into the field
                        // object before it is set.
                        field.Value = ReplacePlaceholders(new_document, (string)field.Value);
                        SetDocumentField(new_document, field);
                    }
                }

                // Update document with remaining info if required
                if (StringContainsPlaceholder(new_document.Precis))
                {
                    var new_precis = ReplacePlaceholders(new_document, new_document.Precis);
                    Connection.Logger.LogInfoNormal($"Setting Precis = {new_precis}");
                    new_document.Precis = new_precis;
                    update_after_set = true;
                }
                
                // A second save happens only if a placeholder field or the precis changed; a
                // different save flag is used for this update.
                if (update_after_set)
                {
                    Connection.Logger.LogInfoNormal("Updating document with changes");
                    documents.Update(SaveFlags.RecordingIDNotValid, -1);
                }

                // Add as a child to a compound document
                if (create_info.ParentCompoundDocumentID > 0 || create_info.ParentCompoundDocumentSetID > 0)
                {
                    // A parent document ID takes precedence over a parent set ID when both are
                    // given. The documents collection is reused for this query, so its contents
                    // are replaced by the parent search result.
                    int parent_doc_or_docset_id = 0;
                    if (create_info.ParentCompoundDocumentID > 0)
                    {
                        parent_doc_or_docset_id = create_info.ParentCompoundDocumentID;
                        Connection.Logger.LogInfoNormal($"Searching for parent document with ID {create_info.ParentCompoundDocumentID}");
                        _dasSession.DWQuery(documents, $"docid/eq/{create_info.ParentCompoundDocumentID}");
                    }
                    else if (create_info.ParentCompoundDocumentSetID > 0)
                    {
                        parent_doc_or_docset_id = create_info.ParentCompoundDocumentSetID;
                        Connection.Logger.LogInfoNormal($"Searching for parent document with document set ID {create_info.ParentCompoundDocumentSetID}");
                        _dasSession.DWQuery(documents, $"docsetid/eq/{create_info.ParentCompoundDocumentSetID}");
                    }

                    Connection.Logger.LogInfoNormal($"Count = {documents.Count}");
                    // A missing parent makes the method return false with a message, but the new
                    // document stays saved and is still locked below if requested.
                    if (documents.Count == 0)
                    {
                        error_message = $"Could not locate parent compound document with {(create_info.ParentCompoundDocumentID > 0 ? "document" : "document set")} id {parent_doc_or_docset_id}";
                        Connection.Logger.LogWarnSevere(error_message);
                        response = false;
                    }
                    else
                    {
                        DWDocument parent_document = documents[0];
                        DWDocuments child_documents = parent_document.ChildDocuments;

                        // The new document is added to the parent's child collection, and the
                        // parent collection is saved so the link takes effect.
                        child_documents.Add(ref new_document);
                        documents.Update(SaveFlags.Defaults, -1);
                        
                    }
                }

                // Locking happens last, after all saves and the optional parent link.
                if (create_info.LockDocument)
                {
                    Connection.Logger.LogInfoNormal("Locking the document");
                    new_document.LockDocument(SaveFlags.Defaults);
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("CreateDocument Exception: " + ex.Message);
                error_message = ex.Message;
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Adds one note for each entry that has a non-blank title; notes with a null, empty or
        /// whitespace title are skipped silently. The note is added but not saved here, so a later
        /// Update by the caller is needed.
        /// </summary>
        private static void AddDocumentNotes(CreateDocInfo create_info, ref DWDocument new_document)
        {
            foreach (var document_note in create_info.Notes)
            {
                if (!string.IsNullOrWhiteSpace(document_note.Title))
                {
                    Connection.Logger.LogInfoNormal($"Adding note to document: Title={document_note.Title}; Text={document_note.Text}");
                    var dasNote = new_document.Notes.New();
                    dasNote.Title = document_note.Title;
                    dasNote.Text = document_note.Text;
                }
            }
        }

        /// <summary>
        /// Resolves each requested index to a view level and attaches it. Similar paths later in
        /// the list are searched together with the current one, and those paths are removed so they
        /// are not handled twice. If any group cannot be resolved, it throws.
        /// </summary>
        private void AddDocumentIndexes(CreateDocInfo create_info, ref DWDocument new_document)
        {
            if (create_info.Indexes != null)
            {
                // A copy is taken so that removing grouped paths does not change create_info. The
                // loop re-reads Count on each pass, so removed entries shorten the run.
                var document_indexes = create_info.Indexes.ToList();
                for (int index = 0; index < document_indexes.Count; index++)
                {
                    string document_index = document_indexes[index];
                    // This mutates document_indexes: matching later entries are removed, so the
                    // loop's next index already skips them.
                    var document_index_alternates = FindAndRemoveSimilarDocumentIndexes(document_indexes, index);

                    var indexes_to_search = ArrayCode.Combine(new[] { document_index }, document_index_alternates);

                    // The combined array is padded in place by GetIndexViewLevel, so the error
                    // message below shows the padded paths.
                    var view_level = GetIndexViewLevel(indexes_to_search);
                    // A null level means no match or a lookup error. Either way, an exception
                    // carrying the ORed query is thrown to abort the operation.
                    if (view_level != null)
                    {
                        Connection.Logger.LogInfoNormal("Adding index to document");

                        new_document.AddViewLevel(view_level);
                    }
                    else
                        throw new Exception($"Search for indexes '{string.Join("/or/", indexes_to_search)}' failed");
                }
            }
        }

        /// <summary>
        /// Collects and removes every later entry whose first and last '/' segments match the
        /// current entry, ignoring case. For example, with the current entry "clients/5", the later
        /// entry "clients/3/5" is taken and "clients/3/6" is kept.
        /// </summary>
        private static string[] FindAndRemoveSimilarDocumentIndexes(List<string> document_indexes, int current_index)
        {
            var similar_document_indexes = new List<string>();

            // When the current entry is the last one, there is nothing after it to compare, and an
            // empty array is returned.
            if (current_index + 1 < document_indexes.Count)
            {
                // Search for similar indexes
                string dasIndex = document_indexes[current_index];
                string[] indexKeys = dasIndex.Split(new[] { '/' });

                int index = current_index + 1;
                while (index < document_indexes.Count)
                {
                    string candidateDasIndex = document_indexes[index];
                    string[] keys = candidateDasIndex.Split(new[] { '/' });

                    // Only the first segment (the view name) and the last segment are compared;
                    // middle segments may differ.
                    if (string.Equals(keys.First(), indexKeys.First(), StringComparison.CurrentCultureIgnoreCase) && string.Equals(keys.Last(), indexKeys.Last(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        Connection.Logger.LogInfoNormal("Found similar document index: {0}", candidateDasIndex);

                        similar_document_indexes.Add(candidateDasIndex);
                        // After RemoveAt the next candidate shifts into the same position, so the
                        // index only advances when nothing was removed.
                        document_indexes.RemoveAt(index);
                    }
                    else
                        index++;
                }
            }

            return similar_document_indexes.ToArray();
        }

        /// <summary>
        /// Picks the class, either from the file extension when ClassID is 0 or by ID, defaults the
        /// date, and creates the new document with precis, author, date and class. new_document is
        /// only assigned after the class lookup succeeds.
        /// </summary>
        private void AddDocumentMetadata(string document_path, CreateDocInfo create_info, DWDocuments documents, ref DWDocument new_document)
        {
            // Search for class
            DWClass classific = null;
            // A ClassID of 0 means "use the extension's default class"; for example,
            // "C:\\in\\report.pdf" gives "pdf".
            if (create_info.ClassID == 0)
            {
                Connection.Logger.LogInfoNormal("Getting class from file extension");

                // A path with no extension gives an empty string, which is then passed to the
                // default-class lookup.
                string extension = Path.GetExtension(document_path).TrimStart('.');
                classific = _dasSession.ExtensionDefaultClass(extension);

                Connection.Logger.LogInfoNormal("Found Class '" + classific.Name + "' (ID=" + classific.TypeID + ")");
            }
            else
            {
                // A class ID with no match throws, which stops document creation.
                if (!GetClassById(create_info.ClassID, out classific))
                {
                    throw new Exception("Failed to find class by id " + create_info.ClassID);
                }
            }

            // This writes today's date back into create_info, so the caller's object is changed
            // too.
            if (!create_info.DocumentDate.HasValue)
            {
                Connection.Logger.LogInfoDetail("DocumentDate has no value. Using current date instead");
                create_info.DocumentDate = DateTime.Today;
            }

            // DateTime.Today is already midnight; a supplied date-time is cut to whole minutes.
            DateTime doc_date = FormatDateTimeValue(create_info.DocumentDate.Value);

            Connection.Logger.LogInfoNormal("Formatted DocDate=" + doc_date);

            Connection.Logger.LogInfoNormal("Creating new document");

            new_document = documents.New();

            Connection.Logger.LogInfoNormal($"Setting Precis = {create_info.Precis}");
            new_document.Precis = create_info.Precis;

            Connection.Logger.LogInfoNormal($"Setting Author = {create_info.Author}");
            new_document.Author = create_info.Author;

            Connection.Logger.LogInfoNormal($"Setting DateDocument = {doc_date}");
            new_document.DateDocument = doc_date;

            Connection.Logger.LogInfoNormal($"Setting Class = {classific.Name}");
            new_document.Class = classific;
        }

        /// <summary>
        /// Returns true when the text contains either placeholder, ignoring case; null gives false.
        /// </summary>
        static private bool StringContainsPlaceholder(string input_value)
        {
            return input_value != null && (input_value.IndexOf(DOCUMENT_ID_PLACEHOLDER, StringComparison.CurrentCultureIgnoreCase) > -1 || input_value.IndexOf(DOCUMENT_SET_ID_PLACEHOLDER, StringComparison.CurrentCultureIgnoreCase) > -1);
        }

        /// <summary>
        /// Writes one field value to the document. Names are tried in order: ItemDataFieldName,
        /// then FieldName, then the caption, which must exist on the document. DateTime values are
        /// cut to whole minutes only when the properties report field type 3.
        /// </summary>
        private void SetDocumentField(DWDocument document, FieldValue field_value)
        {
            FieldProperties field_properties = field_value.Properties;
            
            // A boxed DateTime? with a value is boxed as DateTime, so the first type test already
            // covers both.
            if (field_value.Value != null)
            {
                // Format date and time values
                if (field_value.Value is DateTime || field_value.Value is DateTime?)
                {
                    // Only field type 3 gets the seconds removed; DateTime values for other field
                    // types are passed through unchanged.
                    if (field_properties.FieldType == 3)
                    {
                        field_value.Value = FormatDateTimeValue((DateTime)field_value.Value);
                        Connection.Logger.LogInfoNormal("Formatted DateTime value = " + field_value.Value);
                    }
                }
            }

            // The first non-empty name wins, so a field that has both names is written through
            // ItemDataFieldName.
            if (!String.IsNullOrEmpty(field_properties.ItemDataFieldName))
            {
                Connection.Logger.LogInfoNormal($"Setting '{field_value.Caption}' using ItemDataFieldName '{field_properties.ItemDataFieldName}'. Value={field_value.Value}");
                document.set_FieldValue(field_properties.ItemDataFieldName, field_value.Value);
            }
            else if (!string.IsNullOrEmpty(field_properties.FieldName))
            {
                Connection.Logger.LogInfoNormal($"Setting '{field_value.Caption}' using FieldName '{field_properties.FieldName}'. Value={field_value.Value}");
                document.set_FieldValue(field_properties.FieldName, field_value.Value);
            }
            else
            {
                // The read is only a check that the caption names a real field; any failure there
                // is replaced with a "does not exist" exception.
                try { document.get_FieldValue(field_value.Caption); }
                catch { throw new Exception($"Field '{field_value.Caption}' does not exist."); }

                Connection.Logger.LogInfoNormal($"Setting '{field_value.Caption}' using UploadFieldName '{field_value.Caption}'. Value={field_value.Value}");
                document.set_FieldValue(field_value.Caption, field_value.Value);
            }
        }

        /// <summary>
        /// Replaces every occurrence of both placeholders with the document's current DocID and
        /// DocSetID, ignoring case. Null or empty input is returned as is. It must run after the
        /// first save so that the IDs are set.
        /// </summary>
        static private string ReplacePlaceholders(DWDocument document, string intput_value)
        {
            if (!string.IsNullOrEmpty(intput_value))
            {
                // Matching ignores case, as in StringContainsPlaceholder.
                intput_value = Regex.Replace(intput_value, Regex.Escape(DOCUMENT_ID_PLACEHOLDER), document.DocID.ToString(), RegexOptions.IgnoreCase);
                intput_value = Regex.Replace(intput_value, Regex.Escape(DOCUMENT_SET_ID_PLACEHOLDER), document.DocSetID.ToString(), RegexOptions.IgnoreCase);
            }

            return intput_value;
        }

        /// <summary>
        /// Returns true only when both fields are set, the current-session call succeeds, and the
        /// stored session reports a non-zero UserID. Any exception returns false.
        /// </summary>
        internal bool IsConnected()
        {
            bool response = false;

            try
            {
                if (_dasApplication != null && _dasSession != null)
                {
                    string serverName = "",
                           user = "",
                           password = "";

                    Connection.Logger.LogInfoDetail("Checking if session is still valid");

                    // The returned session is not kept; the call only checks that the application
                    // can still give a current session.
                    _dasApplication.GetDASSession(ref serverName, ref user, ref password, AppSessionFlags.ReturnCurrentSessionOnly);

                    // A UserID of 0 is taken to mean the session is no longer logged on.
                    response = _dasSession.UserID != 0;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("IsConnected Exception: " + ex.Message);
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Lists classes using the query "issystemcreated/0". On an exception, it returns the
        /// classes gathered so far.
        /// </summary>
        internal ClassificationInfo[] GetClasses()
        {
            var classes = new ClassificationInfo[0];

            try
            {
                DWClasses dasClasses = new DWClassesClass();

                Connection.Logger.LogInfoNormal("Querying classifications");

                // The loop runs i from 1 to Count inclusive, because the collection starts at 1.
                _dasSession.DWQuery(dasClasses, "issystemcreated/0");
                for (int i = 1; i < dasClasses.Count + 1; i++)
                {
                    ClassificationInfo value;
                    value = new ClassificationInfo();
                    value.ClassID = dasClasses[i].ClassID;
                    value.Name = dasClasses[i].Name;
                    value.Abbrev = dasClasses[i].Abbrev;
                    // The array grows one slot per class, keeping the query order.
                    Array.Resize(ref classes, classes.Length + 1);
                    classes[classes.GetUpperBound(0)] = value;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            return classes;
        }

        /// <summary>
        /// Searches the user/group view by description. When active_members_only is true, it also
        /// restricts the usertype to Users or Groups. It returns an empty array on no match or on
        /// an exception.
        /// </summary>
        internal MemberInfo[] FindMembersByName(string search_name, bool active_members_only)
        {
            var members = new MemberInfo[0];

            try
            {
                // The name is escaped before it is put into the path, so characters that are
                // special in the query are not read as separators.
                string encoded_search = ObjectQueryBuilder.EscapeString(search_name);
                string dasQuery = string.Format("description/contains/{0}", encoded_search);
                string dasView = "views/usergroups";

                // For example, "smith" with active_members_only gives
                // "description/contains/smith/and/bropen/usertype/eq/Users/or/usertype/eq/Groups/brclose";
                // bropen and brclose group the OR so that it binds under the AND.
                if (active_members_only)
                    dasQuery += "/and/bropen/usertype/eq/Users/or/usertype/eq/Groups/brclose";

                Connection.Logger.LogInfoNormal(string.Format("Searching for member: {0}", search_name));
                Connection.Logger.LogInfoNormal($"DasUrl={dasView}/{dasQuery}");
                var results = _dasSession.Query(dasView, dasQuery);

                Connection.Logger.LogInfoNormal(string.Format("Search returned {0} results", results.Count));

                if (results.Count > 0)
                {
                    foreach (DASRecord member in results)
                    {
                        var member_item = new MemberInfo();
                        member_item.MemberID = member.ID;
                        member_item.MemberName = member.get_FieldValueString("groupname");

                        Array.Resize(ref members, members.Length + 1);
                        members[members.GetUpperBound(0)] = member_item;
                    }
                }
                else
                {
                    Connection.Logger.LogInfoNormal("No results found");
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            return members;
        }

        /// <summary>
        /// Returns the first user/group record for the ID, or null when there is no match or the
        /// query fails.
        /// </summary>
        internal MemberInfo GetMemberById(int member_id)
        {
            MemberInfo member = null;

            try
            {
                string dasView = "views/usergroups";
                // For example, member 42 gives the path "views/usergroups/id1/42".
                string dasQuery = $"id1/{member_id}";

                Connection.Logger.LogInfoNormal($"Searching for member: {member_id}");
                Connection.Logger.LogInfoNormal($"DasUrl={dasView}/{dasQuery}");
                var results = _dasSession.Query(dasView, dasQuery);

                Connection.Logger.LogInfoNormal(string.Format("Search returned {0} results", results.Count));

                if (results.Count > 0)
                {
                    member = new MemberInfo();
                    // The result collection starts at 1, so index 1 is the first record.
                    member.MemberID = results[1].ID;
                    member.MemberName = results[1].get_FieldValueString("groupname");
                }
                else
                {
                    Connection.Logger.LogInfoNormal("No results found");
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            return member;
        }

        /// <summary>
        /// Lists all user/group records, or only those of type Users or Groups, without view
        /// groupings. It returns an empty array on no match or on an exception.
        /// </summary>
        internal MemberInfo[] GetMembers(bool active_members_only)
        {
            var members = new MemberInfo[0];

            try
            {
                string dasView = "views/usergroups";
                // "0" is the query used when no filter is wanted.
                string dasQuery = "0";

                if (active_members_only)
                    dasQuery = ("usertype/eq/Users/or/usertype/eq/Groups");

                Connection.Logger.LogInfoNormal(string.Format("Searching view 'UserGroups': Query={0}", dasQuery));
                var results = _dasSession.Query(dasView, dasQuery, -1, QueryFlags.DontUseViewGroupings);

                Connection.Logger.LogInfoNormal(string.Format("Search returned {0} results", results.Count));

                if (results.Count > 0)
                {
                    foreach (DASRecord member in results)
                    {
                        var member_item = new MemberInfo();
                        member_item.MemberID = member.ID;
                        member_item.MemberName = member.get_FieldValueString("groupname");

                        Array.Resize(ref members, members.Length + 1);
                        members[members.GetUpperBound(0)] = member_item;
                    }
                }
                else
                {
                    Connection.Logger.LogInfoNormal("No results found");
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            return members;
        }

        /// <summary>
        /// Finds a document by ID and downloads its first page into output_folder as
        /// "Doc{DocID}.{extension}". It returns false when the document or its page is missing, or
        /// when any exception occurs. In the exception case, error_message is left unchanged.
        /// </summary>
        internal bool DownloadDocument(int document_id, string output_folder, ref string file_path, ref string error_message)
        {
            bool response = true;

            try
            {
                DWDocuments documents = new DWDocumentsClass();
                Connection.Logger.LogInfoNormal("Searching for document id " + document_id);

                // The documents collection is filled in place by the query; a count of 0 means no
                // such document.
                _dasSession.DWQuery(documents, "docid/eq/" + document_id);
                if (documents == null || documents.Count == 0)
                {
                    Connection.Logger.LogWarnSevere("Could not locate document with id " + document_id);
                    error_message = "Could not locate document with id " + document_id;
                    response = false;
                }
                else
                {
                    Connection.Logger.LogInfoNormal("Found document with id " + document_id);

                    // The first match is at index 1 in this collection.
                    DWDocument doc = documents[1];
                    if (doc.PageCount > 0)
                    {
                        DWPage page = doc.Pages[1];
                        // For example, DocID 1234 with a "pdf" page and folder "C:\\out" gives
                        // "C:\\out\\Doc1234.pdf". The path is written to file_path before the
                        // download, so it is set even if Download throws.
                        file_path = Path.Combine(output_folder, $"Doc{doc.DocID}.{page.DefaultExtension}");

                        // Combined flags: unzip the content, suppress client UI, and apply the
                        // CheckExists behaviour.
                        DownloadFlags flags = DownloadFlags.Unzip | DownloadFlags.InhibitUI | DownloadFlags.CheckExists;
                        Connection.Logger.LogInfoNormal($"Downloading document to path: {file_path}");

                        // Only the first page is downloaded, even when PageCount is more than 1.
                        page.Download(file_path, "", flags, 200);
                    }
                    else
                    {
                        Connection.Logger.LogWarnNormal("Document has no page file to download");
                        error_message = "Unable to download document, no page file found";
                        response = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("DownloadDocument Exception: " + ex.Message);
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Returns the document set ID for a document ID, or -1 for IDs of 0 or less and for IDs
        /// that are not found. It has no try/catch, so query errors propagate.
        /// </summary>
        internal int GetDocumentSetID(int document_id)
        {
            if (document_id <= 0)
                return -1;
            else
            {
                DWDocuments documents = new DWDocumentsClass();
                Connection.Logger.LogInfoNormal("Searching for document with ID " + document_id);

                _dasSession.DWQuery(documents, $"docid/eq/{document_id}");

                Connection.Logger.LogInfoNormal("Count = " + documents.Count);
                if (documents.Count > 0)
                {
                    Connection.Logger.LogInfoNormal("Found document with id: " + document_id);
                    return documents[1].DocSetID;
                }
                else
                {
                    Connection.Logger.LogWarnSevere("Could not locate document with id " + document_id);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Puts a new file on an existing document. The target is found by document_id when it is
        /// positive, otherwise by document_set_id. If the latest version has a page, it is checked
        /// out, replaced, checked in, and the highest new version gets the indexes and notes. If
        /// there is no page, it is unregistered, the file is attached, and it is registered again.
        /// On success both ref IDs are updated.
        /// </summary>
        internal bool UploadRevision(ref int document_id, CreateDocInfo create_info, ref int document_set_id, string document_path, ref string error_message)
        {
            bool response = true;
            error_message = "";

            try
            {
                DWDocuments documents = new DWDocumentsClass();
                DWDocument document = null;

                // A positive document_id takes precedence; document_set_id is only used for the
                // lookup when document_id is 0 or negative.
                if (document_id > 0)
                {
                    // Locate document
                    Connection.Logger.LogInfoNormal("Searching for document with ID " + document_id);

                    _dasSession.DWQuery(documents, $"docid/eq/{document_id}");

                    Connection.Logger.LogInfoNormal("Count = " + documents.Count);
                    if (documents.Count == 0)
                    {
                        Connection.Logger.LogWarnSevere("Could not locate document with id " + document_id);
                        error_message = "Could not locate document with id " + document_id;
                        response = false;
                    }
                }
                else
                {
                    // Locate document set
                    Connection.Logger.LogInfoNormal("Searching for document set with ID " + document_set_id);

                    _dasSession.DWQuery(documents, $"docsetid/eq/{document_set_id}");

                    Connection.Logger.LogInfoNormal("Count = " + documents.Count);
                    if (documents.Count == 0)
                    {
                        Connection.Logger.LogWarnSevere("Could not locate document set with id " + document_set_id);
                        error_message = "Could not locate document set with id " + document_set_id;
                        response = false;
                    }
                }

                // Both ref IDs are refreshed from the first match, so a lookup by document ID also
                // reports its set ID to the caller.
                if (response)
                {
                    document_id = documents[1].DocID;
                    document_set_id = documents[1].DocSetID;

                    Connection.Logger.LogInfoNormal("Searching for latest version. DocSetID=" + document_set_id);

                    // This query lists the versions in the set, replacing the collection contents;
                    // the entry read next is the one treated as the latest version.
                    _dasSession.DWQuery(documents, $"docsetid/{document_set_id}");

                    Connection.Logger.LogInfoNormal($"Version={documents[0].Version} DocID={documents[0].DocID}");

                    // Every later step works on this document, which is in the same collection
                    // that Update saves.
                    document = documents[0];
                    if (document.PageCount > 0)
                    {
                        // Check file types match
                        string dest_extension = document.Pages[1].DefaultExtension;
                        string src_extension = Path.GetExtension(document_path).TrimStart('.');
                        // The extension check ignores case, so "PDF" matches "pdf". For example, a
                        // ".docx" upload onto a "pdf" page fails with "Upload file type DOCX is
                        // invalid, should be PDF".
                        if (!string.Equals(dest_extension, src_extension, StringComparison.CurrentCultureIgnoreCase))
                        {
                            error_message = $"Upload file type {src_extension.ToUpper()} is invalid, should be {dest_extension.ToUpper()}";
                            Connection.Logger.LogWarnSevere(error_message);
                            response = false;
                        }

                        // The document is checked out only when it is not checked out already. The
                        // ownership test right after catches a checkout that is held by someone
                        // else.
                        if (response && document.IsCheckedOut == false)
                        {
                            Connection.Logger.LogInfoNormal("Checking out document");
                            document.CheckOut(_dasSession.UserID);
                        }

                        // This rejects the upload when the checkout belongs to a different user,
                        // whether that checkout was just made or already existed.
                        if (response && document.CheckedOutUserID != _dasSession.UserID)
                        {
                            Connection.Logger.LogWarnSevere("Document is checked out to another user");
                            error_message = "Document is checked out to another user";
                            response = false;
                        }

                        if (response)
                        {
                            Connection.Logger.LogInfoNormal($"Setting page file: {document_path}");
                            // The new file replaces page 1 only; other pages are left as they are.
                            document.set_PageFile(1, DownloadFlags.Defaults, document_path);

                            Connection.Logger.LogInfoNormal("Forcing immediate upload of page file");
                            // The upload of the page is triggered here, before check-in, using the
                            // value -2.
                            document.Pages[1].Upload(-2);

                            Connection.Logger.LogInfoNormal("Checking in document");
                            document.CheckIn();

                            Connection.Logger.LogInfoNormal("Retrieving new version DocID");
                            // After check-in, the set is queried again, and the loop keeps
                            // whichever entry has a higher Version than the checked-in document,
                            // so indexes and notes go on the newest version.
                            _dasSession.DWQuery(documents, $"docsetid/{document.DocSetID}");
                            foreach (DWDocument doc in documents)
                            {
                                // Each entry is compared with the document kept so far, so the
                                // loop ends on the highest version; for example, versions 1, 2 and
                                // 3 end on 3.
                                if (doc.Version > document.Version)
                                {
                                    Connection.Logger.LogInfoDetail("Higher version detected. DocID=" + doc.DocID);

                                    document = doc;
                                }
                            }

                            Connection.Logger.LogInfoNormal("Adding document indexes");
                            // Indexes and notes are added to the new version and then saved
                            // together by the Update below.
                            AddDocumentIndexes(create_info, ref document);

                            Connection.Logger.LogInfoNormal("Adding document notes");
                            AddDocumentNotes(create_info, ref document);

                            Connection.Logger.LogInfoNormal("Updating document set");
                            documents.Update(SaveFlags.Defaults, -1);

                            Connection.Logger.LogInfoNormal("New version DocID=" + document.DocID);
                            document_id = document.DocID;
                            response = true;
                        }
                    }
                    else
                    {
                        // Need to 'unregister' the document before re-attaching a page file. Go figure!
                        Connection.Logger.LogInfoNormal("Adding document indexes");
                        // In this branch the indexes are added before unregistering, and the
                        // following Update saves them.
                        AddDocumentIndexes(create_info, ref document);

                        // Unregistering is saved on its own, before the file is attached, so the
                        // page can be added.
                        if (!document.IsUnregistered)
                        {
                            Connection.Logger.LogInfoNormal("Unregistering document");
                            document.IsUnregistered = true;
                            documents.Update(SaveFlags.Defaults, -1);
                        }

                        // Assign file
                        Connection.Logger.LogInfoNormal($"Assigning file: {document_path}");
                        document.Pages.Add(document_path);

                        Connection.Logger.LogInfoNormal("Updating document set");
                        // The page is saved first, and the document is then set back to registered
                        // and saved again, so three separate updates happen in this branch.
                        documents.Update(SaveFlags.Defaults, -1);

                        // Re-register the document
                        if (document.IsUnregistered)
                        {
                            Connection.Logger.LogInfoNormal("Registering document");
                            document.IsUnregistered = false;
                            documents.Update(SaveFlags.Defaults, -1);
                        }
                    }
                }
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
                // COM failures keep their HRESULT; for example, a message "Access denied" with
                // code -2147024891 becomes "Access denied [-2147024891]".
                Connection.Logger.LogWarnSevere($"UploadRevision COMException: {cex.Message} [{cex.ErrorCode}]");
                error_message = $"{cex.Message} [{cex.ErrorCode}]";
                response = false;
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("UploadRevision Exception: " + ex.Message);
                error_message = ex.Message;
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Finds the first top-level task whose workflow name equals the escaped name, or returns
        /// null when there is no match or on an error.
        /// </summary>
        internal TaskInfo GetTaskByName(string task_name)
        {
            TaskInfo task_info = null;

            try
            {
                string encoded_search = ObjectQueryBuilder.EscapeString(task_name);
                // For example, "Review" gives "workflowname/eq/Review/level1only"; level1only
                // limits results to top-level task records.
                string dasQuery = string.Format("workflowname/eq/{0}/level1only", encoded_search);
                string dasView = "views/tasks";

                Connection.Logger.LogInfoNormal(string.Format("Searching for task: {0}", task_name));
                Connection.Logger.LogInfoNormal($"DasUrl={dasView}/{dasQuery}");
                var results = _dasSession.Query(dasView, dasQuery);

                if (results.Count > 0)
                {
                    task_info = new TaskInfo();
                    task_info.TaskName = results[1].get_FieldValueString("workflowname");
                    task_info.TaskID = results[1].ID;

                    Connection.Logger.LogInfoNormal($"Found task. ID={task_info.TaskID}");
                }
                else
                {
                    Connection.Logger.LogWarnNormal("Task not found");
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            return task_info;
        }

        /// <summary>
        /// Lists all top-level tasks by name and ID. On an exception, it returns the tasks gathered
        /// so far.
        /// </summary>
        internal TaskInfo[] GetTasks()
        {
            var tasks = new TaskInfo[0];

            try
            {
                string dasView = "views/tasks";
                // The query is only the level1only keyword, so no name filter is applied.
                string dasQuery = "level1only";

                Connection.Logger.LogInfoNormal("Getting list of Tasks");

                var records = _dasSession.Query(dasView, dasQuery, -1, QueryFlags.Defaults);
                Connection.Logger.LogInfoNormal("TaskCount=" + records.Count);
                foreach (DASRecord record in records)
                {
                    var task = new TaskInfo();
                    task.TaskName = record.get_FieldValueString("workflowname");
                    task.TaskID = record.ID;

                    Array.Resize(ref tasks, tasks.Length + 1);
                    tasks[tasks.GetUpperBound(0)] = task;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("GetTasks Exception: " + ex.Message);
            }

            return tasks;
        }

        /// <summary>
        /// Builds a relative web request that creates a manual task for a document, task and
        /// assignee, with an optional deadline. Only one deadline source is used, in this order:
        /// Deadline date, Minutes, Hours, WorkDays, Days, Months, Years.
        /// </summary>
        private static string GenerateCreateTaskUrl(int document_id, CreateTaskOptions create_task_options)
        {
            string dasUrl = $"webflow/newManualTask?init:int=1&docid={document_id}&i1l1id:int={create_task_options.TaskId}&nextI19L1ID:int={create_task_options.AssigneeId}";

            string deadlineDate = "";
            string deadlineOffset = "";
            string deadlineType = "";

            // A fixed date leaves the offset empty and uses type "None", so the date alone defines
            // the deadline.
            if (create_task_options.Deadline != null)
            {
                deadlineDate = create_task_options.Deadline.Value.ToString("yyyy-MM-dd");
                deadlineType = "None";
            }
            else if (create_task_options.Minutes > 0)
            {
                // Offsets use the ISO 8601 duration form; for example, Minutes 30 gives
                // "P0Y0M0DT0H30M".
                deadlineOffset = $"P0Y0M0DT0H{create_task_options.Minutes}M";
                deadlineType = "actual";
            }
            else if (create_task_options.Hours > 0)
            {
                deadlineOffset = $"P0Y0M0DT{create_task_options.Hours}H0M";
                deadlineType = "actual";
            }
            else if (create_task_options.WorkDays > 0)
            {
                deadlineOffset = $"P0Y0M{create_task_options.WorkDays}DT0H0M";
                deadlineType = "workday";
            }
            else if (create_task_options.Days > 0)
            {
                deadlineOffset = $"P0Y0M{create_task_options.Days}DT0H0M";
                deadlineType = "actual";
            }
            else if (create_task_options.Months > 0)
            {
                deadlineOffset = $"P0Y{create_task_options.Months}M0DT0H0M";
                deadlineType = "actual";
            }
            else if (create_task_options.Years > 0)
            {
                deadlineOffset = $"P{create_task_options.Years}Y0M0DT0H0M";
                deadlineType = "actual";
            }

            // When any deadline source was chosen, four deadline:list values are added: date,
            // offset, type and today's local date. For example, Hours 5 adds
            // "&deadline:list=&deadline:list=P0Y0M0DT5H0M&deadline:list=actual&deadline:list="
            // followed by today's date in yyyy-MM-dd form.
            if (!string.IsNullOrEmpty(deadlineType))
            {
                dasUrl += $"&deadline:list={deadlineDate}&deadline:list={deadlineOffset}&deadline:list={deadlineType}&deadline:list={DateTime.Now.ToString("yyyy-MM-dd")}";
            }

            return dasUrl;
        }

        /// <summary>
        /// Sends the task URL through a synchronous session connection with an authentication
        /// header. It reports success when the first line of the response body contains "TASKIDS".
        /// Any exception returns false.
        /// </summary>
        internal bool CreateTask(int document_id, CreateTaskOptions create_task_options)
        {
            bool response = false;

            try
            {
                Connection.Logger.LogInfoNormal("Generating Create Task URL");
                string dasUrl = GenerateCreateTaskUrl(document_id, create_task_options);
                Connection.Logger.LogInfoNormal("URL=" + dasUrl);

                // The header must be added and Asynchronous set to false before SendRequest, so
                // that Body holds the full response when it is read right after.
                var connection = _dasSession.Connect();
                connection.AddAuthenticationHeader(connection.CreateAuthenticationHeader());
                connection.Asynchronous = false;
                connection.UrlAppend(dasUrl);
                connection.SendRequest(false);

                // Every "\n" becomes "\r\n", and the text is then cut at the first '\n', so
                // Message is the first line with a trailing '\r'. For example, "TASKIDS=12\nok"
                // gives "TASKIDS=12\r". A body with no newline makes Remove(-1) throw, and the
                // catch returns false.
                string RespBody = connection.Body.ToString().Replace("\n", "\r\n");
                string Message = RespBody.Remove(RespBody.IndexOf('\n'));
                Connection.Logger.LogInfoNormal("Response=" + Message);

                // This is a case-sensitive substring test on the first line only.
                response = Message.IndexOf("TASKIDS") > -1;
            }
            catch (System.Exception ex)
            {
                Connection.Logger.LogException(ex);
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Opens a server web form for a view or index in a new browser window and posts the stored
        /// login credentials as form fields. AddChild also posts the child level. Errors are logged
        /// and not rethrown.
        /// </summary>
        internal void ShowIndexInWebBrowser(string view_name_or_index_url, IndexBrowseModes web_form_type, int child_index_level = 1)
        {
            try
            {
                string web_url = "";
                string post_data = "";

                // Modes not listed here leave web_url and post_data empty.
                switch (web_form_type)
                {
                    case IndexBrowseModes.AddChild:
                        web_url = $"{_dasSession.Server.URL}/views/{view_name_or_index_url}/info_form";
                        // For example, the user "a b" is sent as "a%20b" by EscapeDataString;
                        // child_index_level is only used in this mode.
                        post_data = $"addChild={child_index_level}&__ac_name={Uri.EscapeDataString(_loginUsername ?? "")}&__ac_password={Uri.EscapeDataString(_loginPassword ?? "")}";
                        break;

                    case IndexBrowseModes.InfoForm:
                        web_url = $"{_dasSession.Server.URL}/views/{view_name_or_index_url}/info_form";
                        post_data = $"__ac_name={Uri.EscapeDataString(_loginUsername ?? "")}&__ac_password={Uri.EscapeDataString(_loginPassword ?? "")}";
                        break;

                    case IndexBrowseModes.LinksForm:
                        web_url = $"{_dasSession.Server.URL}/views/{view_name_or_index_url}/links_form";
                        post_data = $"__ac_name={Uri.EscapeDataString(_loginUsername ?? "")}&__ac_password={Uri.EscapeDataString(_loginPassword ?? "")}";
                        break;
                }

                // Spaces are turned into '+' before UTF-8 encoding, since the data is sent as
                // form-urlencoded.
                var encoder = new UTF8Encoding();
                // Spaces are changed to '+'. The credentials are already escaped above.
                byte[] post_data_bytes = encoder.GetBytes(post_data.Replace(" ", "+"));

                using (var browser = new WebBrowser())
                {
                    Connection.Logger.LogInfoNormal("Launching URL = " + web_url);
                    // Only the password field is masked in the detail log: everything after
                    // "__ac_password=" up to the next '&' becomes asterisks.
                    Connection.Logger.LogInfoDetail("PostData = " + Regex.Replace(post_data, "__ac_password=[^&]*", "__ac_password=********"));

                    // target is "_blank" to open the URL in a new window
                    browser.Navigate(web_url, "_blank", post_data_bytes, "Content-Type: application/x-www-form-urlencoded");
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("CreateIndexInWebBrowser Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Lists call sites from the "callsite" query without view groupings. Each record's number
        /// is cast to int and its description to string. A value of another type throws, and the
        /// sites gathered so far are returned.
        /// </summary>
        internal CallSiteInfo[] GetCallSites()
        {
            var sites = new CallSiteInfo[0];

            try
            {
                Connection.Logger.LogInfoNormal("Searching Call Sites");
                var results = _dasSession.Query("callsite", "", -1, QueryFlags.DontUseViewGroupings);

                Connection.Logger.LogInfoNormal(string.Format("Search returned {0} results", results.Count));

                if (results.Count > 0)
                {
                    foreach (DASRecord site in results)
                    {
                        var site_item = new CallSiteInfo();
                        // These are direct casts, so a null or non-int "callsiteno" raises an
                        // exception that ends the loop.
                        site_item.SiteID = (int)site.get_Field("callsiteno").Value;
                        site_item.SiteName = (string)site.get_Field("callsitedesc").Value;

                        Array.Resize(ref sites, sites.Length + 1);
                        sites[sites.GetUpperBound(0)] = site_item;
                    }
                }
                else
                {
                    Connection.Logger.LogInfoNormal("No results found");
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            return sites;
        }

        /// <summary>
        /// Lists call types the same way as GetCallSites, using the "calltype" query and the
        /// calltypeno and calltypedesc fields, with the same casting rules.
        /// </summary>
        internal CallTypeInfo[] GetCallTypes()
        {
            var types = new CallTypeInfo[0];

            try
            {
                Connection.Logger.LogInfoNormal("Searching Call Types");
                var results = _dasSession.Query("calltype", "", -1, QueryFlags.DontUseViewGroupings);

                Connection.Logger.LogInfoNormal(string.Format("Search returned {0} results", results.Count));

                if (results.Count > 0)
                {
                    foreach (DASRecord type in results)
                    {
                        var type_item = new CallTypeInfo();
                        type_item.TypeID = (int)type.get_Field("calltypeno").Value;
                        type_item.TypeName = (string)type.get_Field("calltypedesc").Value;

                        Array.Resize(ref types, types.Length + 1);
                        types[types.GetUpperBound(0)] = type_item;
                    }
                }
                else
                {
                    Connection.Logger.LogInfoNormal("No results found");
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }

            return types;
        }

        /// <summary>
        /// Never returns null. Without a session it returns a MemberInfo with default ID and name.
        /// </summary>
        internal MemberInfo CurrentUser
        {
            get
            {
                var member = new MemberInfo();
                if (_dasSession != null)
                {
                    member.MemberID = _dasSession.UserID;
                    member.MemberName = _dasSession.User;
                }
                return member;
            }
        }

        /// <summary>
        /// Returns an empty string when there is no session.
        /// </summary>
        internal string ServerURL
        {
            get
            {
                if (_dasSession != null)
                    return _dasSession.Server.URL;
                else
                    return "";
            }
        }

        /// <summary>
        /// Reads a task's default recipient and deadline from a web request, which needs client
        /// version 4.0 or later. task_defaults is always a new object, filled only from the nodes
        /// found. The method returns true when the XML parses and any deadline value is understood,
        /// and false on any exception or an older client.
        /// </summary>
        internal bool GetTaskDefaults(int task_id, out TaskDefaults task_defaults)
        {
            bool response = false;

            task_defaults = new TaskDefaults();

            try
            {
                // ClientVersion is an empty string before Login; the result then depends on how
                // CompareVersions treats an empty version.
                if (PriraTor.PluginUtils.Common.CommonFunctions.CompareVersions(ClientVersion, "4.0") < 0)
                {
                    Connection.Logger.LogInfoNormal("Get workflow defaults not supported: ClientVersion=" + ClientVersion);
                    return false;   // This operation was introduced in ECM 4.0
                }
                
                Connection.Logger.LogInfoNormal("Generating get workflow defaults URL");
                string dasUrl = $"webflow/getWorkflowScheduledToAndDeadline?i1l1id:int={task_id}";
                Connection.Logger.LogInfoNormal("URL=" + dasUrl);

                var connection = _dasSession.Connect();
                connection.AddAuthenticationHeader(connection.CreateAuthenticationHeader());
                connection.Asynchronous = false;
                connection.UrlAppend(dasUrl);
                connection.SendRequest(false);

                var doc = new XmlDocument();
                // With no resolver, external entities and DTDs named in the response are not
                // fetched while it is loaded.
                doc.XmlResolver = null;
                doc.LoadXml(connection.Body);

                // Only the first matching node anywhere in the document is used; a missing node
                // leaves the default value in place.
                var task_recipient_id_nodes = doc.SelectNodes("//defaultRecipient");
                if (task_recipient_id_nodes.Count > 0)
                {
                    string id_value = task_recipient_id_nodes[0].InnerText;
                    // A value that is not a number leaves RecipientId at 0, because TryParse
                    // writes 0 on failure.
                    int.TryParse(id_value, out task_defaults.RecipientId);
                }

                var task_deadline_nodes = doc.SelectNodes("//defaultDeadline");
                if (task_deadline_nodes.Count > 0)
                {
                    string deadline_value = task_deadline_nodes[0].InnerText;

                    // "NONE" is matched ignoring case.
                    if (string.Compare(deadline_value, "NONE", true) == 0)
                    {
                        task_defaults.Deadline = DeadlineTypes.None;
                    }
                    else if (Regex.IsMatch(deadline_value, "^(\\d+(m|d|h|n|<),?)+$"))
                    { 
                        // Format is 0m0d0h0n
                        task_defaults.Deadline = DeadlineTypes.Date;

                        // Each unit takes the first run of digits just before its letter; for
                        // example, "1m2d3h4n" gives Months 1, Days 2, Hours 3 and Minutes 4. A
                        // missing unit stays at 0.
                        int.TryParse(Regex.Match(deadline_value, @"\d+(?=m)").Value, out task_defaults.Months);
                        int.TryParse(Regex.Match(deadline_value, @"\d+(?=d)").Value, out task_defaults.Days);
                        int.TryParse(Regex.Match(deadline_value, @"\d+(?=h)").Value, out task_defaults.Hours);
                        int.TryParse(Regex.Match(deadline_value, @"\d+(?=n)").Value, out task_defaults.Minutes);
                    }
                    else if (Regex.IsMatch(deadline_value, "^\\d+$"))
                    { 
                        // A number
                        task_defaults.Deadline = DeadlineTypes.Period;
                        // A plain number, such as "5", gives a Period deadline of 5 working days.
                        int.TryParse(deadline_value, out task_defaults.WorkingDays);
                    }
                    else
                    { 
                        // Otherwise things like +<, +yyyymmdd, etc
                        task_defaults.Deadline = DeadlineTypes.Date;
                        // Any other value must parse as a date; a value that does not parse makes
                        // DateTime.Parse throw, and the method returns false.
                        task_defaults.Date = DateTime.Parse(deadline_value);
                    }
                }

                response = true;
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                response = false;
            }

            return response;
        }

        #endregion Internal Functions
    }
}
