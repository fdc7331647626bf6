namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", ConfigurationName="SecurityClearanceV100.RMSecManagement")]
    internal interface RMSecManagement {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/IsServiceEnabled", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/IsServiceEnabledR" +
            "esponse")]
        IsServiceEnabledResponse IsServiceEnabled(IsServiceEnabledRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetUserSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetUserSuppMarksRe" +
            "sponse")]
        GetUserSuppMarksResponse GetUserSuppMarks(GetUserSuppMarksRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetItemSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetItemSuppMarksRe" +
            "sponse")]
        GetItemSuppMarksResponse GetItemSuppMarks(GetItemSuppMarksRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetItemSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetItemSuppMarksRes" +
            "ponse")]
        SetItemSuppMarksResponse SetItemSuppMarks(SetItemSuppMarksRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetSecSetting", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetSecSettingRespon" +
            "se")]
        GetSecSettingResponse GetSecSetting(GetSecSettingRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetSupportedSubTypes", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetSupportedSubT" +
            "ypesResponse")]
        GetSupportedSubTypesResponse GetSupportedSubTypes(GetSupportedSubTypesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetUserSuppMarks", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetUserSuppMarksR" +
            "esponse")]
        SetUserSuppMarksResponse SetUserSuppMarks(SetUserSuppMarksRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetUserSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetUserSecRespons" +
            "e")]
        GetUserSecResponse GetUserSec(GetUserSecRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetUserSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetUserSecRespo" +
            "nse")]
        SetUserSecResponse SetUserSec(SetUserSecRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/GetItemSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/GetItemSecRespo" +
            "nse")]
        GetItemSecResponse GetItemSec(GetItemSecRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RMSecManagement.service.livelink.alravia.com/SetItemSec", ReplyAction="urn:RMSecManagement.service.livelink.alravia.com/RMSecManagement/SetItemSecResp" +
            "onse")]
        SetItemSecResponse SetItemSec(SetItemSecRequest request);
    }
}
