#pragma warning disable 1591

namespace WebServices.Cws.DocumentManagement {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetadataLanguages", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetadataLanguagesResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetMetadataLanguagesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetMetadataLanguagesResult", IsNullable=true)]
        public MetadataLanguage[] GetMetadataLanguagesResult;
        
        public GetMetadataLanguagesResponse() {
        }
        
        public GetMetadataLanguagesResponse(OTAuthentication OTAuthentication, MetadataLanguage[] GetMetadataLanguagesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMetadataLanguagesResult = GetMetadataLanguagesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinition", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitions", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryDefinitionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("categoryIDs")]
        public long[] categoryIDs;
        
        public GetCategoryDefinitionsRequest() {
        }
        
        public GetCategoryDefinitionsRequest(OTAuthentication OTAuthentication, long[] categoryIDs) {
            this.OTAuthentication = OTAuthentication;
            this.categoryIDs = categoryIDs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDefinitionsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryDefinitionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetCategoryDefinitionsResult", IsNullable=true)]
        public AttributeGroupDefinition[] GetCategoryDefinitionsResult;
        
        public GetCategoryDefinitionsResponse() {
        }
        
        public GetCategoryDefinitionsResponse(OTAuthentication OTAuthentication, AttributeGroupDefinition[] GetCategoryDefinitionsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetCategoryDefinitionsResult = GetCategoryDefinitionsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryInheritance", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryInheritanceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public GetCategoryInheritanceRequest() {
        }
        
        public GetCategoryInheritanceRequest(OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryInheritanceResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetCategoryInheritanceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetCategoryInheritanceResult", IsNullable=true)]
        public CategoryInheritance[] GetCategoryInheritanceResult;
        
        public GetCategoryInheritanceResponse() {
        }
        
        public GetCategoryInheritanceResponse(OTAuthentication OTAuthentication, CategoryInheritance[] GetCategoryInheritanceResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetCategoryInheritanceResult = GetCategoryInheritanceResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryTemplate", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryTemplateResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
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
}
#pragma warning restore 1591
