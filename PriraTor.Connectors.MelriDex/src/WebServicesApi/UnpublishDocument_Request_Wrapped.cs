using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="UnpublishDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class UnpublishDocumentRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string DocumentPath;
		
		public UnpublishDocumentRequest() {
		}
		
		public UnpublishDocumentRequest(string AuthenticationTicket, string DocumentPath) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.DocumentPath = DocumentPath;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="UnpublishDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class UnpublishDocumentResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement UnpublishDocumentResult;
		
		public UnpublishDocumentResponse() {
		}
		
		public UnpublishDocumentResponse(XElement UnpublishDocumentResult) {
			this.UnpublishDocumentResult = UnpublishDocumentResult;
		}
	}
}
