// The generated client of this service, which no file holds, in its plainest generated form (wrapper methods for the operations the connection calls).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DocumentManagementClient : System.ServiceModel.ClientBase<DocumentManagement>, DocumentManagement {

        public DocumentManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        GetNodesInContainerResponse DocumentManagement.GetNodesInContainer(GetNodesInContainerRequest request) {
            return base.Channel.GetNodesInContainer(request);
        }

        CreateShortcutResponse DocumentManagement.CreateShortcut(CreateShortcutRequest request) {
            return base.Channel.CreateShortcut(request);
        }

        UpdateMultilingualMetadataResponse DocumentManagement.UpdateMultilingualMetadata(UpdateMultilingualMetadataRequest request) {
            return base.Channel.UpdateMultilingualMetadata(request);
        }

        GetAllMultilingualMetadataResponse DocumentManagement.GetAllMultilingualMetadata(GetAllMultilingualMetadataRequest request) {
            return base.Channel.GetAllMultilingualMetadata(request);
        }

        GetMultilingualMetadataResponse DocumentManagement.GetMultilingualMetadata(GetMultilingualMetadataRequest request) {
            return base.Channel.GetMultilingualMetadata(request);
        }

        GetNodeGUIDResponse DocumentManagement.GetNodeGUID(GetNodeGUIDRequest request) {
            return base.Channel.GetNodeGUID(request);
        }

        GetNodeByGUIDResponse DocumentManagement.GetNodeByGUID(GetNodeByGUIDRequest request) {
            return base.Channel.GetNodeByGUID(request);
        }

        GetVersionGUIDResponse DocumentManagement.GetVersionGUID(GetVersionGUIDRequest request) {
            return base.Channel.GetVersionGUID(request);
        }

        GetVersionByGUIDResponse DocumentManagement.GetVersionByGUID(GetVersionByGUIDRequest request) {
            return base.Channel.GetVersionByGUID(request);
        }

        AddFavoriteResponse DocumentManagement.AddFavorite(AddFavoriteRequest request) {
            return base.Channel.AddFavorite(request);
        }

        GetAllFavoritesResponse DocumentManagement.GetAllFavorites(GetAllFavoritesRequest request) {
            return base.Channel.GetAllFavorites(request);
        }

        RemoveFavoriteResponse DocumentManagement.RemoveFavorite(RemoveFavoriteRequest request) {
            return base.Channel.RemoveFavorite(request);
        }

        GetMetadataLanguagesResponse DocumentManagement.GetMetadataLanguages(GetMetadataLanguagesRequest request) {
            return base.Channel.GetMetadataLanguages(request);
        }

        ReserveNodeResponse DocumentManagement.ReserveNode(ReserveNodeRequest request) {
            return base.Channel.ReserveNode(request);
        }

        UnreserveNodeResponse DocumentManagement.UnreserveNode(UnreserveNodeRequest request) {
            return base.Channel.UnreserveNode(request);
        }

        GetVersionResponse DocumentManagement.GetVersion(GetVersionRequest request) {
            return base.Channel.GetVersion(request);
        }

        GetVersionContentsResponse DocumentManagement.GetVersionContents(GetVersionContentsRequest request) {
            return base.Channel.GetVersionContents(request);
        }

        GetVersionContentsContextResponse DocumentManagement.GetVersionContentsContext(GetVersionContentsContextRequest request) {
            return base.Channel.GetVersionContentsContext(request);
        }

        public string GetVersionContentsContext(ref OTAuthentication OTAuthentication, int ID, int versionNum) {
            GetVersionContentsContextRequest inValue = new GetVersionContentsContextRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ID = ID;
            inValue.versionNum = versionNum;
            GetVersionContentsContextResponse retVal = ((DocumentManagement)(this)).GetVersionContentsContext(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetVersionContentsContextResult;
        }

        AddVersionResponse DocumentManagement.AddVersion(AddVersionRequest request) {
            return base.Channel.AddVersion(request);
        }

        AddVersionContextResponse DocumentManagement.AddVersionContext(AddVersionContextRequest request) {
            return base.Channel.AddVersionContext(request);
        }

        public string AddVersionContext(ref OTAuthentication OTAuthentication, int ID, Metadata metadata) {
            AddVersionContextRequest inValue = new AddVersionContextRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ID = ID;
            inValue.metadata = metadata;
            AddVersionContextResponse retVal = ((DocumentManagement)(this)).AddVersionContext(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.AddVersionContextResult;
        }

        AddMajorVersionResponse DocumentManagement.AddMajorVersion(AddMajorVersionRequest request) {
            return base.Channel.AddMajorVersion(request);
        }

        AddMajorVersionContextResponse DocumentManagement.AddMajorVersionContext(AddMajorVersionContextRequest request) {
            return base.Channel.AddMajorVersionContext(request);
        }

        public string AddMajorVersionContext(ref OTAuthentication OTAuthentication, int ID, Metadata metadata) {
            AddMajorVersionContextRequest inValue = new AddMajorVersionContextRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ID = ID;
            inValue.metadata = metadata;
            AddMajorVersionContextResponse retVal = ((DocumentManagement)(this)).AddMajorVersionContext(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.AddMajorVersionContextResult;
        }

        PurgeVersionsResponse DocumentManagement.PurgeVersions(PurgeVersionsRequest request) {
            return base.Channel.PurgeVersions(request);
        }

        PromoteVersionResponse DocumentManagement.PromoteVersion(PromoteVersionRequest request) {
            return base.Channel.PromoteVersion(request);
        }

        ListNodesResponse DocumentManagement.ListNodes(ListNodesRequest request) {
            return base.Channel.ListNodes(request);
        }

        public Node[] ListNodes(ref OTAuthentication OTAuthentication, int parentID, bool partialData) {
            ListNodesRequest inValue = new ListNodesRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.partialData = partialData;
            ListNodesResponse retVal = ((DocumentManagement)(this)).ListNodes(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.ListNodesResult;
        }

        ListNodesByPageResponse DocumentManagement.ListNodesByPage(ListNodesByPageRequest request) {
            return base.Channel.ListNodesByPage(request);
        }

        ListReferencesResponse DocumentManagement.ListReferences(ListReferencesRequest request) {
            return base.Channel.ListReferences(request);
        }

        CopyNodeResponse DocumentManagement.CopyNode(CopyNodeRequest request) {
            return base.Channel.CopyNode(request);
        }

        DeleteNodeResponse DocumentManagement.DeleteNode(DeleteNodeRequest request) {
            return base.Channel.DeleteNode(request);
        }

        public void DeleteNode(ref OTAuthentication OTAuthentication, int ID) {
            DeleteNodeRequest inValue = new DeleteNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ID = ID;
            DeleteNodeResponse retVal = ((DocumentManagement)(this)).DeleteNode(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
        }

        MoveNodeResponse DocumentManagement.MoveNode(MoveNodeRequest request) {
            return base.Channel.MoveNode(request);
        }

        UpdateVersionResponse DocumentManagement.UpdateVersion(UpdateVersionRequest request) {
            return base.Channel.UpdateVersion(request);
        }

        DeleteVersionResponse DocumentManagement.DeleteVersion(DeleteVersionRequest request) {
            return base.Channel.DeleteVersion(request);
        }

        LockVersionResponse DocumentManagement.LockVersion(LockVersionRequest request) {
            return base.Channel.LockVersion(request);
        }

        UnlockVersionResponse DocumentManagement.UnlockVersion(UnlockVersionRequest request) {
            return base.Channel.UnlockVersion(request);
        }

        CreateReleaseResponse DocumentManagement.CreateRelease(CreateReleaseRequest request) {
            return base.Channel.CreateRelease(request);
        }

        ListReleasesResponse DocumentManagement.ListReleases(ListReleasesRequest request) {
            return base.Channel.ListReleases(request);
        }

        GetReleaseResponse DocumentManagement.GetRelease(GetReleaseRequest request) {
            return base.Channel.GetRelease(request);
        }

        DeleteReleaseResponse DocumentManagement.DeleteRelease(DeleteReleaseRequest request) {
            return base.Channel.DeleteRelease(request);
        }

        LockReleaseResponse DocumentManagement.LockRelease(LockReleaseRequest request) {
            return base.Channel.LockRelease(request);
        }

        UnlockReleaseResponse DocumentManagement.UnlockRelease(UnlockReleaseRequest request) {
            return base.Channel.UnlockRelease(request);
        }

        GetNodeAuditRecordsResponse DocumentManagement.GetNodeAuditRecords(GetNodeAuditRecordsRequest request) {
            return base.Channel.GetNodeAuditRecords(request);
        }

        GetPagedNodeAuditDataResponse DocumentManagement.GetPagedNodeAuditData(GetPagedNodeAuditDataRequest request) {
            return base.Channel.GetPagedNodeAuditData(request);
        }

        GetNodeRightsResponse DocumentManagement.GetNodeRights(GetNodeRightsRequest request) {
            return base.Channel.GetNodeRights(request);
        }

        SetNodeRightsResponse DocumentManagement.SetNodeRights(SetNodeRightsRequest request) {
            return base.Channel.SetNodeRights(request);
        }

        AddNodeRightResponse DocumentManagement.AddNodeRight(AddNodeRightRequest request) {
            return base.Channel.AddNodeRight(request);
        }

        RemoveNodeRightResponse DocumentManagement.RemoveNodeRight(RemoveNodeRightRequest request) {
            return base.Channel.RemoveNodeRight(request);
        }

        UpdateNodeRightResponse DocumentManagement.UpdateNodeRight(UpdateNodeRightRequest request) {
            return base.Channel.UpdateNodeRight(request);
        }

        UpdateNodeRightsContextResponse DocumentManagement.UpdateNodeRightsContext(UpdateNodeRightsContextRequest request) {
            return base.Channel.UpdateNodeRightsContext(request);
        }

        UpdateNodeRightsResponse DocumentManagement.UpdateNodeRights(UpdateNodeRightsRequest request) {
            return base.Channel.UpdateNodeRights(request);
        }

        CreateFolderResponse DocumentManagement.CreateFolder(CreateFolderRequest request) {
            return base.Channel.CreateFolder(request);
        }

        public Node CreateFolder(ref OTAuthentication OTAuthentication, int parentID, string name, string comment, Metadata metadata) {
            CreateFolderRequest inValue = new CreateFolderRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.name = name;
            inValue.comment = comment;
            inValue.metadata = metadata;
            CreateFolderResponse retVal = ((DocumentManagement)(this)).CreateFolder(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.CreateFolderResult;
        }

        CreateDocumentResponse DocumentManagement.CreateDocument(CreateDocumentRequest request) {
            return base.Channel.CreateDocument(request);
        }

        CreateDocumentContextResponse DocumentManagement.CreateDocumentContext(CreateDocumentContextRequest request) {
            return base.Channel.CreateDocumentContext(request);
        }

        public string CreateDocumentContext(ref OTAuthentication OTAuthentication, int parentID, string name, string comment, bool advancedVersionControl, Metadata metadata) {
            CreateDocumentContextRequest inValue = new CreateDocumentContextRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.name = name;
            inValue.comment = comment;
            inValue.advancedVersionControl = advancedVersionControl;
            inValue.metadata = metadata;
            CreateDocumentContextResponse retVal = ((DocumentManagement)(this)).CreateDocumentContext(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.CreateDocumentContextResult;
        }

        CreateURLResponse DocumentManagement.CreateURL(CreateURLRequest request) {
            return base.Channel.CreateURL(request);
        }

        CreateCategoryResponse DocumentManagement.CreateCategory(CreateCategoryRequest request) {
            return base.Channel.CreateCategory(request);
        }

        UpgradeCategoryItemsContextResponse DocumentManagement.UpgradeCategoryItemsContext(UpgradeCategoryItemsContextRequest request) {
            return base.Channel.UpgradeCategoryItemsContext(request);
        }

        UpgradeCategoryItemsResponse DocumentManagement.UpgradeCategoryItems(UpgradeCategoryItemsRequest request) {
            return base.Channel.UpgradeCategoryItems(request);
        }

        GetNodeTemplateResponse DocumentManagement.GetNodeTemplate(GetNodeTemplateRequest request) {
            return base.Channel.GetNodeTemplate(request);
        }

        public Node GetNodeTemplate(ref OTAuthentication OTAuthentication, int parentID, string nodeType) {
            GetNodeTemplateRequest inValue = new GetNodeTemplateRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.nodeType = nodeType;
            GetNodeTemplateResponse retVal = ((DocumentManagement)(this)).GetNodeTemplate(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetNodeTemplateResult;
        }

        GetNodeTypesResponse DocumentManagement.GetNodeTypes(GetNodeTypesRequest request) {
            return base.Channel.GetNodeTypes(request);
        }

        CreateNodeResponse DocumentManagement.CreateNode(CreateNodeRequest request) {
            return base.Channel.CreateNode(request);
        }

        public Node CreateNode(ref OTAuthentication OTAuthentication, Node node) {
            CreateNodeRequest inValue = new CreateNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.node = node;
            CreateNodeResponse retVal = ((DocumentManagement)(this)).CreateNode(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.CreateNodeResult;
        }

        CreateNodeAndVersionResponse DocumentManagement.CreateNodeAndVersion(CreateNodeAndVersionRequest request) {
            return base.Channel.CreateNodeAndVersion(request);
        }

        CreateNodeAndVersionContextResponse DocumentManagement.CreateNodeAndVersionContext(CreateNodeAndVersionContextRequest request) {
            return base.Channel.CreateNodeAndVersionContext(request);
        }

        GetNodeResponse DocumentManagement.GetNode(GetNodeRequest request) {
            return base.Channel.GetNode(request);
        }

        public Node GetNode(ref OTAuthentication OTAuthentication, int ID) {
            GetNodeRequest inValue = new GetNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ID = ID;
            GetNodeResponse retVal = ((DocumentManagement)(this)).GetNode(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetNodeResult;
        }

        GetNodesResponse DocumentManagement.GetNodes(GetNodesRequest request) {
            return base.Channel.GetNodes(request);
        }

        GetRootNodeResponse DocumentManagement.GetRootNode(GetRootNodeRequest request) {
            return base.Channel.GetRootNode(request);
        }

        public Node GetRootNode(ref OTAuthentication OTAuthentication, string rootType) {
            GetRootNodeRequest inValue = new GetRootNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.rootType = rootType;
            GetRootNodeResponse retVal = ((DocumentManagement)(this)).GetRootNode(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetRootNodeResult;
        }

        GetRootNodeTypesResponse DocumentManagement.GetRootNodeTypes(GetRootNodeTypesRequest request) {
            return base.Channel.GetRootNodeTypes(request);
        }

        GetNodeByNameResponse DocumentManagement.GetNodeByName(GetNodeByNameRequest request) {
            return base.Channel.GetNodeByName(request);
        }

        public Node GetNodeByName(ref OTAuthentication OTAuthentication, int parentID, string name) {
            GetNodeByNameRequest inValue = new GetNodeByNameRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.name = name;
            GetNodeByNameResponse retVal = ((DocumentManagement)(this)).GetNodeByName(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetNodeByNameResult;
        }

        GetNodeByNicknameResponse DocumentManagement.GetNodeByNickname(GetNodeByNicknameRequest request) {
            return base.Channel.GetNodeByNickname(request);
        }

        GetNodesByNicknameResponse DocumentManagement.GetNodesByNickname(GetNodesByNicknameRequest request) {
            return base.Channel.GetNodesByNickname(request);
        }

        GetNodeByPathResponse DocumentManagement.GetNodeByPath(GetNodeByPathRequest request) {
            return base.Channel.GetNodeByPath(request);
        }

        GetAttributeGroupTemplateResponse DocumentManagement.GetAttributeGroupTemplate(GetAttributeGroupTemplateRequest request) {
            return base.Channel.GetAttributeGroupTemplate(request);
        }

        public AttributeGroup GetAttributeGroupTemplate(ref OTAuthentication OTAuthentication, string type, string key) {
            GetAttributeGroupTemplateRequest inValue = new GetAttributeGroupTemplateRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.type = type;
            inValue.key = key;
            GetAttributeGroupTemplateResponse retVal = ((DocumentManagement)(this)).GetAttributeGroupTemplate(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetAttributeGroupTemplateResult;
        }

        GetAttributeGroupDefinitionResponse DocumentManagement.GetAttributeGroupDefinition(GetAttributeGroupDefinitionRequest request) {
            return base.Channel.GetAttributeGroupDefinition(request);
        }

        GetCategoryDefinitionResponse DocumentManagement.GetCategoryDefinition(GetCategoryDefinitionRequest request) {
            return base.Channel.GetCategoryDefinition(request);
        }

        public AttributeGroupDefinition GetCategoryDefinition(ref OTAuthentication OTAuthentication, int categoryID) {
            GetCategoryDefinitionRequest inValue = new GetCategoryDefinitionRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.categoryID = categoryID;
            GetCategoryDefinitionResponse retVal = ((DocumentManagement)(this)).GetCategoryDefinition(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetCategoryDefinitionResult;
        }

        GetCategoryDefinitionsResponse DocumentManagement.GetCategoryDefinitions(GetCategoryDefinitionsRequest request) {
            return base.Channel.GetCategoryDefinitions(request);
        }

        GetCategoryTemplateResponse DocumentManagement.GetCategoryTemplate(GetCategoryTemplateRequest request) {
            return base.Channel.GetCategoryTemplate(request);
        }

        ListRenditionsResponse DocumentManagement.ListRenditions(ListRenditionsRequest request) {
            return base.Channel.ListRenditions(request);
        }

        CreateRenditionResponse DocumentManagement.CreateRendition(CreateRenditionRequest request) {
            return base.Channel.CreateRendition(request);
        }

        CreateRenditionContextResponse DocumentManagement.CreateRenditionContext(CreateRenditionContextRequest request) {
            return base.Channel.CreateRenditionContext(request);
        }

        DeleteRenditionResponse DocumentManagement.DeleteRendition(DeleteRenditionRequest request) {
            return base.Channel.DeleteRendition(request);
        }

        GetRenditionContentsResponse DocumentManagement.GetRenditionContents(GetRenditionContentsRequest request) {
            return base.Channel.GetRenditionContents(request);
        }

        GetRenditionContentsContextResponse DocumentManagement.GetRenditionContentsContext(GetRenditionContentsContextRequest request) {
            return base.Channel.GetRenditionContentsContext(request);
        }

        UpdateNodeResponse DocumentManagement.UpdateNode(UpdateNodeRequest request) {
            return base.Channel.UpdateNode(request);
        }

        public void UpdateNode(ref OTAuthentication OTAuthentication, Node node) {
            UpdateNodeRequest inValue = new UpdateNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.node = node;
            UpdateNodeResponse retVal = ((DocumentManagement)(this)).UpdateNode(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
        }

        UpdateCategoryResponse DocumentManagement.UpdateCategory(UpdateCategoryRequest request) {
            return base.Channel.UpdateCategory(request);
        }

        RenameNodeResponse DocumentManagement.RenameNode(RenameNodeRequest request) {
            return base.Channel.RenameNode(request);
        }

        RepositionNodeResponse DocumentManagement.RepositionNode(RepositionNodeRequest request) {
            return base.Channel.RepositionNode(request);
        }

        RearrangeNodesResponse DocumentManagement.RearrangeNodes(RearrangeNodesRequest request) {
            return base.Channel.RearrangeNodes(request);
        }
    }
}
