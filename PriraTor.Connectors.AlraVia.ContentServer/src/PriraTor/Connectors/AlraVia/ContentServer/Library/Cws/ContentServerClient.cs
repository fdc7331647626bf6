/*
 * Wraps four SOAP service clients (content, document management, member and workflow) and turns
 * their responses into ClientResult values and the connector's NodeInfo, MemberInfo and
 * CategoryInfo models. Each remote call is passed to the base ExecuteRequestAsync as a lambda that
 * gets an authentication token and casts it to that service's token type. Multi-step methods stop
 * at the first failed step and return its result re-typed. File content moves in two phases:
 * document management creates a context ID, then the content service uploads or downloads bytes
 * for that ID. Both transfers rewrite the timeouts of the one shared content service binding.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using WebServices.Cws.ContentService;
using WebServices.Cws.DocumentManagement;
using WebServices.Cws.MemberService;
using WebServices.Cws.WorkflowService;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using BasicHttpBinding = System.ServiceModel.BasicHttpBinding;
using Node = WebServices.Cws.DocumentManagement.Node;
using MemberSearchTypes = PriraTor.Connectors.AlraVia.ContentServer.Library.Models.MemberSearchTypes;
using MemberSearchColumns = PriraTor.Connectors.AlraVia.ContentServer.Library.Models.MemberSearchColumns;
using Attribute = WebServices.Cws.DocumentManagement.Attribute;
using SearchFilter = WebServices.Cws.MemberService.SearchFilter;
using DisplayTypes = PriraTor.Connectors.AlraVia.ContentServer.Library.Models.DisplayTypes;
using ContentServiceAuthentication = WebServices.Cws.ContentService.OTAuthentication;
using DocumentManagementAuthentication = WebServices.Cws.DocumentManagement.OTAuthentication;
using MemberServiceAuthentication = WebServices.Cws.MemberService.OTAuthentication;
using WorkflowServiceAuthentication = WebServices.Cws.WorkflowService.OTAuthentication;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Cws
{
    /// <summary>
    /// Each public operation is one or a short chain of requests against the four handlers below;
    /// the Session held by the base class supplies the endpoint addresses and the authentication
    /// used by every call.
    /// </summary>
    public class ContentServerClient : ClientBase, IContentServerClient
    {
        /// <summary>
        /// Used only for byte transfer (upload and download); its binding and channel timeouts are
        /// changed at run time by those two methods and are shared by every later call on this
        /// instance.
        /// </summary>
        private readonly ContentServiceClient _contentServiceHandler;
        /// <summary>
        /// Handles nodes, versions, categories and the contexts that precede content transfer; most
        /// methods go through this handler.
        /// </summary>
        private readonly DocumentManagementClient _documentManagementHandler;
        /// <summary>
        /// Looks up users and groups, the authenticated user and member searches.
        /// </summary>
        private readonly MemberServiceClient _memberServiceHandler;
        /// <summary>
        /// Used only by StartWorkflowAsync to read a workflow map's process definition and start a
        /// process from it.
        /// </summary>
        private readonly WorkflowServiceClient _workflowServiceHandler;

        /// <summary>
        /// All four bindings take the same HTTPS and Windows-authentication choices from the
        /// session parameters; only the content service binding passes true as the last flag, the
        /// other three pass false.
        /// </summary>
        public ContentServerClient(ILogger logger, Session session) : base(logger, session)
        {
            // Content Service Handler
            var content_service_binding = WcfBindingHelper.CreateBasicHttpBinding(Session.SessionParameters.UseHttps(), Session.SessionParameters.UseWindowsAuthentication(), true);
            _contentServiceHandler = new ContentServiceClient(content_service_binding, Session.SessionParameters.ContentServiceEndpointAddress());
            // Document Management Handler
            var document_management_binding = WcfBindingHelper.CreateBasicHttpBinding(Session.SessionParameters.UseHttps(), Session.SessionParameters.UseWindowsAuthentication(), false);
            _documentManagementHandler = new DocumentManagementClient(document_management_binding, Session.SessionParameters.DocumentManagementEndpointAddress());

            // Member Service Handler
            var member_service_binding = WcfBindingHelper.CreateBasicHttpBinding(Session.SessionParameters.UseHttps(), Session.SessionParameters.UseWindowsAuthentication(), false);
            _memberServiceHandler = new MemberServiceClient(member_service_binding, Session.SessionParameters.MemberServiceEndpointAddress());

            // Workflow Service Handler
            var workflow_service_binding = WcfBindingHelper.CreateBasicHttpBinding(Session.SessionParameters.UseHttps(), Session.SessionParameters.UseWindowsAuthentication(), false);
            _workflowServiceHandler = new WorkflowServiceClient(workflow_service_binding, Session.SessionParameters.WorkflowServiceEndpointAddress());
        }

        public IRecordsManagementClient CreateRecordsManagementClient()
        {
            // Returns a new client on each call, sharing this client's Logger and Session, so both
            // clients work on the same session state.
            return new RecordsManagementClient(Logger, Session);
        }

        public ISecurityClearanceClient CreateSecurityClearanceClient()
        {
            return new SecurityClearanceClient(Logger, Session);
        }

        public Task<ClientResult> DisconnectAsync()
        {
            // Only the session is invalidated; the result is always Ok, whatever the state of the
            // session before the call.
            Session.Invalidate();
            return Task.FromResult(ClientResult.Ok());
        }

        /// <summary>
        /// Returns the content service's upload result as a string; CreateDocumentAsync parses it
        /// as the new node ID. The file attributes come from the local file system, so the server
        /// sees the local creation and last-write times, not the upload time.
        /// </summary>
        private async Task<ClientResult<string>> UploadFileToContentService(string context_id, FileInfo file_info)
        {
            var file_attributes = new FileAtts();
            file_attributes.CreatedDate = file_info.CreationTime;
            file_attributes.ModifiedDate = file_info.LastWriteTime;
            file_attributes.FileName = file_info.Name;
            file_attributes.FileSize = file_info.Length;

            Logger.LogDebugMessage(LogLevel.Finest, $"Calculating timeout for file upload: FileLength={file_info.Length}");
            // The timeout scales with the file length, so a large file is not cut off by the
            // default binding timeout. It is written into the shared content service binding and
            // its channel, so it stays in effect for later calls on this client until something
            // overwrites it.
            var timeout = FileUploadHelper.CalculateRequestTimeout(file_info.Length);
            Logger.LogDebugMessage(LogLevel.Info, $"Setting receive/send timeout = {timeout.TotalMilliseconds}ms");
            _contentServiceHandler.Endpoint.Binding.ReceiveTimeout = timeout;
            _contentServiceHandler.Endpoint.Binding.SendTimeout = timeout;
            _contentServiceHandler.InnerChannel.OperationTimeout = timeout;

            // The await sits inside the using block, so the stream stays open for the whole upload
            // and is closed only after the request has completed or failed.
            using (var file_stream = file_info.OpenRead())
            {
                return await ExecuteRequestAsync(authentication_token => _contentServiceHandler.UploadContentAsync(new UploadContentRequest
                    {
                        OTAuthentication = (ContentServiceAuthentication) authentication_token,
                        contextID = context_id,
                        fileAtts = file_attributes,
                        contents = file_stream
                    }))
                    .HandleResult(data => data.UploadContentResult)
                    .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Uses a fixed 300-second limit instead of a size-based one, since the size is not known
        /// before download. This overwrites any timeout left by an earlier upload on the same
        /// shared binding and channel.
        /// </summary>
        private Task<ClientResult<bool>> DownloadFileFromContentServiceAsync(string context_id, Stream target_stream)
        {
            Logger.LogDebugMessage(LogLevel.Info, $"Setting receive/send timeout = {TimeSpan.FromSeconds(300).TotalMilliseconds}ms");
            _contentServiceHandler.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromSeconds(300);
            _contentServiceHandler.Endpoint.Binding.SendTimeout = TimeSpan.FromSeconds(300);
            _contentServiceHandler.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(300);
            return ExecuteRequestAsync(authentication_token => _contentServiceHandler.DownloadContentAsync(new DownloadContentRequest
                {
                    OTAuthentication = (ContentServiceAuthentication) authentication_token,
                    contextID = context_id
                }))
                .HandleAwaitableResult(async data =>
                {
                    // The response stream is copied into the caller's stream; target_stream is
                    // neither rewound nor disposed here, so the caller owns its position and
                    // lifetime.
                    await data.DownloadContentResult.CopyToAsync(target_stream).ConfigureAwait(false);
                    return ClientResult.Ok(true);
                });
        }

        /// <summary>
        /// Three steps, each needing the last to succeed: build metadata (optionally starting from
        /// the parent's categories), create a document context under parent_id, then upload the
        /// file into that context. The context ID returned by step two is the only link between the
        /// document management and content services.
        /// </summary>
        public async Task<ClientResult<long>> CreateDocumentAsync(long parent_volume_id, long parent_id, string name, FileInfo file_info, List<CategoryValue> category_values, string description, bool uses_advanced_versioning, bool inherit_categories)
        {
            var metadata_result = await CreateObjectMetadataAsync(category_values, parent_id, inherit_categories).ConfigureAwait(false);
            if (!metadata_result.Success)
                return metadata_result.AsType<long>();

            ClientResult<CreateDocumentContextResponse> create_result;

            // Create file container object
            create_result = await ExecuteRequestAsync(authentication_token => _documentManagementHandler.CreateDocumentContextAsync(new CreateDocumentContextRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    parentID = parent_id,
                    name = name,
                    comment = description,
                    advancedVersionControl = uses_advanced_versioning,
                    metadata = metadata_result.Value
                }))
                .ConfigureAwait(false);
            if (!create_result.Success)
                return create_result.AsType<long>();

            // The upload result string becomes the new document ID; long.Parse raises
            // FormatException if the string is not a plain integer.
            return await UploadFileToContentService(create_result.Value.CreateDocumentContextResult, file_info)
                .HandleResult(data => long.Parse(data))
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the version metadata from the document itself (document.ID as the parent for
        /// inheritance), so inherited categories come from the existing document, not from its
        /// folder.
        /// </summary>
        public async Task<ClientResult> AddVersionAsync(NodeInfo document, FileInfo file_info, List<CategoryValue> category_values, string description, bool is_major_version, bool inherit_categories)
        {
            var metadata_result = await CreateObjectMetadataAsync(category_values, document.ID, inherit_categories).ConfigureAwait(false);
            if (!metadata_result.Success)
                return metadata_result.AsType<long>();

            // Version node if item already has content server node/ref id
            if (document.UsesAdvancedVersioning && is_major_version)
            {
                // Can only upload content if new version is created successfully
                return await ExecuteRequestAsync(authentication_token => _documentManagementHandler.AddMajorVersionContextAsync(new AddMajorVersionContextRequest
                    {
                        OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                        ID = document.ID,
                        metadata = metadata_result.Value
                    }))
                    .HandleAwaitableResult(data => UploadFileToContentService(data.AddMajorVersionContextResult, file_info))
                    .AsTypeless()
                    .ConfigureAwait(false);
            }

            // Can only upload content if new version is created successfully
            return await ExecuteRequestAsync(authentication_token => _documentManagementHandler.AddVersionContextAsync(new AddVersionContextRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    ID = document.ID,
                    metadata = metadata_result.Value
                }))
                .HandleAwaitableResult(data => UploadFileToContentService(data.AddVersionContextResult, file_info))
                .AsTypeless()
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the process definition stored for workflow_map_id, then starts a process from it
        /// with document_id as the only attachment, an empty process name and no member role
        /// assignments. Returns the new process ID; a failed definition lookup returns before
        /// anything is started.
        /// </summary>
        public async Task<ClientResult<long>> StartWorkflowAsync(long volume_id, long workflow_map_id, long document_id)
        {
            var process_definition_result = await ExecuteRequestAsync(authentication_token => _workflowServiceHandler.GetProcessDefinitionAsync(new GetProcessDefinitionRequest
            {
                OTAuthentication = (WorkflowServiceAuthentication) authentication_token,
                objectID = workflow_map_id
            })).ConfigureAwait(false);
            if (!process_definition_result.Success)
                return process_definition_result.AsType<long>();

            return await ExecuteRequestAsync(authentication_token => _workflowServiceHandler.CreateProcessAsync(new CreateProcessRequest
                {
                    OTAuthentication = (WorkflowServiceAuthentication) authentication_token,
                    processDef = process_definition_result.Value.GetProcessDefinitionResult,
                    processName = "",
                    attachments = new[] { document_id },
                    memberRoleIDs = null
                }))
                .HandleResult(data => data.CreateProcessResult.ProcessID)
                .ConfigureAwait(false);
        }

        public Task<ClientResult<List<NodeInfo>>> GetSubNodesAsync(NodeInfo parent_node)
        {
            // partialData is false, so each listed node is requested with its full data;
            // ConvertNode reads permissions, catalog and version info from every node.
            return ExecuteRequestAsync(authentication_token => _documentManagementHandler.ListNodesAsync(new ListNodesRequest
                    {
                        OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                        parentID = parent_node.ID,
                        partialData = false
                    }))
                    .HandleResult(data => data.ListNodesResult.NonNull().Select(node => ConvertNode(node)).ToList());
        }

        public Task<ClientResult> FetchVersionAsync(long document_volume_id, long document_id, long version_id, Stream target_stream)
        {
            // First asks document management for a contents context for the given version number,
            // then streams that context's bytes into target_stream through the content service
            // with the 300-second limit.
            return ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetVersionContentsContextAsync(new GetVersionContentsContextRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    ID = document_id,
                    versionNum = version_id
                }))
                .HandleAwaitableResult(data => DownloadFileFromContentServiceAsync(data.GetVersionContentsContextResult, target_stream))
                .AsTypeless();
        }

        /// <summary>
        /// Returns the member with its department name filled in for users. A user costs two
        /// requests: the member itself, then the group named by DepartmentGroupID. A group member
        /// skips the second request and keeps an empty department.
        /// </summary>
        public async Task<ClientResult<MemberInfo>> GetMemberByIDAsync(long user_id)
        {
            var get_member_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.GetMemberByIdAsync(new GetMemberByIdRequest
                {
                    OTAuthentication = (MemberServiceAuthentication) authentication_token,
                    memberID = user_id
                }))
                .ConfigureAwait(false);
            if (!get_member_result.Success)
                return get_member_result.AsType<MemberInfo>();

            // Get the user's group name if member is type user
            var member = get_member_result.Value.GetMemberByIdResult;
            var group_name = "";
            if (member is User user)
            {
                var get_group_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.GetMemberByIdAsync(new GetMemberByIdRequest
                    {
                        OTAuthentication = (MemberServiceAuthentication) authentication_token,
                        memberID = user.DepartmentGroupID
                    }))
                    .ConfigureAwait(false);
                // If the department lookup fails, the whole call fails, even though the member
                // itself was found.
                if (!get_group_result.Success)
                    return get_group_result.AsType<MemberInfo>();

                group_name = get_group_result.Value.GetMemberByIdResult.Name;
            }

            return ClientResult.Ok(ConvertMember(member, group_name));
        }

        public async Task<ClientResult<List<MemberInfo>>> SearchMembersAsync(long group_id, MemberSearchTypes search_filter, MemberSearchColumns search_column, string starts_with)
        {
            var search_options = new MemberSearchOptions();
            // A column value not listed here leaves the Column property at its default; the same
            // holds for the filter switch below.
            switch (search_column)
            {
                case MemberSearchColumns.Name:
                    search_options.Column = SearchColumn.NAME;
                    break;
                case MemberSearchColumns.FirstName:
                    search_options.Column = SearchColumn.FIRSTNAME;
                    break;
                case MemberSearchColumns.LastName:
                    search_options.Column = SearchColumn.LASTNAME;
                    break;
                case MemberSearchColumns.MailAddress:
                    search_options.Column = SearchColumn.MAILADDRESS;
                    break;
            }

            switch (search_filter)
            {
                case MemberSearchTypes.Group:
                    search_options.Filter = SearchFilter.GROUP;
                    break;
                case MemberSearchTypes.User:
                    search_options.Filter = SearchFilter.USER;
                    break;
            }
            // group_id 0 searches the whole system; any other value, including a negative one,
            // searches inside that group. Example: group_id 0 gives SYSTEM scope and, by the check
            // below, no group name lookup.
            search_options.Scope = group_id == 0 ? SearchScope.SYSTEM : SearchScope.GROUP;
            search_options.Matching = SearchMatching.STARTSWITH;
            search_options.PageSize = 100;
            search_options.GroupID = group_id;
            search_options.Search = starts_with;

            // The search is two requests: the first returns a page handle, the second reads
            // results for it. GetSearchResults is called once, so only the page it returns is
            // converted and no further pages are requested.
            var search_handle_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.SearchForMembersAsync(new SearchForMembersRequest
                {
                    OTAuthentication = (MemberServiceAuthentication) authentication_token,
                    options = search_options
                }))
                .ConfigureAwait(false);
            if (!search_handle_result.Success)
                return search_handle_result.AsType<List<MemberInfo>>();

            var get_search_result_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.GetSearchResultsAsync(new GetSearchResultsRequest
                {
                    OTAuthentication = (MemberServiceAuthentication) authentication_token,
                    pageHandle = search_handle_result.Value.SearchForMembersResult
                }))
                .ConfigureAwait(false);
            if (!get_search_result_result.Success)
                return get_search_result_result.AsType<List<MemberInfo>>();

            var search_results = get_search_result_result.Value.GetSearchResultsResult;
            string group_name = "";
            // The group name is only looked up for a positive group_id and a non-null member
            // array; for a system-wide search every user gets an empty department.
            if (search_results.Members != null && group_id > 0)
            {
                var get_group_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.GetMemberByIdAsync(new GetMemberByIdRequest
                    {
                        OTAuthentication = (MemberServiceAuthentication) authentication_token,
                        memberID = group_id
                    }))
                    .ConfigureAwait(false);
                if (!get_group_result.Success)
                    return get_group_result.AsType<List<MemberInfo>>();

                group_name = get_group_result.Value.GetMemberByIdResult.Name;
            }

            // Every returned member gets the same group_name, but ConvertMember only stores it for
            // members of type User.
            return ClientResult.Ok(search_results.Members.NonNull().Select(member => ConvertMember(member, group_name)).ToList());
        }

        /// <summary>
        /// Lists the members of the authenticated user's department group in three chained
        /// requests: the current user, their department group, then that group's members. Every
        /// listed user's department is set to that group's name.
        /// </summary>
        public async Task<ClientResult<List<MemberInfo>>> GetUsersAsync(string domain)
        {
            // Get current user object
            var get_current_user_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.GetAuthenticatedUserAsync(new GetAuthenticatedUserRequest {OTAuthentication = (MemberServiceAuthentication) authentication_token}))
                .ConfigureAwait(false);
            if (!get_current_user_result.Success)
                return get_current_user_result.AsType<List<MemberInfo>>();

            // Get user object for their department / group
            var current_user = get_current_user_result.Value.GetAuthenticatedUserResult;
            var get_group_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.GetMemberByIdAsync(new GetMemberByIdRequest
                {
                    OTAuthentication = (MemberServiceAuthentication) authentication_token,
                    memberID = current_user.DepartmentGroupID
                }))
                .ConfigureAwait(false);
            if (!get_group_result.Success)
                return get_group_result.AsType<List<MemberInfo>>();

            var group = get_group_result.Value.GetMemberByIdResult;

            // Get list of users from group object
            var list_users_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.ListMembersAsync(new ListMembersRequest
                {
                    OTAuthentication = (MemberServiceAuthentication) authentication_token,
                    groupID = group.ID
                }))
                .ConfigureAwait(false);
            if (!list_users_result.Success)
                return list_users_result.AsType<List<MemberInfo>>();

            return ClientResult.Ok(list_users_result.Value.ListMembersResult.NonNull().Select(member => ConvertMember(member, group.Name)).ToList());
        }

        /// <summary>
        /// Starts from a server-provided node template of type "CompoundDoc" under parent_id, sets
        /// its name, optionally replaces its metadata with populated category groups, and then
        /// creates the node. Returns the new node's ID.
        /// </summary>
        public async Task<ClientResult<long>> CreateCompoundDocumentAsync(long volume_id, long parent_id, string document_name, List<CategoryValue> category_values)
        {
            // Create document template
            var create_object_template_result = await ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetNodeTemplateAsync(new GetNodeTemplateRequest()
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    parentID = parent_id,
                    nodeType = "CompoundDoc"
                }))
                .ConfigureAwait(false);
            if (!create_object_template_result.Success)
                return create_object_template_result.AsType<long>();

            var compound_document = create_object_template_result.Value.GetNodeTemplateResult;
            compound_document.Name = document_name;

            // Add selected category attribute groups
            if (category_values != null)
            {
                var metadata = new Metadata();
                metadata.AttributeGroups = new AttributeGroup[category_values.Count];
                // Each category needs its own template request; the groups keep the order of
                // category_values, and the first failing template request aborts before anything
                // is created.
                for (int ii = 0; ii < category_values.Count; ++ii)
                {
                    var category_value = category_values[ii];
                    var get_attribute_template_result = await GetAttributeGroupTemplateAsync(category_value.Id, category_value.Version)
                        .ConfigureAwait(false);
                    if (!get_attribute_template_result.Success)
                        return get_attribute_template_result.AsType<long>();

                    var attribute_group = get_attribute_template_result.Value;
                    CategoryHelper.PopulateAttributeGroupTemplate(attribute_group, category_value);
                    metadata.AttributeGroups[ii] = attribute_group;
                }
                
                compound_document.Metadata = metadata;
            }

            // Create document
            return await ExecuteRequestAsync(authentication_token => _documentManagementHandler.CreateNodeAsync(new CreateNodeRequest()
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    node = compound_document
                }))
                .HandleResult(data => data.CreateNodeResult.ID)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Same category handling as CreateCompoundDocumentAsync, but here a null list sends null
        /// metadata and the folder is created with an empty comment. Returns the new folder's ID.
        /// </summary>
        public async Task<ClientResult<long>> CreateFolderAsync(NodeInfo parent_node, string folder_name, List<CategoryValue> category_values)
        {
            Metadata metadata = null;
            if (category_values != null)
            {
                metadata = new Metadata();
                metadata.AttributeGroups = new AttributeGroup[category_values.Count];
                for (int ii = 0; ii < category_values.Count; ++ii)
                {
                    var category_value = category_values[ii];
                    var get_attribute_template_result = await GetAttributeGroupTemplateAsync(category_value.Id, category_value.Version).ConfigureAwait(false);
                    if (!get_attribute_template_result.Success)
                        return get_attribute_template_result.AsType<long>();
                    var attribute_group = get_attribute_template_result.Value;
                    CategoryHelper.PopulateAttributeGroupTemplate(attribute_group, category_value);
                    metadata.AttributeGroups[ii] = attribute_group;
                }
            }

            // Create folder on server
            return await ExecuteRequestAsync(authentication_token => _documentManagementHandler.CreateFolderAsync(new CreateFolderRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    parentID = parent_node.ID,
                    name = folder_name,
                    comment = "",
                    metadata = metadata
                }))
                .HandleResult(data => data.CreateFolderResult.ID)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The template key joins the category ID and version with a dot, e.g. id 2001 and version
        /// 3 give "2001.3".
        /// </summary>
        public Task<ClientResult<AttributeGroup>> GetAttributeGroupTemplateAsync(long id, int version)
        {
            return ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetAttributeGroupTemplateAsync(new GetAttributeGroupTemplateRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    type = "Category",
                    key = $"{id}.{version}"
                }))
                .HandleResult(data => data.GetAttributeGroupTemplateResult);
        }

        /// <summary>
        /// Create content service metadata object from a list of the category values.
        /// </summary>
        /// <param name="category_values"></param>
        /// <returns></returns>
        private async Task<ClientResult<Metadata>> CreateObjectMetadataAsync(List<CategoryValue> category_values, long parent_id, bool inherit_categories)
        {
            // When inheritance is on, the result starts as the parent node's own Metadata object
            // as returned by GetNode, so the new object carries all of the parent's categories.
            // With inheritance off and no category values the result is Ok with null metadata.
            Metadata metadata = null;
            if (inherit_categories)
            {
                Logger.LogDebugMessage(LogLevel.Info, "Getting parent metadata: NodeId={0}", parent_id);
                var get_object_result = await ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetNodeAsync(new GetNodeRequest
                    {
                        OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                        ID = parent_id,
                    }))
                    .ConfigureAwait(false);
                if (!get_object_result.Success)
                    return get_object_result.AsType<Metadata>();

                var parent_node = get_object_result.Value.GetNodeResult;
                metadata = parent_node.Metadata;
            }

            // An empty or null list leaves the inherited metadata, or null, untouched.
            if (category_values != null && category_values.Count > 0)
            {
                // Create metadata object as it's null so far?
                if (metadata == null)
                {
                    metadata = new Metadata();
                }

                foreach (var category_value in category_values)
                {
                    bool attribute_group_exists = false;
                    Logger.LogDebugMessage(LogLevel.Info, "Getting category template: NodeId={0}", category_value.Id);
                    var get_category_template_result = await GetAttributeGroupTemplateAsync(category_value.Id, category_value.Version).ConfigureAwait(false);
                    if (!get_category_template_result.Success)
                        return get_category_template_result.AsType<Metadata>();
                    var group = get_category_template_result.Value;
                    // The template is filled with the values first; if the parent already has a
                    // group with the same Key, that filled template is discarded and the parent's
                    // group is filled instead, so the caller's values win over inherited ones
                    // while other inherited attributes stay.
                    CategoryHelper.PopulateAttributeGroupTemplate(group, category_value);

                    // Check for existing attribute group in meta data
                    if (metadata.AttributeGroups != null && metadata.AttributeGroups.Any(item => item.Key == group.Key))
                    {
                        Logger.LogDebugMessage(LogLevel.Info, "Matched parent category '{0}'", group.DisplayName);
                        group = metadata.AttributeGroups.First(item => item.Key == group.Key);
                        attribute_group_exists = true;
                    }

                    Logger.LogDebugMessage(LogLevel.Info, "Populating category attributes");
                    CategoryHelper.PopulateAttributeGroupTemplate(group, category_value);
                    // Only a category not already present is appended; a duplicate is updated in
                    // place, so each Key appears at most once from this loop.
                    if (!attribute_group_exists)
                    {
                        var attribute_groups = metadata.AttributeGroups;
                        ArrayUtil.Append(ref attribute_groups, group);
                        metadata.AttributeGroups = attribute_groups;
                    }
                }
            }

            return ClientResult.Ok(metadata);
        }

        public Task<ClientResult<NodeInfo>> GetNodeAsync(long node_volume_id, long node_id)
        {
            return ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetNodeAsync(new GetNodeRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    ID = node_id
                }))
                .HandleResult(data => ConvertNode(data.GetNodeResult));
        }

        public async Task<ClientResult<CategoryInfo>> GetCategoryAsync(long category_volume_id, long category_id, long category_version)
        {
            // Only category_id is sent; the volume and version arguments are not part of the
            // request, so the version in the result comes from the definition's Key.
            var get_attribute_group_result = await ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetCategoryDefinitionAsync(new GetCategoryDefinitionRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    categoryID = category_id
                }))
                .ConfigureAwait(false);
            if (!get_attribute_group_result.Success)
                return get_attribute_group_result.AsType<CategoryInfo>();

            var attribute_group = get_attribute_group_result.Value.GetCategoryDefinitionResult;
            var category_info = new CategoryInfo();
            // A definition without attributes returns Ok with an empty CategoryInfo, with no name,
            // ID or version set.
            if (attribute_group.Attributes != null)
            {
                category_info.Name = attribute_group.DisplayName;
                category_info.Id = attribute_group.ID;
                // The version is the part after the first dot of the Key, e.g. "2001.3" gives 3; a
                // Key with no dot throws IndexOutOfRangeException.
                category_info.Version = int.Parse(attribute_group.Key.Split('.')[1]);
                int attribute_count = attribute_group.Attributes.Length;
                category_info.Attributes = new List<AttributeInfo>(attribute_count);
                for (int ii = 0; ii < attribute_count; ++ii)
                {
                    var attribute = attribute_group.Attributes[ii];
                    switch (attribute)
                    {
                        // A set becomes one AttributeInfo of type Set whose single RowInfo lists
                        // the set's child attributes, so a set is described as one row template.
                        // MaxValues and MinValues must be present, since .Value on an empty
                        // nullable throws InvalidOperationException.
                        case SetAttribute set_attribute:
                            var set_info = new AttributeInfo
                            {
                                DisplayName = set_attribute.DisplayName,
                                Required = set_attribute.Required.GetValueOrDefault() == true,
                                MaxValues = set_attribute.MaxValues.Value,
                                MinValues = set_attribute.MinValues.Value,
                                Type = AttributeTypes.Set,
                                Values = new[]
                                {
                                    new RowInfo
                                    {
                                        Attributes = set_attribute.Attributes.Select(GetPrimitiveAttributeInfo).ToArray()
                                    }
                                }
                            };
                            category_info.Attributes.Add(set_info);
                            break;
                        default:
                            category_info.Attributes.Add(GetPrimitiveAttributeInfo(attribute));
                            break;
                    }
                }
            }

            return ClientResult.Ok(category_info);
        }

        /// <summary>
        /// Picks the attribute kind by runtime type name, not by type test, so only these exact
        /// class names match; any other type, such as a set nested in a set, falls through and gets
        /// only the common fields filled after the switch.
        /// </summary>
        private static AttributeInfo GetPrimitiveAttributeInfo(Attribute attribute)
        {
            var result = new AttributeInfo();

            switch (attribute.GetType().Name)
            {
                case nameof(BooleanAttribute):
                    var boolean_attribute = attribute as BooleanAttribute;
                    result.Values = boolean_attribute.Values;
                    result.Type = AttributeTypes.Boolean;
                    break;
                case nameof(DateAttribute):
                    var date_attribute = attribute as DateAttribute;
                    // Types that carry ValidValues become the enum variant when a list is present,
                    // e.g. a StringAttribute with ValidValues ["A","B"] becomes StringEnum;
                    // booleans, multi-line text and users have no enum variant.
                    result.Type = date_attribute.ValidValues == null ? AttributeTypes.Date : AttributeTypes.DateEnum;
                    result.ValidValues = date_attribute.ValidValues;
                    result.Values = date_attribute.Values;
                    result.ShowTime = date_attribute.ShowTime.GetValueOrDefault() == true;
                    break;
                case nameof(IntegerAttribute):
                    var integer_attribute = attribute as IntegerAttribute;
                    result.Type = integer_attribute.ValidValues == null ? AttributeTypes.Integer : AttributeTypes.IntegerEnum;
                    result.ValidValues = integer_attribute.ValidValues;
                    result.Values = integer_attribute.Values;
                    break;
                case nameof(MultiLineAttribute):
                    var multi_line_attribute = attribute as MultiLineAttribute;
                    result.Type = AttributeTypes.StringMulti;
                    // Columns and Rows are read with .Value, so a multi-line attribute must have
                    // both set or the conversion throws.
                    result.Columns = multi_line_attribute.Columns.Value;
                    result.Rows = multi_line_attribute.Rows.Value;
                    result.Values = multi_line_attribute.Values;
                    break;
                case nameof(RealAttribute):
                    var real_attribute = attribute as RealAttribute;
                    result.Type = real_attribute.ValidValues == null ? AttributeTypes.Double : AttributeTypes.DoubleEnum;
                    result.ValidValues = real_attribute.ValidValues;
                    result.Values = real_attribute.Values;
                    break;
                case nameof(StringAttribute):
                    var string_attribute = attribute as StringAttribute;
                    result.Type = string_attribute.ValidValues == null ? AttributeTypes.String : AttributeTypes.StringEnum;
                    result.ValidValues = string_attribute.ValidValues;
                    // Missing display length or maximum length become 0 rather than failing.
                    result.DisplayLength = string_attribute.DisplayLength == null ? 0 : string_attribute.DisplayLength.Value;
                    result.Length = string_attribute.MaxLength == null ? 0 : string_attribute.MaxLength.Value;
                    result.Values = string_attribute.Values;
                    break;
                case nameof(UserAttribute):
                    var user_attribute = attribute as UserAttribute;
                    result.Type = AttributeTypes.User;
                    result.ValidValues = user_attribute.ValidValues;
                    result.AllowGroups = user_attribute.AllowGroups.Value;
                    result.Values = user_attribute.Values;
                    break;
            }
            // These common fields are set for every attribute, including types that matched no
            // case; MaxValues and MinValues must be present on each one.
            result.DisplayName = attribute.DisplayName;
            result.Required = attribute.Required.GetValueOrDefault() == true;
            result.MaxValues = attribute.MaxValues.Value;
            result.MinValues = attribute.MinValues.Value;

            return result;
        }

        public Task<ClientResult> DeleteNodeAsync(long object_volume_id, long object_id)
        {
            // Only object_id is sent; the volume argument does not take part in the request.
            return ExecuteRequestAsync(authentication_token => _documentManagementHandler.DeleteNodeAsync(new DeleteNodeRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    ID = object_id
                }))
                .AsTypeless();
        }

        /// <summary>
        /// Returns the authenticated user with their department group's name as Department. Unlike
        /// GetMemberByIDAsync it does not check the member type before reading DepartmentGroupID,
        /// and a failed group lookup fails the whole call.
        /// </summary>
        public async Task<ClientResult<MemberInfo>> GetCurrentUserAsync()
        {
            var get_user_result = await ExecuteRequestAsync(authentication_token => _memberServiceHandler.GetAuthenticatedUserAsync(new GetAuthenticatedUserRequest
                {
                    OTAuthentication = (MemberServiceAuthentication) authentication_token
                }))
                .ConfigureAwait(false);
            if (!get_user_result.Success)
                return get_user_result.AsType<MemberInfo>();

            var authenticated_user = get_user_result.Value.GetAuthenticatedUserResult;
            return await ExecuteRequestAsync(authentication_token => _memberServiceHandler.GetMemberByIdAsync(new GetMemberByIdRequest
                {
                    OTAuthentication = (MemberServiceAuthentication) authentication_token,
                    memberID = authenticated_user.DepartmentGroupID
                }))
                .HandleResult(data => ConvertMember(authenticated_user, data.GetMemberByIdResult.Name))
                .ConfigureAwait(false);
        }

        public async Task<ClientResult<NodeInfo>> GetWorkspacesInfoAsync(WorkspaceTypes workspace_type)
        {
            // Maps the workspace kind to the root type string the server expects. Because the
            // method is async, an unknown value does not throw at the call site; the
            // ArgumentOutOfRangeException ends up in the returned task.
            string root_node_type = null;
            switch (workspace_type)
            {
                case WorkspaceTypes.Category:
                    root_node_type = "CategoriesWS";
                    break;
                case WorkspaceTypes.Enterprise:
                    root_node_type = "EnterpriseWS";
                    break;
                case WorkspaceTypes.Personal:
                    root_node_type = "PersonalWS";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(workspace_type));
            }

            return await ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetRootNodeAsync(new GetRootNodeRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    rootType = root_node_type
                }))
                .HandleResult(data => ConvertNode(data.GetRootNodeResult))
                .ConfigureAwait(false);
        }

        /// <summary>
        /// IsGroup and the user fields depend on the Type string, not the runtime class. A member
        /// whose Type is "User" must be a User object, since the as cast would give null and the
        /// next line would throw. Groups keep null names, e-mail and department.
        /// </summary>
        private MemberInfo ConvertMember(Member member, string department)
        {
            var result = new MemberInfo();
            result.ID = member.ID;
            result.UserName = member.DisplayName;
            result.IsGroup = member.Type == "Group";

            if (member.Type == "User")
            {
                var user = member as User;
                result.LastName = user.LastName;
                result.FirstName = user.FirstName;
                result.Email = user.Email;
                result.Department = department;
            }

            return result;
        }

        /// <summary>
        /// Converts a server node into NodeInfo. Catalog and Permissions must be present, as both
        /// are read without a null check. IDs are cast from long to int; in the default unchecked
        /// context a value above int.MaxValue keeps only its low 32 bits, e.g. 4294967297 becomes
        /// 1.
        /// </summary>
        private NodeInfo ConvertNode(Node node)
        {
            var node_info = new NodeInfo();
            node_info.Name = node.Name;
            node_info.ID = (int) node.ID;
            node_info.Display = (DisplayTypes) node.Catalog.Value;
            // Any node with container info counts as a container, whatever its type string.
            node_info.Container = node.ContainerInfo != null;
            node_info.SubType = NodeTypes.Unknown;
            // Type strings not listed leave SubType as Unknown; several workspace and folder
            // strings all map to Folder.
            switch (node.Type)
            {
                case "CategoryWS":
                case "GenericNode:133":
                    node_info.SubType = NodeTypes.Folder;
                    break;
                case "EnterpriseWS":
                    node_info.SubType = NodeTypes.Folder;
                    break;
                case "PersonalWS":
                    node_info.SubType = NodeTypes.Folder;
                    break;
                case "Folder":
                    node_info.SubType = NodeTypes.Folder;
                    break;
                case "Document":
                    node_info.SubType = NodeTypes.Document;
                    break;
                case "CompoundDoc":
                    node_info.SubType = NodeTypes.CompoundDocument;
                    break;
                case "Alias":
                    node_info.SubType = NodeTypes.Shortcut;
                    break;
                case "Category":
                    node_info.SubType = NodeTypes.Category;
                    break;
                case "CategoryFolder":
                    node_info.SubType = NodeTypes.CategoryFolder;
                    break;
                case "WFMap":
                    node_info.SubType = NodeTypes.WorkflowMap;
                    break;
                case "Project":
                    node_info.SubType = NodeTypes.Project;
                    break;
                case "TransactionBinder":
                    node_info.SubType = NodeTypes.TransactionBinder;
                    break;
            }

            node_info.VolumeId = (int) node.VolumeID;
            node_info.PermCreateNode = node.Permissions.AddItemsPermission;
            node_info.PermDelete = node.Permissions.DeletePermission;
            node_info.PermSee = node.Permissions.SeePermission;
            node_info.PermSeeContents = node.Permissions.SeeContentsPermission;

            // Version details are read only for plain documents; compound documents and other
            // types keep default version fields. VersionInfo must be present on every Document
            // node.
            if (node_info.SubType == NodeTypes.Document)
            {
                node_info.VersionNum = (int) node.VersionInfo.VersionNum;
                node_info.UsesAdvancedVersioning = node.VersionInfo.AdvancedVersionControl;
                if (node.VersionInfo.Versions != null && node.VersionInfo.Versions.Length > 0)
                {
                    // The last array element is taken as the latest version, e.g. with three
                    // versions index 2 is used, so this relies on the server listing versions
                    // oldest first.
                    int index = node.VersionInfo.Versions.Length - 1;
                    var latest_version = node.VersionInfo.Versions[index];
                    node_info.FileType = latest_version.FileType;
                    node_info.Major = (int) latest_version.VerMajor;
                    node_info.Minor = (int) latest_version.VerMinor;
                }
            }

            return node_info;
        }

        /// <summary>
        /// Read-modify-write: the full node is fetched, only its nickname is changed, and the whole
        /// node is sent back, so all other fields are written as they were read. A change made on
        /// the server between the two requests would be overwritten.
        /// </summary>
        public async Task<ClientResult> UpdateNicknameAsync(long volume_id, long node_id, string nickname)
        {
            var get_node_result = await ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetNodeAsync(new GetNodeRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    ID = node_id
                }))
                .ConfigureAwait(false);
            if (!get_node_result.Success)
                return get_node_result.AsTypeless();

            var node = get_node_result.Value.GetNodeResult;
            node.Nickname = nickname;

            return await ExecuteRequestAsync(authentication_token => _documentManagementHandler.UpdateNodeAsync(new UpdateNodeRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    node = node
                }))
                .AsTypeless()
                .ConfigureAwait(false);
        }

        public Task<ClientResult<NodeInfo>> GetNodeByNameAsync(NodeInfo parent_node, string node_name)
        {
            return ExecuteRequestAsync(authentication_token => _documentManagementHandler.GetNodeByNameAsync(new GetNodeByNameRequest
                {
                    OTAuthentication = (DocumentManagementAuthentication) authentication_token,
                    parentID = parent_node.ID,
                    name = node_name
                }))
                .HandleResult(data => data.GetNodeByNameResult == null ? null : ConvertNode(data.GetNodeByNameResult));
        }
    }
}
