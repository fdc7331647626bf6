namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100 {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodesResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetNodesResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node[] GetNodesResult;
        
        public GetNodesResponse() {
        }
        
        public GetNodesResponse(OTAuthentication OTAuthentication, Node[] GetNodesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodesResult = GetNodesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRootNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetRootNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string rootType;
        
        public GetRootNodeRequest() {
        }
        
        public GetRootNodeRequest(OTAuthentication OTAuthentication, string rootType) {
            this.OTAuthentication = OTAuthentication;
            this.rootType = rootType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRootNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetRootNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetRootNodeResult;
        
        public GetRootNodeResponse() {
        }
        
        public GetRootNodeResponse(OTAuthentication OTAuthentication, Node GetRootNodeResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetRootNodeResult = GetRootNodeResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRootNodeTypes", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetRootNodeTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public GetRootNodeTypesRequest() {
        }
        
        public GetRootNodeTypesRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRootNodeTypesResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetRootNodeTypesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetRootNodeTypesResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string[] GetRootNodeTypesResult;
        
        public GetRootNodeTypesResponse() {
        }
        
        public GetRootNodeTypesResponse(OTAuthentication OTAuthentication, string[] GetRootNodeTypesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetRootNodeTypesResult = GetRootNodeTypesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByName", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodeByNameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string name;
        
        public GetNodeByNameRequest() {
        }
        
        public GetNodeByNameRequest(OTAuthentication OTAuthentication, int parentID, string name) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByNameResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodeByNameResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeByNameResult;
        
        public GetNodeByNameResponse() {
        }
        
        public GetNodeByNameResponse(OTAuthentication OTAuthentication, Node GetNodeByNameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByNameResult = GetNodeByNameResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByNickname", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodeByNicknameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string nickname;
        
        public GetNodeByNicknameRequest() {
        }
        
        public GetNodeByNicknameRequest(OTAuthentication OTAuthentication, string nickname) {
            this.OTAuthentication = OTAuthentication;
            this.nickname = nickname;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByNicknameResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodeByNicknameResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeByNicknameResult;
        
        public GetNodeByNicknameResponse() {
        }
        
        public GetNodeByNicknameResponse(OTAuthentication OTAuthentication, Node GetNodeByNicknameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByNicknameResult = GetNodeByNicknameResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodesByNickname", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodesByNicknameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("nicknames", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string[] nicknames;
        
        public GetNodesByNicknameRequest() {
        }
        
        public GetNodesByNicknameRequest(OTAuthentication OTAuthentication, string[] nicknames) {
            this.OTAuthentication = OTAuthentication;
            this.nicknames = nicknames;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodesByNicknameResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodesByNicknameResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetNodesByNicknameResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node[] GetNodesByNicknameResult;
        
        public GetNodesByNicknameResponse() {
        }
        
        public GetNodesByNicknameResponse(OTAuthentication OTAuthentication, Node[] GetNodesByNicknameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodesByNicknameResult = GetNodesByNicknameResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByPath", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodeByPathRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int rootID;
        
        [System.Xml.Serialization.XmlElementAttribute("pathElements", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string[] pathElements;
        
        public GetNodeByPathRequest() {
        }
        
        public GetNodeByPathRequest(OTAuthentication OTAuthentication, int rootID, string[] pathElements) {
            this.OTAuthentication = OTAuthentication;
            this.rootID = rootID;
            this.pathElements = pathElements;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNodeByPathResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetNodeByPathResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node GetNodeByPathResult;
        
        public GetNodeByPathResponse() {
        }
        
        public GetNodeByPathResponse(OTAuthentication OTAuthentication, Node GetNodeByPathResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetNodeByPathResult = GetNodeByPathResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttributeGroupTemplate", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetAttributeGroupTemplateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string key;
        
        public GetAttributeGroupTemplateRequest() {
        }
        
        public GetAttributeGroupTemplateRequest(OTAuthentication OTAuthentication, string type, string key) {
            this.OTAuthentication = OTAuthentication;
            this.type = type;
            this.key = key;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttributeGroupTemplateResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetAttributeGroupTemplateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public AttributeGroup GetAttributeGroupTemplateResult;
        
        public GetAttributeGroupTemplateResponse() {
        }
        
        public GetAttributeGroupTemplateResponse(OTAuthentication OTAuthentication, AttributeGroup GetAttributeGroupTemplateResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetAttributeGroupTemplateResult = GetAttributeGroupTemplateResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttributeGroupDefinition", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetAttributeGroupDefinitionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string key;
        
        public GetAttributeGroupDefinitionRequest() {
        }
        
        public GetAttributeGroupDefinitionRequest(OTAuthentication OTAuthentication, string type, string key) {
            this.OTAuthentication = OTAuthentication;
            this.type = type;
            this.key = key;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttributeGroupDefinitionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetAttributeGroupDefinitionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public AttributeGroupDefinition GetAttributeGroupDefinitionResult;
        
        public GetAttributeGroupDefinitionResponse() {
        }
        
        public GetAttributeGroupDefinitionResponse(OTAuthentication OTAuthentication, AttributeGroupDefinition GetAttributeGroupDefinitionResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetAttributeGroupDefinitionResult = GetAttributeGroupDefinitionResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinition", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetCategoryDefinitionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int categoryID;
        
        public GetCategoryDefinitionRequest() {
        }
        
        public GetCategoryDefinitionRequest(OTAuthentication OTAuthentication, int categoryID) {
            this.OTAuthentication = OTAuthentication;
            this.categoryID = categoryID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetCategoryDefinitionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public AttributeGroupDefinition GetCategoryDefinitionResult;
        
        public GetCategoryDefinitionResponse() {
        }
        
        public GetCategoryDefinitionResponse(OTAuthentication OTAuthentication, AttributeGroupDefinition GetCategoryDefinitionResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetCategoryDefinitionResult = GetCategoryDefinitionResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitions", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetCategoryDefinitionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("categoryIDs")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int[] categoryIDs;
        
        public GetCategoryDefinitionsRequest() {
        }
        
        public GetCategoryDefinitionsRequest(OTAuthentication OTAuthentication, int[] categoryIDs) {
            this.OTAuthentication = OTAuthentication;
            this.categoryIDs = categoryIDs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitionsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetCategoryDefinitionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetCategoryDefinitionsResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public AttributeGroupDefinition[] GetCategoryDefinitionsResult;
        
        public GetCategoryDefinitionsResponse() {
        }
        
        public GetCategoryDefinitionsResponse(OTAuthentication OTAuthentication, AttributeGroupDefinition[] GetCategoryDefinitionsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetCategoryDefinitionsResult = GetCategoryDefinitionsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryTemplate", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetCategoryTemplateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int categoryID;
        
        public GetCategoryTemplateRequest() {
        }
        
        public GetCategoryTemplateRequest(OTAuthentication OTAuthentication, int categoryID) {
            this.OTAuthentication = OTAuthentication;
            this.categoryID = categoryID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryTemplateResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetCategoryTemplateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public AttributeGroup GetCategoryTemplateResult;
        
        public GetCategoryTemplateResponse() {
        }
        
        public GetCategoryTemplateResponse(OTAuthentication OTAuthentication, AttributeGroup GetCategoryTemplateResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetCategoryTemplateResult = GetCategoryTemplateResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRenditions", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListRenditionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int versionNum;
        
        public ListRenditionsRequest() {
        }
        
        public ListRenditionsRequest(OTAuthentication OTAuthentication, int nodeID, int versionNum) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.versionNum = versionNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRenditionsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListRenditionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("ListRenditionsResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Version[] ListRenditionsResult;
        
        public ListRenditionsResponse() {
        }
        
        public ListRenditionsResponse(OTAuthentication OTAuthentication, Version[] ListRenditionsResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListRenditionsResult = ListRenditionsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRendition", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class CreateRenditionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int versionNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public string renditionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=3)]
        public Attachment attach;
        
        public CreateRenditionRequest() {
        }
        
        public CreateRenditionRequest(OTAuthentication OTAuthentication, int nodeID, int versionNum, string renditionType, Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.versionNum = versionNum;
            this.renditionType = renditionType;
            this.attach = attach;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRenditionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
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
}
