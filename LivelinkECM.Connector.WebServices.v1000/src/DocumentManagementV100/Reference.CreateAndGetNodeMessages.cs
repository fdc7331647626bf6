namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFolderResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node CreateFolderResult;
        
        public CreateFolderResponse() {
        }
        
        public CreateFolderResponse(OTAuthentication OTAuthentication, Node CreateFolderResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateFolderResult = CreateFolderResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocument", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateDocumentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public bool advancedVersionControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=4)]
        public Metadata metadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=5)]
        public Attachment attach;
        
        public CreateDocumentRequest() {
        }
        
        public CreateDocumentRequest(OTAuthentication OTAuthentication, int parentID, string name, string comment, bool advancedVersionControl, Metadata metadata, Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.advancedVersionControl = advancedVersionControl;
            this.metadata = metadata;
            this.attach = attach;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateDocumentResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node CreateDocumentResult;
        
        public CreateDocumentResponse() {
        }
        
        public CreateDocumentResponse(OTAuthentication OTAuthentication, Node CreateDocumentResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateDocumentResult = CreateDocumentResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateDocumentContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public bool advancedVersionControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=4)]
        public Metadata metadata;
        
        public CreateDocumentContextRequest() {
        }
        
        public CreateDocumentContextRequest(OTAuthentication OTAuthentication, int parentID, string name, string comment, bool advancedVersionControl, Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.advancedVersionControl = advancedVersionControl;
            this.metadata = metadata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateDocumentContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string CreateDocumentContextResult;
        
        public CreateDocumentContextResponse() {
        }
        
        public CreateDocumentContextResponse(OTAuthentication OTAuthentication, string CreateDocumentContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateDocumentContextResult = CreateDocumentContextResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateURL", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateURLRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int parentID;
        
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
        
        public CreateURLRequest(OTAuthentication OTAuthentication, int parentID, string name, string comment, string location, Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.location = location;
            this.metadata = metadata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateURLResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateURLResponse {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateCategory", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateCategoryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string comment;
        
        [System.Xml.Serialization.XmlElementAttribute("attributes", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public Attribute[] attributes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=4)]
        public Metadata metadata;
        
        public CreateCategoryRequest() {
        }
        
        public CreateCategoryRequest(OTAuthentication OTAuthentication, int parentID, string name, string comment, Attribute[] attributes, Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.attributes = attributes;
            this.metadata = metadata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateCategoryResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateCategoryResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node CreateCategoryResult;
        
        public CreateCategoryResponse() {
        }
        
        public CreateCategoryResponse(OTAuthentication OTAuthentication, Node CreateCategoryResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateCategoryResult = CreateCategoryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeCategoryItemsContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int categoryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public bool addVersion;
        
        public UpgradeCategoryItemsContextRequest() {
        }
        
        public UpgradeCategoryItemsContextRequest(OTAuthentication OTAuthentication, int categoryID, int version, bool addVersion) {
            this.OTAuthentication = OTAuthentication;
            this.categoryID = categoryID;
            this.version = version;
            this.addVersion = addVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeCategoryItemsContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public ChunkedOperationContext UpgradeCategoryItemsContextResult;
        
        public UpgradeCategoryItemsContextResponse() {
        }
        
        public UpgradeCategoryItemsContextResponse(OTAuthentication OTAuthentication, ChunkedOperationContext UpgradeCategoryItemsContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpgradeCategoryItemsContextResult = UpgradeCategoryItemsContextResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeCategoryItems", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public ChunkedOperationContext context;
        
        public UpgradeCategoryItemsRequest() {
        }
        
        public UpgradeCategoryItemsRequest(OTAuthentication OTAuthentication, ChunkedOperationContext context) {
            this.OTAuthentication = OTAuthentication;
            this.context = context;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeCategoryItemsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpgradeCategoryItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public CategoryItemsUpgradeInfo UpgradeCategoryItemsResult;
        
        public UpgradeCategoryItemsResponse() {
        }
        
        public UpgradeCategoryItemsResponse(OTAuthentication OTAuthentication, CategoryItemsUpgradeInfo UpgradeCategoryItemsResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpgradeCategoryItemsResult = UpgradeCategoryItemsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeTemplate", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeTemplateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string nodeType;
        
        public GetNodeTemplateRequest() {
        }
        
        public GetNodeTemplateRequest(OTAuthentication OTAuthentication, int parentID, string nodeType) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.nodeType = nodeType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeTemplateResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeTemplateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeTemplateResult;
        
        public GetNodeTemplateResponse() {
        }
        
        public GetNodeTemplateResponse(OTAuthentication OTAuthentication, Node GetNodeTemplateResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeTemplateResult = GetNodeTemplateResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeTypes", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public GetNodeTypesRequest() {
        }
        
        public GetNodeTypesRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeTypesResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeTypesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetNodeTypesResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string[] GetNodeTypesResult;
        
        public GetNodeTypesResponse() {
        }
        
        public GetNodeTypesResponse(OTAuthentication OTAuthentication, string[] GetNodeTypesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeTypesResult = GetNodeTypesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node node;
        
        public CreateNodeRequest() {
        }
        
        public CreateNodeRequest(OTAuthentication OTAuthentication, Node node) {
            this.OTAuthentication = OTAuthentication;
            this.node = node;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node CreateNodeResult;
        
        public CreateNodeResponse() {
        }
        
        public CreateNodeResponse(OTAuthentication OTAuthentication, Node CreateNodeResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateNodeResult = CreateNodeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeAndVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateNodeAndVersionRequest {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeAndVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateNodeAndVersionResponse {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeAndVersionContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateNodeAndVersionContextRequest {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNodeAndVersionContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateNodeAndVersionContextResponse {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        public GetNodeRequest() {
        }
        
        public GetNodeRequest(OTAuthentication OTAuthentication, int ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeResult;
        
        public GetNodeResponse() {
        }
        
        public GetNodeResponse(OTAuthentication OTAuthentication, Node GetNodeResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeResult = GetNodeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodes", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetNodesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("IDs")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int[] IDs;
        
        public GetNodesRequest() {
        }
        
        public GetNodesRequest(OTAuthentication OTAuthentication, int[] IDs) {
            this.OTAuthentication = OTAuthentication;
            this.IDs = IDs;
        }
    }
}
