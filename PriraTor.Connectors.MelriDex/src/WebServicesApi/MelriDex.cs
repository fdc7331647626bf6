namespace WebServicesApi {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderStatistics", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetFolderStatisticsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string folderPath;
        
        public GetFolderStatisticsRequest() {
        }
        
        public GetFolderStatisticsRequest(string AuthenticationTicket, string folderPath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.folderPath = folderPath;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderStatisticsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetFolderStatisticsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFolderStatisticsResult;
        
        public GetFolderStatisticsResponse() {
        }
        
        public GetFolderStatisticsResponse(System.Xml.Linq.XElement GetFolderStatisticsResult) {
            this.GetFolderStatisticsResult = GetFolderStatisticsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApplicationParameters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class getApplicationParametersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public getApplicationParametersRequest() {
        }
        
        public getApplicationParametersRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApplicationParametersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class getApplicationParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement getApplicationParametersResult;
        
        public getApplicationParametersResponse() {
        }
        
        public getApplicationParametersResponse(System.Xml.Linq.XElement getApplicationParametersResult) {
            this.getApplicationParametersResult = getApplicationParametersResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool Anonymous;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool Hidden;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string WelcomeMessage;
        
        public CreateDomainRequest() {
        }
        
        public CreateDomainRequest(string AuthenticationTicket, string DomainName, bool Anonymous, bool Hidden, string WelcomeMessage) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.Anonymous = Anonymous;
            this.Hidden = Hidden;
            this.WelcomeMessage = WelcomeMessage;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreateDomainResult;
        
        public CreateDomainResponse() {
        }
        
        public CreateDomainResponse(System.Xml.Linq.XElement CreateDomainResult) {
            this.CreateDomainResult = CreateDomainResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class DeleteDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        public DeleteDomainRequest() {
        }
        
        public DeleteDomainRequest(string AuthenticationTicket, string DomainName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class DeleteDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement DeleteDomainResult;
        
        public DeleteDomainResponse() {
        }
        
        public DeleteDomainResponse(System.Xml.Linq.XElement DeleteDomainResult) {
            this.DeleteDomainResult = DeleteDomainResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomains", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDomainsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public GetDomainsRequest() {
        }
        
        public GetDomainsRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDomainsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDomainsResult;
        
        public GetDomainsResponse() {
        }
        
        public GetDomainsResponse(System.Xml.Linq.XElement GetDomainsResult) {
            this.GetDomainsResult = GetDomainsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberDomains", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetMemberDomainsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public GetMemberDomainsRequest() {
        }
        
        public GetMemberDomainsRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberDomainsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetMemberDomainsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetMemberDomainsResult;
        
        public GetMemberDomainsResponse() {
        }
        
        public GetMemberDomainsResponse(System.Xml.Linq.XElement GetMemberDomainsResult) {
            this.GetMemberDomainsResult = GetMemberDomainsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        public GetDomainRequest() {
        }
        
        public GetDomainRequest(string AuthenticationTicket, string DomainName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class GetDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDomainResult;
        
        public GetDomainResponse() {
        }
        
        public GetDomainResponse(System.Xml.Linq.XElement GetDomainResult) {
            this.GetDomainResult = GetDomainResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class UpdateDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string NewDomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool Anonymous;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool Hidden;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string WelcomeMessage;
        
        public UpdateDomainRequest() {
        }
        
        public UpdateDomainRequest(string AuthenticationTicket, string DomainName, string NewDomainName, bool Anonymous, bool Hidden, string WelcomeMessage) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.NewDomainName = NewDomainName;
            this.Anonymous = Anonymous;
            this.Hidden = Hidden;
            this.WelcomeMessage = WelcomeMessage;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class UpdateDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UpdateDomainResult;
        
        public UpdateDomainResponse() {
        }
        
        public UpdateDomainResponse(System.Xml.Linq.XElement UpdateDomainResult) {
            this.UpdateDomainResult = UpdateDomainResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ArchiveDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class ArchiveDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        public ArchiveDomainRequest() {
        }
        
        public ArchiveDomainRequest(string AuthenticationTicket, string DomainName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ArchiveDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class ArchiveDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement ArchiveDomainResult;
        
        public ArchiveDomainResponse() {
        }
        
        public ArchiveDomainResponse(System.Xml.Linq.XElement ArchiveDomainResult) {
            this.ArchiveDomainResult = ArchiveDomainResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnarchiveDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class UnarchiveDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        public UnarchiveDomainRequest() {
        }
        
        public UnarchiveDomainRequest(string AuthenticationTicket, string DomainName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnarchiveDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class UnarchiveDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UnarchiveDomainResult;
        
        public UnarchiveDomainResponse() {
        }
        
        public UnarchiveDomainResponse(System.Xml.Linq.XElement UnarchiveDomainResult) {
            this.UnarchiveDomainResult = UnarchiveDomainResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DomainExists", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class DomainExistsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        public DomainExistsRequest() {
        }
        
        public DomainExistsRequest(string AuthenticationTicket, string DomainName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DomainExistsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class DomainExistsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement DomainExistsResult;
        
        public DomainExistsResponse() {
        }
        
        public DomainExistsResponse(System.Xml.Linq.XElement DomainExistsResult) {
            this.DomainExistsResult = DomainExistsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFlowDef", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateFlowDefRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FlowName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ActiveFolderPath;
        
        public CreateFlowDefRequest() {
        }
        
        public CreateFlowDefRequest(string AuthenticationTicket, string DomainName, string FlowName, string ActiveFolderPath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.FlowName = FlowName;
            this.ActiveFolderPath = ActiveFolderPath;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFlowDefResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateFlowDefResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreateFlowDefResult;
        
        public CreateFlowDefResponse() {
        }
        
        public CreateFlowDefResponse(System.Xml.Linq.XElement CreateFlowDefResult) {
            this.CreateFlowDefResult = CreateFlowDefResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFlowDef1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateFlowDef1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FlowName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ActiveFolderPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string OnEndMoveToPath;
        
        public CreateFlowDef1Request() {
        }
        
        public CreateFlowDef1Request(string AuthenticationTicket, string DomainName, string FlowName, string ActiveFolderPath, string OnEndMoveToPath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.FlowName = FlowName;
            this.ActiveFolderPath = ActiveFolderPath;
            this.OnEndMoveToPath = OnEndMoveToPath;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFlowDef1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateFlowDef1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreateFlowDef1Result;
        
        public CreateFlowDef1Response() {
        }
        
        public CreateFlowDef1Response(System.Xml.Linq.XElement CreateFlowDef1Result) {
            this.CreateFlowDef1Result = CreateFlowDef1Result;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFlowDef2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateFlowDef2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FlowName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ActiveFolderPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string OnEndMoveToPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string Supervisor;
        
        public CreateFlowDef2Request() {
        }
        
        public CreateFlowDef2Request(string AuthenticationTicket, string DomainName, string FlowName, string ActiveFolderPath, string OnEndMoveToPath, string Supervisor) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.FlowName = FlowName;
            this.ActiveFolderPath = ActiveFolderPath;
            this.OnEndMoveToPath = OnEndMoveToPath;
            this.Supervisor = Supervisor;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFlowDef2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class CreateFlowDef2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreateFlowDef2Result;
        
        public CreateFlowDef2Response() {
        }
        
        public CreateFlowDef2Response(System.Xml.Linq.XElement CreateFlowDef2Result) {
            this.CreateFlowDef2Result = CreateFlowDef2Result;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFlowStepDef", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddFlowStepDefRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FlowName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string StepName;
        
        public AddFlowStepDefRequest() {
        }
        
        public AddFlowStepDefRequest(string AuthenticationTicket, string DomainName, string FlowName, string StepName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.FlowName = FlowName;
            this.StepName = StepName;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFlowStepDefResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddFlowStepDefResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AddFlowStepDefResult;
        
        public AddFlowStepDefResponse() {
        }
        
        public AddFlowStepDefResponse(System.Xml.Linq.XElement AddFlowStepDefResult) {
            this.AddFlowStepDefResult = AddFlowStepDefResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFlowStepDef1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddFlowStepDef1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FlowName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string StepName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int OnStartMoveTo;
        
        public AddFlowStepDef1Request() {
        }
        
        public AddFlowStepDef1Request(string AuthenticationTicket, string DomainName, string FlowName, string StepName, int OnStartMoveTo) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
            this.FlowName = FlowName;
            this.StepName = StepName;
            this.OnStartMoveTo = OnStartMoveTo;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFlowStepDef1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal class AddFlowStepDef1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AddFlowStepDef1Result;
        
        public AddFlowStepDef1Response() {
        }
        
        public AddFlowStepDef1Response(System.Xml.Linq.XElement AddFlowStepDef1Result) {
            this.AddFlowStepDef1Result = AddFlowStepDef1Result;
        }
    }
}
