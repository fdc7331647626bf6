namespace WebServices.Cws.DocumentManagement {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DocumentManagementClient : System.ServiceModel.ClientBase<DocumentManagement>, DocumentManagement {
        
        public DocumentManagementClient() : 
                base(DocumentManagementClient.GetDefaultBinding(), DocumentManagementClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_DocumentManagement.ToString();
        }
        
        public DocumentManagementClient(EndpointConfiguration endpointConfiguration) : 
                base(DocumentManagementClient.GetBindingForEndpoint(endpointConfiguration), DocumentManagementClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public DocumentManagementClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(DocumentManagementClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public DocumentManagementClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(DocumentManagementClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public DocumentManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<PurgeVersionsResponse> PurgeVersionsAsync(PurgeVersionsRequest request) {
            return base.Channel.PurgeVersionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RearrangeNodesResponse> RearrangeNodesAsync(RearrangeNodesRequest request) {
            return base.Channel.RearrangeNodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<RemoveFavoriteResponse> RemoveFavoriteAsync(RemoveFavoriteRequest request) {
            return base.Channel.RemoveFavoriteAsync(request);
        }
        
        public System.Threading.Tasks.Task<RemoveFromCollectionResponse> RemoveFromCollectionAsync(RemoveFromCollectionRequest request) {
            return base.Channel.RemoveFromCollectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<RemoveNodeRightResponse> RemoveNodeRightAsync(RemoveNodeRightRequest request) {
            return base.Channel.RemoveNodeRightAsync(request);
        }
        
        public System.Threading.Tasks.Task<RenameNodeResponse> RenameNodeAsync(RenameNodeRequest request) {
            return base.Channel.RenameNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<RepositionNodeResponse> RepositionNodeAsync(RepositionNodeRequest request) {
            return base.Channel.RepositionNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReserveNodeResponse> ReserveNodeAsync(ReserveNodeRequest request) {
            return base.Channel.ReserveNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<RunReportResponse> RunReportAsync(RunReportRequest request) {
            return base.Channel.RunReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetCategoryInheritanceResponse> SetCategoryInheritanceAsync(SetCategoryInheritanceRequest request) {
            return base.Channel.SetCategoryInheritanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetNodeMetadataResponse> SetNodeMetadataAsync(SetNodeMetadataRequest request) {
            return base.Channel.SetNodeMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetNodeRightsResponse> SetNodeRightsAsync(SetNodeRightsRequest request) {
            return base.Channel.SetNodeRightsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UnlockReleaseResponse> UnlockReleaseAsync(UnlockReleaseRequest request) {
            return base.Channel.UnlockReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<UnlockVersionResponse> UnlockVersionAsync(UnlockVersionRequest request) {
            return base.Channel.UnlockVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<UnreserveNodeResponse> UnreserveNodeAsync(UnreserveNodeRequest request) {
            return base.Channel.UnreserveNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateCategoryResponse> UpdateCategoryAsync(UpdateCategoryRequest request) {
            return base.Channel.UpdateCategoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateMultilingualMetadataResponse> UpdateMultilingualMetadataAsync(UpdateMultilingualMetadataRequest request) {
            return base.Channel.UpdateMultilingualMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateNodeResponse> UpdateNodeAsync(UpdateNodeRequest request) {
            return base.Channel.UpdateNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateNodeRightResponse> UpdateNodeRightAsync(UpdateNodeRightRequest request) {
            return base.Channel.UpdateNodeRightAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateNodeRightsResponse> UpdateNodeRightsAsync(UpdateNodeRightsRequest request) {
            return base.Channel.UpdateNodeRightsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateNodeRightsContextResponse> UpdateNodeRightsContextAsync(UpdateNodeRightsContextRequest request) {
            return base.Channel.UpdateNodeRightsContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateVersionResponse> UpdateVersionAsync(UpdateVersionRequest request) {
            return base.Channel.UpdateVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpgradeCategoryItemsResponse> UpgradeCategoryItemsAsync(UpgradeCategoryItemsRequest request) {
            return base.Channel.UpgradeCategoryItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpgradeCategoryItemsContextResponse> UpgradeCategoryItemsContextAsync(UpgradeCategoryItemsContextRequest request) {
            return base.Channel.UpgradeCategoryItemsContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMultilingualMetadataResponse> GetMultilingualMetadataAsync(GetMultilingualMetadataRequest request) {
            return base.Channel.GetMultilingualMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeResponse> GetNodeAsync(GetNodeRequest request) {
            return base.Channel.GetNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeAuditRecordsResponse> GetNodeAuditRecordsAsync(GetNodeAuditRecordsRequest request) {
            return base.Channel.GetNodeAuditRecordsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeByGUIDResponse> GetNodeByGUIDAsync(GetNodeByGUIDRequest request) {
            return base.Channel.GetNodeByGUIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeByNameResponse> GetNodeByNameAsync(GetNodeByNameRequest request) {
            return base.Channel.GetNodeByNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeByNicknameResponse> GetNodeByNicknameAsync(GetNodeByNicknameRequest request) {
            return base.Channel.GetNodeByNicknameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeByPathResponse> GetNodeByPathAsync(GetNodeByPathRequest request) {
            return base.Channel.GetNodeByPathAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeGUIDResponse> GetNodeGUIDAsync(GetNodeGUIDRequest request) {
            return base.Channel.GetNodeGUIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeRightsResponse> GetNodeRightsAsync(GetNodeRightsRequest request) {
            return base.Channel.GetNodeRightsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodesResponse> GetNodesAsync(GetNodesRequest request) {
            return base.Channel.GetNodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodesByNicknameResponse> GetNodesByNicknameAsync(GetNodesByNicknameRequest request) {
            return base.Channel.GetNodesByNicknameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodesInContainerResponse> GetNodesInContainerAsync(GetNodesInContainerRequest request) {
            return base.Channel.GetNodesInContainerAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeTemplateResponse> GetNodeTemplateAsync(GetNodeTemplateRequest request) {
            return base.Channel.GetNodeTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNodeTypesResponse> GetNodeTypesAsync(GetNodeTypesRequest request) {
            return base.Channel.GetNodeTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetPagedNodeAuditDataResponse> GetPagedNodeAuditDataAsync(GetPagedNodeAuditDataRequest request) {
            return base.Channel.GetPagedNodeAuditDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetReleaseResponse> GetReleaseAsync(GetReleaseRequest request) {
            return base.Channel.GetReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRenditionContentsResponse> GetRenditionContentsAsync(GetRenditionContentsRequest request) {
            return base.Channel.GetRenditionContentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRenditionContentsContextResponse> GetRenditionContentsContextAsync(GetRenditionContentsContextRequest request) {
            return base.Channel.GetRenditionContentsContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRootNodeResponse> GetRootNodeAsync(GetRootNodeRequest request) {
            return base.Channel.GetRootNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRootNodeTypesResponse> GetRootNodeTypesAsync(GetRootNodeTypesRequest request) {
            return base.Channel.GetRootNodeTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(GetVersionRequest request) {
            return base.Channel.GetVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionByGUIDResponse> GetVersionByGUIDAsync(GetVersionByGUIDRequest request) {
            return base.Channel.GetVersionByGUIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionContentsResponse> GetVersionContentsAsync(GetVersionContentsRequest request) {
            return base.Channel.GetVersionContentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionContentsContextResponse> GetVersionContentsContextAsync(GetVersionContentsContextRequest request) {
            return base.Channel.GetVersionContentsContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionGUIDResponse> GetVersionGUIDAsync(GetVersionGUIDRequest request) {
            return base.Channel.GetVersionGUIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListNodesResponse> ListNodesAsync(ListNodesRequest request) {
            return base.Channel.ListNodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListNodesByNameResponse> ListNodesByNameAsync(ListNodesByNameRequest request) {
            return base.Channel.ListNodesByNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListNodesByPageResponse> ListNodesByPageAsync(ListNodesByPageRequest request) {
            return base.Channel.ListNodesByPageAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListNodesByPageAndNameResponse> ListNodesByPageAndNameAsync(ListNodesByPageAndNameRequest request) {
            return base.Channel.ListNodesByPageAndNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListReferencesResponse> ListReferencesAsync(ListReferencesRequest request) {
            return base.Channel.ListReferencesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListReleasesResponse> ListReleasesAsync(ListReleasesRequest request) {
            return base.Channel.ListReleasesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListRenditionsResponse> ListRenditionsAsync(ListRenditionsRequest request) {
            return base.Channel.ListRenditionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<LockReleaseResponse> LockReleaseAsync(LockReleaseRequest request) {
            return base.Channel.LockReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<LockVersionResponse> LockVersionAsync(LockVersionRequest request) {
            return base.Channel.LockVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<MoveNodeResponse> MoveNodeAsync(MoveNodeRequest request) {
            return base.Channel.MoveNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<PromoteVersionResponse> PromoteVersionAsync(PromoteVersionRequest request) {
            return base.Channel.PromoteVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddFavoriteResponse> AddFavoriteAsync(AddFavoriteRequest request) {
            return base.Channel.AddFavoriteAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddMajorVersionResponse> AddMajorVersionAsync(AddMajorVersionRequest request) {
            return base.Channel.AddMajorVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddMajorVersionContextResponse> AddMajorVersionContextAsync(AddMajorVersionContextRequest request) {
            return base.Channel.AddMajorVersionContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddNodeRightResponse> AddNodeRightAsync(AddNodeRightRequest request) {
            return base.Channel.AddNodeRightAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddToCollectionResponse> AddToCollectionAsync(AddToCollectionRequest request) {
            return base.Channel.AddToCollectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddVersionResponse> AddVersionAsync(AddVersionRequest request) {
            return base.Channel.AddVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddVersionContextResponse> AddVersionContextAsync(AddVersionContextRequest request) {
            return base.Channel.AddVersionContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<CopyNodeResponse> CopyNodeAsync(CopyNodeRequest request) {
            return base.Channel.CopyNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateCategoryResponse> CreateCategoryAsync(CreateCategoryRequest request) {
            return base.Channel.CreateCategoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateDocumentResponse> CreateDocumentAsync(CreateDocumentRequest request) {
            return base.Channel.CreateDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateDocumentContextResponse> CreateDocumentContextAsync(CreateDocumentContextRequest request) {
            return base.Channel.CreateDocumentContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateFolderResponse> CreateFolderAsync(CreateFolderRequest request) {
            return base.Channel.CreateFolderAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateNodeResponse> CreateNodeAsync(CreateNodeRequest request) {
            return base.Channel.CreateNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateNodeAndVersionResponse> CreateNodeAndVersionAsync(CreateNodeAndVersionRequest request) {
            return base.Channel.CreateNodeAndVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateNodeAndVersionContextResponse> CreateNodeAndVersionContextAsync(CreateNodeAndVersionContextRequest request) {
            return base.Channel.CreateNodeAndVersionContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateReleaseResponse> CreateReleaseAsync(CreateReleaseRequest request) {
            return base.Channel.CreateReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateRenditionResponse> CreateRenditionAsync(CreateRenditionRequest request) {
            return base.Channel.CreateRenditionAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateRenditionContextResponse> CreateRenditionContextAsync(CreateRenditionContextRequest request) {
            return base.Channel.CreateRenditionContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateShortcutResponse> CreateShortcutAsync(CreateShortcutRequest request) {
            return base.Channel.CreateShortcutAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateSimpleDocumentResponse> CreateSimpleDocumentAsync(CreateSimpleDocumentRequest request) {
            return base.Channel.CreateSimpleDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateSimpleDocumentContextResponse> CreateSimpleDocumentContextAsync(CreateSimpleDocumentContextRequest request) {
            return base.Channel.CreateSimpleDocumentContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateSimpleFolderResponse> CreateSimpleFolderAsync(CreateSimpleFolderRequest request) {
            return base.Channel.CreateSimpleFolderAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateURLResponse> CreateURLAsync(CreateURLRequest request) {
            return base.Channel.CreateURLAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteNodeResponse> DeleteNodeAsync(DeleteNodeRequest request) {
            return base.Channel.DeleteNodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteReleaseResponse> DeleteReleaseAsync(DeleteReleaseRequest request) {
            return base.Channel.DeleteReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteRenditionResponse> DeleteRenditionAsync(DeleteRenditionRequest request) {
            return base.Channel.DeleteRenditionAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteVersionResponse> DeleteVersionAsync(DeleteVersionRequest request) {
            return base.Channel.DeleteVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAllFavoritesResponse> GetAllFavoritesAsync(GetAllFavoritesRequest request) {
            return base.Channel.GetAllFavoritesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAllMultilingualMetadataResponse> GetAllMultilingualMetadataAsync(GetAllMultilingualMetadataRequest request) {
            return base.Channel.GetAllMultilingualMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAttributeGroupDefinitionResponse> GetAttributeGroupDefinitionAsync(GetAttributeGroupDefinitionRequest request) {
            return base.Channel.GetAttributeGroupDefinitionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAttributeGroupTemplateResponse> GetAttributeGroupTemplateAsync(GetAttributeGroupTemplateRequest request) {
            return base.Channel.GetAttributeGroupTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCategoryDefinitionResponse> GetCategoryDefinitionAsync(GetCategoryDefinitionRequest request) {
            return base.Channel.GetCategoryDefinitionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCategoryDefinitionsResponse> GetCategoryDefinitionsAsync(GetCategoryDefinitionsRequest request) {
            return base.Channel.GetCategoryDefinitionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCategoryInheritanceResponse> GetCategoryInheritanceAsync(GetCategoryInheritanceRequest request) {
            return base.Channel.GetCategoryInheritanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCategoryTemplateResponse> GetCategoryTemplateAsync(GetCategoryTemplateRequest request) {
            return base.Channel.GetCategoryTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMetadataLanguagesResponse> GetMetadataLanguagesAsync(GetMetadataLanguagesRequest request) {
            return base.Channel.GetMetadataLanguagesAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_DocumentManagement)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_DocumentManagement)) {
                return new System.ServiceModel.EndpointAddress("http://cs-server.example/cws/DocumentManagement.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return DocumentManagementClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_DocumentManagement);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return DocumentManagementClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_DocumentManagement);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_DocumentManagement,
        }
    }
}
