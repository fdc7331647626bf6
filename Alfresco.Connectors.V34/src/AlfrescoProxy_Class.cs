/*
 * Wraps a group of SOAP repository web-service proxies behind IAlfrescoConnection, so each remote
 * call returns a bool with its data in out parameters, and any failure text is stored in a
 * last-error field instead of being thrown. Connect must run first. It builds one proxy per
 * service from the host, starts a session, and attaches the returned username and ticket to the
 * five non-authentication proxies; the other operations depend on that state. Uploads and
 * check-ins target the fixed workspace/SpacesStore store. Query results are turned into
 * NodeInfo_Class objects by shared converters, and MIME types are looked up in the local registry
 * by file extension.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;
using Alfresco.Interfaces;

namespace Alfresco.Connectors.V34
{
    /// <summary>
    /// Holds one session's proxies and ticket. Almost every operation dereferences fields that only
    /// Connect assigns, so calling one before a successful Connect throws inside its try block and
    /// returns false with a message.
    /// </summary>
    public class AlfrescoProxy_Class : IAlfrescoConnection
    {
        #region CONSTANTS

        // Web Service Addresses
        private const string AUTHENTICATION_SERVICE_ADDRESS = "/alfresco/api/AuthenticationService";
        /// <summary>
        /// Each path starts with a slash and is appended to the trimmed host, so host "h" gives the
        /// endpoint "h/alfresco/api/RepositoryService".
        /// </summary>
        private const string REPOSITORY_SERVICE_ADDRESS = "/alfresco/api/RepositoryService";
        private const string CONTENT_SERVICE_ADDRESS = "/alfresco/api/ContentService";
        private const string AUTHORING_SERVICE_ADDRESS = "/alfresco/api/AuthoringService";
        private const string CLASSIFICATION_SERVICE_ADDRESS = "/alfresco/api/ClassificationService";
        private const string DICTIONARY_SERVICE_ADDRESS = "/alfresco/api/DictionaryService";

        #endregion

        #region FIELDS

        /// <summary>
        /// Most public methods clear this on entry. CheckinDocument and CheckoutDocument only write
        /// it when they fail, so after those calls it can still hold text from an earlier call.
        /// </summary>
        private string _lastErrorMessage;
        /// <summary>
        /// The service proxies are created fresh by every Connect call, which replaces any proxies
        /// from an earlier connection.
        /// </summary>
        private AuthenticationSvc.AuthenticationService _authenticationService;
        private ContentSvc.ContentService _contentService;
        private RepositorySvc.RepositoryService _repositoryService;
        private AuthoringSvc.AuthoringService _authoringService;
        private ClassificationSvc.ClassificationService _classificationService;
        private DictionarySvc.DictionaryService _dictionaryService;
        /// <summary>
        /// Assigned only after startSession succeeds and all security headers are attached.
        /// Disconnect tests it for null, and CheckoutDocument appends its ticket to download URLs.
        /// </summary>
        private AuthenticationSvc.AuthenticationResult _authenticationResult;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Does no network work; nothing is usable until Connect succeeds.
        /// </summary>
        public AlfrescoProxy_Class()
        {
        }

        #endregion

        #region IAlfrescoConnection IMPLEMENTATION

        /// <summary>
        /// Points every proxy at the host, opens a session with the credentials, and stamps the
        /// session ticket onto each data-service proxy. Returns false, with the reason in
        /// LastErrorMessage, if any step throws, for example on rejected credentials or an
        /// unreachable host.
        /// </summary>
        public bool Connect(string host, string username, string password)
        {
            _lastErrorMessage = "";
            try
            {
                // Strips trailing slashes and spaces so that a host such as "h/ " becomes "h" and
                // the appended paths do not produce a double slash.
                host = host.TrimEnd(new char[] { '/', ' ' });

                _authenticationService = new AuthenticationSvc.AuthenticationService();
                _authenticationService.Url = host + AUTHENTICATION_SERVICE_ADDRESS;
                _contentService = new ContentSvc.ContentService();
                _contentService.Url = host + CONTENT_SERVICE_ADDRESS;
                _repositoryService = new RepositorySvc.RepositoryService();
                _repositoryService.Url = host + REPOSITORY_SERVICE_ADDRESS;
                _authoringService = new AuthoringSvc.AuthoringService();
                _authoringService.Url = host + AUTHORING_SERVICE_ADDRESS;
                _classificationService = new ClassificationSvc.ClassificationService();
                _classificationService.Url = host + CLASSIFICATION_SERVICE_ADDRESS;
                _dictionaryService = new DictionarySvc.DictionaryService();
                _dictionaryService.Url = host + DICTIONARY_SERVICE_ADDRESS;

                AuthenticationSvc.AuthenticationResult _result;
                // The ticket returned here replaces the password for every later request. The
                // authentication proxy itself gets no header, because it is only used to start and
                // end sessions.
                _result = _authenticationService.startSession(username, password);

                // The result's username and ticket are used rather than the arguments, so the
                // headers carry whatever identity the server returned.
                AddSecurityHeader(_contentService, _result.username, _result.ticket);
                AddSecurityHeader(_repositoryService, _result.username, _result.ticket);
                AddSecurityHeader(_authoringService, _result.username, _result.ticket);
                AddSecurityHeader(_classificationService, _result.username, _result.ticket);
                AddSecurityHeader(_dictionaryService, _result.username, _result.ticket);

                // This runs last, so a Connect that fails partway leaves this field holding any
                // earlier session's result, even though the proxies have already been replaced.
                _authenticationResult = _result;

                return true;
            }
            catch (Exception ex)
            {
                // Every failure message begins with the operation name, so callers can tell which
                // call set LastErrorMessage.
                _lastErrorMessage = "Connect Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Ends the server session for the stored ticket and records, rather than throws, any
        /// error. The stored result is not cleared afterwards.
        /// </summary>
        public void Disconnect()
        {
            _lastErrorMessage = "";
            try
            {
                // Skipped when Connect has never succeeded on this instance, because no ticket
                // exists to end.
                if (_authenticationResult != null)
                {
                    _authenticationService.endSession(_authenticationResult.ticket);
                }
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "Disconnect Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Lists the repository's stores and converts each one with ConvertToStoreInfo.
        /// </summary>
        public bool GetStores(out StoreInfo_Class[] stores)
        {
            _lastErrorMessage = "";
            stores = null;
            try
            {
                RepositorySvc.Store[] _stores;
                _stores = _repositoryService.getStores();
                // A null array from the service is treated as empty, so the method returns true
                // with a zero-length array.
                int _length = (_stores == null ? 0 : _stores.Length);
                stores = new StoreInfo_Class[_length];
                for (int i = 0; i < _length; i++)
                {
                    stores[i] = ConvertToStoreInfo(_stores[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetStores Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Creates a content node under parent_id in workspace/SpacesStore and then writes the
        /// file's bytes into it. The node is built by a single repository update request that
        /// combines the create, the added aspects and the extra properties. document_id receives
        /// the new node's uuid, or stays "" if the update itself fails.
        /// </summary>
        public bool UploadDocument(string file_path, string parent_id, string name, string title, string description, string[] aspect_names, PrpopertyValue_Struct[] property_values, out string document_id)
        {
            _lastErrorMessage = "";
            document_id = "";
            try
            {
                // Get File Name
                string _child_name = Path.GetFileName(file_path);

                // Create Store
                RepositorySvc.Store _store = new RepositorySvc.Store();
                // The store is fixed, so parent_id must be a uuid in workspace/SpacesStore
                // regardless of what the caller connected to.
                _store.scheme = "workspace";
                _store.address = "SpacesStore";

                // Create Parent Reference
                RepositorySvc.ParentReference _parent_reference = new RepositorySvc.ParentReference();
                _parent_reference.store = _store;
                _parent_reference.uuid = parent_id;
                _parent_reference.associationType = Constants_Class.ASSOC_CONTAINS;
                // The association's child name is always derived from the file name on disk, even
                // when a different display name is passed.
                _parent_reference.childName = Constants_Class.createQNameString("http://www.alfresco.org/model/content/1.0", _child_name);

                // Create NamedValues
                RepositorySvc.NamedValue _nv_name = new RepositorySvc.NamedValue();
                _nv_name.name = Constants_Class.PROP_NAME;
                // A null or empty name falls back to the file name; for example, a file_path of
                // "C:\docs\a.pdf" gives "a.pdf".
                name = string.IsNullOrEmpty(name) ? Path.GetFileName(file_path) : name;
                _nv_name.value = name;
                // title and description are sent as given, including null.
                _nv_name.isMultiValue = false;
                RepositorySvc.NamedValue _nv_title = new RepositorySvc.NamedValue();
                _nv_title.name = Constants_Class.PROP_TITLE;
                _nv_title.value = title;
                _nv_title.isMultiValue = false;
                RepositorySvc.NamedValue _nv_description = new RepositorySvc.NamedValue();
                _nv_description.name = Constants_Class.PROP_DESCRIPTION;
                _nv_description.value = description;
                _nv_description.isMultiValue = false;

                // Create CMLCreate
                RepositorySvc.CMLCreate _cml_create = new RepositorySvc.CMLCreate();
                _cml_create.parent = _parent_reference;
                _cml_create.type = Constants_Class.TYPE_CONTENT;
                _cml_create.property = new RepositorySvc.NamedValue[] { _nv_name, _nv_title, _nv_description };
                // The id "1" is what the where_id values of the aspect and update entries refer
                // to, so all three operations apply to the same new node.
                _cml_create.id = "1";

                // Create CMLAddAspect[]
                int _length_add_aspect = (aspect_names == null ? 0 : aspect_names.Length);
                // A null aspect_names gives an empty array, so no aspects are added.
                RepositorySvc.CMLAddAspect[] _cml_add_aspects = new RepositorySvc.CMLAddAspect[_length_add_aspect];
                for (int i = 0; i < _length_add_aspect; i++)
                {
                    _cml_add_aspects[i] = new RepositorySvc.CMLAddAspect();
                    _cml_add_aspects[i].aspect = aspect_names[i];
                    _cml_add_aspects[i].where_id = "1";
                }

                // Create NamedValue[]
                int _length_named_value = (property_values == null ? 0 : property_values.Length);
                // Caller properties are always sent as single-valued strings. A null
                // property_values gives an empty update.
                RepositorySvc.NamedValue[] _named_values = new RepositorySvc.NamedValue[_length_named_value];
                for (int i = 0; i < _length_named_value; i++)
                {
                    _named_values[i] = new RepositorySvc.NamedValue();
                    _named_values[i].name = property_values[i].Name;
                    _named_values[i].value = property_values[i].Value;
                    _named_values[i].isMultiValue = false;
                }

                // Create CMLUpdate
                RepositorySvc.CMLUpdate _cml_update = new RepositorySvc.CMLUpdate();
                _cml_update.property = _named_values;
                _cml_update.where_id = "1";

                // Create CML
                RepositorySvc.CML _cml = new RepositorySvc.CML();
                // The create, addAspect and update parts travel in one request, because the aspect
                // and update entries only resolve against the node that the create entry
                // introduces.
                _cml.create = new RepositorySvc.CMLCreate[] { _cml_create };
                _cml.addAspect = _cml_add_aspects;
                _cml.update = new RepositorySvc.CMLUpdate[] { _cml_update };

                // Call Update
                RepositorySvc.UpdateResult[] _update_results = _repositoryService.update(_cml);

                // Get Destination
                RepositorySvc.Reference _destination = _update_results[0].destination;
                // The first update result is taken as the created node. document_id is set here,
                // before the content write, so if the write below fails the method returns false
                // with this uuid already assigned.
                document_id = _destination.uuid;

                // Create ContentSvc.Reference
                ContentSvc.Reference _content_reference = new ContentSvc.Reference();
                // The content service has its own reference type, so the destination's path and
                // uuid are copied over and the store is set again field by field.
                _content_reference.path = _destination.path;
                _content_reference.uuid = _destination.uuid;
                _content_reference.store = new ContentSvc.Store();
                _content_reference.store.address = "SpacesStore";
                _content_reference.store.scheme = "workspace";

                // Upload Document
                byte[] _content = File.ReadAllBytes(file_path);
                // The whole file is read into memory and sent in one write call.
                ContentSvc.ContentFormat _content_format = new ContentSvc.ContentFormat();
                // The MIME type is looked up from the file name's extension, for example "a.PDF"
                // is looked up as ".pdf".
                _content_format.mimetype = GetMimeType(_child_name);
                // The content is written only after the node exists, because the reference needs
                // the uuid returned by the update.
                _contentService.write(_content_reference, Constants_Class.PROP_CONTENT, _content, _content_format);

                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "UploadDocument Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Looks up the "Content Type" value under the HKEY_CLASSES_ROOT key for the lowercased
        /// extension, and returns "application/unknown" if either the key or the value is missing.
        /// The result depends on the registry of the machine running this code.
        /// </summary>
        private string GetMimeType(string file_name)
        {
            string mimeType = "application/unknown";
            string extension = Path.GetExtension(file_name).ToLower();
            using (Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension))
            {
                if (regKey != null && regKey.GetValue("Content Type") != null)
                    mimeType = regKey.GetValue("Content Type").ToString();
            }
            return mimeType;
        }

        /// <summary>
        /// Reads every class definition from the dictionary service and keeps only the aspects. For
        /// each aspect it copies the properties that are not read-only, growing the output arrays
        /// by one element for each match.
        /// </summary>
        public bool GetAspects(out AspectInfo_Struct[] aspects)
        {
            _lastErrorMessage = "";
            aspects = null;
            try
            {
                DictionarySvc.ClassDefinition[] _class_definitions;
                _class_definitions = _dictionaryService.getClasses(null, null);

                // Starts empty, so a dictionary with no aspects returns true with a zero-length
                // array.
                aspects = new AspectInfo_Struct[0];
                int _index1 = 0;
                foreach (DictionarySvc.ClassDefinition _class_definition in _class_definitions)
                {
                    if (_class_definition.isAspect)
                    {
                        // Resize Array
                        Array.Resize(ref aspects, _index1 + 1);
                        aspects[_index1].Description = _class_definition.description;
                        aspects[_index1].Name = _class_definition.name;
                        aspects[_index1].Title = _class_definition.title;
                        // Each aspect starts with an empty property array, so one with no
                        // properties, or only read-only ones, reports zero properties rather than
                        // null.
                        aspects[_index1].Properties = new PropertyInfo_Struct[0];
                        int _index2 = 0;
                        if (_class_definition.properties != null)
                        {
                            foreach (DictionarySvc.PropertyDefinition _property_definition in _class_definition.properties)
                            {
                                // Read-only properties are left out because callers cannot set
                                // them on upload.
                                if (!_property_definition.readOnly)
                                {
                                    // Resize Array
                                    Array.Resize(ref aspects[_index1].Properties, _index2 + 1);
                                    // Removes a leading "{namespace}" prefix, so "{ns}text"
                                    // becomes "text". A value with no braces does not match and is
                                    // returned unchanged.
                                    aspects[_index1].Properties[_index2].DataType = Regex.Replace(_property_definition.dataType, @"^\{.*\}(.*)$", "$1");
                                    aspects[_index1].Properties[_index2].DefaultValue = _property_definition.defaultValue;
                                    aspects[_index1].Properties[_index2].Mandatory = _property_definition.mandatory;
                                    aspects[_index1].Properties[_index2].Name = _property_definition.name;
                                    aspects[_index1].Properties[_index2].Title = _property_definition.title;
                                    _index2++;
                                }
                            }
                        }
                        // _index1 counts only the aspects kept, which keeps the array length equal
                        // to the number of matches.
                        _index1++;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetAspects Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Fetches a single node by store and uuid and converts it. An empty or null result makes
        /// the indexing throw, so the method returns false with a message and node set to null.
        /// </summary>
        public bool GetNodeByUuid(StoreInfo_Class store, string uuid, out NodeInfo_Class node)
        {
            _lastErrorMessage = "";
            try
            {
                RepositorySvc.Reference _reference = new RepositorySvc.Reference();
                _reference.store = ConvertToStore(store);
                _reference.uuid = uuid;
                RepositorySvc.Predicate _predicate = new RepositorySvc.Predicate();
                _predicate.Items = new object[] { _reference };
                RepositorySvc.Node[] _nodes = _repositoryService.get(_predicate);
                // The ID is taken from the uuid argument, because this converter does not read the
                // node's own id.
                node = ConvertToNodeInfo(uuid, _nodes[0]);
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetNodeByUuid Error: " + ex.Message;
                node = null;
                return false;
            }
        }

        /// <summary>
        /// Queries the parents of the node and returns the first row whose "nthSibling" column
        /// equals "-1". If no row matches, it returns false with parent null and LastErrorMessage
        /// left empty.
        /// </summary>
        public bool GetParentByUuid(StoreInfo_Class store, string uuid, out NodeInfo_Class parent)
        {
            _lastErrorMessage = "";
            parent = null;
            try
            {
                RepositorySvc.Reference _reference = new RepositorySvc.Reference();
                _reference.store = ConvertToStore(store);
                _reference.uuid = uuid;
                // Find Parents
                RepositorySvc.QueryResult _query_result = _repositoryService.queryParents(_reference);
                // The row count comes from totalRowCount rather than rows.Length, and a null
                // result set counts as zero rows.
                long _total_rows = (_query_result.resultSet == null ? 0 : _query_result.resultSet.totalRowCount);
                for (long i = 0; i < _total_rows; i++)
                {
                    RepositorySvc.ResultSetRow _result_row = _query_result.resultSet.rows[i];
                    foreach (RepositorySvc.NamedValue _named_value in _result_row.columns)
                    {
                        // Both the column name and the value are compared as exact strings, and
                        // the first matching row wins.
                        if (_named_value.name == "nthSibling" && _named_value.value == "-1")
                        {
                            parent = ConvertToNodeInfo(_result_row);
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetParentByUuid Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Lists the direct children of the node with the given uuid. A null result set gives an
        /// empty array and true.
        /// </summary>
        public bool GetChildrenByUuid(StoreInfo_Class store, string uuid, out NodeInfo_Class[] children)
        {
            _lastErrorMessage = "";
            children = null;
            try
            {
                RepositorySvc.Reference _reference = new RepositorySvc.Reference();
                _reference.store = ConvertToStore(store);
                _reference.uuid = uuid;
                // Find Children
                RepositorySvc.QueryResult _query_result = _repositoryService.queryChildren(_reference);
                long _total_rows = (_query_result.resultSet == null ? 0 : _query_result.resultSet.totalRowCount);
                // The array is sized by totalRowCount, so each index up to that count must exist
                // in rows.
                children = new NodeInfo_Class[_total_rows];
                for (long i = 0; i < _total_rows; i++)
                {
                    RepositorySvc.ResultSetRow _result_row = _query_result.resultSet.rows[i];
                    children[i] = ConvertToNodeInfo(_result_row);
                }
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetChildrenByUuid Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Like GetChildrenByUuid, except the parent is identified by path through the reference's
        /// path field instead of a uuid.
        /// </summary>
        public bool GetChildrenByXPath(StoreInfo_Class store, string xpath, out NodeInfo_Class[] children)
        {
            _lastErrorMessage = "";
            children = null;
            try
            {
                RepositorySvc.Reference _reference = new RepositorySvc.Reference();
                _reference.store = ConvertToStore(store);
                _reference.path = xpath;
                // Find Children
                RepositorySvc.QueryResult _query_result = _repositoryService.queryChildren(_reference);
                long _total_rows = (_query_result.resultSet == null ? 0 : _query_result.resultSet.totalRowCount);
                children = new NodeInfo_Class[_total_rows];
                for (long i = 0; i < _total_rows; i++)
                {
                    children[i] = ConvertToNodeInfo(_query_result.resultSet.rows[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetChildrenByXPath Error: " + ex.Message;
                return false;
            }
        }

        #endregion

        #region INTERNAL METHODS

        /// <summary>
        /// Copies only address and scheme; ConvertToStore does the reverse, so a StoreInfo_Class
        /// can be passed back into queries unchanged.
        /// </summary>
        private StoreInfo_Class ConvertToStoreInfo(RepositorySvc.Store store)
        {
            StoreInfo_Class _store_info = new StoreInfo_Class();
            _store_info.Address = store.address;
            _store_info.Scheme = store.scheme;
            return _store_info;
        }

        private RepositorySvc.Store ConvertToStore(StoreInfo_Class store)
        {
            RepositorySvc.Store _store = new RepositorySvc.Store();
            _store.address = store.Address;
            _store.scheme = store.Scheme;
            return _store;
        }

        /// <summary>
        /// Builds a NodeInfo_Class from a query row. Type has its namespace prefix removed and ID
        /// comes from the row's node, while name, title and description come from matching columns;
        /// if a column repeats, the last one wins. Only "content" nodes are also checked for the
        /// working-copy aspect and a file extension.
        /// </summary>
        private NodeInfo_Class ConvertToNodeInfo(RepositorySvc.ResultSetRow row)
        {
            NodeInfo_Class _node_info = new NodeInfo_Class();
            _node_info.Type = Regex.Replace(row.node.type, @"^\{.*\}(.*)$", "$1");
            _node_info.ID = row.node.id;
            foreach (RepositorySvc.NamedValue _named_value in row.columns)
            {
                if (_named_value.name == Constants_Class.PROP_NAME)
                {
                    _node_info.Name = _named_value.value;
                }
                else if (_named_value.name == Constants_Class.PROP_TITLE)
                {
                    _node_info.Title = _named_value.value;
                }
                else if (_named_value.name == Constants_Class.PROP_DESCRIPTION)
                {
                    _node_info.Description = _named_value.value;
                }
            }
            if (_node_info.Type == "content")
            {
                // Check for WorkingCopy aspect
                foreach (string _aspect in row.node.aspects)
                {
                    // The expected aspect string is rebuilt from the content model namespace on
                    // every pass, and the loop stops at the first match.
                    if (_aspect == Constants_Class.createQNameString("http://www.alfresco.org/model/content/1.0", "workingcopy"))
                    {
                        _node_info.IsWorkingCopy = true;
                        break;
                    }
                }

                // Check for file extention
                if (Path.HasExtension(_node_info.Name))
                {
                    // The extension keeps its leading dot, so "report.docx" gives ".docx".
                    _node_info.FileExt = Path.GetExtension(_node_info.Name);
                }
            }
            return _node_info;
        }

        /// <summary>
        /// Same mapping as the row overload, but it reads a Node's properties and aspects and takes
        /// the ID from the caller, since GetNodeByUuid already knows it.
        /// </summary>
        private NodeInfo_Class ConvertToNodeInfo(string uuid, RepositorySvc.Node row)
        {
            NodeInfo_Class _node_info = new NodeInfo_Class();
            _node_info.Type = Regex.Replace(row.type, @"^\{.*\}(.*)$", "$1");
            _node_info.ID = uuid;
            foreach (RepositorySvc.NamedValue _named_value in row.properties)
            {
                if (_named_value.name == Constants_Class.PROP_NAME)
                {
                    _node_info.Name = _named_value.value;
                }
                else if (_named_value.name == Constants_Class.PROP_TITLE)
                {
                    _node_info.Title = _named_value.value;
                }
                else if (_named_value.name == Constants_Class.PROP_DESCRIPTION)
                {
                    _node_info.Description = _named_value.value;
                }
            }
            if (_node_info.Type == "content")
            {
                // Check for WorkingCopy aspect
                foreach (string _aspect in row.aspects)
                {
                    if (_aspect == Constants_Class.createQNameString("http://www.alfresco.org/model/content/1.0", "workingcopy"))
                    {
                        _node_info.IsWorkingCopy = true;
                        break;
                    }
                }

                // Check for file extention
                if (Path.HasExtension(_node_info.Name))
                {
                    _node_info.FileExt = Path.GetExtension(_node_info.Name);
                }
            }
            return _node_info;
        }

        /// <summary>
        /// Refuses if the document is locked. Otherwise it checks the document out into parent,
        /// then checks the working copy back in with the local file as new content, a MAJOR or
        /// MINOR version type, and the comment. document_id receives the uuid of the reference
        /// returned by the check-in.
        /// </summary>
        public bool CheckinDocument(string file_path, NodeInfo_Class document, NodeInfo_Class parent, string comment, bool is_major, out string document_id)
        {
            document_id = "";
            try
            {
                // Create Store
                AuthoringSvc.Store _store = new AuthoringSvc.Store();
                _store.address = "SpacesStore";
                _store.scheme = "workspace";

                AuthoringSvc.Reference _reference = new AuthoringSvc.Reference();
                _reference.store = _store;
                _reference.uuid = document.ID;

                AuthoringSvc.Predicate _predicate = new AuthoringSvc.Predicate();
                _predicate.Items = new object[] { _reference };

                AuthoringSvc.LockStatus[] _lock_statuses = _authoringService.getLockStatus(_predicate);
                // Any lock type being present counts as locked, whoever owns it, and the message
                // names the owner.
                if (_lock_statuses[0].lockTypeSpecified)
                {
                    _lastErrorMessage = "Unable to checkin document! Document was locked by user: " + _lock_statuses[0].lockOwner;
                    return false;
                }

                AuthoringSvc.ParentReference _parent_reference = new AuthoringSvc.ParentReference();
                _parent_reference.store = _store;
                _parent_reference.uuid = parent.ID;
                _parent_reference.associationType = Constants_Class.ASSOC_CONTAINS;
                // The checkout's child name is qualified from document.Name, so the working copy
                // is created under parent with the document's own name.
                _parent_reference.childName = Constants_Class.createQNameString("http://www.alfresco.org/model/content/1.0", document.Name);

                AuthoringSvc.CheckoutResult _checkout_result = _authoringService.checkout(_predicate, _parent_reference);
                // All later steps use the first working copy reference, not the original document.
                _reference = _checkout_result.workingCopies[0];

                // Create NamedVlaues
                AuthoringSvc.NamedValue _named_value1 = new AuthoringSvc.NamedValue();
                _named_value1.name = Constants_Class.createQNameString("http://www.alfresco.org/model/content/1.0", "versionType");
                // is_major decides between the two version type strings sent with the check-in.
                _named_value1.value = (is_major ? "MAJOR" : "MINOR");
                _named_value1.isMultiValue = false;

                AuthoringSvc.NamedValue _named_value2 = new AuthoringSvc.NamedValue();
                _named_value2.name = Constants_Class.createQNameString("http://www.alfresco.org/model/content/1.0", "comment");
                _named_value2.value = comment;
                _named_value2.isMultiValue = false;

                AuthoringSvc.NamedValue[] _properties = new AuthoringSvc.NamedValue[] { _named_value1, _named_value2 };

                // The whole file is loaded into memory and sent inline with the check-in call.
                byte[] _bytes = File.ReadAllBytes(file_path);

                AuthoringSvc.ContentFormat _content_format = new AuthoringSvc.ContentFormat();
                _content_format.mimetype = GetMimeType(file_path);

                // The properties carry the version type and comment; the format and bytes become
                // the new content.
                AuthoringSvc.Reference _checkedin_reference = _authoringService.checkinExternal(_reference, _properties, false, _content_format, _bytes);

                document_id = _checkedin_reference.uuid;

                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "CheckinDocument Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the content property of the document in workspace/SpacesStore to get its download
        /// URL, then downloads the file to file_path. It returns false with a message when the URL
        /// is empty.
        /// </summary>
        public bool CheckoutDocument(NodeInfo_Class document, NodeInfo_Class parent, string file_path)
        {
            try
            {
                // Create Store
                AuthoringSvc.Store _store = new AuthoringSvc.Store();
                _store.address = "SpacesStore";
                _store.scheme = "workspace";

                AuthoringSvc.Reference _reference = new AuthoringSvc.Reference();
                _reference.store = _store;
                _reference.uuid = document.ID;

                ContentSvc.Reference _content_reference = new ContentSvc.Reference();
                _content_reference.store = new ContentSvc.Store();
                _content_reference.store.address = _reference.store.address;
                _content_reference.store.scheme = _reference.store.scheme;
                _content_reference.uuid = _reference.uuid;

                ContentSvc.Predicate _predicate = new ContentSvc.Predicate();
                _predicate.Items = new object[] { _content_reference };

                ContentSvc.Content[] _content = _contentService.read(_predicate, Constants_Class.PROP_CONTENT);
                ContentSvc.Content _item = _content[0];
                // A null or empty URL means there is nothing to download, which the else branch
                // records as an error.
                if (!String.IsNullOrEmpty(_item.url))
                {
                    if (!Path.HasExtension(file_path))
                    {
                        // A target path without an extension gets ".pdf", so "C:\tmp\doc" is saved
                        // as "C:\tmp\doc.pdf", whatever type the content actually is.
                        file_path = Path.ChangeExtension(file_path, ".pdf");
                    }

                    System.Net.WebClient Client = new System.Net.WebClient();
                    // The plain HTTP download carries none of the SOAP security headers, so the
                    // session ticket is added as a query parameter.
                    string url = _item.url + "?ticket=" + _authenticationResult.ticket;
                    Client.DownloadFile(url, file_path);
                    return true;
                }
                else
                {
                    _lastErrorMessage = "CheckoutDocument Error: File url is blank.";
                }
                return false;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "CheckoutDocument Error: " + ex.Message;
                return false;
            }
        }

        #endregion

        #region STATIC (SHARED / COMMON) METHODS

        /// <summary>
        /// Adds a UsernameToken to the proxy's request context, with the ticket in place of the
        /// password sent as plain text. It also sets the security timestamp's time-to-live to 300
        /// seconds, so a message is valid for five minutes. Connect calls this once for each
        /// data-service proxy.
        /// </summary>
        private static void AddSecurityHeader(WebServicesClientProtocol service, string username, string ticket)
        {
            service.RequestSoapContext.Security.Tokens.Add(new UsernameToken(username, ticket, PasswordOption.SendPlainText));
            service.RequestSoapContext.Security.Timestamp.TtlInSeconds = 300;
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Returns "" after a call that cleared it and succeeded. After a failure it returns text
        /// prefixed with the operation, for example "GetStores Error: " followed by the exception
        /// message.
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                return _lastErrorMessage;
            }
        }

        #endregion
    }
}
