namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", ConfigurationName="DocumentManagementV100.DocumentManagement")]
    internal interface DocumentManagement {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodesInContainer", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodesInContainerRespons" +
            "e")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodesInContainerResponse GetNodesInContainer(GetNodesInContainerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateShortcut", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateShortcutResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateShortcutResponse CreateShortcut(CreateShortcutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateMultilingualM" +
            "etadataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateMultilingualMetadataResponse UpdateMultilingualMetadata(UpdateMultilingualMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAllMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAllMultilingualMeta" +
            "dataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllMultilingualMetadataResponse GetAllMultilingualMetadata(GetAllMultilingualMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetMultilingualMetadataRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMultilingualMetadataResponse GetMultilingualMetadata(GetMultilingualMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeGUIDResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeGUIDResponse GetNodeGUID(GetNodeGUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByGUIDResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeByGUIDResponse GetNodeByGUID(GetNodeByGUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionGUIDRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionGUIDResponse GetVersionGUID(GetVersionGUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionByGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionByGUIDRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionByGUIDResponse GetVersionByGUID(GetVersionByGUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddFavorite", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddFavoriteRespons" +
            "e")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddFavoriteResponse AddFavorite(AddFavoriteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAllFavorites", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAllFavoritesRespon" +
            "se")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllFavoritesResponse GetAllFavorites(GetAllFavoritesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RemoveFavorite", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RemoveFavoriteRespon" +
            "se")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveFavoriteResponse RemoveFavorite(RemoveFavoriteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetMetadataLanguages", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetMetadataLanguages" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMetadataLanguagesResponse GetMetadataLanguages(GetMetadataLanguagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ReserveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ReserveNodeResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReserveNodeResponse ReserveNode(ReserveNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnreserveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnreserveNodeRespons" +
            "e")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnreserveNodeResponse UnreserveNode(UnreserveNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionResponse GetVersion(GetVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionContents", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionContentsRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionContentsResponse GetVersionContents(GetVersionContentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionContentsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionCon" +
            "tentsContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionContentsContextResponse GetVersionContentsContext(GetVersionContentsContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddVersionResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddVersionResponse AddVersion(AddVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddVersionContextRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddVersionContextResponse AddVersionContext(AddVersionContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddMajorVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddMajorVersionR" +
            "esponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddMajorVersionResponse AddMajorVersion(AddMajorVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddMajorVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddMajorVersionC" +
            "ontextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddMajorVersionContextResponse AddMajorVersionContext(AddMajorVersionContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/PurgeVersions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/PurgeVersionsResp" +
            "onse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PurgeVersionsResponse PurgeVersions(PurgeVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/PromoteVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/PromoteVersionRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PromoteVersionResponse PromoteVersion(PromoteVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListNodesResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListNodesResponse ListNodes(ListNodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListNodesByPage", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListNodesByPageRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListNodesByPageResponse ListNodesByPage(ListNodesByPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListReferences", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListReferencesRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListReferencesResponse ListReferences(ListReferencesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CopyNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CopyNodeResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CopyNodeResponse CopyNode(CopyNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteNodeResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteNodeResponse DeleteNode(DeleteNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/MoveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/MoveNodeResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MoveNodeResponse MoveNode(MoveNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateVersionRespons" +
            "e")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateVersionResponse UpdateVersion(UpdateVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteVersionRespons" +
            "e")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteVersionResponse DeleteVersion(DeleteVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/LockVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/LockVersionResp" +
            "onse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LockVersionResponse LockVersion(LockVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnlockVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnlockVersionRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnlockVersionResponse UnlockVersion(UnlockVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateReleaseRespon" +
            "se")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateReleaseResponse CreateRelease(CreateReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListReleases", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListReleasesRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListReleasesResponse ListReleases(ListReleasesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetReleaseResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetReleaseResponse GetRelease(GetReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteReleaseRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteReleaseResponse DeleteRelease(DeleteReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/LockRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/LockReleaseRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LockReleaseResponse LockRelease(LockReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnlockRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnlockReleaseRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnlockReleaseResponse UnlockRelease(UnlockReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeAuditRecords", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeAuditRecord" +
            "sResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeAuditRecordsResponse GetNodeAuditRecords(GetNodeAuditRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetPagedNodeAuditData", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetPagedNodeAuditD" +
            "ataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPagedNodeAuditDataResponse GetPagedNodeAuditData(GetPagedNodeAuditDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeRightsResp" +
            "onse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeRightsResponse GetNodeRights(GetNodeRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/SetNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/SetNodeRightsRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetNodeRightsResponse SetNodeRights(SetNodeRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddNodeRightRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddNodeRightResponse AddNodeRight(AddNodeRightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RemoveNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RemoveNodeRigh" +
            "tResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveNodeRightResponse RemoveNodeRight(RemoveNodeRightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeRigh" +
            "tResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateNodeRightResponse UpdateNodeRight(UpdateNodeRightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRightsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeRigh" +
            "tsContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateNodeRightsContextResponse UpdateNodeRightsContext(UpdateNodeRightsContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeRights" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateNodeRightsResponse UpdateNodeRights(UpdateNodeRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateFolder", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateFolderRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFolderResponse CreateFolder(CreateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateDocument", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateDocumen" +
            "tResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDocumentResponse CreateDocument(CreateDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateDocumentContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateDocumen" +
            "tContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDocumentContextResponse CreateDocumentContext(CreateDocumentContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateURL", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateURLRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateURLResponse CreateURL(CreateURLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateCategory", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateCategoryR" +
            "esponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateCategoryResponse CreateCategory(CreateCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpgradeCategoryItemsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpgradeCategor" +
            "yItemsContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpgradeCategoryItemsContextResponse UpgradeCategoryItemsContext(UpgradeCategoryItemsContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpgradeCategoryItems", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpgradeCategor" +
            "yItemsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpgradeCategoryItemsResponse UpgradeCategoryItems(UpgradeCategoryItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeTemplateRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeTemplateResponse GetNodeTemplate(GetNodeTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeTypes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeTypesRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeTypesResponse GetNodeTypes(GetNodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateNodeResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateNodeResponse CreateNode(CreateNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNodeAndVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateNodeAndVers" +
            "ionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateNodeAndVersionResponse CreateNodeAndVersion(CreateNodeAndVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNodeAndVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateNodeAndVers" +
            "ionContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateNodeAndVersionContextResponse CreateNodeAndVersionContext(CreateNodeAndVersionContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeResponse GetNode(GetNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodesResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodesResponse GetNodes(GetNodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRootNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRootNodeRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRootNodeResponse GetRootNode(GetRootNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRootNodeTypes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRootNodeType" +
            "sResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRootNodeTypesResponse GetRootNodeTypes(GetRootNodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByName", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByNameRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeByNameResponse GetNodeByName(GetNodeByNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByNickname", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByNicknameR" +
            "esponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeByNicknameResponse GetNodeByNickname(GetNodeByNicknameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodesByNickname", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodesByNickname" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodesByNicknameResponse GetNodesByNickname(GetNodesByNicknameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByPath", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByPathRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeByPathResponse GetNodeByPath(GetNodeByPathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAttributeGroupTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAttributeGrou" +
            "pTemplateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAttributeGroupTemplateResponse GetAttributeGroupTemplate(GetAttributeGroupTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAttributeGroupDefinition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAttributeGrou" +
            "pDefinitionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAttributeGroupDefinitionResponse GetAttributeGroupDefinition(GetAttributeGroupDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryDefinition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetCategoryDefin" +
            "itionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCategoryDefinitionResponse GetCategoryDefinition(GetCategoryDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryDefinitions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetCategoryDefin" +
            "itionsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCategoryDefinitionsResponse GetCategoryDefinitions(GetCategoryDefinitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetCategoryTemplat" +
            "eResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCategoryTemplateResponse GetCategoryTemplate(GetCategoryTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListRenditions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListRendition" +
            "sResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListRenditionsResponse ListRenditions(ListRenditionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRendition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateRendi" +
            "tionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateRenditionResponse CreateRendition(CreateRenditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRenditionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateRendi" +
            "tionContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateRenditionContextResponse CreateRenditionContext(CreateRenditionContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteRendition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteRendit" +
            "ionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteRenditionResponse DeleteRendition(DeleteRenditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRenditionContents", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRendit" +
            "ionContentsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRenditionContentsResponse GetRenditionContents(GetRenditionContentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRenditionContentsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRendit" +
            "ionContentsContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRenditionContentsContextResponse GetRenditionContentsContext(GetRenditionContentsContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateNodeResponse UpdateNode(UpdateNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateCategory", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateCategory" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateCategoryResponse UpdateCategory(UpdateCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RenameNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RenameNodeResp" +
            "onse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RenameNodeResponse RenameNode(RenameNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RepositionNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RepositionNodeRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RepositionNodeResponse RepositionNode(RepositionNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RearrangeNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RearrangeNodesR" +
            "esponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RearrangeNodesResponse RearrangeNodes(RearrangeNodesRequest request);
    }
}
