namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        public UpdateNodeRightResponse() {
        }
        
        public UpdateNodeRightResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRights", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.ChunkedOperationContext context;
        
        public UpdateNodeRightsRequest() {
        }
        
        public UpdateNodeRightsRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.ChunkedOperationContext context) {
            this.OTAuthentication = OTAuthentication;
            this.context = context;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.NodeRightUpdateInfo UpdateNodeRightsResult;
        
        public UpdateNodeRightsResponse() {
        }
        
        public UpdateNodeRightsResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.NodeRightUpdateInfo UpdateNodeRightsResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateNodeRightsResult = UpdateNodeRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightsContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightsContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.RightOperation operation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("rights", IsNullable=true)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.NodeRight[] rights;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.RightPropagation propagation;
        
        public UpdateNodeRightsContextRequest() {
        }
        
        public UpdateNodeRightsContextRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long nodeID, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.RightOperation operation, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.NodeRight[] rights, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.RightPropagation propagation) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.operation = operation;
            this.rights = rights;
            this.propagation = propagation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightsContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightsContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.ChunkedOperationContext UpdateNodeRightsContextResult;
        
        public UpdateNodeRightsContextResponse() {
        }
        
        public UpdateNodeRightsContextResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.ChunkedOperationContext UpdateNodeRightsContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateNodeRightsContextResult = UpdateNodeRightsContextResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateVersionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Version version;
        
        public UpdateVersionRequest() {
        }
        
        public UpdateVersionRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Version version) {
            this.OTAuthentication = OTAuthentication;
            this.version = version;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateVersionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        public UpdateVersionResponse() {
        }
        
        public UpdateVersionResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeCategoryItems", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.ChunkedOperationContext context;
        
        public UpgradeCategoryItemsRequest() {
        }
        
        public UpgradeCategoryItemsRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.ChunkedOperationContext context) {
            this.OTAuthentication = OTAuthentication;
            this.context = context;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeCategoryItemsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.CategoryItemsUpgradeInfo UpgradeCategoryItemsResult;
        
        public UpgradeCategoryItemsResponse() {
        }
        
        public UpgradeCategoryItemsResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.CategoryItemsUpgradeInfo UpgradeCategoryItemsResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpgradeCategoryItemsResult = UpgradeCategoryItemsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeCategoryItemsContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long categoryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public bool addVersion;
        
        public UpgradeCategoryItemsContextRequest() {
        }
        
        public UpgradeCategoryItemsContextRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long categoryID, long version, bool addVersion) {
            this.OTAuthentication = OTAuthentication;
            this.categoryID = categoryID;
            this.version = version;
            this.addVersion = addVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeCategoryItemsContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.ChunkedOperationContext UpgradeCategoryItemsContextResult;
        
        public UpgradeCategoryItemsContextResponse() {
        }
        
        public UpgradeCategoryItemsContextResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.ChunkedOperationContext UpgradeCategoryItemsContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpgradeCategoryItemsContextResult = UpgradeCategoryItemsContextResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        public GetNodeRequest() {
        }
        
        public GetNodeRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeResult;
        
        public GetNodeResponse() {
        }
        
        public GetNodeResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeResult = GetNodeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeAuditRecords", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeAuditRecordsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        public GetNodeAuditRecordsRequest() {
        }
        
        public GetNodeAuditRecordsRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeAuditRecordsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeAuditRecordsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetNodeAuditRecordsResult", IsNullable=true)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.NodeAuditRecord[] GetNodeAuditRecordsResult;
        
        public GetNodeAuditRecordsResponse() {
        }
        
        public GetNodeAuditRecordsResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.NodeAuditRecord[] GetNodeAuditRecordsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeAuditRecordsResult = GetNodeAuditRecordsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByGUID", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByGUIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string guid;
        
        public GetNodeByGUIDRequest() {
        }
        
        public GetNodeByGUIDRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, string guid) {
            this.OTAuthentication = OTAuthentication;
            this.guid = guid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByGUIDResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByGUIDResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeByGUIDResult;
        
        public GetNodeByGUIDResponse() {
        }
        
        public GetNodeByGUIDResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeByGUIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByGUIDResult = GetNodeByGUIDResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByName", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByNameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        public GetNodeByNameRequest() {
        }
        
        public GetNodeByNameRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long parentID, string name) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByNameResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByNameResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeByNameResult;
        
        public GetNodeByNameResponse() {
        }
        
        public GetNodeByNameResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeByNameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByNameResult = GetNodeByNameResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByNickname", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByNicknameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string nickname;
        
        public GetNodeByNicknameRequest() {
        }
        
        public GetNodeByNicknameRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, string nickname) {
            this.OTAuthentication = OTAuthentication;
            this.nickname = nickname;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByNicknameResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByNicknameResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeByNicknameResult;
        
        public GetNodeByNicknameResponse() {
        }
        
        public GetNodeByNicknameResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeByNicknameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByNicknameResult = GetNodeByNicknameResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByPath", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByPathRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long rootID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("pathElements", IsNullable=true)]
        public string[] pathElements;
        
        public GetNodeByPathRequest() {
        }
        
        public GetNodeByPathRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long rootID, string[] pathElements) {
            this.OTAuthentication = OTAuthentication;
            this.rootID = rootID;
            this.pathElements = pathElements;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByPathResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeByPathResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeByPathResult;
        
        public GetNodeByPathResponse() {
        }
        
        public GetNodeByPathResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.Node GetNodeByPathResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByPathResult = GetNodeByPathResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeGUID", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeGUIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public GetNodeGUIDRequest() {
        }
        
        public GetNodeGUIDRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeGUIDResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeGUIDResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string GetNodeGUIDResult;
        
        public GetNodeGUIDResponse() {
        }
        
        public GetNodeGUIDResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, string GetNodeGUIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeGUIDResult = GetNodeGUIDResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeRights", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeRightsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        public GetNodeRightsRequest() {
        }
        
        public GetNodeRightsRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeRightsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeRightsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.NodeRights GetNodeRightsResult;
        
        public GetNodeRightsResponse() {
        }
        
        public GetNodeRightsResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.NodeRights GetNodeRightsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeRightsResult = GetNodeRightsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodes", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IDs")]
        public long[] IDs;
        
        public GetNodesRequest() {
        }
        
        public GetNodesRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105.OTAuthentication OTAuthentication, long[] IDs) {
            this.OTAuthentication = OTAuthentication;
            this.IDs = IDs;
        }
    }
}
