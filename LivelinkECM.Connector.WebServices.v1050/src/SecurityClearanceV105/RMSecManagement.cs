namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV105 {
    using System.Xml.Serialization;
    using System;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", ConfigurationName="SecurityClearanceV105.RMSecManagement")]
    internal interface RMSecManagement {

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/DefinedRuleAssign", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/DefinedRuleAssignRe" +
            "sponse")]
        DefinedRuleAssignResponse DefinedRuleAssign(DefinedRuleAssignRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/DefinedRuleEdit", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/DefinedRuleEditR" +
            "esponse")]
        DefinedRuleEditResponse DefinedRuleEdit(DefinedRuleEditRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/DefinedRuleGetAll", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/DefinedRuleGetAll" +
            "Response")]
        DefinedRuleGetAllResponse DefinedRuleGetAll(DefinedRuleGetAllRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/DefinedRuleRemove", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/DefinedRuleRem" +
            "oveResponse")]
        DefinedRuleRemoveResponse DefinedRuleRemove(DefinedRuleRemoveRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetItemSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetItemSecResp" +
            "onse")]
        GetItemSecResponse GetItemSec(GetItemSecRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetItemSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetItemSu" +
            "ppMarksResponse")]
        GetItemSuppMarksResponse GetItemSuppMarks(GetItemSuppMarksRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetSecSetting", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetSecSetti" +
            "ngResponse")]
        GetSecSettingResponse GetSecSetting(GetSecSettingRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetSupportedSubTypes", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetSuppo" +
            "rtedSubTypesResponse")]
        GetSupportedSubTypesResponse GetSupportedSubTypes(GetSupportedSubTypesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetUserSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetUserSecRe" +
            "sponse")]
        GetUserSecResponse GetUserSec(GetUserSecRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetUserSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetUserSup" +
            "pMarksResponse")]
        GetUserSuppMarksResponse GetUserSuppMarks(GetUserSuppMarksRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/IsServiceEnabled", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/IsService" +
            "EnabledResponse")]
        IsServiceEnabledResponse IsServiceEnabled(IsServiceEnabledRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetItemSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetItemSecRe" +
            "sponse")]
        SetItemSecResponse SetItemSec(SetItemSecRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetItemSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetItemSu" +
            "ppMarksResponse")]
        SetItemSuppMarksResponse SetItemSuppMarks(SetItemSuppMarksRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetUserSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetUserSecRe" +
            "sponse")]
        SetUserSecResponse SetUserSec(SetUserSecRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetUserSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetUserSup" +
            "pMarksResponse")]
        SetUserSuppMarksResponse SetUserSuppMarks(SetUserSuppMarksRequest request);
    }
}
