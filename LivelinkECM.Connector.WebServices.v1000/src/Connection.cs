/*
 * Wraps the content server's SOAP web services behind the ILapiConnection interface, using WCF
 * client proxies. Connect builds one proxy per service (authentication, content, document
 * management, member, workflow) and, for username/password login, copies the session token into
 * each service's own token object. Later calls pass those token objects by ref, so every operation
 * on an instance shares and may update them. File transfer takes two steps: a document management
 * "...Context" call returns a context id, which the content service then uses to upload or
 * download the stream. Most operations catch exceptions, store the message for GetErrorMessage and
 * return false, while the lookup methods let exceptions reach the caller. Initialise must run
 * before Connect, because Connect, IsConnected and metadata building log through the logger
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LivelinkECM.Interfaces;
using LivelinkECM.Interfaces.Classes;
using PriraTor.Plugins.Common;

using AuthenticationProxy = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV100.AuthenticationClient;
using ContentServiceProxy = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.ContentServiceV100.ContentServiceClient;
using DocumentManagementProxy = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100.DocumentManagementClient;
using MemberServiceProxy = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberServiceClient;
using WorkflowServiceProxy = PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV100.WorkflowServiceClient;

using System.ServiceModel;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    /// <summary>
    /// Holds one session's proxies, tokens and error state in fields, so every call after Connect
    /// reads and may update the same token objects.
    /// </summary>
    public class Connection : ILapiConnection
    {
		/// <summary>
		/// Prefixed to every message from GetErrorMessage.
		/// </summary>
		private const string MODULE_NAME = "ConnectionV10_Class";

        // Web service objects
        private AuthenticationProxy _authenticatonHandler;
        /// <summary>
        /// Each generated proxy namespace defines its own token type, so Connect writes the same
        /// token string into five distinct objects.
        /// </summary>
        private AuthenticationV100.OTAuthentication _authenticationToken;

        private ContentServiceProxy _contentServiceHandler;
        private ContentServiceV100.OTAuthentication _contentServiceToken;

        private DocumentManagementProxy _documentManagementHandler;
        private DocumentManagementV100.OTAuthentication _documentManagementToken;

        private MemberServiceProxy _memberServiceHandler;
        private MemberServiceV100.OTAuthentication _memberServiceToken;

        private WorkflowServiceProxy _workflowServiceHandler;
        private WorkflowServiceV100.OTAuthentication _workflowServiceToken;

		/// <summary>
		/// Expiry returned by the authentication service. It stays null until a username/password
		/// login reads it, and Windows authentication never sets it.
		/// </summary>
		private DateTime? _sessionExpiryDate;

        // State
        private string _lastErrorMessage;
        /// <summary>
        /// Server base address with trailing slashes removed. It is stored only after the test call
        /// in Connect succeeds, and GetSessionInfo returns it.
        /// </summary>
        private string _lastHostAddress;
        /// <summary>
        /// Set from use_sso on each Connect. When true, no token login happens and IsConnected
        /// skips the expiry check.
        /// </summary>
        private bool _usingWindowsAuthentication;

        /// <summary>
        /// Set by Initialise and used without null checks, so Initialise must be called first.
        /// </summary>
        private IConnectorLogger _logger;

        /// <summary>
        /// Every proxy and token starts null, so service calls other than Connect need a successful
        /// Connect first.
        /// </summary>
        public Connection()
        {
			_sessionExpiryDate = null;
        }

        // Accessors to web services
        private MemberServiceV100.MemberService MemberService
        {
            // Returns the proxy typed as its service contract. It is null before Connect and after
            // Disconnect.
            get { return _memberServiceHandler; }
        }

        private WorkflowServiceV100.WorkflowService WorkflowService
        {
            get { return _workflowServiceHandler; }
        }

        private DocumentManagementV100.DocumentManagement DocumentManagement
        {
            get { return _documentManagementHandler; }
        }

        private ContentServiceV100.ContentService ContentService
        {
            get { return _contentServiceHandler; }
        }

        private AuthenticationV100.Authentication AuthenticationService
        {
            get { return _authenticatonHandler; }
        }

        // LOGGER
        public void Initialise(IConnectorLogger logger)
        {
            _logger = logger;
            // Starts with an empty message, so GetErrorMessage gives only the prefix until
            // something fails.
            _lastErrorMessage = "";
        }

        // Core Functions
        private static void CloseClient(ICommunicationObject client)
        {
            // A null client is skipped, so Disconnect can run before any Connect or after a
            // Connect that failed partway.
            if (client == null)
                return;
            try
            {
                // A faulted WCF channel can't be closed gracefully, so it is torn down with Abort
                // instead of Close.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            catch (Exception)
            {
                // Close can throw, for example on a timeout or a communication error. Abort still
                // releases the channel, and Disconnect goes on to the remaining clients.
                client.Abort();
            }
        }

        /// <summary>
        /// Closes all five channels and then drops the proxies, tokens and last error, so the next
        /// Connect starts from nothing.
        /// </summary>
        public void Disconnect()
        {
            // Channels are closed before their fields are nulled; without this the references
            // would be lost while the channels were still open.
            CloseClient(_authenticatonHandler);
            CloseClient(_contentServiceHandler);
            CloseClient(_documentManagementHandler);
            CloseClient(_memberServiceHandler);
            CloseClient(_workflowServiceHandler);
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
            _lastErrorMessage = "";
        }

		private BasicHttpBinding CreateBasicHttpBinding(bool use_ssl, bool use_windows_auth, bool use_mtom_encoding)
		{
			BasicHttpBinding binding = null;
			if (use_windows_auth)
			{
				if (use_ssl)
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
				if (use_ssl)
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

			// Connect asks for MTOM only for the content service binding, which carries file
			// bodies.
			if (use_mtom_encoding)
			{
				binding.TransferMode = TransferMode.Buffered;
				binding.MessageEncoding = WSMessageEncoding.Mtom;
			}

			// Size and reader quotas are raised to Int32.MaxValue so that large file content and
			// large metadata replies don't hit WCF's default limits, such as 65,536 bytes for a
			// received message.
			binding.MaxReceivedMessageSize = Int32.MaxValue;
			binding.MaxBufferPoolSize = Int32.MaxValue;
			binding.MaxBufferSize = Int32.MaxValue;
			binding.ReaderQuotas.MaxDepth = Int32.MaxValue;
			binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
			binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
			binding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
			binding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

			// Opening and closing may take 20 seconds, and each send or receive may take 300
			// seconds, so a single upload or download can run for up to five minutes.
			binding.OpenTimeout = TimeSpan.FromSeconds(20);
			binding.ReceiveTimeout = TimeSpan.FromSeconds(300);
			binding.SendTimeout = TimeSpan.FromSeconds(300);
			binding.CloseTimeout = TimeSpan.FromSeconds(20);
			return binding;
		}

        /// <summary>
        /// Returns true only when every step, including the final test call, succeeds. Any
        /// exception stores its message and returns false, leaving whatever proxies and tokens were
        /// assigned before the failure.
        /// </summary>
        public bool Connect(string server, uint port,
            string username, string password, bool use_sso)
        {
            bool success = false;

            try
            {
                // Runs Disconnect first, so repeated Connect calls don't leave earlier channels
                // open, and the previous error is cleared.
                Disconnect();
				server = server.TrimEnd('/');
                _usingWindowsAuthentication = use_sso;
				bool use_ssl = server.StartsWith("https", StringComparison.OrdinalIgnoreCase);
				
				// All five token objects are created even under Windows authentication. There
				// their token strings stay unset, and the binding supplies the credentials
				// instead.
				_authenticationToken = new AuthenticationV100.OTAuthentication();
                _contentServiceToken = new ContentServiceV100.OTAuthentication();
                _documentManagementToken = new DocumentManagementV100.OTAuthentication();
                _memberServiceToken = new MemberServiceV100.OTAuthentication();
                _workflowServiceToken = new WorkflowServiceV100.OTAuthentication();
                    
				// Only username/password login uses the authentication service. With SSO, the
				// authentication proxy remains null.
				if (!_usingWindowsAuthentication)
				{
					var auth_binding = CreateBasicHttpBinding(use_ssl, false, false);
	                _authenticatonHandler = new AuthenticationProxy(auth_binding, 
						new EndpointAddress(server + "/les-services/authentication.svc"));
	
	                _authenticationToken.AuthenticationToken = 
	                    _authenticatonHandler.AuthenticateUser(username, password);
						
					// The token is passed by ref, so this call can replace _authenticationToken
					// before its string is copied to the other services below.
					_sessionExpiryDate = _authenticatonHandler.GetSessionExpirationDate(ref _authenticationToken);
					
	                // The same token string goes into each service's own token object, because the
	                // token types are separate generated classes.
	                _memberServiceToken.AuthenticationToken = _authenticationToken.AuthenticationToken;
	                _contentServiceToken.AuthenticationToken = _authenticationToken.AuthenticationToken;
	                _documentManagementToken.AuthenticationToken = _authenticationToken.AuthenticationToken;
	                _workflowServiceToken.AuthenticationToken = _authenticationToken.AuthenticationToken;
				}

				// Only the content service gets an MTOM binding, since it streams file content.
				// The other services use the default text encoding.
				var mtom_binding = CreateBasicHttpBinding(use_ssl, _usingWindowsAuthentication, true);
                _contentServiceHandler = new ContentServiceProxy(mtom_binding,
					new EndpointAddress(server + "/les-services/contentservice.svc"));

				var dm_binding = CreateBasicHttpBinding(use_ssl, _usingWindowsAuthentication, false);
                _documentManagementHandler = new DocumentManagementProxy(dm_binding,
					new EndpointAddress(server + "/les-services/documentmanagement.svc"));

				var ms_binding = CreateBasicHttpBinding(use_ssl, _usingWindowsAuthentication, false);
                _memberServiceHandler = new MemberServiceProxy(ms_binding,
					new EndpointAddress(server + "/les-services/memberservice.svc"));

				var ws_binding = CreateBasicHttpBinding(use_ssl, _usingWindowsAuthentication, false);
                _workflowServiceHandler = new WorkflowServiceProxy(ws_binding,
					new EndpointAddress(server + "/les-services/workflowservice.svc"));
                
                // Test the connection by getting authenticated user
				_logger.LogInfoDetail("Testing connection");
                // This is the first request that carries the credentials. A bad token, a wrong
                // address or refused Windows credentials throws here, and Connect then returns
                // false.
                _memberServiceHandler.GetAuthenticatedUser(ref _memberServiceToken);

                // The host is recorded only after the test call succeeds.
                _lastHostAddress = server;

                success = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Get real-time connection status
        /// </summary>
        public bool IsConnected()
        {
            // The check has two stages. First, a local precheck: Windows authentication always
            // passes, while a token session needs a token and either no known expiry or an expiry
            // more than one minute ahead. Second, if the precheck passes, a real round trip is
            // made, and any exception is logged and recorded and yields false.
            bool ret = false;
            try
            {
				if (_usingWindowsAuthentication)
				{
					ret = true;
				}
				else
				{
					if (_authenticationToken != null)
					{
						if (_sessionExpiryDate.HasValue)
						{
							// Leaves a one-minute margin. Example: with expiry at 10:00:30 and the
							// time now 09:59:45, now plus one minute is 10:00:45, which is later
							// than the expiry, so the result is false.
							ret = (_sessionExpiryDate.Value.CompareTo(DateTime.Now.AddMinutes(1)) > 0);
						}
						else
						{
							ret = true;
						}
					}
				}
				
                if (ret)
                {
                    // Use cheap method
                    GetCurrentUser();
                    ret = true;
                }
            }
            catch(Exception e)
            {
                _logger.LogException(e);
                _lastErrorMessage = e.Message;
                ret = false;
            }
            return ret;
        }

        // Helpers
        private String UploadFileToContentService(String context_id, string file_path)
        {
            // Uploads a local file under a context id issued by a document management "...Context"
            // call. The returned string identifies the created item, and CreateDocument parses it
            // as the new node id. A missing file throws before any upload and reaches the caller's
            // catch.
            string file_id = "";

            FileInfo fi = new FileInfo(file_path);

            // The file is opened read-only, and the using block disposes it after UploadContent
            // returns, because the proxy reads the stream during the call.
            using (FileStream stream =
                new FileStream(file_path, FileMode.Open, FileAccess.Read))
            {
                ContentServiceV100.FileAtts fa = new 
                    ContentServiceV100.FileAtts();

                // Creation time, last write time, name and length are taken from the file on disk
                // and sent as the upload's file attributes.
                fa.CreatedDate = fi.CreationTime;
                fa.ModifiedDate = fi.LastWriteTime;
                fa.FileName = fi.Name;
                fa.FileSize = fi.Length;

                file_id = _contentServiceHandler.UploadContent(ref _contentServiceToken, 
                    context_id, fa, stream);
            }

            return file_id;
        }

        /// <summary>
        /// The reverse of the upload: the context id comes from GetVersionContentsContext.
        /// FileMode.Create overwrites any existing file at file_path.
        /// </summary>
        private void DownloadFileFromContentService(String context_id, string file_path)
        {
            using (System.IO.Stream mystream = _contentServiceHandler.DownloadContent(ref _contentServiceToken, 
                context_id))
            {
                using (FileStream fstream = new FileStream(file_path, 
                    FileMode.Create, FileAccess.Write))
                {
                    // Copies in 64 KiB chunks (0x10000 is 65,536 bytes). Both using blocks dispose
                    // their streams even if the copy throws.
                    mystream.CopyTo(fstream, 0x10000);

                    fstream.Close();
                }
            }
        }

        // Document Management
        public bool CreateDocument(int parent_volume_id, int parent_id, string name, string file_path,
            global::LivelinkECM.Interfaces.CategoryValue[] category_values, 
            string description, 
            bool uses_advanced_versioning, 
            bool inherit_categories,
            ref int new_document_id)
        {
            // Creation takes two steps. CreateDocumentContext sends the name, description,
            // versioning flag and metadata and returns a context id; the upload then sends the
            // file content, and the returned id string is parsed with Int32.Parse. On any failure
            // the method returns false and new_document_id is left as the caller passed it.
            var success = false;

            try
            {
                // With inherit_categories true, the parent node's metadata is fetched and merged
                // with the given category values.
                var metadata = CreateObjectMetadata(category_values, parent_id, inherit_categories);

                // Create Doc with meta data
                var context_id = _documentManagementHandler.CreateDocumentContext(ref _documentManagementToken, 
                    parent_id, name, description,
                    uses_advanced_versioning, metadata);
                                
                var node_id_string = UploadFileToContentService(context_id, file_path);

                new_document_id = Int32.Parse(node_id_string);
                success = true;
            }
            catch (Exception e)
            {
                _lastErrorMessage = e.Message;
                success = false;
            }

            return success;
        }
       
        public bool AddVersion(global::LivelinkECM.Interfaces.NodeInfo document, String file_path, 
            global::LivelinkECM.Interfaces.CategoryValue[] category_values, 
            string description, 
            bool is_major_version)
        {
            bool success = false;

            try
            {

                // md stays null when category_values is null. An empty array gives metadata with
                // zero attribute groups.
                DocumentManagementV100.Metadata md = null;
                
                if (category_values != null)
                {
                    md = new DocumentManagementV100.Metadata();
                    md.AttributeGroups =
                        new DocumentManagementV100.AttributeGroup[(category_values.Length)];

                    CategoryHelper cat_util = new CategoryHelper();
                    cat_util.Initialise(_documentManagementHandler,
                        _documentManagementToken);

                    // For each category value, the template for that ID and Version is fetched,
                    // filled from the value and stored at the same index, so the groups keep the
                    // input order.
                    for (int i = 0; i < category_values.Length; i++)
                    {
                        global::LivelinkECM.Interfaces.CategoryValue category_value = category_values[i];

                        DocumentManagementV100.AttributeGroup attribute_group =
                            null;

                        cat_util.GetAttributeGroupTemplate(
                            out attribute_group, category_value.ID, category_value.Version);
                        cat_util.PopulateAttributeGroupTemplate(attribute_group, category_value);

                        md.AttributeGroups[i] = attribute_group;
                    }
                }

                // Update doc
                if (document.UsesAdvancedVersioning && is_major_version != false)
                {
                    String context_id_ver = _documentManagementHandler.AddMajorVersionContext(
                        ref _documentManagementToken,
                        document.ID,
                        md);

                    // The id string returned by the upload is not used here; success only means
                    // that neither call threw.
                    UploadFileToContentService(context_id_ver, file_path);
                }
                else
                {
                    String context_id_ver = _documentManagementHandler.AddVersionContext(ref _documentManagementToken,
                        document.ID, md);
                    UploadFileToContentService(context_id_ver, file_path);
                }

                success = true;
            }
            catch(Exception e)
            {
                _lastErrorMessage = e.Message;
                success = false;
            }

            return success;
        }

        // Workflow Services
       

        public bool StartWorkflow(int volume_id, int workflow_map_id, int document_id, ref int new_workflow_id)
        {
            // Loads the process definition for workflow_map_id and creates a process from it,
            // passing document_id as the only entry in the object id array. The ProcessID of the
            // new instance is returned through new_workflow_id.
            bool success = false;

            try
            {
                WorkflowServiceV100.ProcessDefinition proc_def =
                    _workflowServiceHandler.GetProcessDefinition(ref _workflowServiceToken, workflow_map_id);

                int[] object_ids = { document_id };

                WorkflowServiceV100.ProcessInstance instance =
                    _workflowServiceHandler.CreateProcess(ref _workflowServiceToken, proc_def, "",
                        object_ids, null);    

                new_workflow_id = instance.ProcessID;

                success = true;
            }
            catch(Exception e)
            {
                _lastErrorMessage = e.Message;
                success = false;
            }

            return success;
        }
      
        public global::LivelinkECM.Interfaces.NodeInfo[] GetSubNodes(global::LivelinkECM.Interfaces.NodeInfo parent_node)
        {
            // No try/catch here, so service exceptions reach the caller. The third argument to
            // ListNodes is false.
            DocumentManagementV100.Node[] nodes =
                _documentManagementHandler.ListNodes(ref _documentManagementToken,
                parent_node.ID, false);

            global::LivelinkECM.Interfaces.NodeInfo[] ret = null;

            // A null reply gives a null result, not an empty array. Otherwise each node is
            // converted in order.
            if (nodes != null)
            {
                ret = new global::LivelinkECM.Interfaces.NodeInfo[nodes.Length];
                for (int i = 0; i < nodes.Length; i++)
                {
                    ret[i] = ConvertNode(nodes[i]);
                }
            }

            return ret; 
        }

        public bool FetchVersion(int document_volume_id, int document_id, int version_id, String file_path)
        {
            bool success = false;

            try
            {

                // Asks for a content context for one document version, then downloads it to
                // file_path. Any failure returns false and records the message.
                String context_id =
                    _documentManagementHandler.GetVersionContentsContext(ref _documentManagementToken,
                    document_id, version_id);

                DownloadFileFromContentService(context_id, file_path);

                success = true;

            }
            catch(Exception e)
            {
                _lastErrorMessage = e.Message;
                success = false;
            }

            return success;
        }
	
		  
        // Security Information
        public MemberInfo GetMemberByID(int user_id)
        {    
            // Exceptions propagate to the caller. The department is looked up only when the
            // member's runtime type is exactly User, because a GetType() comparison doesn't match
            // subclasses. Other members get an empty department.
            var member = _memberServiceHandler.GetMemberById(ref _memberServiceToken, user_id);

			string department_name = "";
			if (member.GetType() == typeof(MemberServiceV100.User))
			{
	            var user = member as MemberServiceV100.User;
	            var group = _memberServiceHandler.GetMemberById(ref _memberServiceToken, user.DepartmentGroupID);
	            department_name = group.Name;
			}
			
			return ConvertMember(member, department_name);
        }

        public MemberInfo[] SearchMembers(int group_id,
            SearchColumns search_column,
            string starts_with,
            bool search_groups)
        {
            // SearchColumns values not listed in the switch leave options.Column at its default.
            MemberInfo[] members = null;

            MemberServiceV100.MemberSearchOptions options = 
                new MemberServiceV100.MemberSearchOptions();

            switch (search_column)
            {
                case SearchColumns.Name:
                    options.Column = MemberServiceV100.SearchColumn.NAME;
                    break;
                case SearchColumns.FirstName:
                    options.Column = MemberServiceV100.SearchColumn.FIRSTNAME;
                    break;
                case SearchColumns.LastName:
                    options.Column = MemberServiceV100.SearchColumn.LASTNAME;
                    break;
                case SearchColumns.Email:
                    options.Column = MemberServiceV100.SearchColumn.MAILADDRESS;
                    break;
            }


            options.Filter = search_groups ? MemberServiceV100.SearchFilter.GROUPS :
                MemberServiceV100.SearchFilter.USERS;

            // A group_id of 0 searches the whole enterprise; any other value limits the search to
            // that group.
            options.Scope = group_id == 0 ? MemberServiceV100.SearchScope.ENTERPRISE :
                MemberServiceV100.SearchScope.GROUP;
            
            options.Matching = MemberServiceV100.SearchMatching.STARTSWITH;

            // Only one page is read, so at most 100 members come back. For example, a search
            // matching 250 members still returns at most 100.
            options.PageSize = 100;
            options.GroupID = group_id;
            options.Search = starts_with;

            var pageHandle = _memberServiceHandler.SearchForMembers(ref _memberServiceToken, 
                options);

            var searchResults = _memberServiceHandler.GetSearchResults(ref _memberServiceToken, 
                pageHandle);

            // If the result page has no members, the method returns null.
            if (searchResults.Members != null)
            {
                // Create output members
                members = new MemberInfo[searchResults.Members.Length];
                
                var group_name = "";

                // The group name is fetched only for positive ids. ConvertMember uses it as the
                // department, and only for users.
                if (group_id > 0)
                {
                    var member = _memberServiceHandler.GetMemberById(ref _memberServiceToken, group_id);                    
                    var group = member as MemberServiceV100.Group;
                    group_name = group.Name;
                }

                for (int i = 0; i < searchResults.Members.Length; i++)
                {
                    members[i] = ConvertMember(searchResults.Members[i], group_name);
                }
            }

            return members;
        }

        /// <summary>
        /// Lists the members of the current user's department group and tags each one with that
        /// group's name. If ListMembers returns null, the method returns null.
        /// </summary>
        public MemberInfo[] GetUsers(string domain)
        {
            MemberInfo[] users = null;

            var user = _memberServiceHandler.GetAuthenticatedUser(ref _memberServiceToken);
            var group = _memberServiceHandler.GetMemberById(ref _memberServiceToken, user.DepartmentGroupID);

            var members = _memberServiceHandler.ListMembers(ref _memberServiceToken, group.ID);

            if (members != null)
            {
                users = new MemberInfo[members.Length];
                for (int i = 0; i < members.Length; i++)
                {
                    users[i] = ConvertMember(members[i], group.Name);
                }
            }

            return users;
        }

        public bool CreateCompoundDocument(int volume_id, int parent_id,
            string document_name,
            global::LivelinkECM.Interfaces.CategoryValue[] category_values,
            ref int out_document_id)
        {
            // Fetches a "CompoundDoc" node template under the parent, sets its name, adds category
            // metadata if given, and creates it. The created node's ID is returned through
            // out_document_id.
            var success = false;

            try
            {
                var cd_node_tmp = _documentManagementHandler.GetNodeTemplate(ref _documentManagementToken,
                    parent_id, "CompoundDoc");
                cd_node_tmp.Name = document_name;

                if (category_values != null)
                {
                    var md = new DocumentManagementV100.Metadata();
                    md.AttributeGroups =
                        new DocumentManagementV100.AttributeGroup[(category_values.Length)];

                    CategoryHelper cat_util = new CategoryHelper();
                    cat_util.Initialise(_documentManagementHandler,
                        _documentManagementToken);

                    for (int i = 0; i < category_values.Length; i++)
                    {
                        global::LivelinkECM.Interfaces.CategoryValue category_value = category_values[i];

                        DocumentManagementV100.AttributeGroup attribute_group =
                            null;

                        cat_util.GetAttributeGroupTemplate(
                            out attribute_group, category_value.ID, category_value.Version);
                        cat_util.PopulateAttributeGroupTemplate(attribute_group, category_value);

                        md.AttributeGroups[i] = attribute_group;
                    }
                    // Metadata replaces the template's own only when category values are given;
                    // otherwise the template is sent as the server returned it.
                    cd_node_tmp.Metadata=md;
                }

                cd_node_tmp =
                    _documentManagementHandler.CreateNode(ref _documentManagementToken, cd_node_tmp);

                out_document_id = cd_node_tmp.ID;

                success = true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                success = false;
            }

            return success;
        }

        public bool CreateFolder(global::LivelinkECM.Interfaces.NodeInfo parent_node,
            string folder_name,
            string folder_icon_path,
            global::LivelinkECM.Interfaces.CategoryValue[] category_values,
            ref int out_folder_id)
        {
            // md stays null when category_values is null. The folder is created under
            // parent_node.ID with an empty description.
            var success = false;

            try
            {
                DocumentManagementV100.Metadata md = null;

                if (category_values != null)
                {
                    md = new DocumentManagementV100.Metadata();
                    md.AttributeGroups =
                        new DocumentManagementV100.AttributeGroup[(category_values.Length)];

                    CategoryHelper cat_util = new CategoryHelper();
                    cat_util.Initialise(_documentManagementHandler,
                        _documentManagementToken);

                    for (int i = 0; i < category_values.Length; i++)
                    {
                        global::LivelinkECM.Interfaces.CategoryValue category_value = category_values[i];

                        DocumentManagementV100.AttributeGroup attribute_group =
                            null;

                        cat_util.GetAttributeGroupTemplate(
                            out attribute_group, category_value.ID, category_value.Version);
                        cat_util.PopulateAttributeGroupTemplate(attribute_group, category_value);

                        md.AttributeGroups[i] = attribute_group;
                    }
                }

                var new_folder =
                    _documentManagementHandler.CreateFolder(ref _documentManagementToken,parent_node.ID, folder_name, "",md);

                out_folder_id = new_folder.ID;

                success = true;
            }
            catch(Exception ex)
            {
                _lastErrorMessage = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Builds the metadata for a new document. With inheritance, it starts from the parent
        /// node's metadata. For each category value it fetches and fills a template. When a group
        /// with the same Key already exists, that existing group is filled instead and kept in
        /// place; otherwise the filled template is appended. Example: parent groups with keys A and
        /// B, given values for B and C, give A, then B filled with the values, then C appended. A
        /// null or empty array returns the inherited metadata, or null.
        /// </summary>
        private DocumentManagementV100.Metadata CreateObjectMetadata(CategoryValue[] category_values, int parent_id, bool inherit_categories)
        {
			DocumentManagementV100.Metadata metadata = null;
			
			if (inherit_categories)
			{
				// Get metadata from parent doc
				_logger.LogInfoNormal("Getting parent metadata: NodeId={0}", parent_id);
				var parent = _documentManagementHandler.GetNode(ref _documentManagementToken, parent_id);
				metadata = parent.Metadata;
			}
				
            if (category_values != null && category_values.Length > 0)
            {
				if (metadata == null)
				{
					// When nothing was inherited, an empty Metadata is created so the groups have
					// somewhere to be appended.
					metadata = new DocumentManagementV100.Metadata();
				}
				
				var categoryUtil = new CategoryHelper();
				categoryUtil.Initialise(_documentManagementHandler, _documentManagementToken);
				
				foreach(var category_value in category_values)
				{
					_logger.LogInfoNormal("Getting category template: NodeId={0}", category_value.ID);
					
					DocumentManagementV100.AttributeGroup attributeGroup = 
						null;	
					categoryUtil.GetAttributeGroupTemplate(out attributeGroup, category_value.ID, category_value.Version);
					categoryUtil.PopulateAttributeGroupTemplate(attributeGroup, category_value);
						
					// if the category was inherited update the inherited categories
					var updated_inherited_category = false;
					// Groups are matched by Key. First can't fail, because Any has just confirmed
					// a match.
					if (metadata.AttributeGroups != null &&
							metadata.AttributeGroups.Any(item => item.Key == attributeGroup.Key))
					{
						_logger.LogInfoNormal("Matched parent category '{0}'", attributeGroup.DisplayName);
						attributeGroup = metadata.AttributeGroups.First(
							item => item.Key == attributeGroup.Key);
							
						updated_inherited_category = true;	
					}
					
					_logger.LogInfoNormal("Populating category attributes");							
					// Whichever group was chosen, either the fresh template or the matching
					// inherited group, is filled with this value.
					categoryUtil.PopulateAttributeGroupTemplate(attributeGroup, category_value);

					if (!updated_inherited_category)
					{
						var attribute_groups = metadata.AttributeGroups;
						// A property can't be passed by ref in C#, so Append gets a local copy
						// that is then written back to AttributeGroups.
						ArrayCode.Append(ref attribute_groups, attributeGroup);
						metadata.AttributeGroups = attribute_groups;
					}
				}
			}
			
			return metadata;
        }       

		public NodeInfo GetNode(int node_volume_id, int node_id)
		{
			// Exceptions propagate. Only node_id is sent to the service.
			var node = _documentManagementHandler.GetNode(ref _documentManagementToken, node_id);
			return ConvertNode(node);
		}

		public CategoryInfo[] GetNodeCategories(int node_volume_id, int node_id)
		{
			// Always throws, so callers get an exception rather than a false or empty result.
			throw new Exception("GetNodeCategories is not supported for web services.");
		}
		
		public CategoryInfo GetCategory(int category_volume_id, int category_id, int category_version)
		{
			// Only category_id is sent. If the definition has no Attributes, an empty CategoryInfo
			// with no name, ID or version comes back.
			var group_def = _documentManagementHandler.GetCategoryDefinition(ref _documentManagementToken, category_id);
			var category = new CategoryInfo();
			
			if (group_def.Attributes != null)
			{				
	        	category.Name = group_def.DisplayName;
	        	category.ID = group_def.ID;
	        	// The version is the second dot-separated part of the Key; for example, a key of
	        	// "1234.3" gives version 3. A key without a dot throws here, and the exception
	        	// reaches the caller.
	        	category.Version = Int32.Parse(group_def.Key.Split('.')[1]);
	        	
	        	var cnt = group_def.Attributes.Length;
	        	category.Attributes = new AttributeInfo[cnt];
	        	for (int index = 0; index < cnt; index++)
				{
					var attribute = group_def.Attributes[index];
					if (attribute is DocumentManagementV100.SetAttribute)
					{
						var set_attribute = attribute as DocumentManagementV100.SetAttribute;
						AttributeInfo attribute_info = new AttributeInfo();
						attribute_info.DisplayName = set_attribute.DisplayName;
						// Required is true only when the flag is present and true; an unset flag
						// counts as false.
						attribute_info.Required = set_attribute.Required.GetValueOrDefault() && set_attribute.Required.HasValue;
						// MaxValues and MinValues must be present. An unset value makes .Value
						// throw InvalidOperationException.
						attribute_info.MaxValues = set_attribute.MaxValues.Value;
						attribute_info.MinValues = set_attribute.MinValues.Value;
						attribute_info.Type = AttributeTypes.ATTRIBUTE_TYPE_SET;
						
						var set_values = new List<AttributeInfo>();
						// The set's child attributes are converted in definition order and placed
						// in a single RowInfo, which describes one row of the set.
						foreach (var set_item in set_attribute.Attributes)
						{
							set_values.Add(GetPrimitiveAttributeInfo(set_item));
						}
						
						var info = new RowInfo();
						info.Attributes = set_values.ToArray();
						attribute_info.Values = new RowInfo[] { info };
						
						category.Attributes[index] = attribute_info;
					}
					else
					{
						category.Attributes[index] = GetPrimitiveAttributeInfo(attribute);
					}
				}				
			}
			
			return category;
		}
		
		/// <summary>
		/// Chooses the type mapping by the runtime class's simple name. A class not listed gets
		/// only the common fields set after the switch, with Type left at its default. The combo
		/// variants are chosen when ValidValues is non-null; for example, a string attribute with a
		/// list of valid values becomes STRING_COMBO.
		/// </summary>
		private static AttributeInfo GetPrimitiveAttributeInfo(DocumentManagementV100.Attribute attribute)
		{
			var attribute_override = new AttributeInfo();

			switch (attribute.GetType().Name)
			{
				case "StringAttribute":
					var sa = attribute as DocumentManagementV100.StringAttribute;
					attribute_override.Type = sa.ValidValues != null ? 
						AttributeTypes.ATTRIBUTE_TYPE_STRING_COMBO :
						AttributeTypes.ATTRIBUTE_TYPE_STRING;
					attribute_override.ValidValues = sa.ValidValues;
					// Display length and maximum length fall back to 0 when unset.
					attribute_override.DisplayLength = sa.DisplayLength ?? 0;
					attribute_override.Length = sa.MaxLength ?? 0;
					attribute_override.Values = sa.Values;
					break;
					
				case "UserAttribute":
					var ua = attribute as DocumentManagementV100.UserAttribute;
					attribute_override.Type = AttributeTypes.ATTRIBUTE_TYPE_USER_COMBO;
					attribute_override.ValidValues = ua.ValidValues;
					// AllowGroups must be set, or .Value throws.
					attribute_override.AllowGroups = ua.AllowGroups.Value;
					attribute_override.Values = ua.Values;
					break;

				case "IntegerAttribute":
					var ia = attribute as DocumentManagementV100.IntegerAttribute;
					attribute_override.Type = ia.ValidValues != null ?
						AttributeTypes.ATTRIBUTE_TYPE_INT_COMBO :
						AttributeTypes.ATTRIBUTE_TYPE_INT;
					attribute_override.ValidValues = ia.ValidValues;
					attribute_override.Values = ia.Values;
					break;

				case "RealAttribute":
					var ra = attribute as DocumentManagementV100.RealAttribute;
					attribute_override.Type = ra.ValidValues != null ?
						AttributeTypes.ATTRIBUTE_TYPE_REAL_COMBO :
						AttributeTypes.ATTRIBUTE_TYPE_REAL;
					attribute_override.ValidValues = ra.ValidValues;
					attribute_override.Values = ra.Values;				
					break;

				case "DateAttribute":
					var da = attribute as DocumentManagementV100.DateAttribute;
					attribute_override.Type = da.ValidValues != null ?
						AttributeTypes.ATTRIBUTE_TYPE_DATE_COMBO :
						AttributeTypes.ATTRIBUTE_TYPE_DATE;
					attribute_override.ValidValues = da.ValidValues;
					attribute_override.Values = da.Values;
					// ShowTime is false when the flag is unset.
					attribute_override.ShowTime = da.ShowTime.GetValueOrDefault() && da.ShowTime.HasValue;
					break;

				case "BooleanAttribute":
					var ba = attribute as DocumentManagementV100.BooleanAttribute;
					attribute_override.Type = AttributeTypes.ATTRIBUTE_TYPE_BOOLEAN;
					attribute_override.Values = ba.Values;
					break;

				case "MultiLineAttribute":
					var ma = attribute as DocumentManagementV100.MultiLineAttribute;
					attribute_override.Type = AttributeTypes.ATTRIBUTE_TYPE_MULTILINE;
					// Columns and Rows must both be set, or .Value throws.
					attribute_override.Columns = ma.Columns.Value;
					attribute_override.Rows = ma.Rows.Value;
					attribute_override.Values = ma.Values;
					break;
			}
			// These fields are shared by every attribute kind, so they are set after the switch
			// whatever case ran.
			attribute_override.DisplayName = attribute.DisplayName;
			attribute_override.Required = attribute.Required.GetValueOrDefault() && attribute.Required.HasValue;
			attribute_override.MaxValues = attribute.MaxValues.Value;
			attribute_override.MinValues = attribute.MinValues.Value;
			
			return attribute_override;
		}

		public bool DeleteNode(int object_volume_id, int object_id)
		{
			var success = false;

			try
			{
				// Only object_id is sent. A failure returns false and records the message.
				_documentManagementHandler.DeleteNode(ref _documentManagementToken, object_id);
				success = true;
			}
			catch(Exception e)
			{
				_lastErrorMessage = e.Message;
				success = false;
			}

			return success;
		}
		
		public global::LivelinkECM.Interfaces.SessionInfo GetSessionInfo()
		{
            // Before Connect, or after Disconnect, _authenticationToken is null and this throws.
            // Under Windows authentication the token object exists but its token string is unset.
            return new global::LivelinkECM.Interfaces.SessionInfo(
                _authenticationToken.AuthenticationToken, 
                _lastHostAddress);
		}

		public MemberInfo GetCurrentUser()
		{
			// Two round trips: first the authenticated user, then that user's department group,
			// whose name becomes the Department.
			var user = _memberServiceHandler.GetAuthenticatedUser(ref _memberServiceToken);

			var group = _memberServiceHandler.GetMemberById(ref _memberServiceToken,
                user.DepartmentGroupID);

            return ConvertMember(user, group.Name);
		}

		// Work spaces
		public NodeInfo GetWorkspacesInfo(WorkspaceTypes workspace_type)
		{
			NodeInfo info = null;
			DocumentManagementV100.Node ws_node = null;
			
			// Each of the three workspace kinds maps to a root node type string. Any other value
			// returns null without calling the service.
			switch(workspace_type)
			{
				case WorkspaceTypes.ENTERPRISEWS:
					ws_node = _documentManagementHandler.GetRootNode(ref _documentManagementToken,
                     		"EnterpriseWS");
					info = ConvertNode(ws_node);
					break;
				case WorkspaceTypes.PERSONALWS:
					ws_node = _documentManagementHandler.GetRootNode(ref _documentManagementToken,
						"PersonalWS");
					info = ConvertNode(ws_node);					
					break;
				case WorkspaceTypes.CATEGORIESWS:
					ws_node = _documentManagementHandler.GetRootNode(ref _documentManagementToken,
						"CategoriesWS");					
					info = ConvertNode(ws_node);					
					break;
			}

			return info;
		}

		public string GetErrorMessage()
		{
			// The message persists until the next failure or until Connect, Disconnect or
			// Initialise resets it; successful calls don't clear it.
			return string.Format("{0}: {1}", MODULE_NAME , _lastErrorMessage);
		}
		
		#region "Helpers"
		private MemberInfo ConvertMember(MemberServiceV100.Member member, string department)
		{
			var ret = new MemberInfo();
			ret.ID = member.ID;
			ret.UserName = member.DisplayName;
			// IsGroup and the user fields depend on the Type string, not the runtime class. The
			// user fields are filled only when Type is "User", and the `as` cast relies on that
			// string matching the class.
			ret.IsGroup = member.Type == "Group";
			if (member.Type == "User")
			{
	            var user = member as MemberServiceV100.User;
				ret.LastName = user.LastName;
				ret.FirstName = user.FirstName;
				ret.Email = user.Email;
				ret.Department = department;
			}
			return ret;
		}
		
		private NodeInfo ConvertNode(DocumentManagementV100.Node node)
		{
			var ret = new NodeInfo();
			ret.Name = node.Name;
			ret.ID = node.ID;
			// Catalog must be set; its value is cast straight to DisplayTypes.
			ret.Display = (DisplayTypes)node.Catalog.Value;
			// A node counts as a container whenever the server sends ContainerInfo.
			ret.Container = node.ContainerInfo != null;
			// Node types not listed in the switch keep INVALID. Several container kinds, including
			// workspaces and folders, all map to RM_MAIN.
			ret.SubType = NodeTypes.INVALID;

			// VERY IMPORTANT THAT THIS CORRESPONDS
			// WITH RESULTS FROM LAPI
			switch(node.Type)
			{
				case "CategoryWS":
				case "GenericNode:133":
					ret.SubType = NodeTypes.RM_MAIN;
					break;
				case "EnterpriseWS":
					ret.SubType = NodeTypes.RM_MAIN;
					break;
				case "PersonalWS":
					ret.SubType = NodeTypes.RM_MAIN;
					break;
				case "Folder":
					ret.SubType = NodeTypes.RM_MAIN;
					break;
				case "Document":
					ret.SubType = NodeTypes.RM_DOCUMENT;
					break;
				case "CompoundDoc":
					ret.SubType = NodeTypes.RM_CLASS;
					break;
				case "Alias":
					ret.SubType = NodeTypes.RM_ALIAS;
					break;
				case "Category":
					ret.SubType = NodeTypes.RM_CODEDEF;
					break;
				case "CategoryFolder":
					ret.SubType = NodeTypes.RM_CODELIST;
					break;
				case "WFMap":
					ret.SubType = NodeTypes.RM_TYPEDEF;
					break;
				case "Project":
					ret.SubType = NodeTypes.RM_JOB;
					break;
				case "TransactionBinder":
					ret.SubType = NodeTypes.RM_TRANS;
					break;
			}
			
			ret.VolumeId = node.VolumeID;

			// Permissions must be present on every node, or these reads throw.
			ret.PermCreateNode = node.Permissions.AddItemsPermission;
			ret.PermDelete = node.Permissions.DeletePermission;
			ret.PermSee = node.Permissions.SeePermission;
			ret.PermSeeContents = node.Permissions.SeeContentsPermission;
			// No icon information is available from these services, so Gif is always empty.
			ret.Gif = ""; // Can't provide info
	
            // Version details are read only for documents. File type and the major and minor
            // numbers come from the last entry of the versions array; for example, with three
            // versions, index 2 is used. A null or empty array leaves those fields at their
            // defaults.
            if (ret.SubType == NodeTypes.RM_DOCUMENT)
            {
                ret.VersionNum = node.VersionInfo.VersionNum;                
                ret.UsesAdvancedVersioning = node.VersionInfo.AdvancedVersionControl;
				
				if (node.VersionInfo.Versions != null && 
					node.VersionInfo.Versions.Length > 0)
				{
					// Get last version
					var last_version_id = node.VersionInfo.Versions.Length - 1;
					var last_version = node.VersionInfo.Versions[last_version_id];
					
					ret.FileType = last_version.FileType;
					ret.Major = last_version.VerMajor;
					ret.Minor = last_version.VerMinor;
				}
            }
                        
			return ret;
		}
		
		#endregion
		/// <summary>
		/// Name or nickname
		/// </summary>
		public bool UpdateNickname(int volume_id, int node_id, String nickname)
		{
			// Reads the full node, changes only its nickname and sends the whole node back, so
			// every other field is returned to the server exactly as it was read.
			bool success = false;

			try
			{
				var upd_node =
						_documentManagementHandler.GetNode(ref _documentManagementToken, node_id);
				upd_node.Nickname = nickname;
				_documentManagementHandler.UpdateNode(ref _documentManagementToken, upd_node);
				success = true;
			}
			catch(Exception ex)
			{
				_lastErrorMessage = ex.Message;
				success = false;
			}

			return success;
		}

		public NodeInfo GetNodeByName(NodeInfo parent_node, string node_name)
		{
			// A null result can mean either that there is no match or that an error occurred. Only
			// the error case updates the last error message.
			NodeInfo node_info = null;
			try
			{
				var node = 
					_documentManagementHandler.GetNodeByName(ref _documentManagementToken, parent_node.ID, node_name);
				if (node != null)
				{
					node_info = ConvertNode(node);
				}
			}
			catch(Exception ex)
			{
				_lastErrorMessage = ex.Message;
				node_info = null;
			}

			return node_info;
		}

	}
}
