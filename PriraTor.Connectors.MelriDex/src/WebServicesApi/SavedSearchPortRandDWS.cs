namespace WebServicesApi {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddManagerToDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddManagerToDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string UserName;
        
        public AddManagerToDomainRequest() {
        }
        
        public AddManagerToDomainRequest(string AuthenticationTicket, string DomainName, string UserName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.UserName = UserName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddManagerToDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddManagerToDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AddManagerToDomainResult;
        
        public AddManagerToDomainResponse() {
        }
        
        public AddManagerToDomainResponse(System.Xml.Linq.XElement AddManagerToDomainResult) {
            this.AddManagerToDomainResult = AddManagerToDomainResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveManagerFromDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class RemoveManagerFromDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string UserName;
        
        public RemoveManagerFromDomainRequest() {
        }
        
        public RemoveManagerFromDomainRequest(string AuthenticationTicket, string DomainName, string UserName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.UserName = UserName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveManagerFromDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class RemoveManagerFromDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement RemoveManagerFromDomainResult;
        
        public RemoveManagerFromDomainResponse() {
        }
        
        public RemoveManagerFromDomainResponse(System.Xml.Linq.XElement RemoveManagerFromDomainResult) {
            this.RemoveManagerFromDomainResult = RemoveManagerFromDomainResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Search", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class SearchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xmlcriteria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SortBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool AscendingOrder;
        
        public SearchRequest() {
        }
        
        public SearchRequest(string AuthenticationTicket, string xmlcriteria, string SortBy, bool AscendingOrder) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.xmlcriteria = xmlcriteria;
            this.SortBy = SortBy;
            this.AscendingOrder = AscendingOrder;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class SearchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement SearchResult;
        
        public SearchResponse() {
        }
        
        public SearchResponse(System.Xml.Linq.XElement SearchResult) {
            this.SearchResult = SearchResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSearchPage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetNextSearchPageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool withrules;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool withPropertySets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withSecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool withVersions;
        
        public GetNextSearchPageRequest() {
        }
        
        public GetNextSearchPageRequest(string AuthenticationTicket, bool withrules, bool withPropertySets, bool withSecurity, bool withOwner, bool withVersions) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.withrules = withrules;
            this.withPropertySets = withPropertySets;
            this.withSecurity = withSecurity;
            this.withOwner = withOwner;
            this.withVersions = withVersions;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSearchPageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetNextSearchPageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetNextSearchPageResult;
        
        public GetNextSearchPageResponse() {
        }
        
        public GetNextSearchPageResponse(System.Xml.Linq.XElement GetNextSearchPageResult) {
            this.GetNextSearchPageResult = GetNextSearchPageResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreviousSearchPage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetPreviousSearchPageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool withrules;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool withPropertySets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withSecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool withVersions;
        
        public GetPreviousSearchPageRequest() {
        }
        
        public GetPreviousSearchPageRequest(string AuthenticationTicket, bool withrules, bool withPropertySets, bool withSecurity, bool withOwner, bool withVersions) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.withrules = withrules;
            this.withPropertySets = withPropertySets;
            this.withSecurity = withSecurity;
            this.withOwner = withOwner;
            this.withVersions = withVersions;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreviousSearchPageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetPreviousSearchPageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetPreviousSearchPageResult;
        
        public GetPreviousSearchPageResponse() {
        }
        
        public GetPreviousSearchPageResponse(System.Xml.Linq.XElement GetPreviousSearchPageResult) {
            this.GetPreviousSearchPageResult = GetPreviousSearchPageResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRandDScheduleInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetRandDScheduleInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int RDDefId;
        
        public GetRandDScheduleInfoRequest() {
        }
        
        public GetRandDScheduleInfoRequest(string AuthenticationTicket, int RDDefId) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.RDDefId = RDDefId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRandDScheduleInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetRandDScheduleInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetRandDScheduleInfoResult;
        
        public GetRandDScheduleInfoResponse() {
        }
        
        public GetRandDScheduleInfoResponse(System.Xml.Linq.XElement GetRandDScheduleInfoResult) {
            this.GetRandDScheduleInfoResult = GetRandDScheduleInfoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRandDSchedules", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetRandDSchedulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public GetRandDSchedulesRequest() {
        }
        
        public GetRandDSchedulesRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRandDSchedulesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetRandDSchedulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetRandDSchedulesResult;
        
        public GetRandDSchedulesResponse() {
        }
        
        public GetRandDSchedulesResponse(System.Xml.Linq.XElement GetRandDSchedulesResult) {
            this.GetRandDSchedulesResult = GetRandDSchedulesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRandDSchedule", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateRandDScheduleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string RDDefXML;
        
        public CreateRandDScheduleRequest() {
        }
        
        public CreateRandDScheduleRequest(string AuthenticationTicket, string RDDefXML) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.RDDefXML = RDDefXML;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRandDScheduleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateRandDScheduleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreateRandDScheduleResult;
        
        public CreateRandDScheduleResponse() {
        }
        
        public CreateRandDScheduleResponse(System.Xml.Linq.XElement CreateRandDScheduleResult) {
            this.CreateRandDScheduleResult = CreateRandDScheduleResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRandDSchedule", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class UpdateRandDScheduleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int RDdefId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool ApplyToExistingDocumentFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string NewRDDefXML;
        
        public UpdateRandDScheduleRequest() {
        }
        
        public UpdateRandDScheduleRequest(string AuthenticationTicket, int RDdefId, bool ApplyToExistingDocumentFolders, string NewRDDefXML) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.RDdefId = RDdefId;
            this.ApplyToExistingDocumentFolders = ApplyToExistingDocumentFolders;
            this.NewRDDefXML = NewRDDefXML;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRandDScheduleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class UpdateRandDScheduleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UpdateRandDScheduleResult;
        
        public UpdateRandDScheduleResponse() {
        }
        
        public UpdateRandDScheduleResponse(System.Xml.Linq.XElement UpdateRandDScheduleResult) {
            this.UpdateRandDScheduleResult = UpdateRandDScheduleResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRandDSchedule", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class DeleteRandDScheduleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int RDdefId;
        
        public DeleteRandDScheduleRequest() {
        }
        
        public DeleteRandDScheduleRequest(string AuthenticationTicket, int RDdefId) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.RDdefId = RDdefId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRandDScheduleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class DeleteRandDScheduleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement DeleteRandDScheduleResult;
        
        public DeleteRandDScheduleResponse() {
        }
        
        public DeleteRandDScheduleResponse(System.Xml.Linq.XElement DeleteRandDScheduleResult) {
            this.DeleteRandDScheduleResult = DeleteRandDScheduleResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDocumentTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public GetDocumentTypesRequest() {
        }
        
        public GetDocumentTypesRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDocumentTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDocumentTypesResult;
        
        public GetDocumentTypesResponse() {
        }
        
        public GetDocumentTypesResponse(System.Xml.Linq.XElement GetDocumentTypesResult) {
            this.GetDocumentTypesResult = GetDocumentTypesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentTypeDef", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateDocumentTypeDefRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DocumentTypeName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string RequiredPropertySetName;
        
        public CreateDocumentTypeDefRequest() {
        }
        
        public CreateDocumentTypeDefRequest(string AuthenticationTicket, string DocumentTypeName, string RequiredPropertySetName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DocumentTypeName = DocumentTypeName;
            this.RequiredPropertySetName = RequiredPropertySetName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentTypeDefResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateDocumentTypeDefResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreateDocumentTypeDefResult;
        
        public CreateDocumentTypeDefResponse() {
        }
        
        public CreateDocumentTypeDefResponse(System.Xml.Linq.XElement CreateDocumentTypeDefResult) {
            this.CreateDocumentTypeDefResult = CreateDocumentTypeDefResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentTypeDef", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class UpdateDocumentTypeDefRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int DocumentTypeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string NewDocumentTypeName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string NewRequiredPropertySetName;
        
        public UpdateDocumentTypeDefRequest() {
        }
        
        public UpdateDocumentTypeDefRequest(string AuthenticationTicket, int DocumentTypeId, string NewDocumentTypeName, string NewRequiredPropertySetName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DocumentTypeId = DocumentTypeId;
            this.NewDocumentTypeName = NewDocumentTypeName;
            this.NewRequiredPropertySetName = NewRequiredPropertySetName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentTypeDefResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class UpdateDocumentTypeDefResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UpdateDocumentTypeDefResult;
        
        public UpdateDocumentTypeDefResponse() {
        }
        
        public UpdateDocumentTypeDefResponse(System.Xml.Linq.XElement UpdateDocumentTypeDefResult) {
            this.UpdateDocumentTypeDefResult = UpdateDocumentTypeDefResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTagDefintions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetTagDefintionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public GetTagDefintionsRequest() {
        }
        
        public GetTagDefintionsRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTagDefintionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetTagDefintionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetTagDefintionsResult;
        
        public GetTagDefintionsResponse() {
        }
        
        public GetTagDefintionsResponse(System.Xml.Linq.XElement GetTagDefintionsResult) {
            this.GetTagDefintionsResult = GetTagDefintionsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetDefinitions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetPropertySetDefinitionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public GetPropertySetDefinitionsRequest() {
        }
        
        public GetPropertySetDefinitionsRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetDefinitionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetPropertySetDefinitionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetPropertySetDefinitionsResult;
        
        public GetPropertySetDefinitionsResponse() {
        }
        
        public GetPropertySetDefinitionsResponse(System.Xml.Linq.XElement GetPropertySetDefinitionsResult) {
            this.GetPropertySetDefinitionsResult = GetPropertySetDefinitionsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetDefinitions1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetPropertySetDefinitions1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainNameFilter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool AppliesToDocuments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool AppliesToFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool AppliesToUsers;
        
        public GetPropertySetDefinitions1Request() {
        }
        
        public GetPropertySetDefinitions1Request(string AuthenticationTicket, string DomainNameFilter, bool AppliesToDocuments, bool AppliesToFolders, bool AppliesToUsers) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainNameFilter = DomainNameFilter;
            this.AppliesToDocuments = AppliesToDocuments;
            this.AppliesToFolders = AppliesToFolders;
            this.AppliesToUsers = AppliesToUsers;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetDefinitions1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetPropertySetDefinitions1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetPropertySetDefinitions1Result;
        
        public GetPropertySetDefinitions1Response() {
        }
        
        public GetPropertySetDefinitions1Response(System.Xml.Linq.XElement GetPropertySetDefinitions1Result) {
            this.GetPropertySetDefinitions1Result = GetPropertySetDefinitions1Result;
        }
    }
}
