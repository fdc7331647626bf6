namespace WebServices.Cws.SecurityClearance {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleAssign", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class DefinedRuleAssignRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public int ruleType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=2)]
        public System.DateTime ruleDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=3)]
        public string ruleValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=4)]
        public string ruleReason;
        
        public DefinedRuleAssignRequest() {
        }
        
        public DefinedRuleAssignRequest(OTAuthentication OTAuthentication, long NodeID, int ruleType, System.DateTime ruleDate, string ruleValue, string ruleReason) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.ruleType = ruleType;
            this.ruleDate = ruleDate;
            this.ruleValue = ruleValue;
            this.ruleReason = ruleReason;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleAssignResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class DefinedRuleAssignResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool DefinedRuleAssignResult;
        
        public DefinedRuleAssignResponse() {
        }
        
        public DefinedRuleAssignResponse(OTAuthentication OTAuthentication, bool DefinedRuleAssignResult) {
            this.OTAuthentication = OTAuthentication;
            this.DefinedRuleAssignResult = DefinedRuleAssignResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleEdit", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class DefinedRuleEditRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public long RuleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=2)]
        public System.DateTime newRuleDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=3)]
        public string newRuleReason;
        
        public DefinedRuleEditRequest() {
        }
        
        public DefinedRuleEditRequest(OTAuthentication OTAuthentication, long NodeID, long RuleID, System.DateTime newRuleDate, string newRuleReason) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.RuleID = RuleID;
            this.newRuleDate = newRuleDate;
            this.newRuleReason = newRuleReason;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleEditResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class DefinedRuleEditResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool DefinedRuleEditResult;
        
        public DefinedRuleEditResponse() {
        }
        
        public DefinedRuleEditResponse(OTAuthentication OTAuthentication, bool DefinedRuleEditResult) {
            this.OTAuthentication = OTAuthentication;
            this.DefinedRuleEditResult = DefinedRuleEditResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleGetAll", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class DefinedRuleGetAllRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        public DefinedRuleGetAllRequest() {
        }
        
        public DefinedRuleGetAllRequest(OTAuthentication OTAuthentication, long NodeID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleGetAllResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class DefinedRuleGetAllResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DefinedRuleGetAllResult", IsNullable=true)]
        public RMSecDefinedRule[] DefinedRuleGetAllResult;
        
        public DefinedRuleGetAllResponse() {
        }
        
        public DefinedRuleGetAllResponse(OTAuthentication OTAuthentication, RMSecDefinedRule[] DefinedRuleGetAllResult) {
            this.OTAuthentication = OTAuthentication;
            this.DefinedRuleGetAllResult = DefinedRuleGetAllResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleRemove", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class DefinedRuleRemoveRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public long RuleID;
        
        public DefinedRuleRemoveRequest() {
        }
        
        public DefinedRuleRemoveRequest(OTAuthentication OTAuthentication, long NodeID, long RuleID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.RuleID = RuleID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleRemoveResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class DefinedRuleRemoveResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool DefinedRuleRemoveResult;
        
        public DefinedRuleRemoveResponse() {
        }
        
        public DefinedRuleRemoveResponse(OTAuthentication OTAuthentication, bool DefinedRuleRemoveResult) {
            this.OTAuthentication = OTAuthentication;
            this.DefinedRuleRemoveResult = DefinedRuleRemoveResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetItemSecRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public GetItemSecRequest() {
        }
        
        public GetItemSecRequest(OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetItemSecResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public RMSecClearanceInfo GetItemSecResult;
        
        public GetItemSecResponse() {
        }
        
        public GetItemSecResponse(OTAuthentication OTAuthentication, RMSecClearanceInfo GetItemSecResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetItemSecResult = GetItemSecResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetItemSuppMarksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public GetItemSuppMarksRequest() {
        }
        
        public GetItemSuppMarksRequest(OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetItemSuppMarksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetItemSuppMarksResult", IsNullable=true)]
        public RMSecSuppMarkInfo[] GetItemSuppMarksResult;
        
        public GetItemSuppMarksResponse() {
        }
        
        public GetItemSuppMarksResponse(OTAuthentication OTAuthentication, RMSecSuppMarkInfo[] GetItemSuppMarksResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetItemSuppMarksResult = GetItemSuppMarksResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecSetting", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSecSettingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public GetSecSettingRequest() {
        }
        
        public GetSecSettingRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecSettingResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSecSettingResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public RMSecSettingInfo GetSecSettingResult;
        
        public GetSecSettingResponse() {
        }
        
        public GetSecSettingResponse(OTAuthentication OTAuthentication, RMSecSettingInfo GetSecSettingResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetSecSettingResult = GetSecSettingResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedSubTypes", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSupportedSubTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public GetSupportedSubTypesRequest() {
        }
        
        public GetSupportedSubTypesRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedSubTypesResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSupportedSubTypesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetSupportedSubTypesResult", IsNullable=true)]
        public RMSecSupportedSubType[] GetSupportedSubTypesResult;
        
        public GetSupportedSubTypesResponse() {
        }
        
        public GetSupportedSubTypesResponse(OTAuthentication OTAuthentication, RMSecSupportedSubType[] GetSupportedSubTypesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetSupportedSubTypesResult = GetSupportedSubTypesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSecRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long userID;
        
        public GetUserSecRequest() {
        }
        
        public GetUserSecRequest(OTAuthentication OTAuthentication, long userID) {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSecResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetUserSecResult", IsNullable=true)]
        public RMSecLevelInfo[] GetUserSecResult;
        
        public GetUserSecResponse() {
        }
        
        public GetUserSecResponse(OTAuthentication OTAuthentication, RMSecLevelInfo[] GetUserSecResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetUserSecResult = GetUserSecResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSuppMarksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long userID;
        
        public GetUserSuppMarksRequest() {
        }
        
        public GetUserSuppMarksRequest(OTAuthentication OTAuthentication, long userID) {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSuppMarksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetUserSuppMarksResult", IsNullable=true)]
        public RMSecSuppMarkInfo[] GetUserSuppMarksResult;
        
        public GetUserSuppMarksResponse() {
        }
        
        public GetUserSuppMarksResponse(OTAuthentication OTAuthentication, RMSecSuppMarkInfo[] GetUserSuppMarksResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetUserSuppMarksResult = GetUserSuppMarksResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsServiceEnabled", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class IsServiceEnabledRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public IsServiceEnabledRequest() {
        }
        
        public IsServiceEnabledRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsServiceEnabledResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class IsServiceEnabledResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool IsServiceEnabledResult;
        
        public IsServiceEnabledResponse() {
        }
        
        public IsServiceEnabledResponse(OTAuthentication OTAuthentication, bool IsServiceEnabledResult) {
            this.OTAuthentication = OTAuthentication;
            this.IsServiceEnabledResult = IsServiceEnabledResult;
        }
    }
}
