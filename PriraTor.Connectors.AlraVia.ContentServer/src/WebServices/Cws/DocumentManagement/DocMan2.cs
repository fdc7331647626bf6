namespace WebServices.Cws.DocumentManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavoriteResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveFavoriteResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public RemoveFavoriteResponse() {
        }
        
        public RemoveFavoriteResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFromCollection", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveFromCollectionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long collectionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("collectionItems", IsNullable=true)]
        public WebServices.Cws.DocumentManagement.CollectionItem[] collectionItems;
        
        public RemoveFromCollectionRequest() {
        }
        
        public RemoveFromCollectionRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long collectionID, WebServices.Cws.DocumentManagement.CollectionItem[] collectionItems) {
            this.OTAuthentication = OTAuthentication;
            this.collectionID = collectionID;
            this.collectionItems = collectionItems;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFromCollectionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveFromCollectionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public RemoveFromCollectionResponse() {
        }
        
        public RemoveFromCollectionResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveNodeRight", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveNodeRightRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public WebServices.Cws.DocumentManagement.NodeRight nodeRight;
        
        public RemoveNodeRightRequest() {
        }
        
        public RemoveNodeRightRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, WebServices.Cws.DocumentManagement.NodeRight nodeRight) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.nodeRight = nodeRight;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveNodeRightResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveNodeRightResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public RemoveNodeRightResponse() {
        }
        
        public RemoveNodeRightResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RenameNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RenameNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string newName;
        
        public RenameNodeRequest() {
        }
        
        public RenameNodeRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, string newName) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.newName = newName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RenameNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RenameNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public RenameNodeResponse() {
        }
        
        public RenameNodeResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RepositionNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RepositionNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long position;
        
        public RepositionNodeRequest() {
        }
        
        public RepositionNodeRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, long position) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.position = position;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RepositionNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RepositionNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public RepositionNodeResponse() {
        }
        
        public RepositionNodeResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReserveNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class ReserveNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> userID;
        
        public ReserveNodeRequest() {
        }
        
        public ReserveNodeRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, System.Nullable<long> userID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.userID = userID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReserveNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class ReserveNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public ReserveNodeResponse() {
        }
        
        public ReserveNodeResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RunReport", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RunReportRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long reportID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("inputs", IsNullable=true)]
        public WebServices.Cws.DocumentManagement.DataValue[] inputs;
        
        public RunReportRequest() {
        }
        
        public RunReportRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long reportID, WebServices.Cws.DocumentManagement.DataValue[] inputs) {
            this.OTAuthentication = OTAuthentication;
            this.reportID = reportID;
            this.inputs = inputs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RunReportResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RunReportResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.DocumentManagement.ReportResult RunReportResult;
        
        public RunReportResponse() {
        }
        
        public RunReportResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.ReportResult RunReportResult) {
            this.OTAuthentication = OTAuthentication;
            this.RunReportResult = RunReportResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCategoryInheritance", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetCategoryInheritanceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("categoryInheritanceObjs", IsNullable=true)]
        public WebServices.Cws.DocumentManagement.CategoryInheritance[] categoryInheritanceObjs;
        
        public SetCategoryInheritanceRequest() {
        }
        
        public SetCategoryInheritanceRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long nodeID, WebServices.Cws.DocumentManagement.CategoryInheritance[] categoryInheritanceObjs) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.categoryInheritanceObjs = categoryInheritanceObjs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCategoryInheritanceResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetCategoryInheritanceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public SetCategoryInheritanceResponse() {
        }
        
        public SetCategoryInheritanceResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNodeMetadata", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetNodeMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public WebServices.Cws.DocumentManagement.Metadata metadata;
        
        public SetNodeMetadataRequest() {
        }
        
        public SetNodeMetadataRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long nodeID, WebServices.Cws.DocumentManagement.Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.metadata = metadata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNodeMetadataResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetNodeMetadataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public SetNodeMetadataResponse() {
        }
        
        public SetNodeMetadataResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNodeRights", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetNodeRightsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public WebServices.Cws.DocumentManagement.NodeRights rights;
        
        public SetNodeRightsRequest() {
        }
        
        public SetNodeRightsRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, WebServices.Cws.DocumentManagement.NodeRights rights) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.rights = rights;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNodeRightsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetNodeRightsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public SetNodeRightsResponse() {
        }
        
        public SetNodeRightsResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnlockRelease", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UnlockReleaseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long major;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public long minor;
        
        public UnlockReleaseRequest() {
        }
        
        public UnlockReleaseRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, long major, long minor) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.major = major;
            this.minor = minor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnlockReleaseResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UnlockReleaseResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public UnlockReleaseResponse() {
        }
        
        public UnlockReleaseResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnlockVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UnlockVersionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long versionNum;
        
        public UnlockVersionRequest() {
        }
        
        public UnlockVersionRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, long versionNum) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.versionNum = versionNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnlockVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UnlockVersionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public UnlockVersionResponse() {
        }
        
        public UnlockVersionResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnreserveNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UnreserveNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        public UnreserveNodeRequest() {
        }
        
        public UnreserveNodeRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnreserveNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UnreserveNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public UnreserveNodeResponse() {
        }
        
        public UnreserveNodeResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCategory", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateCategoryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long categoryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("attributes", IsNullable=true)]
        public WebServices.Cws.DocumentManagement.Attribute[] attributes;
        
        public UpdateCategoryRequest() {
        }
        
        public UpdateCategoryRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long categoryID, WebServices.Cws.DocumentManagement.Attribute[] attributes) {
            this.OTAuthentication = OTAuthentication;
            this.categoryID = categoryID;
            this.attributes = attributes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCategoryResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateCategoryResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.DocumentManagement.AttributeGroupDefinition UpdateCategoryResult;
        
        public UpdateCategoryResponse() {
        }
        
        public UpdateCategoryResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.AttributeGroupDefinition UpdateCategoryResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateCategoryResult = UpdateCategoryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateMultilingualMetadata", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateMultilingualMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("metadata", IsNullable=true)]
        public WebServices.Cws.DocumentManagement.MultilingualMetadata[] metadata;
        
        public UpdateMultilingualMetadataRequest() {
        }
        
        public UpdateMultilingualMetadataRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long nodeID, WebServices.Cws.DocumentManagement.MultilingualMetadata[] metadata) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.metadata = metadata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateMultilingualMetadataResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateMultilingualMetadataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public UpdateMultilingualMetadataResponse() {
        }
        
        public UpdateMultilingualMetadataResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.DocumentManagement.Node node;
        
        public UpdateNodeRequest() {
        }
        
        public UpdateNodeRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Node node) {
            this.OTAuthentication = OTAuthentication;
            this.node = node;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public UpdateNodeResponse() {
        }
        
        public UpdateNodeResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRight", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public WebServices.Cws.DocumentManagement.NodeRight nodeRight;
        
        public UpdateNodeRightRequest() {
        }
        
        public UpdateNodeRightRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, WebServices.Cws.DocumentManagement.NodeRight nodeRight) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.nodeRight = nodeRight;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNodeRightResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateNodeRightResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;
        
        public UpdateNodeRightResponse() {
        }
        
        public UpdateNodeRightResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
}
