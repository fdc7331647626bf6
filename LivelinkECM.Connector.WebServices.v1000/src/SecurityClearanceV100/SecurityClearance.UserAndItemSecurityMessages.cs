namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetUserSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetUserSuppMarksRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public int userID;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("suppMarks", IsNullable=true)]
        public string[] suppMarks;
        
        /// <remarks/>
        public SetUserSuppMarksRequest() {
        }
        
        /// <remarks/>
        public SetUserSuppMarksRequest(OTAuthentication OTAuthentication, int userID, string[] suppMarks) {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
            this.suppMarks = suppMarks;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetUserSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetUserSuppMarksResponse {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetUserSuppMarksResult;
        
        /// <remarks/>
        public SetUserSuppMarksResponse() {
        }
        
        /// <remarks/>
        public SetUserSuppMarksResponse(OTAuthentication OTAuthentication, bool SetUserSuppMarksResult) {
            this.OTAuthentication = OTAuthentication;
            this.SetUserSuppMarksResult = SetUserSuppMarksResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetUserSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSecRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public int userID;
        
        /// <remarks/>
        public GetUserSecRequest() {
        }
        
        /// <remarks/>
        public GetUserSecRequest(OTAuthentication OTAuthentication, int userID) {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetUserSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSecResponse {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetUserSecResult", IsNullable=true)]
        public RMSecLevelInfo[] GetUserSecResult;
        
        /// <remarks/>
        public GetUserSecResponse() {
        }
        
        /// <remarks/>
        public GetUserSecResponse(OTAuthentication OTAuthentication, RMSecLevelInfo[] GetUserSecResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetUserSecResult = GetUserSecResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetUserSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetUserSecRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public int userID;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public int secLevel;
        
        /// <remarks/>
        public SetUserSecRequest() {
        }
        
        /// <remarks/>
        public SetUserSecRequest(OTAuthentication OTAuthentication, int userID, int secLevel) {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
            this.secLevel = secLevel;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetUserSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetUserSecResponse {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetUserSecResult;
        
        /// <remarks/>
        public SetUserSecResponse() {
        }
        
        /// <remarks/>
        public SetUserSecResponse(OTAuthentication OTAuthentication, bool SetUserSecResult) {
            this.OTAuthentication = OTAuthentication;
            this.SetUserSecResult = SetUserSecResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetItemSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetItemSecRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        /// <remarks/>
        public GetItemSecRequest() {
        }
        
        /// <remarks/>
        public GetItemSecRequest(OTAuthentication OTAuthentication, int nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetItemSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetItemSecResponse {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public RMSecClearanceInfo GetItemSecResult;
        
        /// <remarks/>
        public GetItemSecResponse() {
        }
        
        /// <remarks/>
        public GetItemSecResponse(OTAuthentication OTAuthentication, RMSecClearanceInfo GetItemSecResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetItemSecResult = GetItemSecResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetItemSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetItemSecRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public RMSecClearanceInfo secInfo;
        
        /// <remarks/>
        public SetItemSecRequest() {
        }
        
        /// <remarks/>
        public SetItemSecRequest(OTAuthentication OTAuthentication, int nodeID, RMSecClearanceInfo secInfo) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.secInfo = secInfo;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetItemSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetItemSecResponse {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetItemSecResult;
        
        /// <remarks/>
        public SetItemSecResponse() {
        }
        
        /// <remarks/>
        public SetItemSecResponse(OTAuthentication OTAuthentication, bool SetItemSecResult) {
            this.OTAuthentication = OTAuthentication;
            this.SetItemSecResult = SetItemSecResult;
        }
    }
}
