/*
 * Talks to a document server over HTTP by posting XML bodies to ds.py endpoints named after WebDAV
 * verbs (LOGIN, PROPFIND, SEARCH, PROPPATCH, MKCOL, APPLYUPLOAD), then reads the multistatus
 * replies back into DSItemInfo and ClassSchema objects. Initialise must run first to supply the
 * logger and page tools. Connect must run next: it logs in and stores the session cookie, which
 * GetBaseWebRequest attaches to later requests and UpdateAuthToken replaces whenever a response
 * carries a new one. Most public methods log exceptions and return false or null instead of
 * throwing. Amending a file downloads it to a temporary folder, changes it there and uploads it
 * again as a new version.
 */
using PriraTor.PluginUtils.Common;
using Microsoft.Win32;
using DocuSharePlugin.DocuShare.Schema;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DocuSharePlugin.DocuShare {

    /// <summary>
    /// Implements IConnector as a single stateful session. The cookie, server URL and interface
    /// headers live in fields, so one instance serves one login at a time, and any call that
    /// refreshes the cookie changes it for every later call.
    /// </summary>
    public class HttpConnector : IConnector {

        #region "Constants"

        /// <summary>
        /// Status code 207, kept as text. Callers cast the received status to int and call ToString
        /// before comparing, so 207 is matched by its number and not by an enum name.
        /// </summary>
        private const string HTTP_RESONSE_MULTI_STATUS = "207";

        /// <summary>
        /// Pseudo-handle for the server root. GetObjectCollection turns it into an empty handle so
        /// the PROPFIND URL has no trailing segment. GetClassSchemas sends it as the literal path
        /// segment.
        /// </summary>
        private const string SERVER_HANDLE = "Server";
        /// <summary>
        /// Base type name for collections. It is the default in MKCOL URLs (compared
        /// case-insensitively there), an entity type filter in searches, and the base-class filter
        /// used to find custom collection classes.
        /// </summary>
        private const string COLLECTION_TYPE_NAME = "Collection";
        /// <summary>
        /// Object type that GenerateCreateFileRequest leaves out of the upload URL. The comparison
        /// is exact and case-sensitive.
        /// </summary>
        private const string FILE_TYPE_NAME = "File";

        /// <summary>
        /// Prefix a Set-Cookie header value must start with before UpdateAuthToken accepts it as
        /// the session cookie.
        /// </summary>
        private const string DOCUSHARE_AUTH_TOKEN_NAME = "AmberUser";

        #endregion "Constants"


        #region "Fields"

        /// <summary>
        /// Set by Initialise. Almost every method logs through it, including the catch blocks, so
        /// calling anything before Initialise fails with a null reference.
        /// </summary>
        private PluginLogger _pluginLogger;
        /// <summary>
        /// Page tools used only by AmendFile to append or prepend pages to the downloaded copy.
        /// </summary>
        private DocumentTools _documentTools;

        /// <summary>
        /// The whole Set-Cookie header value from the last response that carried the session
        /// cookie, sent back verbatim as the Cookie header. An empty value means not connected to
        /// GetCollectionChildren, GetObjectInfo and IsConnected, which refuse to query the server
        /// in that state.
        /// </summary>
        private string _authToken = "";
        /// <summary>
        /// Server base URL with trailing slashes removed by Connect. The request builders trim it
        /// again before appending the ds.py path.
        /// </summary>
        private string _serverUrl = "";

        /// <summary>
        /// Sent as the DocuShare-Version header on every request built by GetBaseWebRequest.
        /// Connect assigns it, so requests built before Connect send it unset.
        /// </summary>
        private string _interfaceVersion;
        /// <summary>
        /// User-Agent for every request from GetBaseWebRequest, assigned in Connect.
        /// </summary>
        private string _userAgent;

        /// <summary>
        /// Login details and proxy kept from Connect. Only _proxyAddress is read again later, by
        /// GetBaseWebRequest.
        /// </summary>
        private string _domain;
        private string _username;
        private string _password;
        private string _proxyAddress;

        /// <summary>
        /// User name and numeric handle read from the login response headers. GetCurrentUserInfo
        /// hands them back without contacting the server.
        /// </summary>
        private string _loggedInUserName;
        private int _loggedInUserHandleNum;

        #endregion "Fields"


        #region "Interface Implementation"

        /// <summary>
        /// Must be the first call on a new instance, because the logger stored here is used by
        /// every later method.
        /// </summary>
        public void Initialise(PluginLogger plugin_logger, DocumentTools document_tools) {
            _pluginLogger = plugin_logger;
            _documentTools = document_tools;
        }

        public bool ServiceMode { get; set; }

        /// <summary>
        /// Logs in with an indented XML LoginRequest posted to the LOGIN endpoint, with no cookie
        /// attached. On a 200 reply it stores the session cookie and the user details from the
        /// response headers. Any exception, network or parsing, ends in the catch, which fills
        /// error_message and returns false.
        /// </summary>
        public bool Connect(string server, string domain, string username, string password, string proxy_address, ref string error_message) {
            _serverUrl = server.TrimEnd('/');
            _domain = domain;
            _username = username;
            _password = password;
            _proxyAddress = proxy_address;
            // These two values go into the headers of every later request, so they must be set
            // here before the first request is built.
            _interfaceVersion = "5.0";
            _userAgent = "DsAxess/4.0";

            try {
                _pluginLogger.LogInfoNormal("Connnecting to docushare via HTTP/XML Interface");
                // Cleared before logging in, so a failed login leaves no cookie from an earlier
                // session behind.
                _authToken = string.Empty;

                LoginRequest request = new LoginRequest(); 
                request.Username = username;
                request.Password = password;
                request.Domain = domain;

                // Serialized with the default indented formatting. The byte count is taken before
                // the request is built because GetBaseWebRequest fixes ContentLength from it, and
                // the bytes written below must match that length.
                byte[] login_request_bytes = SerializeObject(request);
                HttpWebRequest web_request = GenerateLoginRequest(_serverUrl, login_request_bytes.Length);
                using(var dataStream = web_request.GetRequestStream()) {
                    dataStream.Write(login_request_bytes, 0, login_request_bytes.Length);
                }

                using(HttpWebResponse webResponse = (HttpWebResponse)web_request.GetResponse()) {
                    if(webResponse.StatusCode == HttpStatusCode.OK) {
                        // The login reply is where the session cookie first appears.
                        // UpdateAuthToken keeps it only if it starts with the expected cookie
                        // name.
                        UpdateAuthToken(webResponse);

                        _loggedInUserName = webResponse.Headers["DocuShare-user"];
                        // Takes the text after the first hyphen of the handle header, so a value
                        // of the form A-12 gives 12. A header with no hyphen makes the index
                        // throw, and the catch turns that into a connection error.
                        _loggedInUserHandleNum = StringConverter.ConvertToInteger(webResponse.Headers["DocuShare-handle"].Split('-')[1]);

                    } else {
                        _pluginLogger.LogErrorSevere(string.Format("Failed to connect to Docushare server. Status code: {0}", webResponse.StatusCode));
                    }
                }

                return true;

            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                error_message = string.Format("Connection Error: {0}", ex.Message);

                // The inner exception is logged and appended as a whole object, so the message
                // gets its ToString text, including its type and stack trace, and not just its
                // Message.
                if(ex.InnerException != null) {
                    _pluginLogger.LogException(ex.InnerException);
                    error_message += string.Format(" \nAdditional Detail: {0}", ex.InnerException);
                }

                return false;
            }
        }

        /// <summary>
        /// Only forgets the cookie. Nothing is sent to the server, and the fields from Connect stay
        /// as they are.
        /// </summary>
        public void Disconnect() {
            _authToken = "";
        }

        /// <summary>
        /// Fetches all schemas filtered to class_name and maps the property schemas of the first
        /// match into CustomPropertyInfo entries, in the same order. Returns true with
        /// custom_properties left null when no matching class, or no properties, are found. Returns
        /// false only when an exception escapes, for example a network failure inside
        /// GetClassSchemas.
        /// </summary>
        public bool GetClassProperties(string class_name, out CustomPropertyInfo[] custom_properties) {
            custom_properties = null;

            try {
                // GetClassSchemas returns null for a non-207 reply or a missing schema. The null
                // and length checks below treat that the same as an empty result.
                ClassSchema[] class_schemas = GetClassSchemas(class_name);
                ClassSchema class_schema = null;

                if(class_schemas != null && class_schemas.Length > 0)
                    class_schema = class_schemas[0];

                if(class_schema != null && class_schema.PropSchemas != null && class_schema.PropSchemas.Count > 0) {
                    custom_properties = new CustomPropertyInfo[class_schema.PropSchemas.Count];

                    for(int i = 0; i < class_schema.PropSchemas.Count; i++) {
                        var prop_schema = class_schema.PropSchemas[i];

                        var custom_prop = new CustomPropertyInfo();
                        custom_prop.Name = prop_schema.Name;
                        custom_prop.IsRequired = prop_schema.Required;
                        custom_prop.IsSystem = prop_schema.System;
                        // A missing Maximum becomes 0. The long is cast to int without a range
                        // check.
                        custom_prop.MaxLength = (int)(prop_schema.Maximum ?? 0L);
                        custom_prop.Type = prop_schema.Type;

                        custom_properties[i] = custom_prop;
                    }
                }

                return true;

            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Lists the names of schemas flagged IsCustomType. With an empty base_filter every custom
        /// class is returned; otherwise only classes whose BaseClass equals the filter exactly.
        /// class_names stays null when the schema request produced nothing, even though the method
        /// still returns true.
        /// </summary>
        public bool GetCustomClassNames(out string[] class_names, string base_filter = "") {
            class_names = null;

            try {
                ClassSchema[] class_schemas = GetClassSchemas();
                if(class_schemas != null) {
                    // Comparing with true lets IsCustomType be a nullable bool: a null flag counts
                    // as not custom. The base-class match is ordinal and case-sensitive.
                    class_names = class_schemas.Where(s => s.IsCustomType == true && (base_filter == "" || s.BaseClass == base_filter)).Select(s => s.Name).ToArray();
                }

                return true;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Collects every property, in every class schema, that has menu items (MenuLength above
        /// zero). Each one is reported as the text "BaseClass || PropertyName", for example
        /// "Collection || Status", so a caller can split on " || ".
        /// </summary>
        public bool GetMenuPropertiesFromSchema(out string[] menu_properties) {
            menu_properties = null;

            try {
                ClassSchema[] class_schemas = GetClassSchemas();
                if(class_schemas != null) {
                    List<string> props = new List<string>();

                    foreach(var schema in class_schemas) {
                        if(schema.PropSchemas != null) {
                            foreach(var prop_schema in schema.PropSchemas.Where(p => p.MenuLength > 0)) {
                                _pluginLogger.LogInfoNormal(string.Format("Property {0} has {1} menu items", prop_schema.Name, prop_schema.MenuLength));
                                // The prefix is the schema's BaseClass, not its own Name, so
                                // properties from two classes sharing a base class produce entries
                                // with the same prefix.
                                props.Add(string.Format("{0} || {1}", schema.BaseClass, prop_schema.Name));
                            }
                        }
                    }

                    menu_properties = props.ToArray();
                }

                return true;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the menu items of one property as "Position. Value" strings, for example "1.
        /// Red". The class name must match exactly; the property name is compared ignoring case
        /// under the current culture. Items from every matching class and property are concatenated
        /// in schema order. Any exception gives null.
        /// </summary>
        public string[] GetPropertyMenuItems(string class_name, string property_name) {
            List<string> menu_items = null;

            try {
                ClassSchema[] class_schemas = GetClassSchemas();
                if(class_schemas != null) {
                    menu_items = new List<string>();

                    foreach(var class_schema in class_schemas.Where(c => c.Name == class_name)) {
                        if(class_schema.PropSchemas != null) {
                            foreach(var prop_schema in class_schema.PropSchemas.Where(p => p.Name.Equals(property_name, StringComparison.CurrentCultureIgnoreCase))) {
                                if(prop_schema.Items != null) {
                                    foreach(var prop_item in prop_schema.Items) {
                                        // Items are written in the order the schema lists them.
                                        // Position is printed as received, not renumbered.
                                        menu_items.Add(string.Format("{0}. {1}", prop_item.Position, prop_item.Value));
                                    }
                                }
                            }
                        }
                    }
                }

                return menu_items.ToArray();
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);

                return null;
            }
        }

        /// <summary>
        /// Confirm our connection is valid by sending a basic request to the server.
        /// </summary>
        public bool IsConnected() {
            // Only the absence of a cookie makes this false without contacting the server.
            bool status = false;
            if(!string.IsNullOrEmpty(_authToken)) {
                string response_text = "";
                // Sends a PROPFIND for the server root. GetObjectCollection returns true whenever
                // the request completes without an exception, and a non-207 reply only puts the
                // status name into response_text.
                status = GetObjectCollection(SERVER_HANDLE, out response_text);
                // response_text is non-empty either when the status was not 207 or when an
                // exception message was captured, so that text is logged here.
                if(!string.IsNullOrEmpty(response_text)) {
                    _pluginLogger.LogInfoNormal("Connection test failed with message: {0}", response_text);
                }
            }
            return status;
        }

        /// <summary>
        /// Removes leading and trailing asterisks only, so "*pdf*" becomes "pdf". An asterisk in
        /// the middle stays.
        /// </summary>
        private static string TrimWildcards(string input_value) {
            return input_value.NonNull().Trim('*');
        }

        /// <summary>
        /// Search for a document or a collection with a title, mime type, creation date
        /// last modified date, keywords, contents, or custom metadata value.
        ///
        /// When the date or mime type are queried the search value is first trimmed for '*' characters.
        /// This is to maintain compatibility with results from previous versions of the COM interface which automatically trimmer wildcards.
        /// </summary>
        public bool SearchForCollectionsOrFiles(SearchTypes search_type, string custom_property, string search_for, bool display_files, int max_items, ref DSItemInfo[] results) {

            // Builds one "and" group of search criteria: a condition chosen by search_type, plus
            // an entity-type filter. It posts the group with the selected properties to SEARCH and
            // maps each result with a 200 propstat to a DSItemInfo. results is assigned on every
            // path that gets a response, but the return value is true only for a 207 reply.
            try {
                SearchOperator and_op = new SearchOperator("and");

                // A search_type with no case here adds no criterion, so only the entity-type
                // filter below limits the results.
                switch(search_type) {
                    case SearchTypes.Content:
                        and_op.Children.Add(new SearchCondition("contains", "content", search_for));
                        break;
                    case SearchTypes.CreatedTime:
                        // Date and file-type searches compare with "eq", so wildcards are trimmed
                        // first. The other types use "contains" and pass search_for unchanged.
                        search_for = TrimWildcards(search_for);
                        and_op.Children.Add(new SearchCondition("eq", "creationdate", search_for.FormatDateTimeIso8601()));
                        break;
                    case SearchTypes.Custom:
                        and_op.Children.Add(new SearchCondition("contains", custom_property, search_for));
                        break;
                    case SearchTypes.FileName:
                        and_op.Children.Add(new SearchCondition("contains", "document", search_for));
                        break;
                    case SearchTypes.FileType:
                        search_for = TrimWildcards(search_for);
                        // The value is turned into a MIME type by GetMimeTypeFromExtension before
                        // matching getcontenttype, so callers pass an extension such as "pdf", not
                        // a MIME type.
                        and_op.Children.Add(new SearchCondition("eq", "getcontenttype", search_for.GetMimeTypeFromExtension()));
                        break;
                    case SearchTypes.Keywords:
                        and_op.Children.Add(new SearchCondition("contains", "keywords", search_for));
                        break;
                    case SearchTypes.ModifiedTime:
                        search_for = TrimWildcards(search_for);
                        and_op.Children.Add(new SearchCondition("eq", "getlastmodified", search_for.FormatDateTimeIso8601()));
                        break;
                    case SearchTypes.Owner:
                        and_op.Children.Add(new SearchCondition("contains", "entityowner", search_for));
                        break;
                    case SearchTypes.Title:
                        and_op.Children.Add(new SearchCondition("contains", "displayname", search_for));
                        break;
                }
                
                // Filled only on the paths below that need alternatives. An empty "or" group is
                // never added to the "and" group.
                SearchOperator or_op = new SearchOperator("or");

                // When files are shown, the entity type must be Collection, Document or any custom
                // class. Otherwise it must be Collection or one of the custom classes derived from
                // Collection.
                if(display_files) {
                    or_op.Children.Add(new SearchCondition("eq", "entitytype", COLLECTION_TYPE_NAME));
                    or_op.Children.Add(new SearchCondition("eq", "entitytype", "Document"));

                    string[] custom_classes;
                    // GetCustomClassNames has no base filter here, so custom classes derived from
                    // any base are accepted. If that call fails, the search still runs with just
                    // Collection and Document.
                    if(GetCustomClassNames(out custom_classes)) {
                        foreach(var custom_class in custom_classes) {
                            _pluginLogger.LogInfoNormal("Adding type to search: {0}", custom_class);
                            or_op.Children.Add(new SearchCondition("eq", "entitytype", custom_class));
                        }
                    }

                    and_op.Children.Add(or_op);
                } else {
                    SearchCondition collection_condition = new SearchCondition("eq", "entitytype", COLLECTION_TYPE_NAME);
                    and_op.Children.Add(collection_condition);
                    
                    string[] custom_classes;
                    // Filtering on the Collection base class limits this list to custom collection
                    // types.
                    if(GetCustomClassNames(out custom_classes, COLLECTION_TYPE_NAME)) {
                        // The "or" group is added only when it has members, and then the Collection
                        // condition moves into it. When there are no custom collection classes,
                        // the plain Collection condition is the only type filter.
                        if(custom_classes.Length > 0) {
                            and_op.Children.Remove(collection_condition);
                            or_op.Children.Add(collection_condition);
                            foreach(var custom_class in custom_classes) {
                                _pluginLogger.LogInfoNormal("Adding type to search: {0}", custom_class);
                                or_op.Children.Add(new SearchCondition("eq", "entitytype", custom_class));
                            }
                            and_op.Children.Add(or_op);
                        }
                    }    
                }

                // Only handle, displayname and parents are requested. Fields such as IsLocked,
                // IsCollection and ContentType are copied below from whatever the reply carries.
                SearchRequest search_request = new SearchRequest();
                search_request.SelectProperties.Add("handle");
                search_request.SelectProperties.Add("displayname");
                search_request.SelectProperties.Add("parents");
                // An empty source handle is serialized as is, so the search is not tied to a
                // starting collection.
                search_request.SourceHandleRef = "";
                // The limit is passed straight into the request. A value of zero or less is not
                // checked.
                search_request.MaxResults = max_items;
                search_request.WhereOperators.Add(and_op);

                // Sent compact, unlike the indented login body, and the length is taken from these
                // exact bytes.
                byte[] search_request_bytes = SerializeObject(search_request, false);
                HttpWebRequest search_web_request = GenerateSearchRequest(_serverUrl, search_request_bytes.Length);
                using (var dataStream = search_web_request.GetRequestStream()) {
                    dataStream.Write(search_request_bytes, 0, search_request_bytes.Length);
                }

                using(HttpWebResponse webResponse = (HttpWebResponse)search_web_request.GetResponse()) {
                    using(StreamReader reader = new StreamReader(webResponse.GetResponseStream())) {

                        // Throws if the body is not a valid multistatus document. The outer catch
                        // turns that into false, leaving results unchanged.
                        var multi_response = DeserializeObject<MultiStatusResponse>(reader);

                        List<DSItemInfo> result_items = new List<DSItemInfo>();
                        if(multi_response != null) {
                            // Each response can hold several propstats. The first one whose status
                            // line ends in "200 OK" becomes the item, and the break stops a second
                            // successful propstat from adding a duplicate.
                            foreach(var resp in multi_response.Responses) {
                                foreach(var prop_stat in resp.PropStats) {
                                    string status = prop_stat.Status;
                                    Prop property = prop_stat.Properties;

                                    if(status.NonNull().EndsWith("200 OK")) {
                                        DSItemInfo itemInfo = new DSItemInfo() {
                                            Title = property.DisplayName,
                                            Type = property.Handle.DSReference.HandleType,
                                            Handle = property.Handle.DSReference.Handle,
                                            HandleNum = property.Handle.DSReference.HandleNumber,
                                            IsCollection = property.IsCollection,
                                            IsLocked = property.IsLocked,
                                            MimeType = property.ContentType
                                        };

                                        // The parent handle is filled only when the reply includes
                                        // a parents reference; otherwise ParentHandle keeps its
                                        // default.
                                        if(property.Parents != null && property.Parents.DSReference != null)
                                            itemInfo.ParentHandle = property.Parents.DSReference.Handle;

                                        result_items.Add(itemInfo);
                                        break;
                                    }
                                }
                            }
                        }

                        // Runs after the body is read, so a refreshed cookie is stored before the
                        // next call.
                        UpdateAuthToken(webResponse);

                        results = result_items.ToArray();
                        return ((int)webResponse.StatusCode).ToString() == HTTP_RESONSE_MULTI_STATUS;
                    }
                }
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Lists what a depth-1 PROPFIND on the collection returns, asking
        /// GetItemInfoFromMultistatusResponse to leave out the entry whose handle equals the
        /// requested one. Returns false without a request when there is no cookie, and also when
        /// the lookup throws. A completed lookup with a non-207 status still counts as success.
        /// </summary>
        public bool GetCollectionChildren(string collection_handle, out DSItemInfo[] children) {
            bool status = true;
            children = null;

            try {
                if(!string.IsNullOrEmpty(_authToken)) {
                    string response_text = "";

                    // On failure children is reset to null, so the caller never gets a partial
                    // array.
                    if(!GetObjectCollection(collection_handle, out response_text, out children, true)) {
                        children = null;
                        status = false;
                    }
                } else {
                    _pluginLogger.LogErrorSevere("Unable to retrieve object info: Invalid or missing Authorisation Token.");
                    status = false;
                }

                return status;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }

        }

        /// <summary>
        /// Returns the values captured by the last successful login. Before Connect they are null
        /// and zero.
        /// </summary>
        public void GetCurrentUserInfo(out string username, out int handle_num) {
            username = _loggedInUserName;
            handle_num = _loggedInUserHandleNum;
        }

        /// <summary>
        /// Reads the properties of a single object through the depth-1 PROPFIND overload, which
        /// picks the entry whose handle equals the one asked for. item_info can come back null with
        /// a true result when the reply holds no entry with that handle.
        /// </summary>
        public bool GetObjectInfo(string handle, out DSItemInfo item_info) {
            bool status = true;
            item_info = new DSItemInfo();

            try {
                if(!string.IsNullOrEmpty(_authToken)) {
                    string response_text = "";
                    // The response text is logged only here, on failure. On success a non-207
                    // status name in response_text goes unreported.
                    if(!GetObjectCollection(handle, out response_text, out item_info)) {
                        _pluginLogger.LogErrorSevere(string.Format("Server response failure for object {0}: {1}", handle, response_text));
                        item_info = null;
                        status = false;
                    }

                } else {
                    _pluginLogger.LogErrorSevere("Unable to retrieve object info: Invalid or missing Authorisation Token.");
                    status = false;
                }

                return status;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Creates a collection titled title under parent_handle with MKCOL. Only a 201 Created
        /// reply counts as success, and the new handle is then read from the response header. Any
        /// other status returns false without logging.
        /// </summary>
        public bool CreateCollection(string parent_handle, string title, string collection_type, out string handle) {
            handle = "";

            try {
                bool status = false;

                // The title is passed to the request object's constructor. Its XML shape is
                // defined by the schema class.
                CreateCollectionRequest request = new CreateCollectionRequest(title);

                byte[] login_request_bytes = SerializeObject(request, false);

                // collection_type is added to the URL unless it is empty or equal to the base
                // collection name, ignoring case.
                HttpWebRequest web_request = GenerateCreateCollectionRequest(_serverUrl, login_request_bytes.Length, parent_handle, collection_type);
                var dataStream = web_request.GetRequestStream();

                dataStream.Write(login_request_bytes, 0, login_request_bytes.Length);
                dataStream.Close();

                using(HttpWebResponse webResponse = (HttpWebResponse)web_request.GetResponse()) {
                    if(webResponse.StatusCode == HttpStatusCode.Created) {
                        // The handle is copied as the full header value, not split like the login
                        // handle, so it keeps any type prefix.
                        handle = webResponse.Headers["DocuShare-handle"];
                        UpdateAuthToken(webResponse);

                        status = true;
                    }
                }

                return status;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Uploads a new document under parent_handle as a hand-built multipart/form-data POST to
        /// APPLYUPLOAD. The body is an opening boundary line, one form part per non-empty option,
        /// the file part headers, the raw file bytes, and a closing boundary. On 201 Created it
        /// reads the new handle from the reply and, if a comment was supplied, stores it on that
        /// handle with PROPPATCH. Any other status or an exception returns false.
        /// </summary>
        public bool CreateFile(string parent_handle, string file_path, string object_type, CreateDocumentOptions create_options, ref string new_handle, ref string error_message) {
            HttpWebResponse web_response = null;

            try {
                // Fresh for each upload. The same value appears in the Content-Type header and in
                // every boundary line of the body.
                string boundary = GenerateBoundary();

                // Every option part ends with a "--boundary" line that opens the next part, so the
                // template finishes with the file part's own headers, ready for the file bytes.
                string header_template = GenerateHeaderTemplate(file_path, boundary, parent_handle, create_options);

                byte[] header_bytes = Encoding.UTF8.GetBytes(header_template);
                byte[] boundary_bytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");
                
                // Content length is predicted before writing. The opening delimiter is "\r\n--"
                // plus 16 boundary characters plus "\r\n", 22 bytes. The closing one adds "\r\n"
                // in front and "--" before the final CRLF, making 26 bytes, which is 2 × 22 + 4.
                // For a 1000-byte file and a 300-byte header that gives 1000 + 300 + 44 + 4 =
                // 1348. Changing either delimiter string breaks the match with ContentLength.
                int totalLength = (int)(new FileInfo(file_path).Length) + header_bytes.Length + (boundary_bytes.Length * 2) + 4;

                // parent_handle goes into the URL here and also into the "parent" form part of the
                // header.
                HttpWebRequest web_request = GenerateCreateFileRequest(_serverUrl, totalLength, parent_handle, object_type, boundary);

                using(Stream requestStream = web_request.GetRequestStream()) {
                    requestStream.Write(boundary_bytes, 0, boundary_bytes.Length);
                    requestStream.Write(header_bytes, 0, header_bytes.Length);

                    // The file is streamed rather than loaded into memory. The FileInfo length
                    // read above must still match, so the file must not change between the two
                    // reads.
                    using(var fileStream = new FileStream(file_path, FileMode.Open, FileAccess.Read)) {
                        fileStream.CopyTo(requestStream);

                        // Reassigned to the longer closing delimiter, the one already counted by
                        // the +4 in totalLength.
                        boundary_bytes = Encoding.UTF8.GetBytes("\r\n\r\n--" + boundary + "--\r\n");
                        requestStream.Write(boundary_bytes, 0, boundary_bytes.Length);
                    }
                }

                using(web_response = (HttpWebResponse)web_request.GetResponse()) {
                    using(StreamReader reader = new StreamReader(web_response.GetResponseStream())) {
                        if(web_response.StatusCode == HttpStatusCode.Created) {
                            UpdateAuthToken(web_response);

                            // The reply is read only for a 201 status; other statuses fall through
                            // to the final return false.
                            var response = DeserializeObject<DocumentResponse>(reader);
                            new_handle = response.Handle.DSReference.Handle;

                            // The comment goes onto the new document handle in a second request.
                            // If that fails, the upload has already happened but the method
                            // reports false, with error_message filled by UpdateVersionComments.
                            if(!string.IsNullOrEmpty(create_options.Comment)) {
                                if(!UpdateVersionComments(new_handle, create_options.Comment, out error_message))
                                    return false;
                            }
                            return true;
                        }
                    }
                }

            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// Checks that the object exists, then GETs /dsweb/Get/&lt;handle&gt; with the session
        /// cookie and saves the body in folder_path under the object's title. The extension comes
        /// from the reply's Content-Type through the Windows registry. file_name is the bare name
        /// of the saved file and stays empty when nothing is saved.
        /// </summary>
        public bool DownloadFile(string file_handle, string folder_path, out string file_name) {
            file_name = "";

            try {
                DSItemInfo object_info;
                if(GetObjectInfo(file_handle, out object_info)) {
                    // This request is built by hand, not through GetBaseWebRequest, so it carries
                    // no proxy, user agent or version header.
                    HttpWebRequest web_request = (HttpWebRequest)WebRequest.Create(_serverUrl + "/dsweb/Get/" + file_handle);
                    web_request.Method = "GET";
                    web_request.Headers.Set("Cookie", _authToken);

                    HttpWebResponse webResponse = (HttpWebResponse)web_request.GetResponse();
                    if(webResponse.StatusCode == HttpStatusCode.OK) {

                        using(var responseReader = new StreamReader(webResponse.GetResponseStream())) {
                            var ext = ExtensionFromMimeType(webResponse.Headers["Content-Type"]);

                            // A title of "Report" with ".pdf" becomes "Report.pdf".
                            // Path.GetFileName keeps only the last segment, so a title containing
                            // path separators cannot write outside folder_path.
                            file_name = Path.GetFileName(Path.ChangeExtension(object_info.Title, ext));
                            var output = Path.Combine(folder_path, file_name);

                            // File.Create overwrites an existing file of the same name in
                            // folder_path.
                            using(var fileStream = File.Create(output)) {
                                webResponse.GetResponseStream().CopyTo(fileStream);
                            }
                        }

                        UpdateAuthToken(webResponse);
                        return true;
                    } else {
                        _pluginLogger.LogErrorSevere(string.Format("Error retrieving document from server: Error code: {0}", webResponse.StatusCode));
                    }
                }

                return false;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// The three public amend methods differ only in the AmendAction they pass on.
        /// </summary>
        public bool PrependFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message) {
            return AmendFile(AmendAction.Prepend, file_handle, file_path, create_options, ref error_message);
        }

        public bool ReplaceFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message) {
            return AmendFile(AmendAction.Replace, file_handle, file_path, create_options, ref error_message);
        }

        public bool AppendFile(string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message) {
            return AmendFile(AmendAction.Append, file_handle, file_path, create_options, ref error_message);
        }

        /// <summary>
        /// Downloads the current file into a new temporary folder, changes the downloaded copy
        /// (appending or prepending pages from file_path, or replacing it with file_path), then
        /// uploads the result as a new version under the same handle and object type. Returns false
        /// if any step fails. The finally block removes the temporary folder whatever the outcome.
        /// </summary>
        private bool AmendFile(AmendAction amend_type, string file_handle, string file_path, CreateDocumentOptions create_options, ref string error_message) {
            var file_name = "";
            // A folder of its own under the temp folder, so two amends of files with the same
            // name do not collide.
            var tempfolder_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Kept outside the try so the finally block can still delete the file when a later
            // step throws.
            var combined_file_path = "";
            bool status = false;

            try {
                Directory.CreateDirectory(tempfolder_path);
                // Failures in these steps are raised as exceptions so that a single catch logs
                // them and returns false.
                if(!DownloadFile(file_handle, tempfolder_path, out file_name))
                    throw new Exception("Download DocuShare file failed.");

                // Joined with the name DownloadFile actually used, since the title's extension may
                // have been changed.
                combined_file_path = Path.Combine(tempfolder_path, file_name);

                // The copy at combined_file_path is what gets uploaded, so the page tools must
                // leave their result there.
                if(amend_type == AmendAction.Append) {
                    if(!_documentTools.AppendPages(file_path, combined_file_path))
                        throw new Exception("Failed to append pages to file - " + file_name);
                } else if(amend_type == AmendAction.Prepend) {
                    if(!_documentTools.PrependPages(file_path, combined_file_path))
                        throw new Exception("Failed to prepend pages to file - " + file_name);
                } else if(amend_type == AmendAction.Replace) {
                    // The local file is moved, not copied. After a replace, file_path no longer
                    // exists and the moved file is removed with the temporary folder.
                    if(!MoveFileOver(file_path, combined_file_path))
                        throw new Exception("Failed to replace pages for file - " + file_name);
                }

                // Gives the new version a default comment when the caller left it blank, so
                // UploadFile's comment step always has text.
                if(string.IsNullOrWhiteSpace(create_options.Comment)) {
                    create_options.Comment = "New version created using PriraTor";
                }

                DSItemInfo existing_info;
                // The object is fetched again to get its type, which selects the upload URL so the
                // new version keeps the same class.
                if(GetObjectInfo(file_handle, out existing_info)) {
                    string new_handle = "";
                    status = UploadFile(file_handle, combined_file_path, existing_info.Type, create_options, ref new_handle, ref error_message);
                }

                return status;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            } finally {
                // The file is deleted first, with a log entry, and then the whole temporary folder
                // is deleted recursively.
                if(!string.IsNullOrEmpty(combined_file_path) && File.Exists(combined_file_path)) {
                    _pluginLogger.LogInfoNormal("Deleting download file at " + combined_file_path);
                    File.Delete(combined_file_path);
                }
                if(Directory.Exists(tempfolder_path))
                    Directory.Delete(tempfolder_path, true);
            }
        }

        /// <summary>
        /// Puts source_path at destination_path by deleting any existing destination and then
        /// moving the source there. Returns false, after logging, if any file operation throws.
        /// </summary>
        private bool MoveFileOver(string source_path, string destination_path) {
            try {
                if(!File.Exists(destination_path)) {
                    var fs = File.Create(destination_path);
                    fs.Close();
                }

                if(File.Exists(destination_path)) {
                    File.Delete(destination_path);
                }

                File.Move(source_path, destination_path);

                return true;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Posts file_path to APPLYUPLOAD on an existing document handle to add a new version. The
        /// multipart layout and length formula are the same as in CreateFile, but the header
        /// carries only the parent part. It expects 200 OK, not 201. Afterwards it writes the
        /// option properties onto the document and the comment onto the new version, in that order.
        /// Every failure leaves a reason in error_message.
        /// </summary>
        private bool UploadFile(string file_handle, string file_path, string object_type, CreateDocumentOptions update_options, ref string new_handle, ref string error_message) {
            try {
                string boundary = GenerateBoundary();
                // null options mean the multipart body carries no title or other property parts.
                // Properties are applied afterwards by UpdateProperties.
                string header_template = GenerateHeaderTemplate(file_path, boundary, file_handle, null);

                byte[] header_bytes = Encoding.UTF8.GetBytes(header_template);
                byte[] boundary_bytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");
                // Same arithmetic as in CreateFile: the file length plus the header, two 22-byte
                // delimiters and 4 extra bytes for the longer closing one.
                int totalLength = (int)(new FileInfo(file_path).Length) + header_bytes.Length + (boundary_bytes.Length * 2) + 4;

                HttpWebRequest web_request = GenerateCreateFileRequest(_serverUrl, totalLength, file_handle, object_type, boundary);

                using(Stream requestStream = web_request.GetRequestStream()) {
                    requestStream.Write(boundary_bytes, 0, boundary_bytes.Length);
                    requestStream.Write(header_bytes, 0, header_bytes.Length);

                    using(var fileStream = new FileStream(file_path, FileMode.Open, FileAccess.Read)) {
                        fileStream.CopyTo(requestStream);

                        boundary_bytes = Encoding.UTF8.GetBytes("\r\n\r\n--" + boundary + "--\r\n");
                        requestStream.Write(boundary_bytes, 0, boundary_bytes.Length);
                    }
                }

                using(HttpWebResponse web_response = (HttpWebResponse)web_request.GetResponse()) {
                    if(web_response.StatusCode == HttpStatusCode.OK) {
                        UpdateAuthToken(web_response);

                        using(StreamReader reader = new StreamReader(web_response.GetResponseStream())) {
                            // The reply names the preferred version. Its handle is the one
                            // returned as new_handle and the one that receives the comment.
                            var result = DeserializeObject<PreferredVersion>(reader);

                            if(result != null) {
                                new_handle = result.Handle.DSReference.Handle;

                                // Properties go onto file_handle, the document itself, while the
                                // comment goes onto the version handle. Either failure returns
                                // false after the upload has already succeeded.
                                if(!UpdateProperties(file_handle, update_options, out error_message))
                                    return false;

                                if(!string.IsNullOrEmpty(update_options.Comment)) {
                                    if(!UpdateVersionComments(new_handle, update_options.Comment, out error_message))
                                        return false;
                                }

                                return true;
                            } else {
                                error_message = "Failed to retrieve request results from server.";
                                _pluginLogger.LogWarnNormal(error_message);
                            }
                        }
                    } else {
                        error_message = string.Format("Unable to upoad document to server. Error code: {0}", web_response.StatusCode);
                        _pluginLogger.LogWarnNormal(error_message);
                    }
                }

            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Posts a PROPPATCH to file_handle that sets only the standard fields that are non-empty,
        /// plus every custom property supplied. Success requires a 207 reply. error_message is
        /// empty on success and holds the status or the exception message otherwise.
        /// </summary>
        private bool UpdateProperties(string file_handle, CreateDocumentOptions update_options, out string error_message) {
            error_message = "";

            try {
                _pluginLogger.LogInfoNormal("Updating file properties");
                UpdatePropertyRequest request = new UpdatePropertyRequest();

                // Empty fields are left out of the request rather than sent blank, so existing
                // values on the server are not cleared.
                if(!string.IsNullOrEmpty(update_options.Title)) {
                    _pluginLogger.LogInfoNormal("Settings property 'Title' = '{0}'", update_options.Title);
                    request.Title = update_options.Title;
                }

                if(!string.IsNullOrEmpty(update_options.Author)) {
                    _pluginLogger.LogInfoNormal("Settings property 'Author' = '{0}'", update_options.Author);
                    request.Author = update_options.Author;
                }

                if(!string.IsNullOrEmpty(update_options.Description)) {
                    _pluginLogger.LogInfoNormal("Settings property 'Description' = '{0}'", update_options.Description);
                    request.Description = update_options.Description;
                }

                if(!string.IsNullOrEmpty(update_options.Keywords)) {
                    _pluginLogger.LogInfoNormal("Settings property 'Keywords' = '{0}'", update_options.Keywords);
                    request.Keywords = update_options.Keywords;
                }

                if(!string.IsNullOrEmpty(update_options.Summary)) {
                    _pluginLogger.LogInfoNormal("Settings property 'Summary' = '{0}'", update_options.Summary);
                    request.Summary = update_options.Summary;
                }

                if(update_options.CustomProperties != null) {
                    foreach(var prop in update_options.CustomProperties) {
                        // The date is reformatted by writing back into the supplied property
                        // object before it is added, so the caller's object ends up holding the
                        // formatted value.
                        if(prop.PropertyType == PropertyTypes.Date) {
                            prop.PropertyValue = prop.PropertyValue.FormatDateTimeIso8601();
                        }

                        _pluginLogger.LogInfoNormal("Settings property '{0}' = '{1}'", prop.PropertyName, prop.PropertyValue);
                        request.CustomProperties.Add(prop);
                    }
                }

                // The length comes from the compact serialization of the finished request; no
                // property may be added after this point.
                byte[] request_bytes = SerializeObject(request, false);
                HttpWebRequest web_request = GenerateUpdatePropertiesRequest(_serverUrl, request_bytes.Length, file_handle);
                using(var dataStream = web_request.GetRequestStream()) {
                    dataStream.Write(request_bytes, 0, request_bytes.Length);
                }

                using(HttpWebResponse webResponse = (HttpWebResponse)web_request.GetResponse()) {
                    // The status is compared as a number: HttpStatusCode may name 207 (Mono's does,
                    // "MultiStatus"), so its ToString() need not give "207".
                    if(((int)webResponse.StatusCode).ToString() == HTTP_RESONSE_MULTI_STATUS) {
                        UpdateAuthToken(webResponse);
                        return true;
                    } else {
                        error_message = string.Format("Failed to connect to Docushare server. Status code: {0}", webResponse.StatusCode);
                        _pluginLogger.LogWarnNormal(error_message);
                    }
                }
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
            }

            return false;
        }
        
        /// <summary>
        /// Uses the same PROPPATCH request type as UpdateProperties but sets only Comment. An empty
        /// comment still sends a request, with no property set. Success requires a 207 reply.
        /// </summary>
        private bool UpdateVersionComments(string version_handle, string comments, out string error_message) {
            error_message = "";

            try {
                _pluginLogger.LogInfoNormal("Updating version comments");
                UpdatePropertyRequest request = new UpdatePropertyRequest();

                if(!string.IsNullOrEmpty(comments)) {
                    _pluginLogger.LogInfoNormal("Settings property 'Comment' = '{0}'", comments);
                    request.Comment = comments;
                }

                byte[] request_bytes = SerializeObject(request, false);
                HttpWebRequest web_request = GenerateUpdatePropertiesRequest(_serverUrl, request_bytes.Length, version_handle);
                using(var dataStream = web_request.GetRequestStream()) {
                    dataStream.Write(request_bytes, 0, request_bytes.Length);
                }

                using(HttpWebResponse webResponse = (HttpWebResponse)web_request.GetResponse()) {
                    if(((int)webResponse.StatusCode).ToString() == HTTP_RESONSE_MULTI_STATUS) {
                        UpdateAuthToken(webResponse);
                        return true;
                    } else {
                        error_message = string.Format("Failed to connect to Docushare server. Status code: {0}", webResponse.StatusCode);
                        _pluginLogger.LogWarnNormal(error_message);
                    }
                }
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
            }

            return false;
        }
        #endregion "Interface Implementation"


        #region "helper routines"

        /// <summary>
        /// Issues a PROPFIND with a SchemaRequest body against the literal "Server" path and
        /// returns the class schemas from the first response, optionally filtered by exact class
        /// name. Unlike the public methods it has no catch, so network and parse errors reach the
        /// caller, which logs them.
        /// </summary>
        private ClassSchema[] GetClassSchemas(string class_name = "") {
            ClassSchema[] class_schemas = null;
            SchemaRequest find_prop_request = new SchemaRequest();

            byte[] find_prop_request_bytes = SerializeObject(find_prop_request, false);

            // SERVER_HANDLE is passed unchanged here, so the URL ends in "/PROPFIND/Server",
            // unlike GetObjectCollection, which turns that handle into an empty segment.
            HttpWebRequest web_request = GenerateGetPropertiesRequest(_serverUrl, find_prop_request_bytes.Length, SERVER_HANDLE);
            using(var dataStream = web_request.GetRequestStream()) {
                dataStream.Write(find_prop_request_bytes, 0, find_prop_request_bytes.Length);
            }

            using(HttpWebResponse webResponse = (HttpWebResponse)web_request.GetResponse()) {
                // A non-207 reply is logged and the method returns null. Callers treat null as "no
                // schemas".
                if(((int)webResponse.StatusCode).ToString() == HTTP_RESONSE_MULTI_STATUS) {

                    using(StreamReader reader = new StreamReader(webResponse.GetResponseStream())) {
                        var multi_response = DeserializeObject<MultiStatusResponse>(reader);

                        class_schemas = GetClassSchemasFromMultistatusResponse(multi_response, class_name);
                    }

                    UpdateAuthToken(webResponse);
                } else {
                    _pluginLogger.LogErrorSevere(string.Format("Error contacting server: Error code {0}", webResponse.StatusCode));
                }
            }

            return class_schemas;
        }

        /// <summary>
        /// For callers that only need to know whether the lookup succeeded.
        /// </summary>
        private bool GetObjectCollection(string handle, out string response_text) {
            DSItemInfo item_info;
            return GetObjectCollection(handle, out response_text, out item_info);
        }

        /// <summary>
        /// Returns the single entry matching handle from a depth-1 lookup. For SERVER_HANDLE the
        /// condition accepts any entry, so the first one is returned, which is the first in title
        /// order.
        /// </summary>
        private bool GetObjectCollection(string handle, out string response_text, out DSItemInfo item_info) {

            item_info = null;

            DSItemInfo[] item_info_array = null;
            // exclude_parent is false so the requested object itself stays in the list and can be
            // picked below.
            bool status = GetObjectCollection(handle, out response_text, out item_info_array, false);

            if(status && item_info_array != null && item_info_array.Count() > 0) {
                item_info = item_info_array.Where(c => c.Handle == handle || handle == SERVER_HANDLE).FirstOrDefault();
            }

            return status;
        }


        /// <summary>
        /// Does the actual depth-1 PROPFIND for a handle, asking for display name, parents, handle,
        /// content type and collection flag, and maps the multistatus reply to an array sorted by
        /// title. It returns true whenever no exception occurs. A non-207 reply leaves the array
        /// null and puts the status name in response_text, and an exception puts its message there.
        /// </summary>
        private bool GetObjectCollection(string handle, out string response_text, out DSItemInfo[] item_info_array, bool exclude_parent) {
            item_info_array = null;
            response_text = "";

            try {
                _pluginLogger.LogInfoNormal(string.Format("Get object collection from handle: {0}", handle));

                FindPropertyRequest find_prop_request = new FindPropertyRequest();
                find_prop_request.Properties.Add("displayname");
                find_prop_request.Properties.Add("parents");
                find_prop_request.Properties.Add("handle");
                find_prop_request.Properties.Add("getcontenttype");
                find_prop_request.Properties.Add("iscollection");

                byte[] find_prop_request_bytes = SerializeObject(find_prop_request, false);

                // An empty handle makes GenerateGetPropertiesRequest drop the path segment, so the
                // request targets the server root.
                if(handle == SERVER_HANDLE)
                    handle = "";

                HttpWebRequest web_request = GenerateGetPropertiesRequest(_serverUrl, find_prop_request_bytes.Length, handle);
                using(var dataStream = web_request.GetRequestStream()) {
                    dataStream.Write(find_prop_request_bytes, 0, find_prop_request_bytes.Length);
                }

                using(HttpWebResponse webResponse = (HttpWebResponse)web_request.GetResponse()) {
                    if(((int)webResponse.StatusCode).ToString() == HTTP_RESONSE_MULTI_STATUS) {
                        using(StreamReader reader = new StreamReader(webResponse.GetResponseStream())) {
                            var multi_response = DeserializeObject<MultiStatusResponse>(reader);
                            item_info_array = GetItemInfoFromMultistatusResponse(multi_response, handle, exclude_parent);
                        }

                        UpdateAuthToken(webResponse);
                    } else {
                        // Only the status name is kept; the reply body is not read in this case.
                        response_text = webResponse.StatusCode.ToString();
                    }

                }
                return true;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                response_text = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads schemas only from the first propstat of the first response in the reply. A
        /// non-empty class_name keeps exact, case-sensitive name matches, which can yield an empty
        /// array rather than null. Null is returned, and logged, when the reply has no response or
        /// propstat; an exception inside, such as a missing Schemata element, is logged and also
        /// gives null.
        /// </summary>
        private ClassSchema[] GetClassSchemasFromMultistatusResponse(MultiStatusResponse multi_response, string class_name = "") {
            ClassSchema[] class_schema = null;

            try {
                if(multi_response != null) {
                    var propfind_response = multi_response.Responses.FirstOrDefault();
                    if(propfind_response != null) {
                        var prop = propfind_response.PropStats.FirstOrDefault();
                        if(prop != null) {
                            if(!string.IsNullOrEmpty(class_name)) {
                                class_schema = prop.Properties.Schemata.ClassSchemas.Where(c => c.Name == class_name).ToArray();
                            } else {
                                class_schema = prop.Properties.Schemata.ClassSchemas.ToArray();
                            }
                        }
                    }
                }

                // The logged class name is empty when all schemas were requested.
                if(class_schema == null) {
                    _pluginLogger.LogErrorSevere(string.Format("Unable to locate schema for class '{0}'", class_name));
                }

                return class_schema;
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds one DSItemInfo from the first propstat of each response, copying handle parts
        /// only when a handle reference exists. When exclude_parent is set, the entry whose handle
        /// equals parent_handle is skipped. The result is ordered by Title using the default string
        /// comparer, so the order the server sent is lost.
        /// </summary>
        private DSItemInfo[] GetItemInfoFromMultistatusResponse(MultiStatusResponse multi_response, string parent_handle, bool exclude_parent) {
            List<DSItemInfo> item_info_array = null;

            if(multi_response != null) {
                item_info_array = new List<DSItemInfo>();

                for(int i = 0; i < multi_response.Responses.Count; i++) {
                    PropFindResponse propfind_response = multi_response.Responses[i];
                    // Only the first propstat is used, whatever its status. This differs from the
                    // search mapping, which looks for a 200 propstat.
                    var prop_stat = propfind_response.PropStats.FirstOrDefault();

                    if(prop_stat != null) {
                        Prop prop = prop_stat.Properties;

                        if(prop != null) {
                            DSItemInfo item_info = new DSItemInfo();

                            if(prop.Handle != null && prop.Handle.DSReference != null) {
                                item_info.Handle = prop.Handle.DSReference.Handle;
                                item_info.HandleNum = prop.Handle.DSReference.HandleNumber;
                                item_info.Type = prop.Handle.DSReference.HandleType;
                            }

                            item_info.Title = prop.DisplayName;
                            item_info.IsCollection = prop.IsCollection;
                            item_info.IsLocked = prop.IsLocked;
                            item_info.MimeType = prop.ContentType;

                            if(prop.Parents != null && prop.Parents.DSReference != null)
                                item_info.ParentHandle = prop.Parents.DSReference.Handle;

                            // With exclude_parent false every entry is added. With it true, only
                            // entries whose handle differs from parent_handle are added.
                            if(!exclude_parent || (exclude_parent && item_info.Handle != parent_handle))
                                item_info_array.Add(item_info);
                        }
                    }
                }
            }

            return item_info_array.ToArray().OrderBy(i => i.Title).ToArray();
        }

        /// <summary>
        /// Builds the multipart text that sits between the opening boundary line and the file
        /// bytes. The parent part always comes first, then one part for each non-empty standard
        /// option, then the custom properties, then the Content-Disposition, Content-Type and
        /// Content-Transfer-Encoding lines of the file part. It ends with a blank line, so the file
        /// bytes follow directly.
        /// </summary>
        private string GenerateHeaderTemplate(string file_path, string boundary, string parent_handle, CreateDocumentOptions create_options) {
            _pluginLogger.LogInfoNormal("Setting property 'Parent' = '{0}'", parent_handle);
            // Written even when parent_handle is empty, so each upload body carries a parent form
            // field.
            string header_template = CreatePropertyHeader("parent", parent_handle, boundary);

            // UploadFile passes null here so that only the parent and file parts are sent.
            if(create_options != null) {
                if(!string.IsNullOrEmpty(create_options.Title)) {
                    _pluginLogger.LogInfoNormal("Setting property 'Title' = '{0}'", create_options.Title);
                    header_template += CreatePropertyHeader("title", create_options.Title, boundary);
                }

                if(!string.IsNullOrEmpty(create_options.Author)) {
                    _pluginLogger.LogInfoNormal("Setting property 'Author' = '{0}'", create_options.Author);
                    header_template += CreatePropertyHeader("author", create_options.Author, boundary);
                }

                if(!string.IsNullOrEmpty(create_options.Description)) {
                    _pluginLogger.LogInfoNormal("Setting property 'Description' = '{0}'", create_options.Description);
                    header_template += CreatePropertyHeader("description", create_options.Description, boundary);
                }

                if(!string.IsNullOrEmpty(create_options.Keywords)) {
                    _pluginLogger.LogInfoNormal("Setting property 'Keywords' = '{0}'", create_options.Keywords);
                    header_template += CreatePropertyHeader("keywords", create_options.Keywords, boundary);
                }

                if(!string.IsNullOrEmpty(create_options.Summary)) {
                    _pluginLogger.LogInfoNormal("Setting property 'Summary' = '{0}'", create_options.Summary);
                    header_template += CreatePropertyHeader("summary", create_options.Summary, boundary);
                }

                // ArrayCode.Length is used for the count, so a null collection skips custom
                // properties along with an empty one.
                if(ArrayCode.Length(create_options.CustomProperties) > 0) {
                    header_template += CreateCustomPropertyHeaders(create_options.CustomProperties, boundary);
                }
            }

            // Only the bare file name goes into the filename attribute; the content type is the
            // generic octet-stream whatever the file holds.
            header_template += "Content-Disposition: form-data; name=\"file1\"; filename=\"";
            header_template += Path.GetFileName(file_path) + "\"\r\nContent-Type: application/octet-stream\r\n";
            header_template += "Content-Transfer-Encoding: binary\r\n\r\n";

            return header_template;
        }

        /// <summary>
        /// Turns each custom property into one form part with the same layout as the standard ones.
        /// Date values are reformatted, and the other five listed types pass through unchanged. Any
        /// other type throws, which aborts the whole upload through the caller's catch.
        /// </summary>
        private string CreateCustomPropertyHeaders(IEnumerable<CustomPropertyValue> custom_properties, string boundary) {
            List<string> property_values = new List<string>();
            foreach(var prop in custom_properties) {
                string value = prop.PropertyValue;

                switch(prop.PropertyType) {
                    case PropertyTypes.Date:
                        value = prop.PropertyValue.FormatDateTimeIso8601();
                        break;
                    case PropertyTypes.Boolean:
                    case PropertyTypes.Float:
                    case PropertyTypes.Integer:
                    case PropertyTypes.String:
                    case PropertyTypes.Text:
                        break;
                    default:
                        throw new Exception(string.Format("Property type '{0}' is not supported", prop.PropertyType));
                }

                _pluginLogger.LogInfoNormal("Setting custom property '{0}' = '{1}'", prop.PropertyName, value);
                property_values.Add(CreatePropertyHeader(prop.PropertyName, value, boundary));
            }

            // The parts are joined with no separator because each already ends with its own
            // boundary line.
            return string.Concat(property_values);
        }

        /// <summary>
        /// For name "title", value "Q3" and boundary B this gives the text: Content-Disposition:
        /// form-data; name="title", a blank line, Q3, then --B, each line ended by CRLF. The
        /// trailing boundary opens whatever part comes next. Name and value are inserted without
        /// escaping.
        /// </summary>
        private string CreatePropertyHeader(string name, string value, string boundary) {
            string header = "Content-Disposition: form-data; name=\"" + name + "\"\r\n\r\n";
            header = header + value + "\r\n";
            header = header + "--" + boundary + "\r\n";
            return header;
        }

        /// <summary>
        /// A GUID string has 32 hex digits and 4 hyphens. With the hyphens removed, the first 16
        /// digits are kept, so every boundary is exactly 16 characters, which the length sums in
        /// CreateFile and UploadFile depend on.
        /// </summary>
        private string GenerateBoundary() {
            var template = Guid.NewGuid().ToString();
            var cleanTemplate = template.Replace("-", string.Empty);
            return cleanTemplate.Substring(0, 16);
        }

        /// <summary>
        /// Looks up the MIME type under HKEY_CLASSES_ROOT\MIME\Database\Content Type and returns
        /// its Extension value, such as ".pdf" for "application/pdf" when that type is registered.
        /// An unregistered type or a missing value gives an empty string. The lookup depends on the
        /// Windows registry of the machine running the code.
        /// </summary>
        private string ExtensionFromMimeType(string mime_type) {
            // A Content-Type header with parameters, such as a charset, becomes part of the key
            // name and so will not match a registered type.
            var rk = Registry.ClassesRoot.OpenSubKey(@"MIME\Database\Content Type\" + mime_type, false);
            var value = rk == null ? null : rk.GetValue("Extension", null);
            if(value == null) return string.Empty;
            return value.ToString();
        }

        /// <summary>
        /// The only request built without a cookie, since the session does not exist yet.
        /// </summary>
        private HttpWebRequest GenerateLoginRequest(string base_url, int content_length) {
            string url = base_url.TrimEnd('/') + "/dscgi/ds.py/LOGIN";
            return GetBaseWebRequest(url, content_length);
        }

        /// <summary>
        /// Used for both document properties and version comments. The handle is appended as given,
        /// with no encoding.
        /// </summary>
        private HttpWebRequest GenerateUpdatePropertiesRequest(string base_url, int content_length, string property_handle) {
            string url = base_url.TrimEnd('/') + "/dscgi/ds.py/PROPPATCH/" + property_handle;
            return GetBaseWebRequest(url, content_length, _authToken);
        }

        /// <summary>
        /// An empty target leaves the URL ending at PROPFIND. Otherwise the handle becomes one more
        /// path segment.
        /// </summary>
        private HttpWebRequest GenerateGetPropertiesRequest(string base_url, int content_length, string target_handle) {
            string handle = "";
            if(!string.IsNullOrEmpty(target_handle)) {
                handle = "/" + target_handle;
            }

            string url = base_url.TrimEnd('/') + "/dscgi/ds.py/PROPFIND" + handle;

            HttpWebRequest web_request = GetBaseWebRequest(url, content_length, _authToken);
            // Depth 1 asks for the target and its direct children in one multistatus reply. The
            // child listing in GetCollectionChildren relies on it.
            web_request.Headers.Set("Depth", "1");

            return web_request;
        }

        private HttpWebRequest GenerateSearchRequest(string base_url, int content_length) {
            string url = base_url.TrimEnd('/') + "/dscgi/ds.py/SEARCH";
            return GetBaseWebRequest(url, content_length, _authToken);
        }

        /// <summary>
        /// A missing or exact "File" object type uploads to APPLYUPLOAD/&lt;handle&gt;, and any
        /// other type is appended as an extra segment. ContentType is replaced with the multipart
        /// type carrying the boundary, overriding the text/xml default from GetBaseWebRequest.
        /// </summary>
        private HttpWebRequest GenerateCreateFileRequest(string base_url, int content_length, string target_handle, string object_type, string boundary) {
            string url = "";

            if(!string.IsNullOrEmpty(object_type) && object_type != FILE_TYPE_NAME) {
                var extra_type = "/" + object_type;

                url = base_url.TrimEnd('/') + "/dscgi/ds.py/APPLYUPLOAD/" + target_handle + extra_type;
            } else {
                url = base_url.TrimEnd('/') + "/dscgi/ds.py/APPLYUPLOAD/" + target_handle;
            }

            HttpWebRequest web_request = GetBaseWebRequest(url, content_length, _authToken);
            web_request.ContentType = "multipart/form-data; boundary=" + boundary;

            return web_request;
        }

        /// <summary>
        /// The URL ends with the parent handle, and with the collection type as well when one other
        /// than the base collection type is given.
        /// </summary>
        private HttpWebRequest GenerateCreateCollectionRequest(string base_url, int content_length, string target_handle, string collection_type) {
            string url = base_url.TrimEnd('/') + "/dscgi/ds.py/MKCOL/" + target_handle;

            if(!string.IsNullOrEmpty(collection_type) && !collection_type.Equals(COLLECTION_TYPE_NAME, StringComparison.InvariantCultureIgnoreCase)) {
                url += "/" + collection_type;
            }

            return GetBaseWebRequest(url, content_length, _authToken);
        }

        /// <summary>
        /// Sets up every POST request the same way: XML content type, fixed ContentLength, user
        /// agent and version header from Connect, an optional proxy, and the cookie when a token is
        /// given. Because ContentLength is set here, callers must write exactly content_length
        /// bytes into the request stream.
        /// </summary>
        private HttpWebRequest GetBaseWebRequest(string request_url, int content_length, string auth_token = "") {
            HttpWebRequest web_request = (HttpWebRequest)WebRequest.Create(request_url);
            web_request.Method = "POST";
            web_request.ContentType = "text/xml";
            web_request.Accept = "*/*, text/xml";
            web_request.Headers.Set("Accept-Language", "en");
            web_request.ContentLength = content_length;
            web_request.UserAgent = _userAgent;
            web_request.Headers.Set("DocuShare-Version", _interfaceVersion);

            // Without an address the default proxy setting of HttpWebRequest stays in place.
            if(!string.IsNullOrEmpty(_proxyAddress)) {
                web_request.Proxy = new WebProxy(_proxyAddress);
            }

            // The stored Set-Cookie value is sent back unchanged as the Cookie header, attributes
            // included.
            if(!string.IsNullOrEmpty(auth_token)) {
                web_request.Headers.Set("Cookie", auth_token);
            }

            return web_request;
        }

        /// <summary>
        /// Replaces the stored cookie only when the response's Set-Cookie value starts with the
        /// session cookie name. A response with no cookie, or a different one, keeps the current
        /// token. Header errors are logged and ignored, so a failure here never fails the calling
        /// operation.
        /// </summary>
        private void UpdateAuthToken(HttpWebResponse web_response) {
            try {
                string authToken = web_response.Headers.Get("Set-Cookie");
                if(!string.IsNullOrEmpty(authToken) && authToken.StartsWith(DOCUSHARE_AUTH_TOKEN_NAME)) {
                    _authToken = authToken;
                }
            } catch(Exception ex) {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Serializes obj as UTF-8 XML with XmlSerializer and returns the bytes used as a request
        /// body. Indented output is the default and is used only for the login body; the other
        /// callers pass false for compact XML.
        /// </summary>
        private static byte[] SerializeObject<T>(T obj, bool formatted = true) {
            using(var stream = new System.IO.MemoryStream()) {
                using(XmlTextWriter writer = new XmlTextWriter(stream, System.Text.Encoding.UTF8)) {
                    writer.Formatting = formatted ? Formatting.Indented : Formatting.None;
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    namespaces.Add("", ""); //Removes "xsi" and "xsd" namesapces from XML element

                    // XmlSerializer(typeof(T)) uses the static type argument, so the element shape
                    // comes from T as the caller sees it.
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(writer, obj, namespaces);
                    return stream.ToArray();
                }
            }
        }

        /// <summary>
        /// Deserializes the whole reply body into T through CustomXmlTextReader. Malformed or
        /// unexpected XML throws, and each caller's catch turns that into a failed result.
        /// </summary>
        private static T DeserializeObject<T>(StreamReader stream_reader) {
            using(var xml_reader = new CustomXmlTextReader(stream_reader)) {
                XmlSerializer deserializer = new XmlSerializer(typeof(T));
                return (T)deserializer.Deserialize(xml_reader);
            }
        }

        #endregion "helper routines"
    }
}
