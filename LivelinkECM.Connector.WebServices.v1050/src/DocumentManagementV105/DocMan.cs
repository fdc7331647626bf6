namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DeleteVersionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public long versionNum;
        
        public DeleteVersionRequest() {
        }
        
        public DeleteVersionRequest(OTAuthentication OTAuthentication, long ID, long versionNum) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.versionNum = versionNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DeleteVersionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public DeleteVersionResponse() {
        }
        
        public DeleteVersionResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllFavorites", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAllFavoritesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public GetAllFavoritesRequest() {
        }
        
        public GetAllFavoritesRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFavoritesResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAllFavoritesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetAllFavoritesResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Node[] GetAllFavoritesResult;
        
        public GetAllFavoritesResponse() {
        }
        
        public GetAllFavoritesResponse(OTAuthentication OTAuthentication, Node[] GetAllFavoritesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetAllFavoritesResult = GetAllFavoritesResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllMultilingualMetadata", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAllMultilingualMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public GetAllMultilingualMetadataRequest() {
        }
        
        public GetAllMultilingualMetadataRequest(OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllMultilingualMetadataResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAllMultilingualMetadataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetAllMultilingualMetadataResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public MultilingualMetadata[] GetAllMultilingualMetadataResult;
        
        public GetAllMultilingualMetadataResponse() {
        }
        
        public GetAllMultilingualMetadataResponse(OTAuthentication OTAuthentication, MultilingualMetadata[] GetAllMultilingualMetadataResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetAllMultilingualMetadataResult = GetAllMultilingualMetadataResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttributeGroupDefinition", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAttributeGroupDefinitionRequest {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttributeGroupDefinitionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAttributeGroupDefinitionResponse {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttributeGroupTemplate", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAttributeGroupTemplateRequest {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttributeGroupTemplateResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAttributeGroupTemplateResponse {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinition", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryDefinitionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long categoryID;
        
        public GetCategoryDefinitionRequest() {
        }
        
        public GetCategoryDefinitionRequest(OTAuthentication OTAuthentication, long categoryID) {
            this.OTAuthentication = OTAuthentication;
            this.categoryID = categoryID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryDefinitionResponse {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitions", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryDefinitionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("categoryIDs")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long[] categoryIDs;
        
        public GetCategoryDefinitionsRequest() {
        }
        
        public GetCategoryDefinitionsRequest(OTAuthentication OTAuthentication, long[] categoryIDs) {
            this.OTAuthentication = OTAuthentication;
            this.categoryIDs = categoryIDs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitionsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryDefinitionsResponse {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryTemplate", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryTemplateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long categoryID;
        
        public GetCategoryTemplateRequest() {
        }
        
        public GetCategoryTemplateRequest(OTAuthentication OTAuthentication, long categoryID) {
            this.OTAuthentication = OTAuthentication;
            this.categoryID = categoryID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryTemplateResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryTemplateResponse {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetadataLanguages", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetMetadataLanguagesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public GetMetadataLanguagesRequest() {
        }
        
        public GetMetadataLanguagesRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetadataLanguagesResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetMetadataLanguagesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetMetadataLanguagesResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public MetadataLanguage[] GetMetadataLanguagesResult;
        
        public GetMetadataLanguagesResponse() {
        }
        
        public GetMetadataLanguagesResponse(OTAuthentication OTAuthentication, MetadataLanguage[] GetMetadataLanguagesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMetadataLanguagesResult = GetMetadataLanguagesResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMultilingualMetadata", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetMultilingualMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.Xml.Serialization.XmlElementAttribute("languageCodes", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public string[] languageCodes;
        
        public GetMultilingualMetadataRequest() {
        }
        
        public GetMultilingualMetadataRequest(OTAuthentication OTAuthentication, long nodeID, string[] languageCodes) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.languageCodes = languageCodes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMultilingualMetadataResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetMultilingualMetadataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetMultilingualMetadataResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public MultilingualMetadata[] GetMultilingualMetadataResult;
        
        public GetMultilingualMetadataResponse() {
        }
        
        public GetMultilingualMetadataResponse(OTAuthentication OTAuthentication, MultilingualMetadata[] GetMultilingualMetadataResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMultilingualMetadataResult = GetMultilingualMetadataResult;
        }
    }
}
