using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="isValidTicket", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class isValidTicketRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		public isValidTicketRequest() {
		}
		
		public isValidTicketRequest(string AuthenticationTicket) {
			this.AuthenticationTicket = AuthenticationTicket;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="isValidTicketResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class isValidTicketResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement isValidTicketResult;
		
		public isValidTicketResponse() {
		}
		
		public isValidTicketResponse(XElement isValidTicketResult) {
			this.isValidTicketResult = isValidTicketResult;
		}
	}
}
