using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="DeleteFolder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class DeleteFolderRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string Path;
		
		public DeleteFolderRequest() {
		}
		
		public DeleteFolderRequest(string AuthenticationTicket, string Path) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.Path = Path;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="DeleteFolderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class DeleteFolderResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement DeleteFolderResult;
		
		public DeleteFolderResponse() {
		}
		
		public DeleteFolderResponse(XElement DeleteFolderResult) {
			this.DeleteFolderResult = DeleteFolderResult;
		}
	}
}
