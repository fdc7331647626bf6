using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;


namespace WebServices.Cws.DocumentManagement {
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpdateNodeRights", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightsRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public ChunkedOperationContext context;
        
        public UpdateNodeRightsRequest() {
        }
        
        public UpdateNodeRightsRequest(OTAuthentication OTAuthentication, ChunkedOperationContext context) {
            this.OTAuthentication = OTAuthentication;
            this.context = context;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpdateNodeRightsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightsResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public NodeRightUpdateInfo UpdateNodeRightsResult;
        
        public UpdateNodeRightsResponse() {
        }
        
        public UpdateNodeRightsResponse(OTAuthentication OTAuthentication, NodeRightUpdateInfo UpdateNodeRightsResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateNodeRightsResult = UpdateNodeRightsResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpdateNodeRightsContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightsContextRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public RightOperation operation;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        [XmlElementAttribute("rights", IsNullable=true)]
        public NodeRight[] rights;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public RightPropagation propagation;
        
        public UpdateNodeRightsContextRequest() {
        }
        
        public UpdateNodeRightsContextRequest(OTAuthentication OTAuthentication, long nodeID, RightOperation operation, NodeRight[] rights, RightPropagation propagation) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.operation = operation;
            this.rights = rights;
            this.propagation = propagation;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpdateNodeRightsContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightsContextResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public ChunkedOperationContext UpdateNodeRightsContextResult;
        
        public UpdateNodeRightsContextResponse() {
        }
        
        public UpdateNodeRightsContextResponse(OTAuthentication OTAuthentication, ChunkedOperationContext UpdateNodeRightsContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateNodeRightsContextResult = UpdateNodeRightsContextResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpdateVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateVersionRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Version version;
        
        public UpdateVersionRequest() {
        }
        
        public UpdateVersionRequest(OTAuthentication OTAuthentication, Version version) {
            this.OTAuthentication = OTAuthentication;
            this.version = version;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpdateVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateVersionResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public UpdateVersionResponse() {
        }
        
        public UpdateVersionResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpgradeCategoryItems", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public ChunkedOperationContext context;
        
        public UpgradeCategoryItemsRequest() {
        }
        
        public UpgradeCategoryItemsRequest(OTAuthentication OTAuthentication, ChunkedOperationContext context) {
            this.OTAuthentication = OTAuthentication;
            this.context = context;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpgradeCategoryItemsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public CategoryItemsUpgradeInfo UpgradeCategoryItemsResult;
        
        public UpgradeCategoryItemsResponse() {
        }
        
        public UpgradeCategoryItemsResponse(OTAuthentication OTAuthentication, CategoryItemsUpgradeInfo UpgradeCategoryItemsResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpgradeCategoryItemsResult = UpgradeCategoryItemsResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpgradeCategoryItemsContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsContextRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long categoryID;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long version;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public bool addVersion;
        
        public UpgradeCategoryItemsContextRequest() {
        }
        
        public UpgradeCategoryItemsContextRequest(OTAuthentication OTAuthentication, long categoryID, long version, bool addVersion) {
            this.OTAuthentication = OTAuthentication;
            this.categoryID = categoryID;
            this.version = version;
            this.addVersion = addVersion;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="UpgradeCategoryItemsContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsContextResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public ChunkedOperationContext UpgradeCategoryItemsContextResult;
        
        public UpgradeCategoryItemsContextResponse() {
        }
        
        public UpgradeCategoryItemsContextResponse(OTAuthentication OTAuthentication, ChunkedOperationContext UpgradeCategoryItemsContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpgradeCategoryItemsContextResult = UpgradeCategoryItemsContextResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetMultilingualMetadata", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMultilingualMetadataRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [XmlElementAttribute("languageCodes", IsNullable=true)]
        public string[] languageCodes;
        
        public GetMultilingualMetadataRequest() {
        }
        
        public GetMultilingualMetadataRequest(OTAuthentication OTAuthentication, long nodeID, string[] languageCodes) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.languageCodes = languageCodes;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetMultilingualMetadataResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMultilingualMetadataResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [XmlElementAttribute("GetMultilingualMetadataResult", IsNullable=true)]
        public MultilingualMetadata[] GetMultilingualMetadataResult;
        
        public GetMultilingualMetadataResponse() {
        }
        
        public GetMultilingualMetadataResponse(OTAuthentication OTAuthentication, MultilingualMetadata[] GetMultilingualMetadataResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMultilingualMetadataResult = GetMultilingualMetadataResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        public GetNodeRequest() {
        }
        
        public GetNodeRequest(OTAuthentication OTAuthentication, long ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeResult;
        
        public GetNodeResponse() {
        }
        
        public GetNodeResponse(OTAuthentication OTAuthentication, Node GetNodeResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeResult = GetNodeResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeAuditRecords", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeAuditRecordsRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        public GetNodeAuditRecordsRequest() {
        }
        
        public GetNodeAuditRecordsRequest(OTAuthentication OTAuthentication, long ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeAuditRecordsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeAuditRecordsResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [XmlElementAttribute("GetNodeAuditRecordsResult", IsNullable=true)]
        public NodeAuditRecord[] GetNodeAuditRecordsResult;
        
        public GetNodeAuditRecordsResponse() {
        }
        
        public GetNodeAuditRecordsResponse(OTAuthentication OTAuthentication, NodeAuditRecord[] GetNodeAuditRecordsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeAuditRecordsResult = GetNodeAuditRecordsResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeByGUID", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByGUIDRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string guid;
        
        public GetNodeByGUIDRequest() {
        }
        
        public GetNodeByGUIDRequest(OTAuthentication OTAuthentication, string guid) {
            this.OTAuthentication = OTAuthentication;
            this.guid = guid;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeByGUIDResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByGUIDResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeByGUIDResult;
        
        public GetNodeByGUIDResponse() {
        }
        
        public GetNodeByGUIDResponse(OTAuthentication OTAuthentication, Node GetNodeByGUIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByGUIDResult = GetNodeByGUIDResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeByName", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByNameRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long parentID;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        public GetNodeByNameRequest() {
        }
        
        public GetNodeByNameRequest(OTAuthentication OTAuthentication, long parentID, string name) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeByNameResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByNameResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeByNameResult;
        
        public GetNodeByNameResponse() {
        }
        
        public GetNodeByNameResponse(OTAuthentication OTAuthentication, Node GetNodeByNameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByNameResult = GetNodeByNameResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeByNickname", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByNicknameRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string nickname;
        
        public GetNodeByNicknameRequest() {
        }
        
        public GetNodeByNicknameRequest(OTAuthentication OTAuthentication, string nickname) {
            this.OTAuthentication = OTAuthentication;
            this.nickname = nickname;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeByNicknameResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByNicknameResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeByNicknameResult;
        
        public GetNodeByNicknameResponse() {
        }
        
        public GetNodeByNicknameResponse(OTAuthentication OTAuthentication, Node GetNodeByNicknameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByNicknameResult = GetNodeByNicknameResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeByPath", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByPathRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long rootID;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [XmlElementAttribute("pathElements", IsNullable=true)]
        public string[] pathElements;
        
        public GetNodeByPathRequest() {
        }
        
        public GetNodeByPathRequest(OTAuthentication OTAuthentication, long rootID, string[] pathElements) {
            this.OTAuthentication = OTAuthentication;
            this.rootID = rootID;
            this.pathElements = pathElements;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeByPathResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByPathResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeByPathResult;
        
        public GetNodeByPathResponse() {
        }
        
        public GetNodeByPathResponse(OTAuthentication OTAuthentication, Node GetNodeByPathResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByPathResult = GetNodeByPathResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeGUID", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeGUIDRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public GetNodeGUIDRequest() {
        }
        
        public GetNodeGUIDRequest(OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeGUIDResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeGUIDResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string GetNodeGUIDResult;
        
        public GetNodeGUIDResponse() {
        }
        
        public GetNodeGUIDResponse(OTAuthentication OTAuthentication, string GetNodeGUIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeGUIDResult = GetNodeGUIDResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeRights", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeRightsRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        public GetNodeRightsRequest() {
        }
        
        public GetNodeRightsRequest(OTAuthentication OTAuthentication, long ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodeRightsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeRightsResponse {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public NodeRights GetNodeRightsResult;
        
        public GetNodeRightsResponse() {
        }
        
        public GetNodeRightsResponse(OTAuthentication OTAuthentication, NodeRights GetNodeRightsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeRightsResult = GetNodeRightsResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [MessageContractAttribute(WrapperName="GetNodes", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodesRequest {
        
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [XmlElementAttribute("IDs")]
        public long[] IDs;
        
        public GetNodesRequest() {
        }
        
        public GetNodesRequest(OTAuthentication OTAuthentication, long[] IDs) {
            this.OTAuthentication = OTAuthentication;
            this.IDs = IDs;
        }
    }
}
