using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="FolderAccessAllowed", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class FolderAccessAllowedRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string Path;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
		public int ActionId;
		
		public FolderAccessAllowedRequest() {
		}
		
		public FolderAccessAllowedRequest(string AuthenticationTicket, string Path, int ActionId) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.Path = Path;
			this.ActionId = ActionId;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="FolderAccessAllowedResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class FolderAccessAllowedResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement FolderAccessAllowedResult;
		
		public FolderAccessAllowedResponse() {
		}
		
		public FolderAccessAllowedResponse(XElement FolderAccessAllowedResult) {
			this.FolderAccessAllowedResult = FolderAccessAllowedResult;
		}
	}
}
