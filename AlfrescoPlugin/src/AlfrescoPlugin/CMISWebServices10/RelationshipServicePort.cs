namespace AlfrescoPlugin.CMISWebServices10 {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/ns/cmis/ws/200908/", ConfigurationName="CMISWebServices10.RelationshipServicePort")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal interface RelationshipServicePort {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(cmisProperty))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(cmisFaultType), Action="", Name="cmisFault", Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
        getObjectRelationshipsResponse getObjectRelationships(getObjectRelationshipsRequest request);
    }
}
