using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="PublishDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class PublishDocumentRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string DocumentPath;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
		public int VersionNumber;
		
		public PublishDocumentRequest() {
		}
		
		public PublishDocumentRequest(string AuthenticationTicket, string DocumentPath, int VersionNumber) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.DocumentPath = DocumentPath;
			this.VersionNumber = VersionNumber;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="PublishDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class PublishDocumentResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement PublishDocumentResult;
		
		public PublishDocumentResponse() {
		}
		
		public PublishDocumentResponse(XElement PublishDocumentResult) {
			this.PublishDocumentResult = PublishDocumentResult;
		}
	}
}
