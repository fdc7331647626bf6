namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", ConfigurationName="DocumentManagementV105.DocumentManagement")]
    internal interface DocumentManagement {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RemoveFromCollection", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RemoveFromCollectionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveFromCollectionResponse RemoveFromCollection(RemoveFromCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RemoveNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RemoveNodeRightResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveNodeRightResponse RemoveNodeRight(RemoveNodeRightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RenameNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RenameNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RenameNodeResponse RenameNode(RenameNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RepositionNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RepositionNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RepositionNodeResponse RepositionNode(RepositionNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ReserveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ReserveNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReserveNodeResponse ReserveNode(ReserveNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RunReport", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RunReportResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RunReportResponse RunReport(RunReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/SetNodeMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/SetNodeMetadataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetNodeMetadataResponse SetNodeMetadata(SetNodeMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/SetNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/SetNodeRightsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetNodeRightsResponse SetNodeRights(SetNodeRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnlockRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnlockReleaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnlockReleaseResponse UnlockRelease(UnlockReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnlockVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnlockVersionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnlockVersionResponse UnlockVersion(UnlockVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnreserveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnreserveNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnreserveNodeResponse UnreserveNode(UnreserveNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateCategory", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateCategoryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateCategoryResponse UpdateCategory(UpdateCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateMultilingualMetadata" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateMultilingualMetadataResponse UpdateMultilingualMetadata(UpdateMultilingualMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateNodeResponse UpdateNode(UpdateNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeRightResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateNodeRightResponse UpdateNodeRight(UpdateNodeRightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeRightsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateNodeRightsResponse UpdateNodeRights(UpdateNodeRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRightsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeRightsContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateNodeRightsContextResponse UpdateNodeRightsContext(UpdateNodeRightsContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateVersionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateVersionResponse UpdateVersion(UpdateVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpgradeCategoryItems", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpgradeCategoryItemsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpgradeCategoryItemsResponse UpgradeCategoryItems(UpgradeCategoryItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpgradeCategoryItemsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpgradeCategoryItemsC" +
            "ontextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpgradeCategoryItemsContextResponse UpgradeCategoryItemsContext(UpgradeCategoryItemsContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeResponse GetNode(GetNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeAuditRecords", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeAuditRecordsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeAuditRecordsResponse GetNodeAuditRecords(GetNodeAuditRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByGUIDResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeByGUIDResponse GetNodeByGUID(GetNodeByGUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByName", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByNameResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeByNameResponse GetNodeByName(GetNodeByNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByNickname", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByNicknameResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeByNicknameResponse GetNodeByNickname(GetNodeByNicknameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByPath", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByPathResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeByPathResponse GetNodeByPath(GetNodeByPathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeGUIDResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeGUIDResponse GetNodeGUID(GetNodeGUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeRightsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeRightsResponse GetNodeRights(GetNodeRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodesResponse GetNodes(GetNodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodesByNickname", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodesByNicknameResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodesByNicknameResponse GetNodesByNickname(GetNodesByNicknameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodesInContainer", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodesInContainerResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodesInContainerResponse GetNodesInContainer(GetNodesInContainerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeTemplateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeTemplateResponse GetNodeTemplate(GetNodeTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeTypes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeTypesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNodeTypesResponse GetNodeTypes(GetNodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetPagedNodeAuditData", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetPagedNodeAuditDataResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPagedNodeAuditDataResponse GetPagedNodeAuditData(GetPagedNodeAuditDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetReleaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetReleaseResponse GetRelease(GetReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRenditionContents", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRenditionContentsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRenditionContentsResponse GetRenditionContents(GetRenditionContentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRenditionContentsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRenditionContentsCont" +
            "extResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRenditionContentsContextResponse GetRenditionContentsContext(GetRenditionContentsContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRootNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRootNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRootNodeResponse GetRootNode(GetRootNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRootNodeTypes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRootNodeTypesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRootNodeTypesResponse GetRootNodeTypes(GetRootNodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionResponse GetVersion(GetVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionByGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionByGUIDResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionByGUIDResponse GetVersionByGUID(GetVersionByGUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionContents", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionContentsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionContentsResponse GetVersionContents(GetVersionContentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionContentsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionContentsCont" +
            "extResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionContentsContextResponse GetVersionContentsContext(GetVersionContentsContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionGUIDResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionGUIDResponse GetVersionGUID(GetVersionGUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListNodesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListNodesResponse ListNodes(ListNodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListNodesByPage", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListNodesByPageResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListNodesByPageResponse ListNodesByPage(ListNodesByPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListReferences", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListReferencesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListReferencesResponse ListReferences(ListReferencesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListReleases", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListReleasesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListReleasesResponse ListReleases(ListReleasesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListRenditions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListRenditionsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListRenditionsResponse ListRenditions(ListRenditionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/LockRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/LockReleaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LockReleaseResponse LockRelease(LockReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/LockVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/LockVersionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LockVersionResponse LockVersion(LockVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/MoveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/MoveNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MoveNodeResponse MoveNode(MoveNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/PromoteVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/PromoteVersionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PromoteVersionResponse PromoteVersion(PromoteVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/PurgeVersions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/PurgeVersionsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PurgeVersionsResponse PurgeVersions(PurgeVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RearrangeNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RearrangeNodesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RearrangeNodesResponse RearrangeNodes(RearrangeNodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RemoveFavorite", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RemoveFavoriteResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveFavoriteResponse RemoveFavorite(RemoveFavoriteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddFavorite", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddFavoriteResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddFavoriteResponse AddFavorite(AddFavoriteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddMajorVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddMajorVersionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddMajorVersionResponse AddMajorVersion(AddMajorVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddMajorVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddMajorVersionContext" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddMajorVersionContextResponse AddMajorVersionContext(AddMajorVersionContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddNodeRightResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddNodeRightResponse AddNodeRight(AddNodeRightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddToCollection", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddToCollectionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddToCollectionResponse AddToCollection(AddToCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddVersionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddVersionResponse AddVersion(AddVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddVersionContextRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddVersionContextResponse AddVersionContext(AddVersionContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CopyNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CopyNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CopyNodeResponse CopyNode(CopyNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateCategory", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateCategoryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateCategoryResponse CreateCategory(CreateCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateDocument", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateDocumentResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDocumentResponse CreateDocument(CreateDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateDocumentContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateDocumentContextR" +
            "esponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDocumentContextResponse CreateDocumentContext(CreateDocumentContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateFolder", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateFolderResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFolderResponse CreateFolder(CreateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateNodeResponse CreateNode(CreateNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNodeAndVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateNodeAndVersionRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateNodeAndVersionResponse CreateNodeAndVersion(CreateNodeAndVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNodeAndVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateNodeAndVers" +
            "ionContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateNodeAndVersionContextResponse CreateNodeAndVersionContext(CreateNodeAndVersionContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateReleaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateReleaseResponse CreateRelease(CreateReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRendition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateRenditionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateRenditionResponse CreateRendition(CreateRenditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRenditionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateRenditionConte" +
            "xtResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateRenditionContextResponse CreateRenditionContext(CreateRenditionContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateShortcut", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateShortcutResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateShortcutResponse CreateShortcut(CreateShortcutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateSimpleDocument", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateSimpleDocumen" +
            "tResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateSimpleDocumentResponse CreateSimpleDocument(CreateSimpleDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateSimpleDocumentContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateSimpleDocume" +
            "ntContextResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateSimpleDocumentContextResponse CreateSimpleDocumentContext(CreateSimpleDocumentContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateSimpleFolder", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateSimpleFolderRespons" +
            "e")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateSimpleFolderResponse CreateSimpleFolder(CreateSimpleFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateURL", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateURLResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateURLResponse CreateURL(CreateURLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteNodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteNodeResponse DeleteNode(DeleteNodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteReleaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteReleaseResponse DeleteRelease(DeleteReleaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteRendition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteRenditionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteRenditionResponse DeleteRendition(DeleteRenditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteVersionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteVersionResponse DeleteVersion(DeleteVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAllFavorites", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAllFavoritesResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllFavoritesResponse GetAllFavorites(GetAllFavoritesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAllMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAllMultilingua" +
            "lMetadataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllMultilingualMetadataResponse GetAllMultilingualMetadata(GetAllMultilingualMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAttributeGroupDefinition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAttributeGroupDef" +
            "initionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAttributeGroupDefinitionResponse GetAttributeGroupDefinition(GetAttributeGroupDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAttributeGroupTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAttributeGroupTem" +
            "plateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAttributeGroupTemplateResponse GetAttributeGroupTemplate(GetAttributeGroupTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryDefinition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetCategoryDefinitionR" +
            "esponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCategoryDefinitionResponse GetCategoryDefinition(GetCategoryDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryDefinitions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetCategoryDefiniti" +
            "onsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCategoryDefinitionsResponse GetCategoryDefinitions(GetCategoryDefinitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetCategoryTemplateRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCategoryTemplateResponse GetCategoryTemplate(GetCategoryTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetMetadataLanguages", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetMetadataLanguages" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMetadataLanguagesResponse GetMetadataLanguages(GetMetadataLanguagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetMultilingualMe" +
            "tadataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMultilingualMetadataResponse GetMultilingualMetadata(GetMultilingualMetadataRequest request);
    }
}
