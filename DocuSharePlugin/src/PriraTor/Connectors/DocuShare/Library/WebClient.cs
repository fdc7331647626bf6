/*
 * Talks to a DocuShare server over its HTTP/XML interface. It logs in, searches, reads class
 * schemas and object properties, creates collections, and uploads, downloads and amends documents.
 * Connect must run before any other request, because it sets the base API address and the
 * connection parameters that every request reads. Every call goes through HttpRequest, which sends
 * the current cookie, returns protocol-error responses instead of throwing, and keeps any new
 * Set-Cookie value as the token for later calls. Public methods wrap private workers and turn
 * exceptions into ClientResult errors, while most private workers log the exception and rethrow
 * it.
 */
using PriraTor.Connectors.DocuShare.Library.Exceptions;
using PriraTor.Connectors.DocuShare.Library.Models;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library
{
    /// <summary>
    /// Keeps the state of one server session in instance fields: the server address, the cookie
    /// token and the logged-in user. One instance therefore serves one connection, and each request
    /// reads that shared state.
    /// </summary>
    internal class WebClient : IWebClient, IDisposable
    {
        /// <summary>
        /// May be null. LogMessage uses a null-conditional invoke, so a missing callback turns
        /// logging into a no-op.
        /// </summary>
        private WebClientLogger _loggerCallback;

        /// <summary>
        /// May be null as well. LogException skips the call in that case.
        /// </summary>
        private WebClientExceptionLogger _exceptionLoggerCallback;

        /// <summary>
        /// Holds the server address with any trailing slashes removed, so the API path appended in
        /// Connect never produces a double slash.
        /// </summary>
        private Uri _serverUrl;
        /// <summary>
        /// Ends in "/dscgi/ds.py/". Relative endpoints such as "LOGIN" or "PROPFIND/Collection-12"
        /// therefore resolve beneath it. Without the trailing slash, Uri resolution would replace
        /// the last segment instead of appending to it.
        /// </summary>
        private Uri _baseApiUrl;

        /// <summary>
        /// Stays null until Connect runs. HttpRequest reads ProxyAddress from it on every call, so
        /// no request can be made before Connect.
        /// </summary>
        private ConnectionParams _connectionparams = null;

        /// <summary>
        /// Set from the DocuShare-user header of a successful login. Disconnect leaves it as it is.
        /// </summary>
        private string _loggedInUserName = "";
        /// <summary>
        /// Holds the numeric part of the DocuShare-handle login header, and is -1 until a login
        /// succeeds.
        /// </summary>
        private int _loggedInUserHandleNum = -1;

        // Request Timeout
        private const int MINIMUM_REQUEST_TIMEOUT = 60000;
        /// <summary>
        /// Both values are in milliseconds. CalculateRequestTimeout gives every POST body at least
        /// 60 seconds and 25 seconds per whole megabyte once that exceeds the floor.
        /// </summary>
        private const int TIMEOUT_PER_MEGABYTE = 25000;

        public WebClientLogger LoggerCallback
        {
            get { return _loggerCallback; }
            set { _loggerCallback = value; }
        }

        public WebClientExceptionLogger ExceptionLoggerCallback
        {
            get { return _exceptionLoggerCallback; }
            set { _exceptionLoggerCallback = value; }
        }

        public Uri ServerUrl
        {
            get { return _serverUrl; }
        }

        public string AuthToken
        {
            get { return _authToken; }
        }

        public string LoggedInUserName
        {
            get { return _loggedInUserName; }
        }

        /// <summary>
        /// Chains to the optional-parameter constructor with null callbacks, then points both
        /// callbacks at the logger's two methods. The logger must be non-null, because its method
        /// groups are read here.
        /// </summary>
        public WebClient(ILogger logger) : this()
        {
            _authToken = "";
            _loggerCallback = logger.LogDebugMessage;
            _exceptionLoggerCallback = logger.LogException;
        }

        /// <summary>
        /// An empty or null token means there is no session. IsConnected then returns false without
        /// contacting the server.
        /// </summary>
        private string _authToken = "";

        /// <summary>
        /// Both callbacks are optional. When they are null, LogMessage and LogException do nothing.
        /// </summary>
        public WebClient(WebClientLogger logger_callback = null, WebClientExceptionLogger exception_logger_callback = null)
        {
            _loggerCallback = logger_callback;
            _exceptionLoggerCallback = exception_logger_callback;
        }

        public void LogMessage(LogLevel log_level, string message)
        {
            _loggerCallback?.Invoke(log_level, message);
        }

        public void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false)
        {
            _exceptionLoggerCallback?.Invoke(log_level, ex, log_inner_exceptions);
        }

        public bool ServiceMode { get; set; }

        /// <summary>
        /// Builds the API base address, fills in a default domain, then posts a LOGIN request. An
        /// HTTP 200 answer records the user name and handle number from the response headers and
        /// returns Success. A 401, 403 or 404 maps to its own status. Any other status, and any
        /// exception, yields Error.
        /// </summary>
        public ConnectStatus Connect(ConnectionParams connection_info)
        {
            // TrimEnd strips every trailing '/', so a server value ending in one or more slashes
            // gives the same base as one without.
            _serverUrl = new Uri(connection_info.Server.TrimEnd('/'));
            _baseApiUrl = new Uri(_serverUrl?.ToString() + "/dscgi/ds.py/");
            _connectionparams = connection_info;

            // The default domain is written into the stored connection parameters, which is the
            // same object the caller passed in, so the caller sees the change.
            if (string.IsNullOrEmpty(_connectionparams.Domain))
            {
                LogMessage(LogLevel.Warning, "Using default DocuShare domain");
                _connectionparams.Domain = "DocuShare";
            }

            // Clears any earlier token before logging in. The login request itself carries no
            // Cookie header, and UpdateAuthToken stores the Set-Cookie value from the login
            // response.
            _authToken = null;
            try
            {
                LogMessage(LogLevel.Debug, "Connnecting to docushare via HTTP/XML Interface");
                var login_request = new LoginRequest
                {
                    Username = _connectionparams.Username,
                    Password = _connectionparams.Password,
                    Domain = _connectionparams.Domain
                };

                // Passes false for include_auth_token, because there is no session yet to send.
                using (HttpWebResponse response = HttpRequest("POST", "LOGIN", null, login_request, false))
                {
                    // Only 200 counts as a successful login. Error statuses arrive here as
                    // responses rather than exceptions, because HttpRequest hands back
                    // protocol-error responses.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        _loggedInUserName = response.Headers["DocuShare-user"];
                        // A handle header of "User-42" splits on '-' into "User" and "42", and the
                        // second part becomes 42. A missing header or one without '-' throws, and
                        // the catch below turns that into Error.
                        _loggedInUserHandleNum = response.Headers["DocuShare-handle"].Split('-')[1].ConvertToInteger();
                        return ConnectStatus.Success;
                    }
                    else
                    {
                        LogMessage(LogLevel.Error, $"Failed to connect to Docushare server. Status code: {response.StatusCode}");
                        // Statuses other than the three listed fall out of the switch and reach
                        // the Error return at the end.
                        switch (response.StatusCode)
                        {
                            case HttpStatusCode.Forbidden:
                                return ConnectStatus.Forbidden;
                            case HttpStatusCode.NotFound:
                                return ConnectStatus.NotFound;
                            case HttpStatusCode.Unauthorized:
                                return ConnectStatus.Unauthorised;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Network failures, deserialization failures and header parsing errors are all
                // logged together with their inner exceptions before Error is returned.
                LogException(LogLevel.Fatal, ex, true);
            }
            return ConnectStatus.Error;
        }

        /// <summary>
        /// Only clears the local token, and sends nothing to the server. After this call,
        /// IsConnected returns false without making a request.
        /// </summary>
        public void Disconnect()
        {
            _authToken = "";
        }

        /// <summary>
        /// The property list comes from the first schema in the full schema list returned by the
        /// server. An empty list makes First throw, and the catch returns that message as an Error
        /// result.
        /// </summary>
        public ClientResult<List<PropSchema>> GetClassProperties(string class_name)
        {
            try
            {
                ClassSchema schema = GetClassSchemas().First();
                return ClientResult<List<PropSchema>>.Ok(schema?.PropSchemas.ToList());
            }
            catch (Exception e)
            {
                return ClientResult<List<PropSchema>>.Error(e.Message);
            }
        }

        /// <summary>
        /// Returns the names of every custom class, with no base-class filter, wrapped in a
        /// ClientResult.
        /// </summary>
        public ClientResult<List<string>> GetCustomClasses()
        {
            try
            {
                return ClientResult<List<string>>.Ok(GetCustomClassNames());
            }
            catch (Exception e)
            {
                return ClientResult<List<string>>.Error(e.Message);
            }
        }

        /// <summary>
        /// Keeps only schemas marked as custom types. An empty filter accepts all of them.
        /// Otherwise BaseClass must equal the filter exactly and case-sensitively, so "Collection"
        /// matches but "collection" does not.
        /// </summary>
        private List<string> GetCustomClassNames(string base_filter = "")
        {
            return GetClassSchemas()
                    .Where(s => s.IsCustomType && (base_filter == "" || s.BaseClass == base_filter))
                    .Select(s => s.Name)
                    .ToList();
        }

        /// <summary>
        /// Produces one "Class || Property" entry for each property with a positive MenuLength,
        /// across all classes. Classes without property schemas are skipped, and an empty list is a
        /// valid Ok result.
        /// </summary>
        public ClientResult<List<string>> GetMenuPropertiesFromSchema()
        {
            try
            {
                var items = new List<string>();
                List<ClassSchema> class_arr = GetClassSchemas();
                foreach (ClassSchema schema in class_arr)
                {
                    if (schema.PropSchemas != null)
                    {
                        IEnumerable<PropSchema> props = schema.PropSchemas.Where(p => p.MenuLength > 0);
                        foreach (PropSchema item in props)
                        {
                            LogMessage(LogLevel.Debug, $"Property {item.Name} has {item.MenuLength} menu items");
                            items.Add(schema.Name + " || " + item.Name);
                        }
                    }
                }
                return ClientResult<List<string>>.Ok(items);
            }
            catch (Exception e)
            {
                return ClientResult<List<string>>.Error(e.Message);
            }
        }

        /// <summary>
        /// Renders each item as "Position. Value". For example, position 3 with value "Red" gives
        /// "3. Red", which is the same form FormatMenuPropertyValue later reduces back to "3". A
        /// null list returns null.
        /// </summary>
        public string[] FormatPropertyItems(List<PropItem> prop_items)
        {
            if (prop_items == null)
            {
                return null;
            }

            return prop_items
                .Select(item => $"{item.Position}. {item.Value}")
                .ToArray();
        }

        /// <summary>
        /// Matches the class name, then the property name, ignoring case under the current culture.
        /// The result is Error when the class or property is missing, or when the property has no
        /// item list. Exceptions, such as a null property name on the server side, also become
        /// Error.
        /// </summary>
        public ClientResult<List<PropItem>> GetPropertyMenuItems(string class_name, string property_name)
        {
            try
            {
                List<ClassSchema> class_arr = GetClassSchemas();
                ClassSchema schema = class_arr.FirstOrDefault(c => string.Equals(c.Name, class_name, StringComparison.CurrentCultureIgnoreCase));
                if (schema != null)
                {
                    PropSchema item = schema.PropSchemas?.FirstOrDefault(p => p.Name.Equals(property_name, StringComparison.CurrentCultureIgnoreCase));
                    if (item != null)
                    {
                        if (item.Items != null)
                        {
                            return ClientResult<List<PropItem>>.Ok(item.Items);
                        }
                    }
                }
                return ClientResult<List<PropItem>>.Error("Failed to get Property Menu Items");
            }
            catch (Exception e)
            {
                return ClientResult<List<PropItem>>.Error(e.Message);
            }
        }

        /// <summary>
        /// Makes a live probe: with a non-empty token it looks up the "Server" object and reports
        /// true only if that lookup returns normally.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                bool isConnected = false;
                if (!String.IsNullOrEmpty(_authToken))
                {
                    try
                    {
                        // The probe is a Depth-1 PROPFIND on the server root. Only ApiException,
                        // which comes from a non-207 status, turns into false. Other exceptions,
                        // such as the "Object not found" Exception or a WebException from a
                        // timeout, propagate to the caller.
                        GetObjectInfoInternal("Server");
                        isConnected = true;
                    }
                    catch (ApiException ex)
                    {
                        LogMessage(LogLevel.Debug, "Connection test failed with message: " + ex.ErrorMessage);
                    }
                }
                return isConnected;
            }
        }

        /// <summary>
        /// Strips leading and trailing '*' characters only, so "*abc*" becomes "abc" while "a*b"
        /// stays unchanged.
        /// </summary>
        private static string TrimWildcards(string input_value)
        {
            return input_value.NonNull().Trim('*');
        }

        /// <summary>
        /// Wraps one search term into a single-parameter search. The target always includes
        /// collections, and includes documents as well when display_files is true.
        /// </summary>
        public ClientResult<List<DSItemInfo>> SearchForCollectionsOrFiles(SearchTypes search_type, string search_for, string custom_property,
           bool display_files, int max_items)
        {
            var param = new SearchParameter
            {
                SearchType = search_type,
                Term = search_for,
                Property = custom_property
            };
            SearchTarget search_target = SearchTarget.Collection;
            if (display_files)
            {
                // Setting the Document flag gives the combined value that the first branch of the
                // list overload handles.
                search_target |= SearchTarget.Document;
            }
            return SearchForCollectionsOrFiles(new List<SearchParameter> { param }, search_target, max_items);
        }

        /// <summary>
        /// Builds a search tree whose top is an AND. Beneath it sit the user conditions and one OR
        /// group of entity types chosen from the target, and the tree is posted as a SEARCH
        /// request. The first successful propstat of each response becomes one DSItemInfo.
        /// </summary>
        public ClientResult<List<DSItemInfo>> SearchForCollectionsOrFiles(List<SearchParameter> search_params, SearchTarget search_target, int max_items)
        {
            try
            {
                // Parent <and>
                var top_op = new SearchOperator("and");

                // Null parameters and unknown search types come back from MakeSearchCondition as
                // null and are dropped. With no remaining conditions, the AND holds only the
                // entity-type group.
                IEnumerable<SearchCondition> conditions = search_params
                    .Select(MakeSearchCondition)
                    .Where(x => x != null);
                top_op.Children.AddRange(conditions);

                var or_op = new SearchOperator("or");
                // Compares the flags exactly. A target with no flags, or with any other
                // combination, reaches the final else and returns the "No search type set" error.
                if (search_target == (SearchTarget.Collection | SearchTarget.Document))
                {
                    or_op.Children.Add(new SearchCondition("eq", "entitytype", "Collection"));
                    or_op.Children.Add(new SearchCondition("eq", "entitytype", "Document"));
                    // Uses every custom class, whatever its base, when both collections and
                    // documents are wanted.
                    List<string> custom_types = GetCustomClassNames();
                    foreach (var custom_type in custom_types)
                    {
                        LogMessage(LogLevel.Debug, "Adding type to search: " + custom_type);
                        or_op.Children.Add(new SearchCondition("eq", "entitytype", custom_type));
                    }
                    top_op.Children.Add(or_op);
                }
                else if (search_target == SearchTarget.Collection)
                {
                    // A collection is of the Collection class or of a custom class derived from
                    // it: one OR group.
                    or_op.Children.Add(new SearchCondition("eq", "entitytype", "Collection"));
                    List<string> collection_types = GetCustomClassNames(@"Collection");
                    foreach (var collection_type in collection_types)
                    {
                        LogMessage(LogLevel.Debug, "Adding type to search: " + collection_type);
                        or_op.Children.Add(new SearchCondition("eq", "entitytype", collection_type));
                    }
                    top_op.Children.Add(or_op);
                }
                else if (search_target == SearchTarget.Document)
                {
                    // A document is of the Document class or of a custom class: one OR group.
                    or_op.Children.Add(new SearchCondition("eq", "entitytype", "Document"));
                    List<string> document_types = GetCustomClassNames();
                    foreach (var document_type in document_types)
                    {
                        LogMessage(LogLevel.Debug, "Adding type to search: " + document_type);
                        or_op.Children.Add(new SearchCondition("eq", "entitytype", document_type));
                    }
                    top_op.Children.Add(or_op);
                }
                else
                {
                    // Returns before any request is sent, so an unsupported target costs no server
                    // call.
                    return ClientResult<List<DSItemInfo>>.Error("No search type set");
                }

                var request = new SearchRequest();

                // Asks only for these three properties to be returned for each hit.
                request.SelectProperties.Add("handle");
                request.SelectProperties.Add("displayname");
                request.SelectProperties.Add("parents");

                // All listings are relative to the docushare server
                // We need to search relative to this handle
                request.SourceHandleRef = "";
                // Passed through unchanged as the result limit.
                request.MaxResults = max_items;
                request.WhereOperators.Add(top_op);

                // The generic HttpRequest serializes the SearchRequest to XML before posting it.
                using (HttpWebResponse response = HttpRequest("POST", "SEARCH", null, request))
                {
                    using (var sr = new StreamReader(response.GetResponseStream()))
                    {
                        MultiStatusResponse<Prop> results_list = DeserializeObject<MultiStatusResponse<Prop>>(sr);

                        //handle {DSReference:{handle="Collection-8216", handleType="Collection", handleNumber=8216}} object
                        //displayname "ABCDEFG"
                        var items = new List<DSItemInfo>();
                        // A null deserialization result gives an empty Ok list rather than an
                        // error.
                        if (results_list != null)
                        {
                            foreach (PropFindResponse<Prop> propFindResponse in results_list.Responses)
                            {
                                foreach (PropStat<Prop> propStat in propFindResponse.PropStats)
                                {
                                    string status = propStat.Status;
                                    Prop item = propStat.Properties;
                                    // Matches on the end of the status line, so "HTTP/1.1 200 OK"
                                    // counts. The break stops after the first matching propstat,
                                    // so each response adds at most one item, and a response with
                                    // no 200 propstat adds none.
                                    if (status.NonNull().EndsWith("200 OK"))
                                    {
                                        // Reads the handle reference without a null check. A hit
                                        // without a handle throws, and the catch below turns the
                                        // whole search into an Error.
                                        var info = new DSItemInfo
                                        {
                                            Title = item.DisplayName,
                                            Type = item.Handle.DSReference.HandleType,
                                            Handle = item.Handle.DSReference.Handle,
                                            IsCollection = item.IsCollection,
                                            IsLocked = item.IsLocked,
                                            MimeType = item.ContentType
                                        };
                                        // Parents are optional. Without a parent reference,
                                        // ParentHandle keeps its default.
                                        if (item.Parents != null && item.Parents.DSReference != null)
                                        {
                                            info.ParentHandle = item.Parents.DSReference.Handle;
                                        }
                                        items.Add(info);
                                        break;
                                    }
                                }
                            }
                        }

                        return ClientResult<List<DSItemInfo>>.Ok(items);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with its inner exceptions, then reports its message as the
                // Error text.
                LogException(LogLevel.Fatal, ex, true);
                return ClientResult<List<DSItemInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Maps one parameter to a single condition. Free-text fields use "contains", and exact
        /// fields use "eq". Date, file-type and handle terms first have their '*' trimmed, so
        /// "*Document-7*" is sent as "Document-7". Dates pass through FormatDateTimeIso8601 and
        /// file types through GetMimeTypeFromExtension. A null parameter or an unlisted search type
        /// returns null, which callers filter out.
        /// </summary>
        private SearchCondition MakeSearchCondition(SearchParameter search_param)
        {
            if (null != search_param)
            {
                switch (search_param.SearchType)
                {
                    case SearchTypes.Content:
                        return new SearchCondition("contains", "content", search_param.Term);
                    case SearchTypes.CreatedTime:
                        return new SearchCondition("eq", "creationdate", TrimWildcards(search_param.Term).FormatDateTimeIso8601());
                    case SearchTypes.Custom:
                        // For custom searches, the property name is taken from the parameter as
                        // given, with no check against the schema.
                        return new SearchCondition("eq", search_param.Property, search_param.Term);
                    case SearchTypes.FileName:
                        return new SearchCondition("contains", "document", search_param.Term);
                    case SearchTypes.FileType:
                        return new SearchCondition("eq", "getcontenttype", TrimWildcards(search_param.Term).GetMimeTypeFromExtension());
                    case SearchTypes.Handle:
                        return new SearchCondition("eq", "handle", TrimWildcards(search_param.Term));
                    case SearchTypes.Keywords:
                        return new SearchCondition("contains", "keywords", search_param.Term);
                    case SearchTypes.ModifiedTime:
                        return new SearchCondition("eq", "getlastmodified", TrimWildcards(search_param.Term).FormatDateTimeIso8601());
                    case SearchTypes.Owner:
                        return new SearchCondition("contains", "entityowner", search_param.Term);
                    case SearchTypes.Summary:
                        return new SearchCondition("contains", "summary", search_param.Term);
                    case SearchTypes.Title:
                        return new SearchCondition("contains", "displayname", search_param.Term);
                }
            }
            return null;
        }

        /// <summary>
        /// Takes the names of all non-system properties of the first schema in the full schema list
        /// returned by the server.
        /// </summary>
        private List<string> GetCustomFields(string class_name)
        {
            return GetClassSchemas()
                    .First()
                    .PropSchemas
                    .Where(x => !x.System)
                    .Select(x => x.Name)
                    .ToList();
        }

        /// <summary>
        /// Searches the Collection type plus custom classes whose base class is exactly
        /// "Collection". The result is typed by the Collection model's XML fields plus the custom
        /// fields. Any exception becomes an Error result carrying its message.
        /// </summary>
        public ClientResult<List<Collection>> SearchCollections(List<SearchParameter> search_params, int max_items, string root = "")
        {
            try
            {
                var custom_classes = GetCustomClassNames(@"Collection");
                var custom_fields = GetCustomFields(@"Collection");
                return ClientResult<List<Collection>>.Ok(SearchObjects<Collection>("Collection", custom_classes, custom_fields, search_params, max_items, root));
            }
            catch (Exception e)
            {
                return ClientResult<List<Collection>>.Error(e.Message);
            }
        }

        /// <summary>
        /// Searches documents: it uses custom classes based on "Document", but looks up custom
        /// fields under the name "File".
        /// </summary>
        public ClientResult<List<Document>> SearchDocuments(List<SearchParameter> search_params, int max_items, string root = "")
        {
            try
            {
                var custom_classes = GetCustomClassNames("Document");
                var custom_fields = GetCustomFields("File");
                return ClientResult<List<Document>>.Ok(SearchObjects<Document>("Document", custom_classes, custom_fields, search_params, max_items, root));
            }
            catch (Exception e)
            {
                return ClientResult<List<Document>>.Error(e.Message);
            }
        }

        /// <summary>
        /// Searches users with no source handle, and uses custom classes whose base class is
        /// "User".
        /// </summary>
        public ClientResult<List<User>> SearchUsers(List<SearchParameter> search_params, int max_items)
        {
            try
            {
                var custom_classes = GetCustomClassNames("User");
                var custom_fields = GetCustomFields("User");
                return ClientResult<List<User>>.Ok(SearchObjects<User>("User", custom_classes, custom_fields, search_params, max_items, ""));
            }
            catch (Exception e)
            {
                return ClientResult<List<User>>.Error(e.Message);
            }
        }

        /// <summary>
        /// Searches for one entity type or its custom classes (one OR group), ANDed with the user
        /// conditions. The properties requested are the XML element names of TProp plus the
        /// custom fields, without duplicates.
        /// </summary>
        private List<TProp> SearchObjects<TProp>(string search_entity_type, List<string> custom_classes, List<string> custom_fields, List<SearchParameter> search_params, int max_items, string root = "")
        {
            try
            {
                var and_op = new SearchOperator("and");

                var or_op = new SearchOperator("or");

                IEnumerable<SearchCondition> conditions = search_params
                    .Select(MakeSearchCondition)
                    .Where(x => x != null);
                and_op.Children.AddRange(conditions);
                or_op.Children.Add(new SearchCondition("eq", "entitytype", search_entity_type));

                foreach (string custom_class in custom_classes)
                {
                    LogMessage(LogLevel.Debug, "Adding type to search: " + custom_class);
                    or_op.Children.Add(new SearchCondition("eq", "entitytype", custom_class));
                }

                // <and> > <or> > <condition>
                and_op.Children.Add(or_op);

                // Distinct uses ordinal string equality, so a name that appears both among TProp's
                // XML names and among the custom fields is requested once, while names differing
                // only in case are both sent.
                var request = new SearchRequest()
                {
                    SelectProperties = GetXMLProperties<TProp>().Concat(custom_fields).Distinct<string>().ToList(),
                    SourceHandleRef = root,
                    MaxResults = max_items
                };

                request.WhereOperators.Add(and_op);

                using (HttpWebResponse response = HttpRequest("POST", "SEARCH", null, request))
                {
                    using (var sr = new StreamReader(response.GetResponseStream()))
                    {
                        // Deserializes straight into TProp, so the XML element names of TProp have
                        // to match what the server returns.
                        var search_response = DeserializeObject<MultiStatusResponse<TProp>>(sr);
                        // Each response contributes the properties of its first propstat, whatever
                        // status that propstat carries.
                        return GetObjectsFromMultistatusResponse(search_response);
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                // Logs the exception and rethrows it. The public Search wrappers then return the
                // message as an Error without logging it again.
                throw;
            }
        }

        /// <summary>
        /// Lists a collection through a Depth-1 PROPFIND and drops the collection's own entry,
        /// leaving its children sorted by title.
        /// </summary>
        public ClientResult<List<DSItemInfo>> GetCollectionChildren(string collection_handle)
        {
            try
            {
                return ClientResult<List<DSItemInfo>>.Ok(GetObjectCollection(collection_handle, true));
            }
            catch (Exception e)
            {
                return ClientResult<List<DSItemInfo>>.Error(e.Message);
            }
        }

        /// <summary>
        /// Posts an MKCOL request under the parent. A custom collection type is added as an extra
        /// path segment, and the handle of the new collection is read from the DocuShare-handle
        /// response header.
        /// </summary>
        public ClientResult<string> CreateCollection(string parent_handle, string title, string collection_type)
        {
            try
            {
                var create_request = new CreateCollectionRequest(title);

                // With parent "Collection-12" and type "Project", the action becomes
                // "MKCOL/Collection-12/Project". An empty type, or "Collection" in any case,
                // leaves the plain "MKCOL/Collection-12".
                string action = $"MKCOL/{parent_handle}";
                if (!string.IsNullOrEmpty(collection_type))
                {
                    if (!collection_type.Equals("Collection", StringComparison.InvariantCultureIgnoreCase))
                    {
                        action += $"/{collection_type}";
                    }
                }

                using (HttpWebResponse response = HttpRequest("POST", action, null, create_request))
                {
                    // Only 201 Created counts as success. Any other status throws ApiException,
                    // and the catch turns it into an Error with the message "Failed to create
                    // object collection".
                    if (response.StatusCode == HttpStatusCode.Created)
                    {
                        return ClientResult<string>.Ok(response.Headers["DocuShare-handle"]);
                    }
                    else
                    {
                        throw new ApiException(response.StatusCode, "Failed to create object collection");
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                return ClientResult<string>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Uploads a new document as a multipart form body and returns the new document's handle.
        /// When a comment is set, a PROPPATCH then writes it onto that handle.
        /// </summary>
        public ClientResult<string> CreateFile(string parent_handle, string file_path, string object_type, CreateDocumentOptions create_options)
        {
            try
            {
                // The body consists of CRLF and the opening delimiter, then the property parts
                // (each ending in a delimiter line), then the file part headers, the raw file
                // bytes, and finally CRLF CRLF with the closing delimiter.
                string boundary = GenerateBoundary();
                string header = GenerateHeaderTemplate(file_path, boundary, parent_handle, create_options);

                byte[] header_bytes = Encoding.UTF8.GetBytes(header);
                byte[] boundary_bytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");

                var action = $"APPLYUPLOAD/{parent_handle}";
                // An empty type, or "File" compared case-insensitively under the current culture,
                // adds no type segment. Any other type is appended as "/type".
                if (!string.IsNullOrEmpty(object_type) && !string.Equals(object_type, "File", StringComparison.CurrentCultureIgnoreCase))
                {
                    action += $"/{object_type}";
                }
                // The whole file is copied into memory before sending. Memory use therefore grows
                // with file size, and the stream length also drives the request timeout.
                using (var stream = new MemoryStream())
                {
                    // Header
                    stream.Write(boundary_bytes, 0, boundary_bytes.Length);
                    stream.Write(header_bytes, 0, header_bytes.Length);

                    // File data
                    using (var file_stream = new FileStream(file_path, FileMode.Open, FileAccess.Read))
                    {
                        file_stream.CopyTo(stream);

                        // Footer (boundary)
                        boundary_bytes = Encoding.UTF8.GetBytes("\r\n\r\n--" + boundary + "--\r\n");
                        stream.Write(boundary_bytes, 0, boundary_bytes.Length);
                    }

                    // The boundary in the Content-Type header must match the delimiters written
                    // into the body, which is why both come from the same generated value.
                    string content_type = "multipart/form-data; boundary=" + boundary;

                    using (HttpWebResponse response = HttpRequest("POST", action, null, stream, content_type: content_type))
                    {
                        using (var sr = new StreamReader(response.GetResponseStream()))
                        {
                            // Only 201 Created counts. Any other status throws ApiException, which
                            // the catch turns into an Error result.
                            if (response.StatusCode == HttpStatusCode.Created)
                            {
                                var document_response = DeserializeObject<DocumentResponse>(sr);
                                var handle = document_response.Handle.DSReference.Handle;

                                // create_options must be non-null at this point, because its
                                // Comment is read without a check. A null value throws here after
                                // the upload has already succeeded, and the catch reports it as an
                                // Error.
                                if (!string.IsNullOrEmpty(create_options.Comment))
                                {
                                    UpdateVersionComments(handle, create_options.Comment);
                                }

                                return ClientResult<string>.Ok(handle);
                            }
                            else
                            {
                                throw new ApiException(response.StatusCode, "Error creating document on server");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                return ClientResult<string>.Error(ex.Message);
            }
        }

        /// <summary>
        /// On success, returns only the file name written inside folder_path, not the full path.
        /// </summary>
        public ClientResult<string> DownloadFile(string file_handle, string folder_path)
        {
            try
            {
                return ClientResult<string>.Ok(DownloadFileInternal(file_handle, folder_path));
            }
            catch (Exception e)
            {
                LogException(LogLevel.Fatal, e, true);
                return ClientResult<string>.Error(e.Message);
            }
        }

        /// <summary>
        /// Fetches the object's title, downloads its content with GET, and names the file from the
        /// title plus an extension derived from the response Content-Type. Before writing, it
        /// rejects any name that would land outside the target folder.
        /// </summary>
        private string DownloadFileInternal(string file_handle, string folder_path)
        {
            try
            {
                // This first lookup is a separate Depth-1 PROPFIND, made only to obtain the title
                // used for the file name.
                DSItemInfo file_info = GetObjectInfoInternal(file_handle);

                // A GET has no body, so HttpRequest leaves the timeout at HttpWebRequest's default
                // of 100 seconds.
                using (HttpWebResponse response = HttpRequest("GET", "GET/" + file_handle, null, null, "text/xml"))
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        using (var sr = new StreamReader(response.GetResponseStream()))
                        {
                            // An unknown content type gives an empty extension, and
                            // ChangeExtension then removes the title's own extension.
                            string extension = ExtensionFromMimeType(response.Headers["Content-Type"]);
                            // A title of "Report" with ".pdf" gives "Report.pdf". A title of
                            // "Report.docx" also becomes "Report.pdf", because only the last
                            // extension is replaced.
                            string file_name = Path.ChangeExtension(file_info.Title, extension);
                            string download_path = Path.Combine(folder_path, file_name);
                            // A title such as "..\x" would resolve to a file beside the folder
                            // rather than inside it, so the download stops before any file is
                            // written.
                            if (!IsInsideFolder(folder_path, download_path))
                            {
                                throw new Exception($"Document title '{file_info.Title}' does not give a valid file name");
                            }

                            // File.Create overwrites any existing file with the same name in the
                            // folder.
                            using (var fs = File.Create(download_path))
                            {
                                response.GetResponseStream().CopyTo(fs);
                            }
                            return file_name;
                        }
                    }
                    else
                    {
                        // A non-200 status becomes ApiException, which is logged below and
                        // rethrown to the caller.
                        throw new ApiException(response.StatusCode, "Error retrieving document from server");
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                throw;
            }
        }

        /// <summary>
        /// Resolves both paths to full paths and checks that the file path starts with the folder
        /// path plus a separator, ignoring case. With folder "C:\tmp\a", the base becomes
        /// "C:\tmp\a\", so "C:\tmp\ab\f" does not match. An empty folder stands for the current
        /// directory.
        /// </summary>
        private static bool IsInsideFolder(string folder_path, string file_path)
        {
            string base_path = Path.GetFullPath(string.IsNullOrEmpty(folder_path) ? "." : folder_path);
            if (!base_path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                base_path += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(file_path).StartsWith(base_path, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Delegates to AmendFile with the Prepend action.
        /// </summary>
        public ClientResult<string> PrependFile(IDocumentToolsBase tools, string file_handle, string file_path, CreateDocumentOptions create_options)
        {
            return AmendFile(tools, AmendAction.Prepend, file_handle, file_path, create_options);
        }

        /// <summary>
        /// Delegates to AmendFile with the Replace action.
        /// </summary>
        public ClientResult<string> ReplaceFile(IDocumentToolsBase tools, string file_handle, string file_path, CreateDocumentOptions create_options)
        {
            return AmendFile(tools, AmendAction.Replace, file_handle, file_path, create_options);
        }

        /// <summary>
        /// Delegates to AmendFile with the Append action.
        /// </summary>
        public ClientResult<string> AppendFile(IDocumentToolsBase tools, string file_handle, string file_path, CreateDocumentOptions create_options)
        {
            return AmendFile(tools, AmendAction.Append, file_handle, file_path, create_options);
        }

        /// <summary>
        /// Wraps AmendFileInternal, logging any exception and returning its message as an Error.
        /// </summary>
        public ClientResult<string> AmendFile(IDocumentToolsBase tools, AmendAction amend_type, string file_handle, string file_path, CreateDocumentOptions create_options)
        {
            try
            {
                return ClientResult<string>.Ok(AmendFileInternal(tools, amend_type, file_handle, file_path, create_options));
            }
            catch (Exception e)
            {
                LogException(LogLevel.Fatal, e, true);
                return ClientResult<string>.Error(e.Message);
            }
        }

        /// <summary>
        /// Downloads the current content into a temporary folder, then merges the local file into
        /// it or replaces it with the local file. The result is uploaded as a new version of the
        /// same handle, and the version handle is returned. The temporary file and folder are
        /// removed whether the steps succeed or fail.
        /// </summary>
        private string AmendFileInternal(IDocumentToolsBase tools, AmendAction amend_type, string file_handle, string file_path, CreateDocumentOptions create_options)
        {
            // A folder of its own under the temp folder, so two amends of files with the same
            // name do not collide.
            string download_folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(download_folder);
            string download_file_path = null;
            try
            {
                // Returns only the file name, so it is combined with the private folder here to
                // get the full path.
                string file_name = DownloadFileInternal(file_handle, download_folder);
                download_file_path = Path.Combine(download_folder, file_name);
                if (amend_type == AmendAction.Append)
                {
                    // The new file is passed first and the downloaded file second. The upload
                    // later reads download_file_path, so the merge has to leave its result in that
                    // file.
                    if (!tools.MergeDocuments(file_path, download_file_path, MergeActions.Append))
                    {
                        throw new AmendException(AmendAction.Append, $"Failed to append pages to file - {file_name}");
                    }
                }
                else if (amend_type == AmendAction.Prepend)
                {
                    if (!tools.MergeDocuments(file_path, download_file_path, MergeActions.Prepend))
                    {
                        throw new AmendException(AmendAction.Prepend, $"Failed to prepend pages to file - {file_name}");
                    }
                }
                else if (amend_type == AmendAction.Replace)
                {
                    try
                    {
                        // Moves the caller's file onto the downloaded copy, so after a Replace the
                        // file at file_path no longer exists.
                        MoveFileOver(file_path, download_file_path);
                    }
                    catch (Exception e)
                    {
                        throw new AmendException(e, AmendAction.Replace, $"Failed to replace pages for file - {file_name}.");
                    }
                }

                // Writes the default comment into the caller's options object, so the caller still
                // sees it after the call returns.
                if (string.IsNullOrWhiteSpace(create_options.Comment))
                {
                    create_options.Comment = "New version created using PriraTor";
                }

                // Makes a second lookup to read the object's type, which UploadFile needs to build
                // the upload action.
                DSItemInfo info = GetObjectInfoInternal(file_handle);
                return UploadFile(file_handle, download_file_path, info.Type, create_options);
            }

            catch (Exception e)
            {
                LogException(LogLevel.Fatal, e, true);
                throw;
            }
            finally
            {
                // Runs on success and on failure alike. The downloaded file is deleted first, then
                // the temporary folder and anything left in it are removed recursively.
                if (!string.IsNullOrEmpty(download_file_path) && File.Exists(download_file_path))
                {
                    LogMessage(LogLevel.Debug, "Deleting download file at " + download_file_path);
                    File.Delete(download_file_path);
                }
                Directory.Delete(download_folder, true);
            }
        }

        /// <summary>
        /// Makes the destination a copy of the source by moving it there. The destination is
        /// created if it is missing and then deleted, because File.Move throws when the destination
        /// already exists. Failures are logged and rethrown.
        /// </summary>
        private void MoveFileOver(string source_path, string destination_path)
        {
            try
            {
                if (!File.Exists(destination_path))
                {
                    using (var _ = File.Create(destination_path)) { }
                }

                if (File.Exists(destination_path))
                {
                    File.Delete(destination_path);
                }
                File.Move(source_path, destination_path);
            }
            catch (Exception e)
            {
                LogException(LogLevel.Fatal, e, true);
                throw;
            }
        }

        /// <summary>
        /// Gives an empty body the 60000 ms floor. Otherwise it multiplies whole megabytes (integer
        /// division) by 25000 and keeps the larger of that and the floor. A 2.9 MB body counts as 2
        /// MB, giving 50000 ms and so 60000 ms. A 100 MB body gives 2,500,000 ms.
        /// </summary>
        private int CalculateRequestTimeout(long content_length)
        {
            if (content_length == 0)
            {
                return MINIMUM_REQUEST_TIMEOUT;
            }
            var file_size_mb = content_length / 1024 / 1024;
            double timeout_ms = (Math.Round(Math.Max((double)(file_size_mb * TIMEOUT_PER_MEGABYTE), MINIMUM_REQUEST_TIMEOUT) / 1000.0, 0) * 1000);
            return (int)timeout_ms;
        }

        /// <summary>
        /// Uploads new content for an existing document and returns the handle of the new preferred
        /// version. After that, the document's properties are updated and the version comment is
        /// written.
        /// </summary>
        private string UploadFile(string file_handle, string file_path, string object_type, CreateDocumentOptions update_options)
        {
            string version_handle = null;
            try
            {
                string boundary = GenerateBoundary();
                // Only the parent part is written into the multipart header, because no options
                // are passed. Title, author and the other fields travel in the later PROPPATCH
                // instead.
                string header = GenerateHeaderTemplate(file_path, boundary, file_handle);

                byte[] head_bytes = Encoding.UTF8.GetBytes(header);
                // Despite its name, this first value is the opening delimiter. It is reused below
                // for the closing delimiter, giving the same layout as CreateFile.
                byte[] tail_bytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");

                string action = $"APPLYUPLOAD/{file_handle}";
                if (!string.IsNullOrEmpty(object_type) && !string.Equals(object_type, "File", StringComparison.CurrentCultureIgnoreCase))
                {
                    action += $"/{object_type}";
                }
                using (var stream = new MemoryStream())
                {
                    // Header
                    stream.Write(tail_bytes, 0, tail_bytes.Length);
                    stream.Write(head_bytes, 0, head_bytes.Length);

                    // File data
                    using (var fileStream = new FileStream(file_path, FileMode.Open, FileAccess.Read))
                    {
                        fileStream.CopyTo(stream);

                        // Footer (boundary)
                        tail_bytes = Encoding.UTF8.GetBytes("\r\n\r\n--" + boundary + "--\r\n");
                        stream.Write(tail_bytes, 0, tail_bytes.Length);
                    }

                    string content_type = "multipart/form-data; boundary=" + boundary;

                    using (HttpWebResponse response = HttpRequest("POST", action, null, stream, content_type: content_type))
                    {
                        // A new version is confirmed with 200 OK, unlike CreateFile, which expects
                        // 201 Created.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                            {
                                // The preferred-version element carries the handle of the version
                                // that was just created.
                                var preferred_version = DeserializeObject<PreferredVersion>(sr);
                                if (preferred_version != null)
                                {
                                    version_handle = preferred_version.Handle.DSReference.Handle;

                                    // Properties go to the document handle and the comment to the
                                    // version handle. update_options must therefore be non-null
                                    // here.
                                    UpdateProperties(file_handle, update_options);

                                    if (!string.IsNullOrEmpty(update_options.Comment))
                                    {
                                        UpdateVersionComments(version_handle, update_options.Comment);
                                    }

                                    return version_handle;
                                }
                                else
                                {
                                    // A null deserialization result is treated as a failed upload
                                    // and reported as an exception.
                                    throw new Exception("Failed to retrieve request results from server.");
                                }
                            }
                        }
                        else
                        {
                            throw new ApiException(response.StatusCode, "Failed to upload document to server");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                throw;
            }
        }

        /// <summary>
        /// Sends a PROPPATCH containing only the non-empty standard fields and all custom
        /// properties. Custom property values are replaced by the value returned by the formatting
        /// call before they are sent.
        /// </summary>
        private void UpdateProperties(string file_handle, CreateDocumentOptions update_options)
        {
            try
            {
                LogMessage(LogLevel.Debug, "Updating file properties");
                var update_request = new UpdatePropertyRequest();

                if (!string.IsNullOrEmpty(update_options.Title))
                {
                    LogMessage(LogLevel.Debug, "Settings property 'Title' = '" + update_options.Title + "'");
                    update_request.Title = update_options.Title;
                }

                if (!string.IsNullOrEmpty(update_options.Author))
                {
                    LogMessage(LogLevel.Debug, "Settings property 'Author' = '" + update_options.Author + "'");
                    update_request.Author = update_options.Author;
                }

                if (!string.IsNullOrEmpty(update_options.Description))
                {
                    LogMessage(LogLevel.Debug, "Settings property 'Description' = '" + update_options.Description + "'");
                    update_request.Description = update_options.Description;
                }

                if (!string.IsNullOrEmpty(update_options.Keywords))
                {
                    LogMessage(LogLevel.Debug, "Settings property 'Keywords' = '" + update_options.Keywords + "'");
                    update_request.Keywords = update_options.Keywords;
                }

                if (!string.IsNullOrEmpty(update_options.Summary))
                {
                    LogMessage(LogLevel.Debug, "Settings property 'Summary' = '" + update_options.Summary + "'");
                    update_request.Summary = update_options.Summary;
                }

                // A null CustomProperties list skips custom properties entirely. An empty list
                // adds none.
                if (update_options.CustomProperties != null)
                {
                    foreach (var custom_property in update_options.CustomProperties)
                    {
                        // The formatted value is written back into the caller's object. A menu
                        // value "3. Red" is therefore left as "3", and later reuse of the same
                        // options sends "3".
                        custom_property.PropertyValue = FormatCustomPropertyValue(custom_property);
                        LogMessage(LogLevel.Debug, "Settings property '" + custom_property.PropertyName + "' = '" + custom_property.PropertyValue + "'");
                        update_request.CustomProperties.Add(custom_property);
                    }
                }

                // Success is a 207 multi-status answer. Any other status throws ApiException,
                // which is logged and rethrown.
                using (HttpWebResponse response = HttpRequest("POST", $"PROPPATCH/{file_handle}", null, update_request))
                {
                    // The multi-status code is compared as a number (Mono's HttpStatusCode names 207).
                    if ((int)response.StatusCode != 207)
                    {
                        throw new ApiException(response.StatusCode, "Failed to update properties");
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                throw;
            }
        }

        /// <summary>
        /// Writes a comment onto the given handle through PROPPATCH. An empty comment still sends a
        /// request, just with no comment set, and any status other than 207 throws ApiException.
        /// </summary>
        private void UpdateVersionComments(string version_handle, string comments)
        {
            try
            {
                LogMessage(LogLevel.Debug, "Updating version comments");
                var update_request = new UpdatePropertyRequest();

                if (!string.IsNullOrEmpty(comments))
                {
                    LogMessage(LogLevel.Debug, "Settings property 'Comment' = '" + comments + "'");
                    update_request.Comment = comments;
                }

                using (HttpWebResponse response = HttpRequest("POST", $"PROPPATCH/{version_handle}", null, update_request))
                {
                    if ((int)response.StatusCode != 207)
                    {
                        throw new ApiException(response.StatusCode, "Failed to update version comments");
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                throw;
            }
        }

        /// <summary>
        /// Posts a Depth-1 PROPFIND on the server root with a schema request and reads the class
        /// schemas from the first response. A class name filters them by exact, case-sensitive
        /// match, and a non-207 status throws ApiException after logging.
        /// </summary>
        private List<ClassSchema> GetClassSchemas(string class_name = "")
        {
            var request = new SchemaRequest();

            var headers = new Dictionary<string, string>
            {
                { "Depth", "1" }
            };

            try
            {
                using (HttpWebResponse response = HttpRequest("POST", "PROPFIND/Server", headers, request))
                {
                    if ((int)response.StatusCode == 207)
                    {
                        using (var sr = new StreamReader(response.GetResponseStream()))
                        {
                            MultiStatusResponse<Prop> multi_response = DeserializeObject<MultiStatusResponse<Prop>>(sr);
                            return GetClassSchemasFromMultistatusResponse(multi_response, class_name);
                        }
                    }
                    else
                    {
                        throw new ApiException(response.StatusCode, "Failed to get class schemas");
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                throw;
            }
        }

        /// <summary>
        /// Returns the object's summary info, or the exception message as an Error.
        /// </summary>
        public ClientResult<DSItemInfo> GetObjectInfo(string handle)
        {
            try
            {
                return ClientResult<DSItemInfo>.Ok(GetObjectInfoInternal(handle));
            }
            catch (Exception e)
            {
                return ClientResult<DSItemInfo>.Error(e.Message);
            }
        }

        /// <summary>
        /// Looks the object up through a Depth-1 PROPFIND, which returns the object together with
        /// its children sorted by title.
        /// </summary>
        private DSItemInfo GetObjectInfoInternal(string handle)
        {
            List<DSItemInfo> items = GetObjectCollection(handle, false);
            if (items != null && items.Any())
            {
                // Picks the entry whose handle matches the request. For "Server", every entry
                // matches, so the first one in title order is taken. A non-empty list without the
                // handle gives null, and only a null or empty list throws.
                return items.Where(c => c.Handle == handle || handle == "Server").FirstOrDefault();
            }
            throw new Exception("Object not found");
        }

        /// <summary>
        /// Reads a collection using the "Collection" custom fields, and returns any exception
        /// message as an Error.
        /// </summary>
        public ClientResult<Collection> GetCollectionProperties(string handle)
        {
            try
            {
                var custom_fields = GetCustomFields("Collection");
                return ClientResult<Collection>.Ok(GetObjectProperties<Collection>(handle, custom_fields));
            }
            catch (Exception e)
            {
                return ClientResult<Collection>.Error(e.Message);
            }
        }

        /// <summary>
        /// Reads a document using the custom fields looked up under "File".
        /// </summary>
        public ClientResult<Document> GetDocumentProperties(string handle)
        {
            try
            {
                var custom_fields = GetCustomFields("File");
                return ClientResult<Document>.Ok(GetObjectProperties<Document>(handle, custom_fields));
            }
            catch (Exception e)
            {
                return ClientResult<Document>.Error(e.Message);
            }
        }

        /// <summary>
        /// Reads a user using the "User" custom fields.
        /// </summary>
        public ClientResult<User> GetUserProperties(string handle)
        {
            try
            {
                var custom_fields = GetCustomFields("User");
                return ClientResult<User>.Ok(GetObjectProperties<User>(handle, custom_fields));
            }
            catch (Exception e)
            {
                return ClientResult<User>.Error(e.Message);
            }
        }

        /// <summary>
        /// Collects one element name for each XmlArray or XmlElement attribute on TProp's public
        /// properties, in reflection order. A property marked [XmlElement("displayname")]
        /// contributes "displayname", and properties with neither attribute contribute nothing.
        /// </summary>
        private List<string> GetXMLProperties<TProp>()
        {
            List<string> loopingproperties = new List<string>();
            foreach (PropertyInfo info in typeof(TProp).GetProperties())
            {
                foreach (Attribute attribute in info.GetCustomAttributes(false))
                {
                    if (attribute is XmlArrayAttribute)
                    {
                        loopingproperties.Add((attribute as XmlArrayAttribute).ElementName);
                    }
                    else if (attribute is XmlElementAttribute)
                    {
                        loopingproperties.Add((attribute as XmlElementAttribute).ElementName);
                    }
                }
            }
            return loopingproperties;
        }

        /// <summary>
        /// Requests TProp's XML fields plus the custom fields with Depth 0, so only the object
        /// itself is returned, not its children. The first response is then deserialized into
        /// TProp.
        /// </summary>
        private TProp GetObjectProperties<TProp>(string handle, List<string> custom_fields)
        {
            try
            {
                LogMessage(LogLevel.Debug, "Get object collection from handle: " + handle);
                var request = new FindPropertyRequest
                {
                    Properties = GetXMLProperties<TProp>().Concat(custom_fields).Distinct<string>().ToList()
                };

                // "Server" maps to a bare PROPFIND on the root, and any other handle is appended
                // to the path.
                string action = (handle == "Server") ? "PROPFIND" : ("PROPFIND/" + handle);

                var headers = new Dictionary<string, string>
                {
                    { "Depth", "0" }
                };

                using (HttpWebResponse response = HttpRequest("POST", action, headers, request))
                {
                    if ((int)response.StatusCode == 207)
                    {
                        using (var sr = new StreamReader(response.GetResponseStream()))
                        {
                            MultiStatusResponse<TProp> multi_response = DeserializeObject<MultiStatusResponse<TProp>>(sr);
                            return GetObjectFromMultistatusResponse(multi_response);
                        }
                    }
                    else
                    {
                        throw new ApiException(response.StatusCode, "Failed to get object properties");
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                throw;
            }
        }

        /// <summary>
        /// Returns default, meaning null for reference types, when the response list is empty.
        /// </summary>
        private TProp GetObjectFromMultistatusResponse<TProp>(MultiStatusResponse<TProp> multi_response)
        {
            return GetObjectsFromMultistatusResponse(multi_response).FirstOrDefault();
        }

        /// <summary>
        /// Takes the first propstat of each response without checking its status.
        /// </summary>
        private List<TProp> GetObjectsFromMultistatusResponse<TProp>(MultiStatusResponse<TProp> multi_response)
        {
            return multi_response.Responses.Select(x => x.PropStats.FirstOrDefault().Properties).ToList();
        }

        /// <summary>
        /// Lists an object and its direct children through a Depth-1 PROPFIND and converts them to
        /// DSItemInfo entries sorted by title. With exclude_parent set, the object's own entry is
        /// removed.
        /// </summary>
        private List<DSItemInfo> GetObjectCollection(string handle, bool exclude_parent)
        {
            try
            {
                LogMessage(LogLevel.Debug, "Get object collection from handle: " + handle);
                // These five properties are the only ones requested, which is enough to fill the
                // title, handle, type, MIME type, parent and collection flag of each entry.
                var request = new FindPropertyRequest
                {
                    Properties = new List<string>
                    {
                        "displayname",
                        "parents",
                        "handle",
                        "getcontenttype",
                        "iscollection"
                    }
                };

                string action = (handle == "Server") ? "PROPFIND" : ("PROPFIND/" + handle);

                var headers = new Dictionary<string, string>
                {
                    { "Depth", "1" }
                };

                using (HttpWebResponse response = HttpRequest("POST", action, headers, request))
                {
                    if ((int)response.StatusCode == 207)
                    {
                        using (var sr = new StreamReader(response.GetResponseStream()))
                        {
                            MultiStatusResponse<Prop> multi_response = DeserializeObject<MultiStatusResponse<Prop>>(sr);
                            return GetItemInfoFromMultistatusResponse(multi_response, handle, exclude_parent);
                        }
                    }
                    else
                    {
                        throw new ApiException(response.StatusCode, "Failed to get object collection");
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
                throw;
            }
        }

        /// <summary>
        /// Flattens the element names found in the first propstat of every response into one list,
        /// and returns null for a null response.
        /// </summary>
        private List<string> GetPropertyNamesFromMultistatusResponse(MultiStatusResponse<PropDynamic> multi_response)
        {
            if (multi_response == null)
            {
                return null;
            }
            var names = multi_response.Responses
                                      .SelectMany(x =>
                                        x.PropStats.FirstOrDefault()
                                        ?.Properties?.AllElements.Select(y => y.Name));
            return names.ToList();
        }

        /// <summary>
        /// Reads the schemas from the first propstat of the first response only. A null response,
        /// no responses, or no propstat leaves the result null.
        /// </summary>
        private List<ClassSchema> GetClassSchemasFromMultistatusResponse(MultiStatusResponse<Prop> multi_response, string class_name = "")
        {
            List<ClassSchema> schemas = null;
            if (multi_response != null)
            {
                PropFindResponse<Prop> prop_response = multi_response.Responses.FirstOrDefault();
                if (prop_response != null)
                {
                    PropStat<Prop> properties = prop_response.PropStats.FirstOrDefault();
                    if (properties != null)
                    {
                        if (!string.IsNullOrEmpty(class_name))
                        {
                            schemas = properties.Properties.Schemata.ClassSchemas.Where(c => c.Name == class_name).ToList();
                        }
                        else
                        {
                            schemas = properties.Properties.Schemata.ClassSchemas.ToList();
                        }
                    }
                }
            }
            return schemas;
        }

        /// <summary>
        /// Builds one entry per response from its first propstat, skipping responses without
        /// properties. The handle, number and type are filled only when a handle reference exists.
        /// Entries are ordered by title, and the default comparer puts null titles first.
        /// </summary>
        private List<DSItemInfo> GetItemInfoFromMultistatusResponse(MultiStatusResponse<Prop> multi_response, string parent_handle, bool exclude_parent)
        {
            List<DSItemInfo> items = null;
            if (multi_response != null)
            {
                items = new List<DSItemInfo>();
                for (int n = 0; n < multi_response.Responses.Count; n++)
                {
                    var prop = multi_response.Responses[n].PropStats.FirstOrDefault();
                    if (prop != null)
                    {
                        Prop properties = prop.Properties;
                        if (properties != null)
                        {
                            var item = new DSItemInfo();

                            if (properties.Handle != null && properties.Handle.DSReference != null)
                            {
                                item.Handle = properties.Handle.DSReference.Handle;
                                item.HandleNum = properties.Handle.DSReference.HandleNumber;
                                item.Type = properties.Handle.DSReference.HandleType;
                            }
                            item.Title = properties.DisplayName;
                            item.IsCollection = properties.IsCollection;
                            item.IsLocked = properties.IsLocked;
                            item.MimeType = properties.ContentType;
                            if (properties.Parents != null && properties.Parents.DSReference != null)
                            {
                                item.ParentHandle = properties.Parents.DSReference.Handle;
                            }

                            // With exclude_parent set, listing "Collection-12" drops the entry
                            // whose handle is "Collection-12" and keeps its children.
                            if (!exclude_parent || (exclude_parent && item.Handle != parent_handle))
                            {
                                items.Add(item);
                            }
                        }
                    }
                }
            }

            return items.OrderBy(i => i.Title).ToList();
        }

        /// <summary>
        /// Builds the form parts that come before the file bytes. "parent" always comes first, then
        /// each non-empty standard field and each custom property, and finally the file part
        /// headers. Each property part ends with a delimiter line, so the next part follows
        /// directly after it.
        /// </summary>
        private string GenerateHeaderTemplate(string file_path, string boundary, string parent_handle, CreateDocumentOptions create_options = null)
        {
            LogMessage(LogLevel.Debug, "Setting property 'Parent' = '" + parent_handle + "'");
            string property_headers = CreatePropertyHeader("parent", parent_handle, boundary);
            if (create_options != null)
            {
                if (!string.IsNullOrEmpty(create_options.Title))
                {
                    LogMessage(LogLevel.Debug, "Setting property 'Title' = '" + create_options.Title + "'");
                    property_headers += CreatePropertyHeader("title", create_options.Title, boundary);
                }

                if (!string.IsNullOrEmpty(create_options.Author))
                {
                    LogMessage(LogLevel.Debug, "Setting property 'Author' = '" + create_options.Author + "'");
                    property_headers += CreatePropertyHeader("author", create_options.Author, boundary);
                }

                if (!string.IsNullOrEmpty(create_options.Description))
                {
                    LogMessage(LogLevel.Debug, "Setting property 'Description' = '" + create_options.Description + "'");
                    property_headers += CreatePropertyHeader("description", create_options.Description, boundary);
                }

                if (!string.IsNullOrEmpty(create_options.Keywords))
                {
                    LogMessage(LogLevel.Debug, "Setting property 'Keywords' = '" + create_options.Keywords + "'");
                    property_headers += CreatePropertyHeader("keywords", create_options.Keywords, boundary);
                }

                if (!string.IsNullOrEmpty(create_options.Summary))
                {
                    LogMessage(LogLevel.Debug, "Setting property 'Summary' = '" + create_options.Summary + "'");
                    property_headers += CreatePropertyHeader("summary", create_options.Summary, boundary);
                }

                // Custom properties are appended only when there is at least one, after the
                // standard fields.
                if (ArrayUtil.Length(create_options.CustomProperties) > 0)
                {
                    property_headers += CreateCustomPropertyHeaders(create_options.CustomProperties, boundary);
                }
            }

            // The file part is always last, and its content starts right after the blank line that
            // this header ends with. Only the file name is sent, never the directory.
            property_headers += "Content-Disposition: form-data; name=\"file1\"; filename=\"";
            property_headers += Path.GetFileName(file_path) + "\"\r\nContent-Type: application/octet-stream\r\n";
            property_headers += "Content-Transfer-Encoding: binary\r\n\r\n";
            return property_headers;
        }

        /// <summary>
        /// Formats each custom property value and turns it into a form part, keeping the input
        /// order.
        /// </summary>
        private string CreateCustomPropertyHeaders(IEnumerable<CustomPropertyValue> custom_properties, string boundary)
        {
            List<string> headers = new List<string>();
            foreach (var custom_property in custom_properties)
            {
                string formatted_value = FormatCustomPropertyValue(custom_property);
                LogMessage(LogLevel.Debug, "Setting custom property '" + custom_property.PropertyName + "' = '" + formatted_value + "'");
                headers.Add(CreatePropertyHeader(custom_property.PropertyName, formatted_value, boundary));
            }
            return string.Concat(headers);
        }

        /// <summary>
        /// Leaves null or empty values untouched. Date values go through FormatDateTimeIso8601, and
        /// menu values are reduced to their leading item number. Other property types pass through
        /// unchanged.
        /// </summary>
        private string FormatCustomPropertyValue(CustomPropertyValue custom_property)
        {
            var formatted_value = custom_property.PropertyValue;
            if (!string.IsNullOrEmpty(formatted_value))
            {
                switch (custom_property.PropertyType)
                {
                    case PropertyTypes.Date:
                        LogMessage(LogLevel.Warning, "Converting date '" + formatted_value + "' to ISO-8601 format");
                        formatted_value = formatted_value.FormatDateTimeIso8601();
                        break;
                    case PropertyTypes.Menu:
                        LogMessage(LogLevel.Warning, "Extracting item number from menu item string '" + formatted_value + "'");
                        formatted_value = FormatMenuPropertyValue(formatted_value);
                        break;
                }
            }

            return formatted_value;
        }

        /// <summary>
        /// "12. Red" becomes "12". A value with no leading digits, such as "Red", throws, because
        /// the server needs the item number.
        /// </summary>
        private static string FormatMenuPropertyValue(string property_value)
        {
            Match m = Regex.Match(property_value, @"^\d+");
            if (!m.Success)
            {
                throw new Exception(string.Format("Menu property value '{0}' is invalid, it must be prefixed with the item number", property_value));
            }
            return m.Value;
        }

        /// <summary>
        /// With name "parent", value "Collection-1" and boundary "b", this yields the name line, a
        /// blank line, "Collection-1", then "--b", each line ending in CRLF.
        /// </summary>
        private string CreatePropertyHeader(string name, string value, string boundary)
        {
            string header = "Content-Disposition: form-data; name=\"" + name + "\"\r\n\r\n";
            header += value + "\r\n";
            header += "--" + boundary + "\r\n";
            return header;
        }

        /// <summary>
        /// Returns the first 16 hex digits of a new GUID with the hyphens removed. A fresh value
        /// per upload makes it unlikely that the boundary also appears in the file bytes.
        /// </summary>
        private string GenerateBoundary()
        {
            return Guid.NewGuid().ToString().Replace("-", string.Empty).Substring(0, 16);
        }

        /// <summary>
        /// Looks up the content type under the Windows registry's MIME database and returns its
        /// Extension value. A missing key or value gives an empty string.
        /// </summary>
        private string ExtensionFromMimeType(string mime_type)
        {
            RegistryKey info_key = Registry.ClassesRoot.OpenSubKey("MIME\\Database\\Content Type\\" + mime_type, false);
            object extension = info_key?.GetValue("Extension", null);
            info_key?.Dispose();
            if (extension == null)
            {
                return string.Empty;
            }
            else
            {
                return extension.ToString();
            }
        }

        /// <summary>
        /// Serializes the request model to XML and sends it as a text/xml body. The serialized
        /// stream is disposed once the request has been sent, while the returned response stays
        /// open for the caller.
        /// </summary>
        private HttpWebResponse HttpRequest<TRequest>(string method, string endpoint_url, Dictionary<string, string> headers, TRequest request_body, bool include_auth_token = true)
        {
            using (Stream stream = SerializeObject(request_body))
            {
                return HttpRequest(method, endpoint_url, headers, stream, content_type: "text/xml", include_auth_token: include_auth_token);
            }
        }

        /// <summary>
        /// Builds a request relative to the API base, adds the fixed headers, the cookie and any
        /// extra headers, and writes the body for POSTs. It returns the response even for HTTP
        /// error statuses, and refreshes the token from each response.
        /// </summary>
        private HttpWebResponse HttpRequest(string method, string endpoint_url, Dictionary<string, string> headers, Stream content_stream = null, string content_type = "text/xml", bool include_auth_token = true)
        {
            var web_request = (HttpWebRequest)WebRequest.Create(new Uri(_baseApiUrl, endpoint_url));
            web_request.Method = method;
            web_request.ContentType = content_type;
            web_request.Accept = "*/*, text/xml";
            web_request.UserAgent = "DsAxess/4.0";
            web_request.Headers.Set("Accept-Language", "en");
            web_request.Headers.Set("DocuShare-Version", "5.0");

            if (include_auth_token)
            {
                // Sends the raw Set-Cookie value stored by UpdateAuthToken as the Cookie header.
                web_request.Headers.Set("Cookie", _authToken);
            }

            // Extra headers such as Depth are set after the defaults, so a key with the same name
            // replaces the default value.
            if (null != headers)
            {
                foreach (string key in headers.Keys)
                {
                    web_request.Headers.Set(key, headers[key]);
                }
            }

            // Without a configured address, the request keeps the default proxy settings.
            if (!string.IsNullOrEmpty(_connectionparams.ProxyAddress))
            {
                web_request.Proxy = new WebProxy(_connectionparams.ProxyAddress);
            }

            // Only a POST with a body gets a content length and a computed timeout. Other requests
            // keep the HttpWebRequest default timeout.
            if (method == "POST" && content_stream != null)
            {
                var request_timeout = CalculateRequestTimeout(content_stream.Length);
                // Logs only when the timeout rises above the floor, which first happens at 3 MB
                // (75000 ms).
                if (request_timeout > MINIMUM_REQUEST_TIMEOUT)
                {
                    LogMessage(LogLevel.Debug, $"Setting Timeout: {request_timeout}ms");
                }
                web_request.ContentLength = content_stream.Length;
                web_request.Timeout = request_timeout;
                using (Stream request_stream = web_request.GetRequestStream())
                {
                    // Rewinds the stream first, because serialization and multipart building leave
                    // the position at the end. Without this, an empty body would be copied.
                    content_stream.Position = 0;
                    content_stream.CopyTo(request_stream);
                }
            }

            HttpWebResponse web_response = null;
            try
            {
                web_response = (HttpWebResponse)web_request.GetResponse();
            }
            catch (WebException ex) when (ex.Status == WebExceptionStatus.ProtocolError)
            {
                // Protocol errors such as 401 or 500 return the server's response, so callers can
                // check the status code. Other WebExceptions, such as timeouts or name resolution
                // failures, propagate.
                web_response = (HttpWebResponse)ex.Response;
            }

            // Error responses are also checked here, so any response carrying Set-Cookie replaces
            // the stored token.
            UpdateAuthToken(web_response);
            return web_response;
        }

        /// <summary>
        /// Replaces the token with the whole Set-Cookie header value whenever one is present. An
        /// exception here, for example from a null response, is logged instead of thrown.
        /// </summary>
        private void UpdateAuthToken(HttpWebResponse web_response)
        {
            try
            {
                if (web_response.Headers.AllKeys.Contains("Set-Cookie"))
                {
                    _authToken = web_response.Headers["Set-Cookie"];
                    LogMessage(LogLevel.Warning, "Set-Cookie received");
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Fatal, ex, true);
            }
        }

        /// <summary>
        /// Writes obj as UTF-8 XML without indentation into a new MemoryStream, and hands ownership
        /// of the stream to the caller. The stream's position is left at the end.
        /// </summary>
        private static Stream SerializeObject<T>(T obj)
        {
            var ms = new MemoryStream();
            try
            {
                // CloseOutput is false so that disposing the writer flushes it but leaves the
                // memory stream open for the caller.
                var settings = new XmlWriterSettings
                {
                    CloseOutput = false,
                    Encoding = Encoding.UTF8,
                    Indent = false
                };
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                {
                    var xmlnamespaces = new XmlSerializerNamespaces();
                    // Mapping the empty prefix to the empty namespace stops XmlSerializer from
                    // adding its default xsi and xsd namespace declarations to the root element.
                    xmlnamespaces.Add("", "");
                    var xs = new XmlSerializer(typeof(T));
                    xs.Serialize(writer, obj, xmlnamespaces);
                    // The return sits inside the using block, so the writer is disposed, and
                    // therefore flushed, before the caller reads the stream.
                    return ms;
                }
            }
            catch
            {
                // The stream is disposed only when serialization fails. On success it belongs to
                // the caller.
                ms.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Deserializes the response body into T through CustomXmlTextReader. XmlSerializer throws
        /// InvalidOperationException when the XML does not fit T, and that exception reaches the
        /// callers' catch blocks.
        /// </summary>
        private static T DeserializeObject<T>(StreamReader stream_reader)
        {
            using (var reader = new CustomXmlTextReader(stream_reader))
            {
                var serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(reader);
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Records whether Dispose has run. No other state depends on it.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Only sets the flag: the client holds no resources of its own to release, and repeated
        /// calls have no further effect.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.

        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion IDisposable Support
    }
}
