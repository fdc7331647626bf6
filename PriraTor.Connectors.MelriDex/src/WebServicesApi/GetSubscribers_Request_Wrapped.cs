using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="GetSubscribers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class GetSubscribersRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string Path;
		
		public GetSubscribersRequest() {
		}
		
		public GetSubscribersRequest(string AuthenticationTicket, string Path) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.Path = Path;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="GetSubscribersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class GetSubscribersResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement GetSubscribersResult;
		
		public GetSubscribersResponse() {
		}
		
		public GetSubscribersResponse(XElement GetSubscribersResult) {
			this.GetSubscribersResult = GetSubscribersResult;
		}
	}
}
