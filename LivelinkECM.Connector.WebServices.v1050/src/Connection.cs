/*
 * Wraps a set of SOAP web-service clients (authentication, content, document management, member
 * and workflow) behind the ILapiConnection operations, turning service objects into the shared
 * NodeInfo, MemberInfo and CategoryInfo types. Initialise must run first to supply the logger,
 * then Connect builds one binding and client per service and, unless Windows authentication is
 * chosen, logs in once and copies the session token into every service's own token object. Each
 * later call passes its service's token by ref, so whatever the call writes back is kept for the
 * next one. Most operations catch exceptions, store the message for GetErrorMessage and return
 * false; the lookup methods let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceModel;

using AuthV105 = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105;
using ContentV105 = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.ContentServiceV105;
using DocumentV105 = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105;
using MemberV105 = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV105;
using WorkflowV105 = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105;

using PriraTor.Plugins.Common;
using LivelinkECM.Interfaces;
using LivelinkECM.Interfaces.Classes;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    public class Connection : ILapiConnection
    {
        /// <summary>
        /// Prefix for every string built by GetErrorMessage.
        /// </summary>
        private const string MODULE_NAME = "ConnectionV105_Class";

        /// <summary>
        /// Exists only after a username/password Connect; with Windows authentication no
        /// authentication client is created.
        /// </summary>
        private AuthV105.AuthenticationClient _authenticatonHandler = null;
        /// <summary>
        /// Receives the login token and is the source copied into the four per-service tokens
        /// below; GetSessionInfo reads its AuthenticationToken.
        /// </summary>
        private AuthV105.OTAuthentication _authenticationToken = null;

        /// <summary>
        /// Bound with MTOM encoding; used only for uploading and downloading file content through
        /// context ids issued by the document management service.
        /// </summary>
        private ContentV105.ContentServiceClient _contentServiceHandler = null;
        private ContentV105.OTAuthentication _contentServiceToken = null;

        private DocumentV105.DocumentManagementClient _documentManagementHandler = null;
        private DocumentV105.OTAuthentication _documentManagementToken = null;

        private MemberV105.MemberServiceClient _memberServiceHandler = null;
        private MemberV105.OTAuthentication _memberServiceToken = null;

        private WorkflowV105.WorkflowServiceClient _workflowServiceHandler = null;
        private WorkflowV105.OTAuthentication _workflowServiceToken = null;

        /// <summary>
        /// Set only by a username/password Connect; Disconnect leaves it untouched, so a later
        /// Windows-authentication Connect keeps the old value.
        /// </summary>
        private DateTime? _sessionExpiryDate = null;
        private string _lastErrorMessage = null;
        /// <summary>
        /// Assigned only after the connection test in Connect succeeds, so a failed Connect leaves
        /// the previous address in place.
        /// </summary>
        private string _lastHostAddress = null;
        /// <summary>
        /// Stays as the last Connect set it, including after Disconnect; IsConnected uses it to
        /// skip the expiry check.
        /// </summary>
        private bool _usingWindowsAuthentication = false;

        /// <summary>
        /// Connect, IsConnected and CreateObjectMetadata dereference this, so Initialise must be
        /// called before them.
        /// </summary>
        private IConnectorLogger _logger = null;

        public Connection()
        {
            _sessionExpiryDate = null;
        }

        /// <summary>
        /// Returns the current client typed as its service contract; like the properties below it
        /// yields null before Connect and after Disconnect.
        /// </summary>
        private MemberV105.MemberService MemberService
        {
            get { return _memberServiceHandler; }
        }

        private WorkflowV105.WorkflowService WorkflowService
        {
            get { return _workflowServiceHandler; }
        }

        private DocumentV105.DocumentManagement DocumentManagement
        {
            get { return _documentManagementHandler; }
        }

        private ContentV105.ContentService ContentService
        {
            get { return _contentServiceHandler; }
        }

        private AuthV105.Authentication AuthenticationService
        {
            get { return _authenticatonHandler; }
        }

        #region ILapiConnector

        /// <summary>
        /// Must precede Connect: Connect logs through the logger, and a null logger there would
        /// make Connect fail and return false.
        /// </summary>
        public void Initialise(IConnectorLogger logger)
        {
            _logger = logger;
            _lastErrorMessage = "";
        }

        /// <summary>
        /// Closes a WCF client without letting a failure escape, so Disconnect can always move on
        /// to the next client.
        /// </summary>
        private static void CloseClient(ICommunicationObject client)
        {
            if (client == null)
                return;
            try
            {
                // A faulted channel cannot be closed gracefully and Close would throw, so it is
                // aborted straight away.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            catch (Exception)
            {
                // Close can itself throw, for example on a timeout; Abort then tears the channel
                // down without waiting.
                client.Abort();
            }
        }

        /// <summary>
        /// The service channels are closed and the references dropped; no logout is sent, and the
        /// session expiry date stays as it was.
        /// </summary>
        public void Disconnect()
        {
            // Each client is closed before its reference is dropped; null clients from a
            // never-connected or Windows-authentication session are skipped by CloseClient.
            CloseClient(_authenticatonHandler);
            CloseClient(_contentServiceHandler);
            CloseClient(_documentManagementHandler);
            CloseClient(_memberServiceHandler);
            CloseClient(_workflowServiceHandler);
            // Clear variables
            _authenticationToken = null;
            _authenticatonHandler = null;
            _contentServiceHandler = null;
            _contentServiceToken = null;
            _documentManagementHandler = null;
            _documentManagementToken = null;
            _memberServiceHandler = null;
            _memberServiceToken = null;
            _workflowServiceHandler = null;
            _workflowServiceToken = null;

            // Set Error Message to nothing
            _lastErrorMessage = "";
        }

        /// <summary>
        /// Picks the security mode from the two flags: Windows auth over https gives Transport with
        /// Windows credentials, over http TransportCredentialOnly with Windows credentials; without
        /// Windows auth, https gives Transport with no client credential and http gives no
        /// security. For example use_ssl true and use_windows_auth false yields Transport with
        /// HttpClientCredentialType.None.
        /// </summary>
        private BasicHttpBinding CreateBasicHttpBinding(bool use_ssl, bool use_windows_auth, bool use_mtom_encoding)
        {
            BasicHttpBinding binding = null;

            if (use_windows_auth == true)
            {
                if (use_ssl == true)
                {
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
                }
                else
                {
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
                }
            }
            else
            {
                if (use_ssl == true)
                {
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                }
                else
                {
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                }
            }

            // Set message encoding
            if (use_mtom_encoding == true)
            {
                // MTOM is enabled only for the content service binding in Connect, where file
                // bytes travel; buffered mode means a whole message is held in memory.
                binding.TransferMode = TransferMode.Buffered;
                binding.MessageEncoding = WSMessageEncoding.Mtom;
            }

            // Increase the size for our unlimited value
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            // All size limits and reader quotas are set to Int32.MaxValue so large file content
            // and deep metadata responses are not rejected by WCF's default quotas.
            binding.MaxBufferPoolSize = Int32.MaxValue;
            binding.MaxBufferSize = Int32.MaxValue;
            binding.ReaderQuotas.MaxDepth = Int32.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

            // Increase the timeout settings
            binding.OpenTimeout = TimeSpan.FromSeconds(20);
            // Send and receive get five minutes each, longer than open and close, to allow for
            // large uploads and downloads.
            binding.ReceiveTimeout = TimeSpan.FromSeconds(300);
            binding.SendTimeout = TimeSpan.FromSeconds(300);
            binding.CloseTimeout = TimeSpan.FromSeconds(20);

            return binding;
        }

        /// <summary>
        /// Returns true only when every client was built and a test call on the member service
        /// succeeded; any exception along the way is caught, its message stored, and false
        /// returned, leaving whatever handlers and tokens were already set.
        /// </summary>
        public bool Connect(string server, uint port, string username, string password, bool use_sso)
        {
            var ret_val = false;

            try
            {
                // Drops channels from any earlier session first and clears the last error, so a
                // failed reconnect never leaves old clients mixed with new ones.
                Disconnect();
                // Remove trailing slashes
                server = server.TrimEnd('/');

                // Save connection
                this._usingWindowsAuthentication = use_sso;

                // Determine if ssl is used
                var use_ssl = server.StartsWith("https", StringComparison.OrdinalIgnoreCase);

                // Create tokens for all services
                this._authenticationToken = new AuthV105.OTAuthentication();
                // Every service gets its own token object; with Windows authentication they are
                // created but their AuthenticationToken is never filled.
                this._contentServiceToken = new ContentV105.OTAuthentication();
                this._documentManagementToken = new DocumentV105.OTAuthentication();
                this._memberServiceToken = new MemberV105.OTAuthentication();
                this._workflowServiceToken = new WorkflowV105.OTAuthentication();
                
                if (this._usingWindowsAuthentication == false)
                {
                    var authentication_binding = CreateBasicHttpBinding(use_ssl, false, false);
                    this._authenticatonHandler = new AuthV105.AuthenticationClient(authentication_binding, new EndpointAddress(server + "/cws/authentication.svc"));
                    this._authenticationToken.AuthenticationToken = this._authenticatonHandler.AuthenticateUser(username, password);
                    // The token is passed by ref, so any value written back by this call is what
                    // gets copied to the other services next; copying before this call could hand
                    // them an older token.
                    this._sessionExpiryDate = this._authenticatonHandler.GetSessionExpirationDate(ref this._authenticationToken);
                    this._memberServiceToken.AuthenticationToken = this._authenticationToken.AuthenticationToken;
                    this._contentServiceToken.AuthenticationToken = this._authenticationToken.AuthenticationToken;
                    this._documentManagementToken.AuthenticationToken = this._authenticationToken.AuthenticationToken;
                    this._workflowServiceToken.AuthenticationToken = this._authenticationToken.AuthenticationToken;
                }

                // Only the content service uses MTOM; the other services share the same security
                // settings without it.
                var content_binding = CreateBasicHttpBinding(use_ssl, this._usingWindowsAuthentication, true);
                this._contentServiceHandler = new ContentV105.ContentServiceClient(content_binding, new EndpointAddress(server + "/cws/contentservice.svc"));

                var document_binding = CreateBasicHttpBinding(use_ssl, this._usingWindowsAuthentication, false);
                this._documentManagementHandler = new DocumentV105.DocumentManagementClient(document_binding, new EndpointAddress(server + "/cws/documentmanagement.svc"));

                var member_binding = CreateBasicHttpBinding(use_ssl, this._usingWindowsAuthentication, false);
                this._memberServiceHandler = new MemberV105.MemberServiceClient(member_binding, new EndpointAddress(server + "/cws/memberservice.svc"));

                var workflow_binding = CreateBasicHttpBinding(use_ssl, this._usingWindowsAuthentication, false);
                this._workflowServiceHandler = new WorkflowV105.WorkflowServiceClient(workflow_binding, new EndpointAddress(server + "/cws/workflowservice.svc"));

                // Connect to webservice
                _logger.LogInfoDetail("Testing connection");
                // The first authenticated call on a data service; a bad password, wrong address or
                // rejected Windows identity surfaces here and makes Connect return false.
                this._memberServiceHandler.GetAuthenticatedUser(ref this._memberServiceToken);

                // Saved only after the test call succeeds, so GetSessionInfo reports the address
                // of the last working session.
                this._lastHostAddress = server;
                ret_val = true;
            }
            catch (Exception ex)
            {
                this._lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Decides from local state first, then confirms with a live GetCurrentUser call; any
        /// exception from that probe is logged and turns the result into false.
        /// </summary>
        public bool IsConnected()
        {
            var ret_val = false;

            try
            {
                // With Windows authentication there is no session expiry to check, so the live
                // probe alone decides.
                if (this._usingWindowsAuthentication == true)
                {
                    ret_val = true;
                }
                else if (this._authenticationToken != null)
                {
                    // Check to see if connection has been made
                    if (this._sessionExpiryDate != null)
                    {
                        // Check session against token time
                        ret_val = this._sessionExpiryDate.Value.CompareTo(DateTime.Now.AddMinutes(1)) > 0;
                    }
                    else
                    {
                        // No expiry date was returned, so the token is treated as valid until the
                        // probe below says otherwise.
                        ret_val = true;
                    }
                }

                // Check connection
                if (ret_val == true)
                {
                    // The result is discarded; the call only proves the channel and token still
                    // work, and throws into the catch when they don't.
                    GetCurrentUser();
                    ret_val = true;
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(ex);
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }


        /// <summary>
        /// Sends a local file to the content service under a context id issued by document
        /// management and returns the service's reply string; a missing file throws from FileStream
        /// before anything is uploaded.
        /// </summary>
        private string UploadFileToContentService(string context_id, string file_path)
        {
            var ret_val = "";

            FileInfo fi = new FileInfo(file_path);
            using (FileStream fsSource = new FileStream(file_path, FileMode.Open, FileAccess.Read))
            {
                ContentV105.FileAtts fa = new ContentV105.FileAtts();
                // File timestamps, name and length come from the local file system and are sent
                // alongside the stream.
                fa.CreatedDate = fi.CreationTime;
                fa.ModifiedDate = fi.LastWriteTime;
                fa.FileName = fi.Name;
                fa.FileSize = fi.Length;
                ret_val = _contentServiceHandler.UploadContent(ref _contentServiceToken, context_id, fa, fsSource);
            }

            return ret_val;
        }

        private void DownloadFileFromContentService(string context_id, string file_path)
        {
            // The download stream is disposed after the copy, and the copy uses a 64 KB buffer.
            using (Stream stream = _contentServiceHandler.DownloadContent(ref _contentServiceToken, context_id))
            {
                // A file already at file_path is overwritten. The output stream is closed
                // whether or not the copy succeeds.
                using (FileStream outStream = new FileStream(file_path, FileMode.Create, FileAccess.Write))
                {
                    stream.CopyTo(outStream, 65536);
                }
            }
        }

        /// <summary>
        /// Two-step creation: document management issues a context id for a new document, then the
        /// file is uploaded against it; the upload's reply string is parsed as the new document id.
        /// </summary>
        public bool CreateDocument(int parent_volume_id, int parent_id, string name, string file_path, CategoryValue[] category_values, string description, bool uses_advanced_versioning, bool inherit_categories, ref int new_document_id)
        {
            var ret_val = false;

            try
            {
                // Builds the category metadata before anything is created on the server, so a
                // category lookup failure stops the call before a document context exists.
                var metadata = CreateObjectMetadata(category_values, parent_id, inherit_categories);

                // Create placeholder
                string context_id = _documentManagementHandler.CreateDocumentContext(ref _documentManagementToken, parent_id, name, description, uses_advanced_versioning, metadata);

                // Upload content to placeholder
                string result = UploadFileToContentService(context_id, file_path);

                // The upload reply must be a decimal integer, for example "12345" becomes 12345;
                // anything else throws FormatException and the method returns false.
                new_document_id = int.Parse(result);
                ret_val = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Adds a new version to an existing document, optionally replacing category values; null
        /// category_values sends null metadata, while an empty array sends an empty AttributeGroups
        /// array.
        /// </summary>
        public bool AddVersion(NodeInfo document, string file_path, CategoryValue[] category_values, string description, bool is_major_version)
        {
            var ret_val = false;

            try
            {
                DocumentV105.Metadata metadata = null;
                if (category_values != null)
                {
                    metadata = new DocumentV105.Metadata();
                    metadata.AttributeGroups = new DocumentV105.AttributeGroup[category_values.Length];
                    var cat_helper = new CategoryHelper();
                    cat_helper.Initialise(_documentManagementHandler, _documentManagementToken);
                    for (int i = 0; i < category_values.Length; i++)
                    {
                        var current_cat = category_values[i];

                        DocumentV105.AttributeGroup group = null;
                        // The helper fills group through the out parameter from the category id
                        // and version, then the template is populated with this category's values.
                        cat_helper.GetAttributeGroupTemplate(out group, current_cat.ID, current_cat.Version);

                        cat_helper.PopulateAttributeGroupTemplate(group, current_cat);
                        metadata.AttributeGroups[i] = group;
                    }
                }

                // A major-version context is requested only when the document uses advanced
                // versioning and is_major_version is true; every other combination adds an
                // ordinary version.
                if (document.UsesAdvancedVersioning == true && is_major_version != false)
                {
                    // Create placeholder
                    string context_id = _documentManagementHandler.AddMajorVersionContext(ref _documentManagementToken, document.ID, metadata);

                    // Upload content to placeholder
                    UploadFileToContentService(context_id, file_path);
                }
                else
                {
                    // Create placeholder
                    string context_id = _documentManagementHandler.AddVersionContext(ref _documentManagementToken, document.ID, metadata);

                    // Upload content to placeholder
                    UploadFileToContentService(context_id, file_path);
                }

                ret_val = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Start workflow on document
        /// </summary>
        public bool StartWorkflow(int volume_id, int workflow_map_id, int document_id, ref int new_workflow_id)
        {
            bool ret_val = false;

            try
            {
                // Loads the workflow map definition first because CreateProcess takes the
                // definition object rather than the map id.
                var process_defn = _workflowServiceHandler.GetProcessDefinition(ref _workflowServiceToken, workflow_map_id);
                var document_ids = new long[] { document_id };
                // Starts a process with an empty name, the single document attached, and null for
                // the remaining argument.
                var process_instance = _workflowServiceHandler.CreateProcess(ref _workflowServiceToken, process_defn, "", document_ids, null);
                // ProcessID is narrowed from long to int for the interface's ref parameter.
                new_workflow_id = (int)process_instance.ProcessID;
                ret_val = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Lists direct children of parent_node; has no catch, so service errors reach the caller,
        /// and a null listing returns null rather than an empty array.
        /// </summary>
        public NodeInfo[] GetSubNodes(NodeInfo parent_node)
        {
            NodeInfo[] ret_val = null;

            DocumentV105.Node[] result = _documentManagementHandler.ListNodes(ref _documentManagementToken, parent_node.ID, false);
            if (result != null)
            {
                ret_val = new NodeInfo[result.Length];
                for (int index = 0; index < result.Length; index++)
                {
                    ret_val[index] = ConvertNode(result[index]);
                }
            }

            return ret_val;
        }

        /// <summary>
        /// Like uploads, downloads are two-step: a context id for the chosen version is requested,
        /// then the content service streams it to file_path.
        /// </summary>
        public bool FetchVersion(int document_volume_id, int document_id, int version_id, string file_path)
        {
            bool ret_val = false;

            try
            {
                // Request file from server
                var ctxt_id = this._documentManagementHandler.GetVersionContentsContext(ref this._documentManagementToken, document_id, version_id);

                // Download document
                DownloadFileFromContentService(ctxt_id, file_path);
                ret_val = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Looks up a member and, only when its runtime type is exactly User, makes a second lookup
        /// of the user's department group to get its name; groups and other member types get an
        /// empty department. Exceptions propagate.
        /// </summary>
        public MemberInfo GetMemberByID(int user_id)
        {
            MemberV105.Member member = this._memberServiceHandler.GetMemberById(ref this._memberServiceToken, user_id);

            string department_name = "";
            if (member.GetType() == typeof(MemberV105.User))
            {
                MemberV105.User user = member as MemberV105.User;
                var group = this._memberServiceHandler.GetMemberById(ref this._memberServiceToken, user.DepartmentGroupID);
                department_name = group.Name;
            }

            return ConvertMember(member, department_name);
        }

        public MemberInfo[] SearchMembers(int group_id, SearchColumns search_column, string starts_with, bool search_groups)
        {
            MemberInfo[] ret_val = null;

            MemberV105.MemberSearchOptions search_options = new MemberV105.MemberSearchOptions();

            // A SearchColumns value without a case leaves Column at the options object's default.
            switch (search_column)
            {
                case SearchColumns.Name:
                    search_options.Column = MemberV105.SearchColumn.NAME;
                    break;

                case SearchColumns.FirstName:
                    search_options.Column = MemberV105.SearchColumn.FIRSTNAME;
                    break;

                case SearchColumns.LastName:
                    search_options.Column = MemberV105.SearchColumn.LASTNAME;
                    break;

                case SearchColumns.Email:
                    search_options.Column = MemberV105.SearchColumn.MAILADDRESS;
                    break;
            }

            search_options.Filter = (search_groups == true) ? MemberV105.SearchFilter.GROUPS : MemberV105.SearchFilter.MEMBERS;

            // Group id 0 searches globally; any other id, negative ones included, restricts the
            // search to that group's children.
            search_options.Scope = (group_id == 0) ? MemberV105.SearchScope.GLOBAL : MemberV105.SearchScope.CHILDREN;
            search_options.Matching = MemberV105.SearchMatching.STARTSWITH;
            // One page of up to 100 members is requested and only the page returned by the single
            // GetSearchResults call is converted.
            search_options.PageSize = 100;  // Max records

            search_options.GroupID = group_id;
            search_options.Search = starts_with;

            var page = _memberServiceHandler.SearchForMembers(ref _memberServiceToken, search_options);
            var results = _memberServiceHandler.GetSearchResults(ref _memberServiceToken, page);

            if (results.Members != null)
            {
                ret_val = new MemberInfo[results.Members.Length];

                var department = "";
                // The department name is looked up only for positive group ids; if that id is not
                // a group the as cast yields null and reading Name throws out of the method.
                if (group_id > 0)
                {
                    var member = this._memberServiceHandler.GetMemberById(ref this._memberServiceToken, group_id);
                    var group = member as MemberV105.Group;
                    department = group.Name;
                }

                for (int index = 0; index < results.Members.Length; index++)
                {
                    ret_val[index] = ConvertMember(results.Members[index], department);
                }
            }

            return ret_val;
        }

        /// <summary>
        /// Returns the members of the current user's department group, each tagged with that
        /// group's name; makes three service calls and lets their exceptions propagate.
        /// </summary>
        public MemberInfo[] GetUsers(string domain)
        {
            MemberInfo[] ret_val = null;

            // Get current user
            var current_user = this._memberServiceHandler.GetAuthenticatedUser(ref this._memberServiceToken);

            // Get member
            var member = this._memberServiceHandler.GetMemberById(ref this._memberServiceToken, current_user.DepartmentGroupID);

            // Get members of group
            MemberV105.Member[] members = this._memberServiceHandler.ListMembers(ref this._memberServiceToken, member.ID);
            if (members != null)
            {
                ret_val = new MemberInfo[members.Length];

                for (int index = 0; index < members.Length; index++)
                {
                    ret_val[index] = ConvertMember(members[index], member.Name);
                }
            }

            return ret_val;
        }

        /// <summary>
        /// Creates a compound document by fetching a server-side node template for the
        /// "CompoundDoc" type under the parent, renaming it, attaching category metadata and
        /// submitting it.
        /// </summary>
        public bool CreateCompoundDocument(int volume_id, int parent_id, string document_name, CategoryValue[] category_values, ref int out_document_id)
        {
            bool ret_val = false;

            try
            {
                // Get Template from Livelink
                DocumentV105.Node node = _documentManagementHandler.GetNodeTemplate(ref _documentManagementToken, parent_id, "CompoundDoc");
                node.Name = document_name;

                if (category_values != null)
                {
                    DocumentV105.Metadata md = new DocumentV105.Metadata();
                    md.AttributeGroups = new DocumentV105.AttributeGroup[category_values.Length];

                    var cat_helper = new CategoryHelper();
                    cat_helper.Initialise(_documentManagementHandler, _documentManagementToken);
                    for (int i = 0; i < category_values.Length; i++)
                    {
                        var current_cat = category_values[i];

                        DocumentV105.AttributeGroup group = null;
                        cat_helper.GetAttributeGroupTemplate(out group, current_cat.ID, current_cat.Version);

                        cat_helper.PopulateAttributeGroupTemplate(group, current_cat);
                        md.AttributeGroups[i] = group;
                    }

                    node.Metadata = md;
                }

                // Create node
                node = _documentManagementHandler.CreateNode(ref _documentManagementToken, node);

                out_document_id = (int)node.ID;
                ret_val = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Creates a folder with an empty description and optional category metadata built the same
        /// way as in AddVersion; folder_icon_path is not sent.
        /// </summary>
        public bool CreateFolder(NodeInfo parent_node, string folder_name, string folder_icon_path, CategoryValue[] category_values, ref int out_folder_id)
        {
            bool ret_val = false;

            try
            {
                DocumentV105.Metadata metadata = null;
                if (category_values != null)
                {
                    metadata = new DocumentV105.Metadata();
                    metadata.AttributeGroups = new DocumentV105.AttributeGroup[category_values.Length];
                    var cat_helper = new CategoryHelper();
                    cat_helper.Initialise(_documentManagementHandler, _documentManagementToken);
                    for (int i = 0; i < category_values.Length; i++)
                    {
                        var current_cat = category_values[i];

                        DocumentV105.AttributeGroup group = null;
                        cat_helper.GetAttributeGroupTemplate(out group, current_cat.ID, current_cat.Version);

                        cat_helper.PopulateAttributeGroupTemplate(group, current_cat);
                        metadata.AttributeGroups[i] = group;
                    }
                }

                DocumentV105.Node result = _documentManagementHandler.CreateFolder(ref _documentManagementToken, parent_node.ID, folder_name, "", metadata);

                out_folder_id = (int)result.ID;
                ret_val = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Builds the metadata for a new document, starting from the parent's metadata when
        /// inherit_categories is set and then merging in category_values by attribute-group key;
        /// returns null when nothing is inherited and no values are given.
        /// </summary>
        private DocumentV105.Metadata CreateObjectMetadata(CategoryValue[] category_values, int parent_id, bool inherit_categories)
        {
            DocumentV105.Metadata ret_val = null;

            if (inherit_categories == true)
            {
                // Fetch parents categories
                _logger.LogInfoNormal("Getting parent metadata: NodeId={0}", parent_id);
                var parent_node = _documentManagementHandler.GetNode(ref _documentManagementToken, parent_id);
                // Uses the parent node's own Metadata object as the base, so it is extended in
                // place rather than rebuilt.
                ret_val = parent_node.Metadata;
            }

            // Update categories
            if (category_values != null && category_values.Length > 0)
            {
                if (ret_val == null)
                {
                    ret_val = new DocumentV105.Metadata();
                }

                var cat_helper = new CategoryHelper();
                cat_helper.Initialise(_documentManagementHandler, _documentManagementToken);

                // Create new categories if required
                foreach (var value in category_values)
                {
                    DocumentV105.AttributeGroup group = null;
                    var matched = false;

                    _logger.LogInfoNormal("Getting category template: NodeId={0}", value.ID);
                    (cat_helper).GetAttributeGroupTemplate(out group, value.ID, value.Version);
                    (cat_helper).PopulateAttributeGroupTemplate(group, value);

                    // Replace parent category values
                    if (ret_val.AttributeGroups != null &&
                        ret_val.AttributeGroups.Any(item => item.Key == group.Key))
                    {
                        _logger.LogInfoNormal("Matched parent category '{0}'", group.DisplayName);
                        // For example a parent with groups keyed A and B plus values for B and C
                        // ends with A, the repopulated parent B, and an appended C.
                        group = ret_val.AttributeGroups.First(item => item.Key == group.Key);
                        matched = true;
                    }

                    // Populate group template with values
                    _logger.LogInfoNormal("Populating category attributes");
                    (cat_helper).PopulateAttributeGroupTemplate(group, value);


                    if (matched == false)
                    {
                        var groups = ret_val.AttributeGroups;
                        // Groups that matched no parent group are appended to the end of the list,
                        // after the inherited ones.
                        ArrayCode.Append(ref groups, group);
                        ret_val.AttributeGroups = groups;
                    }
                }
            }

            return ret_val;
        }

        public NodeInfo GetNode(int node_volume_id, int node_id)
        {
            var result = _documentManagementHandler.GetNode(ref _documentManagementToken, node_id);
            return ConvertNode(result);
        }

        /// <summary>
        /// This connector has no implementation for this call and always throws.
        /// </summary>
        public CategoryInfo[] GetNodeCategories(int node_volume_id, int node_id)
        {
            throw new Exception("GetNodeCategories is not supported for web services.");
        }

        /// <summary>
        /// Reads the category definition by id only; when the definition has no attributes an empty
        /// CategoryInfo is returned without name, id or version.
        /// </summary>
        public CategoryInfo GetCategory(int category_volume_id, int category_id, int category_version)
        {
            var result = _documentManagementHandler.GetCategoryDefinition(ref _documentManagementToken, category_id);

            var cat_def = new CategoryInfo();

            if (result.Attributes != null)
            {
                cat_def.Name = result.DisplayName;
                cat_def.ID = (int)result.ID;
                // The version is the second dot-separated part of the key, for example a key
                // "2345.3" gives version 3; a key without a dot throws IndexOutOfRangeException.
                cat_def.Version = int.Parse(result.Key.Split('.')[1]);
                var size = result.Attributes.Length;
                cat_def.Attributes = new AttributeInfo[size];

                for (int i = 0; i < size; i++)
                {
                    var attribute = result.Attributes[i];
                    // A set attribute becomes one AttributeInfo of type Set whose Values hold a
                    // single RowInfo describing the set's child attributes.
                    if (attribute is DocumentV105.SetAttribute)
                    {
                        var attribute_set = attribute as DocumentV105.SetAttribute;
                        AttributeInfo attribute_info = new AttributeInfo();
                        attribute_info.DisplayName = attribute_set.DisplayName;
                        attribute_info.Required = (attribute_set.Required == true);
                        // MinValues and MaxValues are nullable on the service type; .Value throws
                        // InvalidOperationException when either is missing.
                        attribute_info.MaxValues = attribute_set.MaxValues.Value;
                        attribute_info.MinValues = attribute_set.MinValues.Value;
                        attribute_info.Type = AttributeTypes.Set;

                        var row_info_list = new List<AttributeInfo>();
                        foreach (var attribute_item in attribute_set.Attributes)
                        {
                            row_info_list.Add(GetPrimitiveAttributeInfo(attribute_item));
                        }
                        RowInfo row_info = new RowInfo();
                        row_info.Attributes = row_info_list.ToArray();
                        attribute_info.Values = new RowInfo[] { row_info };
                        cat_def.Attributes[i] = attribute_info;
                    }
                    else
                    {
                        cat_def.Attributes[i] = GetPrimitiveAttributeInfo(attribute);
                    }
                }
            }

            return cat_def;
        }

        /// <summary>
        /// Maps one non-set service attribute to AttributeInfo by switching on its runtime class
        /// name; an unrecognised class keeps the default Type but still gets the common fields set
        /// after the switch.
        /// </summary>
        private static AttributeInfo GetPrimitiveAttributeInfo(DocumentV105.Attribute attribute)
        {
            var attribute_info = new AttributeInfo();

            var type = attribute.GetType().Name;
            switch (type)
            {
                case "BooleanAttribute":
                    var boolean_attribute = attribute as DocumentV105.BooleanAttribute;
                    attribute_info.Values = boolean_attribute.Values;
                    attribute_info.Type = AttributeTypes.Boolean;
                    break;

                case "DateAttribute":
                    var date_attribute = attribute as DocumentV105.DateAttribute;
                    // An attribute with a list of valid values becomes the enumerated variant of
                    // its type, otherwise the plain one; Integer, Real and String follow the same
                    // rule.
                    attribute_info.Type = (date_attribute.ValidValues == null) ? AttributeTypes.Date : AttributeTypes.EnumDate;
                    attribute_info.ValidValues = date_attribute.ValidValues;
                    attribute_info.Values = date_attribute.Values;
                    attribute_info.ShowTime = (date_attribute.ShowTime == true);
                    break;

                case "IntegerAttribute":
                    var integer_attribute = attribute as DocumentV105.IntegerAttribute;
                    attribute_info.Type = (integer_attribute.ValidValues == null) ? AttributeTypes.Integer : AttributeTypes.EnumInteger;
                    attribute_info.ValidValues = integer_attribute.ValidValues;
                    attribute_info.Values = integer_attribute.Values;
                    break;

                case "MultiLineAttribute":
                    var multi_attribute = attribute as DocumentV105.MultiLineAttribute;
                    attribute_info.Type = AttributeTypes.MultiLine;
                    attribute_info.Columns = multi_attribute.Columns.Value;
                    attribute_info.Rows = multi_attribute.Rows.Value;
                    attribute_info.Values = multi_attribute.Values;
                    break;

                case "RealAttribute":
                    var real_attribute = attribute as DocumentV105.RealAttribute;
                    attribute_info.Type = (real_attribute.ValidValues == null) ? AttributeTypes.Real : AttributeTypes.EnumReal;
                    attribute_info.ValidValues = real_attribute.ValidValues;
                    attribute_info.Values = real_attribute.Values;
                    break;

                case "StringAttribute":
                    var string_attribute = attribute as DocumentV105.StringAttribute;
                    attribute_info.Type = (string_attribute.ValidValues == null) ? AttributeTypes.String : AttributeTypes.EnumString;
                    attribute_info.ValidValues = string_attribute.ValidValues;
                    // Missing display length or maximum length become 0.
                    attribute_info.DisplayLength = (int)(string_attribute.DisplayLength != null ? string_attribute.DisplayLength : 0);
                    attribute_info.Length = (int)(string_attribute.MaxLength != null ? string_attribute.MaxLength : 0);
                    attribute_info.Values = string_attribute.Values;
                    break;

                case "UserAttribute":
                    var user_attribute = attribute as DocumentV105.UserAttribute;
                    attribute_info.Type = AttributeTypes.User;
                    attribute_info.ValidValues = user_attribute.ValidValues;
                    // AllowGroups, like Columns and Rows above, is read with .Value and throws
                    // when the service leaves it null.
                    attribute_info.AllowGroups = user_attribute.AllowGroups.Value;
                    attribute_info.Values = user_attribute.Values;
                    break;
            }

            attribute_info.DisplayName = attribute.DisplayName;
            attribute_info.Required = (attribute.Required == true);
            attribute_info.MaxValues = attribute.MaxValues.Value;
            attribute_info.MinValues = attribute.MinValues.Value;

            return attribute_info;
        }

        /// <summary>
        /// Only object_id is sent; a server error is caught and reported through the false return.
        /// </summary>
        public bool DeleteNode(int object_volume_id, int object_id)
        {
            bool ret_val = false;

            try
            {
                _documentManagementHandler.DeleteNode(ref _documentManagementToken, object_id);
                ret_val = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Needs a prior Connect, since Disconnect sets the token to null; with Windows
        /// authentication the token text was never filled in.
        /// </summary>
        public SessionInfo GetSessionInfo()
        {
            return new SessionInfo(this._authenticationToken.AuthenticationToken, this._lastHostAddress);
        }

        /// <summary>
        /// Two service calls: the authenticated user, then their department group for its name;
        /// exceptions propagate, which IsConnected relies on as its liveness check.
        /// </summary>
        public MemberInfo GetCurrentUser()
        {
            var user = this._memberServiceHandler.GetAuthenticatedUser(ref this._memberServiceToken);

            // Get Department
            var member = this._memberServiceHandler.GetMemberById(ref this._memberServiceToken, user.DepartmentGroupID);

            // Convert
            return ConvertMember(user, member.Name);
        }

        /// <summary>
        /// Maps the three supported workspace types to their root node names; any other value
        /// returns null without a service call.
        /// </summary>
        public NodeInfo GetWorkspacesInfo(WorkspaceTypes workspace_type)
        {
            NodeInfo ret_val = null;

            DocumentV105.Node root_workspace = null;


            switch (workspace_type)
            {
                case WorkspaceTypes.Categories:
                    root_workspace = _documentManagementHandler.GetRootNode(ref _documentManagementToken, "CategoriesWS");
                    ret_val = ConvertNode(root_workspace);
                    break;

                case WorkspaceTypes.Enterprise:
                    root_workspace = _documentManagementHandler.GetRootNode(ref _documentManagementToken, "EnterpriseWS");
                    ret_val = ConvertNode(root_workspace);
                    break;

                case WorkspaceTypes.Personal:
                    root_workspace = _documentManagementHandler.GetRootNode(ref _documentManagementToken, "PersonalWS");
                    ret_val = ConvertNode(root_workspace);
                    break;
            }

            return ret_val;
        }

        public string GetErrorMessage()
        {
            // Produces "ConnectionV105_Class: " followed by the last stored message, which is
            // empty after Initialise or Disconnect.
            return string.Format("{0}: {1}", Connection.MODULE_NAME, this._lastErrorMessage); ;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Uses the member's Type string rather than its runtime class; name details and department
        /// are filled only for "User", and IsGroup only for "Group".
        /// </summary>
        private MemberInfo ConvertMember(MemberV105.Member member, string department)
        {
            MemberInfo ret_val = new MemberInfo();

            ret_val.ID = (int)member.ID;
            ret_val.UserName = member.DisplayName;
            ret_val.IsGroup = (member.Type == "Group");

            if (member.Type == "User")
            {
                var user = member as MemberV105.User;
                ret_val.LastName = user.LastName;
                ret_val.FirstName = user.FirstName;
                ret_val.Email = user.Email;
                ret_val.Department = department;
            }

            return ret_val;
        }

        private NodeInfo ConvertNode(DocumentV105.Node node)
        {
            NodeInfo ret_value = new NodeInfo();

            ret_value.Name = node.Name;
            ret_value.ID = (int)node.ID;

            // Catalog is nullable; .Value throws when the service omits it, and the number is cast
            // directly to DisplayTypes.
            ret_value.Display = (DisplayTypes)node.Catalog.Value;
            // A node counts as a container whenever the service returned container info for it.
            ret_value.Container = (node.ContainerInfo != null);

            ret_value.SubType = NodeTypes.Unknown;
            // Several workspace and folder-like node types collapse to Folder; any type string not
            // listed stays Unknown.
            switch (node.Type)
            {
                case "CategoryWS":
                case "GenericNode:133":
                    ret_value.SubType = NodeTypes.Folder;
                    break;

                case "EnterpriseWS":
                    ret_value.SubType = NodeTypes.Folder;
                    break;

                case "PersonalWS":
                    ret_value.SubType = NodeTypes.Folder;
                    break;

                case "Folder":
                    ret_value.SubType = NodeTypes.Folder;
                    break;

                case "Document":
                    ret_value.SubType = NodeTypes.Document;
                    break;

                case "CompoundDoc":
                    ret_value.SubType = NodeTypes.Compound;
                    break;

                case "Alias":
                    ret_value.SubType = NodeTypes.Alias;
                    break;

                case "Category":
                    ret_value.SubType = NodeTypes.CategoryType;
                    break;

                case "CategoryFolder":
                    ret_value.SubType = NodeTypes.CategoryFolder;
                    break;

                case "WFMap":
                    ret_value.SubType = NodeTypes.WorkflowMap;
                    break;

                case "Project":
                    ret_value.SubType = NodeTypes.Project;
                    break;

                case "TransactionBinder":
                    ret_value.SubType = NodeTypes.TransactionalBinder;
                    break;

                default:
                    break;
            }

            ret_value.VolumeId = (int)node.VolumeID;
            ret_value.PermCreateNode = node.Permissions.AddItemsPermission;
            ret_value.PermDelete = node.Permissions.DeletePermission;
            ret_value.PermSee = node.Permissions.SeePermission;
            ret_value.PermSeeContents = node.Permissions.SeeContentsPermission;

            // Set unknown fields
            ret_value.Gif = "";

            // Document
            if (ret_value.SubType == NodeTypes.Document)
            {
                ret_value.VersionNum = (int)node.VersionInfo.VersionNum;
                ret_value.UsesAdvancedVersioning = node.VersionInfo.AdvancedVersionControl;

                if (node.VersionInfo.Versions != null && node.VersionInfo.Versions.Length > 0)
                {
                    // Set up document info with the extra information from the latest version of the document (FileType)
                    int versionIndex = node.VersionInfo.Versions.Length - 1;
                    DocumentV105.Version currentVersion = node.VersionInfo.Versions[versionIndex];

                    ret_value.FileType = currentVersion.FileType;
                    ret_value.Major = (int)currentVersion.VerMajor;
                    ret_value.Minor = (int)currentVersion.VerMinor;
                }
            }

            return ret_value;
        }

        /// <summary>
        /// Read-modify-write: the whole node is fetched, its nickname changed and the full node
        /// sent back with UpdateNode.
        /// </summary>
        public bool UpdateNickname(int volume_id, int node_id, string nickname)
        {
            var ret_val = false;

            // Get node
            try
            {
                var node = _documentManagementHandler.GetNode(ref _documentManagementToken, node_id);
                node.Nickname = nickname;
                _documentManagementHandler.UpdateNode(ref _documentManagementToken, node);
                ret_val = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Returns null both when no child has that name and when the call fails; only a new entry
        /// in the last error message tells the two apart.
        /// </summary>
        public NodeInfo GetNodeByName(NodeInfo parent_node, string node_name)
        {
            NodeInfo ret_val = null;

            try
            {
                var item = _documentManagementHandler.GetNodeByName(ref _documentManagementToken, parent_node.ID, node_name);
                if (item != null)
                {
                    ret_val = ConvertNode(item);
                }
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                ret_val = null;
            }

            return ret_val;
        }

        #endregion
    }
}
