using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="DocumentAccessAllowed", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class DocumentAccessAllowedRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string Path;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
		public int ActionId;
		
		public DocumentAccessAllowedRequest() {
		}
		
		public DocumentAccessAllowedRequest(string AuthenticationTicket, string Path, int ActionId) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.Path = Path;
			this.ActionId = ActionId;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="DocumentAccessAllowedResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class DocumentAccessAllowedResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement DocumentAccessAllowedResult;
		
		public DocumentAccessAllowedResponse() {
		}
		
		public DocumentAccessAllowedResponse(XElement DocumentAccessAllowedResult) {
			this.DocumentAccessAllowedResult = DocumentAccessAllowedResult;
		}
	}
}
