/*
 * Wraps a COM document-management session (DASApplication and DASSession from LUILib) behind the
 * IEcmClient operations, and most public methods catch every exception, log it and hand back an
 * EcmClientResult error instead of throwing. Login creates _dasApplication and _dasSession, and
 * the query, create, upload, member and task methods all read _dasSession afterwards, so Login
 * must succeed before them; Logout clears both fields again. Server requests are slash-separated
 * query strings such as docid/eq/42 or class/id/eq/7, passed to DWQuery or Query, and most result
 * collections are read from position 1. CreateDocument and UploadRevision chain private helpers
 * for metadata, field values, view-level indexes and notes, while task creation and task defaults
 * send raw requests over a connection opened from the session. The credentials kept by Login are
 * reused only when ShowIndexInWebBrowser posts them to the server's web forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Text;
using System.Windows.Forms;
using LUILib;
using System.Xml.Linq;
using System.Collections;
using System.Xml;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library.DAS.Exceptions;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Common;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.DAS
{
    /// <summary>
    /// VelviNix ECM interface class.
    /// </summary>
    internal class EcmClient : IEcmClient, IDisposable
    {
        /// <summary>
        /// Required by the constructor and used by every method for trace and error output; the
        /// Logger property can swap it after construction.
        /// </summary>
        private ILogger _logger;

        /// <summary>
        /// Created fresh on each Login and set to null by Logout; ClientVersion and IsConnected
        /// treat null as "not connected".
        /// </summary>
        private DASApplication _dasApplication;
        /// <summary>
        /// Assigned by every Login branch that reaches the server; the query methods dereference it
        /// without checking, so calling them before Login ends in their catch blocks and returns an
        /// error result.
        /// </summary>
        private DASSession _dasSession;
        /// <summary>
        /// Reset to empty at the start of each Login and filled only when a branch succeeds; its
        /// only reader is ShowIndexInWebBrowser, which builds form post data from it.
        /// </summary>
        private string _loginUsername;
        /// <summary>
        /// Paired with _loginUsername and set in the same places, from the values GetDASSession
        /// hands back by reference.
        /// </summary>
        private string _loginPassword;

        /// <summary>
        /// Version of the DAS interface installed
        /// </summary>
        private string ClientVersion
        {
            get
            {
                // Empty before Login or after Logout; otherwise the application's version property
                // as text, which GetTaskDefaults compares with "4.0".
                if (_dasApplication == null)
                    return "";
                else
                    return _dasApplication.get_Property(AppProperties.PropVersion).ToString();
            }
        }

        /// <summary>
        /// Information about the logged on user.
        /// </summary>
        public MemberInfo CurrentUser
        {
            get
            {
                // A new MemberInfo is built on each read, so callers get defaults rather than null
                // when no session exists.
                MemberInfo result = new MemberInfo();

                if (_dasSession != null)
                {
                    result.MemberID = _dasSession.UserID;
                    result.MemberName = _dasSession.User;
                }

                return result;
            }
        }

        public string DocumentViewName => "docs";

        /// <summary>
        /// Session connection state.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                bool result = false;

                try
                {
                    // Both objects must exist; after Logout they are null and the property answers
                    // false without touching the server.
                    if (_dasApplication != null && _dasSession != null)
                    {
                        string serverName = "";
                        string username = "";
                        string password = "";

                        _logger.LogDebugMessage(LogLevel.Trace, "Checking if session is still valid");
                        // The session returned here is thrown away; the call serves as a probe,
                        // and if it throws, the catch below turns that into false.
                        _dasApplication.GetDASSession(ref serverName, ref username, ref password, AppSessionFlags.flagCurrent);
                        // The stored session decides the answer: a UserID of 0 is read as not
                        // logged on.
                        result = _dasSession.UserID != 0;
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogDebugMessage(LogLevel.Error, "IsConnected Exception: " + ex.Message);
                    _logger.LogException(LogLevel.Error, ex);
                    result = false;
                }

                return result;
            }
        }

        /// <summary>
        /// URL of the current session.
        /// </summary>
        public string ServerURL
        {
            get
            {
                // Empty string before Login, so callers can concatenate without a null check.
                return _dasSession != null ? _dasSession.Server.URL : "";
            }
        }

        /// <summary>
        /// Instance of the logger.
        /// </summary>
        public ILogger Logger
        {
            get { return _logger; }
            set { _logger = value; }
        }

        public EcmClient(ILogger logger)
        {
            // A null logger is rejected first, so the probe below always has somewhere to log.
            _logger = logger ?? throw new ArgumentNullException("logger");
            ThrowIfClientNotInstalled();
        }

        private void ThrowIfClientNotInstalled()
        {
            try
            {
                // This call will throw an exception if the client is not installed
                string serverName = null;
                string username = null;
                string password = null;
                // A separate application object is used for the probe and then discarded;
                // _dasApplication stays null, so a new instance is logged out until Login runs.
                DASApplication dasApp = new DASApplicationClass();
                dasApp.GetDASSession(ref serverName, ref username, ref password, AppSessionFlags.flagCurrent);
            }
            catch (Exception ex)
            {
                // Any failure of the probe, including COM activation errors, surfaces to the
                // caller as ClientNotInstalledException wrapping the original exception.
                throw new ClientNotInstalledException(ex);
            }
        }

        private DateTime FormatDateValue(DateTime input_value)
        {
            return input_value.Date;
        }

        private DateTime FormatDateTimeValue(DateTime input_value)
        {
            // Truncates to whole minutes: 10:15:42.250 loses 42 seconds here to give 10:15:00.250,
            // then 250 milliseconds on the next line to give 10:15:00.000. Ticks finer than a
            // millisecond are kept.
            input_value = input_value.AddSeconds(-input_value.Second);
            input_value = input_value.AddMilliseconds(-input_value.Millisecond);
            return input_value;
        }

        /// <summary>
        /// Connect to the ECM server.
        /// </summary>
        /// <param name="connection_params">Login connection parameters.</param>
        /// <returns>Method result.</returns>
        public EcmClientResult Login(ConnectionParams connection_params)
        {
            // Copied into locals because GetDASSession takes them by reference and may write back,
            // and those written-back values are what gets stored after login.
            string server = connection_params.Server;
            string username = connection_params.Username;
            string password = connection_params.Password;

            // Cleared first so that a failed login leaves no credentials from an earlier session
            // for ShowIndexInWebBrowser to post.
            _loginUsername = "";
            _loginPassword = "";

            try
            {
                // Rejected before any COM object is created, so _dasApplication and _dasSession
                // keep their previous values on this path.
                if (connection_params.AuthMethod == AuthenticationMethods.ClaimsBased)
                {
                    _logger.LogDebugMessage(LogLevel.Info, "This connector does not support claims-based authentication");
                    return EcmClientResult.Error("This connector does not support claims-based authentication");
                }

                _logger.LogDebugMessage(LogLevel.Trace, "Initialising DASApplication");
                // A new application object replaces any existing one; an earlier session is not
                // disconnected first.
                _dasApplication = new DASApplicationClass();

                // Only when both username and password are empty does the defaults path run; a
                // username with an empty password goes to the explicit connect below.
                if (string.IsNullOrEmpty(username) && string.IsNullOrEmpty(password))
                {
                    string serverName = null;
                    string defaultUsername = null;
                    string defaultPassword = null;

                    try
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, "Getting application session defaults");
                        // flagDefaults asks for the application's default session, and the default
                        // server name and credentials come back through the ref locals.
                        _dasSession = _dasApplication.GetDASSession(ref serverName, ref defaultUsername, ref defaultPassword, AppSessionFlags.flagDefaults);

                        // A non-empty default username is taken as an existing logon to reuse;
                        // otherwise an error is returned with _dasSession already set from this
                        // call.
                        if (!string.IsNullOrEmpty(defaultUsername))
                        {
                            _logger.LogDebugMessage(LogLevel.Trace, "Reusing existing session to '" + _dasSession.Server.Name + "'");
                            _logger.LogDebugMessage(LogLevel.Trace, string.Format("Logged on as user '{0}' (UserID={1})", _dasSession.User, _dasSession.UserID));
                            _loginUsername = defaultUsername;
                            _loginPassword = defaultPassword;
                            return EcmClientResult.Ok();
                        }
                        else
                        {
                            return EcmClientResult.Error("Current user is null");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reading the defaults threw, so the same request is retried with
                        // flagPrompt added; an exception from that retry reaches the outer catch
                        // and becomes an error result.
                        _logger.LogException(LogLevel.Info, ex);
                        _logger.LogDebugMessage(LogLevel.Info, "Get application session defaults error: " + ex.Message);

                        _logger.LogDebugMessage(LogLevel.Trace, "Prompting user to logon to server '" + serverName + "'");
                        // serverName and the two credential locals carry whatever the failed call
                        // left in them into this second request.
                        _dasSession = _dasApplication.GetDASSession(ref serverName, ref defaultUsername, ref defaultPassword, AppSessionFlags.flagDefaults | AppSessionFlags.flagPrompt);
                        _logger.LogDebugMessage(LogLevel.Trace, string.Format("Logged on as user '{0}' (UserID={1})", _dasSession.User, _dasSession.UserID));
                        _loginUsername = defaultUsername;
                        _loginPassword = defaultPassword;
                        return EcmClientResult.Ok();
                    }
                }

                _logger.LogDebugMessage(LogLevel.Trace, "Connecting to server '" + server + "' as user '" + username + "'");
                // Explicit server and credentials go in with flagUseDefaults; afterwards the ref
                // variables hold what GetDASSession wrote back, and those are stored below.
                _dasSession = _dasApplication.GetDASSession(ref server, ref username, ref password, AppSessionFlags.flagUseDefaults);
                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Logged on as user '{0}' (UserID={1})", _dasSession.User, _dasSession.UserID));
                _loginUsername = username;
                _loginPassword = password;
                return EcmClientResult.Ok();
            }
            catch (Exception ex)
            {
                // Every login failure is logged at Info rather than Error and returned with the
                // exception message.
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult.Error(ex.Message);
            }
        }

        /// <summary>
        /// Disconnect the session.
        /// </summary>
        public void Logout()
        {
            try
            {
                // Without an application object there is no session to end; the finally block
                // still clears both fields.
                if (_dasApplication != null)
                {
                    string server = null;
                    string username = null;
                    string password = null;
                    // flagDisconnect ends the application's current session; the three null locals
                    // only fill the ref parameters.
                    _dasApplication.GetDASSession(ref server, ref username, ref password, AppSessionFlags.flagDisconnect);
                    _logger.LogDebugMessage(LogLevel.Trace, "Disconnected session with server '" + _dasSession.Server.Name + "'");
                }
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "Logout Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
            }
            finally
            {
                // Cleared whether or not the disconnect threw, so IsConnected answers false
                // afterwards and every query method fails until the next Login.
                _dasApplication = null;
                _dasSession = null;
            }
        }

        /// <summary>
        /// Looks up one classification by numeric ID, e.g. 7 becomes the query class/id/eq/7.
        /// Returns true with the first match, or false with value_out null when nothing matches or
        /// the query throws; AddDocumentMetadata turns false into an exception.
        /// </summary>
        private bool GetClassById(int class_id, out DWClass value_out)
        {
            bool result = false;
            value_out = null;

            try
            {
                DWClasses classes = new DWClassesClass();
                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Searching for classification with id {0}", class_id));
                string udasUrl = string.Format("class/id/eq/{0}", class_id);
                _dasSession.DWQuery(classes, udasUrl);

                if (classes.Count > 0)
                {
                    // Server collections here are indexed from 1, so this is the first match.
                    value_out = classes[1];
                    _logger.LogDebugMessage(LogLevel.Trace, "Found classification: " + value_out.Name);
                    result = true;
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "No results found");
                    result = false;
                }
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "FindClassification Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Lists the server's top-level views and then appends a fixed Documents entry whose
        /// ViewName equals DocumentViewName; with three server views the result has four entries,
        /// the fixed one last.
        /// </summary>
        public EcmClientResult<IList<ViewLevelInfo>> GetViews(bool all_views)
        {
            try
            {
                List<ViewLevelInfo> result = new List<ViewLevelInfo>();
                DWViewList views = new DWViewListClass();
                int view_count, count;

                // Get a list of the available top level views
                view_count = views.Retrieve(_dasSession);
                // The bound count < view_count + 1 runs count from 1 to view_count inclusive,
                // matching the 1-based get_Display and get_Name accessors.
                for (count = 1; count < view_count + 1; count++)
                {
                    ViewLevelInfo info = new ViewLevelInfo();
                    info.DisplayName = views.get_Display(count);
                    info.ViewName = views.get_Name(count);
                    result.Add(info);
                }

                // Added even when the server returns no views, so a successful result always has
                // at least this entry.
                ViewLevelInfo doc_view = new ViewLevelInfo()
                {
                    DisplayName = "Documents",
                    ViewName = "docs"
                };
                result.Add(doc_view);

                return EcmClientResult<IList<ViewLevelInfo>>.Ok(result);
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "GetViews Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
                return EcmClientResult<IList<ViewLevelInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Flattens a record definition into a single list: a record-array field is replaced by the
        /// fields of its nested definition, found recursively, e.g. [Precis, Lines(Qty, Price)]
        /// yields Precis, Qty, Price.
        /// </summary>
        private ViewFieldInfo[] GetViewFieldsFromDataSet(IDASRecordDef fields_definition)
        {
            List<ViewFieldInfo> fields = new List<ViewFieldInfo>();
            try
            {
                // Field definitions are indexed from 1 up to Count inclusive.
                for (int i = 1; i <= fields_definition.Count; i++)
                {
                    IDASFieldDef field_definition = fields_definition[i];
                    if (field_definition.FieldType != DASFieldType.fieldRecordArray)
                    {
                        ViewFieldInfo field = new ViewFieldInfo
                        {
                            Caption = field_definition.Caption,
                            FieldName = field_definition.FieldName,
                            QueryName = field_definition.ShortName,
                            FieldType = (FieldTypes)field_definition.FieldType
                        };

                        fields.Add(field);
                    }
                    else
                    {
                        IDASRecordDef records_def = field_definition.Definition;
                        ViewFieldInfo[] array = this.GetViewFieldsFromDataSet(records_def);
                        fields.AddRange(array);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the loop stops and the fields gathered so far are still
                // returned, so the caller cannot tell a partial list from a complete one.
                _logger.LogDebugMessage(LogLevel.Trace, "GetViewFieldsFromDataSet Ex: " + ex.Message);
                _logger.LogException(LogLevel.Info, ex);
            }
            return fields.ToArray();
        }

        /// <summary>
        /// Get an array of available View Fields for a View.
        /// </summary>
        /// <param name="view_name">Name of the View.</param>
        /// <returns>ViewField array.</returns>
        public EcmClientResult<IList<ViewFieldInfo>> GetViewFields(string view_name)
        {
            try
            {
                // string.Compare is case-sensitive, so only the exact lower-case alias is mapped
                // to DocumentViewName.
                if (string.Compare(view_name, "alldocuments") == 0)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Detected 'alldocuments' view name");
                    view_name = DocumentViewName;
                }

                DWView view = new DWViewClass();
                _logger.LogDebugMessage(LogLevel.Trace, "Getting view '" + view_name + "' definition");
                // Queried with flagHelp; only view.Definition is read from the result.
                _dasSession.DWQuery(view, view_name, -1, QueryFlags.flagHelp);
                ViewFieldInfo[] fields = GetViewFieldsFromDataSet(view.Definition);
                return EcmClientResult<IList<ViewFieldInfo>>.Ok(fields);
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "GetViewFields Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
                return EcmClientResult<IList<ViewFieldInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Get the number of index levels in the specified ECM View.
        /// </summary>
        /// <param name="view_name">Name of the view.</param>
        /// <returns>Max levels.</returns>
        public EcmClientResult<int> GetViewMaxLevels(string view_name)
        {
            try
            {
                // Same flagHelp query as GetViewFields, but only MaxLevels is returned.
                DWView view = new DWViewClass();
                _logger.LogDebugMessage(LogLevel.Trace, "Getting view definition: " + view_name);
                _dasSession.DWQuery(view, view_name, -1, QueryFlags.flagHelp);
                return EcmClientResult<int>.Ok(view.MaxLevels);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex);
                return EcmClientResult<int>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Walks down from the first top-level entry, always taking the first sub-level, until a
        /// level has none, e.g. A with child B with child C returns C. An empty view returns null.
        /// </summary>
        private DWLevel GetViewBaseLevel(DWView view)
        {
            if (view.Count == 0)
                return null;

            DWLevel indexLevel = view[1];
            DWLevels subLevels = null;
            bool nextLevelExists = true;

            // nextLevelExists ends the loop when SubLevelCount is positive but the first sub-level
            // collection turns out empty, leaving the current level as the answer.
            while (indexLevel.SubLevelCount > 0 && nextLevelExists)
            {
                subLevels = indexLevel.get_SubLevels(1);
                nextLevelExists = subLevels.Count > 0;
                if (nextLevelExists)
                {
                    indexLevel = subLevels[1];
                }
            }

            return indexLevel;
        }

        /// <summary>
        /// Resolves one or more index URLs of the same view to a single DWLevel that a document can
        /// be filed under. The view name is the text before the first '/' of the first URL; an
        /// empty array or a URL with no '/' throws inside the try and yields null, as do no matches
        /// and any query error.
        /// </summary>
        private DWLevel GetIndexViewLevel(string[] document_indexes)
        {
            DWLevel result = null;

            try
            {
                string firstItem = document_indexes.First();
                // Every URL in the array is assumed to belong to this view, because only the first
                // one is used to load the view definition.
                string udasViewName = firstItem.Substring(0, firstItem.IndexOf("/"));

                _logger.LogDebugMessage(LogLevel.Trace, "Checking if view '" + udasViewName + "' is multi-level");
                DWView view = new DWViewClass();
                _dasSession.DWQuery(view, udasViewName, -1, QueryFlags.flagHelp);

                for (int i = 0; i < document_indexes.Length; i++)
                {
                    string udasUrl = document_indexes[i];
                    // The number of levels the URL already names is its segment count minus one:
                    // "projects/12" has two segments, so indexLevel is 1.
                    int indexLevel = udasUrl.Split('/').Length - 1;

                    // With MaxLevels 2, "projects/12" gets "/-1" appended to become
                    // "projects/12/-1", while "projects/12/40" (indexLevel 2) is left as it is.
                    // The array is rewritten in place, so the caller's array changes too.
                    if (view.MaxLevels > indexLevel)
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, "Applying filter to index: " + udasUrl);
                        document_indexes[i] = string.Format("{0}/-1", udasUrl);
                    }
                }

                // Alternatives are joined into one query, e.g. "projects/12/-1/or/projects/15/-1",
                // so a single search covers every similar index.
                string viewFilter = string.Join("/or/", document_indexes);
                _logger.LogDebugMessage(LogLevel.Trace, "Searching for index: " + viewFilter);
                DWView results = new DWViewClass();
                _dasSession.DWQuery(results, viewFilter);

                if (results.Count > 0)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Returning index view level");
                    // Even when several items match, only the deepest first-child level under the
                    // first result is returned.
                    result = GetViewBaseLevel(results);
                }
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "GetIndexViewLevel Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
            }

            return result;
        }

        /// <summary>
        /// Search a view for items.
        /// </summary>
        /// <param name="search_query">Search query.</param>
        /// <returns>Array of search results.</returns>
        public EcmClientResult<IList<IndexInfo>> SearchView(SearchQuery search_query)
        {
            // Turns the structured query into the slash-separated query string and reuses the
            // string overload.
            return SearchView(QueryBuilder.ToQueryString(search_query));
        }

        /// <summary>
        /// Runs a raw query string and converts each top-level result, with its sub-levels, into an
        /// IndexInfo tree; no matches gives an empty successful list.
        /// </summary>
        public EcmClientResult<IList<IndexInfo>> SearchView(string search_criteria)
        {
            try
            {
                DWView results = new DWViewClass();
                _logger.LogDebugMessage(LogLevel.Trace, "Executing search. DasUrl=" + search_criteria);
                _dasSession.DWQuery(results, search_criteria);

                List<IndexInfo> returnValue = new List<IndexInfo>();

                if (results.Count > 0)
                {
                    for (int count = 1; count <= results.Count; count++)
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, string.Format("Processing item. Level={0} Index={1}", results[count].LevelID, count));
                        // A null ID path makes each top-level result start its own URL at level 1.
                        returnValue.Add(GetIndexInfo(results[count], null));
                    }
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "No results found");
                }

                return EcmClientResult<IList<IndexInfo>>.Ok(returnValue);
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "SearchView Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
                return EcmClientResult<IList<IndexInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Builds an IndexInfo for one level and, recursively, for its sub-levels. level_ids holds
        /// the IDs of the ancestors: a top-level item with ID 12 in view "projects" gets Url
        /// "projects/12" and Level 1, and its child with ID 40 gets "projects/12/40" and Level 2.
        /// </summary>
        private IndexInfo GetIndexInfo(DWLevel level_data, string[] level_ids)
        {
            IndexInfo returnValue = new IndexInfo();

            try
            {
                if (level_ids == null)
                    level_ids = new string[] { };

                // Array.Resize allocates a new array and copies into it, so extending the path
                // here never changes the array the caller or a sibling holds.
                Array.Resize(ref level_ids, level_ids.Length + 1);

                level_ids[level_ids.GetUpperBound(0)] = level_data.Fields.ID.ToString();
                returnValue.Url = string.Format("{0}/{1}", level_data.View.Name, string.Join("/", level_ids));
                returnValue.ViewName = level_data.View.Name;
                returnValue.Level = level_ids.Length;
                returnValue.Description = level_data.Fields.Description;

                _logger.LogDebugMessage(LogLevel.Trace, "Processing item: " + returnValue.Url);

                // Fields are indexed from 1 up to Count inclusive.
                for (int field_count = 1; field_count <= level_data.Fields.Count; field_count++)
                {
                    DASField field = level_data.Fields.get_Field(field_count);

                    // Ignore binary and array fields and fields with no definition
                    if (field.Type != DASFieldType.fieldByte && field.Type != DASFieldType.fieldRecordArray && field.Definition != null)
                    {
                        IndexField index_field = new IndexField();

                        // Each definition property is read in its own try so that one failing
                        // property leaves only that value at its default and the field is still
                        // added.
                        try
                        {
                            index_field.Caption = field.Definition.Caption ?? "";
                        }
                        catch (Exception) { }

                        try
                        {
                            index_field.DisplayOrder = field.Definition.DisplayOrder;
                        }
                        catch (Exception) { }

                        try
                        {
                            index_field.ShortName = field.Definition.ShortName ?? "";
                        }
                        catch (Exception) { }

                        try
                        {
                            // Convert.ToString yields an empty string for a null value, and the ??
                            // guards any null that still comes back.
                            index_field.Value = Convert.ToString(field.Value) ?? "";
                        }
                        catch
                        { }

                        returnValue.Fields.Add(index_field);
                        // Fields whose DisplayOrder is 0 or less, including those whose
                        // DisplayOrder could not be read, are kept in Fields but not in
                        // DisplayFields.
                        if (index_field.DisplayOrder > 0)
                            returnValue.DisplayFields.Add(index_field);
                    }
                }

                // Recursively go through any sub-levels
                if (level_data.SubLevelCount > 0)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, string.Format("Getting sub levels from level {0}", level_data.LevelID));
                    // Every entry of the first sub-level collection is converted with this level's
                    // ID path, so children nest under their parent in SubItems.
                    DWLevels sub_levels = level_data.get_SubLevels(1);
                    for (int count = 1; count <= sub_levels.Count; count++)
                    {
                        returnValue.SubItems.Add(GetIndexInfo(sub_levels[count], level_ids));
                    }
                }
            }
            catch (Exception ex)
            {
                // The partly filled object is still returned, and only the message is logged, so a
                // failure deep in the tree shows up as missing fields or children.
                _logger.LogDebugMessage(LogLevel.Error, "GetIndexInfo Exception: " + ex.Message);
            }

            return returnValue;
        }

        /// <summary>
        /// Create a new document in the repository and optionally upload the file.
        /// </summary>
        /// <param name="document_path">Full path of the file to upload.</param>
        /// <param name="attach_file">Upload the file with the document's metadata.</param>
        /// <param name="upload_chunk_size">Chunk size in KiB if progress updates required.</param>
        /// <param name="create_info">CreateInfo object containing the indexes and fields to be set.</param>
        /// <returns>Boolean success flag and string message with the result.</returns>
        public EcmClientResult<DocumentLink> CreateDocument(string document_path, bool attach_file, int upload_chunk_size, CreateDocInfo create_info)
        {
            // Creates the document in a fixed order: metadata, optional file, ordinary fields,
            // indexes and notes, then the first save; after that, fields and a precis that contain
            // document ID placeholders are filled in and saved again, followed by linking to a
            // parent compound document and locking. An exception at any step becomes an error
            // result, and steps already saved are not rolled back.
            EcmClientResult<DocumentLink> result;

            try
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Initialising documents dataset");
                DWDocuments documents = new DWDocumentsClass();
                // The dataset is initialised before AddDocumentMetadata calls New on it.
                _dasSession.DWInitialise(documents);
                DWDocument new_document = null;

                // new_document is assigned inside through the ref parameter; an exception there,
                // such as an unknown class ID, aborts before anything is saved.
                AddDocumentMetadata(document_path, create_info, documents, ref new_document);

                if (attach_file)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Assigning file: " + document_path);
                    new_document.Pages.Add(document_path);
                }

                // Set fields after document is created
                List<FieldValue> after_save_fields = create_info.Fields.Where(x => x.Value is string && DocumentIdPlaceholderReplacer.ContainsPlaceholder((string)x.Value)).ToList();

                // Set other document fields
                List<FieldValue> before_save_fields = create_info.Fields.Where(x => after_save_fields.Contains(x) == false).ToList();

                // Fields were split above: string values containing a document ID placeholder wait
                // until after the first save, because their replacement reads DocID and DocSetID
                // from the saved document; all other fields, including non-string values, are set
                // now.
                if (before_save_fields.Count > 0)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Setting document fields before save");
                    before_save_fields.ForEach(x => SetDocumentField(new_document, x));
                }

                // Indexes and notes go in before the first Update so they are saved with the
                // document; an index search that finds nothing throws and stops the creation
                // before saving.
                AddDocumentIndexes(create_info, new_document);
                AddDocumentNotes(create_info, new_document);

                _logger.LogDebugMessage(LogLevel.Trace, "Saving new document");
                // First save; the DocID and DocSetID read from new_document after this point feed
                // the placeholder replacement.
                documents.Update();

                // Set fields after document is created
                bool post_updated = false;

                // post_updated records whether any placeholder was replaced, so the second save
                // happens only when needed.
                if (after_save_fields.Count > 0)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Setting document fields after save");
                    post_updated = true;
                    for (int i = 0; i < after_save_fields.Count; i++)
                    {
                        var fieldValue = after_save_fields[i];
                        // The placeholder text is rewritten with the new IDs before the value is
                        // written to the document.
                        fieldValue.Value = DocumentIdPlaceholderReplacer.ReplacePlaceholders(new_document.DocID.ToString(), new_document.DocSetID.ToString(), (string)fieldValue.Value);
                        this.SetDocumentField(new_document, fieldValue);
                    }
                }

                // Precis is checked on its own because it comes from create_info.Precis through
                // AddDocumentMetadata, not from the field list.
                if (DocumentIdPlaceholderReplacer.ContainsPlaceholder(new_document.Precis))
                {
                    string updatedPrecis = DocumentIdPlaceholderReplacer.ReplacePlaceholders(new_document.DocID.ToString(), new_document.DocSetID.ToString(), new_document.Precis);
                    _logger.LogDebugMessage(LogLevel.Trace, $"Setting Precis = {updatedPrecis}");
                    new_document.Precis = updatedPrecis;
                    post_updated = true;
                }

                if (post_updated)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Updating document with changes");
                    // Second save of the same dataset, with flagForceMetadataInc, carrying the
                    // values that needed the new IDs.
                    documents.Update(SaveFlags.flagForceMetadataInc, -1);
                }

                // When both IDs are given, DocumentId wins and DocumentSetId is ignored. The query
                // reuses the documents dataset, replacing its contents with the parent search
                // results.
                if (create_info.ParentCompoundDocument is not null && create_info.ParentCompoundDocument.DocumentId is not null)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, $"Searching for parent document with id {create_info.ParentCompoundDocument.DocumentId}");
                    string udasUrl = $"docid/eq/{create_info.ParentCompoundDocument.DocumentId}";

                    _dasSession.DWQuery(documents, udasUrl);

                    // A missing parent gives an error result even though the new document has
                    // already been saved.
                    if (documents.Count == 0)
                    {
                        _logger.LogDebugMessage(LogLevel.Info, $"Could not locate parent compound document with document ID {create_info.ParentCompoundDocument.DocumentId}");
                        return EcmClientResult<DocumentLink>.Error($"Could not locate parent compound document with document ID {create_info.ParentCompoundDocument.DocumentId}");
                    }
                }
                else if (create_info.ParentCompoundDocument is not null && create_info.ParentCompoundDocument.DocumentSetId is not null)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, $"Searching for parent document with document set id {create_info.ParentCompoundDocument.DocumentSetId}");
                    string udasUrl = $"docsetid/eq/{create_info.ParentCompoundDocument.DocumentSetId}";

                    _dasSession.DWQuery(documents, udasUrl);

                    if (documents.Count == 0)
                    {
                        _logger.LogDebugMessage(LogLevel.Info, $"Could not locate parent compound document with document set ID {create_info.ParentCompoundDocument.DocumentSetId}");
                        return EcmClientResult<DocumentLink>.Error($"Could not locate parent compound document with document set ID {create_info.ParentCompoundDocument.DocumentSetId}");
                    }
                }

                // Runs whenever a parent is named, and adds the new document to the first entry of
                // the documents dataset before saving again.
                if (create_info.ParentCompoundDocument is not null)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Adding current document to parent document");
                    // Copied into a local because ChildDocuments.Add takes its argument by
                    // reference.
                    DWDocument child_document = new_document;
                    documents[0].ChildDocuments.Add(ref child_document);
                    documents.Update();
                }

                if (create_info.LockDocument)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Locking the document");
                    // Locking comes after every save and the parent link, so those steps can still
                    // modify the document.
                    new_document.LockDocument();
                }

                result = EcmClientResult<DocumentLink>.Ok(new DocumentLink
                {
                    DocumentId = new_document.DocID,
                    DocumentSetId = new_document.DocSetID
                });
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "CreateDocument Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
                result = EcmClientResult<DocumentLink>.Error(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds each note whose title is not null, empty or whitespace to the unsaved document;
        /// notes without a usable title are skipped without a message. Nothing is saved here; the
        /// caller's Update stores them.
        /// </summary>
        private void AddDocumentNotes(CreateDocInfo create_info, DWDocument new_document)
        {
            foreach (var note in create_info.Notes)
            {
                if (!string.IsNullOrWhiteSpace(note.Title))
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Adding note to document: Title=" + note.Title +
                        "; Text=" + note.Text);
                    DWNote newNote = ((DWNotes)new_document.Notes).New();
                    newNote.Title = note.Title;
                    newNote.Text = note.Text;
                }
            }
        }

        /// <summary>
        /// Files the document under each requested index URL. URLs are grouped so that each group
        /// becomes one OR search: ["projects/12", "clients/5", "projects/3/12"] yields the group
        /// ["projects/12", "projects/3/12"] followed by ["clients/5"]. A null Indexes list adds
        /// nothing, and the first group that matches no level throws.
        /// </summary>
        private void AddDocumentIndexes(CreateDocInfo create_info, DWDocument new_document)
        {
            if (create_info.Indexes != null)
            {
                // A working copy is needed because FindAndRemoveSimilarDocumentIndexes removes
                // grouped entries from it while this loop runs.
                List<string> localIndexes = create_info.Indexes.ToList();

                for (int i = 0; i < localIndexes.Count; i++)
                {
                    string udasUrl = localIndexes[i];
                    // Later entries that were grouped here are removed from localIndexes, so the
                    // loop does not visit them again.
                    string[] otherIndexes = FindAndRemoveSimilarDocumentIndexes(localIndexes, i);

                    string[] allIndexes = (new[] { udasUrl }).Concat(otherIndexes).ToArray();

                    // The new array passed here is rewritten in place by GetIndexViewLevel, while
                    // localIndexes keeps the original strings.
                    DWLevel indexViewLevel = GetIndexViewLevel(allIndexes);

                    if (indexViewLevel != null)
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, "Adding index to document");
                        new_document.AddViewLevel(indexViewLevel);
                    }
                    else
                    {
                        throw new Exception(string.Format("Search for indexes '{0}' failed", string.Join("/or/", allIndexes)));
                    }
                }
            }
        }

        /// <summary>
        /// Collects and removes every entry after current_index whose first segment (the view) and
        /// last segment (the item ID) both match the current entry, compared case-insensitively in
        /// the current culture. Returns an empty array when the current entry is the last one.
        /// </summary>
        private string[] FindAndRemoveSimilarDocumentIndexes(List<string> document_indexes, int current_index)
        {
            var returnValue = new List<string>();

            if (current_index + 1 < document_indexes.Count)
            {
                var splitCurrentIndex = document_indexes[current_index].Split('/');


                // Starting from the current index, + 1
                for (int i = current_index + 1; i < document_indexes.Count; i++)
                {
                    string udasUrl = document_indexes[i];
                    string[] splitUrl = udasUrl.Split('/');

                    bool indexMatch = string.Equals(splitUrl.First(), splitCurrentIndex.First(), StringComparison.CurrentCultureIgnoreCase);

                    if (indexMatch)
                    {
                        // First index matched
                        bool itemIdMatch = string.Equals(splitUrl.Last(), splitCurrentIndex.Last(), StringComparison.CurrentCultureIgnoreCase);

                        if (itemIdMatch)
                        {
                            // Item ID matched
                            _logger.LogDebugMessage(LogLevel.Trace, "Found similar document index: " + udasUrl);
                            returnValue.Add(udasUrl);
                            document_indexes.RemoveAt(i);
                            // Stepping i back after RemoveAt keeps the element that moved into
                            // position i from being skipped.
                            i--;
                        }
                        else
                        {
                            // Continue to next index.
                            continue;
                        }
                    }
                    else
                    {
                        // Continue to next index.
                        continue;
                    }
                }
            }

            return returnValue.ToArray();
        }

        /// <summary>
        /// Creates the new document in the dataset and sets Precis, Author, date and Class. The
        /// class is resolved before documents.New runs, so an unknown class throws without adding
        /// an entry.
        /// </summary>
        private void AddDocumentMetadata(string document_path, CreateDocInfo create_info, DWDocuments documents, ref DWDocument new_document)
        {
            DWClass doc_class = null;


            // A null or 0 ClassID means the class comes from the file extension:
            // "C:\in\report.PDF" gives ".PDF", trimmed to "PDF" with its case unchanged.
            if (create_info.ClassID == null || create_info.ClassID == 0)
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Getting class from file extension");
                doc_class = _dasSession.ExtensionDefaultClass(Path.GetExtension(document_path).TrimStart('.'));
                _logger.LogDebugMessage(LogLevel.Trace, $"Found Class '{doc_class.Name}' (ID={doc_class.TypeID})");
            }
            else if (!GetClassById((int)create_info.ClassID, out doc_class))
            {
                // Any non-zero ID that GetClassById cannot resolve, including a failed query,
                // stops the creation.
                throw new Exception("Failed to find class by id " + create_info.ClassID);
            }

            if (!create_info.DocumentDate.HasValue)
            {
                _logger.LogDebugMessage(LogLevel.Trace, "DocumentDate has no value. Using current date instead");
                // Writes today's date back into create_info, so the caller's object keeps this
                // default after the call.
                create_info.DocumentDate = DateTime.Today;
            }

            // Truncated to whole minutes, e.g. 09:30:59.999 is stored as 09:30:00.
            DateTime doc_date = FormatDateTimeValue(create_info.DocumentDate.Value);
            _logger.LogDebugMessage(LogLevel.Trace, string.Format("Formatted DocDate={0}", doc_date));
            _logger.LogDebugMessage(LogLevel.Trace, "Creating new document");
            new_document = documents.New();

            _logger.LogDebugMessage(LogLevel.Trace, "Setting Precis = " + create_info.Precis);
            new_document.Precis = create_info.Precis;

            _logger.LogDebugMessage(LogLevel.Trace, "Setting Author = " + create_info.Author);
            new_document.Author = create_info.Author;

            _logger.LogDebugMessage(LogLevel.Trace, string.Format("Setting DateDocument = {0}", doc_date));
            new_document.DateDocument = doc_date;

            _logger.LogDebugMessage(LogLevel.Trace, "Setting Class = " + doc_class.Name);
            new_document.Class = doc_class;
        }

        /// <summary>
        /// Writes one field value to a document, normalising the value first. The field is
        /// addressed by the definition's Name, else its DisplayName, else the value's Caption.
        /// </summary>
        private void SetDocumentField(DWDocument document, FieldValue field_value)
        {
            DocumentFieldDefinition fieldDefinition = field_value.Defintion;

            if (field_value.Value != null)
            {
                // A DateTime is truncated to whole minutes only when the target field is defined
                // as Date or DateTime; for any other field type it is written unchanged.
                if (field_value.Value is DateTime || field_value.Value is DateTime?)
                {
                    if (fieldDefinition.DataType == DocumentFieldTypes.Date ||
                        fieldDefinition.DataType == DocumentFieldTypes.DateTime)
                    {
                        field_value.Value = FormatDateTimeValue((DateTime)field_value.Value);
                        _logger.LogDebugMessage(LogLevel.Trace, $"Formatted DateTime value = {field_value.Value}");
                    }
                }
                else if (field_value.Value is long)
                {
                    // Convert.ToInt32 throws OverflowException for values beyond the int range,
                    // e.g. 3000000000, and that exception reaches the caller.
                    field_value.Value = Convert.ToInt32(field_value.Value);
                }
            }

            if (!string.IsNullOrEmpty(fieldDefinition.Name))
            {
                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Setting '{0}' using Name '{1}'. Value={2}", field_value.Caption, fieldDefinition.Name, field_value.Value));
                document.set_FieldValue(fieldDefinition.Name, field_value.Value);
            }
            else if (!string.IsNullOrEmpty(fieldDefinition.DisplayName))
            {
                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Setting '{0}' using DisplayName '{1}'. Value={2}", field_value.Caption, fieldDefinition.DisplayName, field_value.Value));
                document.set_FieldValue(fieldDefinition.DisplayName, field_value.Value);
            }
            else
            {
                try
                {
                    // The read is a probe: a caption that is not a field of the document turns
                    // into a clearer "does not exist" exception before any write.
                    document.get_FieldValue(field_value.Caption);
                }
                catch
                {
                    throw new Exception($"Field '{field_value.Caption}' does not exist.");
                }

                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Setting '{0}' using UploadFieldName '{1}'. Value={2}", field_value.Caption, field_value.Caption, field_value.Value));
                document.set_FieldValue(field_value.Caption, field_value.Value);
            }
        }

        /// <summary>
        /// Get the list of systen Classifications.
        /// </summary>
        /// <returns>List of ClassificationInfo objects.</returns>
        public EcmClientResult<IList<ClassificationInfo>> GetClasses()
        {
            // Lists the classes matched by the query issystemcreated/0, reading ID, name and
            // abbreviation from each entry in 1-based order.
            try
            {
                List<ClassificationInfo> result = new List<ClassificationInfo>();
                _logger.LogDebugMessage(LogLevel.Trace, "Querying classifications");
                DWClasses classes = new DWClassesClass();
                _dasSession.DWQuery(classes, "issystemcreated/0");

                for (int count = 1; count < classes.Count + 1; count++)
                {
                    ClassificationInfo info = new ClassificationInfo() { ClassID = classes[count].ClassID, Name = classes[count].Name, Abbrev = classes[count].Abbrev };
                    result.Add(info);
                }

                return EcmClientResult<IList<ClassificationInfo>>.Ok(result);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<IList<ClassificationInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Get a list of system users and groups.
        /// </summary>
        /// <param name="search_name">Search query.</param>
        /// <param name="active_members_only">Toggle active only mode.</param>
        /// <returns>List of MemberInfo objects.</returns>
        public EcmClientResult<IList<MemberInfo>> FindMembersByName(string search_name, bool active_members_only)
        {
            try
            {
                // The search term is escaped by QueryBuilder before it is placed in the query
                // path.
                var safeQuerySearchTerm = QueryBuilder.EscapeString(search_name);
                string udasQuery = $"description/contains/{safeQuerySearchTerm}";
                string udasUrl = "views/usergroups";

                if (active_members_only)
                {
                    // With search "smith" the full query becomes
                    // "description/contains/smith/and/bropen/usertype/eq/Users/or/usertype/eq/Groups/brclose";
                    // bropen and brclose bracket the OR so that it is applied after the name
                    // match.
                    udasQuery += "/and/bropen/usertype/eq/Users/or/usertype/eq/Groups/brclose";
                }

                _logger.LogDebugMessage(LogLevel.Trace, "Searching for member: " + search_name);
                _logger.LogDebugMessage(LogLevel.Trace, "DasUrl=" + udasUrl + "/" + udasQuery);
                IDASDataset results = _dasSession.Query(udasUrl, udasQuery);
                _logger.LogDebugMessage(LogLevel.Trace, $"Search returned {results.Count} results");

                if (results.Count > 0)
                {
                    List<MemberInfo> members = new List<MemberInfo>();

                    // The ID comes from the record and the display name from its groupname field,
                    // for users and groups alike.
                    foreach (DASRecord result in results)
                    {
                        MemberInfo member = new MemberInfo();
                        member.MemberID = result.ID;
                        member.MemberName = result.get_FieldValueString("groupname");
                        members.Add(member);
                    }

                    return EcmClientResult<IList<MemberInfo>>.Ok(members);
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "No results found");
                    // No matches is a success with an empty list, not an error.
                    return EcmClientResult<IList<MemberInfo>>.Ok(new MemberInfo[] { });
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                // Any exception is logged, but the caller always receives the text "No results
                // found" instead of the exception message.
                return EcmClientResult<IList<MemberInfo>>.Error("No results found");
            }
        }

        /// <summary>
        /// Get a member by ID.
        /// </summary>
        /// <param name="member_id">Members ID number.</param>
        /// <returns>Member object.</returns>
        public EcmClientResult<MemberInfo> GetMemberById(int member_id)
        {
            try
            {
                string udasUrl = "views/usergroups";
                // For member 15 the query is "id1/15" against views/usergroups.
                string sqlQuery = $"id1/{member_id}";

                _logger.LogDebugMessage(LogLevel.Trace, $"Searching for member: {member_id}");
                _logger.LogDebugMessage(LogLevel.Trace, $"DasUrl={udasUrl}/{sqlQuery}");
                var results = _dasSession.Query(udasUrl, sqlQuery);
                _logger.LogDebugMessage(LogLevel.Trace, $"Search returned {results.Count} results");

                if (results.Count > 0)
                {
                    // Only the first record, at position 1, is used if several match.
                    return EcmClientResult<MemberInfo>.Ok(new MemberInfo()
                    {
                        MemberID = results[1].ID,
                        MemberName = results[1].get_FieldValueString("groupname")
                    });
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "No results found");
                    return EcmClientResult<MemberInfo>.Error("No results found");
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<MemberInfo>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Gets a list of system members from UserGroups view.
        /// </summary>
        /// <param name="active_members_only">Toggle active only mode.</param>
        /// <returns>List of MemberInfo objects.</returns>
        public EcmClientResult<IList<MemberInfo>> GetMembers(bool active_members_only)
        {
            try
            {
                string udasUrl = "views/usergroups";
                // Without the active-only filter, the query string "0" is sent unchanged.
                string udasQuery = "0";

                if (active_members_only)
                {
                    udasQuery = "usertype/eq/Users/or/usertype/eq/Groups";
                }

                _logger.LogDebugMessage(LogLevel.Trace, "Searching view 'UserGroups': Query=" + udasQuery);
                // flagDistinct is passed to the query; the other members searches do not pass it.
                IDASDataset results = _dasSession.Query(udasUrl, udasQuery, -1, QueryFlags.flagDistinct);
                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Search returned {0} results", results.Count));

                if (results.Count > 0)
                {
                    List<MemberInfo> members = new List<MemberInfo>();

                    foreach (DASRecord result in results)
                    {
                        MemberInfo member = new MemberInfo() { MemberID = result.ID, MemberName = result.get_FieldValueString("groupname") };
                        members.Add(member);
                    }

                    return EcmClientResult<IList<MemberInfo>>.Ok(members);
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "No results found");
                    // An empty result is a success with an empty list.
                    return EcmClientResult<IList<MemberInfo>>.Ok(new MemberInfo[] { });
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<IList<MemberInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Download the primary file of a document to the specified output folder and return the local path.
        /// </summary>
        /// <param name="document_id">Document ID number.</param>
        /// <param name="output_folder">Local path to download file to.</param>
        /// <returns>Local path of file once downloaded.</returns>
        public EcmClientResult<string> DownloadDocument(int document_id, string output_folder)
        {
            // Downloads the first page file of a document. For DocID 42 with a pdf page the target
            // is Path.Combine(output_folder, "Doc42.pdf"); a missing document or a document with
            // no pages gives an error result.
            EcmClientResult<string> result;

            try
            {
                DWDocuments documents = new DWDocumentsClass();
                _logger.LogDebugMessage(LogLevel.Trace, $"Searching for document id {document_id}");
                // docid/eq/ with the numeric ID selects the single document by ID.
                _dasSession.DWQuery(documents, "docid/eq/" + document_id);

                if (documents == null || documents.Count == 0)
                {
                    _logger.LogDebugMessage(LogLevel.Error, $"Could not locate document with id {document_id}");
                    result = EcmClientResult<string>.Error($"Could not locate document with id {document_id}");
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, $"Found document with id {document_id}");
                    DWDocument document = documents[1];

                    if (document.PageCount > 0)
                    {
                        // Only page 1 is downloaded; any further pages are ignored.
                        DWPage dwPage = document.Pages[1];

                        string downloadFilePath = Path.Combine(output_folder, $"Doc{document.DocID}.{dwPage.DefaultExtension}");
                        // flagForceWrite, flagSecured and flagOriginal are combined for every
                        // download.
                        DownloadFlags download_flags = DownloadFlags.flagForceWrite | DownloadFlags.flagSecured | DownloadFlags.flagOriginal;
                        _logger.LogDebugMessage(LogLevel.Trace, "Downloading document to path: " + downloadFilePath);
                        dwPage.Download(downloadFilePath, "", download_flags, 200);
                        result = EcmClientResult<string>.Ok(downloadFilePath);
                    }
                    else
                    {
                        _logger.LogDebugMessage(LogLevel.Info, "Document has no page file to download");
                        result = EcmClientResult<string>.Error("Document has no page file to download");
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "DownloadDocument Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
                result = EcmClientResult<string>.Error(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Get a System Document Set ID from a Document ID number.
        /// </summary>
        /// <param name="document_id">Document ID number.</param>
        /// <returns>System ID number.</returns>
        public EcmClientResult<int> GetDocumentSetID(int document_id)
        {
            try
            {
                // IDs of 0 or less are rejected before any query is sent.
                if (document_id <= 0)
                    return EcmClientResult<int>.Error("Invalid Document Id");

                DWDocuments documents = new DWDocumentsClass();
                _logger.LogDebugMessage(LogLevel.Trace, $"Searching for document with ID {document_id}");
                _dasSession.DWQuery(documents, "docid/eq/" + document_id);
                _logger.LogDebugMessage(LogLevel.Trace, $"Count = {documents.Count}");

                if (documents.Count > 0)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, $"Found document with id: {document_id}");
                    // The set ID of the first match is returned.
                    return EcmClientResult<int>.Ok(documents[1].DocSetID);
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Error, $"Could not locate document with id {document_id}");
                    return EcmClientResult<int>.Error(string.Format("Could not locate document with id {0}", document_id));
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex);
                return EcmClientResult<int>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Upload a revision of a document.
        /// </summary>
        /// <param name="document_set_id">ID number of document to upload to.</param>
        /// <param name="document_path">Path to file to upload.</param>
        /// <param name="upload_chunk_size">Optional chunk size.</param>
        /// <param name="create_info">Create document info. Required for reindexing docs.</param>
        /// <returns>Boolean success flag and string message with the result.</returns>
        public EcmClientResult<DocumentLink> UploadRevision(int document_id, int upload_chunk_size, CreateDocInfo create_info, int document_set_id, string document_path)
        {
            // Adds a revision to an existing document set and returns a link whose DocumentId is
            // updated to the new version when the document has page files. The target is found by
            // document_id when it is positive, else by document_set_id. A document with pages goes
            // through check-out, page replacement and check-in; one without pages gets the file
            // added while it is unregistered.
            try
            {
                DWDocuments documents = new DWDocumentsClass();
                DWDocument document = null;

                if (document_id > 0)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, $"Searching for document with ID {document_id}");
                    _dasSession.DWQuery(documents, "docid/eq/" + document_id);
                    _logger.LogDebugMessage(LogLevel.Trace, $"Count = {documents.Count}");

                    if (documents.Count == 0)
                    {
                        _logger.LogDebugMessage(LogLevel.Error, $"Could not locate document with id {document_id}");
                        return (EcmClientResult<DocumentLink>.Error($"Could not locate document with id {document_id}"));
                    }
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, $"Searching for document set with ID {document_set_id}");
                    _dasSession.DWQuery(documents, "docsetid/eq/" + document_set_id);
                    _logger.LogDebugMessage(LogLevel.Trace, $"Count = {documents.Count}");

                    if (documents.Count == 0)
                    {
                        _logger.LogDebugMessage(LogLevel.Error, $"Could not locate document set with id {document_set_id}");
                        return (EcmClientResult<DocumentLink>.Error($"Could not locate document set with id {document_set_id}"));
                    }
                }

                // The link starts from the first match; DocumentSetId stays as found, while
                // DocumentId may be replaced further down.
                DocumentLink documentLink = new()
                {
                    DocumentId = documents[1].DocID,
                    DocumentSetId = documents[1].DocSetID
                };

                _logger.LogDebugMessage(LogLevel.Trace, $"Searching for latest version. DocSetID={document_set_id}");
                // Re-queries the set by the document_set_id argument and works on the entry at
                // position 0 from here on.
                _dasSession.DWQuery(documents, "docsetid/" + document_set_id);
                _logger.LogDebugMessage(LogLevel.Trace, $"Version={documents[0].Version} DocID={documents[0].DocID}");
                document = documents[0];

                if (document.PageCount > 0)
                {
                    var FILE_TYPE = document.Pages[1].DefaultExtension;

                    // The upload must keep the file type of the existing first page, ignoring
                    // case: "PDF" accepts "new.pdf" but rejects "new.docx".
                    if (!string.Equals(FILE_TYPE, Path.GetExtension(document_path).TrimStart('.'), StringComparison.CurrentCultureIgnoreCase))
                    {
                        _logger.LogDebugMessage(LogLevel.Error, $"Upload file type {Path.GetExtension(document_path).TrimStart('.').ToUpper()} is invalid, should be {FILE_TYPE.ToUpper()}");
                        return (EcmClientResult<DocumentLink>.Error($"Upload file type {Path.GetExtension(document_path).TrimStart('.').ToUpper()} is invalid, should be {FILE_TYPE.ToUpper()}"));
                    }

                    // Checked out to the session user only if no one holds it; the next check then
                    // catches a document already held by someone else.
                    if (!document.IsCheckedOut)
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, "Checking out document");
                        document.CheckOut(_dasSession.UserID);
                    }

                    if (document.CheckedOutUserID != _dasSession.UserID)
                    {
                        _logger.LogDebugMessage(LogLevel.Error, "Document is checked out to another user");
                        return (EcmClientResult<DocumentLink>.Error("Document is checked out to another user"));
                    }

                    _logger.LogDebugMessage(LogLevel.Trace, "Adding document indexes");
                    // Indexes are added while the document is checked out, before the new page is
                    // set.
                    AddDocumentIndexes(create_info, document);

                    _logger.LogDebugMessage(LogLevel.Trace, $"Setting page file: {document_path}");
                    // Replaces page 1 with the local file.
                    document.set_PageFile(1, 0, document_path);

                    _logger.LogDebugMessage(LogLevel.Trace, "Forcing immediate upload of page file");
                    document.Pages[1].Upload(-2);

                    _logger.LogDebugMessage(LogLevel.Trace, "Checking in document");
                    // Check-in comes after the upload so the new file is part of the revision.
                    document.CheckIn();

                    _logger.LogDebugMessage(LogLevel.Trace, "Retrieving new version DocID");
                    // After check-in the set is queried again and the highest Version wins: with
                    // versions 1, 2 and 3 the document with version 3 supplies the new DocID.
                    _dasSession.DWQuery(documents, "docsetid/" + document.DocSetID);

                    foreach (DWDocument d in documents)
                    {
                        if (d.Version > document.Version)
                        {
                            _logger.LogDebugMessage(LogLevel.Trace, $"Higher version detected. DocID={d.DocID}");
                            document = d;
                        }
                    }

                    _logger.LogDebugMessage(LogLevel.Trace, $"New version DocID={document.DocID}");
                    documentLink.DocumentId = document.DocID;
                }
                else
                {
                    // Documents without pages get their indexes first, then the file is attached
                    // directly, with no check-out.
                    _logger.LogDebugMessage(LogLevel.Trace, "Adding document indexes");
                    AddDocumentIndexes(create_info, document);

                    // The document is unregistered and saved before the file is added, then
                    // registered again and saved at the end; a document that was already
                    // unregistered is still registered at the end.
                    if (!document.IsUnregistered)
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, "Unregistering document");
                        document.IsUnregistered = true;
                        documents.Update();
                    }

                    _logger.LogDebugMessage(LogLevel.Trace, "Assigning file: " + document_path);
                    document.Pages.Add(document_path);

                    _logger.LogDebugMessage(LogLevel.Trace, "Updating document set");
                    documents.Update();

                    if (document.IsUnregistered)
                    {
                        _logger.LogDebugMessage(LogLevel.Trace, "Registering document");
                        document.IsUnregistered = false;
                        documents.Update();
                    }
                }

                return EcmClientResult<DocumentLink>.Ok(documentLink);
            }
            catch (COMException cex)
            {
                // COM failures are logged with their HRESULT error code; the caller gets only the
                // message, as with other exceptions.
                _logger.LogDebugMessage(LogLevel.Error, $"UploadRevision COMException: {cex.Message} [{cex.ErrorCode}]");
                _logger.LogException(LogLevel.Error, cex);
                return EcmClientResult<DocumentLink>.Error(cex.Message);
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "UploadRevision Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
                return EcmClientResult<DocumentLink>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Gets a task by name for the logged on user.
        /// </summary>
        /// <param name="task_name">Task name to search for.</param>
        /// <returns>TaskInfo object.</returns>
        public EcmClientResult<TaskInfo> GetTaskByName(string task_name)
        {
            try
            {
                // The escaped name is matched with eq, so only an exact workflow name is found;
                // level1only is part of the query path.
                var safeQuerySearchTerm = QueryBuilder.EscapeString(task_name);
                string udas_query = $"workflowname/eq/{safeQuerySearchTerm}/level1only";
                string udas_url = "views/tasks";

                _logger.LogDebugMessage(LogLevel.Trace, "Searching for task: " + task_name);
                _logger.LogDebugMessage(LogLevel.Trace, "DasUrl=" + udas_url + "/" + udas_query);
                IDASDataset results = _dasSession.Query(udas_url, udas_query);

                if (results.Count > 0)
                {
                    // If several tasks share the name, the first record wins.
                    TaskInfo task = new TaskInfo
                    {
                        TaskName = results[1].get_FieldValueString("workflowname"),
                        TaskID = results[1].ID
                    };

                    _logger.LogDebugMessage(LogLevel.Trace, $"Found task. ID={task.TaskID}");
                    return EcmClientResult<TaskInfo>.Ok(task);
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Info, "Task not found");
                    return EcmClientResult<TaskInfo>.Error("Task not found");
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<TaskInfo>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Gets a list of all tasks for the logged on user.
        /// </summary>
        /// <returns>List of TaskInfo objects.</returns>
        public EcmClientResult<IList<TaskInfo>> GetTasks()
        {
            List<TaskInfo> tasks = new List<TaskInfo>();

            try
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Getting list of Tasks");
                // No count check is needed: an empty dataset gives a successful empty list.
                IDASDataset results = this._dasSession.Query("views/tasks", "level1only");

                _logger.LogDebugMessage(LogLevel.Trace, $"TaskCount={results.Count}");
                foreach (DASRecord task in results)
                {
                    TaskInfo item = new TaskInfo();
                    item.TaskName = task.get_FieldValueString("workflowname");
                    item.TaskID = task.ID;
                    tasks.Add(item);
                }

                return EcmClientResult<IList<TaskInfo>>.Ok(tasks);
            }
            catch (Exception ex)
            {
                this._logger.LogDebugMessage(LogLevel.Error, "GetTasks Exception: " + ex.Message);
                // Unlike most catches, this one only logs the message and not the exception
                // itself.
                return EcmClientResult<IList<TaskInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Builds the relative URL for a manual task, e.g. document 42, task 7 and assignee 9 give
        /// "webflow/newManualTask?init:int=1&amp;docid=42&amp;i1l1id:int=7&amp;nextI19L1ID:int=9"
        /// before any deadline.
        /// </summary>
        private static string GenerateCreateTaskUrl(int document_id, CreateTaskOptions create_task_options)
        {
            // Task creation happens in 2 parts for odd reason.
            // First we have to initialize the request by specifying a task ID and assignee
            // Afterwards we then provide a deadline.
            string url = $"webflow/newManualTask?init:int=1&docid={document_id}&i1l1id:int={create_task_options.TaskId}&nextI19L1ID:int={create_task_options.AssigneeId}";

            // Format deadline and deadline units (if one of the variables is set)
            string deadlineDate = "";
            string deadlineRelative = "";
            string deadlineSource = "";

            // Only one deadline form is used, in priority order: an explicit date, then the first
            // positive value among Minutes, Hours, WorkDays, Days, Months and Years. Hours 4 with
            // Days 2 gives "P0Y0M0DT4H0M", an ISO 8601 duration, and the days are ignored.
            if (create_task_options.Deadline.HasValue)
            {
                // Date based deadline
                deadlineDate = create_task_options.Deadline.Value.ToString("yyyy-MM-dd");
                deadlineSource = "None";
            }
            else if (create_task_options.Minutes > 0)
            {
                deadlineRelative = $"P0Y0M0DT0H{create_task_options.Minutes}M";
                deadlineSource = "actual";
            }
            else if (create_task_options.Hours > 0)
            {
                deadlineRelative = $"P0Y0M0DT{create_task_options.Hours}H0M";
                deadlineSource = "actual";
            }
            else if (create_task_options.WorkDays > 0)
            {
                // WorkDays and Days build the same duration text and differ only in the source
                // value sent with it, "workday" or "actual".
                deadlineRelative = $"P0Y0M{create_task_options.WorkDays}DT0H0M";
                deadlineSource = "workday";
            }
            else if (create_task_options.Days > 0)
            {
                deadlineRelative = $"P0Y0M{create_task_options.Days}DT0H0M";
                deadlineSource = "actual";
            }
            else if (create_task_options.Months > 0)
            {
                deadlineRelative = $"P0Y{create_task_options.Months}M0DT0H0M";
                deadlineSource = "actual";
            }
            else if (create_task_options.Years > 0)
            {
                deadlineRelative = $"P{create_task_options.Years}Y0M0DT0H0M";
                deadlineSource = "actual";
            }

            // Add deadline parameters.
            if (!string.IsNullOrEmpty(deadlineSource))
            {
                // Four deadline:list values are always sent together (date, relative duration,
                // source, today's date); one of the first two stays empty. With no deadline set,
                // deadlineSource is empty and the URL has no deadline part.
                url += $"&deadline:list={deadlineDate}&deadline:list={deadlineRelative}&deadline:list={deadlineSource}&deadline:list={DateTime.Now.ToString("yyyy-MM-dd")}";
            }

            return url;
        }

        /// <summary>
        /// Create a new Task/Workflow for a document.
        /// </summary>
        /// <param name="document_id">ID of the Document.</param>
        /// <param name="create_task_options">Params for creating the task.</param>
        public EcmClientResult CreateTask(int document_id, CreateTaskOptions create_task_options)
        {
            try
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Generating Create Task URL");
                // The URL is relative; UrlAppend below adds it to the connection the session
                // opens.
                string url = GenerateCreateTaskUrl(document_id, create_task_options);

                _logger.LogDebugMessage(LogLevel.Trace, "URL=" + url);
                DASConnection con = _dasSession.Connect();
                con.AddAuthenticationHeader(con.CreateAuthenticationHeader());
                // A synchronous request means SendRequest returns only after the body is available
                // to read.
                con.Asynchronous = false;
                con.UrlAppend(url);
                con.SendRequest(false);

                // Each "\n" becomes "\r\n", so the first line cut at the first '\n' still ends
                // with '\r'. A body with no newline makes IndexOf return -1 and Remove throw,
                // which the catch turns into an error result.
                string response = con.Body.ToString().Replace("\n", "\r\n");
                string resultset = response.Remove(response.IndexOf('\n'));
                _logger.LogDebugMessage(LogLevel.Trace, "Response=" + resultset);

                // Success is judged only by the text "TASKIDS" appearing in the first line of the
                // response.
                if (resultset.IndexOf("TASKIDS") > -1)
                {
                    return EcmClientResult.Ok();
                }
                else
                {
                    return EcmClientResult.Error("Create Task unsuccessfull");
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult.Error(ex.Message);
            }
        }

        /// <summary>
        /// Open a browser window with a view or index.
        /// </summary>
        /// <param name="view_name_or_index_url">Name of the view OR index URL (e.g. view_name/level_id/item_id).</param>
        /// <param name="web_form_type">Style of web form to use.</param>
        /// <param name="child_index_level">
        /// Index level to display. 0 for top index view (querysets and views), 1 for 1st child,
        /// etc. Only required for index views with more than 1 level, otherwise ignored.
        /// </param>
        public void ShowIndexInWebBrowser(string view_name_or_index_url, IndexBrowseModes web_form_type, int child_index_level = 1)
        {
            // Opens the view's info or links form in a new browser window, posting the stored
            // Login credentials as form fields. child_index_level is used only by the AddChild
            // mode, and a mode outside the three cases leaves the URL and post data empty.
            try
            {
                string load_url = "";
                string post_data = "";

                switch (web_form_type)
                {
                    case IndexBrowseModes.AddChild:
                        // Launch the add_child_form page
                        load_url = string.Format("{0}/views/{1}/info_form", _dasSession.Server.URL, view_name_or_index_url);
                        // With child_index_level 2 and user "jo" the data starts
                        // "addChild=2&__ac_name=jo&__ac_password=" followed by the stored
                        // password.
                        post_data = string.Format("addChild={0}&__ac_name={1}&__ac_password={2}", child_index_level, _loginUsername, _loginPassword);
                        break;

                    case IndexBrowseModes.InfoForm:
                        // Launch the info_form page
                        load_url = string.Format("{0}/views/{1}/info_form", _dasSession.Server.URL, view_name_or_index_url);
                        post_data = string.Format("__ac_name={1}&__ac_password={2}", child_index_level, _loginUsername, _loginPassword);
                        break;

                    case IndexBrowseModes.LinksForm:
                        // Launch the links_form page
                        load_url = string.Format("{0}/views/{1}/links_form", _dasSession.Server.URL, view_name_or_index_url);
                        post_data = string.Format("__ac_name={1}&__ac_password={2}", child_index_level, _loginUsername, _loginPassword);
                        break;
                }

                UTF8Encoding encoding = new UTF8Encoding();
                // Spaces become '+' as form encoding expects; other reserved characters are posted
                // unchanged.
                byte[] post = encoding.GetBytes(post_data.Replace(" ", "+")); //index keyword is likely to contain space(s)

                using (WebBrowser webBrowser = new())
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Launching URL = " + load_url);
                    // The pattern runs from "__ac_password=" to the end of the string, so the
                    // password is masked in the log, which works because it is the last field in
                    // every mode.
                    _logger.LogDebugMessage(LogLevel.Trace, "PostData = " + Regex.Replace(post_data, "__ac_password=.*$", "__ac_password=********"));
                    // The "_blank" target opens the page in a new window, and the header marks the
                    // bytes as form data.
                    webBrowser.Navigate(load_url, "_blank", post, "Content-Type: application/x-www-form-urlencoded");
                }
            }
            catch (Exception ex)
            {
                _logger.LogDebugMessage(LogLevel.Error, "CreateIndexInWebBrowser Exception: " + ex.Message);
                _logger.LogException(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Get the list of system Call Sites.
        /// </summary>
        /// <returns>Array of CallSiteInfo objects, null if not supported.</returns>
        public EcmClientResult<IList<CallSiteInfo>> GetCallSites()
        {
            try
            {
                List<CallSiteInfo> items = new List<CallSiteInfo>();
                _logger.LogDebugMessage(LogLevel.Trace, "Searching Call Sites");

                // An empty query with flagDistinct reads the whole callsite list.
                IDASDataset results = _dasSession.Query("callsite", "", -1, QueryFlags.flagDistinct);
                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Search returned {0} results", results.Count));

                if (results.Count > 0)
                {
                    foreach (DASRecord result in results)
                    {
                        CallSiteInfo info = new CallSiteInfo()
                        {
                            SiteID = (int)result.get_Field("callsiteno").Value,
                            SiteName = (string)result.get_Field("callsitedesc").Value
                        };
                        items.Add(info);
                    }

                    return EcmClientResult<IList<CallSiteInfo>>.Ok(items);
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "No results found");

                    // An empty list is reported as success with a null value, not an empty list,
                    // so callers must check for null.
                    return EcmClientResult<IList<CallSiteInfo>>.Ok(null);
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<IList<CallSiteInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Get the list of system Call Types.
        /// </summary>
        /// <returns>Array of CallTypeInfo objects, null if not supported.</returns>
        public EcmClientResult<IList<CallTypeInfo>> GetCallTypes()
        {
            try
            {
                List<CallTypeInfo> items = new List<CallTypeInfo>();
                _logger.LogDebugMessage(LogLevel.Trace, "Searching Call Types");

                // Same pattern as GetCallSites, on the calltype list and its calltypeno and
                // calltypedesc fields.
                IDASDataset results = _dasSession.Query("calltype", "", -1, QueryFlags.flagDistinct);
                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Search returned {0} results", results.Count));

                if (results.Count > 0)
                {
                    foreach (DASRecord result in results)
                    {
                        CallTypeInfo info = new CallTypeInfo()
                        {
                            TypeID = (int)result.get_Field("calltypeno").Value,
                            TypeName = (string)result.get_Field("calltypedesc").Value
                        };
                        items.Add(info);
                    }

                    return EcmClientResult<IList<CallTypeInfo>>.Ok(items);
                }
                else
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "No results found");

                    // As with call sites, no results gives success with a null list.
                    return EcmClientResult<IList<CallTypeInfo>>.Ok(null);
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<IList<CallTypeInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Get the default deadline values for a task.
        /// </summary>
        /// <param name="task_id">ID number of Task.</param>
        /// <returns>TaskDefaults object.</returns>
        /// <remarks>ScheduledTo is not yet supported by the DAS interface.</remarks>
        public EcmClientResult<TaskDefaults> GetTaskDefaults(int task_id)
        {
            try
            {
                TaskDefaults results = new TaskDefaults();

                // A client version below 4.0 is refused before any request is made.
                if (CommonFunctions.CompareVersions(ClientVersion, "4.0") < 0)
                {
                    _logger.LogDebugMessage(LogLevel.Trace, $"Get workflow defaults not supported: ClientVersion={ClientVersion}");
                    return EcmClientResult<TaskDefaults>.Error($"Get workflow defaults not supported: ClientVersion={ClientVersion}");
                }

                _logger.LogDebugMessage(LogLevel.Trace, "Generating get workflow defaults URL");
                string url = $"webflow/getWorkflowScheduledToAndDeadline?i1l1id:int={task_id}";
                _logger.LogDebugMessage(LogLevel.Trace, "URL=" + url);
                DASConnection con = _dasSession.Connect();
                // The documentation for DASConnection states that httpsUse is only needed for the DASClient.
                // It is not clear from the documentation whether the Credentials are required if this is the case.
                // I will include them anyway, as it should be harmless.
                con.AddAuthenticationHeader(con.CreateAuthenticationHeader());
                con.Asynchronous = false;
                con.UrlAppend(url);
                con.SendRequest(false);

                XmlDocument xml = new XmlDocument();
                // A null XmlResolver stops the parser from fetching external entities or DTDs
                // named in the response.
                xml.XmlResolver = null;
                xml.LoadXml(con.Body);

                var recipientNodes = xml.SelectNodes("//defaultRecipient");
                if (recipientNodes.Count > 0)
                {
                    // TryParse writes 0 when the text is not a number, so RecipientId becomes 0
                    // instead of failing the call.
                    int.TryParse(recipientNodes[0].InnerText, out results.RecipientId);
                }

                var deadlineNodes = xml.SelectNodes("//defaultDeadline");
                if (deadlineNodes.Count > 0)
                {
                    string defaultDeadline = deadlineNodes[0].InnerText;

                    // "NONE" in any letter case means no deadline.
                    if (String.Compare(defaultDeadline, "NONE", true) == 0)
                    {
                        results.Deadline = DeadlineTypes.None;
                    }
                    else if (Regex.IsMatch(defaultDeadline, @"^(\d+(m|d|h|n|<),?)+$"))
                    {
                        results.Deadline = DeadlineTypes.Date;
                        // Each lookahead takes the first number directly followed by its letter,
                        // so "1m,2d,30n" gives Months 1, Days 2 and Minutes 30.
                        int.TryParse(Regex.Match(defaultDeadline, @"\d+(?=m)").Value, out results.Months);
                        int.TryParse(Regex.Match(defaultDeadline, @"\d+(?=d)").Value, out results.Days);
                        int.TryParse(Regex.Match(defaultDeadline, @"\d+(?=h)").Value, out results.Hours);
                        int.TryParse(Regex.Match(defaultDeadline, @"\d+(?=n)").Value, out results.Minutes);
                    }
                    else if (Regex.IsMatch(defaultDeadline, @"^\d+$"))
                    {
                        results.Deadline = DeadlineTypes.Period;
                        int.TryParse(defaultDeadline, out results.WorkingDays);
                    }
                    else
                    {
                        results.Deadline = DeadlineTypes.Date;
                        // Anything else is parsed as a date in the current culture; text that does
                        // not parse throws FormatException, and the call returns an error.
                        results.Date = DateTime.Parse(defaultDeadline);
                    }
                }

                return EcmClientResult<TaskDefaults>.Ok(results);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<TaskDefaults>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Get the list of document fields from the master document schema file.
        /// </summary>
        /// <returns>Array of DocumentFieldDefinition strings.</returns>
        public EcmClientResult<IList<DocumentFieldDefinition>> GetDocumentFieldDefinitions(Settings.EcmSettings settings_file)
        {
            // Turns the field list of the settings object into DocumentFieldDefinition entries,
            // marking known system fields by FieldName and mapping the numeric FieldType to a data
            // type. A null settings object is an error, while a null field list gives an empty
            // successful list.
            try
            {
                if (settings_file == null)
                {
                    throw new Exception("No document schema file found. Please configure the 'Document Schema' field in the Connection Properties and then try again.");
                }

                _logger.LogDebugMessage(LogLevel.Trace, "Getting field names from document schema");
                _logger.LogDebugMessage(LogLevel.Trace, $"PluginVersion = {settings_file.PluginVersion}");

                var fieldDefinitions = new List<DocumentFieldDefinition>();

                if (settings_file.Fields != null)
                {
                    foreach (Settings.FieldProperties field in settings_file.Fields)
                    {
                        DocumentFieldDefinition newField = new DocumentFieldDefinition();
                        newField.Name = field.FieldName;
                        newField.DisplayName = field.DefaultCaption;
                        newField.IsMandatory = field.Mandatory;
                        newField.MaxLength = field.FieldLength;

                        // Matching is case-insensitive through ToUpperInvariant; a field with a
                        // null FieldName throws here and the whole call returns an error.
                        switch (field.FieldName.ToUpperInvariant())
                        {
                            case "PRECIS":
                                {
                                    newField.Field = SystemDocumentFields.Precis;
                                    break;
                                }
                            case "DOCDATE":
                                {
                                    newField.Field = SystemDocumentFields.DocumentDate;
                                    break;
                                }
                            case "CLASSID":
                                {
                                    newField.Field = SystemDocumentFields.Class;
                                    // Class, responsible officer, call site and call type are
                                    // flagged as lookups, so their values are chosen from lists
                                    // rather than typed.
                                    newField.IsLookup = true;
                                    break;
                                }
                            case "AUTHOR":
                                {
                                    newField.Field = SystemDocumentFields.Author;
                                    break;
                                }
                            case "RESPI19L1ID":
                                {
                                    newField.Field = SystemDocumentFields.ResponsibleOfficer;
                                    newField.IsLookup = true;
                                    break;
                                }
                            case "CALLSITENO":
                                {
                                    newField.Field = SystemDocumentFields.CallSite;
                                    newField.IsLookup = true;
                                    break;
                                }
                            case "CALLTYPENO":
                                {
                                    newField.Field = SystemDocumentFields.CallType;
                                    newField.IsLookup = true;
                                    break;
                                }
                            default:
                                {
                                    newField.Field = SystemDocumentFields.Other;
                                    break;
                                }
                        }

                        // FieldType 3 maps to Number, 8 to Date or (with DisplayTypeNo 6)
                        // DateTime, 9 to Custom, and 10 like any other value to String.
                        switch (field.FieldType)
                        {
                            case 3:
                                {
                                    newField.DataType = DocumentFieldTypes.Number;
                                    break;
                                }
                            case 8:
                                {
                                    if (field.DisplayTypeNo == 6)
                                    {
                                        newField.DataType = DocumentFieldTypes.DateTime;
                                    }
                                    else
                                    {
                                        newField.DataType = DocumentFieldTypes.Date;
                                    }

                                    break;
                                }
                            case 9:
                                {
                                    newField.DataType = DocumentFieldTypes.Custom;
                                    break;
                                }
                            case 10:
                                {
                                    newField.DataType = DocumentFieldTypes.String;
                                    break;
                                }
                            default:
                                {
                                    newField.DataType = DocumentFieldTypes.String;
                                    break;
                                }
                        }

                        fieldDefinitions.Add(newField);
                    }
                }

                return EcmClientResult<IList<DocumentFieldDefinition>>.Ok(fieldDefinitions);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<IList<DocumentFieldDefinition>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Extract the document ID number from a document index URL.
        /// </summary>
        /// <param name="document_index">Document index URL (e.g. queryset/document/id).</param>
        /// <returns>Document ID number.</returns>
        public EcmClientResult<int> DocumentIdFromIndexString(string document_index)
        {
            try
            {
                // The second slash-separated segment is parsed: "docs/1234" gives 1234. Fewer than
                // two segments, or a segment that is not a whole number, throws and is returned as
                // an error.
                return EcmClientResult<int>.Ok(int.Parse(document_index.Split('/')[1]));
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<int>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <returns>null.</returns>
        public EcmClientResult<IList<QuickAddProfile>> GetQuickAddProfiles()
        {
            try
            {
                // The exception is raised and caught straight away, so callers always get an error
                // result carrying the NotSupportedException message.
                throw new NotSupportedException();
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<IList<QuickAddProfile>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <returns>null.</returns>
        public EcmClientResult<IDictionary<string, object>> GetQuickAddProfileDefaults(string profile_id)
        {
            // Unlike the other members, this throws to the caller instead of returning an error
            // result.
            throw new NotSupportedException();
        }

        public EcmClientResult<IList<Settings.NoteTemplate>> GetNoteTemplates(Settings.EcmSettings settings_file)
        {
            try
            {
                // A missing settings object and a settings object without templates give the same
                // error message.
                if (settings_file == null || settings_file.NoteTemplates == null)
                {
                    throw new Exception("No note templates found, please update the document schema and try again.");
                }

                // The settings list itself is returned, not a copy.
                return EcmClientResult<IList<Settings.NoteTemplate>>.Ok(settings_file.NoteTemplates);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<IList<Settings.NoteTemplate>>.Error(ex.Message);
            }
        }

        public EcmClientResult<IEnumerable<ViewFieldInfo>> GetDefaultDocumentSearchFields()
        {
            try
            {
                // A fixed in-memory list of seven standard document fields; their query names such
                // as docid and docsetid are the ones used in this class's own queries.
                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(new List<ViewFieldInfo>()
                {
                    new ViewFieldInfo("precis", FieldTypes.FieldText, "Precis", ""),
                    new ViewFieldInfo("docsetid", FieldTypes.FieldLong, "Document Set Id", ""),
                    new ViewFieldInfo("docid", FieldTypes.FieldLong, "Document Id", ""),
                    new ViewFieldInfo("docdate", FieldTypes.FieldDate, "Document Date", ""),
                    new ViewFieldInfo("author", FieldTypes.FieldText, "Author", ""),
                    new ViewFieldInfo("extref", FieldTypes.FieldText, "Internal Reference", ""),
                    new ViewFieldInfo("intref", FieldTypes.FieldText, "External Reference", "")
                });
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Info, ex);
                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Error(ex.Message);
            }
        }

        #region IDispose
        /// <summary>
        /// Set on the first Dispose call; later calls change nothing.
        /// </summary>
        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            // Disposal only records the flag; the session is ended by Logout, not here.
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Dispose does not call GC.SuppressFinalize, since the class declares no finalizer.
            Dispose(disposing: true);
        }
        #endregion
    }
}
