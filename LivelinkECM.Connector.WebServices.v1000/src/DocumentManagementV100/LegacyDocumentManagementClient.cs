namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100 {

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionGUIDResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionGUIDResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string GetVersionGUIDResult;
        
        public GetVersionGUIDResponse() {
        }
        
        public GetVersionGUIDResponse(OTAuthentication OTAuthentication, string GetVersionGUIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetVersionGUIDResult = GetVersionGUIDResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionByGUID", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionByGUIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string guid;
        
        public GetVersionByGUIDRequest() {
        }
        
        public GetVersionByGUIDRequest(OTAuthentication OTAuthentication, string guid) {
            this.OTAuthentication = OTAuthentication;
            this.guid = guid;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionByGUIDResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionByGUIDResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Version GetVersionByGUIDResult;
        
        public GetVersionByGUIDResponse() {
        }
        
        public GetVersionByGUIDResponse(OTAuthentication OTAuthentication, Version GetVersionByGUIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetVersionByGUIDResult = GetVersionByGUIDResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFavorite", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddFavoriteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        public AddFavoriteRequest() {
        }
        
        public AddFavoriteRequest(OTAuthentication OTAuthentication, int nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFavoriteResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddFavoriteResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public AddFavoriteResponse() {
        }
        
        public AddFavoriteResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFavorites", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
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

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFavoritesResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetAllFavoritesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetAllFavoritesResult", IsNullable=true)]
        public Node[] GetAllFavoritesResult;
        
        public GetAllFavoritesResponse() {
        }
        
        public GetAllFavoritesResponse(OTAuthentication OTAuthentication, Node[] GetAllFavoritesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetAllFavoritesResult = GetAllFavoritesResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavorite", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class RemoveFavoriteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        public RemoveFavoriteRequest() {
        }
        
        public RemoveFavoriteRequest(OTAuthentication OTAuthentication, int nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavoriteResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class RemoveFavoriteResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public RemoveFavoriteResponse() {
        }
        
        public RemoveFavoriteResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReserveNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ReserveNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> userID;
        
        public ReserveNodeRequest() {
        }
        
        public ReserveNodeRequest(OTAuthentication OTAuthentication, int ID, System.Nullable<int> userID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.userID = userID;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReserveNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ReserveNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public ReserveNodeResponse() {
        }
        
        public ReserveNodeResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnreserveNode", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class UnreserveNodeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        public UnreserveNodeRequest() {
        }
        
        public UnreserveNodeRequest(OTAuthentication OTAuthentication, int ID) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnreserveNodeResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class UnreserveNodeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public UnreserveNodeResponse() {
        }
        
        public UnreserveNodeResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int versionNum;
        
        public GetVersionRequest() {
        }
        
        public GetVersionRequest(OTAuthentication OTAuthentication, int ID, int versionNum) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.versionNum = versionNum;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Version GetVersionResult;
        
        public GetVersionResponse() {
        }
        
        public GetVersionResponse(OTAuthentication OTAuthentication, Version GetVersionResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetVersionResult = GetVersionResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionContents", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionContentsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int versionNum;
        
        public GetVersionContentsRequest() {
        }
        
        public GetVersionContentsRequest(OTAuthentication OTAuthentication, int ID, int versionNum) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.versionNum = versionNum;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionContentsResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionContentsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Attachment GetVersionContentsResult;
        
        public GetVersionContentsResponse() {
        }
        
        public GetVersionContentsResponse(OTAuthentication OTAuthentication, Attachment GetVersionContentsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetVersionContentsResult = GetVersionContentsResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionContentsContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionContentsContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public int versionNum;
        
        public GetVersionContentsContextRequest() {
        }
        
        public GetVersionContentsContextRequest(OTAuthentication OTAuthentication, int ID, int versionNum) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.versionNum = versionNum;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionContentsContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetVersionContentsContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string GetVersionContentsContextResult;
        
        public GetVersionContentsContextResponse() {
        }
        
        public GetVersionContentsContextResponse(OTAuthentication OTAuthentication, string GetVersionContentsContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetVersionContentsContextResult = GetVersionContentsContextResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddVersionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public Metadata metadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public Attachment attach;
        
        public AddVersionRequest() {
        }
        
        public AddVersionRequest(OTAuthentication OTAuthentication, int ID, Metadata metadata, Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.metadata = metadata;
            this.attach = attach;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddVersionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Version AddVersionResult;
        
        public AddVersionResponse() {
        }
        
        public AddVersionResponse(OTAuthentication OTAuthentication, Version AddVersionResult) {
            this.OTAuthentication = OTAuthentication;
            this.AddVersionResult = AddVersionResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVersionContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddVersionContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public Metadata metadata;
        
        public AddVersionContextRequest() {
        }
        
        public AddVersionContextRequest(OTAuthentication OTAuthentication, int ID, Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.metadata = metadata;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVersionContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddVersionContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string AddVersionContextResult;
        
        public AddVersionContextResponse() {
        }
        
        public AddVersionContextResponse(OTAuthentication OTAuthentication, string AddVersionContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.AddVersionContextResult = AddVersionContextResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMajorVersion", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddMajorVersionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public Metadata metadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=2)]
        public Attachment attach;
        
        public AddMajorVersionRequest() {
        }
        
        public AddMajorVersionRequest(OTAuthentication OTAuthentication, int ID, Metadata metadata, Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.metadata = metadata;
            this.attach = attach;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMajorVersionResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddMajorVersionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public Version AddMajorVersionResult;
        
        public AddMajorVersionResponse() {
        }
        
        public AddMajorVersionResponse(OTAuthentication OTAuthentication, Version AddMajorVersionResult) {
            this.OTAuthentication = OTAuthentication;
            this.AddMajorVersionResult = AddMajorVersionResult;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMajorVersionContext", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddMajorVersionContextRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=1)]
        public Metadata metadata;
        
        public AddMajorVersionContextRequest() {
        }
        
        public AddMajorVersionContextRequest(OTAuthentication OTAuthentication, int ID, Metadata metadata) {
            this.OTAuthentication = OTAuthentication;
            this.ID = ID;
            this.metadata = metadata;
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMajorVersionContextResponse", WrapperNamespace="urn:DocMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AddMajorVersionContextResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:DocMan.service.livelink.alravia.com", Order=0)]
        public string AddMajorVersionContextResult;
        
        public AddMajorVersionContextResponse() {
        }
        
        public AddMajorVersionContextResponse(OTAuthentication OTAuthentication, string AddMajorVersionContextResult) {
            this.OTAuthentication = OTAuthentication;
            this.AddMajorVersionContextResult = AddMajorVersionContextResult;
        }
    }
}
