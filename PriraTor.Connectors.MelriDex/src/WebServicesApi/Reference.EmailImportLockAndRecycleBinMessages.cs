namespace WebServicesApi {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEmail", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RegisterEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string TargetPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Senders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Recipients;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string CCAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string BCCAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public System.DateTime SentDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string Subject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string htmlBody;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string textBody;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string AttachmentHandlers;
        
        public RegisterEmailRequest() {
        }
        
        public RegisterEmailRequest(string AuthenticationTicket, string TargetPath, string Senders, string Recipients, string CCAddress, string BCCAddress, System.DateTime SentDate, string Subject, string header, string htmlBody, string textBody, string AttachmentHandlers) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.TargetPath = TargetPath;
            this.Senders = Senders;
            this.Recipients = Recipients;
            this.CCAddress = CCAddress;
            this.BCCAddress = BCCAddress;
            this.SentDate = SentDate;
            this.Subject = Subject;
            this.header = header;
            this.htmlBody = htmlBody;
            this.textBody = textBody;
            this.AttachmentHandlers = AttachmentHandlers;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEmailResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RegisterEmailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement RegisterEmailResult;
        
        public RegisterEmailResponse() {
        }
        
        public RegisterEmailResponse(System.Xml.Linq.XElement RegisterEmailResult) {
            this.RegisterEmailResult = RegisterEmailResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEmail1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RegisterEmail1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string TargetPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Senders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Recipients;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string CCAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string BCCAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public System.DateTime SentDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string Subject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string htmlBody;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string textBody;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string AttachmentHandlers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public string keywords;
        
        public RegisterEmail1Request() {
        }
        
        public RegisterEmail1Request(string AuthenticationTicket, string TargetPath, string Senders, string Recipients, string CCAddress, string BCCAddress, System.DateTime SentDate, string Subject, string header, string htmlBody, string textBody, string AttachmentHandlers, string keywords) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.TargetPath = TargetPath;
            this.Senders = Senders;
            this.Recipients = Recipients;
            this.CCAddress = CCAddress;
            this.BCCAddress = BCCAddress;
            this.SentDate = SentDate;
            this.Subject = Subject;
            this.header = header;
            this.htmlBody = htmlBody;
            this.textBody = textBody;
            this.AttachmentHandlers = AttachmentHandlers;
            this.keywords = keywords;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEmail1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RegisterEmail1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement RegisterEmail1Result;
        
        public RegisterEmail1Response() {
        }
        
        public RegisterEmail1Response(System.Xml.Linq.XElement RegisterEmail1Result) {
            this.RegisterEmail1Result = RegisterEmail1Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEmail2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RegisterEmail2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string FolderPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string EmailName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Senders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Recipients;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string CCAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string BCCAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.DateTime SentDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string Subject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string htmlBody;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string textBody;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public string AttachmentHandlers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public string keywords;
        
        public RegisterEmail2Request() {
        }
        
        public RegisterEmail2Request(string AuthenticationTicket, string FolderPath, string EmailName, string Senders, string Recipients, string CCAddress, string BCCAddress, System.DateTime SentDate, string Subject, string header, string htmlBody, string textBody, string AttachmentHandlers, string keywords) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.FolderPath = FolderPath;
            this.EmailName = EmailName;
            this.Senders = Senders;
            this.Recipients = Recipients;
            this.CCAddress = CCAddress;
            this.BCCAddress = BCCAddress;
            this.SentDate = SentDate;
            this.Subject = Subject;
            this.header = header;
            this.htmlBody = htmlBody;
            this.textBody = textBody;
            this.AttachmentHandlers = AttachmentHandlers;
            this.keywords = keywords;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEmail2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RegisterEmail2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement RegisterEmail2Result;
        
        public RegisterEmail2Response() {
        }
        
        public RegisterEmail2Response(System.Xml.Linq.XElement RegisterEmail2Result) {
            this.RegisterEmail2Result = RegisterEmail2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ServerSideImport", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ServerSideImportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string BaseServerSidePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Items;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string TargetIRPath;
        
        public ServerSideImportRequest() {
        }
        
        public ServerSideImportRequest(string AuthenticationTicket, string BaseServerSidePath, string Items, string TargetIRPath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.BaseServerSidePath = BaseServerSidePath;
            this.Items = Items;
            this.TargetIRPath = TargetIRPath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ServerSideImportResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ServerSideImportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement ServerSideImportResult;
        
        public ServerSideImportResponse() {
        }
        
        public ServerSideImportResponse(System.Xml.Linq.XElement ServerSideImportResult) {
            this.ServerSideImportResult = ServerSideImportResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentUsingTemplate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateDocumentUsingTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string TemplatePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string xmlContent;
        
        public CreateDocumentUsingTemplateRequest() {
        }
        
        public CreateDocumentUsingTemplateRequest(string AuthenticationTicket, string Path, string TemplatePath, string xmlContent) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.TemplatePath = TemplatePath;
            this.xmlContent = xmlContent;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentUsingTemplateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateDocumentUsingTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreateDocumentUsingTemplateResult;
        
        public CreateDocumentUsingTemplateResponse() {
        }
        
        public CreateDocumentUsingTemplateResponse(System.Xml.Linq.XElement CreateDocumentUsingTemplateResult) {
            this.CreateDocumentUsingTemplateResult = CreateDocumentUsingTemplateResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsLockPossible", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class IsLockPossibleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        public IsLockPossibleRequest() {
        }
        
        public IsLockPossibleRequest(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsLockPossibleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class IsLockPossibleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement IsLockPossibleResult;
        
        public IsLockPossibleResponse() {
        }
        
        public IsLockPossibleResponse(System.Xml.Linq.XElement IsLockPossibleResult) {
            this.IsLockPossibleResult = IsLockPossibleResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Lock", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class LockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        public LockRequest() {
        }
        
        public LockRequest(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LockResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class LockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement LockResult;
        
        public LockResponse() {
        }
        
        public LockResponse(System.Xml.Linq.XElement LockResult) {
            this.LockResult = LockResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnLock", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UnLockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool force;
        
        public UnLockRequest() {
        }
        
        public UnLockRequest(string AuthenticationTicket, string Path, bool force) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.force = force;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnLockResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UnLockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UnLockResult;
        
        public UnLockResponse() {
        }
        
        public UnLockResponse(System.Xml.Linq.XElement UnLockResult) {
            this.UnLockResult = UnLockResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmptyRecycleBin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class EmptyRecycleBinRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public EmptyRecycleBinRequest() {
        }
        
        public EmptyRecycleBinRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmptyRecycleBinResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class EmptyRecycleBinResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement EmptyRecycleBinResult;
        
        public EmptyRecycleBinResponse() {
        }
        
        public EmptyRecycleBinResponse(System.Xml.Linq.XElement EmptyRecycleBinResult) {
            this.EmptyRecycleBinResult = EmptyRecycleBinResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PurgeRecycleBinItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class PurgeRecycleBinItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ItemHandler;
        
        public PurgeRecycleBinItemRequest() {
        }
        
        public PurgeRecycleBinItemRequest(string AuthenticationTicket, string ItemHandler) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.ItemHandler = ItemHandler;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PurgeRecycleBinItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class PurgeRecycleBinItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement PurgeRecycleBinItemResult;
        
        public PurgeRecycleBinItemResponse() {
        }
        
        public PurgeRecycleBinItemResponse(System.Xml.Linq.XElement PurgeRecycleBinItemResult) {
            this.PurgeRecycleBinItemResult = PurgeRecycleBinItemResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreRecycleBinItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RestoreRecycleBinItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ItemHandler;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string RestorePath;
        
        public RestoreRecycleBinItemRequest() {
        }
        
        public RestoreRecycleBinItemRequest(string AuthenticationTicket, string ItemHandler, string RestorePath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.ItemHandler = ItemHandler;
            this.RestorePath = RestorePath;
        }
    }
}
