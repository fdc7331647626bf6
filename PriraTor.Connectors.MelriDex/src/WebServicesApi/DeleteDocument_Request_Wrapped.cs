using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="DeleteDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class DeleteDocumentRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string Path;
		
		public DeleteDocumentRequest() {
		}
		
		public DeleteDocumentRequest(string AuthenticationTicket, string Path) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.Path = Path;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="DeleteDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class DeleteDocumentResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement DeleteDocumentResult;
		
		public DeleteDocumentResponse() {
		}
		
		public DeleteDocumentResponse(XElement DeleteDocumentResult) {
			this.DeleteDocumentResult = DeleteDocumentResult;
		}
	}
}
