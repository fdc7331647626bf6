using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="AddUserToDocumentSubscribers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class AddUserToDocumentSubscribersRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string DocumentPath;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
		public string UserName;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
		public bool ON_READ;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
		public bool ON_CHANGE;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
		public bool ON_UPDATE;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
		public bool ON_CHECKOUT;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
		public bool ON_APPROVE;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
		public bool ON_REJECT;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
		public bool ON_COMMENT;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
		public bool ON_MOVE;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
		public bool ON_DELETE;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
		public bool ON_CHECKIN;
		
		public AddUserToDocumentSubscribersRequest() {
		}
		
		public AddUserToDocumentSubscribersRequest(string AuthenticationTicket, string DocumentPath, string UserName, bool ON_READ, bool ON_CHANGE, bool ON_UPDATE, bool ON_CHECKOUT, bool ON_APPROVE, bool ON_REJECT, bool ON_COMMENT, bool ON_MOVE, bool ON_DELETE, bool ON_CHECKIN) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.DocumentPath = DocumentPath;
			this.UserName = UserName;
			this.ON_READ = ON_READ;
			this.ON_CHANGE = ON_CHANGE;
			this.ON_UPDATE = ON_UPDATE;
			this.ON_CHECKOUT = ON_CHECKOUT;
			this.ON_APPROVE = ON_APPROVE;
			this.ON_REJECT = ON_REJECT;
			this.ON_COMMENT = ON_COMMENT;
			this.ON_MOVE = ON_MOVE;
			this.ON_DELETE = ON_DELETE;
			this.ON_CHECKIN = ON_CHECKIN;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="AddUserToDocumentSubscribersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class AddUserToDocumentSubscribersResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement AddUserToDocumentSubscribersResult;
		
		public AddUserToDocumentSubscribersResponse() {
		}
		
		public AddUserToDocumentSubscribersResponse(XElement AddUserToDocumentSubscribersResult) {
			this.AddUserToDocumentSubscribersResult = AddUserToDocumentSubscribersResult;
		}
	}
}
