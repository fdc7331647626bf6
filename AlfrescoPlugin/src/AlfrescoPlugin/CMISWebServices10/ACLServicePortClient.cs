namespace AlfrescoPlugin.CMISWebServices10 {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ACLServicePortClient : System.ServiceModel.ClientBase<ACLServicePort>, ACLServicePort {
        
        public ACLServicePortClient() {
        }
        
        public ACLServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ACLServicePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ACLServicePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ACLServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        AlfrescoPlugin.CMISWebServices10.getACLResponse AlfrescoPlugin.CMISWebServices10.ACLServicePort.getACL(AlfrescoPlugin.CMISWebServices10.getACLRequest request) {
            return base.Channel.getACL(request);
        }
        
        public AlfrescoPlugin.CMISWebServices10.cmisACLType getACL(string repositoryId, string objectId, System.Nullable<bool> onlyBasicPermissions, AlfrescoPlugin.CMISWebServices10.cmisExtensionType extension) {
            AlfrescoPlugin.CMISWebServices10.getACLRequest inValue = new AlfrescoPlugin.CMISWebServices10.getACLRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.onlyBasicPermissions = onlyBasicPermissions;
            inValue.extension = extension;
            AlfrescoPlugin.CMISWebServices10.getACLResponse retVal = ((AlfrescoPlugin.CMISWebServices10.ACLServicePort)(this)).getACL(inValue);
            return retVal.ACL;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        AlfrescoPlugin.CMISWebServices10.applyACLResponse AlfrescoPlugin.CMISWebServices10.ACLServicePort.applyACL(AlfrescoPlugin.CMISWebServices10.applyACLRequest request) {
            return base.Channel.applyACL(request);
        }
        
        public AlfrescoPlugin.CMISWebServices10.cmisACLType applyACL(string repositoryId, string objectId, AlfrescoPlugin.CMISWebServices10.cmisAccessControlListType addACEs, AlfrescoPlugin.CMISWebServices10.cmisAccessControlListType removeACEs, System.Nullable<AlfrescoPlugin.CMISWebServices10.enumACLPropagation> ACLPropagation, AlfrescoPlugin.CMISWebServices10.cmisExtensionType extension) {
            AlfrescoPlugin.CMISWebServices10.applyACLRequest inValue = new AlfrescoPlugin.CMISWebServices10.applyACLRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.ACLPropagation = ACLPropagation;
            inValue.extension = extension;
            AlfrescoPlugin.CMISWebServices10.applyACLResponse retVal = ((AlfrescoPlugin.CMISWebServices10.ACLServicePort)(this)).applyACL(inValue);
            return retVal.ACL;
        }
    }
}
