using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The request wrapper.
    /// </summary>
    [MessageContract(WrapperName="GetFoldersAndDocumentsByPage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class GetFoldersAndDocumentsByPageRequest {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string FolderFilter;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        public string DocumentFilter;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=4)]
        public int PageNumber;
        
        public GetFoldersAndDocumentsByPageRequest() {
        }
        
        public GetFoldersAndDocumentsByPageRequest(string AuthenticationTicket, string Path, string FolderFilter, string DocumentFilter, int PageNumber) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.FolderFilter = FolderFilter;
            this.DocumentFilter = DocumentFilter;
            this.PageNumber = PageNumber;
        }
    }
}
