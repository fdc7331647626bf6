namespace WebServicesApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubscriptionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetSubscriptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetSubscriptionsResult;
        
        public GetSubscriptionsResponse() {
        }
        
        public GetSubscriptionsResponse(System.Xml.Linq.XElement GetSubscriptionsResult) {
            this.GetSubscriptionsResult = GetSubscriptionsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFavorites", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFavoritesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool withrules;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool withpropertysets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withsecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool withVersions;
        
        public GetFavoritesRequest() {
        }
        
        public GetFavoritesRequest(string AuthenticationTicket, bool withrules, bool withpropertysets, bool withsecurity, bool withOwner, bool withVersions) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.withrules = withrules;
            this.withpropertysets = withpropertysets;
            this.withsecurity = withsecurity;
            this.withOwner = withOwner;
            this.withVersions = withVersions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFavoritesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFavoritesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFavoritesResult;
        
        public GetFavoritesResponse() {
        }
        
        public GetFavoritesResponse(System.Xml.Linq.XElement GetFavoritesResult) {
            this.GetFavoritesResult = GetFavoritesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyDocumentsAndFolders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetMyDocumentsAndFoldersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool withrules;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool withpropertysets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withsecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool withVersions;
        
        public GetMyDocumentsAndFoldersRequest() {
        }
        
        public GetMyDocumentsAndFoldersRequest(string AuthenticationTicket, bool withrules, bool withpropertysets, bool withsecurity, bool withOwner, bool withVersions) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.withrules = withrules;
            this.withpropertysets = withpropertysets;
            this.withsecurity = withsecurity;
            this.withOwner = withOwner;
            this.withVersions = withVersions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyDocumentsAndFoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetMyDocumentsAndFoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetMyDocumentsAndFoldersResult;
        
        public GetMyDocumentsAndFoldersResponse() {
        }
        
        public GetMyDocumentsAndFoldersResponse(System.Xml.Linq.XElement GetMyDocumentsAndFoldersResult) {
            this.GetMyDocumentsAndFoldersResult = GetMyDocumentsAndFoldersResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCheckedoutDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetCheckedoutDocumentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool withpropertysets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool withsecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withVersions;
        
        public GetCheckedoutDocumentsRequest() {
        }
        
        public GetCheckedoutDocumentsRequest(string AuthenticationTicket, bool withpropertysets, bool withsecurity, bool withOwner, bool withVersions) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.withpropertysets = withpropertysets;
            this.withsecurity = withsecurity;
            this.withOwner = withOwner;
            this.withVersions = withVersions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCheckedoutDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetCheckedoutDocumentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetCheckedoutDocumentsResult;
        
        public GetCheckedoutDocumentsResponse() {
        }
        
        public GetCheckedoutDocumentsResponse(System.Xml.Linq.XElement GetCheckedoutDocumentsResult) {
            this.GetCheckedoutDocumentsResult = GetCheckedoutDocumentsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecentDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetRecentDocumentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool withpropertysets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool withsecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withVersions;
        
        public GetRecentDocumentsRequest() {
        }
        
        public GetRecentDocumentsRequest(string AuthenticationTicket, bool withpropertysets, bool withsecurity, bool withOwner, bool withVersions) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.withpropertysets = withpropertysets;
            this.withsecurity = withsecurity;
            this.withOwner = withOwner;
            this.withVersions = withVersions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecentDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetRecentDocumentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetRecentDocumentsResult;
        
        public GetRecentDocumentsResponse() {
        }
        
        public GetRecentDocumentsResponse(System.Xml.Linq.XElement GetRecentDocumentsResult) {
            this.GetRecentDocumentsResult = GetRecentDocumentsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDownloadQue", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDownloadQueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool withrules;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool withpropertysets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withsecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool withVersions;
        
        public GetDownloadQueRequest() {
        }
        
        public GetDownloadQueRequest(string AuthenticationTicket, bool withrules, bool withpropertysets, bool withsecurity, bool withOwner, bool withVersions) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.withrules = withrules;
            this.withpropertysets = withpropertysets;
            this.withsecurity = withsecurity;
            this.withOwner = withOwner;
            this.withVersions = withVersions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDownloadQueResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDownloadQueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDownloadQueResult;
        
        public GetDownloadQueResponse() {
        }
        
        public GetDownloadQueResponse(System.Xml.Linq.XElement GetDownloadQueResult) {
            this.GetDownloadQueResult = GetDownloadQueResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersAndDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersAndDocumentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool withrules;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withpropertysets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withsecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool withOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool withVersions;
        
        public GetFoldersAndDocumentsRequest() {
        }
        
        public GetFoldersAndDocumentsRequest(string AuthenticationTicket, string Path, bool withrules, bool withpropertysets, bool withsecurity, bool withOwner, bool withVersions) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.withrules = withrules;
            this.withpropertysets = withpropertysets;
            this.withsecurity = withsecurity;
            this.withOwner = withOwner;
            this.withVersions = withVersions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersAndDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersAndDocumentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFoldersAndDocumentsResult;
        
        public GetFoldersAndDocumentsResponse() {
        }
        
        public GetFoldersAndDocumentsResponse(System.Xml.Linq.XElement GetFoldersAndDocumentsResult) {
            this.GetFoldersAndDocumentsResult = GetFoldersAndDocumentsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool WithRules;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool withPropertySets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool withSecurity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool withOwner;
        
        public GetFoldersRequest() {
        }
        
        public GetFoldersRequest(string AuthenticationTicket, string Path, bool WithRules, bool withPropertySets, bool withSecurity, bool withOwner) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.WithRules = WithRules;
            this.withPropertySets = withPropertySets;
            this.withSecurity = withSecurity;
            this.withOwner = withOwner;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFoldersResult;
        
        public GetFoldersResponse() {
        }
        
        public GetFoldersResponse(System.Xml.Linq.XElement GetFoldersResult) {
            this.GetFoldersResult = GetFoldersResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersAndDocuments1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersAndDocuments1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        public GetFoldersAndDocuments1Request() {
        }
        
        public GetFoldersAndDocuments1Request(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersAndDocuments1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersAndDocuments1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFoldersAndDocuments1Result;
        
        public GetFoldersAndDocuments1Response() {
        }
        
        public GetFoldersAndDocuments1Response(System.Xml.Linq.XElement GetFoldersAndDocuments1Result) {
            this.GetFoldersAndDocuments1Result = GetFoldersAndDocuments1Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersAndDocuments2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersAndDocuments2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        public GetFoldersAndDocuments2Request() {
        }
        
        public GetFoldersAndDocuments2Request(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersAndDocuments2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersAndDocuments2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFoldersAndDocuments2Result;
        
        public GetFoldersAndDocuments2Response() {
        }
        
        public GetFoldersAndDocuments2Response(System.Xml.Linq.XElement GetFoldersAndDocuments2Result) {
            this.GetFoldersAndDocuments2Result = GetFoldersAndDocuments2Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersAndDocumentsByPage2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersAndDocumentsByPage2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string filterXml;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string SortBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool AscendingOrder;
        
        public GetFoldersAndDocumentsByPage2Request() {
        }
        
        public GetFoldersAndDocumentsByPage2Request(string AuthenticationTicket, string Path, string filterXml, string SortBy, bool AscendingOrder) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.filterXml = filterXml;
            this.SortBy = SortBy;
            this.AscendingOrder = AscendingOrder;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersAndDocumentsByPage2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersAndDocumentsByPage2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFoldersAndDocumentsByPage2Result;
        
        public GetFoldersAndDocumentsByPage2Response() {
        }
        
        public GetFoldersAndDocumentsByPage2Response(System.Xml.Linq.XElement GetFoldersAndDocumentsByPage2Result) {
            this.GetFoldersAndDocumentsByPage2Result = GetFoldersAndDocumentsByPage2Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolders1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolders1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        public GetFolders1Request() {
        }
        
        public GetFolders1Request(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolders1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolders1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFolders1Result;
        
        public GetFolders1Response() {
        }
        
        public GetFolders1Response(System.Xml.Linq.XElement GetFolders1Result) {
            this.GetFolders1Result = GetFolders1Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolders2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolders2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        public GetFolders2Request() {
        }
        
        public GetFolders2Request(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolders2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolders2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFolders2Result;
        
        public GetFolders2Response() {
        }
        
        public GetFolders2Response(System.Xml.Linq.XElement GetFolders2Result) {
            this.GetFolders2Result = GetFolders2Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocuments1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocuments1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        public GetDocuments1Request() {
        }
        
        public GetDocuments1Request(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocuments1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocuments1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDocuments1Result;
        
        public GetDocuments1Response() {
        }
        
        public GetDocuments1Response(System.Xml.Linq.XElement GetDocuments1Result) {
            this.GetDocuments1Result = GetDocuments1Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersByPage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersByPageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FolderFilter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int PageNumber;
        
        public GetFoldersByPageRequest() {
        }
        
        public GetFoldersByPageRequest(string AuthenticationTicket, string Path, string FolderFilter, int PageNumber) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.FolderFilter = FolderFilter;
            this.PageNumber = PageNumber;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFoldersByPageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFoldersByPageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFoldersByPageResult;
        
        public GetFoldersByPageResponse() {
        }
        
        public GetFoldersByPageResponse(System.Xml.Linq.XElement GetFoldersByPageResult) {
            this.GetFoldersByPageResult = GetFoldersByPageResult;
        }
    }
}
