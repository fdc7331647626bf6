namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105 {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeAndVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateNodeAndVersionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node node;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public Attachment attach;
        
        public CreateNodeAndVersionRequest() {
        }
        
        public CreateNodeAndVersionRequest(OTAuthentication OTAuthentication, Node node, Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.node = node;
            this.attach = attach;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeAndVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateNodeAndVersionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node CreateNodeAndVersionResult;
        
        public CreateNodeAndVersionResponse() {
        }
        
        public CreateNodeAndVersionResponse(OTAuthentication OTAuthentication, Node CreateNodeAndVersionResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateNodeAndVersionResult = CreateNodeAndVersionResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeAndVersionContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateNodeAndVersionContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node node;
        
        public CreateNodeAndVersionContextRequest() {
        }
        
        public CreateNodeAndVersionContextRequest(OTAuthentication OTAuthentication, Node node) {
            this.OTAuthentication = OTAuthentication;
            this.node = node;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeAndVersionContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateNodeAndVersionContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string CreateNodeAndVersionContextResult;
        
        public CreateNodeAndVersionContextResponse() {
        }
        
        public CreateNodeAndVersionContextResponse(OTAuthentication OTAuthentication, string CreateNodeAndVersionContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateNodeAndVersionContextResult = CreateNodeAndVersionContextResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRelease", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateReleaseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public bool major;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string releaseName;
        
        public CreateReleaseRequest() {
        }
        
        public CreateReleaseRequest(OTAuthentication OTAuthentication, long ID, bool major, string releaseName) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.major = major;
            this.releaseName = releaseName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateReleaseResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateReleaseResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public CompoundDocRelease CreateReleaseResult;
        
        public CreateReleaseResponse() {
        }
        
        public CreateReleaseResponse(OTAuthentication OTAuthentication, CompoundDocRelease CreateReleaseResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateReleaseResult = CreateReleaseResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRendition", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateRenditionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long versionNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string renditionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public Attachment attach;
        
        public CreateRenditionRequest() {
        }
        
        public CreateRenditionRequest(OTAuthentication OTAuthentication, long nodeID, long versionNum, string renditionType, Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.versionNum = versionNum;
            this.renditionType = renditionType;
            this.attach = attach;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRenditionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateRenditionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Version CreateRenditionResult;
        
        public CreateRenditionResponse() {
        }
        
        public CreateRenditionResponse(OTAuthentication OTAuthentication, Version CreateRenditionResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateRenditionResult = CreateRenditionResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRenditionContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateRenditionContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long versionNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string renditionType;
        
        public CreateRenditionContextRequest() {
        }
        
        public CreateRenditionContextRequest(OTAuthentication OTAuthentication, long nodeID, long versionNum, string renditionType) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.versionNum = versionNum;
            this.renditionType = renditionType;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRenditionContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateRenditionContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string CreateRenditionContextResult;
        
        public CreateRenditionContextResponse() {
        }
        
        public CreateRenditionContextResponse(OTAuthentication OTAuthentication, string CreateRenditionContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateRenditionContextResult = CreateRenditionContextResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateShortcut", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateShortcutRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public long sourceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=4)]
        public Metadata metadata;
        
        public CreateShortcutRequest() {
        }
        
        public CreateShortcutRequest(OTAuthentication OTAuthentication, long parentID, string name, string comment, long sourceID, Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.sourceID = sourceID;
            this.metadata = metadata;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateShortcutResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateShortcutResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node CreateShortcutResult;
        
        public CreateShortcutResponse() {
        }
        
        public CreateShortcutResponse(OTAuthentication OTAuthentication, Node CreateShortcutResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateShortcutResult = CreateShortcutResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSimpleDocument", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateSimpleDocumentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public Attachment attach;
        
        public CreateSimpleDocumentRequest() {
        }
        
        public CreateSimpleDocumentRequest(OTAuthentication OTAuthentication, long parentID, string name, Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.attach = attach;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSimpleDocumentResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateSimpleDocumentResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long CreateSimpleDocumentResult;
        
        public CreateSimpleDocumentResponse() {
        }
        
        public CreateSimpleDocumentResponse(OTAuthentication OTAuthentication, long CreateSimpleDocumentResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateSimpleDocumentResult = CreateSimpleDocumentResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSimpleDocumentContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateSimpleDocumentContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        public CreateSimpleDocumentContextRequest() {
        }
        
        public CreateSimpleDocumentContextRequest(OTAuthentication OTAuthentication, long parentID, string name) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSimpleDocumentContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateSimpleDocumentContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string CreateSimpleDocumentContextResult;
        
        public CreateSimpleDocumentContextResponse() {
        }
        
        public CreateSimpleDocumentContextResponse(OTAuthentication OTAuthentication, string CreateSimpleDocumentContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateSimpleDocumentContextResult = CreateSimpleDocumentContextResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSimpleFolder", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateSimpleFolderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        public CreateSimpleFolderRequest() {
        }
        
        public CreateSimpleFolderRequest(OTAuthentication OTAuthentication, long parentID, string name) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSimpleFolderResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateSimpleFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long CreateSimpleFolderResult;
        
        public CreateSimpleFolderResponse() {
        }
        
        public CreateSimpleFolderResponse(OTAuthentication OTAuthentication, long CreateSimpleFolderResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateSimpleFolderResult = CreateSimpleFolderResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateURL", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateURLRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public string location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=4)]
        public Metadata metadata;
        
        public CreateURLRequest() {
        }
        
        public CreateURLRequest(OTAuthentication OTAuthentication, long parentID, string name, string comment, string location, Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.location = location;
            this.metadata = metadata;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateURLResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class CreateURLResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node CreateURLResult;
        
        public CreateURLResponse() {
        }
        
        public CreateURLResponse(OTAuthentication OTAuthentication, Node CreateURLResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateURLResult = CreateURLResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class DeleteNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        public DeleteNodeRequest() {
        }
        
        public DeleteNodeRequest(OTAuthentication OTAuthentication, long ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class DeleteNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public DeleteNodeResponse() {
        }
        
        public DeleteNodeResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRelease", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class DeleteReleaseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long major;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public long minor;
        
        public DeleteReleaseRequest() {
        }
        
        public DeleteReleaseRequest(OTAuthentication OTAuthentication, long ID, long major, long minor) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.major = major;
            this.minor = minor;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteReleaseResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class DeleteReleaseResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public DeleteReleaseResponse() {
        }
        
        public DeleteReleaseResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRendition", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class DeleteRenditionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long versionNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string renditionType;
        
        public DeleteRenditionRequest() {
        }
        
        public DeleteRenditionRequest(OTAuthentication OTAuthentication, long nodeID, long versionNum, string renditionType) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.versionNum = versionNum;
            this.renditionType = renditionType;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRenditionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class DeleteRenditionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public DeleteRenditionResponse() {
        }
        
        public DeleteRenditionResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
}
