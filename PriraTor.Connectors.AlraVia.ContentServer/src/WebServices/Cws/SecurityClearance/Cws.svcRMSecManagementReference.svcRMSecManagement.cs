namespace WebServices.Cws.SecurityClearance {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", ConfigurationName="WebServices.Cws.SecurityClearance.RMSecManagement")]
    internal interface RMSecManagement {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/DefinedRuleAssign", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/DefinedRuleAssign" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<DefinedRuleAssignResponse> DefinedRuleAssignAsync(DefinedRuleAssignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/DefinedRuleEdit", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/DefinedRuleEditRespons" +
            "e")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<DefinedRuleEditResponse> DefinedRuleEditAsync(DefinedRuleEditRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/DefinedRuleGetAll", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/DefinedRuleGetAllR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<DefinedRuleGetAllResponse> DefinedRuleGetAllAsync(DefinedRuleGetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/DefinedRuleRemove", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/DefinedRuleRemoveR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<DefinedRuleRemoveResponse> DefinedRuleRemoveAsync(DefinedRuleRemoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetItemSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetItemSecResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetItemSecResponse> GetItemSecAsync(GetItemSecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetItemSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetItemSupp" +
            "MarksResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetItemSuppMarksResponse> GetItemSuppMarksAsync(GetItemSuppMarksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetSecSetting", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetSecSettingRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetSecSettingResponse> GetSecSettingAsync(GetSecSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetSupportedSubTypes", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetSupportedSub" +
            "TypesResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetSupportedSubTypesResponse> GetSupportedSubTypesAsync(GetSupportedSubTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetUserSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetUserSecRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetUserSecResponse> GetUserSecAsync(GetUserSecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetUserSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetUserSuppM" +
            "arksResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<GetUserSuppMarksResponse> GetUserSuppMarksAsync(GetUserSuppMarksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/IsServiceEnabled", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/IsServiceEnabl" +
            "edResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<IsServiceEnabledResponse> IsServiceEnabledAsync(IsServiceEnabledRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetItemSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetItemSecRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<SetItemSecResponse> SetItemSecAsync(SetItemSecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetItemSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetItemSuppM" +
            "arksResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<SetItemSuppMarksResponse> SetItemSuppMarksAsync(SetItemSuppMarksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetUserSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetUserSecRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<SetUserSecResponse> SetUserSecAsync(SetUserSecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetUserSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetUserSuppM" +
            "arksResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<SetUserSuppMarksResponse> SetUserSuppMarksAsync(SetUserSuppMarksRequest request);
    }
}
