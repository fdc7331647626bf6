using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="DeleteDocumentVersion", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class DeleteDocumentVersionRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string DocumentPath;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
		public int VersionNumber;
		
		public DeleteDocumentVersionRequest() {
		}
		
		public DeleteDocumentVersionRequest(string AuthenticationTicket, string DocumentPath, int VersionNumber) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.DocumentPath = DocumentPath;
			this.VersionNumber = VersionNumber;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="DeleteDocumentVersionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class DeleteDocumentVersionResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement DeleteDocumentVersionResult;
		
		public DeleteDocumentVersionResponse() {
		}
		
		public DeleteDocumentVersionResponse(XElement DeleteDocumentVersionResult) {
			this.DeleteDocumentVersionResult = DeleteDocumentVersionResult;
		}
	}
}
