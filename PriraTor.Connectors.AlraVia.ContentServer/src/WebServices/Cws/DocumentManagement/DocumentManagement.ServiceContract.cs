#pragma warning disable 1591

namespace WebServices.Cws.DocumentManagement {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", ConfigurationName="WebServices.Cws.DocumentManagement.DocumentManagement")]
    internal interface DocumentManagement {
        
        // CODEGEN: Generating message contract since the wrapper name (PurgeVersions) of message PurgeVersionsRequest does not match the default value (PurgeVersions1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/PurgeVersions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/PurgeVersionsRespons" +
            "e")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<PurgeVersionsResponse> PurgeVersionsAsync(PurgeVersionsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RearrangeNodes) of message RearrangeNodesRequest does not match the default value (RearrangeNodes1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RearrangeNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RearrangeNodesRespo" +
            "nse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RearrangeNodesResponse> RearrangeNodesAsync(RearrangeNodesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RemoveFavorite) of message RemoveFavoriteRequest does not match the default value (RemoveFavorite1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RemoveFavorite", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RemoveFavoriteR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RemoveFavoriteResponse> RemoveFavoriteAsync(RemoveFavoriteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RemoveFromCollection) of message RemoveFromCollectionRequest does not match the default value (RemoveFromCollection1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RemoveFromCollection", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RemoveFromCol" +
            "lectionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RemoveFromCollectionResponse> RemoveFromCollectionAsync(RemoveFromCollectionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RemoveNodeRight) of message RemoveNodeRightRequest does not match the default value (RemoveNodeRight1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RemoveNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RemoveNodeRi" +
            "ghtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RemoveNodeRightResponse> RemoveNodeRightAsync(RemoveNodeRightRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RenameNode) of message RenameNodeRequest does not match the default value (RenameNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RenameNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RenameNodeResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RenameNodeResponse> RenameNodeAsync(RenameNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RepositionNode) of message RepositionNodeRequest does not match the default value (RepositionNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RepositionNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/Repositio" +
            "nNodeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RepositionNodeResponse> RepositionNodeAsync(RepositionNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ReserveNode) of message ReserveNodeRequest does not match the default value (ReserveNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ReserveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ReserveNodeR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<ReserveNodeResponse> ReserveNodeAsync(ReserveNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RunReport) of message RunReportRequest does not match the default value (RunReport1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/RunReport", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/RunReportRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RunReportResponse> RunReportAsync(RunReportRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetCategoryInheritance) of message SetCategoryInheritanceRequest does not match the default value (SetCategoryInheritance1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/SetCategoryInheritance", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/SetCategor" +
            "yInheritanceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<SetCategoryInheritanceResponse> SetCategoryInheritanceAsync(SetCategoryInheritanceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetNodeMetadata) of message SetNodeMetadataRequest does not match the default value (SetNodeMetadata1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/SetNodeMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/SetNodeMetad" +
            "ataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<SetNodeMetadataResponse> SetNodeMetadataAsync(SetNodeMetadataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetNodeRights) of message SetNodeRightsRequest does not match the default value (SetNodeRights1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/SetNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/SetNodeRigh" +
            "tsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<SetNodeRightsResponse> SetNodeRightsAsync(SetNodeRightsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UnlockRelease) of message UnlockReleaseRequest does not match the default value (UnlockRelease1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnlockRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnlockReleaseR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UnlockReleaseResponse> UnlockReleaseAsync(UnlockReleaseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UnlockVersion) of message UnlockVersionRequest does not match the default value (UnlockVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnlockVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnlockVersion" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UnlockVersionResponse> UnlockVersionAsync(UnlockVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UnreserveNode) of message UnreserveNodeRequest does not match the default value (UnreserveNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UnreserveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UnreserveNo" +
            "deResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UnreserveNodeResponse> UnreserveNodeAsync(UnreserveNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateCategory) of message UpdateCategoryRequest does not match the default value (UpdateCategory1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateCategory", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateCateg" +
            "oryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpdateCategoryResponse> UpdateCategoryAsync(UpdateCategoryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateMultilingualMetadata) of message UpdateMultilingualMetadataRequest does not match the default value (UpdateMultilingualMetadata1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateM" +
            "ultilingualMetadataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpdateMultilingualMetadataResponse> UpdateMultilingualMetadataAsync(UpdateMultilingualMetadataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateNode) of message UpdateNodeRequest does not match the default value (UpdateNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpdateNodeResponse> UpdateNodeAsync(UpdateNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateNodeRight) of message UpdateNodeRightRequest does not match the default value (UpdateNodeRight1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeRi" +
            "ghtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpdateNodeRightResponse> UpdateNodeRightAsync(UpdateNodeRightRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateNodeRights) of message UpdateNodeRightsRequest does not match the default value (UpdateNodeRights1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateNodeR" +
            "ightsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpdateNodeRightsResponse> UpdateNodeRightsAsync(UpdateNodeRightsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateNodeRightsContext) of message UpdateNodeRightsContextRequest does not match the default value (UpdateNodeRightsContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateNodeRightsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/U" +
            "pdateNodeRightsContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpdateNodeRightsContextResponse> UpdateNodeRightsContextAsync(UpdateNodeRightsContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateVersion) of message UpdateVersionRequest does not match the default value (UpdateVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpdateVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpdateVersion" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpdateVersionResponse> UpdateVersionAsync(UpdateVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpgradeCategoryItems) of message UpgradeCategoryItemsRequest does not match the default value (UpgradeCategoryItems1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpgradeCategoryItems", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/UpgradeCa" +
            "tegoryItemsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpgradeCategoryItemsResponse> UpgradeCategoryItemsAsync(UpgradeCategoryItemsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpgradeCategoryItemsContext) of message UpgradeCategoryItemsContextRequest does not match the default value (UpgradeCategoryItemsContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/UpgradeCategoryItemsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/Up" +
            "gradeCategoryItemsContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<UpgradeCategoryItemsContextResponse> UpgradeCategoryItemsContextAsync(UpgradeCategoryItemsContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMultilingualMetadata) of message GetMultilingualMetadataRequest does not match the default value (GetMultilingualMetadata1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetMul" +
            "tilingualMetadataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetMultilingualMetadataResponse> GetMultilingualMetadataAsync(GetMultilingualMetadataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNode) of message GetNodeRequest does not match the default value (GetNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeResponse> GetNodeAsync(GetNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeAuditRecords) of message GetNodeAuditRecordsRequest does not match the default value (GetNodeAuditRecords1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeAuditRecords", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeAu" +
            "ditRecordsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeAuditRecordsResponse> GetNodeAuditRecordsAsync(GetNodeAuditRecordsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeByGUID) of message GetNodeByGUIDRequest does not match the default value (GetNodeByGUID1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByG" +
            "UIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeByGUIDResponse> GetNodeByGUIDAsync(GetNodeByGUIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeByName) of message GetNodeByNameRequest does not match the default value (GetNodeByName1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByName", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByNa" +
            "meResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeByNameResponse> GetNodeByNameAsync(GetNodeByNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeByNickname) of message GetNodeByNicknameRequest does not match the default value (GetNodeByNickname1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByNickname", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByN" +
            "icknameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeByNicknameResponse> GetNodeByNicknameAsync(GetNodeByNicknameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeByPath) of message GetNodeByPathRequest does not match the default value (GetNodeByPath1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeByPath", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeByPat" +
            "hResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeByPathResponse> GetNodeByPathAsync(GetNodeByPathRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeGUID) of message GetNodeGUIDRequest does not match the default value (GetNodeGUID1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeGUID" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeGUIDResponse> GetNodeGUIDAsync(GetNodeGUIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeRights) of message GetNodeRightsRequest does not match the default value (GetNodeRights1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeRights", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeRig" +
            "htsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeRightsResponse> GetNodeRightsAsync(GetNodeRightsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodes) of message GetNodesRequest does not match the default value (GetNodes1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodesRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodesResponse> GetNodesAsync(GetNodesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodesByNickname) of message GetNodesByNicknameRequest does not match the default value (GetNodesByNickname1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodesByNickname", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodesBy" +
            "NicknameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodesByNicknameResponse> GetNodesByNicknameAsync(GetNodesByNicknameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodesInContainer) of message GetNodesInContainerRequest does not match the default value (GetNodesInContainer1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodesInContainer", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodes" +
            "InContainerResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodesInContainerResponse> GetNodesInContainerAsync(GetNodesInContainerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeTemplate) of message GetNodeTemplateRequest does not match the default value (GetNodeTemplate1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeTemp" +
            "lateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeTemplateResponse> GetNodeTemplateAsync(GetNodeTemplateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetNodeTypes) of message GetNodeTypesRequest does not match the default value (GetNodeTypes1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetNodeTypes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetNodeType" +
            "sResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetNodeTypesResponse> GetNodeTypesAsync(GetNodeTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetPagedNodeAuditData) of message GetPagedNodeAuditDataRequest does not match the default value (GetPagedNodeAuditData1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetPagedNodeAuditData", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetPagedN" +
            "odeAuditDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetPagedNodeAuditDataResponse> GetPagedNodeAuditDataAsync(GetPagedNodeAuditDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRelease) of message GetReleaseRequest does not match the default value (GetRelease1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetReleaseR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetReleaseResponse> GetReleaseAsync(GetReleaseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRenditionContents) of message GetRenditionContentsRequest does not match the default value (GetRenditionContents1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRenditionContents", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRendition" +
            "ContentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetRenditionContentsResponse> GetRenditionContentsAsync(GetRenditionContentsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRenditionContentsContext) of message GetRenditionContentsContextRequest does not match the default value (GetRenditionContentsContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRenditionContentsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/Get" +
            "RenditionContentsContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetRenditionContentsContextResponse> GetRenditionContentsContextAsync(GetRenditionContentsContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRootNode) of message GetRootNodeRequest does not match the default value (GetRootNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRootNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRootNod" +
            "eResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetRootNodeResponse> GetRootNodeAsync(GetRootNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRootNodeTypes) of message GetRootNodeTypesRequest does not match the default value (GetRootNodeTypes1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetRootNodeTypes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetRootNod" +
            "eTypesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetRootNodeTypesResponse> GetRootNodeTypesAsync(GetRootNodeTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetVersion) of message GetVersionRequest does not match the default value (GetVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersionR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(GetVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetVersionByGUID) of message GetVersionByGUIDRequest does not match the default value (GetVersionByGUID1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionByGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersio" +
            "nByGUIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetVersionByGUIDResponse> GetVersionByGUIDAsync(GetVersionByGUIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetVersionContents) of message GetVersionContentsRequest does not match the default value (GetVersionContents1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionContents", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersio" +
            "nContentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetVersionContentsResponse> GetVersionContentsAsync(GetVersionContentsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetVersionContentsContext) of message GetVersionContentsContextRequest does not match the default value (GetVersionContentsContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionContentsContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetV" +
            "ersionContentsContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetVersionContentsContextResponse> GetVersionContentsContextAsync(GetVersionContentsContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetVersionGUID) of message GetVersionGUIDRequest does not match the default value (GetVersionGUID1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetVersionGUID", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetVersio" +
            "nGUIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetVersionGUIDResponse> GetVersionGUIDAsync(GetVersionGUIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ListNodes) of message ListNodesRequest does not match the default value (ListNodes1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListNodes", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListNodesResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<ListNodesResponse> ListNodesAsync(ListNodesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ListNodesByName) of message ListNodesByNameRequest does not match the default value (ListNodesByName1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListNodesByName", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListNodesBy" +
            "NameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<ListNodesByNameResponse> ListNodesByNameAsync(ListNodesByNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ListNodesByPage) of message ListNodesByPageRequest does not match the default value (ListNodesByPage1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListNodesByPage", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListNodesBy" +
            "PageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<ListNodesByPageResponse> ListNodesByPageAsync(ListNodesByPageRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ListNodesByPageAndName) of message ListNodesByPageAndNameRequest does not match the default value (ListNodesByPageAndName1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListNodesByPageAndName", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListNode" +
            "sByPageAndNameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<ListNodesByPageAndNameResponse> ListNodesByPageAndNameAsync(ListNodesByPageAndNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ListReferences) of message ListReferencesRequest does not match the default value (ListReferences1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListReferences", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListReferen" +
            "cesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<ListReferencesResponse> ListReferencesAsync(ListReferencesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ListReleases) of message ListReleasesRequest does not match the default value (ListReleases1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListReleases", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListReleases" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<ListReleasesResponse> ListReleasesAsync(ListReleasesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ListRenditions) of message ListRenditionsRequest does not match the default value (ListRenditions1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/ListRenditions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/ListRenditi" +
            "onsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<ListRenditionsResponse> ListRenditionsAsync(ListRenditionsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (LockRelease) of message LockReleaseRequest does not match the default value (LockRelease1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/LockRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/LockReleaseR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<LockReleaseResponse> LockReleaseAsync(LockReleaseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (LockVersion) of message LockVersionRequest does not match the default value (LockVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/LockVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/LockVersion" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<LockVersionResponse> LockVersionAsync(LockVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (MoveNode) of message MoveNodeRequest does not match the default value (MoveNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/MoveNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/MoveNodeRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<MoveNodeResponse> MoveNodeAsync(MoveNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PromoteVersion) of message PromoteVersionRequest does not match the default value (PromoteVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/PromoteVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/PromoteVe" +
            "rsionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<PromoteVersionResponse> PromoteVersionAsync(PromoteVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddFavorite) of message AddFavoriteRequest does not match the default value (AddFavorite1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddFavorite", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddFavorite" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<AddFavoriteResponse> AddFavoriteAsync(AddFavoriteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddMajorVersion) of message AddMajorVersionRequest does not match the default value (AddMajorVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddMajorVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddMajor" +
            "VersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<AddMajorVersionResponse> AddMajorVersionAsync(AddMajorVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddMajorVersionContext) of message AddMajorVersionContextRequest does not match the default value (AddMajorVersionContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddMajorVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddMa" +
            "jorVersionContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<AddMajorVersionContextResponse> AddMajorVersionContextAsync(AddMajorVersionContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddNodeRight) of message AddNodeRightRequest does not match the default value (AddNodeRight1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddNodeRight", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddNodeRigh" +
            "tResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<AddNodeRightResponse> AddNodeRightAsync(AddNodeRightRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddToCollection) of message AddToCollectionRequest does not match the default value (AddToCollection1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddToCollection", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddToColle" +
            "ctionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<AddToCollectionResponse> AddToCollectionAsync(AddToCollectionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddVersion) of message AddVersionRequest does not match the default value (AddVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddVersionRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<AddVersionResponse> AddVersionAsync(AddVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddVersionContext) of message AddVersionContextRequest does not match the default value (AddVersionContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/AddVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/AddVersi" +
            "onContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<AddVersionContextResponse> AddVersionContextAsync(AddVersionContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CopyNode) of message CopyNodeRequest does not match the default value (CopyNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CopyNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CopyNodeRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CopyNodeResponse> CopyNodeAsync(CopyNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateCategory) of message CreateCategoryRequest does not match the default value (CreateCategory1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateCategory", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateCate" +
            "goryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateCategoryResponse> CreateCategoryAsync(CreateCategoryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateDocument) of message CreateDocumentRequest does not match the default value (CreateDocument1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateDocument", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateDocum" +
            "entResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateDocumentResponse> CreateDocumentAsync(CreateDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateDocumentContext) of message CreateDocumentContextRequest does not match the default value (CreateDocumentContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateDocumentContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/Create" +
            "DocumentContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateDocumentContextResponse> CreateDocumentContextAsync(CreateDocumentContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateFolder) of message CreateFolderRequest does not match the default value (CreateFolder1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateFolder", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateFolde" +
            "rResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateFolderResponse> CreateFolderAsync(CreateFolderRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateNode) of message CreateNodeRequest does not match the default value (CreateNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateNode" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateNodeResponse> CreateNodeAsync(CreateNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateNodeAndVersion) of message CreateNodeAndVersionRequest does not match the default value (CreateNodeAndVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNodeAndVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateNo" +
            "deAndVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateNodeAndVersionResponse> CreateNodeAndVersionAsync(CreateNodeAndVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateNodeAndVersionContext) of message CreateNodeAndVersionContextRequest does not match the default value (CreateNodeAndVersionContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateNodeAndVersionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/Cre" +
            "ateNodeAndVersionContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateNodeAndVersionContextResponse> CreateNodeAndVersionContextAsync(CreateNodeAndVersionContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateRelease) of message CreateReleaseRequest does not match the default value (CreateRelease1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateRelea" +
            "seResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateReleaseResponse> CreateReleaseAsync(CreateReleaseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateRendition) of message CreateRenditionRequest does not match the default value (CreateRendition1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRendition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateRe" +
            "nditionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateRenditionResponse> CreateRenditionAsync(CreateRenditionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateRenditionContext) of message CreateRenditionContextRequest does not match the default value (CreateRenditionContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateRenditionContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/Creat" +
            "eRenditionContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateRenditionContextResponse> CreateRenditionContextAsync(CreateRenditionContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateShortcut) of message CreateShortcutRequest does not match the default value (CreateShortcut1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateShortcut", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateShor" +
            "tcutResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateShortcutResponse> CreateShortcutAsync(CreateShortcutRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateSimpleDocument) of message CreateSimpleDocumentRequest does not match the default value (CreateSimpleDocument1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateSimpleDocument", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/Create" +
            "SimpleDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateSimpleDocumentResponse> CreateSimpleDocumentAsync(CreateSimpleDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateSimpleDocumentContext) of message CreateSimpleDocumentContextRequest does not match the default value (CreateSimpleDocumentContext1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateSimpleDocumentContext", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/Cr" +
            "eateSimpleDocumentContextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateSimpleDocumentContextResponse> CreateSimpleDocumentContextAsync(CreateSimpleDocumentContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateSimpleFolder) of message CreateSimpleFolderRequest does not match the default value (CreateSimpleFolder1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateSimpleFolder", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateSimp" +
            "leFolderResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateSimpleFolderResponse> CreateSimpleFolderAsync(CreateSimpleFolderRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CreateURL) of message CreateURLRequest does not match the default value (CreateURL1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/CreateURL", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/CreateURLRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<CreateURLResponse> CreateURLAsync(CreateURLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteNode) of message DeleteNodeRequest does not match the default value (DeleteNode1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteNode", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteNodeRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<DeleteNodeResponse> DeleteNodeAsync(DeleteNodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteRelease) of message DeleteReleaseRequest does not match the default value (DeleteRelease1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteRelease", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteReleas" +
            "eResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<DeleteReleaseResponse> DeleteReleaseAsync(DeleteReleaseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteRendition) of message DeleteRenditionRequest does not match the default value (DeleteRendition1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteRendition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteRe" +
            "nditionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<DeleteRenditionResponse> DeleteRenditionAsync(DeleteRenditionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteVersion) of message DeleteVersionRequest does not match the default value (DeleteVersion1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/DeleteVersion", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/DeleteVers" +
            "ionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<DeleteVersionResponse> DeleteVersionAsync(DeleteVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllFavorites) of message GetAllFavoritesRequest does not match the default value (GetAllFavorites1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAllFavorites", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetAllFavori" +
            "tesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetAllFavoritesResponse> GetAllFavoritesAsync(GetAllFavoritesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllMultilingualMetadata) of message GetAllMultilingualMetadataRequest does not match the default value (GetAllMultilingualMetadata1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAllMultilingualMetadata", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/G" +
            "etAllMultilingualMetadataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetAllMultilingualMetadataResponse> GetAllMultilingualMetadataAsync(GetAllMultilingualMetadataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAttributeGroupDefinition) of message GetAttributeGroupDefinitionRequest does not match the default value (GetAttributeGroupDefinition1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAttributeGroupDefinition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/" +
            "GetAttributeGroupDefinitionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetAttributeGroupDefinitionResponse> GetAttributeGroupDefinitionAsync(GetAttributeGroupDefinitionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAttributeGroupTemplate) of message GetAttributeGroupTemplateRequest does not match the default value (GetAttributeGroupTemplate1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetAttributeGroupTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/" +
            "GetAttributeGroupTemplateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetAttributeGroupTemplateResponse> GetAttributeGroupTemplateAsync(GetAttributeGroupTemplateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCategoryDefinition) of message GetCategoryDefinitionRequest does not match the default value (GetCategoryDefinition1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryDefinition", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetC" +
            "ategoryDefinitionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetCategoryDefinitionResponse> GetCategoryDefinitionAsync(GetCategoryDefinitionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCategoryDefinitions) of message GetCategoryDefinitionsRequest does not match the default value (GetCategoryDefinitions1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryDefinitions", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetC" +
            "ategoryDefinitionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetCategoryDefinitionsResponse> GetCategoryDefinitionsAsync(GetCategoryDefinitionsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCategoryInheritance) of message GetCategoryInheritanceRequest does not match the default value (GetCategoryInheritance1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryInheritance", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetC" +
            "ategoryInheritanceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetCategoryInheritanceResponse> GetCategoryInheritanceAsync(GetCategoryInheritanceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCategoryTemplate) of message GetCategoryTemplateRequest does not match the default value (GetCategoryTemplate1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetCategoryTemplate", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetC" +
            "ategoryTemplateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetCategoryTemplateResponse> GetCategoryTemplateAsync(GetCategoryTemplateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMetadataLanguages) of message GetMetadataLanguagesRequest does not match the default value (GetMetadataLanguages1)
        [System.ServiceModel.OperationContractAttribute(Action="urn:DocMan.service.livelink.alravia.com/GetMetadataLanguages", ReplyAction="urn:DocMan.service.livelink.alravia.com/DocumentManagement/GetMet" +
            "adataLanguagesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetMetadataLanguagesResponse> GetMetadataLanguagesAsync(GetMetadataLanguagesRequest request);
    }
}
#pragma warning restore 1591
