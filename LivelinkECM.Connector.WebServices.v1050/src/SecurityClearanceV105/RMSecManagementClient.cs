namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV105 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class RMSecManagementClient : System.ServiceModel.ClientBase<RMSecManagement>, RMSecManagement {
        
    /// <summary>
    /// Initializes a new instance of the <see cref="RMSecManagementClient"/> class.
    /// </summary>
    public RMSecManagementClient() : 
                base() {
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="RMSecManagementClient"/> class.
    /// </summary>
    public RMSecManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="RMSecManagementClient"/> class.
    /// </summary>
    public RMSecManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="RMSecManagementClient"/> class.
    /// </summary>
    public RMSecManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="RMSecManagementClient"/> class.
    /// </summary>
    public RMSecManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    DefinedRuleAssignResponse RMSecManagement.DefinedRuleAssign(DefinedRuleAssignRequest request) {
        return base.Channel.DefinedRuleAssign(request);
    }
    
    public bool DefinedRuleAssign(ref OTAuthentication OTAuthentication, long NodeID, int ruleType, System.DateTime ruleDate, string ruleValue, string ruleReason) {
        DefinedRuleAssignRequest inValue = new DefinedRuleAssignRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.NodeID = NodeID;
        inValue.ruleType = ruleType;
        inValue.ruleDate = ruleDate;
        inValue.ruleValue = ruleValue;
        inValue.ruleReason = ruleReason;
        DefinedRuleAssignResponse retVal = ((RMSecManagement)(this)).DefinedRuleAssign(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.DefinedRuleAssignResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    DefinedRuleEditResponse RMSecManagement.DefinedRuleEdit(DefinedRuleEditRequest request) {
        return base.Channel.DefinedRuleEdit(request);
    }
    
    public bool DefinedRuleEdit(ref OTAuthentication OTAuthentication, long NodeID, long RuleID, System.DateTime newRuleDate, string newRuleReason) {
        DefinedRuleEditRequest inValue = new DefinedRuleEditRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.NodeID = NodeID;
        inValue.RuleID = RuleID;
        inValue.newRuleDate = newRuleDate;
        inValue.newRuleReason = newRuleReason;
        DefinedRuleEditResponse retVal = ((RMSecManagement)(this)).DefinedRuleEdit(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.DefinedRuleEditResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    DefinedRuleGetAllResponse RMSecManagement.DefinedRuleGetAll(DefinedRuleGetAllRequest request) {
        return base.Channel.DefinedRuleGetAll(request);
    }
    
    public RMSecDefinedRule[] DefinedRuleGetAll(ref OTAuthentication OTAuthentication, long NodeID) {
        DefinedRuleGetAllRequest inValue = new DefinedRuleGetAllRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.NodeID = NodeID;
        DefinedRuleGetAllResponse retVal = ((RMSecManagement)(this)).DefinedRuleGetAll(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.DefinedRuleGetAllResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    DefinedRuleRemoveResponse RMSecManagement.DefinedRuleRemove(DefinedRuleRemoveRequest request) {
        return base.Channel.DefinedRuleRemove(request);
    }
    
    public bool DefinedRuleRemove(ref OTAuthentication OTAuthentication, long NodeID, long RuleID) {
        DefinedRuleRemoveRequest inValue = new DefinedRuleRemoveRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.NodeID = NodeID;
        inValue.RuleID = RuleID;
        DefinedRuleRemoveResponse retVal = ((RMSecManagement)(this)).DefinedRuleRemove(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.DefinedRuleRemoveResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    GetItemSecResponse RMSecManagement.GetItemSec(GetItemSecRequest request) {
        return base.Channel.GetItemSec(request);
    }
    
    public RMSecClearanceInfo GetItemSec(ref OTAuthentication OTAuthentication, long nodeID) {
        GetItemSecRequest inValue = new GetItemSecRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.nodeID = nodeID;
        GetItemSecResponse retVal = ((RMSecManagement)(this)).GetItemSec(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.GetItemSecResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    GetItemSuppMarksResponse RMSecManagement.GetItemSuppMarks(GetItemSuppMarksRequest request) {
        return base.Channel.GetItemSuppMarks(request);
    }
    
    public RMSecSuppMarkInfo[] GetItemSuppMarks(ref OTAuthentication OTAuthentication, long nodeID) {
        GetItemSuppMarksRequest inValue = new GetItemSuppMarksRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.nodeID = nodeID;
        GetItemSuppMarksResponse retVal = ((RMSecManagement)(this)).GetItemSuppMarks(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.GetItemSuppMarksResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    GetSecSettingResponse RMSecManagement.GetSecSetting(GetSecSettingRequest request) {
        return base.Channel.GetSecSetting(request);
    }
    
    public RMSecSettingInfo GetSecSetting(ref OTAuthentication OTAuthentication) {
        GetSecSettingRequest inValue = new GetSecSettingRequest();
        inValue.OTAuthentication = OTAuthentication;
        GetSecSettingResponse retVal = ((RMSecManagement)(this)).GetSecSetting(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.GetSecSettingResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    GetSupportedSubTypesResponse RMSecManagement.GetSupportedSubTypes(GetSupportedSubTypesRequest request) {
        return base.Channel.GetSupportedSubTypes(request);
    }
    
    public RMSecSupportedSubType[] GetSupportedSubTypes(ref OTAuthentication OTAuthentication) {
        GetSupportedSubTypesRequest inValue = new GetSupportedSubTypesRequest();
        inValue.OTAuthentication = OTAuthentication;
        GetSupportedSubTypesResponse retVal = ((RMSecManagement)(this)).GetSupportedSubTypes(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.GetSupportedSubTypesResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    GetUserSecResponse RMSecManagement.GetUserSec(GetUserSecRequest request) {
        return base.Channel.GetUserSec(request);
    }
    
    public RMSecLevelInfo[] GetUserSec(ref OTAuthentication OTAuthentication, long userID) {
        GetUserSecRequest inValue = new GetUserSecRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.userID = userID;
        GetUserSecResponse retVal = ((RMSecManagement)(this)).GetUserSec(inValue);
        OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
        return retVal.GetUserSecResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    GetUserSuppMarksResponse RMSecManagement.GetUserSuppMarks(GetUserSuppMarksRequest request) {
        return base.Channel.GetUserSuppMarks(request);
    }
    
    public RMSecSuppMarkInfo[] GetUserSuppMarks(ref OTAuthentication OTAuthentication, long userID) {
        GetUserSuppMarksRequest inValue = new GetUserSuppMarksRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.userID = userID;
        GetUserSuppMarksResponse retVal = ((RMSecManagement)(this)).GetUserSuppMarks(inValue);
        OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
        return retVal.GetUserSuppMarksResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    IsServiceEnabledResponse RMSecManagement.IsServiceEnabled(IsServiceEnabledRequest request) {
        return base.Channel.IsServiceEnabled(request);
    }
    
    public bool IsServiceEnabled(ref OTAuthentication OTAuthentication) {
        IsServiceEnabledRequest inValue = new IsServiceEnabledRequest();
        inValue.OTAuthentication = OTAuthentication;
        IsServiceEnabledResponse retVal = ((RMSecManagement)(this)).IsServiceEnabled(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.IsServiceEnabledResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    SetItemSecResponse RMSecManagement.SetItemSec(SetItemSecRequest request) {
        return base.Channel.SetItemSec(request);
    }
    
    public bool SetItemSec(ref OTAuthentication OTAuthentication, long nodeID, RMSecClearanceInfo secInfo) {
        SetItemSecRequest inValue = new SetItemSecRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.nodeID = nodeID;
        inValue.secInfo = secInfo;
        SetItemSecResponse retVal = ((RMSecManagement)(this)).SetItemSec(inValue);
        OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
        return retVal.SetItemSecResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    SetItemSuppMarksResponse RMSecManagement.SetItemSuppMarks(SetItemSuppMarksRequest request) {
        return base.Channel.SetItemSuppMarks(request);
    }
    
    public bool SetItemSuppMarks(ref OTAuthentication OTAuthentication, long nodeID, string[] suppMarks) {
        SetItemSuppMarksRequest inValue = new SetItemSuppMarksRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.nodeID = nodeID;
        inValue.suppMarks = suppMarks;
        SetItemSuppMarksResponse retVal = ((RMSecManagement)(this)).SetItemSuppMarks(inValue);
        OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
        return retVal.SetItemSuppMarksResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    SetUserSecResponse RMSecManagement.SetUserSec(SetUserSecRequest request) {
        return base.Channel.SetUserSec(request);
    }
    
    public bool SetUserSec(ref OTAuthentication OTAuthentication, long userID, int secLevel) {
        SetUserSecRequest inValue = new SetUserSecRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.userID = userID;
        inValue.secLevel = secLevel;
        SetUserSecResponse retVal = ((RMSecManagement)(this)).SetUserSec(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.SetUserSecResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    SetUserSuppMarksResponse RMSecManagement.SetUserSuppMarks(SetUserSuppMarksRequest request) {
        return base.Channel.SetUserSuppMarks(request);
    }
    
    public bool SetUserSuppMarks(ref OTAuthentication OTAuthentication, long userID, string[] suppMarks) {
        SetUserSuppMarksRequest inValue = new SetUserSuppMarksRequest();
        inValue.OTAuthentication = OTAuthentication;
        inValue.userID = userID;
        inValue.suppMarks = suppMarks;
        SetUserSuppMarksResponse retVal = ((RMSecManagement)(this)).SetUserSuppMarks(inValue);
        OTAuthentication = retVal.OTAuthentication;
        return retVal.SetUserSuppMarksResult;
    }
    }
}
